/*
 * Drives a serial-connected device through a single SerialPort held by the form. The user types
 * commands in a bracket notation, and GetTextResult turns them into bytes for Send. In synchronous
 * mode Send writes and then polls, pumping UI events, until the expected bytes arrive or the line
 * stays silent too long; Com_DataReceived only raises a flag. In asynchronous mode writes return
 * at once and Com_DataReceived reads and logs whatever arrives. Replies travel as strings with one
 * char per byte (ComResponse) and are logged newest first. The port must be opened through
 * button_Connect_Click, whose state lives in button_Connect.Tag, before any command runs.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using System.Collections;
using System.Diagnostics;

namespace SC18IM700Tester {

    public partial class FormMain : Form {

        //New instance of the SerialPort class
        private SerialPort Com = new SerialPort();
        //Flag if Data was received or not
        private bool DataReceived;

        /// <summary>
        /// Parsed from the timeout combo on every pass of Send's wait loop, so a new choice applies
        /// at once. The constructor selects index 3, the "25" entry. Text that is not a whole
        /// number makes Convert.ToInt32 throw FormatException inside that loop.
        /// </summary>
        private int _SendTimeOut {
            get {
                return Convert.ToInt32(comboBox_Timeout.Text);
            }
        }

        /// <summary>
        /// The mode switch every command consults. When true, Com_DataReceived only raises the
        /// DataReceived flag and leaves the bytes for Send to read. When false, the handler drains
        /// and logs the bytes itself.
        /// </summary>
        private bool _SynchronCommunication {
            get {
                return radioButton_synchron.Checked;
            }
        }

        /// <summary>
        /// Parser state for GetTextResult: Text copies characters through, and Hex collects the
        /// contents of a &lt;...&gt; group whatever its prefix.
        /// </summary>
        private enum Mode { Text, Hex };

        /// <summary>
        /// Pairs a port rate with the command text, in the bracket notation GetTextResult parses,
        /// that comboBox_BaudRate_SelectedIndexChanged sends to make the device switch to that
        /// rate.
        /// </summary>
        private class BaudRateClass {
            public int BaudRate;
            public string tosend;
            public BaudRateClass(int _BaudRate, string _tosend) {
                BaudRate = _BaudRate;
                tosend = _tosend;
            }
        }
        /// <summary>
        /// Filled in the constructor and added to comboBox_BaudRate in the same order, so a combo
        /// index is also an index into this array, as the rate-change handler and auto connect use
        /// it.
        /// </summary>
        BaudRateClass[] BaudRateList = new BaudRateClass[10];



        /// <summary>
        /// Order matters here: the designer controls must exist first, and the rate list must exist
        /// before the combo is filled. The port list is refreshed before
        /// comboBox_port_SelectedIndexChanged is attached, which is why button_refresh_Click sets
        /// Com.PortName itself.
        /// </summary>
        public FormMain() {
            //Init the Form


            InitializeComponent();
            // Replaces the designer's placeholder text with the assembly's product version.
            label_Version.Text = Application.ProductVersion;
            //setup the baud rates and the commands that switch the device to them
            BaudRateList[0] = new BaudRateClass(460800, "W<00><00><01><00>P");
            BaudRateList[1] = new BaudRateClass(230400, "W<00><10><01><00>P");
            BaudRateList[2] = new BaudRateClass(115200, "W<00><30><01><00>P");
            BaudRateList[3] = new BaudRateClass(57600, "W<00><70><01><00>P");
            BaudRateList[4] = new BaudRateClass(38400, "W<00><B0><01><00>P");
            BaudRateList[5] = new BaudRateClass(19200, "W<00><70><01><01>P");
            BaudRateList[6] = new BaudRateClass(9600, "W<00><F0><01><02>P");
            BaudRateList[7] = new BaudRateClass(4800, "W<00><F0><01><05>P");
            BaudRateList[8] = new BaudRateClass(2400, "W<00><F0><01><0B>P");
            BaudRateList[9] = new BaudRateClass(1200, "W<00><F0><01><17>P");

            // The items are the int rates themselves, so the combo shows them as numbers.
            for (int i = 0; i < BaudRateList.Length; i++) {
                comboBox_BaudRate.Items.Add(BaudRateList[i].BaudRate);
            }
            // Index 6 is 9600, the same rate set on Com below. The designer-wired
            // SelectedIndexChanged handler runs now but returns early because the port is not
            // open.
            comboBox_BaudRate.SelectedIndex = 6;

            // Module "1" gives the address 0x43 in button_ReadPCF_Click.
            comboBox_PCF8574Module.SelectedIndex = 1;

            // Tag holds the connection state as a boxed int, 0 for disconnected and 1 for
            // connected; button_Connect_Click switches on it and flips it.
            button_Connect.Tag = 0;

            // Com is still closed, so this lists the ports, selects the first one and copies its
            // name into Com.PortName.
            button_refresh_Click(null, null);

            //set event handler for com port drop down list
            comboBox_port.SelectedIndexChanged += new EventHandler(comboBox_port_SelectedIndexChanged);

            //Fixed Timeout for read and write: 200ms 
            //Fixed Parity: none
            //Fixed Handshake: none
            comboBox_Timeout.SelectedIndex = 3;
            // These defaults stay until auto connect or a rate change replaces BaudRate, and they
            // take effect on the next Com.Open.
            Com.BaudRate = 9600;
            Com.DataBits = 8;
            Com.Handshake = Handshake.None;
            Com.Parity = Parity.None;
            // Send calls ReadByte only when BytesToRead is above zero, so its waiting is bounded
            // by _SendTimeOut rather than by this read timeout.
            Com.ReadTimeout = 200;
            Com.WriteTimeout = 200;
            Com.StopBits = StopBits.One;
            try {
                // A threshold of 1 raises DataReceived as soon as one byte is waiting. Synchronous
                // reads therefore see the flag early, and asynchronous mode logs bytes as they
                // come.
                Com.ReceivedBytesThreshold = 1;
            } catch (NotImplementedException) {
                //Mono never raises DataReceived: a timer hands it the waiting bytes
                Timer receiveTimer = new Timer(components);
                // A Windows Forms timer registered in components, so its Tick runs on the UI
                // thread and it is disposed with the form. It passes null event args, which
                // Com_DataReceived never reads.
                receiveTimer.Interval = 1;
                receiveTimer.Tick += delegate { if (Com.IsOpen && Com.BytesToRead > 0) Com_DataReceived(Com, null); };
                receiveTimer.Start();
            }
            // SerialPort raises this event on a worker thread, which is why Addlog marshals to the
            // UI thread with Invoke.
            Com.DataReceived += new SerialDataReceivedEventHandler(Com_DataReceived);


            label_Settings.Text = "settings fixed to: 8;0;none;none";

            label_Settings.Text = "settings fixed to: 8/1/none/no Handshake";


            //Resize Columns to the Size of the Listview
            Log.Columns[0].Width = Log.Width - 22;

            // Applies the textBox_Send width for the initially checked synchron button; the port
            // is closed, so no buttons change.
            Communication_Changed(null, null);

            //Setup Clear Function
            Log.ContextMenu = new ContextMenu();
            // A single context-menu entry that empties the log.
            Log.ContextMenu.MenuItems.Add(new MenuItem("clear log"));
            Log.ContextMenu.MenuItems[0].Click += new EventHandler(ClearLog_Click);

        }


        #region data received
        /// <summary>
        /// In synchronous mode this only raises the flag that Send's wait loop polls, leaving the
        /// bytes in the driver buffer for Send to read. In asynchronous mode it takes every waiting
        /// byte at once and logs one line per byte. It runs on the port's worker thread or, through
        /// the fallback timer, on the UI thread.
        /// </summary>
        private void Com_DataReceived(object sender, SerialDataReceivedEventArgs e) {
            if (_SynchronCommunication) {
                //If synchronised flag that data was
                //received.
                DataReceived = true;
            } else {
                //If not synchronised then output data
                //to screen and log
                int l = Com.BytesToRead;
                // When no bytes are waiting the array is empty and nothing is logged.
                byte[] Buffer = new byte[l];
                Com.Read(Buffer, 0, l);
                // Bytes become one char per byte here and ComResponse.Bytes turns them back, so
                // values 0 to 255 survive the round trip.
                OutputResponse(new ComResponse(GetStringFromByteArray(Buffer)));
            }
        }

        #endregion

        #region send

        /// <summary>
        /// Fire-and-forget write used in asynchronous mode; any reply is picked up and logged by
        /// Com_DataReceived. The input buffer is discarded first so bytes left from an earlier
        /// exchange are not shown as the reply.
        /// </summary>
        private void Send(byte[] tosend) {
            //Clears the In Buffer of the Com
            Com.DiscardInBuffer();

            string hex = GetHexStringFormByteArray(tosend);
            // Logged before the write, so the log shows what was attempted even if Write throws.
            Addlog("send to port: " + hex, LogType.Info);

            Com.Write(tosend, 0, tosend.Length);

        }


        /// <summary>
        /// The same exchange with logging on; a null result means fewer bytes than expected
        /// arrived.
        /// </summary>
        private ComResponse Send(byte[] tosend, int ExpectedBytes) {
            return Send(tosend, ExpectedBytes, true);
        }

        /// <summary>
        /// Synchronous request and reply: discard stale input, write, then poll until ExpectedBytes
        /// characters are read or _SendTimeOut milliseconds pass with no new data. Starttime resets
        /// whenever the flag shows new data, so the timeout measures silence, not total time; with
        /// 25 ms, bytes arriving 20 ms apart never time out. Application.DoEvents keeps the window
        /// painting but also lets other clicks run inside this loop. With ExpectedBytes 0 the loop
        /// is skipped and an empty, non-null response returns right after the write.
        /// </summary>
        private ComResponse Send(byte[] tosend, int ExpectedBytes, bool Logging) {
            //Clears the In Buffer of the Com
            Com.DiscardInBuffer();

            //Converts the bytes to a hex string for the log
            string hex = GetHexStringFormByteArray(tosend);
            if (Logging) Addlog("send to port: " + hex, LogType.Info);

            //Writes an array of bytes to the Com Port
            Com.Write(tosend, 0, tosend.Length);

            //Records the Start Time of the Operation
            DateTime Starttime = DateTime.Now;
            //How long the Operation has taken
            TimeSpan Elapsed = DateTime.Now - Starttime;
            // Each received byte is stored as one char, so Length counts bytes.
            string result = "";

            //while still waiting & not timed out
            while (Elapsed.TotalMilliseconds < _SendTimeOut && result.Length < ExpectedBytes) {
                //doEvents makes the ui responsive while executing a blocking loop
                Application.DoEvents();
                //Updates Elapsed to be the time now minus starttime ( time elapsed)
                Elapsed = DateTime.Now - Starttime;

                //If data was received
                if (DataReceived) {

                    //Just got some data, reset Flag
                    DataReceived = false;
                    //initializes data receive time out
                    Starttime = DateTime.Now;

                    //While there are more than 0 bytes to be read && the result
                    //does not match the expected amount of bytes
                    while (Com.BytesToRead > 0 && !(result.Length == ExpectedBytes)) {
                        //Appends the received byte to the result String
                        result += (char)Com.ReadByte();
                    }
                }
            }

            //Validation of the result - Timed out?
            if (result.Length < ExpectedBytes) {
                // The partial reply is logged in <XX> hex, then null tells the caller the exchange
                // failed.
                if (Logging) Addlog("timeout: " + result.Length + " of " + ExpectedBytes + " bytes received:    " + getHexStringFromByteArray(new ComResponse(result).Bytes), LogType.Error);
                return null;
            }
            //not the expected amount of bytes received
            if (result.Length > ExpectedBytes) {
                if (Logging) Addlog("to much bytes received: " + result.Length + " instead of " + ExpectedBytes + " bytes received", LogType.Error);
                return null;
            }

            return new ComResponse(result);
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Can be called from the port's worker thread: off the UI thread it re-invokes itself
        /// there with Invoke, which waits until the UI thread has run it. New entries go to the top
        /// of the list, coloured by type; LogType.Send has no case and keeps the default colour.
        /// </summary>
        private void Addlog(string log, LogType logType) {

            if (this.InvokeRequired) {
                this.Invoke(new Addlog_Delegate(Addlog), new object[] { log, logType });
                return;
            }

            ListViewItem lvi = Log.Items.Insert(0, log);
            switch (logType) {
                case LogType.Received:
                    lvi.BackColor = Color.LightBlue;
                    break;
                case LogType.Warning:
                    lvi.BackColor = Color.LightYellow;
                    break;
                case LogType.OK:
                    lvi.BackColor = Color.LightGreen;
                    break;
                case LogType.Info:
                    lvi.BackColor = Color.LightGray;
                    break;
                case LogType.Error:
                    lvi.BackColor = Color.LightCoral;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Signature used to marshal Addlog onto the UI thread.
        /// </summary>
        private delegate void Addlog_Delegate(string log, LogType logType);

        /// <summary>
        /// Chooses the background colour of a log entry in Addlog.
        /// </summary>
        private enum LogType { Info, Warning, Error, OK, Send, Received };


        /// <summary>
        /// A null response, which Send returns on timeout, logs nothing here because Send has
        /// already logged the error.
        /// </summary>
        private void OutputResponse(ComResponse response) {
            if (response != null) {
                byte[] resultBytes = response.Bytes;

                for (int i = 0; i < resultBytes.Length; i++) {
                    byte result = resultBytes[i];
                    LogReceivedByte(result);
                }
            }
        }

        /// <summary>
        /// Shows each byte in decimal, padded hex and grouped binary; for 47 the line reads
        /// "received:47     &lt;2F&gt;     &lt;b 0010 1111&gt;".
        /// </summary>
        private void LogReceivedByte(byte b) {
            Addlog(
                "received:" +
                b + "     " +
                getHexStringFromByteArray(new byte[] { b }) +
                "     " +
                GetBinStringFromByte(b, 8, true)
                , LogType.Received);
        }

        /// <summary>
        /// Rebuilds the port list from the system and enables Connect and AutoConnect only when at
        /// least one port exists. Once comboBox_port_SelectedIndexChanged is attached, selecting
        /// index 0 fires it, which closes Com and copies the name into Com.PortName.
        /// </summary>
        private void UpdateComList() {

            comboBox_port.Items.Clear();
            //Get the names of all serial ports
            string[] asTemp = SerialPort.GetPortNames();
            //insert the port names into the combobox
            foreach (string comTemp in asTemp) {
                comboBox_port.Items.Add(comTemp);
            }
            button_Connect.Enabled = button_AutoConnect.Enabled = comboBox_port.Items.Count > 0;

            //if Combobox empty: no ports found
            if (comboBox_port.Items.Count == 0) {
                button_Connect.Enabled = button_AutoConnect.Enabled = false;
                Addlog("no com port found", LogType.Warning);
            } else {
                //Log: com port list refreshed
                Addlog("com port list refreshed", LogType.Info);
                //Activate first line by default of Combobox
                comboBox_port.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Unpadded form used for the register box and the log; for example {0x0A, 0xFF} becomes
        /// "&lt;0A&gt;&lt;FF&gt;".
        /// </summary>
        private string getHexStringFromByteArray(byte[] data) {
            StringBuilder hex = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                hex.Append("<" + Convert.ToString(b, 16).PadLeft(2, '0').ToUpper() + ">");
            return hex.ToString();
        }

        private byte[] HexStringToByteArray(string s) {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Pads to Length bits. With Group set, it inserts a space before every fourth bit counted
        /// from the right, wraps the result in angle brackets and inserts "b" after the first
        /// character. For 47 with Length 8: "00101111" gets spaces at positions 4 and 0, giving "
        /// 0010 1111", and the result is "&lt;b 0010 1111&gt;".
        /// </summary>
        private string GetBinStringFromByte(byte b, int Length, bool Group) {
            string bin = Convert.ToString(b, 2);
            while (bin.Length < Length) bin = "0" + bin;
            if (Group) {
                int l = bin.Length;
                int s = bin.Length;
                int g = 0;

                for (int i = 0; i < l; i++) {
                    g += 1;
                    s -= 1;
                    if (g == 4) {
                        g = 0;
                        bin = bin.Insert(s, " ");
                    }

                }
                if (bin.IndexOf(" ") > -1) bin = "<" + bin + ">";
            }
            return bin.Insert(1, "b");
        }

        /// <summary>
        /// Each value is padded to two digits, then to three characters, then upper-cased, so 0x0A
        /// yields "&lt;0A &gt;".
        /// </summary>
        private string GetHexStringFormByteArray(byte[] Bytes) {
            string hex = "";
            foreach (byte b in Bytes) {
                hex = hex + "<" + Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' ').ToUpper() + ">";
            }
            return hex;
        }

        private byte GetByteFromBin(string s) {
            int x = 0;
            foreach (char c in s) {
                if (c == '0') x = 2 * x;
                else if (c == '1') x = 2 * x + 1;
                else throw new FormatException();
            }
            return (byte)x;
        }

        /// <summary>
        /// Encode a char array from a byte array
        /// </summary>
        /// <param name="bArray">byte array</param>
        /// <returns>char array</returns>
        private string GetStringFromByteArray(byte[] bArray) {
            // Each byte becomes the char with the same code, 0 to 255, which is the form
            // ComResponse.Bytes reverses.
            string result = string.Empty;
            foreach (byte b in bArray) {
                result += (char)b;
            }
            return result;
        }



        #endregion

        #region user triggered commands

        /// <summary>
        /// The address is 0x41 plus twice the module number; module 1 gives 65 + 2 = 67, sent in
        /// the decimal form &lt;d67&gt;. In synchronous mode the single reply byte sets
        /// ioPorts_PCF8574, while in asynchronous mode any reply is only logged by
        /// Com_DataReceived.
        /// </summary>
        private void button_ReadPCF_Click(object sender, EventArgs e) {

            //determine pcf address
            int addr = 0x41 + 2 * Convert.ToInt32(comboBox_PCF8574Module.Text);

            byte[] tosend = GetTextResult("S<d" + addr + "><01>P").Bytes;

            if (_SynchronCommunication) {
                ComResponse response = Send(tosend, 1);
                if (response != null) {
                    ioPorts_PCF8574.Set(response.Bytes[0]);
                    Addlog("PCF8574 read sucessfully and values are updated in the GUI", LogType.OK);
                }
            } else {
                Send(tosend);
            }
        }

        /// <summary>
        /// Sends the two-character command and, in synchronous mode, shows the one reply byte on
        /// ioPorts_GPIO.
        /// </summary>
        private void button_ReadGPIO_Click(object sender, EventArgs e) {

            byte[] tosend = GetTextResult("IP").Bytes;

            if (_SynchronCommunication) {
                ComResponse response = Send(tosend, 1);
                if (response != null) {
                    ioPorts_GPIO.Set(response.Bytes[0]);
                    Addlog("GPIO-register read sucessfully and values updated in the GUI", LogType.OK);
                }
            } else {
                Send(tosend);
            }
        }

        /// <summary>
        /// Asks for the eleven registers 00 to 0A in one command. In synchronous mode it waits for
        /// exactly 11 bytes and shows them in hex in the register box.
        /// </summary>
        private void button_ReadRegisters_Click(object sender, EventArgs e) {

            byte[] tosend = GetTextResult("R<00><01><02><03><04><05><06><07><08><09><0A>P").Bytes;

            if (_SynchronCommunication) {
                ComResponse response = Send(tosend, 11);
                if (response != null) {
                    textBox_Registers.Text = getHexStringFromByteArray(response.Bytes);
                    Addlog("registers read sucessfully and updated in the text box", LogType.OK);
                }
            } else {
                Send(tosend);
            }
        }

        /// <summary>
        /// Sends whatever the user typed, after parsing by GetTextResult. Synchronous mode needs a
        /// count in textBox_expected, which its TextChanged handler limits to digits. Exceptions,
        /// such as a write to a closed port, go to the log rather than a dialog.
        /// </summary>
        private void button_Send_Click(object sender, EventArgs e) {
            try {
                byte[] tosend = GetTextResult(textBox_Send.Text).Bytes;

                if (_SynchronCommunication) {
                    if (textBox_expected.Text.Length == 0) {
                        MessageBox.Show("please enter a valide number of expected bytes first");
                        return;
                    }
                    // With a count of 0 the response is empty and nothing is logged as received.
                    OutputResponse(Send(tosend, Convert.ToInt32(textBox_expected.Text)));
                } else {
                    Send(tosend);
                }

            } catch (Exception ex) {
                Addlog(ex.Message, LogType.Error);
            }
        }

        /// <summary>
        /// Tries each port from the last listed to the first, and on each port every rate in
        /// BaudRateList from fastest to slowest. Each try reads the first two registers and waits
        /// for a 2-byte reply. The first reply wins: its bytes give the rate, the combos are set to
        /// match, and button_Connect_Click opens the port. Synchronous mode is forced because Send
        /// needs Com_DataReceived to leave the bytes unread.
        /// </summary>
        private void button_AutoConnect_Click(object sender, EventArgs e) {
            button_AutoConnect.Enabled = false;
            button_Connect.Enabled = false;
            comboBox_BaudRate.Enabled = false;
            Com.Close();
            // Checking this fires Communication_Changed; the port is closed at this point, so only
            // the send box width changes.
            radioButton_synchron.Checked = true;

            //Updates ths Com list
            string[] portslist = SerialPort.GetPortNames();
            // portslist is read separately from the combo, and index i is later used as the combo
            // index. The two match only when both enumerations return the ports in the same order.
            UpdateComList();

            //Creates the command that reads the baud rate registers
            byte[] tosend = GetTextResult("R<00><01>P").Bytes;
            ComResponse response = null;
            bool Connected = false;
            // Hold the replies for register 00 and register 01, in that order.
            byte fb = 0;
            byte sb = 0;

            //loop through all available port
            for (int i = (portslist.Length - 1); i >= 0; i--) {
                Com.PortName = portslist[i];

                //loop through all speeds
                for (int b = 0; b < BaudRateList.Length; b++) {
                    // Com.BaudRate is changed here only on a closed port.
                    if (Com.IsOpen) Com.Close();
                    Com.BaudRate = BaudRateList[b].BaudRate;

                    Addlog("try to connect \'" + portslist[i] + "\'at: " + Com.BaudRate, LogType.Info);
                    try {
                        Com.Open();
                    } catch (Exception ex) {
                        //port in use or not usable: try the next port
                        Addlog(ex.Message, LogType.Error);
                        // A port that cannot be opened is skipped together with all its remaining
                        // rates.
                        break;
                    }

                    //try syncronous transmition
                    response = Send(tosend, 2, false);
                    if (response != null && response.Bytes.Length == 2) {
                        Addlog("connection established on " + Com.PortName + " at " + Com.BaudRate + " baud", LogType.Info);
                        fb = response.Bytes[0];
                        sb = response.Bytes[1];
                        Addlog(getHexStringFromByteArray(response.Bytes) + "received for BGR0 and BGR1", LogType.Info);

                        Com.Close();
                        // Derives the rate from the two register values. With sb = 1 and fb = 112,
                        // 256 * 1 + 112 + 16 = 384, and 7372800 / 384 = 19200; integer division
                        // drops any remainder.
                        Com.BaudRate = 7372800 / (16 + (256 * sb + fb));
                        Connected = true;
                        // Both combo handlers fire here. The rate handler returns because the port
                        // is closed, and the port handler closes Com again and sets PortName from
                        // the selected entry.
                        comboBox_BaudRate.SelectedIndex = b;
                        comboBox_port.SelectedIndex = i;
                        break;
                    }
                    Com.Close();
                }
                // Stops scanning further ports after the first success.
                if (Connected) break;
            }

            if (!Connected) {
                Addlog("connection could not be established.", LogType.Error);
                button_AutoConnect.Enabled = true;
                button_Connect.Enabled = true;
            } else {

                Com.Close();
                // Tag 0 makes button_Connect_Click take its connect branch and open the port at
                // the derived rate.
                button_Connect.Tag = 0;
                button_Connect_Click(null, null);
                button_Connect.Enabled = true;

            }
        }

        /// <summary>
        /// Toggles the connection according to button_Connect.Tag. The Tag and button text change
        /// only after Open or Close returns, so when Open throws, for example on a port in use, the
        /// error is logged and the form stays disconnected.
        /// </summary>
        private void button_Connect_Click(object sender, EventArgs e) {

            // There is nothing to connect to when no port is listed.
            if (comboBox_port.Items.Count == 0) {
                //dont do anything
                return;
            }

            // Clears a flag left from earlier traffic so the first synchronous Send does not act
            // on it.
            DataReceived = false;
            try {

                //Changes UI depending on what connect or disconnect does
                switch ((int)button_Connect.Tag) {
                    #region disconnect

                    case 1:
                        // if connected >>> disconnect
                        Com.Close();
                        Addlog(Com.PortName + " disconnected", LogType.OK);

                        // Switch state flag and button text
                        button_Connect.Tag = 0;
                        button_Connect.Text = "connect";
                        //enable comboBox
                        comboBox_port.Enabled = true;

                        //disable command possibilities
                        button_ReadRegisters.Enabled = false;
                        button_ReadGPIO.Enabled = false;
                        button_ReadPCF.Enabled = false;
                        button_Send.Enabled = false;
                        radioButton_asynchron.Enabled = false;
                        radioButton_synchron.Enabled = false;
                        button_ReadRegisters.Enabled = false;
                        ioPorts_PCF8574.Enabled = false;
                        ioPorts_GPIO.Enabled = false;
                        comboBox_BaudRate.Enabled = false;
                        button_AutoConnect.Enabled = true;
                        button_refresh.Enabled = true;
                        break;

                    #endregion

                    #region connect

                    case 0:

                        // if disconnected >>> connect
                        Com.Open();
                        Addlog(Com.PortName + " connected", LogType.OK);

                        //Switch state flag and button text
                        button_Connect.Tag = 1;
                        button_Connect.Text = "disconnect";
                        //disable comboBox
                        comboBox_port.Enabled = false;

                        //enable command possibilities
                        button_ReadGPIO.Enabled = true;
                        button_ReadRegisters.Enabled = true;
                        button_ReadPCF.Enabled = true;
                        button_Send.Enabled = true;
                        radioButton_asynchron.Enabled = true;
                        radioButton_synchron.Enabled = true;
                        //registers can only be read if synchron communication is activ
                        button_ReadRegisters.Enabled = _SynchronCommunication;
                        ioPorts_PCF8574.Enabled = true;
                        ioPorts_GPIO.Enabled = true;
                        comboBox_BaudRate.Enabled = true;
                        button_AutoConnect.Enabled = false;
                        button_refresh.Enabled = false;
                        break;

                        #endregion
                }

            } catch (Exception ex) {
                Addlog(ex.Message, LogType.Error);
            }
        }

        /// <summary>
        /// Ignored while the port is open, since SerialPort rejects a PortName change on an open
        /// port; the button itself is disabled while connected.
        /// </summary>
        private void button_refresh_Click(object sender, EventArgs e) {
            if (Com.IsOpen)
                return;
            UpdateComList();

            //check if combobox is not empty
            if (comboBox_port.Items.Count > 0) {
                comboBox_port.SelectedIndex = 0;
                // Set directly because the constructor calls this method before
                // comboBox_port_SelectedIndexChanged is attached.
                Com.PortName = comboBox_port.Text;
            }
        }

        private void ClearLog_Click(object sender, EventArgs e) {
            Log.Items.Clear();
        }

        /// <summary>
        /// Runs for both radio buttons on each switch, one unchecking and one checking, and gives
        /// the same result both times. With the port open, the read buttons and I/O controls follow
        /// the mode because they need synchronous replies. The send box ends at x 579 in
        /// synchronous mode, before the expected-bytes field at x 585, and widens to 592 otherwise,
        /// when that count is unused.
        /// </summary>
        private void Communication_Changed(object sender, EventArgs e) {
            //when connected, the read buttons and io ports are only usable in synchron communication
            if (Com.IsOpen) {
                button_ReadRegisters.Enabled = _SynchronCommunication;
                button_ReadPCF.Enabled = _SynchronCommunication;
                button_ReadGPIO.Enabled = _SynchronCommunication;
                ioPorts_PCF8574.Enabled = _SynchronCommunication;
                ioPorts_GPIO.Enabled = _SynchronCommunication;
            }
            if (_SynchronCommunication) {
                textBox_Send.Width = 458;
            } else {
                textBox_Send.Width = 592;
            }
        }


        /// <summary>
        /// Drops every character outside '0'..'9', so "1a2" becomes "12". With MaxLength 4 this
        /// keeps the count parsed in button_Send_Click within 0 to 9999; an empty field is checked
        /// there first.
        /// </summary>
        private void textBox_expected_TextChanged(object sender, EventArgs e) {
            char[] charArr = textBox_expected.Text.ToCharArray();
            string s = "";
            for (int i = 0; i < charArr.Length; i++) {
                if (!((charArr[i] < '0') || (charArr[i] > '9')))
                    s += charArr[i];
            }
            textBox_expected.Text = s;
        }

        /// <summary>
        /// PortName can change only on a closed port, so the connection is closed first; the combo
        /// is disabled while connected.
        /// </summary>
        private void comboBox_port_SelectedIndexChanged(object sender, EventArgs e) {
            Com.Close();
            Com.PortName = comboBox_port.Text;
        }

        /// <summary>
        /// Releases the port when the window closes.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e) {
            Com.Close();
        }

        /// <summary>
        /// Changes the device rate and the port rate together. The rate command is written at the
        /// old rate, then the port is closed, switched to B.BaudRate and reopened. Synchronous mode
        /// is forced around the write so Com_DataReceived does not consume anything, and the
        /// earlier mode is restored afterwards.
        /// </summary>
        private void comboBox_BaudRate_SelectedIndexChanged(object sender, EventArgs e) {
            if (!Com.IsOpen) return;

            //send the command for the new baud rate, then reopen the port at that rate
            BaudRateClass B = BaudRateList[comboBox_BaudRate.SelectedIndex];

            byte[] tosend = GetTextResult(B.tosend).Bytes;
            bool s = _SynchronCommunication;
            // Checking this runs Communication_Changed, which enables the read buttons because the
            // port is open.
            radioButton_synchron.Checked = true;

            // With 0 expected bytes Send returns an empty non-null response right after writing,
            // so the switch always proceeds.
            ComResponse response = Send(tosend, 0);
            if (response != null) {
                Com.Close();
                Com.BaudRate = B.BaudRate;
            }
            if (!s) {
                radioButton_asynchron.Checked = true;
            }
            Com.Open();
        }

        /// <summary>
        /// Hands the web address to the shell, which opens it with its default handler.
        /// </summary>
        private void pictureBox_Logo_Click(object sender,    EventArgs e){
           Process.Start("http://www.vendor.example");
        }

        /// <summary>
        /// Shows the hand cursor while over the clickable logo; the MouseLeave handler restores the
        /// default.
        /// </summary>
        private void pictureBox_Logo_MouseHover(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
        }

        private void pictureBox_Logo_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Live preview while typing: only when the text has a problem is the parsed result shown,
        /// with non-printable bytes as &lt;decimal&gt;, beside the warning icon.
        /// </summary>
        private void textBox_Send_TextChanged(object sender, EventArgs e) {
            TextResult Res = GetTextResult(textBox_Send.Text);
            if (Res.Warning) {
                textBox_Converted.Text = Res.TextBoxString;
            } else {
                textBox_Converted.Text = "";
            }

            pictureBox_Warning.Visible = Res.Warning;

        }

        /// <summary>
        /// Turns the send-box notation into bytes. Characters outside brackets are copied
        /// unchanged, and a &lt;...&gt; group becomes one byte, each limited to 0..255. A group is
        /// read as hex by default or with an x or h prefix (two digits at most), as binary with a
        /// lower-case b, or as decimal with d. So &lt;F8&gt;, &lt;b11111000&gt; and &lt;d248&gt;
        /// all give 248, while &lt;B0&gt; is hex 176. A failed group, such as &lt;zz&gt;, is copied
        /// literally and sets Warning. The default text W&lt;00&gt;&lt;70&gt;&lt;01&gt;&lt;01&gt;P
        /// gives six bytes.
        /// </summary>
        private TextResult GetTextResult(string TextToConvert){
            char[] charArr = TextToConvert.ToCharArray();
            string s = "";
            string NotString = "";
            string tmp = "";
            bool NotValide = false;
            bool hasWarning = false;
            Mode mode = Mode.Text;

            int result = -1;

            bool showWarning = false;
            for (int i = 0; i < TextToConvert.Length; i++) {

                // NotString collects the raw characters since the last copied character or closed
                // group, so a failed group can be copied back literally.
                NotString += charArr[i];

                switch (charArr[i]) {
                    case '<':
                        // A second '<' before a '>' abandons the open group: a single '<' is
                        // copied, the collected characters are dropped and a new group starts.
                        if (mode == Mode.Hex) {
                            NotValide = true;
                            s += "<";
                            NotString = "";
                        }
                        tmp = "";
                        mode = Mode.Hex;
                        break;
                    case '>':
                        if (mode == Mode.Hex) {

                            if (tmp.Length == 0) {
                                NotValide = true;
                                s += "<>";

                            } else {
                                // Both flags are cleared for each non-empty group; a failed group
                                // then sets showWarning through NotValide at the end of this
                                // iteration.
                                NotValide = false;
                                hasWarning = false;
                                //prefixes are lower case: <B0> is hex, <b0> binary
                                switch (tmp.Substring(0, 1)) {
                                    #region hex
                                    case "x":
                                    case "h":
                                    default:
                                        // ToLower also strips an upper-case X or H, which reach
                                        // this branch through default.
                                        if (tmp.ToLower().StartsWith("x") || tmp.ToLower().StartsWith("h")) {
                                            tmp = tmp.Substring(1);
                                        }
                                        // More than two hex digits cannot fit one byte, so <123>
                                        // is rejected rather than truncated.
                                        if (tmp.Length > 2) {
                                            NotValide = true;
                                        } else {
                                            try {
                                                result = Convert.ToInt32(tmp, 16);
                                                s += (char)result;
                                            } catch {
                                                NotValide = true;
                                            }
                                        }
                                        break;
                                    #endregion

                                    #region binary
                                    case "b":
                                        tmp = tmp.Substring(1);
                                        try {
                                            // Convert.ToInt32 accepts up to 32 binary digits, so
                                            // the range check rejects values over 255 as well as
                                            // the negative value that 32 ones produce.
                                            result = Convert.ToInt32(tmp, 2);
                                            if (result > 255 || result < 0) {
                                                NotValide = true;
                                            } else {
                                                s += (char)result;
                                            }
                                        } catch {
                                            NotValide = true;
                                        }
                                        break;
                                    #endregion

                                    #region decimal
                                    case "d":
                                        tmp = tmp.Substring(1);
                                        try {
                                            // A leading minus sign parses but fails the range
                                            // check.
                                            result = Convert.ToInt32(tmp);
                                            if (result > 255 || result < 0) {
                                                NotValide = true;
                                            } else {
                                                s += (char)result;
                                            }
                                        } catch {
                                            NotValide = true;
                                        }
                                        break;
                                    #endregion
                                }
                                if (result > 255 || result < 0) {
                                    NotValide = true;
                                }
                            }
                            if (NotValide) {
                                s += NotString;
                            }

                            NotString = "";
                        } else {
                            // A '>' outside a group is ordinary text.
                            s += charArr[i];
                            NotString = "";
                        }
                        mode = Mode.Text;
                        break;
                    case '=':
                    default:

                        if (mode == Mode.Text) {
                            s += charArr[i];
                            NotString = "";
                        } else {
                            // Any character inside a group marks a pending warning, which is
                            // cleared when a '>' closes a non-empty group.
                            hasWarning = true;
                            tmp += charArr[i];
                        }
                        break;

                }
                // Once any group fails, the warning stays on for the whole text.
                if (NotValide) showWarning = true;

            }

            // An unclosed group at the end, such as <0A, is copied literally.
            if (mode == Mode.Hex) {
                s += NotString;
            }
            if (hasWarning) showWarning = true;

            // Code page 28591 (ISO-8859-1) maps chars 0..255 to the byte of the same value, so
            // parsed values come out unchanged. Characters above 255 typed as text cannot be
            // represented and are replaced by the encoder's fallback.
            byte[] bytes = System.Text.Encoding.GetEncoding(28591).GetBytes(s);

            TextResult f = new TextResult();
            f.Warning = showWarning;
            f.String = s;
            f.Bytes = bytes;


            return f;
        }
        /// <summary>
        /// The result of GetTextResult: the parsed string with one char per byte, its bytes, and
        /// whether anything was invalid or left open.
        /// </summary>
        private class TextResult {
            public string String;
            public byte[] Bytes;

            /// <summary>
            /// Display form of String: printable ASCII 32..126 stays as is and anything else
            /// appears as its byte value in decimal, so W&lt;00&gt;&lt;70&gt; shows as W&lt;0&gt;p.
            /// </summary>
            public string TextBoxString {
                get {
                    string tmp = "";
                    if (String == null || String.Length == 0) return tmp;
                    for (int i = 0; i < String.Length; i++) {                        
                        char c = String[i];

                        if (c >= 32 && c <= 126) {
                            tmp += c;
                        } else {
                            byte[] k = System.Text.Encoding.GetEncoding(28591).GetBytes("" + c);
                            tmp += "<" + k[0] + ">";
                        }
                    }
                    return tmp;
                }
            }
            public bool Warning = false;
        }
        #endregion

        #region ComResponse Class

        /// <summary>
        /// Class For Storing results from the COM Port
        /// </summary>
        private class ComResponse {
            /// <summary>
            /// The reply held as a string with one char per received byte, as built by Send and
            /// GetStringFromByteArray.
            /// </summary>
            private string _String;
            public ComResponse(string Response) {
                _String = Response;
            }

            public string String {
                get {
                    return _String;
                }
            }

            /// <summary>
            /// Recovers the bytes by encoding as UTF-16 little-endian, two bytes per char with the
            /// low byte first, and keeping every even-indexed byte. For "A" followed by char 255
            /// the encoding is 41 00 FF 00 and the result is {0x41, 0xFF}. This matches the
            /// received values because each char here is below 256; an empty string gives an empty
            /// array.
            /// </summary>
            public byte[] Bytes {
                get {
                    if (_String == null) return null;

                    UnicodeEncoding encoding = new UnicodeEncoding();
                    byte[] Bytes = encoding.GetBytes(_String);

                    ArrayList tmpBytes = new ArrayList();
                    bool b = true;
                    for (int i = 0; i < Bytes.Length; ++i) {
                        if (b) {
                            tmpBytes.Add(Bytes[i]);
                        }
                        b = !b;
                    }

                    byte[] Result = new byte[tmpBytes.Count];
                    for (int i = 0; i < tmpBytes.Count; i++) { Result[i] = (byte)tmpBytes[i]; }

                    return Result;
                }
            }
            /// <summary>
            /// The raw chars, each equal to one received byte value.
            /// </summary>
            public char[] Char {
                get {
                    if (_String == null) return null;
                    return _String.ToCharArray();
                }
            }
        }

        #endregion
    }
}
