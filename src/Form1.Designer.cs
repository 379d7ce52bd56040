namespace MFRCAPP
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.splitContainerControlWin641 = new DevExpress.XtraCharts.Wizard.SplitContainerControlWin64();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grboxConnection = new System.Windows.Forms.GroupBox();
            this.rd_SerialPort = new System.Windows.Forms.RadioButton();
            this.rd_IP = new System.Windows.Forms.RadioButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCom = new DevExpress.XtraEditors.LabelControl();
            this.btnGetPorts = new DevExpress.XtraEditors.SimpleButton();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.cbPorts = new System.Windows.Forms.ComboBox();
            this.remotePort = new System.Windows.Forms.TextBox();
            this.tcpremoteIp = new CustomControl.IpAddressTextBox();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.lblIPandPort = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grBoxDeviceInfo = new System.Windows.Forms.GroupBox();
            this.txtFirmwareVersion = new System.Windows.Forms.TextBox();
            this.btnFirmwareVersion = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchRole = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitchBuzzer = new DevExpress.XtraEditors.ToggleSwitch();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbpWriteData = new System.Windows.Forms.GroupBox();
            this.btnWriteData = new DevExpress.XtraEditors.SimpleButton();
            this.lblWriteData = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.gbpBaudRateSettings = new System.Windows.Forms.GroupBox();
            this.btnBaudRate = new DevExpress.XtraEditors.SimpleButton();
            this.cmbBaudRateSet = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.richLogText = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.CardNo = new System.Windows.Forms.ColumnHeader();
            this.Time = new System.Windows.Forms.ColumnHeader();
            this.deviceInfo = new System.Windows.Forms.ColumnHeader();
            this.timerEvents = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlWin641)).BeginInit();
            this.splitContainerControlWin641.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grboxConnection.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grBoxDeviceInfo.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchBuzzer.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gbpWriteData.SuspendLayout();
            this.gbpBaudRateSettings.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlWin641
            // 
            this.splitContainerControlWin641.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.splitContainerControlWin641.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControlWin641.Appearance.Options.UseBackColor = true;
            this.splitContainerControlWin641.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlWin641.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlWin641.Name = "splitContainerControlWin641";
            // 
            // splitContainerControlWin641.Panel1
            // 
            this.splitContainerControlWin641.Panel1.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControlWin641.Panel1.Appearance.BorderColor = System.Drawing.Color.White;
            this.splitContainerControlWin641.Panel1.Appearance.Options.UseBackColor = true;
            this.splitContainerControlWin641.Panel1.Appearance.Options.UseBorderColor = true;
            this.splitContainerControlWin641.Panel1.AutoScroll = true;
            this.splitContainerControlWin641.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.splitContainerControlWin641.Panel1.Controls.Add(this.panel1);
            this.splitContainerControlWin641.Panel1.Text = "Panel1";
            // 
            // splitContainerControlWin641.Panel2
            // 
            this.splitContainerControlWin641.Panel2.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControlWin641.Panel2.Appearance.Options.UseBackColor = true;
            this.splitContainerControlWin641.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.splitContainerControlWin641.Panel2.Controls.Add(this.listView1);
            this.splitContainerControlWin641.Panel2.Text = "Panel2";
            this.splitContainerControlWin641.Size = new System.Drawing.Size(893, 552);
            this.splitContainerControlWin641.SplitterPosition = 250;
            this.splitContainerControlWin641.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(246, 548);
            this.panel1.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Location = new System.Drawing.Point(0, 50);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(266, 424);
            this.tabControl1.TabIndex = 30;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(258, 398);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Okuma/Bağlantı";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grboxConnection);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(252, 191);
            this.panel3.TabIndex = 9;
            // 
            // grboxConnection
            // 
            this.grboxConnection.Controls.Add(this.rd_SerialPort);
            this.grboxConnection.Controls.Add(this.rd_IP);
            this.grboxConnection.Controls.Add(this.labelControl2);
            this.grboxConnection.Controls.Add(this.lblCom);
            this.grboxConnection.Controls.Add(this.btnGetPorts);
            this.grboxConnection.Controls.Add(this.cmbBaudRate);
            this.grboxConnection.Controls.Add(this.cbPorts);
            this.grboxConnection.Controls.Add(this.remotePort);
            this.grboxConnection.Controls.Add(this.tcpremoteIp);
            this.grboxConnection.Controls.Add(this.btnConnect);
            this.grboxConnection.Controls.Add(this.lblIPandPort);
            this.grboxConnection.Location = new System.Drawing.Point(2, 1);
            this.grboxConnection.Name = "grboxConnection";
            this.grboxConnection.Size = new System.Drawing.Size(247, 189);
            this.grboxConnection.TabIndex = 6;
            this.grboxConnection.TabStop = false;
            this.grboxConnection.Text = "Bağlantı";
            // 
            // rd_SerialPort
            // 
            this.rd_SerialPort.AutoSize = true;
            this.rd_SerialPort.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.rd_SerialPort.Location = new System.Drawing.Point(188, 83);
            this.rd_SerialPort.Name = "rd_SerialPort";
            this.rd_SerialPort.Size = new System.Drawing.Size(53, 20);
            this.rd_SerialPort.TabIndex = 29;
            this.rd_SerialPort.Text = "COM";
            this.rd_SerialPort.UseVisualStyleBackColor = true;
            // 
            // rd_IP
            // 
            this.rd_IP.AutoSize = true;
            this.rd_IP.Checked = true;
            this.rd_IP.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.rd_IP.Location = new System.Drawing.Point(187, 33);
            this.rd_IP.Name = "rd_IP";
            this.rd_IP.Size = new System.Drawing.Size(65, 20);
            this.rd_IP.TabIndex = 29;
            this.rd_IP.TabStop = true;
            this.rd_IP.Text = "TCP/IP";
            this.rd_IP.UseVisualStyleBackColor = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 111);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "BaudRate Bps:";
            // 
            // lblCom
            // 
            this.lblCom.Location = new System.Drawing.Point(12, 63);
            this.lblCom.Name = "lblCom";
            this.lblCom.Size = new System.Drawing.Size(81, 13);
            this.lblCom.TabIndex = 28;
            this.lblCom.Text = "COM Port Giriniz:";
            // 
            // btnGetPorts
            // 
            this.btnGetPorts.Location = new System.Drawing.Point(139, 82);
            this.btnGetPorts.Name = "btnGetPorts";
            this.btnGetPorts.Size = new System.Drawing.Size(45, 23);
            this.btnGetPorts.TabIndex = 27;
            this.btnGetPorts.Text = "< Ports";
            this.btnGetPorts.Click += new System.EventHandler(this.btnGetPorts_Click);
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(12, 129);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(121, 21);
            this.cmbBaudRate.TabIndex = 26;
            // 
            // cbPorts
            // 
            this.cbPorts.FormattingEnabled = true;
            this.cbPorts.Location = new System.Drawing.Point(12, 84);
            this.cbPorts.Name = "cbPorts";
            this.cbPorts.Size = new System.Drawing.Size(121, 21);
            this.cbPorts.TabIndex = 26;
            // 
            // remotePort
            // 
            this.remotePort.Location = new System.Drawing.Point(139, 34);
            this.remotePort.Name = "remotePort";
            this.remotePort.Size = new System.Drawing.Size(45, 21);
            this.remotePort.TabIndex = 25;
            this.remotePort.Text = "27090";
            // 
            // tcpremoteIp
            // 
            this.tcpremoteIp.IpAddressStr = "192.168.1.44";
            this.tcpremoteIp.Location = new System.Drawing.Point(11, 34);
            this.tcpremoteIp.Name = "tcpremoteIp";
            this.tcpremoteIp.Size = new System.Drawing.Size(121, 23);
            this.tcpremoteIp.TabIndex = 23;
            this.tcpremoteIp.Tag = "";
            // 
            // btnConnect
            // 
            this.btnConnect.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnConnect.Appearance.Options.UseForeColor = true;
            this.btnConnect.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConnect.ImageOptions.Image")));
            this.btnConnect.Location = new System.Drawing.Point(11, 152);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(155, 32);
            this.btnConnect.TabIndex = 5;
            this.btnConnect.Text = "Cihaza Bağlan";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // lblIPandPort
            // 
            this.lblIPandPort.Location = new System.Drawing.Point(12, 15);
            this.lblIPandPort.Name = "lblIPandPort";
            this.lblIPandPort.Size = new System.Drawing.Size(138, 13);
            this.lblIPandPort.TabIndex = 3;
            this.lblIPandPort.Text = "IP ve Port Numarasını Giriniz:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grBoxDeviceInfo);
            this.panel4.Location = new System.Drawing.Point(3, 197);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(252, 117);
            this.panel4.TabIndex = 10;
            // 
            // grBoxDeviceInfo
            // 
            this.grBoxDeviceInfo.Controls.Add(this.txtFirmwareVersion);
            this.grBoxDeviceInfo.Controls.Add(this.btnFirmwareVersion);
            this.grBoxDeviceInfo.Controls.Add(this.labelControl1);
            this.grBoxDeviceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grBoxDeviceInfo.Location = new System.Drawing.Point(0, 0);
            this.grBoxDeviceInfo.Name = "grBoxDeviceInfo";
            this.grBoxDeviceInfo.Size = new System.Drawing.Size(252, 117);
            this.grBoxDeviceInfo.TabIndex = 6;
            this.grBoxDeviceInfo.TabStop = false;
            this.grBoxDeviceInfo.Text = "Cihaz Bilgi";
            // 
            // txtFirmwareVersion
            // 
            this.txtFirmwareVersion.Location = new System.Drawing.Point(11, 35);
            this.txtFirmwareVersion.Multiline = true;
            this.txtFirmwareVersion.Name = "txtFirmwareVersion";
            this.txtFirmwareVersion.Size = new System.Drawing.Size(155, 38);
            this.txtFirmwareVersion.TabIndex = 21;
            // 
            // btnFirmwareVersion
            // 
            this.btnFirmwareVersion.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFirmwareVersion.Appearance.Options.UseForeColor = true;
            this.btnFirmwareVersion.Location = new System.Drawing.Point(11, 79);
            this.btnFirmwareVersion.Name = "btnFirmwareVersion";
            this.btnFirmwareVersion.Size = new System.Drawing.Size(155, 32);
            this.btnFirmwareVersion.TabIndex = 5;
            this.btnFirmwareVersion.Text = "Firmware Versiyon Oku";
            this.btnFirmwareVersion.Click += new System.EventHandler(this.btnFirmwareVersion_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(121, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Cihaz Firmware Versiyon:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 314);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(252, 81);
            this.panel5.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toggleSwitchRole);
            this.groupBox1.Controls.Add(this.toggleSwitchBuzzer);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(252, 81);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buzzer/Role";
            // 
            // toggleSwitchRole
            // 
            this.toggleSwitchRole.Location = new System.Drawing.Point(12, 44);
            this.toggleSwitchRole.Name = "toggleSwitchRole";
            this.toggleSwitchRole.Properties.OffText = "Role Off";
            this.toggleSwitchRole.Properties.OnText = "Role On";
            this.toggleSwitchRole.Size = new System.Drawing.Size(155, 18);
            this.toggleSwitchRole.TabIndex = 6;
            this.toggleSwitchRole.Toggled += new System.EventHandler(this.toggleSwitchRole_Toggled);
            // 
            // toggleSwitchBuzzer
            // 
            this.toggleSwitchBuzzer.Location = new System.Drawing.Point(12, 20);
            this.toggleSwitchBuzzer.Name = "toggleSwitchBuzzer";
            this.toggleSwitchBuzzer.Properties.OffText = "Buzzer Off";
            this.toggleSwitchBuzzer.Properties.OnText = "Buzzer On";
            this.toggleSwitchBuzzer.Size = new System.Drawing.Size(155, 18);
            this.toggleSwitchBuzzer.TabIndex = 6;
            this.toggleSwitchBuzzer.Toggled += new System.EventHandler(this.toggleSwitchBuzzer_Toggled);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gbpWriteData);
            this.tabPage2.Controls.Add(this.gbpBaudRateSettings);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(258, 398);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Kart Yazma/Ayar";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbpWriteData
            // 
            this.gbpWriteData.Controls.Add(this.btnWriteData);
            this.gbpWriteData.Controls.Add(this.lblWriteData);
            this.gbpWriteData.Controls.Add(this.textBox1);
            this.gbpWriteData.Location = new System.Drawing.Point(3, 6);
            this.gbpWriteData.Name = "gbpWriteData";
            this.gbpWriteData.Size = new System.Drawing.Size(252, 105);
            this.gbpWriteData.TabIndex = 4;
            this.gbpWriteData.TabStop = false;
            this.gbpWriteData.Text = "Kart Veri Yazma";
            // 
            // btnWriteData
            // 
            this.btnWriteData.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnWriteData.Appearance.Options.UseForeColor = true;
            this.btnWriteData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWriteData.ImageOptions.Image")));
            this.btnWriteData.Location = new System.Drawing.Point(12, 68);
            this.btnWriteData.Name = "btnWriteData";
            this.btnWriteData.Size = new System.Drawing.Size(155, 32);
            this.btnWriteData.TabIndex = 6;
            this.btnWriteData.Text = "Veri Yaz";
            this.btnWriteData.Click += new System.EventHandler(this.btnWriteData_Click);
            // 
            // lblWriteData
            // 
            this.lblWriteData.AutoSize = true;
            this.lblWriteData.Location = new System.Drawing.Point(9, 19);
            this.lblWriteData.Name = "lblWriteData";
            this.lblWriteData.Size = new System.Drawing.Size(189, 13);
            this.lblWriteData.TabIndex = 1;
            this.lblWriteData.Text = "Kart\'a yazmak istediğiniz veri yi giriniz:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 41);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(237, 21);
            this.textBox1.TabIndex = 0;
            // 
            // gbpBaudRateSettings
            // 
            this.gbpBaudRateSettings.Controls.Add(this.btnBaudRate);
            this.gbpBaudRateSettings.Controls.Add(this.cmbBaudRateSet);
            this.gbpBaudRateSettings.Controls.Add(this.lblBaudRate);
            this.gbpBaudRateSettings.Location = new System.Drawing.Point(3, 112);
            this.gbpBaudRateSettings.Name = "gbpBaudRateSettings";
            this.gbpBaudRateSettings.Size = new System.Drawing.Size(252, 107);
            this.gbpBaudRateSettings.TabIndex = 3;
            this.gbpBaudRateSettings.TabStop = false;
            this.gbpBaudRateSettings.Text = "Baud Rate Set";
            // 
            // btnBaudRate
            // 
            this.btnBaudRate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnBaudRate.Appearance.Options.UseForeColor = true;
            this.btnBaudRate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBaudRate.ImageOptions.Image")));
            this.btnBaudRate.Location = new System.Drawing.Point(12, 68);
            this.btnBaudRate.Name = "btnBaudRate";
            this.btnBaudRate.Size = new System.Drawing.Size(155, 32);
            this.btnBaudRate.TabIndex = 6;
            this.btnBaudRate.Text = "Set";
            this.btnBaudRate.Click += new System.EventHandler(this.btnBaudRate_Click);
            // 
            // cmbBaudRateSet
            // 
            this.cmbBaudRateSet.FormattingEnabled = true;
            this.cmbBaudRateSet.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudRateSet.Location = new System.Drawing.Point(12, 41);
            this.cmbBaudRateSet.Name = "cmbBaudRateSet";
            this.cmbBaudRateSet.Size = new System.Drawing.Size(155, 21);
            this.cmbBaudRateSet.TabIndex = 0;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblBaudRate.Location = new System.Drawing.Point(9, 23);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(95, 16);
            this.lblBaudRate.TabIndex = 1;
            this.lblBaudRate.Text = "Baud Rate Bps:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.richLogText);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 474);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(246, 74);
            this.panel6.TabIndex = 12;
            // 
            // richLogText
            // 
            this.richLogText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richLogText.Location = new System.Drawing.Point(0, 0);
            this.richLogText.Name = "richLogText";
            this.richLogText.Size = new System.Drawing.Size(246, 74);
            this.richLogText.TabIndex = 7;
            this.richLogText.Text = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(246, 50);
            this.panel2.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(246, 47);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // listView1
            // 
            this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.CardNo,
            this.Time,
            this.deviceInfo});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(629, 548);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Sıra No";
            // 
            // CardNo
            // 
            this.CardNo.Text = "Kart Numarası";
            this.CardNo.Width = 220;
            // 
            // Time
            // 
            this.Time.Text = "Tarih";
            this.Time.Width = 200;
            // 
            // deviceInfo
            // 
            this.deviceInfo.Text = "Cihaz Bilgi(IP/Port)";
            this.deviceInfo.Width = 200;
            // 
            // timerEvents
            // 
            this.timerEvents.Enabled = true;
            this.timerEvents.Tick += new System.EventHandler(this.timerEvents_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 552);
            this.Controls.Add(this.splitContainerControlWin641);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Solmelor MFRC App";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlWin641)).EndInit();
            this.splitContainerControlWin641.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.grboxConnection.ResumeLayout(false);
            this.grboxConnection.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.grBoxDeviceInfo.ResumeLayout(false);
            this.grBoxDeviceInfo.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchBuzzer.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.gbpWriteData.ResumeLayout(false);
            this.gbpWriteData.PerformLayout();
            this.gbpBaudRateSettings.ResumeLayout(false);
            this.gbpBaudRateSettings.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraCharts.Wizard.SplitContainerControlWin64 splitContainerControlWin641;
        private System.Windows.Forms.GroupBox grboxConnection;
        private DevExpress.XtraEditors.LabelControl lblIPandPort;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchRole;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchBuzzer;
        private System.Windows.Forms.GroupBox grBoxDeviceInfo;
        private System.Windows.Forms.TextBox txtFirmwareVersion;
        private DevExpress.XtraEditors.SimpleButton btnFirmwareVersion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox remotePort;
        private CustomControl.IpAddressTextBox tcpremoteIp;
        private System.Windows.Forms.ColumnHeader CardNo;
        private System.Windows.Forms.ColumnHeader Time;
        private System.Windows.Forms.ColumnHeader deviceInfo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.RichTextBox richLogText;
        private DevExpress.XtraEditors.SimpleButton btnGetPorts;
        private System.Windows.Forms.ComboBox cbPorts;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl lblCom;
        private System.Windows.Forms.RadioButton rd_SerialPort;
        private System.Windows.Forms.RadioButton rd_IP;
        private System.Windows.Forms.Timer timerEvents;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox gbpBaudRateSettings;
        private System.Windows.Forms.ComboBox cmbBaudRateSet;
        private System.Windows.Forms.Label lblBaudRate;
        private DevExpress.XtraEditors.SimpleButton btnBaudRate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.GroupBox gbpWriteData;
        private DevExpress.XtraEditors.SimpleButton btnWriteData;
        private System.Windows.Forms.Label lblWriteData;
        private System.Windows.Forms.TextBox textBox1;
    }
}
