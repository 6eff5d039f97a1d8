/*
 * Checks the switch simulation on the form without a device. Mouse enter and leave on the
 * simulated button act as placing and lifting a finger, and the output is read from the high/low
 * radio buttons. The tests cover pushbutton and switch modes with press or release toggling,
 * automatic off with retrigger or turn-off, and maximum on duration. LED brightness comes from the
 * output, a digital input, or an analog voltage with hysteresis, read from the red channel of the
 * LED box's back colour. The coupling of numeric fields with their track bars is checked too.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace LorreRa.Tests
{
    public class SimulationTests
    {
        static bool High(App app) { return app.Radio("radioButtonOutputHigh").Checked; }
        /// <summary>
        /// App.Raise calls the named protected handler on the button, so the touch is simulated
        /// without moving the mouse.
        /// </summary>
        static void Touch(App app, bool on) { App.Raise(app.Get<Button>("buttonGalvabex"), on ? "OnMouseEnter" : "OnMouseLeave"); }

        [Fact]
        public void PushbuttonIsOnWhileTheFingerRestsOnTheGlass()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Radio("radioButtonButtonPushbuttonOrSwitchShowPushbutton").Checked = true;
                    Touch(app, true);
                    Assert.True(High(app));
                    Touch(app, false);
                    Assert.False(High(app));
                    // Inverting with the finger off turns the idle low output into high.
                    Assert.True(app.Radio("radioButtonOutputLow").Checked);
                    app.Radio("radioButtonOutputInvertShowInvert").Checked = true;
                    Assert.True(High(app));
                }
            });
        }

        [Fact]
        public void SwitchTogglesAtPressOrAtReleaseAndByKeyboardClick()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Radio("radioButtonButtonPushbuttonOrSwitchShowSwitch").Checked = true;
                    Touch(app, true);
                    Assert.True(High(app));
                    Touch(app, false);
                    // In switch mode the press toggles the output on, and lifting the finger keeps
                    // it on.
                    Assert.True(High(app));
                    app.Radio("radioButtonSwitchAtPressOrReleaseShowRelease").Checked = true;
                    Touch(app, true);
                    // In release mode the press changes nothing, here leaving the output high, and
                    // the release toggles it low. A keyboard-style Click then toggles it back to
                    // high.
                    Assert.True(High(app));
                    Touch(app, false);
                    Assert.False(High(app));
                    app.Click("buttonGalvabex");
                    Assert.True(High(app));
                }
            });
        }

        [Fact]
        public void AutomaticOffSwitchesOffAfterItsTimeCountingDownAndRetriggerRestartsIt()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Radio("radioButtonButtonPushbuttonOrSwitchShowSwitch").Checked = true;
                    app.Radio("radioButtonSwitchAutomaticOffTimeShowOn").Checked = true;
                    // 1753-01-01 is the earliest date a DateTimePicker accepts. Only the time part
                    // matters, here 3 s.
                    app.Get<DateTimePicker>("dateTimePickerSwitchAutomaticOffTimeShow").Value = new DateTime(1753, 1, 1, 0, 0, 3);
                    var rest = app.Get<DateTimePicker>("dateTimePickerShowAutomaticSwitchOffRestTime");
                    app.Click("buttonGalvabex");
                    Assert.True(High(app));
                    Assert.Equal(3, rest.Value.Second);
                    App.Pump(1300);
                    // After about 1.3 s the remaining time shows 2 s, so it counts down in whole
                    // seconds.
                    Assert.Equal(2, rest.Value.Second);
                    app.Click("buttonGalvabex");          // nachtriggern: bleibt an, Zeit beginnt neu
                    Assert.True(High(app));
                    Assert.Equal(3, rest.Value.Second);
                    App.WaitFor(() => !High(app), "automatic off", 5000);
                    Assert.Equal(0, rest.Value.Second);

                    // In turn-off mode a click while the output is on switches it off instead of
                    // restarting the time.
                    app.Radio("radioButtonSwitchAutomaticOffTimeShowTurnOff").Checked = true;
                    app.Click("buttonGalvabex");
                    Assert.True(High(app));
                    app.Click("buttonGalvabex");          // ausschalten statt nachtriggern
                    Assert.False(High(app));
                }
            });
        }

        [Fact]
        public void MaxOnDurationEndsAnOnPhase()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Radio("radioButtonMaxOnDurationShowOn").Checked = true;
                    // With 0.4 s the output drops while the finger is still on. Touch off
                    // afterwards only ends the touch.
                    app.Num("numericUpDownMaxOnDurationShow").Value = 0.4m;
                    Touch(app, true);
                    Assert.True(High(app));
                    App.WaitFor(() => !High(app), "max on duration", 3000);
                    Touch(app, false);
                }
            });
        }

        [Fact]
        public void LedShowsItsBrightnessFromTheOutputTheInputOrTheVoltage()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    var led = app.Get<TextBox>("textBoxLedOutput");
                    app.Radio("radioButtonLedInputSetupShowInternal").Checked = true;
                    app.Num("numericUpDownLedPwmOffOnShowOn").Value = 50;
                    app.Num("numericUpDownLedPwmOffOnShowOff").Value = 0;
                    // With internal input, PWM on 50 and off 0, the red channel is 0 while the
                    // output is off and 127 while it is on. The text shows the 50.
                    Assert.Equal(0, led.BackColor.R);
                    Touch(app, true);
                    Assert.Equal(127, led.BackColor.R);
                    Assert.Contains("50", led.Text);
                    app.Radio("radioButtonLedInvertShowInvert").Checked = true;
                    // LED invert makes it show the off value while the output is on.
                    Assert.Equal(0, led.BackColor.R);
                    Touch(app, false);
                    app.Radio("radioButtonLedInvertShowNormal").Checked = true;

                    // Nachlauf: die LED folgt dem Ausgang erst nach Wert x 10 ms
                    app.Radio("radioButtonLedLagShowOn").Checked = true;
                    app.Num("numericUpDownLedLagShow").Value = 30;
                    Touch(app, true);
                    // Right after the touch the LED still shows off, and it reaches 127 only after
                    // the lag has run.
                    Assert.Equal(0, led.BackColor.R);
                    App.WaitFor(() => led.BackColor.R == 127, "LED after lag", 2000);
                    Touch(app, false);

                    app.Radio("radioButtonLedInputSetupShowExternal").Checked = true;
                    app.Radio("radioButtonLedInputSetupShowExternalDigital").Checked = true;
                    app.Radio("radioButtonInputLedHigh").Checked = true;
                    // In external digital mode the LED follows the input radio buttons, not the
                    // output.
                    Assert.Equal(127, led.BackColor.R);
                    app.Radio("radioButtonInputLedLow").Checked = true;
                    Assert.Equal(0, led.BackColor.R);

                    // analog mit Hysterese zwischen Low und High
                    app.Radio("radioButtonLedInputSetupShowExternalAnalogA0").Checked = true;
                    app.Num("numericUpDownLedVoltageTenthLowHighShowLow").Value = 2;
                    app.Num("numericUpDownLedVoltageTenthLowHighShowHigh").Value = 4;
                    var volts = app.Num("numericUpDownLedInputVoltage");
                    // Starting at 1, below Low, puts the hysteresis into the off state. Raising to
                    // 3, between the limits, keeps it off.
                    volts.Value = 1;
                    volts.Value = 3;
                    Assert.Equal(0, led.BackColor.R);
                    volts.Value = 4;
                    // Reaching High (4) turns the LED on. Dropping to 3 keeps it on, and only
                    // reaching Low (2) turns it off.
                    Assert.Equal(127, led.BackColor.R);
                    volts.Value = 3;
                    Assert.Equal(127, led.BackColor.R);
                    volts.Value = 2;
                    Assert.Equal(0, led.BackColor.R);
                }
            });
        }

        [Fact]
        public void InputVoltageNumericAndTrackBarStayInStep()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Num("numericUpDownInputVoltageUbe").Value = 12;
                    // The coupling works both ways: setting the numeric field moves its track bar,
                    // and moving a track bar sets its numeric field.
                    Assert.Equal(12, app.Get<TrackBar>("trackBarInputVoltageUbe").Value);
                    app.Get<TrackBar>("trackBarLedInputVoltage").Value = 7;
                    Assert.Equal(7, app.Num("numericUpDownLedInputVoltage").Value);
                }
            });
        }
    }
}
