/*
 * Checks Form1's connecting, card list and reader commands by reading its private fields through
 * reflection and calling OnClick on its buttons. xUnit makes a new instance, and so a new shown
 * form, for each test. Dispose closes the form's socket and port, the fake reader's side and any
 * socat process with its links. Waits and reads back of sent bytes each fail the test after five
 * seconds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MFRCAPP;
using Xunit;

// Each test drives Form1 as Program starts it, through its controls and handlers, with a loopback
// listener or a socat pty pair as the reader. The pty tests need socat, root (for the /dev link)
// and stubs/ptyioctl.c preloaded, as the README's test command does.
public class Form1Tests : IDisposable
{
    /// <summary>
    /// The form's end of the pty pair, typed into the port box.
    /// </summary>
    const string Device = "/dev/ttyUSB47";
    static readonly string PeerPath = Path.Combine(Path.GetTempPath(), "mfrcapp-test-tty");

    readonly Form1 form = new Form1();
    /// <summary>
    /// Port 0 lets the system pick a free port; the field is not readonly because one test replaces
    /// the listener.
    /// </summary>
    TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    TcpClient client;
    Stream peer;
    Process socat;

    public Form1Tests()
    {
        form.Show();
    }

    public void Dispose()
    {
        // Read on every test, even ones that never connect, so both must be non-null or Dispose
        // throws.
        Field<Socket>("m_client").Close();
        Field<SerialPort>("sp").Close();
        form.Dispose();
        listener.Stop();
        client?.Close();
        peer?.Dispose();
        if (socat != null)
        {
            socat.Kill();
            socat.WaitForExit();
            File.Delete(Device);
            File.Delete(PeerPath);
        }
    }

    /// <summary>
    /// A name Form1 lacks makes GetField return null, so the lookup fails with
    /// NullReferenceException rather than an assertion.
    /// </summary>
    T Field<T>(string name)
    {
        return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// OnClick is protected, so it is reached by reflection; the call dispatches virtually, so
    /// Click handlers run as for a real click.
    /// </summary>
    void Click(string name)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Field<Control>(name), new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Polls every 10 ms for up to 5 s, pumping pending messages between checks, then fails the
    /// test if still false.
    /// </summary>
    static void WaitFor(Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        while (!condition() && watch.ElapsedMilliseconds < 5000)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.True(condition());
    }

    /// <summary>
    /// Reads exactly count bytes on a pool thread so a short reply fails after 5 s instead of
    /// hanging; an early stream end leaves zeros. Bytes 0x24 0x41 give "2441".
    /// </summary>
    static string ReadHex(Stream stream, int count)
    {
        var task = Task.Run(() =>
        {
            var data = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(data, read, count - read)) == 0)
                    break;
            return BitConverter.ToString(data).Replace("-", "");
        });
        Assert.True(task.Wait(5000), "the reader received too little");
        return task.Result;
    }

    /// <summary>
    /// Tests compare the whole text, so they rely on each message replacing the one before.
    /// </summary>
    string Log => Field<RichTextBox>("richLogText").Text;

    void ClickConnect(int port)
    {
        Field<TextBox>("tcpremoteIp").Text = "127.0.0.1";
        Field<TextBox>("remotePort").Text = port.ToString();
        Click("btnConnect");
    }

    /// <summary>
    /// The listener starts before the click so the form's connect succeeds; the accept after it
    /// takes the waiting connection, and blocks if the form never connected.
    /// </summary>
    int ConnectTcp()
    {
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        ClickConnect(port);
        client = listener.AcceptTcpClient();
        peer = client.GetStream();
        return port;
    }

    void StartPty()
    {
        File.Delete(Device);
        File.Delete(PeerPath);
        // Two raw pty ends with echo off, so bytes pass through unchanged and nothing written
        // comes back to its writer.
        socat = Process.Start(new ProcessStartInfo("socat",
            "pty,raw,echo=0,link=" + Device + " pty,raw,echo=0,link=" + PeerPath) { UseShellExecute = false });
        WaitFor(() => File.Exists(Device) && File.Exists(PeerPath));
    }

    void ConnectCom(string baudRate)
    {
        StartPty();
        peer = new FileStream(PeerPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        Field<RadioButton>("rd_SerialPort").Checked = true;
        Field<ComboBox>("cbPorts").Text = Device;
        Field<ComboBox>("cmbBaudRate").Text = baudRate;
        Click("btnConnect");
    }

    /// <summary>
    /// Each IsOn change raises Toggled, so this sends four frames: buzzer on, buzzer off, relay on,
    /// relay off, in the order of BuzzerAndRelayFrames.
    /// </summary>
    void ToggleBuzzerAndRelay()
    {
        var buzzer = Field<DevExpress.XtraEditors.ToggleSwitch>("toggleSwitchBuzzer");
        var relay = Field<DevExpress.XtraEditors.ToggleSwitch>("toggleSwitchRole");
        buzzer.IsOn = true;
        buzzer.IsOn = false;
        relay.IsOn = true;
        relay.IsOn = false;
    }

    /// <summary>
    /// Four 9-byte frames: the header "$$A&gt;&gt;", command A1 for the buzzer or A2 for the relay,
    /// 0F when switched on or 00 when off, then a two-byte check value.
    /// </summary>
    const string BuzzerAndRelayFrames = "2424413E3EA10F051A" + "2424413E3EA100F2E2"
        + "2424413E3EA20F6D30" + "2424413E3EA2009AC8";

    [Fact]
    public void StartShowsTheWindowWithDevicePanelsDisabled()
    {
        Assert.Equal("Solmelor MFRC App", form.Text);
        Assert.False(Field<GroupBox>("grBoxDeviceInfo").Enabled);
        Assert.False(Field<GroupBox>("groupBox1").Enabled);
        Assert.False(Field<ListView>("listView1").Enabled);
        Assert.Equal("57600", Field<ComboBox>("cmbBaudRateSet").Text);
        Assert.Equal("115200", Field<ComboBox>("cmbBaudRate").Text);
    }

    [Fact]
    public void TcpConnectFailsWithNothingListeningThenConnectsOnceTheReaderListens()
    {
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        ClickConnect(port);
        Assert.Equal("Bağlantı kurulamadı...", Log);
        Assert.False(Field<GroupBox>("grBoxDeviceInfo").Enabled);

        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        ClickConnect(port);
        Assert.Equal("Bağlantı başarı ile kuruldu", Log);
        Assert.Equal("Bağlandı", Field<Control>("btnConnect").Text);
        Assert.True(Field<GroupBox>("grBoxDeviceInfo").Enabled);
        Assert.True(Field<GroupBox>("groupBox1").Enabled);
        Assert.True(Field<ListView>("listView1").Enabled);

        // A second click while connected keeps the same reading thread and leaves the log as it
        // was.
        var thread = Field<Thread>("clientThread");
        Click("btnConnect");
        Assert.Same(thread, Field<Thread>("clientThread"));
        Assert.Equal("Bağlantı başarı ile kuruldu", Log);
    }

    [Fact]
    public void WhenTheReaderClosesTheConnectionReadingEndsAndConnectWorksAgain()
    {
        int port = ConnectTcp();
        client.Close();
        // Closing the reader's end must end the form's reading thread before a new connect is
        // tried.
        WaitFor(() => !Field<Thread>("clientThread").IsAlive);

        ClickConnect(port);
        Assert.Equal("Bağlantı başarı ile kuruldu", Log);
        client = listener.AcceptTcpClient();
        client.GetStream().Write(new byte[] { 0xDE, 0xAD }, 0, 2);
        WaitFor(() => Field<ListView>("listView1").Items.Count == 1);
    }

    [Fact]
    public void EachCardReadBecomesANumberedRow()
    {
        int port = ConnectTcp();
        var rows = Field<ListView>("listView1").Items;
        byte[] card = { 0xDE, 0xAD, 0xBE, 0xEF, 0x01 };
        peer.Write(card, 0, card.Length);
        WaitFor(() => rows.Count == 1);
        peer.Write(card, 0, card.Length);
        WaitFor(() => rows.Count == 2);

        for (int i = 0; i < 2; i++)
        {
            var cells = rows[i].SubItems;
            Assert.Equal((i + 1).ToString(), cells[0].Text);
            // Bytes show as spaced hex; Trim allows padding around them. The last cell names the
            // reader as address, two dashes, then port.
            Assert.Equal("DE AD BE EF 01", cells[1].Text.Trim());
            Assert.True(DateTime.Now - DateTime.Parse(cells[2].Text) < TimeSpan.FromMinutes(1));
            Assert.Equal("127.0.0.1--" + port, cells[3].Text);
        }
    }

    [Fact]
    public void PortsFillsThePortListAndSelectsTheFirst()
    {
        StartPty();
        Click("btnGetPorts");
        var ports = Field<ComboBox>("cbPorts");
        Assert.Contains(Device, ports.Items.Cast<string>());
        Assert.Equal(0, ports.SelectedIndex);
    }

    [Fact]
    public void ComConnectOpensThePortAtTheChosenBaudRate()
    {
        ConnectCom("9600");
        Assert.Equal("Bağlantı başarı ile kuruldu", Log);
        Assert.True(Field<SerialPort>("sp").IsOpen);
        Assert.Equal(9600, Field<SerialPort>("sp").BaudRate);
        Assert.True(Field<GroupBox>("groupBox1").Enabled);

        var first = Field<SerialPort>("sp");
        // Unlike TCP, a second click over serial closes the open port and opens a new one.
        Click("btnConnect");
        Assert.False(first.IsOpen);
        Assert.True(Field<SerialPort>("sp").IsOpen);
    }

    [Fact]
    public void BuzzerAndRelayOverTcpSendTheirFramesWithCrc()
    {
        ConnectTcp();
        ToggleBuzzerAndRelay();
        Assert.Equal(BuzzerAndRelayFrames, ReadHex(peer, BuzzerAndRelayFrames.Length / 2));
    }

    [Fact]
    public void BuzzerAndRelayOverComSendTheirFramesWithCrc()
    {
        ConnectCom("115200");
        ToggleBuzzerAndRelay();
        Assert.Equal(BuzzerAndRelayFrames, ReadHex(peer, BuzzerAndRelayFrames.Length / 2));
    }

    [Fact]
    public void BaudRateSetSendsTheListIndexPlus16WithCrc()
    {
        ConnectTcp();
        Click("btnBaudRate");
        // Header, command B0, then 0x13: the default 57600 is index 3 in the list, and 3 + 16 = 19
        // = 0x13, then the two-byte check value.
        Assert.Equal("2424413E3EB013A14C", ReadHex(peer, 9));
        Assert.Equal("Baud Rate Set Başarılı", Log);
    }

    [Fact]
    public void FirmwareVersionShowsTheReadersAnswer()
    {
        ConnectTcp();
        // Plays the reader: reads the 10-byte request and answers; on failure it closes the
        // connection so the click below returns.
        var reader = Task.Run(() =>
        {
            try
            {
                string request = ReadHex(peer, 10);
                byte[] answer = Encoding.ASCII.GetBytes("FW-2.15");
                peer.Write(answer, 0, answer.Length);
                return request;
            }
            catch
            {
                client.Close(); // ends the form's wait for an answer that won't come
                throw;
            }
        });
        Click("btnFirmwareVersion");
        Assert.Equal("2424413E3E5354415254", reader.Result);
        Assert.Equal("FW-2.15", Field<TextBox>("txtFirmwareVersion").Text);
        Assert.Empty(Field<ListView>("listView1").Items);
    }

    [Fact]
    public void WriteDataSendsTheTypedTextWithCrc()
    {
        ConnectTcp();
        Field<TextBox>("textBox1").Text = "ABC";
        Click("btnWriteData");
        // The header, the text's ASCII bytes 41 42 43 with no command byte, then the two-byte
        // check value.
        Assert.Equal("2424413E3E41424397D8", ReadHex(peer, 10));
        Assert.Equal("Veri Yazma Başarılı", Log);
    }
}
