namespace SC18IM700Tester {
    partial class FormMain {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.label_Version = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Send = new System.Windows.Forms.Button();
            this.textBox_Send = new System.Windows.Forms.TextBox();
            this.comboBox_port = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_AutoConnect = new System.Windows.Forms.Button();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.button_refresh = new System.Windows.Forms.Button();
            this.button_Connect = new System.Windows.Forms.Button();
            this.label_Settings = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.button_ReadRegisters = new System.Windows.Forms.Button();
            this.button_ReadPCF = new System.Windows.Forms.Button();
            this.button_ReadGPIO = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Log = new System.Windows.Forms.ListView();
            this.Logging = new System.Windows.Forms.ColumnHeader();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_Registers = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.comboBox_Timeout = new System.Windows.Forms.ComboBox();
            this.radioButton_asynchron = new System.Windows.Forms.RadioButton();
            this.radioButton_synchron = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.label_ms = new System.Windows.Forms.Label();
            this.label_timeout = new System.Windows.Forms.Label();
            this.textBox_expected = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox_PCF8574Module = new System.Windows.Forms.ComboBox();
            this.imageList_IO = new System.Windows.Forms.ImageList(this.components);
            this.textBox_Converted = new System.Windows.Forms.TextBox();
            this.pictureBox_Warning = new System.Windows.Forms.PictureBox();
            this.ioPorts_PCF8574 = new SC18IM700Tester.IOPorts();
            this.ioPorts_GPIO = new SC18IM700Tester.IOPorts();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Warning)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pictureBox_Logo);
            this.panel1.Controls.Add(this.label_Version);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(718, 61);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Logo.Image")));
            this.pictureBox_Logo.Location = new System.Drawing.Point(486, 11);
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.Size = new System.Drawing.Size(228, 40);
            this.pictureBox_Logo.TabIndex = 2;
            this.pictureBox_Logo.TabStop = false;
            this.pictureBox_Logo.Click += new System.EventHandler(this.pictureBox_Logo_Click);
            this.pictureBox_Logo.MouseLeave += new System.EventHandler(this.pictureBox_Logo_MouseLeave);
            this.pictureBox_Logo.MouseHover += new System.EventHandler(this.pictureBox_Logo_MouseHover);
            // 
            // label_Version
            // 
            this.label_Version.AutoSize = true;
            this.label_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Version.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.label_Version.Location = new System.Drawing.Point(10, 31);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(47, 20);
            this.label_Version.TabIndex = 1;
            this.label_Version.Text = "v 1.0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "SC18IM700-Tester";
            // 
            // button_Send
            // 
            this.button_Send.Location = new System.Drawing.Point(12, 209);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new System.Drawing.Size(103, 23);
            this.button_Send.TabIndex = 2;
            this.button_Send.Text = "send";
            this.button_Send.UseVisualStyleBackColor = true;
            this.button_Send.Click += new System.EventHandler(this.button_Send_Click);
            // 
            // textBox_Send
            // 
            this.textBox_Send.Location = new System.Drawing.Point(121, 212);
            this.textBox_Send.Name = "textBox_Send";
            this.textBox_Send.Size = new System.Drawing.Size(458, 20);
            this.textBox_Send.TabIndex = 3;
            this.textBox_Send.Text = "W<00><70><01><01>P";
            this.textBox_Send.TextChanged += new System.EventHandler(this.textBox_Send_TextChanged);
            // 
            // comboBox_port
            // 
            this.comboBox_port.FormattingEnabled = true;
            this.comboBox_port.Location = new System.Drawing.Point(44, 11);
            this.comboBox_port.Name = "comboBox_port";
            this.comboBox_port.Size = new System.Drawing.Size(85, 21);
            this.comboBox_port.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.button_AutoConnect);
            this.panel2.Controls.Add(this.comboBox_BaudRate);
            this.panel2.Controls.Add(this.button_refresh);
            this.panel2.Controls.Add(this.button_Connect);
            this.panel2.Controls.Add(this.label_Settings);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.comboBox_port);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 61);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(718, 46);
            this.panel2.TabIndex = 5;
            // 
            // button_AutoConnect
            // 
            this.button_AutoConnect.Location = new System.Drawing.Point(360, 11);
            this.button_AutoConnect.Name = "button_AutoConnect";
            this.button_AutoConnect.Size = new System.Drawing.Size(105, 23);
            this.button_AutoConnect.TabIndex = 8;
            this.button_AutoConnect.Text = "auto connect";
            this.button_AutoConnect.UseVisualStyleBackColor = true;
            this.button_AutoConnect.Click += new System.EventHandler(this.button_AutoConnect_Click);
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Location = new System.Drawing.Point(157, 11);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new System.Drawing.Size(86, 21);
            this.comboBox_BaudRate.TabIndex = 7;
            this.comboBox_BaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBox_BaudRate_SelectedIndexChanged);
            // 
            // button_refresh
            // 
            this.button_refresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button_refresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_refresh.Image = ((System.Drawing.Image)(resources.GetObject("button_refresh.Image")));
            this.button_refresh.Location = new System.Drawing.Point(128, 11);
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.Size = new System.Drawing.Size(21, 21);
            this.button_refresh.TabIndex = 6;
            this.button_refresh.Text = "connect";
            this.button_refresh.UseVisualStyleBackColor = true;
            this.button_refresh.Click += new System.EventHandler(this.button_refresh_Click);
            // 
            // button_Connect
            // 
            this.button_Connect.Location = new System.Drawing.Point(249, 11);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(105, 23);
            this.button_Connect.TabIndex = 6;
            this.button_Connect.Text = "connect";
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            // 
            // label_Settings
            // 
            this.label_Settings.AutoSize = true;
            this.label_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Settings.Location = new System.Drawing.Point(471, 14);
            this.label_Settings.Name = "label_Settings";
            this.label_Settings.Size = new System.Drawing.Size(49, 15);
            this.label_Settings.TabIndex = 5;
            this.label_Settings.Text = "settings";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "Port:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(118, 121);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Bit 7...0";
            // 
            // button_ReadRegisters
            // 
            this.button_ReadRegisters.Location = new System.Drawing.Point(12, 142);
            this.button_ReadRegisters.Name = "button_ReadRegisters";
            this.button_ReadRegisters.Size = new System.Drawing.Size(103, 23);
            this.button_ReadRegisters.TabIndex = 2;
            this.button_ReadRegisters.Text = "read registers";
            this.button_ReadRegisters.UseVisualStyleBackColor = true;
            this.button_ReadRegisters.Click += new System.EventHandler(this.button_ReadRegisters_Click);
            // 
            // button_ReadPCF
            // 
            this.button_ReadPCF.Location = new System.Drawing.Point(12, 171);
            this.button_ReadPCF.Name = "button_ReadPCF";
            this.button_ReadPCF.Size = new System.Drawing.Size(103, 23);
            this.button_ReadPCF.TabIndex = 2;
            this.button_ReadPCF.Text = "read PCF8574";
            this.button_ReadPCF.UseVisualStyleBackColor = true;
            this.button_ReadPCF.Click += new System.EventHandler(this.button_ReadPCF_Click);
            // 
            // button_ReadGPIO
            // 
            this.button_ReadGPIO.Location = new System.Drawing.Point(12, 113);
            this.button_ReadGPIO.Name = "button_ReadGPIO";
            this.button_ReadGPIO.Size = new System.Drawing.Size(103, 23);
            this.button_ReadGPIO.TabIndex = 2;
            this.button_ReadGPIO.Text = "read GPIO";
            this.button_ReadGPIO.UseVisualStyleBackColor = true;
            this.button_ReadGPIO.Click += new System.EventHandler(this.button_ReadGPIO_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Location = new System.Drawing.Point(600, 114);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(113, 80);
            this.panel3.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(37, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "<b11111000>";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "bin";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(37, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "<F8>";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "hex:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(37, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "<d248>";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "dec:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "syntax:";
            // 
            // Log
            // 
            this.Log.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Logging});
            this.Log.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Log.FullRowSelect = true;
            this.Log.Location = new System.Drawing.Point(0, 236);
            this.Log.Name = "Log";
            this.Log.Size = new System.Drawing.Size(718, 379);
            this.Log.TabIndex = 9;
            this.Log.UseCompatibleStateImageBehavior = false;
            this.Log.View = System.Windows.Forms.View.Details;
            // 
            // Logging
            // 
            this.Logging.Text = "Logging";
            this.Logging.Width = 689;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(118, 177);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Address:";
            // 
            // textBox_Registers
            // 
            this.textBox_Registers.Enabled = false;
            this.textBox_Registers.Location = new System.Drawing.Point(167, 144);
            this.textBox_Registers.Name = "textBox_Registers";
            this.textBox_Registers.Size = new System.Drawing.Size(264, 20);
            this.textBox_Registers.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(118, 147);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "00 ... 0A";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.comboBox_Timeout);
            this.panel4.Controls.Add(this.radioButton_asynchron);
            this.panel4.Controls.Add(this.radioButton_synchron);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.label_ms);
            this.panel4.Controls.Add(this.label_timeout);
            this.panel4.Location = new System.Drawing.Point(437, 114);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(157, 80);
            this.panel4.TabIndex = 8;
            // 
            // comboBox_Timeout
            // 
            this.comboBox_Timeout.FormattingEnabled = true;
            this.comboBox_Timeout.Items.AddRange(new object[] {
            "5",
            "10",
            "20",
            "25",
            "50",
            "100",
            "200",
            "300",
            "400",
            "500",
            "1000"});
            this.comboBox_Timeout.Location = new System.Drawing.Point(74, 36);
            this.comboBox_Timeout.Name = "comboBox_Timeout";
            this.comboBox_Timeout.Size = new System.Drawing.Size(49, 21);
            this.comboBox_Timeout.TabIndex = 4;
            // 
            // radioButton_asynchron
            // 
            this.radioButton_asynchron.AutoSize = true;
            this.radioButton_asynchron.Location = new System.Drawing.Point(11, 55);
            this.radioButton_asynchron.Name = "radioButton_asynchron";
            this.radioButton_asynchron.Size = new System.Drawing.Size(74, 17);
            this.radioButton_asynchron.TabIndex = 2;
            this.radioButton_asynchron.Text = "asynchron";
            this.radioButton_asynchron.UseVisualStyleBackColor = true;
            this.radioButton_asynchron.CheckedChanged += new System.EventHandler(this.Communication_Changed);
            // 
            // radioButton_synchron
            // 
            this.radioButton_synchron.AutoSize = true;
            this.radioButton_synchron.Checked = true;
            this.radioButton_synchron.Location = new System.Drawing.Point(11, 21);
            this.radioButton_synchron.Name = "radioButton_synchron";
            this.radioButton_synchron.Size = new System.Drawing.Size(68, 17);
            this.radioButton_synchron.TabIndex = 2;
            this.radioButton_synchron.TabStop = true;
            this.radioButton_synchron.Text = "synchron";
            this.radioButton_synchron.UseVisualStyleBackColor = true;
            this.radioButton_synchron.CheckedChanged += new System.EventHandler(this.Communication_Changed);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(8, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(95, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "communication:";
            // 
            // label_ms
            // 
            this.label_ms.AutoSize = true;
            this.label_ms.Location = new System.Drawing.Point(120, 39);
            this.label_ms.Name = "label_ms";
            this.label_ms.Size = new System.Drawing.Size(20, 13);
            this.label_ms.TabIndex = 11;
            this.label_ms.Text = "ms";
            // 
            // label_timeout
            // 
            this.label_timeout.AutoSize = true;
            this.label_timeout.Location = new System.Drawing.Point(27, 39);
            this.label_timeout.Name = "label_timeout";
            this.label_timeout.Size = new System.Drawing.Size(44, 13);
            this.label_timeout.TabIndex = 11;
            this.label_timeout.Text = "timeout:";
            // 
            // textBox_expected
            // 
            this.textBox_expected.Location = new System.Drawing.Point(585, 212);
            this.textBox_expected.MaxLength = 4;
            this.textBox_expected.Name = "textBox_expected";
            this.textBox_expected.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_expected.Size = new System.Drawing.Size(41, 20);
            this.textBox_expected.TabIndex = 14;
            this.textBox_expected.Text = "1";
            this.textBox_expected.TextChanged += new System.EventHandler(this.textBox_expected_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(632, 214);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 13);
            this.label15.TabIndex = 11;
            this.label15.Text = "expected bytes";
            // 
            // comboBox_PCF8574Module
            // 
            this.comboBox_PCF8574Module.FormattingEnabled = true;
            this.comboBox_PCF8574Module.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.comboBox_PCF8574Module.Location = new System.Drawing.Point(167, 173);
            this.comboBox_PCF8574Module.Name = "comboBox_PCF8574Module";
            this.comboBox_PCF8574Module.Size = new System.Drawing.Size(47, 21);
            this.comboBox_PCF8574Module.TabIndex = 7;
            // 
            // imageList_IO
            // 
            this.imageList_IO.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_IO.ImageStream")));
            this.imageList_IO.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_IO.Images.SetKeyName(0, "bullet_square_yellow.ico");
            this.imageList_IO.Images.SetKeyName(1, "bullet_square_green.ico");
            // 
            // textBox_Converted
            // 
            this.textBox_Converted.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Converted.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Converted.Enabled = false;
            this.textBox_Converted.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.textBox_Converted.ForeColor = System.Drawing.Color.DimGray;
            this.textBox_Converted.Location = new System.Drawing.Point(122, 196);
            this.textBox_Converted.Name = "textBox_Converted";
            this.textBox_Converted.ReadOnly = true;
            this.textBox_Converted.Size = new System.Drawing.Size(428, 15);
            this.textBox_Converted.TabIndex = 15;
            // 
            // pictureBox_Warning
            // 
            this.pictureBox_Warning.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Warning.Image")));
            this.pictureBox_Warning.Location = new System.Drawing.Point(562, 195);
            this.pictureBox_Warning.Name = "pictureBox_Warning";
            this.pictureBox_Warning.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_Warning.TabIndex = 16;
            this.pictureBox_Warning.TabStop = false;
            this.pictureBox_Warning.Visible = false;
            // 
            // ioPorts_PCF8574
            // 
            this.ioPorts_PCF8574.Location = new System.Drawing.Point(220, 174);
            this.ioPorts_PCF8574.Name = "ioPorts_PCF8574";
            this.ioPorts_PCF8574.Size = new System.Drawing.Size(236, 20);
            this.ioPorts_PCF8574.TabIndex = 8;
            // 
            // ioPorts_GPIO
            // 
            this.ioPorts_GPIO.Location = new System.Drawing.Point(167, 114);
            this.ioPorts_GPIO.Name = "ioPorts_GPIO";
            this.ioPorts_GPIO.Size = new System.Drawing.Size(236, 20);
            this.ioPorts_GPIO.TabIndex = 8;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 615);
            this.Controls.Add(this.pictureBox_Warning);
            this.Controls.Add(this.textBox_Converted);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.ioPorts_PCF8574);
            this.Controls.Add(this.ioPorts_GPIO);
            this.Controls.Add(this.comboBox_PCF8574Module);
            this.Controls.Add(this.textBox_Send);
            this.Controls.Add(this.textBox_Registers);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.button_ReadPCF);
            this.Controls.Add(this.button_ReadGPIO);
            this.Controls.Add(this.button_ReadRegisters);
            this.Controls.Add(this.button_Send);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Log);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBox_expected);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(734, 653);
            this.MinimumSize = new System.Drawing.Size(734, 653);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SC18IM700-Tester";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Warning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Send;
        private System.Windows.Forms.TextBox textBox_Send;
        private System.Windows.Forms.ComboBox comboBox_port;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.Label label_Settings;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_ReadRegisters;
        private System.Windows.Forms.Button button_ReadPCF;
        private System.Windows.Forms.Button button_ReadGPIO;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ListView Log;
        private System.Windows.Forms.ColumnHeader Logging;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_Registers;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton radioButton_asynchron;
        private System.Windows.Forms.RadioButton radioButton_synchron;
        private System.Windows.Forms.TextBox textBox_expected;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_PCF8574Module;
        private System.Windows.Forms.ImageList imageList_IO;
        private IOPorts ioPorts_GPIO;
        private IOPorts ioPorts_PCF8574;
        private System.Windows.Forms.Button button_AutoConnect;
        private System.Windows.Forms.ComboBox comboBox_Timeout;
        private System.Windows.Forms.Label label_timeout;
        private System.Windows.Forms.Label label_ms;
        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private System.Windows.Forms.Button button_refresh;
        private System.Windows.Forms.TextBox textBox_Converted;
        private System.Windows.Forms.PictureBox pictureBox_Warning;
    }
}
