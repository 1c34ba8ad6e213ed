using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LC_Meter.Tests
{
    /// <summary>
    /// Runs the port jobs on a real pseudo-terminal pair made by socat: the program's end is linked
    /// where Mono lists serial ports, the test holds the device's end. Mono opens a pty only with
    /// the modem-line library (stubs/modemlines.c) in LD_PRELOAD, as .ci/run sets it.
    /// </summary>
    public class SerialTests : FormDriver
    {
        private const string ProgramEnd = "/dev/ttyUSB90";
        private const string DeviceEnd = "/tmp/lcmeter-test-device";

        private readonly Process socat;
        private readonly SerialPort device = new SerialPort(DeviceEnd) { ReadTimeout = 5000 };

        public SerialTests()
        {
            // A run cut short leaves its links behind, and Mono's File.Exists is true for a dangling link.
            File.Delete(ProgramEnd);
            File.Delete(DeviceEnd);
            socat = Process.Start("socat", "PTY,raw,echo=0,link=" + ProgramEnd + " PTY,raw,echo=0,link=" + DeviceEnd);
            for (int wait = 0; !(File.Exists(ProgramEnd) && File.Exists(DeviceEnd)); wait++)
            {
                Assert.True(wait < 100, "socat made no pseudo-terminal pair");
                Thread.Sleep(50);
            }
            device.Open();
        }

        public override void Dispose()
        {
            base.Dispose();
            device.Close();
            socat.Kill();
            socat.WaitForExit();
            File.Delete(ProgramEnd);
            File.Delete(DeviceEnd);
        }

        private SerialPort Port
        {
            get { return Get<SerialPort>("serialPort"); }
        }

        /// <summary>Raises DataReceived as the driver does, with arguments that only it can make.</summary>
        private void RaiseDataReceived()
        {
            Raise("serialPort_DataReceived", Port, (EventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null));
        }

        /// <summary>Chooses the pty in the COM Port list as a user does, which sets the defaults.</summary>
        private void ChooseThePort()
        {
            Raise("cBport_DropDown");
            Get<ComboBox>("cBport").SelectedItem = ProgramEnd;
            Raise("cBport_SelectionChangeCommitted");
        }

        [Fact]
        public void ChoosingAListedPortSetsTheDefaultsAndShowsOpen()
        {
            Raise("cBport_DropDown");
            Assert.Contains(ProgramEnd, (string[])Get<ComboBox>("cBport").DataSource);

            ChooseThePort();
            Assert.Equal("19200", Get<ComboBox>("cBbaudrate").Text);
            Assert.Equal("None", Get<ComboBox>("cBparity").Text);
            Assert.Equal("8", Get<ComboBox>("cBdatabits").Text);
            Assert.Equal("1", Get<ComboBox>("cBstopbits").Text);
            Assert.Equal("None", Get<ComboBox>("cBhandshake").Text);
            Assert.True(Get<Button>("btnConnect").Visible);
        }

        [Fact]
        public void OpenSendsResetAndSecondClickClosesAndHidesMeasuring()
        {
            ChooseThePort();
            Raise("bTconnect_Click");
            Assert.True(Port.IsOpen);
            Assert.Equal(19200, Port.BaudRate);
            Assert.Equal("rst!\r", device.ReadLine());

            Feed("Measuring Capacitance >>>>", "C= 945.32 [nF]");
            Raise("bTconnect_Click");
            Assert.False(Port.IsOpen);
            Assert.Equal("Open Port", Get<Button>("btnConnect").Text);
            Assert.False(Get<Label>("lMeasured").Visible);
            Assert.False(Get<Label>("lAutoranging").Visible);
            Assert.True(Get<PictureBox>("pBnoConnection").Visible);

            // An event that the driver raised as the port closed finds it closed.
            RaiseDataReceived();
        }

        [Fact]
        public void OpenReportsAPortThatCannotBeOpened()
        {
            ChooseThePort();
            Get<ComboBox>("cBport").Text = "/dev/ttyUSB-missing";
            Assert.StartsWith("Error opening/writing to serial port :: ", Answer(DialogResult.OK, "bTconnect_Click"));
            Assert.False(Port.IsOpen);
        }

        [Fact]
        public void OpenTakesStopbitsOnePointFiveAndXonXoff()
        {
            ChooseThePort();
            Get<ComboBox>("cBstopbits").SelectedItem = "1.5";
            Get<ComboBox>("cBhandshake").SelectedItem = "XON/XOFF";
            Assert.Null(Answer(DialogResult.OK, "bTconnect_Click"));
            Assert.Equal(StopBits.OnePointFive, Port.StopBits);
            Assert.Equal(Handshake.XOnXOff, Port.Handshake);
            Assert.Equal("rst!\r", device.ReadLine());
        }

        [Fact]
        public void DeviceLineLandsInTheRxBoxAndIsActedOn()
        {
            ChooseThePort();
            Raise("bTconnect_Click");
            device.Write("LC-Meter.ioConnected.OK\r\n");
            for (int wait = 0; Port.BytesToRead < 25; wait++)
            {
                Assert.True(wait < 100, "the line did not reach the program's end");
                Thread.Sleep(50);
            }

            // The driver raises the event on a thread of its own; the box is written on the form's.
            RichTextBox rx = Get<RichTextBox>("rTBrx");
            Thread formThread = Thread.CurrentThread;
            int offThread = 0;
            rx.TextChanged += (s, e) => offThread += Thread.CurrentThread == formThread ? 0 : 1;
            Thread driver = new Thread(RaiseDataReceived);
            driver.Start();
            Assert.True(driver.Join(5000), "the event did not return");
            Pump(100);
            Assert.Equal(new[] { "LC-Meter.ioConnected.OK", "" }, rx.Lines);
            Assert.Equal(0, offThread);
            Assert.False(Get<PictureBox>("pBnoConnection").Visible);
        }

        [Fact]
        public void ClosingTheWindowClosesThePort()
        {
            ChooseThePort();
            Raise("bTconnect_Click");
            form.Close();
            Assert.False(Port.IsOpen);
        }
    }
}
