/*
 * Drives the switching-behaviour tab. Pairs of numeric fields and track bars are kept in step, and
 * radio-button choices enable only the sub-panels that apply. ParameterAusShow and
 * ShowAusParameter convert between the controls and an array of raw UInt16 parameter values
 * indexed by parameter ID, and the file, default and device paths all go through these two
 * methods. Reading and writing the device queue messages and let a timer step through them with
 * NachrichtenSchritt; when reading finishes, the controls are filled from the received fields. A
 * small calculator estimates a touch threshold from material and thickness and can copy it to the
 * main threshold field.
 */
using System;
using System.Windows.Forms;

namespace LorreRa
{
    // Reiter "Schaltverhalten": Show-Controls, Umrechnung in Parameterwerte, GalvaBex auslesen/beschreiben, Schwellenrechner
    public partial class Form1
    {
        // Auf 32767 s begrenzte Abschaltzeit, Bit 15 = ausschalten statt nachtriggern
        private const UInt16 _AUTOMATIC_OFF_TIME_MAX = 0x7FFF;
        /// <summary>
        /// ParameterAusShow ORs this flag onto the seconds only when a nonzero time and turn-off
        /// are both chosen. ShowAusParameter masks it away with _AUTOMATIC_OFF_TIME_MAX to recover
        /// the seconds.
        /// </summary>
        private const UInt16 _AUTOMATIC_OFF_TIME_TURN_OFF = 0x8000;
        /// <summary>
        /// Bit 7 of the LED input setup is independent of the mode held in the low seven bits,
        /// which _LED_INPUT_SETUP_MASK selects.
        /// </summary>
        private const Byte _LED_INPUT_SETUP_INTERNAL_BLOCKING = 0x80;
        private const Byte _LED_INPUT_SETUP_MASK = 0x7F;

        // LED-Ansteuerung gemaess Parameter 09
        private const Byte _LED_INPUT_ON = 0;
        private const Byte _LED_INPUT_INTERNAL = 1;
        /// <summary>
        /// Modes 2 to 4 share one external radio button in the controls, with digital taken when no
        /// analog input is chosen.
        /// </summary>
        private const Byte _LED_INPUT_EXTERNAL_DIGITAL = 2;
        private const Byte _LED_INPUT_EXTERNAL_A0 = 3;
        private const Byte _LED_INPUT_EXTERNAL_A1 = 4;
        private const Byte _LED_INPUT_EXTERNAL_UART = 5;

        // Unterdrueckt Warnungen, solange die Show-Controls vom Programm gesetzt werden
        private Boolean fShowSetzen = false;

        /////////////////////////////////////////////////////////
        // Zahlenfeld und Schieberegler im Gleichschritt

        private static void Gleichschritt(NumericUpDown nu, TrackBar tb)
        {
            // The field value is rounded and clamped into the track bar range, because
            // TrackBar.Value throws outside Minimum to Maximum. For example, 7.6 in a field paired
            // with a 0 to 5 bar sets the bar to 5.
            tb.Value = Math.Max(tb.Minimum, Math.Min(tb.Maximum, (int)Math.Round(nu.Value)));
        }

        private static void Gleichschritt(TrackBar tb, NumericUpDown nu)
        {
            // nur uebernehmen, wenn der Regler nicht bloss die Begrenzung des Zahlenfelds zeigt
            if (Math.Max(tb.Minimum, Math.Min(tb.Maximum, (int)Math.Round(nu.Value))) != tb.Value)
            {
                // Without the check above, a bar clamped at 5 would push 5 back into a field
                // holding 7.6. When the field is set from the bar, its handler sets the bar to the
                // value it already has; TrackBar raises no event for an unchanged value, so the
                // loop stops.
                WertSetzen(nu, tb.Value);
            }
        }

