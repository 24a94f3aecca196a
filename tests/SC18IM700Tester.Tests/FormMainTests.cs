/*
 * Exercises FormMain end to end by setting its controls, clicking its buttons and reading back its
 * log, text boxes and LED pictures, with every control looked up by name. Most tests launch a
 * python3 script, named by SC18IM700_STANDIN, which must create /dev/ttyUSB0 before the form is
 * built so the form's port list can include it. Tests that pass null get no device and therefore
 * no port. xUnit builds a new instance for each test, and Dispose closes that test's form, stops
 * its process and deletes the port files. Parallel runs are disabled because all tests use the
 * same port path.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SC18IM700Tester.Tests
{
    // Drives FormMain through its controls, against the SC18IM700 stand-in on /dev/ttyUSB0,
    // which only exists inside stubs/run (README's test command).
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// Path the script must create; Port + "1" is a second file that Dispose also deletes.
        /// </summary>
        const string Port = "/dev/ttyUSB0";
        /// <summary>
        /// ARGB values compared with pixel (8,8) of each LED image: Off stands for a 0 bit and On
        /// for a 1 bit, as LedsOf maps them.
        /// </summary>
        static readonly int Off = Color.FromArgb(255, 255, 0).ToArgb();
        static readonly int On = Color.FromArgb(0, 192, 0).ToArgb();

        /// <summary>
        /// Null when a test never calls StartDevice; Dispose then skips StopDevice.
        /// </summary>
        Process device;
        FormMain form;

        void StartDevice(string arguments)
        {
            // Without this variable the test fails here instead of waiting on a port that will
            // never appear.
            string standIn = Environment.GetEnvironmentVariable("SC18IM700_STANDIN");
            Assert.True(standIn != null, "run the tests through stubs/run");
            // Removes any leftover port file, so the wait below succeeds only once the new process
            // has created one.
            File.Delete(Port);
            device = Process.Start(new ProcessStartInfo("python3", standIn + " " + arguments) { UseShellExecute = false });
            // Polls up to 100 times at 50 ms, about five seconds.
            for (int i = 0; i < 100 && !File.Exists(Port); i++) Thread.Sleep(50);
            Assert.True(File.Exists(Port), "the stand-in did not start");
        }

        void StopDevice()
        {
            // Waiting for exit makes sure the process is gone before the file is deleted and a
            // later StartDevice recreates it.
            device.Kill();
            device.WaitForExit();
            File.Delete(Port);
        }

        /// <summary>
        /// The default empty string starts the device with no arguments, while null builds the form
        /// without a device.
        /// </summary>
        void Start(string deviceArguments = "")
        {
            if (deviceArguments != null) StartDevice(deviceArguments);
            form = new FormMain();
            form.Show();
            // Pumps pending window messages so the shown form has settled before its controls are
            // changed.
            Application.DoEvents();
            Find<ComboBox>("comboBox_Timeout").Text = "500";
        }

        public void Dispose()
        {
            if (form != null) form.Close();
            if (device != null) StopDevice();
            File.Delete(Port + "1");
        }

        T Find<T>(string name, Control parent = null) where T : Control
        {
            // Searches the whole control tree under parent, or under the form when parent is null.
            // Single throws unless exactly one control has the name, and the cast throws if that
            // control is not a T.
            return (T)(parent ?? form).Controls.Find(name, true).Single();
        }

        void Click(string name)
        {
            // PerformClick runs the Click handler synchronously, so the asserts that follow
            // already see its effects.
            Find<Button>(name).PerformClick();
        }

        string[] Log()
        {
            // Reversed so that Last() is the entry the tests treat as the newest.
            return Find<ListView>("Log").Items.Cast<ListViewItem>().Select(i => i.Text).Reverse().ToArray();
        }

        void WaitForLog(Func<string[], bool> done)
        {
            // Gives up after 200 rounds of 10 ms without failing and leaves the check to the
            // assert that follows. Pumping messages lets the form log answers that arrive after
            // Send has returned.
            for (int i = 0; i < 200 && !done(Log()); i++) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        int[] Leds(string ioPorts)
        {
            IOPorts io = Find<IOPorts>(ioPorts);
            // Samples the eight LED pictures inside the named IOPorts control, starting with bit
            // 0.
            return Enumerable.Range(0, 8).Select(i => ((Bitmap)Find<PictureBox>("pictureBox_LED_Bit" + i, io).Image).GetPixel(8, 8).ToArgb()).ToArray();
        }

        static int[] LedsOf(byte value)
        {
            // Bit i of value picks On or Off for LED i. For example, 0xA5 is 1010 0101, so LEDs 0,
            // 2, 5 and 7 are On.
            return Enumerable.Range(0, 8).Select(i => (value >> i & 1) == 1 ? On : Off).ToArray();
        }

        [Fact]
        public void StartOpensTheWindowWithPortListRateAndLedsOff()
        {
            Start();
            Assert.True(form.Visible);
            Assert.Contains("com port list refreshed", Log());
            Assert.Equal("9600", Find<ComboBox>("comboBox_BaudRate").Text);
            Assert.Equal(LedsOf(0), Leds("ioPorts_GPIO"));
            Assert.Equal(LedsOf(0), Leds("ioPorts_PCF8574"));
        }

        [Fact]
        public void SendTextSyntaxCheckWarnsOnInvalidEscapesOnly()
        {
            Start(null);
            TextBox send = Find<TextBox>("textBox_Send");
            // Each valid entry is 248 written as bare hex, x-hex, h-hex, decimal and binary. With
            // valid text the warning stays hidden and the converted box stays empty.
            foreach (string valid in new[] { "<F8>", "<xF8>", "<hF8>", "<d248>", "<b11111000>" }) {
                send.Text = "O" + valid + "P";
                Assert.False(Find<PictureBox>("pictureBox_Warning").Visible, valid);
                Assert.Equal("", Find<TextBox>("textBox_Converted").Text);
            }
            // The invalid cases are a non-hex digit, a decimal above 255, empty brackets, an
            // unclosed bracket and three hex digits.
            foreach (string invalid in new[] { "<0G>", "<d300>", "<>", "<F8", "<F80>" }) {
                send.Text = "O<F8>" + invalid + "P";
                Assert.True(Find<PictureBox>("pictureBox_Warning").Visible, invalid);
                // The converted text shows the valid <F8> rewritten as <248> and the bad escape
                // left as it was typed.
                Assert.StartsWith("O<248>" + invalid, Find<TextBox>("textBox_Converted").Text);
            }
        }

        [Fact]
        public void ExpectedBytesKeepsOnlyDigits()
        {
            Start(null);
            TextBox expected = Find<TextBox>("textBox_expected");
            expected.Text = "1a2";
            Assert.Equal("12", expected.Text);
        }

        [Fact]
        public void SwitchingCommunicationResizesTheSendBox()
        {
            Start(null);
            Find<RadioButton>("radioButton_asynchron").Checked = true;
            Assert.Equal(592, Find<TextBox>("textBox_Send").Width);
            Find<RadioButton>("radioButton_synchron").Checked = true;
            Assert.Equal(458, Find<TextBox>("textBox_Send").Width);
        }

        [Fact]
        public void ClearLogEmptiesTheLog()
        {
            Start(null);
            Assert.NotEmpty(Log());
            // Clicks the context-menu item found by its text, without opening the menu.
            Find<ListView>("Log").ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "clear log").PerformClick();
            Assert.Empty(Log());
        }

        [Fact]
        public void LogoShowsTheHandCursorOnHover()
        {
            Start(null);
            // Moves the real screen cursor over the logo, then pumps messages until the form shows
            // the hand cursor.
            Cursor.Position = Find<PictureBox>("pictureBox_Logo").PointToScreen(new Point(20, 20));
            for (int i = 0; i < 200 && form.Cursor != Cursors.Hand; i++) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.Equal(Cursors.Hand, form.Cursor);
        }

        [Fact]
        public void RefreshListsAndSelectsTheDevicePort()
        {
            Start(null);
            // With no device present the form's first port refresh finds nothing, so neither
            // connect button is enabled.
            Assert.Equal("no com port found", Log().Last());
            Assert.False(Find<Button>("button_Connect").Enabled);
            Assert.False(Find<Button>("button_AutoConnect").Enabled);
            // The device starts only after the form exists, so just the refresh button can add its
            // port to the list.
            StartDevice("");
            Click("button_refresh");
            Assert.Equal(new object[] { Port }, Find<ComboBox>("comboBox_port").Items.Cast<object>());
            Assert.Equal(Port, Find<ComboBox>("comboBox_port").Text);
            Assert.Equal("com port list refreshed", Log().Last());
            Assert.True(Find<Button>("button_Connect").Enabled);
        }

        [Fact]
        public void ConnectThenDisconnect()
        {
            Start();
            Click("button_Connect");
            Assert.Equal(Port + " connected", Log().Last());
            Assert.Equal("disconnect", Find<Button>("button_Connect").Text);
            Assert.True(Find<Button>("button_ReadRegisters").Enabled && Find<Button>("button_Send").Enabled);
            Click("button_Connect");
            Assert.Equal(Port + " disconnected", Log().Last());
            Assert.Equal("connect", Find<Button>("button_Connect").Text);
            Assert.False(Find<Button>("button_ReadRegisters").Enabled || Find<Button>("button_Send").Enabled);
        }

        [Fact]
        public void ReadRegistersShowsTheDevicesRegisters()
        {
            // The --gpio byte 3C appears as the fifth byte of the register dump.
            Start("--gpio 3C");
            Click("button_Connect");
            Click("button_ReadRegisters");
            Assert.Equal("<F0><02><55><55><3C><00><26><13><00><66><F0>", Find<TextBox>("textBox_Registers").Text);
        }

        [Fact]
        public void ReadGpioShowsTheGpioByte()
        {
            Start("--gpio A5");
            Click("button_Connect");
            Click("button_ReadGPIO");
            Assert.Equal("<A5>", Find<TextBox>("textBox_Value", Find<IOPorts>("ioPorts_GPIO")).Text);
            Assert.Equal(LedsOf(0xA5), Leds("ioPorts_GPIO"));
        }

        [Fact]
        public void ReadPcf8574ShowsTheModulesByteAndKeepsItWhenAModuleDoesNotAnswer()
        {
            // Only two modules are given bytes. Index 4 gets no answer, so the read times out and
            // the display keeps the earlier C3.
            Start("--pcf 3=C3 --pcf 5=0F");
            Click("button_Connect");
            Find<ComboBox>("comboBox_PCF8574Module").SelectedIndex = 3;
            Click("button_ReadPCF");
            Assert.Equal("<C3>", Find<TextBox>("textBox_Value", Find<IOPorts>("ioPorts_PCF8574")).Text);
            Assert.Equal(LedsOf(0xC3), Leds("ioPorts_PCF8574"));
            Find<ComboBox>("comboBox_PCF8574Module").SelectedIndex = 4;
            Click("button_ReadPCF");
            Assert.StartsWith("timeout: 0 of 1 bytes", Log().Last());
            Assert.Equal("<C3>", Find<TextBox>("textBox_Value", Find<IOPorts>("ioPorts_PCF8574")).Text);
        }

        [Fact]
        public void SendSynchronLogsEachExpectedByteOrATimeout()
        {
            Start();
            Click("button_Connect");
            // the device keeps F8 only if it arrives as one byte
            Find<TextBox>("textBox_Send").Text = "W<09><xF8>PR<09><d0>P";
            // Expects two answer bytes, and each one is logged in decimal, in hex and in grouped
            // binary.
            Find<TextBox>("textBox_expected").Text = "2";
            Click("button_Send");
            Assert.Equal(new[] { "received:248     <F8>     <b 1111 1000>", "received:240     <F0>     <b 1111 0000>" }, Log().Skip(Log().Length - 2));
            // The expected count is still 2, but only one byte comes back, so the log reports a
            // timeout together with the partial data.
            Find<TextBox>("textBox_Send").Text = "IP";
            Click("button_Send");
            Assert.Equal("timeout: 1 of 2 bytes received:    <00>", Log().Last());
        }

        [Fact]
        public void SendAsynchronLogsTheAnswerAsItComes()
        {
            Start();
            Click("button_Connect");
            Find<RadioButton>("radioButton_asynchron").Checked = true;
            Find<TextBox>("textBox_Send").Text = "R<00><01>P";
            Click("button_Send");
            // An asynchronous send logs the sent bytes immediately and returns before any answer,
            // which is why the test waits for two received entries.
            Assert.Equal("send to port: <52 ><00 ><01 ><50 >", Log().Last());
            WaitForLog(log => log.Count(l => l.StartsWith("received:")) == 2);
            Assert.Equal(new[] { "received:240     <F0>     <b 1111 0000>", "received:2     <02>     <b 0000 0010>" }, Log().Skip(Log().Length - 2));
        }

        [Fact]
        public void ChangingTheBaudRateWhileConnectedSwitchesDeviceAndPort()
        {
            Start();
            Click("button_Connect");
            // Picking a rate while connected must move both the device and the port to that rate,
            // or the register read that follows would fail.
            Find<ComboBox>("comboBox_BaudRate").SelectedIndex = 5;
            Click("button_ReadRegisters");
            Assert.StartsWith("<70><01>", Find<TextBox>("textBox_Registers").Text);
            // <B0> is hex, not binary 0
            Find<ComboBox>("comboBox_BaudRate").SelectedIndex = 4;
            Click("button_ReadRegisters");
            Assert.StartsWith("<B0><00>", Find<TextBox>("textBox_Registers").Text);
        }

        [Fact]
        public void AutoConnectFindsTheDevicesRateOrSaysItFailed()
        {
            Start("--brg B0,00");
            Click("button_AutoConnect");
            Assert.Equal("38400", Find<ComboBox>("comboBox_BaudRate").Text);
            Assert.Equal(Port, Find<ComboBox>("comboBox_port").Text);
            Assert.Equal("disconnect", Find<Button>("button_Connect").Text);
            Click("button_ReadGPIO");
            Assert.Contains("GPIO-register read sucessfully", Log().Last());
            // Clears the first setup so the second half starts a fresh form and device with other
            // rate bytes.
            form.Close();
            StopDevice();

            Start("--brg 00,01");
            // a listed port that cannot be opened, as one in use by another program
            File.WriteAllText(Port + "1", "");
            // With these rate bytes and an extra port that cannot be opened, the attempt is
            // expected to fail.
            Click("button_AutoConnect");
            Assert.Equal("connection could not be established.", Log().Last());
            // After a failed attempt both connect buttons are usable again.
            Assert.True(Find<Button>("button_AutoConnect").Enabled && Find<Button>("button_Connect").Enabled);
        }
    }
}
