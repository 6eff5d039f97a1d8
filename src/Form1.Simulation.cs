/*
 * Simulates on screen how a GalvaBex set up through the Show controls would switch, using mouse
 * enter and leave on the glass button as touch and release. SimBeruehrung decides, for pushbutton
 * or switch mode, whether SimAusgangSetzen changes the output. That method rearms the auto-off,
 * maximum-on and LED-lag timers, whose ticks call back into it or update the internal LED. Each
 * state change ends in SimulationAktualisieren, which derives the output level and LED brightness
 * from the shared fSim fields and the Show controls, then invalidates the group box so the Paint
 * handler redraws the connection lines.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LorreRa
{
    // Simulation: zeigt ohne GalvaBex, wie ein mit den Show-Controls konfigurierter GalvaBex schaltet
    public partial class Form1
    {
        /// <summary>
        /// Each step of numericUpDownLedLagShow is 10 ms, so a lag value of 50 gives a 500 ms timer
        /// interval.
        /// </summary>
        private const int _LED_LAG_STEP_MS = 10;

        private Boolean fSimBeruehrt = false;      // Finger auf dem Glas
        private Boolean fSimAusgang = false;       // Schaltzustand (vor der Invertierung)
        private Boolean fSimLedExtern = false;     // Zustand des analogen LED-Eingangs (mit Hysterese)
        private Boolean fSimLedIntern = false;     // interner LED-Zustand, folgt dem Ausgang nach dem Nachlauf
        /// <summary>
        /// Remaining auto-off seconds for the rest-time picker; timerAutomaticSwitchOff_Tick counts
        /// it down once per second, and every output change resets it to 0.
        /// </summary>
        private int iSimRestSekunden = 0;

        /// <summary>
        /// Hovering over the glass counts as a finger on it; MouseLeave below ends the touch.
        /// </summary>
        private void buttonGalvabex_MouseEnter(object sender, EventArgs e)
        {
            SimBeruehrung(true);
        }

        private void buttonGalvabex_MouseLeave(object sender, EventArgs e)
        {
            SimBeruehrung(false);
        }

        // Kurze Beruehrung fuer die Tastatur; liegt die Maus schon auf dem Glas, ist die Beruehrung bereits erfolgt
        private void buttonGalvabex_Click(object sender, EventArgs e)
        {
            // Without this check, a mouse click would toggle a switch a second time on top of the
            // press that MouseEnter already produced.
            if (!fSimBeruehrt)
            {
                SimBeruehrung(true);
                SimBeruehrung(false);
            }
        }

        private void SimBeruehrung(Boolean fBeruehrt)
        {
            fSimBeruehrt = fBeruehrt;
            // In pushbutton mode the output mirrors the touch: it is on while touched and goes off
            // on release.
            if (radioButtonButtonPushbuttonOrSwitchShowPushbutton.Checked)
            {
                SimAusgangSetzen(fBeruehrt);
                return;
            }
            // Schalter: schaltet beim Beruehren oder beim Loslassen um
            if (fBeruehrt != radioButtonSwitchAtPressOrReleaseShowPress.Checked)
            {
                // Only the configured edge gets past this point: with Press selected a release
                // returns here, otherwise a touch does.
                return;
            }
            // Retrigger case: while an output that is on counts down toward auto-off, the matching
            // edge restarts the countdown from the full time instead of switching off. Without
            // retrigger the same edge toggles the output off.
            if (fSimAusgang && timerAutomaticSwitchOff.Enabled && radioButtonSwitchAutomaticOffTimeShowRetrigger.Checked)
            {
                SimAbschaltzeitStarten();
            }
            else
            {
                SimAusgangSetzen(!fSimAusgang);
            }
        }

        /// <summary>
        /// Sets the simulated output and restarts all timing that depends on it; fSimAusgang is
        /// assigned only here, so touches and the timer switch-offs all pass through this method.
        /// </summary>
        private void SimAusgangSetzen(Boolean fAn)
        {
            fSimAusgang = fAn;
            // Both off-timers stop first so a running countdown or maximum-on period cannot switch
            // off the new state; they are rearmed below only when switching on.
            timerAutomaticSwitchOff.Stop();
            timerMaxOnDuration.Stop();
            iSimRestSekunden = 0;
            if (fAn)
            {
                // Auto-off applies only in switch mode, because in pushbutton mode the release
                // already turns the output off.
                if (radioButtonButtonPushbuttonOrSwitchShowSwitch.Checked && radioButtonSwitchAutomaticOffTimeShowOn.Checked)
                {
                    SimAbschaltzeitStarten();
                }
                // A maximum on-duration of 0 means no limit; otherwise a value of 30 gives a 30000
                // ms interval, and the tick's SimAusgangSetzen(false) stops the timer again.
                if (radioButtonMaxOnDurationShowOn.Checked && numericUpDownMaxOnDurationShow.Value > 0)
                {
                    timerMaxOnDuration.Interval = (int)(numericUpDownMaxOnDurationShow.Value * 1000);
                    timerMaxOnDuration.Start();
                }
            }
            // At this point iSimRestSekunden is 0 unless SimAbschaltzeitStarten has just loaded
            // it.
            dateTimePickerShowAutomaticSwitchOffRestTime.Value = dateTimePickerShowAutomaticSwitchOffRestTime.MinDate.AddSeconds(iSimRestSekunden);
            // Nachlauf: die interne LED folgt dem Ausgang erst nach der eingestellten Zeit
            if (radioButtonLedLagShowOn.Checked && numericUpDownLedLagShow.Value > 0)
            {
                // Stopping before the restart means each output change restarts the lag, so the
                // internal LED follows only once the output has stayed unchanged for the whole lag
                // time.
                timerLedLag.Stop();
                timerLedLag.Interval = (int)numericUpDownLedLagShow.Value * _LED_LAG_STEP_MS;
                timerLedLag.Start();
            }
            else
            {
                // Without lag, the internal LED follows the output immediately.
                fSimLedIntern = fAn;
            }
            SimulationAktualisieren();
        }

        /// <summary>
        /// Takes the auto-off time from the picker's time of day as seconds (00:01:30 gives 90) and
        /// starts the one-second countdown; with 00:00:00 the timer stays stopped and no auto-off
        /// takes place.
        /// </summary>
        private void SimAbschaltzeitStarten()
        {
            iSimRestSekunden = (int)dateTimePickerSwitchAutomaticOffTimeShow.Value.TimeOfDay.TotalSeconds;
            timerAutomaticSwitchOff.Stop();
            if (iSimRestSekunden > 0)
            {
                timerAutomaticSwitchOff.Interval = 1000;
                timerAutomaticSwitchOff.Start();
            }
            dateTimePickerShowAutomaticSwitchOffRestTime.Value = dateTimePickerShowAutomaticSwitchOffRestTime.MinDate.AddSeconds(iSimRestSekunden);
        }

        private void timerAutomaticSwitchOff_Tick(object sender, EventArgs e)
        {
            iSimRestSekunden--;
            // Math.Max keeps the display from going below zero.
            dateTimePickerShowAutomaticSwitchOffRestTime.Value = dateTimePickerShowAutomaticSwitchOffRestTime.MinDate.AddSeconds(Math.Max(0, iSimRestSekunden));
            // At zero the output goes off, and SimAusgangSetzen also stops this timer.
            if (iSimRestSekunden <= 0)
            {
                SimAusgangSetzen(false);
            }
        }

        /// <summary>
        /// The maximum on-duration has been reached, so the output switches off in both pushbutton
        /// and switch mode.
        /// </summary>
        private void timerMaxOnDuration_Tick(object sender, EventArgs e)
        {
            SimAusgangSetzen(false);
        }

        private void timerLedLag_Tick(object sender, EventArgs e)
        {
            // The timer fires once: it stops on its first tick and the internal LED takes whatever
            // output state is current at that moment.
            timerLedLag.Stop();
            fSimLedIntern = fSimAusgang;
            SimulationAktualisieren();
        }

        private void radioButtonInputLedHigh_CheckedChanged(object sender, EventArgs e) { SimulationAktualisieren(); }
        private void radioButtonInputLedLow_CheckedChanged(object sender, EventArgs e) { SimulationAktualisieren(); }
        private void numericUpDownLedInputVoltage_ValueChanged(object sender, EventArgs e) { Gleichschritt(numericUpDownLedInputVoltage, trackBarLedInputVoltage); SimulationAktualisieren(); }
        /// <summary>
        /// Unlike the numeric field's handler, the trackbar handlers do not refresh the simulation
        /// themselves.
        /// </summary>
        private void trackBarLedInputVoltage_ValueChanged(object sender, EventArgs e) { Gleichschritt(trackBarLedInputVoltage, numericUpDownLedInputVoltage); }
        private void numericUpDownInputVoltageUbe_ValueChanged(object sender, EventArgs e) { Gleichschritt(numericUpDownInputVoltageUbe, trackBarInputVoltageUbe); }
        private void trackBarInputVoltageUbe_ValueChanged(object sender, EventArgs e) { Gleichschritt(trackBarInputVoltageUbe, numericUpDownInputVoltageUbe); }

        // Ausgang und LED aus dem Zustand und den Show-Controls darstellen
        private void SimulationAktualisieren()
        {
            // The output level is the switch state XOR the invert option, so an output that is on
            // shows Low when inverted.
            Boolean fHigh = fSimAusgang != radioButtonOutputInvertShowInvert.Checked;
            groupBoxOutput.Enabled = !radioButtonButtonOutputSetupShowOff.Checked;
            radioButtonOutputHigh.Checked = fHigh;
            radioButtonOutputLow.Checked = !fHigh;

            Byte u08Setup = LedInputSetupShow();
            // Only the input panel that the current LED setup reads stays enabled: the digital
            // High/Low choice or the analog voltage.
            panelInputLed.Enabled = u08Setup == _LED_INPUT_EXTERNAL_DIGITAL;
            panelLedInputVoltage.Enabled = u08Setup == _LED_INPUT_EXTERNAL_A0 || u08Setup == _LED_INPUT_EXTERNAL_A1;
            // analoger Eingang mit Hysterese: ab High ein, bis Low aus
            if (numericUpDownLedInputVoltage.Value >= numericUpDownLedVoltageTenthLowHighShowHigh.Value) fSimLedExtern = true;
            else if (numericUpDownLedInputVoltage.Value <= numericUpDownLedVoltageTenthLowHighShowLow.Value) fSimLedExtern = false;

            Boolean fLed;
            switch (u08Setup)
            {
                case _LED_INPUT_ON: fLed = true; break;
                case _LED_INPUT_INTERNAL: fLed = fSimLedIntern; break;
                case _LED_INPUT_EXTERNAL_DIGITAL: fLed = radioButtonInputLedHigh.Checked; break;
                // For A0 and A1 the LED uses the hysteresis state above. With Low 10 and High 20,
                // a voltage of 15 keeps whichever state was last reached.
                case _LED_INPUT_EXTERNAL_A0:
                case _LED_INPUT_EXTERNAL_A1: fLed = fSimLedExtern; break;
                // An unknown setup value leaves the LED off before inversion.
                default: fLed = false; break;
            }
            fLed ^= radioButtonLedInvertShowInvert.Checked;
            decimal dProzent = fLed ? numericUpDownLedPwmOffOnShowOn.Value : numericUpDownLedPwmOffOnShowOff.Value;
            // The percentage becomes a 0-255 level, for example 60 % gives 60*255/100 = 153; above
            // 128 the text turns black so it stays readable on the brighter yellow.
            int iHelligkeit = (int)(dProzent * 255 / 100);
            textBoxLedOutput.BackColor = Color.FromArgb(iHelligkeit, iHelligkeit, 0);
            textBoxLedOutput.ForeColor = iHelligkeit > 128 ? Color.Black : Color.White;
            textBoxLedOutput.Text = "LED " + dProzent + " %";
            // Triggers groupBoxSimulation_Paint so the connection lines are redrawn.
            groupBoxSimulation.Invalidate();
        }

        // Verbindungen: Eingaenge -> GalvaBex -> Ausgang und LED
        private void groupBoxSimulation_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.DimGray, 2))
            using (Pen penPfeil = new Pen(Color.DimGray, 2))
            {
                penPfeil.CustomEndCap = new AdjustableArrowCap(4, 4);
                // Depending on _REMOVE_ARROW_UBE, the Ube connection is drawn without an
                // arrowhead.
                Verbindung(e.Graphics, _REMOVE_ARROW_UBE ? pen : penPfeil, panelInputVoltageUbe, buttonGalvabex);
                Verbindung(e.Graphics, penPfeil, panelInputLed, buttonGalvabex);
                Verbindung(e.Graphics, penPfeil, panelLedInputVoltage, buttonGalvabex);
                Verbindung(e.Graphics, penPfeil, buttonGalvabex, groupBoxOutput);
                Verbindung(e.Graphics, penPfeil, buttonGalvabex, textBoxLedOutput);
            }
        }

        /// <summary>
        /// Draws an elbow line from the middle of the source's right edge to the middle of the
        /// target's left edge, turning at the horizontal midpoint. From (100,50) to (200,80) the
        /// points are (100,50), (150,50), (150,80), (200,80). Left, Right and Top are relative to
        /// each control's parent.
        /// </summary>
        private static void Verbindung(Graphics g, Pen pen, Control von, Control nach)
        {
            Point pVon = new Point(von.Right, von.Top + von.Height / 2);
            Point pNach = new Point(nach.Left, nach.Top + nach.Height / 2);
            int iMitte = (pVon.X + pNach.X) / 2;
            g.DrawLines(pen, new[] { pVon, new Point(iMitte, pVon.Y), new Point(iMitte, pNach.Y), pNach });
        }
    }
}
