using System.Windows.Forms;

namespace CustomControl
{
    // A text box for the reader's IP address; IpAddressStr is the address typed into it.
    public class IpAddressTextBox : TextBox
    {
        public string IpAddressStr
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