        private void numericUpDownTouchThresholdShow_ValueChanged(object sender, EventArgs e) { Gleichschritt(numericUpDownTouchThresholdShow, trackBarTouchThresholdShow); }
        private void trackBarTouchThresholdShow_ValueChanged(object sender, EventArgs e) { Gleichschritt(trackBarTouchThresholdShow, numericUpDownTouchThresholdShow); }
        /// <summary>
        /// The LED level and voltage fields also refresh the simulation. Their track bar handlers
        /// need not do so, because a bar change that differs sets the field, whose handler does it.
        /// </summary>
        private void numericUpDownLedPwmOffOnShowOff_ValueChanged(object sender, EventArgs e) { Gleichschritt(numericUpDownLedPwmOffOnShowOff, trackBarLedPwmOffOnShowOff); SimulationAktualisieren(); }
        private void trackBarLedPwmOffOnShowOff_ValueChanged(object sender, EventArgs e) { Gleichschritt(trackBarLedPwmOffOnShowOff, numericUpDownLedPwmOffOnShowOff); }
        private void numericUpDownLedPwmOffOnShowOn_ValueChanged(object sender, EventArgs e) { Gleichschritt(numericUpDownLedPwmOffOnShowOn, trackBarLedPwmOffOnShowOn); SimulationAktualisieren(); }
        private void trackBarLedPwmOffOnShowOn_ValueChanged(object sender, EventArgs e) { Gleichschritt(trackBarLedPwmOffOnShowOn, numericUpDownLedPwmOffOnShowOn); }
        private void numericUpDownLedLagShow_ValueChanged(object sender, EventArgs e) { Gleichschritt(numericUpDownLedLagShow, trackBarLedLagShow); }
        private void trackBarLedLagShow_ValueChanged(object sender, EventArgs e) { Gleichschritt(trackBarLedLagShow, numericUpDownLedLagShow); }
        private void numericUpDownLedVoltageTenthLowHighShowLow_ValueChanged(object sender, EventArgs e) { Gleichschritt(numericUpDownLedVoltageTenthLowHighShowLow, trackBarLedVoltageTenthLowHighShowLow); SimulationAktualisieren(); }
        private void trackBarLedVoltageTenthLowHighShowLow_ValueChanged(object sender, EventArgs e) { Gleichschritt(trackBarLedVoltageTenthLowHighShowLow, numericUpDownLedVoltageTenthLowHighShowLow); }
        private void numericUpDownLedVoltageTenthLowHighShowHigh_ValueChanged(object sender, EventArgs e) { Gleichschritt(numericUpDownLedVoltageTenthLowHighShowHigh, trackBarLedVoltageTenthLowHighShowHigh); SimulationAktualisieren(); }
        private void trackBarLedVoltageTenthLowHighShowHigh_ValueChanged(object sender, EventArgs e) { Gleichschritt(trackBarLedVoltageTenthLowHighShowHigh, numericUpDownLedVoltageTenthLowHighShowHigh); }
        private void numericUpDownMaxOnDurationShow_ValueChanged(object sender, EventArgs e) { Gleichschritt(numericUpDownMaxOnDurationShow, trackBarMaxOnDurationShow); }
        private void trackBarMaxOnDurationShow_ValueChanged(object sender, EventArgs e) { Gleichschritt(trackBarMaxOnDurationShow, numericUpDownMaxOnDurationShow); }
        /// <summary>
        /// The bar sets the field, so the low-value warning below also appears when the bar is
        /// dragged.
        /// </summary>
        private void trackBarStartupTimeShow_ValueChanged(object sender, EventArgs e) { Gleichschritt(trackBarStartupTimeShow, numericUpDownStartupTimeShow); }

