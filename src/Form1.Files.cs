/*
 * Moves the parameter set between the on-screen controls and three places: a text configuration
 * file, built-in default values and a binary EEPROM image. Every path goes through
 * ParameterAusShow, which reads the controls into an array indexed by parameter ID, or through
 * ShowAusParameter, which pushes such an array back into them. Both files therefore hold the same
 * raw UInt16 units that are sent to the device, not the display units. The configuration-choice
 * dialog hands off to defaults, to reading the device or to opening a file. The remaining handlers
 * toggle expert mode, show help and info, and close the connection before exiting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LorreRa
{
    // Konfigurationsdateien, Standardwerte, EEPROM-Datei, Konfigurationswahl, Expertenmodus, Hilfe und Beenden
    public partial class Form1
    {
        // Namen der Parameter 0x01 bis 0x0F in der Konfigurationsdatei
        private static readonly string[] asParameterNamen = { null, "TouchThreshold", "StartupTime", "MaxOnDuration", "TouchDebug",
            "OutputSetup", "SwitchAtPressOrRelease", "OutputInvert", "ButtonPushbuttonOrSwitch", "LedInputSetup", "LedInvert",
            "LedVoltageTenthLowHigh", "SwitchAutomaticOffTime", "LedLag", "LedPwmOffOn", "UserData" };
        private const string _OWN_TEXT_NAME = "OwnText";

        /////////////////////////////////////////////////////////
        // Konfigurationsdatei

        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The filter is assigned on every open because a language switch replaces
            // TextFileDialogConfigFileFilter at run time.
            saveFileDialogConfigFile.Filter = TextFileDialogConfigFileFilter;
            if (saveFileDialogConfigFile.ShowDialog(this) == DialogResult.OK)
            {
                KonfigurationSpeichern(saveFileDialogConfigFile.FileName);
            }
        }

        /// <summary>
        /// Writes one Name=value line per parameter ID in ascending ID order, followed by the
        /// free-text line. Values are raw parameter units, so a startup time shown as 2.5 is stored
        /// as StartupTime=25.
        /// </summary>
        private void KonfigurationSpeichern(string sDatei)
        {
            UInt16[] au16Werte = ParameterAusShow();
            StringBuilder sb = new StringBuilder();
            for (Byte u08Id = _ID_TOUCH_THRESHOLD; u08Id <= _ID_USER_DATA; u08Id++)
            {
                // asParameterNamen is indexed directly by the parameter ID, which is why its
                // unused slot 0 holds null.
                sb.AppendLine(asParameterNamen[u08Id] + "=" + au16Werte[u08Id]);
            }
            // Line breaks become spaces so the free text stays on one line, because the reader
            // splits the file by lines. An '=' inside the text survives because the reader splits
            // each line only at the first '='.
            sb.AppendLine(_OWN_TEXT_NAME + "=" + textBoxSaveFileOwnText.Text.Replace("\r", " ").Replace("\n", " "));
            File.WriteAllText(sDatei, sb.ToString(), Encoding.UTF8);
            EventText(TextConfigurationFileSaved);
        }

        /// <summary>
        /// Also called by the configuration-choice dialog, with the form as sender.
        /// </summary>
        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialogConfigFile.Filter = TextFileDialogConfigFileFilter;
            if (openFileDialogConfigFile.ShowDialog(this) == DialogResult.OK)
            {
                KonfigurationOeffnen(openFileDialogConfigFile.FileName);
            }
        }

        // Uebernimmt die Datei nur, wenn jeder Parameter mit gueltigem Wert darin steht
        private void KonfigurationOeffnen(string sDatei)
        {
            // Lines without '=', or starting with it, are skipped. The key is trimmed but the
            // value is kept raw so the free text keeps its spaces. A repeated key keeps its last
            // value, and unknown keys are ignored.
            Dictionary<string, string> dicWerte = new Dictionary<string, string>();
            foreach (string sZeile in File.ReadAllLines(sDatei, Encoding.UTF8))
            {
                int iGleich = sZeile.IndexOf('=');
                if (iGleich > 0)
                {
                    dicWerte[sZeile.Substring(0, iGleich).Trim()] = sZeile.Substring(iGleich + 1);
                }
            }
            // Values are parsed into a separate array, so the controls are touched only after
            // every ID has passed. Index 0 stays unused to match the ID-indexed layout that
            // ShowAusParameter reads.
            UInt16[] au16Werte = new UInt16[_ID_USER_DATA + 1];
            string sWert;
            for (Byte u08Id = _ID_TOUCH_THRESHOLD; u08Id <= _ID_USER_DATA; u08Id++)
            {
                // A missing key, or a value outside 0 to 65535 such as -1 or 70000, fails here and
                // ends the method before any control changes.
                if (!dicWerte.TryGetValue(asParameterNamen[u08Id], out sWert) || !UInt16.TryParse(sWert.Trim(), out au16Werte[u08Id]))
                {
                    EventText(TextConfigurationFileInvalid);
                    return;
                }
            }
            ShowAusParameter(au16Werte);
            // The free text is optional: a file without an OwnText line clears the box instead of
            // keeping the previous text.
            textBoxSaveFileOwnText.Text = dicWerte.TryGetValue(_OWN_TEXT_NAME, out sWert) ? sWert : "";
            EventText(TextConfigurationOpened);
        }

        /////////////////////////////////////////////////////////
        // Standardwerte

        private void standardwerteSetzenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StandardwerteSetzen();
        }

        // Die Standardwerte (in Show-Einheiten) als Parameterwerte in die Show-Controls
        private void StandardwerteSetzen()
        {
            // Defaults are built in raw parameter units, scaled the way ParameterAusShow scales
            // the controls: startup time times 10 and maximum on duration times 5. IDs not
            // assigned here stay 0, which makes touch debug, press/release, output invert,
            // pushbutton/switch and LED invert all take their zero choice.
            UInt16[] au16Werte = new UInt16[_ID_USER_DATA + 1];
            au16Werte[_ID_TOUCH_THRESHOLD] = _TOUCH_THRESHOLD_DEFAULT;
            au16Werte[_ID_STARTUP_TIME] = _STARTUP_TIME_DEFAULT * 10;
            au16Werte[_ID_MAX_ON_DURATION] = _MAX_ON_DURATION_DEFAULT * 5;
            // High byte 1 is what ShowAusParameter reads as digital output; the low byte holds the
            // repeat time.
            au16Werte[_ID_OUTPUT_SETUP] = (1 << 8) | _OUTPUT_SETUP_SHOW_REPEAT_TIME_DEFAULT;   // digital
            au16Werte[_ID_LED_INPUT_SETUP] = _LED_INPUT_INTERNAL;
            // The low voltage goes to the high byte and the high voltage to the low byte, each in
            // tenths; ShowAusParameter divides each byte by 10 again.
            au16Werte[_ID_LED_VOLTAGE_TENTH_LOW_HIGH] = (_LED_VOLTAGE_LOW_HIGH_SHOW_LOW_DEFAULT * 10 << 8) | _LED_VOLTAGE_LOW_HIGH_SHOW_HIGH_DEFAULT * 10;
            au16Werte[_ID_SWITCH_AUTOMATIC_OFF_TIME] = _AUTOMATIC_OFF_TIME_DEFAULT;
            au16Werte[_ID_LED_LAG] = _LED_LAG_SHOW_DEFAULT;
            // The percent defaults pass through the same ProzentZuPwm rounding used for the
            // controls, with the off level in the high byte.
            au16Werte[_ID_LED_PWM_OFF_ON] = (UInt16)((ProzentZuPwm(_LED_PWM_OFF_ON_SHOW_OFF_DEFAULT) << 8) | ProzentZuPwm(_LED_PWM_OFF_ON_SHOW_ON_DEFAULT));
            au16Werte[_ID_USER_DATA] = _USER_DATA_DEFAULT;
            ShowAusParameter(au16Werte);
            EventText(TextDefaultSet);
        }

        /////////////////////////////////////////////////////////
        // EEPROM-Datei: Parameter 0x01-0x0F, ein Byte je Parameter, zwei (High zuerst) bei 05, 0B, 0C, 0E, 0F, dann die CRC

        private void buttonEepromCreate_Click(object sender, EventArgs e)
        {
            saveFileDialogEepromFile.Filter = TextSaveFileDialogEepromFileFilter;
            if (saveFileDialogEepromFile.ShowDialog(this) == DialogResult.OK)
            {
                EepromDateiErstellen(saveFileDialogEepromFile.FileName);
            }
        }

        /// <summary>
        /// Builds the image in ascending ID order from the current controls. The two-byte
        /// parameters are split high byte first, and each other parameter keeps only its low byte.
        /// </summary>
        private void EepromDateiErstellen(string sDatei)
        {
            UInt16[] au16Werte = ParameterAusShow();
            List<Byte> lu08Daten = new List<Byte>();
            for (Byte u08Id = _ID_TOUCH_THRESHOLD; u08Id <= _ID_USER_DATA; u08Id++)
            {
                if (u08Id == _ID_OUTPUT_SETUP || u08Id == _ID_LED_VOLTAGE_TENTH_LOW_HIGH || u08Id == _ID_SWITCH_AUTOMATIC_OFF_TIME
                    || u08Id == _ID_LED_PWM_OFF_ON || u08Id == _ID_USER_DATA)
                {
                    lu08Daten.Add((Byte)(au16Werte[u08Id] >> 8));
                }
                lu08Daten.Add((Byte)au16Werte[u08Id]);
            }
            // The CRC covers only the parameter bytes, because it is computed before the two CRC
            // bytes are appended high byte first.
            UInt16 u16Crc = new Crc16().Crc_berechneCRC16_8bit(lu08Daten.ToArray(), (UInt16)lu08Daten.Count);
            lu08Daten.Add((Byte)(u16Crc >> 8));
            lu08Daten.Add((Byte)u16Crc);
            File.WriteAllBytes(sDatei, lu08Daten.ToArray());
        }

        /////////////////////////////////////////////////////////
        // Konfigurationswahl

        private void KonfigurationswahlAnzeigen()
        {
            // The using block disposes the dialog only after its result fields have been read.
            using (ConfigChoose configChoose = new ConfigChoose())
            {
                configChoose.ShowDialog(this);
                fConfigChooseAnzeigen = configChoose.fResultShow;
                // Any other result leaves the current values untouched.
                switch (configChoose.eResultChoose)
                {
                    case ConfigChoose.EConfigChooseResult.ResultStandard:
                        StandardwerteSetzen();
                        break;
                    case ConfigChoose.EConfigChooseResult.ResultReadGalvabex:
                        // Reading the device and opening a file reuse the menu handlers, so they
                        // bring their own checks and dialogs, such as the open-port check before a
                        // read.
                        auslesenToolStripMenuItem_Click(this, EventArgs.Empty);
                        break;
                    case ConfigChoose.EConfigChooseResult.ResultOpenConfig:
                        öffnenToolStripMenuItem_Click(this, EventArgs.Empty);
                        break;
                }
            }
        }

        private void konfigurationswahlAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is set before the dialog opens and is then replaced by the dialog's own
            // show choice once it closes.
            fConfigChooseAnzeigen = true;
            KonfigurationswahlAnzeigen();
        }

        /////////////////////////////////////////////////////////
        // Expertenmodus, Hilfe, Beenden

        private void einschaltenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExpertenmodusSetzen(!einschaltenToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Both expert tabs are removed first and, when switching on, reinserted at positions 1 and
        /// 2. Repeated calls with true therefore do not add them twice, and the two tabs always sit
        /// directly after the first tab in this order.
        /// </summary>
        private void ExpertenmodusSetzen(Boolean fEin)
        {
            einschaltenToolStripMenuItem.Checked = fEin;
            panelExpertModeShow.Visible = fEin;
            tabControl1.TabPages.Remove(tabPageValues);
            tabControl1.TabPages.Remove(tabPageTouchvalues);
            if (fEin)
            {
                tabControl1.TabPages.Insert(1, tabPageValues);
                tabControl1.TabPages.Insert(2, tabPageTouchvalues);
            }
        }

        private void kurzanleitungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPageManual;
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(TextInfoTextText + "\nVersion " + revision.sVersion, TextInfoTextTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void toolStripStatusTextVersion_Click(object sender, EventArgs e)
        {
            MessageBox.Show(revision.sAenderungen, toolStripStatusTextVersion.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The serial connection is closed before the form itself is closed.
            VerbindungSchliessen();
            Close();
        }
    }
}
