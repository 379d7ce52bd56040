/*
 * Form1 connects to a card reader either over TCP or through a serial port, chosen by the two
 * radio buttons, and sends it buzzer, Role, baud-rate, data-write and firmware-version commands
 * through one shared SolmelorCommand. After a TCP connect, a background thread reads the socket
 * and adds each chunk it receives as a hex card number, with a row number, time and the reader's
 * IP and port, to listView1 by marshalling onto the UI thread. That thread and the
 * firmware-version button lock on the same command object, so only one of them takes bytes from
 * the socket at a time. Form1_Load disables the device-info group, the buzzer/Role group and the
 * list, and enabledPanel turns them back on after a successful connect.
 */
using DevExpress.LookAndFeel;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace MFRCAPP
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Besides sending every command, this object is the lock that keeps StartRead and
        /// btnFirmwareVersion_Click from reading the socket at the same moment.
        /// </summary>
        SolmelorCommand command = new SolmelorCommand();
        SerialPort sp = new SerialPort();
        /// <summary>
        /// StartRead swaps this field for a new socket when it ends, so handlers read the field
        /// each time rather than keeping their own reference.
        /// </summary>
        private Socket m_client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        /// <summary>
        /// Runs StartRead after a TCP connect; it is marked background so it does not keep the
        /// process alive when the form closes.
        /// </summary>
        Thread clientThread = null;
        public void TCPConnect()
        {

            string strServerIP = tcpremoteIp.IpAddressStr;
            // This conversion sits outside the try, so a non-numeric port throws to
            // btnConnect_Click, whose catch logs the failure.
            int iServerPort = Convert.ToInt32(remotePort.Text);

            try
            {
                IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Parse(strServerIP), iServerPort);
                // Connect is synchronous, so the UI thread waits here until the connect succeeds
                // or fails.
                m_client.Connect(remoteEndPoint);

                if (m_client.Connected == true)
                {
                    richLogText.Text = "Bağlantı başarı ile kuruldu";
                }

            }
            catch (Exception hata)
            {
                // A parse or connect failure leaves m_client unconnected, and btnConnect_Click
                // checks that before it starts the reader thread.
                richLogText.Text = "Bağlantı kurulamadı...";
            }

        }
        private void StartRead()
        {
            #region Ethernet ReceiveData
            // Each Receive takes at most five bytes, so a longer message from the reader is added
            // as more than one row.
            Byte[] bytesReceived = new Byte[5];
            // The address and port are read once while the socket is connected and then reused for
            // the device column of every row.
            IPEndPoint remoteEndPoint = (IPEndPoint)m_client.RemoteEndPoint;
            IPAddress ip = remoteEndPoint.Address;

            int nport = remoteEndPoint.Port;

            while (true)
            {
                try
                {
                    // Bytes are taken only under the lock on command, so that this thread leaves the
                    // reader's answer to FirmwareVersion while it waits on the same socket.
                    int bytesRec = 0;
                    // The first Poll waits up to 100000 microseconds (0.1 s) without the lock, so
                    // the thread does not hold it while idle. The zero-timeout Poll under the lock
                    // checks again, because FirmwareVersion may have taken the waiting bytes in
                    // between.
                    m_client.Poll(100000, SelectMode.SelectRead);
                    lock (command)
                    {
                        if (m_client.Poll(0, SelectMode.SelectRead))
                        {
                            bytesRec = m_client.Receive(bytesReceived);
                            // Readable with no bytes means the reader closed the connection, which
                            // ends the thread like a receive error.
                            if (bytesRec == 0)
                            {
                                throw new SocketException((int)SocketError.Disconnecting);
                            }
                        }
                    }
                    if (bytesRec > 0)
                    {
                        // The copy trims the buffer to the bytes actually read. For example, 3
                        // bytes received gives a 3-byte array, and only those bytes are turned
                        // into the hex tag string.
                        Byte[] msgRec = new Byte[bytesRec];
                        System.Array.Copy(bytesReceived, msgRec, bytesRec);
                        String tagNo = command.ByteArrayToHexString2(msgRec);
                        // Invoke blocks this thread until the UI thread has added the row. The row
                        // number is the current count plus one, so the first card read is numbered
                        // 1.
                        this.Invoke(new EventHandler(delegate
                        {
                            DateTime now = DateTime.Now;
                            listView1.Items.Add(new ListViewItem((listView1.Items.Count + 1).ToString())
                            {
                                SubItems = { tagNo, now.ToString(), ip.ToString() + "--" + nport.ToString() }
                            });
                        }));
                    }
                }
                catch (Exception mesaj)
                {
                    if (m_client.Connected)
                    {
                        // disable sends/receives on the socket.
                        m_client.Shutdown(SocketShutdown.Both);
                        // close the socket, release resources 
                        m_client.Close();
                    }
                    // A socket that has been connected can't connect again, so the next connect
                    // gets a fresh one.
                    m_client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                    // Returning ends the thread. m_client is now unconnected, so the next connect
                    // click passes its check and starts a new reader.
                    return;
                }
            }
            #endregion
        }

        /// <summary>
        /// Re-enables the controls that Form1_Load disabled, and marks the connect button as
        /// connected for whichever transport is open.
        /// </summary>
        private void enabledPanel()
        {
            grBoxDeviceInfo.Enabled = true;

            groupBox1.Enabled = true;
            listView1.Enabled = true;

            if (m_client.Connected)
            {
                btnConnect.Text = "Bağlandı";
            }
            if (sp.IsOpen)
            {
                btnConnect.Text = "Bağlandı";
            }
        }
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // While the socket is connected, its reader thread is running and another connect
                // would fail on it.
                if (rd_IP.Checked == true && m_client.Connected == false)
                {
                    TCPConnect();
                    if (m_client.Connected == true)
                    {
                        enabledPanel();
                        clientThread = new Thread(new ThreadStart(StartRead));
                        clientThread.IsBackground = true;
                        clientThread.Start();
                    }
                }
                // This branch is checked on its own, after the TCP branch, so each click on the
                // serial side reopens the port.
                if (rd_SerialPort.Checked == true)
                {
                    // A port opened by an earlier connect is closed before the new one opens.
                    sp.Close();
                    // The host side opens at the rate chosen in cmbBaudRate (115200 unless changed), 8N1.
                    sp = new SerialPort(cbPorts.Text, Convert.ToInt32(cmbBaudRate.Text), Parity.None, 8, StopBits.One);
                    // A bad port name or rate throws in the constructor or in Open, and the catch
                    // below logs the failure.
                    sp.Open();
                    if (sp.IsOpen)
                    {
                        enabledPanel();
                        richLogText.Text = "Bağlantı başarı ile kuruldu";
                    }
                    else
                    {
                        richLogText.Text = "Bağlantı başarısız !!!";
                    }
                }
            }
            catch (Exception)
            {
                richLogText.Text = "Bağlantı başarısız !!!";
            }
        }

        /// <summary>
        /// Both branches pass the socket and the serial port alike, so which transport the command
        /// goes out on is decided inside SolmelorCommand.
        /// </summary>
        private void toggleSwitchBuzzer_Toggled(object sender, EventArgs e)
        {
            if (rd_IP.Checked == true)
            {
                if (toggleSwitchBuzzer.IsOn == true)
                {
                    command.BuzzerOn(m_client, sp);
                }
                else
                {
                    command.BuzzerOff(m_client, sp);
                }
            }
            if (rd_SerialPort.Checked == true)
            {
                if (toggleSwitchBuzzer.IsOn == true)
                {
                    command.BuzzerOn(m_client, sp);
                }
                else
                {
                    command.BuzzerOff(m_client, sp);
                }
            }

        }

        private void toggleSwitchRole_Toggled(object sender, EventArgs e)
        {
            if (rd_IP.Checked == true)
            {
                if (toggleSwitchRole.IsOn == true)
                {
                    command.RoleOn(m_client, sp);
                }
                else
                {
                    command.RoleOff(m_client, sp);
                }
            }
            if (rd_SerialPort.Checked == true)
            {
                if (toggleSwitchRole.IsOn == true)
                {
                    command.RoleOn(m_client, sp);
                }
                else
                {
                    command.RoleOff(m_client, sp);
                }
            }
        }

        /// <summary>
        /// Only the socket is passed here. Holding the lock keeps StartRead from consuming the
        /// reply, and unlike the other handlers any exception is rethrown.
        /// </summary>
        private void btnFirmwareVersion_Click(object sender, EventArgs e)
        {
            try
            {
                lock (command)
                {
                    this.txtFirmwareVersion.Text = command.FirmwareVersion(m_client);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            grBoxDeviceInfo.Enabled = false;
            groupBox1.Enabled = false;
            listView1.Enabled = false;
            // Both indexes point into the five designer rates: index 3 is 57600 for the setting
            // combo, and index 4 is the connect rate.
            cmbBaudRateSet.SelectedIndex = 3;
            cmbBaudRate.SelectedIndex = 4;
        }

        private void btnGetPorts_Click(object sender, EventArgs e)
        {
            string[] portList = SerialPort.GetPortNames();
            this.cbPorts.Items.Clear();
            this.cbPorts.Items.AddRange(portList);
            if (cbPorts.Items.Count > 0)
            {
                // Selecting the first port found means cbPorts.Text is not left empty for the
                // serial connect.
                cbPorts.SelectedIndex = 0;
            }
        }

        private void timerEvents_Tick(object sender, EventArgs e)
        {

        }

        private void btnBaudRate_Click(object sender, EventArgs e)
        {
            try
            {
                // The rate code is the selected index plus 16. For example, index 3 (57600) gives
                // 19, which DecToHex and HexStringToByteArray2 turn into the bytes that are sent.
                string baudRate = command.DecToHex(cmbBaudRateSet.SelectedIndex + 16);
                byte[] _txBaudRate = command.HexStringToByteArray2(baudRate);
                command.SetBaudRate(m_client, sp, _txBaudRate);
                richLogText.Text = "Baud Rate Set Başarılı";
            }
            catch (Exception)
            {
                richLogText.Text = "Baud Rate Set Başarısız";
            }
        }

        private void btnWriteData_Click(object sender, EventArgs e)
        {
            try
            {
                // Encoding.ASCII replaces any character outside ASCII with '?'. The success
                // message is shown whenever the call returns without throwing.
                command.MFRCWriteData(m_client, sp, System.Text.Encoding.ASCII.GetBytes(textBox1.Text));
                richLogText.Text = "Veri Yazma Başarılı";
            }
            catch (Exception)
            {
                richLogText.Text = "Veri Yazma Başarısız";
            }
        }
    }
}