        private void numericUpDownStartupTimeShow_ValueChanged(object sender, EventArgs e)
        {
            Gleichschritt(numericUpDownStartupTimeShow, trackBarStartupTimeShow);
            // fShowSetzen keeps the warning quiet while ShowAusParameter loads values, so only a
            // user change triggers it. The comparison is in display units, the same units
            // StandardwerteSetzen multiplies by 10.
            if (!fShowSetzen && numericUpDownStartupTimeShow.Value < _STARTUP_TIME_DEFAULT)
            {
                MessageBox.Show(ErrorMessageStartupTimeTooLow, errorBoxTextWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /////////////////////////////////////////////////////////
        // Auswahlfelder: Unterbereiche nur freigeben, wo ihre Auswahl gilt

        private void radioButtonButtonPushbuttonOrSwitchShowPushbutton_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        /// <summary>
        /// One handler per choice group is enough, because a radio button also raises
        /// CheckedChanged when it becomes unchecked.
        /// </summary>
        private void radioButtonSwitchAutomaticOffTimeShowOff_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonLedInputSetupShowOn_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonLedInputSetupShowInternal_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonLedInputSetupShowExternal_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonLedInputSetupShowExternalUart_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonLedInputSetupShowExternalDigital_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonLedInputSetupShowExternalAnalogA0_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonLedInputSetupShowExternalAnalogA1_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonLedInputSetupShowInternalBlocking_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonLedInvertShowNormal_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonLedLagShowOff_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonButtonOutputSetupShowOff_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonButtonOutputSetupShowUart_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }
        private void radioButtonMaxOnDurationShowOff_CheckedChanged(object sender, EventArgs e) { ShowPanelsAktualisieren(); }

        /// <summary>
        /// Derives every enabled state from the current radio buttons rather than from the sender,
        /// so the result is the same whichever handler calls it. It ends by refreshing the
        /// simulation.
        /// </summary>
        private void ShowPanelsAktualisieren()
        {
            Boolean fSchalter = radioButtonButtonPushbuttonOrSwitchShowSwitch.Checked;
            panelSwitchAtPressOrReleaseShow.Enabled = fSchalter;
            panelSwitchAutomaticOffTimeShow.Enabled = fSchalter;
            Boolean fAutomatischAus = radioButtonSwitchAutomaticOffTimeShowOn.Checked;
            dateTimePickerSwitchAutomaticOffTimeShow.Enabled = labelSwitchAutomaticOffTimeShow.Enabled = fAutomatischAus;
            panelSwitchAutomaticOffTimeShowOn.Enabled = fAutomatischAus;

            Boolean fIntern = radioButtonLedInputSetupShowInternal.Checked;
            Boolean fExtern = radioButtonLedInputSetupShowExternal.Checked;
            panelLedInputSetupShowExternal.Enabled = fExtern;
            // The voltage thresholds apply only to an external analog input: choosing external
            // digital disables them.
            panelLedVoltageTenthLowHighShow.Enabled = fExtern && !radioButtonLedInputSetupShowExternalDigital.Checked;
            panelLedLagShow.Enabled = fIntern;
            panelLedLagShowOn.Enabled = radioButtonLedLagShowOn.Checked;
            panelLedInputSetupShowInternalBlocking.Enabled = fIntern;
            // With LED inversion, the fixed mode drives the LED off instead of on, so that
            // button's caption swaps. The language switch calls this method to set the caption in
            // the new language.
            radioButtonLedInputSetupShowOn.Text = radioButtonLedInvertShowInvert.Checked ? TextRadioButtonLedInputSetupShowOff : TextRadioButtonLedInputSetupShowOn;

            Boolean fUart = radioButtonButtonOutputSetupShowUart.Checked;
            numericUpDownButtonOutputSetupShowRepeatTime.Enabled = fUart;
            labelButtonOutputSetupShowRepeatTime.Enabled = labelButtonOutputSetupShowRepeatTimeUnit.Enabled = fUart;
            // The output invert choice is enabled for digital and UART output and disabled only
            // when the output is off.
            panelOutputInvertShow.Enabled = !radioButtonButtonOutputSetupShowOff.Checked;

            panelMaxOnDurationShow.Enabled = radioButtonMaxOnDurationShowOn.Checked;
            SimulationAktualisieren();
        }

        /////////////////////////////////////////////////////////
        // Show-Controls <-> Parameterwerte (Index = Parameter-ID 0x01 bis 0x0F)

        private static UInt16 ProzentZuPwm(decimal dProzent)
        {
            // Scales percent to PWM steps with PWM_MAX_VALUE as 100 percent, rounding halves away
            // from zero: a result of 126.5 becomes 127, where the default banker's rounding would
            // give 126.
            return (UInt16)Math.Round(dProzent * PWM_MAX_VALUE / 100, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Starts from the fixed mode and overrides it by the checked button. Inside the external
        /// group, neither analog choice means digital, and the blocking bit is added by the caller.
        /// </summary>
        private Byte LedInputSetupShow()
        {
            Byte u08Setup = _LED_INPUT_ON;
            if (radioButtonLedInputSetupShowInternal.Checked) u08Setup = _LED_INPUT_INTERNAL;
            else if (radioButtonLedInputSetupShowExternalUart.Checked) u08Setup = _LED_INPUT_EXTERNAL_UART;
            else if (radioButtonLedInputSetupShowExternal.Checked)
            {
                u08Setup = radioButtonLedInputSetupShowExternalAnalogA0.Checked ? _LED_INPUT_EXTERNAL_A0
                         : radioButtonLedInputSetupShowExternalAnalogA1.Checked ? _LED_INPUT_EXTERNAL_A1 : _LED_INPUT_EXTERNAL_DIGITAL;
            }
            return u08Setup;
        }

        private UInt16[] ParameterAusShow()
        {
            // Index 0 stays unused, and each slot holds its parameter in raw units ready to send,
            // save or write to the EEPROM image.
            UInt16[] au16Werte = new UInt16[_ID_USER_DATA + 1];
            au16Werte[_ID_TOUCH_THRESHOLD] = (UInt16)numericUpDownTouchThresholdShow.Value;
            // Startup time is stored in tenths, so 2.5 becomes 25. Maximum on duration is stored
            // times 5, so 4 becomes 20, and it is 0 whenever Off is chosen.
            au16Werte[_ID_STARTUP_TIME] = (UInt16)(numericUpDownStartupTimeShow.Value * 10);
            au16Werte[_ID_MAX_ON_DURATION] = (UInt16)(radioButtonMaxOnDurationShowOn.Checked ? numericUpDownMaxOnDurationShow.Value * 5 : 0);
            // Touch debug has no control here and is always written as 0.
            au16Werte[_ID_TOUCH_DEBUG] = 0;
            UInt16 u16Ausgang = (UInt16)(radioButtonButtonOutputSetupShowDigital.Checked ? 1 : radioButtonButtonOutputSetupShowUart.Checked ? 2 : 0);
            // The output mode goes to the high byte (0 off, 1 digital, 2 UART) and the repeat time
            // to the low byte; UART with repeat time 10 gives 0x020A.
            au16Werte[_ID_OUTPUT_SETUP] = (UInt16)((u16Ausgang << 8) | (int)numericUpDownButtonOutputSetupShowRepeatTime.Value);
            au16Werte[_ID_SWITCH_AT_PRESS_OR_RELEASE] = (UInt16)(radioButtonSwitchAtPressOrReleaseShowRelease.Checked ? 1 : 0);
            au16Werte[_ID_OUTPUT_INVERT] = (UInt16)(radioButtonOutputInvertShowInvert.Checked ? 1 : 0);
            au16Werte[_ID_BUTTON_PUSHBUTTON_OR_SWITCH] = (UInt16)(radioButtonButtonPushbuttonOrSwitchShowSwitch.Checked ? 1 : 0);
            // LED mode in the low seven bits with the blocking flag in bit 7; internal with
            // blocking on gives 0x81.
            au16Werte[_ID_LED_INPUT_SETUP] = (UInt16)(LedInputSetupShow() | (radioButtonLedInputSetupShowInternalBlockingOn.Checked ? _LED_INPUT_SETUP_INTERNAL_BLOCKING : 0));
            au16Werte[_ID_LED_INVERT] = (UInt16)(radioButtonLedInvertShowInvert.Checked ? 1 : 0);
            // Both voltages are stored in tenths with the low voltage in the high byte; 1.2 and
            // 3.4 give (12 << 8) | 34 = 0x0C22.
            au16Werte[_ID_LED_VOLTAGE_TENTH_LOW_HIGH] = (UInt16)(((int)(numericUpDownLedVoltageTenthLowHighShowLow.Value * 10) << 8) | (int)(numericUpDownLedVoltageTenthLowHighShowHigh.Value * 10));
            // Only the picker's time of day counts, capped at 32767 seconds so bit 15 stays free
            // for the turn-off flag; 10:00:00 is 36000 seconds and becomes 32767.
            UInt16 u16Sekunden = (UInt16)Math.Min(_AUTOMATIC_OFF_TIME_MAX, dateTimePickerSwitchAutomaticOffTimeShow.Value.TimeOfDay.TotalSeconds);
            // A zero time counts as off, so On with 00:00:00 is sent as 0, and ShowAusParameter
            // later shows it as Off.
            au16Werte[_ID_SWITCH_AUTOMATIC_OFF_TIME] = (UInt16)(radioButtonSwitchAutomaticOffTimeShowOn.Checked && u16Sekunden > 0
                ? u16Sekunden | (radioButtonSwitchAutomaticOffTimeShowTurnOff.Checked ? _AUTOMATIC_OFF_TIME_TURN_OFF : 0) : 0);
            au16Werte[_ID_LED_LAG] = (UInt16)(radioButtonLedLagShowOn.Checked ? numericUpDownLedLagShow.Value : 0);
            // The off brightness goes to the high byte and the on brightness to the low byte, each
            // converted from percent by ProzentZuPwm.
            au16Werte[_ID_LED_PWM_OFF_ON] = (UInt16)((ProzentZuPwm(numericUpDownLedPwmOffOnShowOff.Value) << 8) | ProzentZuPwm(numericUpDownLedPwmOffOnShowOn.Value));
            au16Werte[_ID_USER_DATA] = (UInt16)numericUpDownUserDataShow.Value;
            return au16Werte;
        }

        /// <summary>
        /// Reverses ParameterAusShow. Both buttons of each radio pair are set explicitly instead of
        /// relying on automatic grouping. fShowSetzen stays true while values are loaded, which
        /// keeps the startup-time warning quiet.
        /// </summary>
        private void ShowAusParameter(UInt16[] au16Werte)
        {
            fShowSetzen = true;
            WertSetzen(numericUpDownTouchThresholdShow, au16Werte[_ID_TOUCH_THRESHOLD]);
            // Raw tenths back to display units, so 25 becomes 2.5; the decimal literal keeps the
            // fraction.
            WertSetzen(numericUpDownStartupTimeShow, au16Werte[_ID_STARTUP_TIME] / 10m);
            radioButtonMaxOnDurationShowOn.Checked = au16Werte[_ID_MAX_ON_DURATION] != 0;
            radioButtonMaxOnDurationShowOff.Checked = au16Werte[_ID_MAX_ON_DURATION] == 0;
            // A zero value only selects Off and leaves the field as it was, so switching back to
            // On shows the last duration used.
            if (au16Werte[_ID_MAX_ON_DURATION] != 0) WertSetzen(numericUpDownMaxOnDurationShow, au16Werte[_ID_MAX_ON_DURATION] / 5m);
            // The high byte selects the output mode; a value other than 0, 1 or 2 leaves all three
            // output buttons unchecked.
            int iAusgang = au16Werte[_ID_OUTPUT_SETUP] >> 8;
            radioButtonButtonOutputSetupShowOff.Checked = iAusgang == 0;
            radioButtonButtonOutputSetupShowDigital.Checked = iAusgang == 1;
            radioButtonButtonOutputSetupShowUart.Checked = iAusgang == 2;
            WertSetzen(numericUpDownButtonOutputSetupShowRepeatTime, au16Werte[_ID_OUTPUT_SETUP] & 0xFF);
            radioButtonSwitchAtPressOrReleaseShowRelease.Checked = au16Werte[_ID_SWITCH_AT_PRESS_OR_RELEASE] != 0;
            radioButtonSwitchAtPressOrReleaseShowPress.Checked = au16Werte[_ID_SWITCH_AT_PRESS_OR_RELEASE] == 0;
            radioButtonOutputInvertShowInvert.Checked = au16Werte[_ID_OUTPUT_INVERT] != 0;
            radioButtonOutputInvertShowNormal.Checked = au16Werte[_ID_OUTPUT_INVERT] == 0;
            radioButtonButtonPushbuttonOrSwitchShowSwitch.Checked = au16Werte[_ID_BUTTON_PUSHBUTTON_OR_SWITCH] != 0;
            radioButtonButtonPushbuttonOrSwitchShowPushbutton.Checked = au16Werte[_ID_BUTTON_PUSHBUTTON_OR_SWITCH] == 0;
            // The blocking bit is masked off before the mode is compared, so 0x81 gives mode 1,
            // internal, with blocking on.
            int iLed = au16Werte[_ID_LED_INPUT_SETUP] & _LED_INPUT_SETUP_MASK;
            radioButtonLedInputSetupShowOn.Checked = iLed == _LED_INPUT_ON;
            radioButtonLedInputSetupShowInternal.Checked = iLed == _LED_INPUT_INTERNAL;
            // Modes 2 to 4 share the external button, while mode 5 has its own UART button.
            radioButtonLedInputSetupShowExternal.Checked = iLed >= _LED_INPUT_EXTERNAL_DIGITAL && iLed <= _LED_INPUT_EXTERNAL_A1;
            radioButtonLedInputSetupShowExternalUart.Checked = iLed == _LED_INPUT_EXTERNAL_UART;
            // ohne analoge Wahl gilt Digital, wie LedInputSetupShow es sendet
            radioButtonLedInputSetupShowExternalDigital.Checked = iLed != _LED_INPUT_EXTERNAL_A0 && iLed != _LED_INPUT_EXTERNAL_A1;
            radioButtonLedInputSetupShowExternalAnalogA0.Checked = iLed == _LED_INPUT_EXTERNAL_A0;
            radioButtonLedInputSetupShowExternalAnalogA1.Checked = iLed == _LED_INPUT_EXTERNAL_A1;
            radioButtonLedInputSetupShowInternalBlockingOn.Checked = (au16Werte[_ID_LED_INPUT_SETUP] & _LED_INPUT_SETUP_INTERNAL_BLOCKING) != 0;
            radioButtonLedInputSetupShowInternalBlockingOff.Checked = !radioButtonLedInputSetupShowInternalBlockingOn.Checked;
            radioButtonLedInvertShowInvert.Checked = au16Werte[_ID_LED_INVERT] != 0;
            radioButtonLedInvertShowNormal.Checked = au16Werte[_ID_LED_INVERT] == 0;
            // The high byte is the low voltage and the low byte the high voltage, each divided by
            // 10; 0x0C22 gives 1.2 and 3.4.
            WertSetzen(numericUpDownLedVoltageTenthLowHighShowLow, (au16Werte[_ID_LED_VOLTAGE_TENTH_LOW_HIGH] >> 8) / 10m);
            WertSetzen(numericUpDownLedVoltageTenthLowHighShowHigh, (au16Werte[_ID_LED_VOLTAGE_TENTH_LOW_HIGH] & 0xFF) / 10m);
            UInt16 u16Aus = au16Werte[_ID_SWITCH_AUTOMATIC_OFF_TIME];
            radioButtonSwitchAutomaticOffTimeShowOn.Checked = u16Aus != 0;
            radioButtonSwitchAutomaticOffTimeShowOff.Checked = u16Aus == 0;
            if (u16Aus != 0)
            {
                // The seconds, with the turn-off bit masked away, are added to MinDate, whose time
                // of day ParameterAusShow reads back. For example, 0x8E10 means turn off after
                // 3600 seconds, shown as 01:00:00.
                dateTimePickerSwitchAutomaticOffTimeShow.Value = dateTimePickerSwitchAutomaticOffTimeShow.MinDate.AddSeconds(u16Aus & _AUTOMATIC_OFF_TIME_MAX);
                radioButtonSwitchAutomaticOffTimeShowTurnOff.Checked = (u16Aus & _AUTOMATIC_OFF_TIME_TURN_OFF) != 0;
                radioButtonSwitchAutomaticOffTimeShowRetrigger.Checked = (u16Aus & _AUTOMATIC_OFF_TIME_TURN_OFF) == 0;
            }
            radioButtonLedLagShowOn.Checked = au16Werte[_ID_LED_LAG] != 0;
            radioButtonLedLagShowOff.Checked = au16Werte[_ID_LED_LAG] == 0;
            // Unlike maximum on duration, the lag field is also set when the value is 0.
            WertSetzen(numericUpDownLedLagShow, au16Werte[_ID_LED_LAG]);
            // PWM steps are converted back to percent through PWM_MAX_VALUE, with off in the high
            // byte and on in the low byte.
            WertSetzen(numericUpDownLedPwmOffOnShowOff, Math.Round((au16Werte[_ID_LED_PWM_OFF_ON] >> 8) * 100m / PWM_MAX_VALUE));
            WertSetzen(numericUpDownLedPwmOffOnShowOn, Math.Round((au16Werte[_ID_LED_PWM_OFF_ON] & 0xFF) * 100m / PWM_MAX_VALUE));
            WertSetzen(numericUpDownUserDataShow, au16Werte[_ID_USER_DATA]);
            fShowSetzen = false;
            // A final refresh after the flag is cleared makes the enabled panels and the
            // simulation match the loaded values.
            ShowPanelsAktualisieren();
        }

        /// <summary>
        /// Builds the same ID-indexed array from the values received from the device, combining
        /// each ID's anuGet and anuGet2 entries through FeldWert. It is used once reading has
        /// finished.
        /// </summary>
        private UInt16[] ParameterAusGet()
        {
            UInt16[] au16Werte = new UInt16[_ID_USER_DATA + 1];
            for (Byte u08Id = _ID_TOUCH_THRESHOLD; u08Id <= _ID_USER_DATA; u08Id++)
            {
                au16Werte[u08Id] = FeldWert(anuGet[u08Id], anuGet2[u08Id]);
            }
            return au16Werte;
        }

        /////////////////////////////////////////////////////////
        // GalvaBex auslesen und beschreiben

        private void auslesenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without an open port, the user is told to connect and nothing is started.
            if (!serialPortCom0.IsOpen)
            {
                EventText(TextConnectCablePc);
                return;
            }
            EventText(TextGalvabexGetsReadoutWait);
            // Starts the read timer over abuButtonsGet; its tick handles completion and abort.
            AbarbeitungStarten(timerGalvaBexRead, abuButtonsGet);
        }

        private void timerGalvaBexRead_Tick(object sender, EventArgs e)
        {
            // Each tick advances the message sequence by one step. Only the finished and aborted
            // results need action; any other result just waits for the next tick.
            switch (NachrichtenSchritt(timerGalvaBexRead))
            {
                case ESchritt.Fertig:
                    // The received fields are moved into the controls only after the whole
                    // sequence has finished.
                    ShowAusParameter(ParameterAusGet());
                    EventText(TextGalvabexReadout);
                    break;
                case ESchritt.Abgebrochen:
                    EventText(TextConnectCablePc);
                    break;
            }
        }

        private void beschreibenUndSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!serialPortCom0.IsOpen)
            {
                EventText(TextConnectCablePc);
                return;
            }
            EventText(TextGalvabexGetsWritten);
            // The values are taken from the controls once, before any message is queued.
            UInt16[] au16Werte = ParameterAusShow();
            // Pending messages are dropped so only this write sequence is sent; every ID is then
            // queued in ascending order.
            qNachrichten.Clear();
            fConfigAllGetSet = true;
            for (Byte u08Id = _ID_TOUCH_THRESHOLD; u08Id <= _ID_USER_DATA; u08Id++)
            {
                Senden(_COMMAND_SET, u08Id, au16Werte[u08Id]);
            }
            // zum Schluss speichern: der GalvaBex legt alles im EEPROM ab und verlaesst den Konfigurationsmodus
            Senden(_COMMAND_SET, _ID_CONFIG_MODE, 0);
            // The write timer sends the queue step by step, and its tick reports success or an
            // abort.
            NachrichtenStarten(timerGalvaBexWrite);
        }

        private void timerGalvaBexWrite_Tick(object sender, EventArgs e)
        {
            switch (NachrichtenSchritt(timerGalvaBexWrite))
            {
                case ESchritt.Fertig:
                    EventText(TextConfigurationTransferredAndSaved + "\n" + TextConnectionGalvabexClosed);
                    MessageBox.Show(TextConfigurationTransferredAndSaved, TextConfigurationGalvabexSaved);
                    break;
                case ESchritt.Abgebrochen:
                    EventText(TextConnectCablePc);
                    break;
            }
        }

        /////////////////////////////////////////////////////////
        // Schwellenrechner: je dicker das Material, desto kleiner die Schwelle

        private void numericUpDownThickness_ValueChanged(object sender, EventArgs e)
        {
            // A field change recomputes the threshold; a bar change reaches this method through
            // the field.
            Gleichschritt(numericUpDownThickness, trackBarThickness);
            SchwelleBerechnen();
        }

        private void trackBarThickness_ValueChanged(object sender, EventArgs e)
        {
            Gleichschritt(trackBarThickness, numericUpDownThickness);
        }

        private void MaterialChanged(object sender, EventArgs e)
        {
            SchwelleBerechnen();
        }

        // Schwelle ~ Dielektrizitaetszahl / Dicke, begrenzt auf den Bereich des Schwellenreglers
        private void SchwelleBerechnen()
        {
            // Relative permittivity is 7 for glass, 3.5 for the second listed material and 5 when
            // neither is chosen.
            decimal dPermittivitaet = radioButtonMaterialGlass.Checked ? 7m : radioButtonMaterialPlexiglas.Checked ? 3.5m : 5m;
            // Glass at thickness 4 gives 23 × 7 / 4 = 40.25, rounded to 40. The result is then
            // limited to the main threshold bar's range.
            decimal dSchwelle = Math.Round(23m * dPermittivitaet / numericUpDownThickness.Value);
            WertSetzen(numericUpDownCalcedThreshold, Math.Max(trackBarTouchThresholdShow.Minimum, Math.Min(trackBarTouchThresholdShow.Maximum, dSchwelle)));
        }

        private void numericUpDownCalcedThreshold_ValueChanged(object sender, EventArgs e)
        {
            Gleichschritt(numericUpDownCalcedThreshold, trackBarCalcedThreshold);
        }

        private void trackBarCalcedThreshold_ValueChanged(object sender, EventArgs e)
        {
            Gleichschritt(trackBarCalcedThreshold, numericUpDownCalcedThreshold);
        }

        private void buttonSetThreshold_Click(object sender, EventArgs e)
        {
            // Setting the main field also moves its track bar through the field's change handler.
            WertSetzen(numericUpDownTouchThresholdShow, numericUpDownCalcedThreshold.Value);
            if (checkBoxChangeTab.Checked)
            {
                // The check box decides whether to jump back to the switching tab after copying.
                tabControl1.SelectedTab = tabPageSwitchBehaviour;
            }
        }

        private void buttonTouchThresholdShowCalc_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPageCalculator;
        }
    }
}
