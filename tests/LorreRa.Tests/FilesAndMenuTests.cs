/*
 * Drives the main form through the App helper to check file and menu behaviour. A configuration is
 * saved as Name=Value text lines and, after the standard values are set, opened again. A file that
 * is not a valid configuration must change nothing. The standard values are written as a binary
 * EEPROM image, and the tests also cover the configuration choice dialog after connecting, expert
 * mode tabs, and the help, info and exit menu items. Each test runs its body through Ui.Run and
 * builds its own App in a using block. The connecting test reaches the device through the Device
 * fixture's Port.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LorreRa.Tests
{
    /// <summary>
    /// IClassFixture makes xUnit create one Device for this class and pass the same instance to
    /// every test, so settings sent to it by one test are still there in the next.
    /// </summary>
    public class FilesAndMenuTests : IClassFixture<Device>
    {
        readonly Device device;
        public FilesAndMenuTests(Device device) { this.device = device; }

        [Fact]
        public void SavedConfigurationOpensBackAfterStandardValues()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // GetTempFileName creates an empty file, which is then overwritten by the save
                    // and removed by File.Delete at the end of the test.
                    string file = Path.GetTempFileName();
                    app.Num("numericUpDownTouchThresholdShow").Value = 66;
                    app.Radio("radioButtonButtonPushbuttonOrSwitchShowSwitch").Checked = true;
                    app.Radio("radioButtonLedInputSetupShowExternalUart").Checked = true;
                    app.Num("numericUpDownLedPwmOffOnShowOff").Value = 20;
                    app.Num("numericUpDownUserDataShow").Value = 1234;
                    app.Get<TextBox>("textBoxSaveFileOwnText").Text = "Treppenhaus, 2. OG";
                    // Snapshot of every shown parameter taken before saving, so the check after
                    // reopening covers all of them, not only the few fields set by hand.
                    var saved = (ushort[])app.Call("ParameterAusShow");
                    app.Call("KonfigurationSpeichern", file);
                    Assert.Equal(app.Get<string>("TextConfigurationFileSaved"), app.EventText);
                    Assert.Contains("TouchThreshold=66", File.ReadAllLines(file));

                    // The standard values must visibly differ from the saved ones (threshold 40
                    // against 66, pushbutton against switch), otherwise the later open could not
                    // be told apart from doing nothing.
                    app.Menu("standardwerteSetzenToolStripMenuItem");
                    Assert.Equal(app.Get<string>("TextDefaultSet"), app.EventText);
                    Assert.Equal(40, app.Num("numericUpDownTouchThresholdShow").Value);
                    Assert.Equal(75, app.Num("numericUpDownLedPwmOffOnShowOn").Value);
                    Assert.True(app.Radio("radioButtonButtonPushbuttonOrSwitchShowPushbutton").Checked);

                    // The own text is cleared so the assertion after opening proves it comes back
                    // from the file.
                    app.Get<TextBox>("textBoxSaveFileOwnText").Text = "";
                    app.Call("KonfigurationOeffnen", file);
                    Assert.Equal(app.Get<string>("TextConfigurationOpened"), app.EventText);
                    Assert.Equal(saved, (ushort[])app.Call("ParameterAusShow"));
                    Assert.True(app.Radio("radioButtonLedInputSetupShowExternalUart").Checked);
                    Assert.Equal("Treppenhaus, 2. OG", app.Get<TextBox>("textBoxSaveFileOwnText").Text);
                    File.Delete(file);
                }
            });
        }

        [Fact]
        public void FileThatIsNoConfigurationChangesNothing()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    string file = Path.GetTempFileName();
                    app.Num("numericUpDownTouchThresholdShow").Value = 66;
                    var before = (ushort[])app.Call("ParameterAusShow");
                    // The file holds a well-formed TouchThreshold=12 line behind a line of
                    // unrelated text. The whole file must be refused, so the threshold stays 66
                    // and the snapshot is unchanged.
                    File.WriteAllText(file, "Einkaufsliste\nTouchThreshold=12\n");
                    app.Call("KonfigurationOeffnen", file);
                    Assert.Equal(app.Get<string>("TextConfigurationFileInvalid"), app.EventText);
                    Assert.Equal(before, (ushort[])app.Call("ParameterAusShow"));

                    // A valid file is saved first, then only its LedLag value is made unreadable.
                    // The threshold set to 50 after saving must survive the open, so one bad value
                    // keeps the file's threshold of 66 from being applied.
                    app.Call("KonfigurationSpeichern", file);
                    File.WriteAllLines(file, File.ReadAllLines(file).Select(l => l.StartsWith("LedLag=") ? "LedLag=viel" : l));
                    app.Num("numericUpDownTouchThresholdShow").Value = 50;
                    app.Call("KonfigurationOeffnen", file);
                    Assert.Equal(50, app.Num("numericUpDownTouchThresholdShow").Value);
                    File.Delete(file);
                }
            });
        }

        [Fact]
        public void EepromFileOfTheStandardValuesHasTwentyBytesAndItsCrc()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    string file = Path.GetTempFileName();
                    app.Menu("standardwerteSetzenToolStripMenuItem");
                    // The image is 20 parameter bytes followed by their CRC16, high byte first and
                    // low byte second, as the asserts on bytes 20 and 21 show.
                    app.Call("EepromDateiErstellen", file);
                    byte[] data = File.ReadAllBytes(file);
                    Assert.Equal(22, data.Length);
                    ushort crc = new Crc16().Crc_berechneCRC16_8bit(data, 20);
                    Assert.Equal(crc >> 8, data[20]);
                    Assert.Equal(crc & 0xFF, data[21]);
                    // 01 Schwelle 40, 02 Anlaufzeit 200, 05 Ausgang digital (zwei Bytes), 0E PWM aus/ein 0/191
                    Assert.Equal(new byte[] { 40, 200, 0, 0, 1, 0 }, data.Take(6).ToArray());
                    // Bytes 16 to 19 are checked on their own; bytes 6 to 15 are not asserted
                    // here.
                    Assert.Equal(new byte[] { 0, 191, 0, 0 }, data.Skip(16).Take(4).ToArray());
                    File.Delete(file);
                }
            });
        }

        [Fact]
        public void ConfigurationChoiceAfterConnectDoesWhatItSays()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // Standardwerte
                    app.Num("numericUpDownTouchThresholdShow").Value = 99;
                    // The second argument names the button clicked in the configuration choice
                    // dialog. With buttonStandard the 99 typed before connecting is replaced by
                    // the standard 40.
                    app.Connect(device.Port, "buttonStandard");
                    Assert.Equal(40, app.Num("numericUpDownTouchThresholdShow").Value);
                    // Clicking the connect button while connected closes the port, so the next
                    // Connect starts a fresh connection and shows the dialog again.
                    app.Click("buttonConnectCom0");
                    // aktuelle Werte behalten
                    app.Num("numericUpDownTouchThresholdShow").Value = 99;
                    app.Connect(device.Port, "buttonUseSet");
                    Assert.Equal(99, app.Num("numericUpDownTouchThresholdShow").Value);
                    app.Click("buttonConnectCom0");
                    // GalvaBex auslesen
                    app.Connect(device.Port, "buttonGalvabexRead");
                    // Reading the device runs on a timer, so the test waits up to 20 s for the
                    // read-out event text before checking that the device's threshold of 40
                    // arrived.
                    App.WaitFor(() => app.EventText == app.Get<string>("TextGalvabexReadout"), "read out", 20000);
                    Assert.Equal(40, app.Num("numericUpDownTouchThresholdShow").Value);
                    app.Click("buttonConnectCom0");
                    // Konfiguration oeffnen: der Dateidialog erscheint
                    bool fileDialog = false;
                    // The filter skips ConfigChoose, so the handler only fires for the file dialog
                    // that buttonConfigOpen brings up, and closes it at once.
                    App.OnDialog<Form>(f => { fileDialog = true; f.Close(); }, f => !(f is ConfigChoose));
                    app.Connect(device.Port, "buttonConfigOpen");
                    App.WaitFor(() => fileDialog, "file dialog");
                    app.Click("buttonConnectCom0");

                    // "nicht mehr anzeigen": beim naechsten Verbinden kein Dialog, bis Hilfe > Konfigurationswahl anzeigen
                    app.Connect(device.Port, "buttonUseSet", dontShowAgain: true);
                    app.Click("buttonConnectCom0");
                    bool shown = false;
                    var watch = App.OnDialog<ConfigChoose>(d => { shown = true; d.Close(); });
                    // A null button means no dialog answer is given. The 500 ms pump leaves time
                    // for a dialog to appear, and `shown` staying false proves that ticking "don't
                    // show again" suppressed it.
                    app.Connect(device.Port, null);
                    App.Pump(500);
                    Assert.False(shown);
                    // The watcher is stopped so it does not also catch the dialog opened from the
                    // menu below.
                    watch.Stop();
                    // This handler answers with buttonUseSet, and the flag read afterwards shows
                    // that opening the dialog from the menu turns showing it on again.
                    App.OnDialog<ConfigChoose>(d => { shown = true; ((Button)d.Controls.Find("buttonUseSet", true)[0]).PerformClick(); });
                    app.Menu("konfigurationswahlAnzeigenToolStripMenuItem");
                    Assert.True(shown);
                    Assert.True(app.Get<bool>("fConfigChooseAnzeigen"));
                }
            });
        }

        [Fact]
        public void ExpertModeShowsAndHidesItsTabs()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    var tabs = app.Get<TabControl>("tabControl1").TabPages;
                    var menu = app.Get<ToolStripMenuItem>("einschaltenToolStripMenuItem");
                    // Normal mode shows three tab pages. Expert mode shows five, in the order
                    // listed, and switching it off again goes back to three.
                    Assert.Equal(3, tabs.Count);
                    Assert.False(app.Get<Panel>("panelExpertModeShow").Visible);
                    app.Menu("einschaltenToolStripMenuItem");
                    Assert.True(menu.Checked);
                    Assert.Equal(new[] { "tabPageSwitchBehaviour", "tabPageValues", "tabPageTouchvalues", "tabPageCalculator", "tabPageManual" },
                        tabs.Cast<TabPage>().Select(t => t.Name).ToArray());
                    Assert.True(app.Get<Panel>("panelExpertModeShow").Visible);
                    app.Menu("einschaltenToolStripMenuItem");
                    Assert.False(menu.Checked);
                    Assert.Equal(3, tabs.Count);
                }
            });
        }

        [Fact]
        public void HelpInfoVersionAndExit()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Menu("kurzanleitungToolStripMenuItem");
                    Assert.Same(app.Get<TabPage>("tabPageManual"), app.Get<TabControl>("tabControl1").SelectedTab);

                    string box = null;
                    // CloseMessageBox hands over the box text and closes the box, so the menu call
                    // returns and `box` can be checked. It is armed once for each box.
                    App.CloseMessageBox(t => box = t);
                    app.Menu("infoToolStripMenuItem");
                    Assert.Contains(app.Get<string>("TextInfoTextTitle"), box);
                    Assert.Contains(app.Get<Revision>("revision").sVersion, box);

                    box = null;
                    App.CloseMessageBox(t => box = t);
                    // Clicking the version label in the status strip shows a box with the change
                    // notes of the Revision object.
                    app.Get<ToolStripStatusLabel>("toolStripStatusTextVersion").PerformClick();
                    Assert.Contains(app.Get<Revision>("revision").sAenderungen, box);

                    app.Menu("beendenToolStripMenuItem");
                    // Exit may dispose or just hide the form, so either is accepted.
                    Assert.True(app.Form.IsDisposed || !app.Form.Visible);
                }
            });
        }
    }
}
