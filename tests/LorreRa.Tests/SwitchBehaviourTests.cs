/*
 * Drives the real application window against a connected device to check the switch-behaviour
 * page. It covers writing and saving, reading back across device restarts, the mapping between
 * show controls and raw parameter words, the enabling of sub-panels, the coupling of numeric boxes
 * and track bars, the startup-time warning and the threshold calculator. The tests that connect
 * use the shared Device fixture's port. Each test builds its own App inside a using block, so the
 * window is disposed even when an assertion fails.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace LorreRa.Tests
{
    /// <summary>
    /// xUnit creates one Device for the whole class and passes the same instance to every test, so
    /// all connecting tests talk to the same port.
    /// </summary>
    public class SwitchBehaviourTests : IClassFixture<Device>
    {
        readonly Device device;
        public SwitchBehaviourTests(Device device) { this.device = device; }

        /// <summary>
        /// Clicks the parameter's Get button, then polls until its Get numeric shows the expected
        /// value. The control names are built from the parameter name, so for example
        /// "TouchThreshold" targets buttonTouchThresholdGet and numericUpDownTouchThresholdGet.
        /// </summary>
        static void Get(App app, string name, decimal expected)
        {
            app.Click("button" + name + "Get");
            // The message names the awaited value, so a timeout says which parameter did not
            // arrive.
            App.WaitFor(() => app.Num("numericUpDown" + name + "Get").Value == expected, name + " = " + expected);
        }

        [Fact]
        public void WriteAndSaveStoresTheShowValuesInTheDevice()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Connect(device.Port);
                    app.Radio("radioButtonButtonPushbuttonOrSwitchShowSwitch").Checked = true;
                    app.Radio("radioButtonSwitchAtPressOrReleaseShowRelease").Checked = true;
                    app.Radio("radioButtonSwitchAutomaticOffTimeShowOn").Checked = true;
                    // Only the time of day matters here: 0:01:30 is 90 seconds, which the Get for
                    // SwitchAutomaticOffTime expects later. The date is the picker's minimum date.
                    app.Get<DateTimePicker>("dateTimePickerSwitchAutomaticOffTimeShow").Value = new DateTime(1753, 1, 1, 0, 1, 30);
                    app.Radio("radioButtonSwitchAutomaticOffTimeShowRetrigger").Checked = true;
                    app.Num("numericUpDownLedPwmOffOnShowOn").Value = 50;
                    app.Num("numericUpDownTouchThresholdShow").Value = 60;
                    // The callback closes the next message box and stores its text. box stays null
                    // until the box appears, which is what the wait below polls for.
                    string box = null;
                    App.CloseMessageBox(t => box = t);
                    app.Menu("beschreibenUndSpeichernToolStripMenuItem");
                    // Writing and saving can take long, so the timeout is raised to 20000.
                    App.WaitFor(() => box != null, "saved message", 20000);
                    // A successful save shows the saved text, logs that the connection was closed
                    // and checks the saved config-mode box.
                    Assert.Contains(app.Get<string>("TextConfigurationTransferredAndSaved"), box);
                    Assert.Contains(app.Get<string>("TextConnectionGalvabexClosed"), app.EventText);
                    Assert.True(app.Get<CheckBox>("checkBoxConfigModeSaved").Checked);

                    app.Menu("einschaltenToolStripMenuItem");
                    // The second round runs after the reset and reconnect in the first, so the
                    // written values must survive a device restart.
                    for (int round = 0; round < 2; round++)
                    {
                        app.Click("buttonSendConfigModeOn");
                        App.WaitFor(() => app.Get<CheckBox>("checkBoxConfigModeConnected").Checked, "configuration mode");
                        Get(app, "ButtonPushbuttonOrSwitch", 1);
                        Get(app, "SwitchAtPressOrRelease", 1);
                        Get(app, "SwitchAutomaticOffTime", 90);
                        // The show value 50 for PWM on is not read back as 50 but is expected as
                        // 128 on the Get side.
                        Get(app, "TouchThreshold", 60);
                        app.Click("buttonLedPwmOffOnGet");
                        App.WaitFor(() => app.Num("numericUpDownLedPwmOffOnOnGet").Value == 128, "PWM on 128");
                        // der GalvaBex startet neu und verlaesst den Konfigurationsmodus; dann neu verbinden
                        app.Click("buttonResetMc");
                        // The device drops out of configuration mode on reset, so the test waits
                        // for the connected box to clear before reconnecting.
                        App.WaitFor(() => !app.Get<CheckBox>("checkBoxConfigModeConnected").Checked, "reset");
                        app.Click("buttonConnectCom0");
                        app.Connect(device.Port);
                        // After the reconnect the reset source is expected to read 2.
                        Get(app, "ResetSource", 2);
                    }
                    // Clears the stored configuration and leaves configuration mode, so later
                    // tests start from a clean device.
                    app.Click("buttonClearConfig");
                    app.Click("buttonSendConfigModeOff");
                }
            });
        }

        [Fact]
        public void ReadBringsTheDeviceValuesIntoTheShowControls()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Connect(device.Port);
                    app.Menu("einschaltenToolStripMenuItem");
                    // Writes 55 and inverted LED straight to the device, then sets the show
                    // controls to different values (99, normal) so that the readout must overwrite
                    // them.
                    app.Num("numericUpDownTouchThresholdSet").Value = 55;
                    app.Click("buttonTouchThresholdSet");
                    app.Num("numericUpDownLedInvertSet").Value = 1;
                    app.Click("buttonLedInvertSet");
                    app.Num("numericUpDownTouchThresholdShow").Value = 99;
                    app.Radio("radioButtonLedInvertShowNormal").Checked = true;

                    app.Menu("auslesenToolStripMenuItem");
                    // The wait text appears at once; the readout text only appears when the read
                    // has finished, which can take up to 20000.
                    Assert.Equal(app.Get<string>("TextGalvabexGetsReadoutWait"), app.EventText);
                    App.WaitFor(() => app.EventText == app.Get<string>("TextGalvabexReadout"), "read out", 20000);
                    Assert.Equal(55, app.Num("numericUpDownTouchThresholdShow").Value);
                    // The track bar must follow the numeric box that the readout fills.
                    Assert.Equal(55, app.Get<TrackBar>("trackBarTouchThresholdShow").Value);
                    Assert.True(app.Radio("radioButtonLedInvertShowInvert").Checked);
                    app.Click("buttonClearConfig");
                }
            });
        }

        [Fact]
        public void ReadAndWriteWithoutConnectionAskForTheCable()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // No Connect call is made, so reading must ask for the PC cable.
                    app.Menu("auslesenToolStripMenuItem");
                    Assert.Equal(app.Get<string>("TextConnectCablePc"), app.EventText);
                    // The event text is cleared between the two menu actions, so the second
                    // assertion proves the write posts the same request by itself.
                    app.Get<RichTextBox>("richTextBoxEventText").Text = "";
                    app.Menu("beschreibenUndSpeichernToolStripMenuItem");
                    Assert.Equal(app.Get<string>("TextConnectCablePc"), app.EventText);
                }
            });
        }

        [Fact]
        public void ShowControlsGiveParameterValuesInDeviceUnitsAndBack()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // These show values are turned into the raw parameter array by
                    // ParameterAusShow, and the expected words are checked by index below.
                    app.Num("numericUpDownStartupTimeShow").Value = 22.5m;
                    app.Radio("radioButtonMaxOnDurationShowOn").Checked = true;
                    app.Num("numericUpDownMaxOnDurationShow").Value = 10;
                    app.Radio("radioButtonButtonOutputSetupShowUart").Checked = true;
                    app.Num("numericUpDownButtonOutputSetupShowRepeatTime").Value = 7;
                    app.Radio("radioButtonLedInputSetupShowExternal").Checked = true;
                    app.Radio("radioButtonLedInputSetupShowExternalAnalogA1").Checked = true;
                    app.Radio("radioButtonLedInputSetupShowInternalBlockingOn").Checked = true;
                    app.Num("numericUpDownLedVoltageTenthLowHighShowLow").Value = 1.2m;
                    app.Num("numericUpDownLedVoltageTenthLowHighShowHigh").Value = 3.4m;
                    app.Radio("radioButtonButtonPushbuttonOrSwitchShowSwitch").Checked = true;
                    app.Radio("radioButtonSwitchAutomaticOffTimeShowOn").Checked = true;
                    app.Get<DateTimePicker>("dateTimePickerSwitchAutomaticOffTimeShow").Value = new DateTime(1753, 1, 1, 9, 6, 7);
                    app.Radio("radioButtonSwitchAutomaticOffTimeShowTurnOff").Checked = true;
                    app.Num("numericUpDownLedPwmOffOnShowOff").Value = 10;
                    app.Num("numericUpDownLedPwmOffOnShowOn").Value = 100;

                    var values = (ushort[])app.Call("ParameterAusShow");
                    // 22.5 becomes 225, one unit per tenth.
                    Assert.Equal(225, values[0x02]);
                    Assert.Equal(50, values[0x03]);
                    Assert.Equal(0x0207, values[0x05]);
                    Assert.Equal(0x84, values[0x09]);
                    // 1.2 and 3.4 appear as the bytes 0x0C and 0x22, which are 12 and 34 in
                    // tenths.
                    Assert.Equal(0x0C22, values[0x0B]);
                    // 9:06:07 is 9*3600+6*60+7 = 32767 seconds, and the TurnOff choice is expected
                    // as bit 0x8000 on top.
                    Assert.Equal(0x8000 | 32767, values[0x0C]);
                    // PWM off 10 and on 100 are expected as the bytes 0x1A and 0xFF.
                    Assert.Equal(0x1AFF, values[0x0E]);

                    // Loading the standard values must change the array, so the round trip below
                    // really restores the controls.
                    app.Call("StandardwerteSetzen");
                    Assert.NotEqual(values, (ushort[])app.Call("ParameterAusShow"));
                    app.Call("ShowAusParameter", new object[] { values });
                    // The array must come back unchanged, and the radio choices it encodes must be
                    // checked again.
                    Assert.Equal(values, (ushort[])app.Call("ParameterAusShow"));
                    Assert.True(app.Radio("radioButtonLedInputSetupShowExternalAnalogA1").Checked);
                    Assert.True(app.Radio("radioButtonSwitchAutomaticOffTimeShowTurnOff").Checked);
                }
            });
        }

        [Fact]
        public void SubPanelsAreEnabledOnlyWhereTheirChoiceApplies()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // Reads Enabled on the named control; every check below uses it.
                    Func<string, bool> enabled = n => app.Get<Control>(n).Enabled;
                    app.Radio("radioButtonButtonPushbuttonOrSwitchShowPushbutton").Checked = true;
                    Assert.False(enabled("panelSwitchAtPressOrReleaseShow"));
                    app.Radio("radioButtonButtonPushbuttonOrSwitchShowSwitch").Checked = true;
                    Assert.True(enabled("panelSwitchAtPressOrReleaseShow"));
                    Assert.False(enabled("panelSwitchAutomaticOffTimeShowOn"));
                    app.Radio("radioButtonSwitchAutomaticOffTimeShowOn").Checked = true;
                    Assert.True(enabled("panelSwitchAutomaticOffTimeShowOn"));

                    app.Radio("radioButtonLedInputSetupShowInternal").Checked = true;
                    Assert.True(enabled("panelLedLagShow"));
                    Assert.False(enabled("panelLedInputSetupShowExternal"));
                    // nach den Standardwerten (intern) steht Extern auf Digital, wie es gesendet wird
                    app.Radio("radioButtonLedInputSetupShowExternal").Checked = true;
                    // Switching from internal to external leaves the digital choice selected, as
                    // the German comment above notes.
                    Assert.True(app.Radio("radioButtonLedInputSetupShowExternalDigital").Checked);
                    Assert.True(enabled("panelLedInputSetupShowExternal"));
                    Assert.False(enabled("panelLedVoltageTenthLowHighShow"));
                    Assert.False(enabled("panelLedLagShow"));
                    app.Radio("radioButtonLedInputSetupShowExternalAnalogA0").Checked = true;
                    Assert.True(enabled("panelLedVoltageTenthLowHighShow"));

                    // The repeat time only applies when the output is UART.
                    Assert.False(enabled("numericUpDownButtonOutputSetupShowRepeatTime"));
                    app.Radio("radioButtonButtonOutputSetupShowUart").Checked = true;
                    Assert.True(enabled("numericUpDownButtonOutputSetupShowRepeatTime"));
                    app.Radio("radioButtonButtonOutputSetupShowOff").Checked = true;
                    Assert.False(enabled("panelOutputInvertShow"));

                    // The LED invert choice swaps the label of the "On" radio button between the
                    // on and off texts.
                    app.Radio("radioButtonLedInvertShowInvert").Checked = true;
                    Assert.Equal(app.Get<string>("TextRadioButtonLedInputSetupShowOff"), app.Radio("radioButtonLedInputSetupShowOn").Text);
                    app.Radio("radioButtonLedInvertShowNormal").Checked = true;
                    Assert.Equal(app.Get<string>("TextRadioButtonLedInputSetupShowOn"), app.Radio("radioButtonLedInputSetupShowOn").Text);
                }
            });
        }

        [Fact]
        public void NumericAndTrackBarStayInStepWithoutLosingOutOfRangeValues()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    var num = app.Num("numericUpDownTouchThresholdShow");
                    var track = app.Get<TrackBar>("trackBarTouchThresholdShow");
                    num.Value = 80;
                    // Changes go both ways: the numeric box moves the track bar and the track bar
                    // moves the box.
                    Assert.Equal(80, track.Value);
                    track.Value = 30;
                    Assert.Equal(30, num.Value);
                    // 200 lies above the track bar's range; the bar stops at its maximum but the
                    // box keeps 200 rather than being pulled back.
                    num.Value = 200;
                    Assert.Equal(track.Maximum, track.Value);
                    Assert.Equal(200, num.Value);
                    app.Num("numericUpDownLedVoltageTenthLowHighShowHigh").Value = 2.4m;
                    // The track bar holds only the integer part, 2, while the box keeps 2.4.
                    Assert.Equal(2, app.Get<TrackBar>("trackBarLedVoltageTenthLowHighShowHigh").Value);
                    Assert.Equal(2.4m, app.Num("numericUpDownLedVoltageTenthLowHighShowHigh").Value);
                }
            });
        }

        [Fact]
        public void StartupTimeBelowTheStandardValueWarns()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    string box = null;
                    App.CloseMessageBox(t => box = t);
                    // Moving the track bar to 5 raises the warning box; the value is still taken,
                    // as the numeric box shows.
                    app.Get<TrackBar>("trackBarStartupTimeShow").Value = 5;
                    App.WaitFor(() => box != null, "warning");
                    Assert.Contains(app.Get<string>("ErrorMessageStartupTimeTooLow"), box);
                    Assert.Equal(5, app.Num("numericUpDownStartupTimeShow").Value);
                }
            });
        }

        [Fact]
        public void CalculatorGivesALowerThresholdForThickerGlassAndSetsIt()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // The calc button switches to the calculator tab.
                    app.Click("buttonTouchThresholdShowCalc");
                    Assert.Same(app.Get<TabPage>("tabPageCalculator"), app.Get<TabControl>("tabControl1").SelectedTab);
                    app.Radio("radioButtonMaterialGlass").Checked = true;
                    app.Num("numericUpDownThickness").Value = 2;
                    decimal thin = app.Num("numericUpDownCalcedThreshold").Value;
                    app.Get<TrackBar>("trackBarThickness").Value = 4;
                    decimal thick = app.Num("numericUpDownCalcedThreshold").Value;
                    // Thicker glass must give a lower threshold, and the threshold track bar must
                    // show its integer part.
                    Assert.True(thick < thin, thick + " < " + thin);
                    Assert.Equal((int)thick, app.Get<TrackBar>("trackBarCalcedThreshold").Value);
                    app.Radio("radioButtonMaterialPlexiglas").Checked = true;
                    // Plexiglas at the same thickness must give an even lower value than glass.
                    Assert.True(app.Num("numericUpDownCalcedThreshold").Value < thick);
                    app.Num("numericUpDownThickness").Value = 1;
                    app.Radio("radioButtonMaterialGlass").Checked = true;
                    // 1 mm glass is expected to give exactly 123.
                    Assert.Equal(123, app.Num("numericUpDownCalcedThreshold").Value);

                    // With the change-tab box checked, setting the threshold copies 123 into the
                    // show control and switches back to the switch-behaviour tab.
                    app.Get<CheckBox>("checkBoxChangeTab").Checked = true;
                    app.Click("buttonSetThreshold");
                    Assert.Equal(123, app.Num("numericUpDownTouchThresholdShow").Value);
                    Assert.Same(app.Get<TabPage>("tabPageSwitchBehaviour"), app.Get<TabControl>("tabControl1").SelectedTab);
                }
            });
        }
    }
}
