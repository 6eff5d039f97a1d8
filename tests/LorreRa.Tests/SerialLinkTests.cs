/*
 * Talks to the shared Device fixture over the serial port to check the link. Connecting shows the
 * versions and serial number, and closing resets the button and mode box. Single set and get
 * works, and the config-all get, copy and set sequence runs on timerConfigAll. The tests also
 * cover stopping when answers are missing, frame building and checking, dropping a frame with a
 * bad CRC, losing the line, and connecting with no port chosen. Replies arrive asynchronously, so
 * results are awaited with App.WaitFor or App.Pump rather than read right after a click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace LorreRa.Tests
{
    public class SerialLinkTests : IClassFixture<Device>
    {
        readonly Device device;
        public SerialLinkTests(Device device) { this.device = device; }

        [Fact]
        public void ConnectReachesConfigurationModeAndShowsVersionsAndSerialNumber()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Connect(device.Port);
                    // The hardware and software versions arrive during Connect. The serial number
                    // comes later and has to be waited for.
                    Assert.Equal("3", app.Get<TextBox>("textBoxHwVersionShowVersion").Text);
                    Assert.Equal("1.2", app.Get<TextBox>("textBoxSwVersionShowVersion").Text);
                    App.WaitFor(() => app.Num("numericUpDownSerialNumberShow").Value == 4711, "serial number");
                    Assert.True(app.Get<CheckBox>("checkBoxConfigModeShowConnected").Checked);
                    Assert.Equal(app.Get<string>("TextButtonConnectCom0Close"), app.Get<Button>("buttonConnectCom0").Text);

                    app.Click("buttonConnectCom0");
                    // Closing writes an event text that names the port.
                    Assert.Contains(device.Port, app.EventText);
                    Assert.Equal(app.Get<string>("TextButtonConnectCom0Connect"), app.Get<Button>("buttonConnectCom0").Text);
                    Assert.False(app.Get<CheckBox>("checkBoxConfigModeConnected").Checked);
                }
            });
        }

        [Fact]
        public void SetThenGetOnTheExpertTab()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Connect(device.Port);
                    app.Menu("einschaltenToolStripMenuItem");
                    app.Num("numericUpDownTouchThresholdSet").Value = 77;
                    app.Click("buttonTouchThresholdSet");
                    app.Click("buttonTouchThresholdGet");
                    App.WaitFor(() => app.Num("numericUpDownTouchThresholdGet").Value == 77, "TouchThreshold 77");
                    app.Num("numericUpDownTouchThresholdSet").Value = 40;
                    // The threshold goes back to 40 because the fixture keeps its value for the
                    // other tests of this class, and the config-all test expects 40.
                    app.Click("buttonTouchThresholdSet");
                }
            });
        }

        [Fact]
        public void ConfigAllGetFillsEveryGetFieldAndCopyCopies()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Connect(device.Port);
                    app.Menu("einschaltenToolStripMenuItem");
                    // Wiederholzeit 10 und interne Sperre (Bit 7) muessen Copy und Set ueberstehen
                    app.Call("Senden", 'S', (byte)0x05, (ushort)0x010A);
                    app.Call("Senden", 'S', (byte)0x09, (ushort)0x81);
                    app.Click("buttonConfigAllGet");
                    App.WaitFor(() => !app.Get<Timer>("timerConfigAll").Enabled, "config all", 20000);
                    // Werkswerte des Stand-ins
                    Assert.Equal(40, app.Num("numericUpDownTouchThresholdGet").Value);
                    Assert.Equal(200, app.Num("numericUpDownStartupTimeGet").Value);
                    Assert.Equal(1, app.Num("numericUpDownOutputSetupStateGet").Value);
                    Assert.Equal(100, app.Num("numericUpDownLedVoltageTenthLowHighHighGet").Value);
                    Assert.Equal(191, app.Num("numericUpDownLedPwmOffOnOnGet").Value);
                    Assert.Equal(4711, app.Num("numericUpDownSerialNumberGet").Value);
                    Assert.Equal(2, app.Num("numericUpDownSwRevisionGet").Value);
                    Assert.Equal(1, app.Num("numericUpDownResetSourceGet").Value);

                    // Copy fills each Set field from its Get field, so the values written just
                    // before must appear on the Set side.
                    app.Click("buttonConfigAllCopy");
                    Assert.Equal(200, app.Num("numericUpDownStartupTimeSet").Value);
                    Assert.Equal(191, app.Num("numericUpDownLedPwmOffOnOnSet").Value);
                    Assert.Equal(0x81, app.Num("numericUpDownLedInputSetupSet").Value);
                    Assert.Equal(10, app.Num("numericUpDownOutputSetupRepeatSet").Value);

                    app.Num("numericUpDownUserDataSet").Value = 321;
                    // Set all writes every Set field, including the user data changed to 321.
                    // Reading user data back afterwards proves the write reached the device.
                    app.Click("buttonConfigAllSet");
                    App.WaitFor(() => !app.Get<Timer>("timerConfigAll").Enabled, "config all set", 20000);
                    app.Click("buttonUserDataGet");
                    App.WaitFor(() => app.Num("numericUpDownUserDataGet").Value == 321, "user data 321");
                }
            });
        }

        [Fact]
        public void ConfigAllStopsAfterTooManyMissingAnswers()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Connect(device.Port);
                    app.Menu("einschaltenToolStripMenuItem");
                    // ausserhalb des Konfigurationsmodus antwortet der GalvaBex nur auf 00
                    app.Click("buttonSendConfigModeOff");
                    App.WaitFor(() => !app.Get<CheckBox>("checkBoxConfigModeConnected").Checked, "configuration mode left");
                    // With no answers coming, config all gives up on its own within 20 s. It shows
                    // the cable hint, clears fConfigAllGetSet and leaves the Get fields at 0.
                    app.Click("buttonConfigAllGet");
                    App.WaitFor(() => !app.Get<Timer>("timerConfigAll").Enabled, "config all stopped", 20000);
                    Assert.Equal(app.Get<string>("TextConnectCablePc"), app.EventText);
                    Assert.False(app.Get<bool>("fConfigAllGetSet"));
                    Assert.Equal(0, app.Num("numericUpDownTouchThresholdGet").Value);
                }
            });
        }

        [Fact]
        public void FrameWithWrongCrcIsDroppedAndCountedAsMessageError()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Connect(device.Port);
                    app.Menu("einschaltenToolStripMenuItem");
                    app.Click("buttonMessageErrorGet");
                    // The current error count is read first so the test can expect exactly one
                    // more, whatever earlier tests left behind.
                    App.WaitFor(() => app.Get<bool>("fAntwortErhalten"), "message error answer");
                    decimal before = app.Num("numericUpDownMessageErrorGet").Value;

                    var frame = (byte[])app.Call("NachrichtErstellen", 'S', (byte)0x01, (ushort)99);
                    // Byte 10 is the low CRC byte, as the CRC placement in the frame test shows.
                    // Flipping bits there spoils only the checksum.
                    frame[10] ^= 0x5A;
                    // The frame is written straight to the port, bypassing the app's own sending.
                    // The 300 ms pump lets the device handle it before the counter is read.
                    app.Get<System.IO.Ports.SerialPort>("serialPortCom0").Write(frame, 0, frame.Length);
                    App.Pump(300);
                    app.Click("buttonMessageErrorGet");
                    App.WaitFor(() => app.Num("numericUpDownMessageErrorGet").Value == before + 1, "message error counted");
                    app.Click("buttonTouchThresholdGet");
                    App.WaitFor(() => app.Get<bool>("fAntwortErhalten"), "threshold answer");
                    // The dropped frame must not have set the threshold to 99.
                    Assert.NotEqual(99, app.Num("numericUpDownTouchThresholdGet").Value);
                }
            });
        }

        [Fact]
        public void ReceivedFramesAreCheckedForStartStopCrcAndDigits()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    var good = (byte[])app.Call("NachrichtErstellen", 'G', (byte)0x0E, (ushort)0xABCD);
                    // Frame layout: '!' start byte, command letter, two hex digits of address and
                    // four of value, CRC over the first 9 bytes at 9 (high) and 10 (low), and 13
                    // at 11. For 'G', 0x0E, 0xABCD the first 9 bytes read "!G0E0ABCD".
                    Assert.Equal("!G0E0ABCD", System.Text.Encoding.ASCII.GetString(good, 0, 9));
                    Assert.Equal(13, good[11]);
                    Func<byte[], bool> check = f => (bool)app.Call("NachrichtPruefen", new object[] { f });
                    Assert.True(check(good));
                    // Each case clones the good frame and changes exactly one byte, so each false
                    // result comes from that byte alone.
                    Func<int, byte, byte[]> with = (i, b) => { var f = (byte[])good.Clone(); f[i] = b; return f; };
                    Assert.False(check(with(9, (byte)(good[9] ^ 1))));      // CRC
                    Assert.False(check(with(11, 10)));                      // Stoppbyte
                    Assert.False(check(with(0, (byte)'?')));                // Startbyte
                    Assert.False(check(with(1, (byte)'X')));                // Befehl
                    // Kleinbuchstabe mit passender CRC bleibt ungueltig
                    var lower = with(5, (byte)'b');
                    ushort crc = new Crc16().Crc_berechneCRC16_8bit(lower, 9);
                    lower[9] = (byte)(crc >> 8); lower[10] = (byte)crc;
                    Assert.False(check(lower));
                }
            });
        }

        [Fact]
        public void LostLineClosesTheConnectionAndAsksForTheCable()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // A second Device is used so disposing it cuts this connection without
                    // touching the shared fixture.
                    var lost = new Device();
                    app.Connect(lost.Port);
                    app.Menu("einschaltenToolStripMenuItem");
                    // Kabel gezogen: Senden und Empfangen scheitern
                    lost.Dispose();
                    // After the device is gone, the next request fails and the app closes the port
                    // itself. The test then checks that the cable hint, the connect text and the
                    // cleared mode box are what remain.
                    app.Click("buttonTouchThresholdGet");
                    App.WaitFor(() => !app.Get<System.IO.Ports.SerialPort>("serialPortCom0").IsOpen, "connection closed");
                    App.Pump(1000);
                    Assert.Equal(app.Get<string>("TextConnectCablePc"), app.EventText);
                    Assert.Equal(app.Get<string>("TextButtonConnectCom0Connect"), app.Get<Button>("buttonConnectCom0").Text);
                    Assert.False(app.Get<CheckBox>("checkBoxConfigModeConnected").Checked);
                }
            });
        }

        [Fact]
        public void ConnectWithoutChosenPortShowsTheHint()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // With no items in the combo box no port is chosen, so connecting only shows
                    // the hint and the port stays closed.
                    app.Get<ComboBox>("comboBoxCom0").Items.Clear();
                    app.Click("buttonConnectCom0");
                    Assert.Equal(app.Get<string>("TextChooseAndConnectComport"), app.EventText);
                    Assert.False(app.Get<System.IO.Ports.SerialPort>("serialPortCom0").IsOpen);
                }
            });
        }
    }
}
