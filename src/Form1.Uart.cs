/*
 * Connects to the GalvaBex over a serial port and exchanges fixed-length ASCII-hex messages
 * protected by a CRC. Senden either writes a message at once or, while a batch is active
 * (fConfigAllGetSet), queues it for timerConfigAll. Each written message becomes
 * au08LetzteNachricht and counts as answered only when a reply with the same command and ID
 * arrives. The timers poll DatenEmpfangen, which frames, checks and dispatches replies to the Get
 * fields, the configuration-mode display or the touch chart. After connecting, config mode is
 * requested repeatedly until the device confirms; then the versions and the serial number are
 * read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace LorreRa
{
    // Serielle Verbindung zum GalvaBex: Anschluss, Nachrichtenaufbau, Empfang, Konfigurationsmodus, Expertenwerte
    public partial class Form1
    {
        // Parameter-IDs gemaess Protokoll; die ID ist zugleich der Index in abuButtonsGet/Set/Copy
        private const Byte _ID_CONFIG_MODE = 0x00;
        private const Byte _ID_TOUCH_THRESHOLD = 0x01;
        private const Byte _ID_STARTUP_TIME = 0x02;
        private const Byte _ID_MAX_ON_DURATION = 0x03;
        private const Byte _ID_TOUCH_DEBUG = 0x04;
        private const Byte _ID_OUTPUT_SETUP = 0x05;
        private const Byte _ID_SWITCH_AT_PRESS_OR_RELEASE = 0x06;
        private const Byte _ID_OUTPUT_INVERT = 0x07;
        private const Byte _ID_BUTTON_PUSHBUTTON_OR_SWITCH = 0x08;
        private const Byte _ID_LED_INPUT_SETUP = 0x09;
        private const Byte _ID_LED_INVERT = 0x0A;
        private const Byte _ID_LED_VOLTAGE_TENTH_LOW_HIGH = 0x0B;
        private const Byte _ID_SWITCH_AUTOMATIC_OFF_TIME = 0x0C;
        private const Byte _ID_LED_LAG = 0x0D;
        private const Byte _ID_LED_PWM_OFF_ON = 0x0E;
        private const Byte _ID_USER_DATA = 0x0F;
        private const Byte _ID_SERIAL_NUMBER = 0x10;
        private const Byte _ID_HW_VERSION = 0x11;
        private const Byte _ID_SW_VERSION = 0x12;
        private const Byte _ID_CONFIG_VERSION = 0x13;
        private const Byte _ID_MESSAGE_ERROR = 0x14;
        private const Byte _ID_RESET_SOURCE = 0x15;
        private const Byte _ID_RESET_MC = 0x16;
        private const Byte _ID_CLEAR_CONFIG = 0x17;
        private const Byte _ID_BUTTON_ON = 0x18;

        /// <summary>
        /// Command letters, as sent in the first character after the start byte; T messages carry
        /// touch values and are never treated as answers.
        /// </summary>
        private const char _COMMAND_GET = 'G';
        private const char _COMMAND_SET = 'S';
        private const char _COMMAND_TOUCH = 'T';

        // Wertefelder nach Parameter-ID; bei Parametern mit zwei Werten ist ...2 der niederwertige Teil
        private NumericUpDown[] anuGet = new NumericUpDown[28];
        /// <summary>
        /// All four arrays have 28 slots; entries that WerteFelderZuordnen does not fill stay null
        /// and are skipped when a reply arrives.
        /// </summary>
        private NumericUpDown[] anuGet2 = new NumericUpDown[28];
        private NumericUpDown[] anuSet = new NumericUpDown[28];
        private NumericUpDown[] anuSet2 = new NumericUpDown[28];

        // Empfangspuffer und Zustand der zuletzt gesendeten Nachricht
        private List<Byte> lu08Empfangspuffer = new List<Byte>();
        /// <summary>
        /// The last message written; replies are matched against its command and ID, and retries
        /// resend it.
        /// </summary>
        private Byte[] au08LetzteNachricht;
        /// <summary>
        /// Starts as true so no retry happens before anything is sent; NachrichtSenden sets it to
        /// false and a matching reply sets it back to true.
        /// </summary>
        private Boolean fAntwortErhalten = true;
        /// <summary>
        /// How often the current message has been written; Senden sets it to 1 and timerUART_Tick
        /// counts resends against _SENT_TRIALS_MAX.
        /// </summary>
        private Byte u08SendeVersuche = 0;

        // Nachrichten, die ein Timer nacheinander abarbeitet (Config all, auslesen, beschreiben)
        private Queue<Byte[]> qNachrichten = new Queue<Byte[]>();
        /// <summary>
        /// Missed ticks during a batch; it is reset only when a batch starts, so misses add up over
        /// all of the batch's messages.
        /// </summary>
        private Byte u08FehlendeAntworten = 0;

        // Ob nach dem Start des Konfigurationsmodus die Konfigurationswahl angezeigt werden soll
        private Boolean fConfigChooseAnzeigen = true;

        private enum ESchritt { Laeuft, Fertig, Abgebrochen }

        /// <summary>
        /// Fills the four field arrays from a table whose row is ID - 1 and whose columns are Get,
        /// Get2, Set and Set2, so the rows must stay in ID order from _ID_TOUCH_THRESHOLD to
        /// _ID_RESET_SOURCE. IDs outside that range keep null fields, and read-only parameters have
        /// null Set columns.
        /// </summary>
        private void WerteFelderZuordnen()
        {
            NumericUpDown[,] anuFelder = {
                { numericUpDownTouchThresholdGet, null, numericUpDownTouchThresholdSet, null },
                { numericUpDownStartupTimeGet, null, numericUpDownStartupTimeSet, null },
                { numericUpDownMaxOnDurationGet, null, numericUpDownMaxOnDurationSet, null },
                { numericUpDownTouchDebugGet, null, numericUpDownTouchDebugSet, null },
                { numericUpDownOutputSetupStateGet, numericUpDownOutputSetupRepeatGet, numericUpDownOutputSetupStateSet, numericUpDownOutputSetupRepeatSet },
                { numericUpDownSwitchAtPressOrReleaseGet, null, numericUpDownSwitchAtPressOrReleaseSet, null },
                { numericUpDownOutputInvertGet, null, numericUpDownOutputInvertSet, null },
                { numericUpDownButtonPushbuttonOrSwitchGet, null, numericUpDownButtonPushbuttonOrSwitchSet, null },
                { numericUpDownLedInputSetupGet, null, numericUpDownLedInputSetupSet, null },
                { numericUpDownLedInvertGet, null, numericUpDownLedInvertSet, null },
                { numericUpDownLedVoltageTenthLowHighLowGet, numericUpDownLedVoltageTenthLowHighHighGet, numericUpDownLedVoltageTenthLowHighLowSet, numericUpDownLedVoltageTenthLowHighHighSet },
                { numericUpDownSwitchAutomaticOffTimeGet, null, numericUpDownSwitchAutomaticOffTimeSet, null },
                { numericUpDownLedLagGet, null, numericUpDownLedLagSet, null },
                { numericUpDownLedPwmOffOnOffGet, numericUpDownLedPwmOffOnOnGet, numericUpDownLedPwmOffOnOffSet, numericUpDownLedPwmOffOnOnSet },
                { numericUpDownUserDataGet, null, numericUpDownUserDataSet, null },
                { numericUpDownSerialNumberGet, null, numericUpDownSerialNumberSet, null },
                { numericUpDownHwVersionGet, null, null, null },
                { numericUpDownSwVersionGet, numericUpDownSwRevisionGet, null, null },
                { numericUpDownConfigVersionGet, null, null, null },
                { numericUpDownMessageErrorGet, null, null, null },
                { numericUpDownResetSourceGet, null, null, null } };
            for (Byte u08Id = _ID_TOUCH_THRESHOLD; u08Id <= _ID_RESET_SOURCE; u08Id++)
            {
                anuGet[u08Id] = anuFelder[u08Id - 1, 0];
                anuGet2[u08Id] = anuFelder[u08Id - 1, 1];
                anuSet[u08Id] = anuFelder[u08Id - 1, 2];
                anuSet2[u08Id] = anuFelder[u08Id - 1, 3];
            }
        }

        // Wert in ein Feld schreiben, begrenzt auf dessen Bereich
        private static void WertSetzen(NumericUpDown nu, decimal dWert)
        {
            // Clamping avoids the exception NumericUpDown throws for out-of-range values; for
            // example, 300 written to a 0-255 field becomes 255.
            nu.Value = Math.Max(nu.Minimum, Math.Min(nu.Maximum, dWert));
        }

        private static UInt16 FeldWert(NumericUpDown nu, NumericUpDown nu2)
        {
            // For two-field parameters the first field becomes the high byte: 12 and 30 give (12
            // << 8) | 30 = 3102 (0x0C1E). The UInt16 cast keeps only the low 16 bits.
            return (UInt16)(nu2 == null ? (int)nu.Value : ((int)nu.Value << 8) | (int)nu2.Value);
        }

        private static void FeldWertSetzen(NumericUpDown nu, NumericUpDown nu2, UInt16 u16Wert)
        {
            if (nu2 == null)
            {
                WertSetzen(nu, u16Wert);
            }
            else
            {
                // This reverses FeldWert: 3102 splits into 12 and 30, and each part is clamped to
                // its own field.
                WertSetzen(nu, u16Wert >> 8);
                WertSetzen(nu2, u16Wert & 0xFF);
            }
        }

        private void EventText(string sText)
        {
            richTextBoxEventText.Text = sText;
        }

        /////////////////////////////////////////////////////////
        // COM-Port

        private void buttonComPortRefresh_Click(object sender, EventArgs e)
        {
            // Array.Sort orders the names as strings, so COM10 comes before COM2.
            string[] asPorts = SerialPort.GetPortNames();
            Array.Sort(asPorts);
            comboBoxCom0.Items.Clear();
            comboBoxCom0.Items.AddRange(asPorts);
            if (asPorts.Length > 0)
            {
                comboBoxCom0.SelectedIndex = 0;
            }
            EventText(asPorts.Length > 0 ? TextChooseAndConnectComport : TextRefreshComport);
        }

        private void buttonConnectCom0_Click(object sender, EventArgs e)
        {
            // The same button disconnects when the port is already open.
            if (serialPortCom0.IsOpen)
            {
                string sPort = serialPortCom0.PortName;
                VerbindungSchliessen();
                EventText(TextComPortClosedFirstPart + sPort + TextComPortClosedSecondPart);
                return;
            }
            if (comboBoxCom0.SelectedItem == null)
            {
                EventText(TextChooseAndConnectComport);
                return;
            }
            try
            {
                serialPortCom0.PortName = comboBoxCom0.SelectedItem.ToString();
                serialPortCom0.Open();
            }
            catch (UnauthorizedAccessException)
            {
                // An UnauthorizedAccessException from Open is reported with the port-occupied
                // message.
                MessageBox.Show(errorMessageComPortOccupied, errorBoxTextComPortError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, errorBoxTextComPortError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Drops bytes that arrived before this session and resets the answer state, so
            // timerUART_Tick does not resend a message from an earlier connection.
            serialPortCom0.DiscardInBuffer();
            lu08Empfangspuffer.Clear();
            fAntwortErhalten = true;
            buttonConnectCom0.Text = TextButtonConnectCom0Close;
            EventText(TextComPortConnectedFirstPart + serialPortCom0.PortName + TextComPortConnectedSecondPart);
            timerUART.Start();
            // Konfigurationsmodus anfordern; timerConfigModeStart wiederholt, bis der GalvaBex antwortet
            Senden(_COMMAND_SET, _ID_CONFIG_MODE, 1);
            timerConfigModeStart.Start();
        }

        private void VerbindungSchliessen()
        {
            // Every polling and sending timer stops before the port closes, and any running batch
            // ends, so later Senden calls write directly again.
            timerUART.Stop();
            timerConfigModeStart.Stop();
            timerConfigAll.Stop();
            timerGalvaBexRead.Stop();
            timerGalvaBexWrite.Stop();
            fConfigAllGetSet = false;
            qNachrichten.Clear();
            if (serialPortCom0.IsOpen)
            {
                serialPortCom0.Close();
            }
            buttonConnectCom0.Text = TextButtonConnectCom0Connect;
            KonfigurationsmodusAnzeigen(false, false);
        }

        // Kabel gezogen oder GalvaBex weg: die Schnittstelle schliessen, statt das Programm abstuerzen zu lassen
        private void LeitungVerloren()
        {
            VerbindungSchliessen();
            EventText(TextConnectCablePc);
        }

        /////////////////////////////////////////////////////////
        // Nachrichten aufbauen, senden, empfangen

        // Baut eine Nachricht: Startbyte, Befehl, ID (2 Hex), Wert (5 Hex), CRC (High zuerst), Stoppbyte
        private Byte[] NachrichtErstellen(char cBefehl, Byte u08Id, UInt16 u16Wert)
        {
            // With five value digits, command S, ID 0x0B and value 3102 give the text S0B00C1E
            // after the start byte. The CRC covers the same leading byte range, start byte
            // included, that NachrichtPruefen checks on receipt, so both places must change
            // together.
            Byte[] au08Nachricht = new Byte[_MESSAGE_LENGTH];
            au08Nachricht[0] = _MESSAGE_START_BYTE;
            string sInhalt = cBefehl + u08Id.ToString("X2") + u16Wert.ToString("X" + _MESSAGE_HEX_LENGTH);
            Encoding.ASCII.GetBytes(sInhalt, 0, sInhalt.Length, au08Nachricht, 1);
            UInt16 u16Crc = new Crc16().Crc_berechneCRC16_8bit(au08Nachricht, (UInt16)(_MESSAGE_LENGTH - _MESSAGE_CRC_LENGTH - 1));
            au08Nachricht[_MESSAGE_LENGTH - 3] = (Byte)(u16Crc >> 8);
            au08Nachricht[_MESSAGE_LENGTH - 2] = (Byte)u16Crc;
            au08Nachricht[_MESSAGE_LENGTH - 1] = _MESSAGE_STOPP_BYTE;
            return au08Nachricht;
        }

        // Sendet Byte fuer Byte mit _WAIT_TIME_BETWEEN_BYTES Abstand
        private void NachrichtSenden(Byte[] au08Nachricht)
        {
            // With the port closed the message is neither stored nor marked unanswered, so no
            // retry follows.
            if (!serialPortCom0.IsOpen)
            {
                EventText(TextConnectCablePc);
                return;
            }
            // The message is stored and marked unanswered before writing, so reply matching and
            // retries refer to this message.
            au08LetzteNachricht = au08Nachricht;
            fAntwortErhalten = false;
            try
            {
                for (int i = 0; i < au08Nachricht.Length; i++)
                {
                    // Each byte is written separately and followed by a sleep, which blocks the
                    // calling UI thread for the whole message.
                    serialPortCom0.Write(au08Nachricht, i, 1);
                    Thread.Sleep(_WAIT_TIME_BETWEEN_BYTES);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is TimeoutException)
            {
                // A write failure closes the connection, and the raw-data log is skipped.
                LeitungVerloren();
                return;
            }
            RohdatenAnzeigen(richTextBoxSendTextCom0, au08Nachricht);
        }

        // Waehrend einer Abarbeitung wird die Nachricht eingereiht, sonst sofort gesendet
        private void Senden(char cBefehl, Byte u08Id, UInt16 u16Wert)
        {
            Byte[] au08Nachricht = NachrichtErstellen(cBefehl, u08Id, u16Wert);
            if (fConfigAllGetSet)
            {
                qNachrichten.Enqueue(au08Nachricht);
                return;
            }
            // A direct send starts a new retry count; queued messages are retried by the batch
            // step instead.
            u08SendeVersuche = 1;
            NachrichtSenden(au08Nachricht);
        }

        private static void RohdatenAnzeigen(RichTextBox rtb, Byte[] au08Nachricht)
        {
            // Logs only while the box is visible, so a hidden log does not grow. The log shows the
            // command, ID and value as text, followed by the two CRC bytes in hex.
            if (rtb.Visible)
            {
                rtb.AppendText(Encoding.ASCII.GetString(au08Nachricht, 1, _MESSAGE_LENGTH - _MESSAGE_CRC_LENGTH - 2)
                    + " " + au08Nachricht[_MESSAGE_LENGTH - 3].ToString("X2") + au08Nachricht[_MESSAGE_LENGTH - 2].ToString("X2") + "\n");
            }
        }

        // Hex-Ziffern '0'-'9' und 'A'-'F' in einen Wert wandeln; -1 bei ungueltigem Zeichen
        private static int HexWert(Byte[] au08Daten, int iStart, int iAnzahl)
        {
            // Each valid digit shifts in four bits, so "12" gives (1 << 4) | 2 = 18.
            int iWert = 0;
            for (int i = iStart; i < iStart + iAnzahl; i++)
            {
                Byte u08 = au08Daten[i];
                if (u08 >= _ASCII_NUMBER_START && u08 <= _ASCII_NUMBER_STOPP)
                {
                    iWert = (iWert << 4) | (u08 - _ASCII_NUMBER_START);
                }
                else if (u08 >= _ASCII_LETTER_START && u08 <= _ASCII_LETTER_STOPP)
                {
                    iWert = (iWert << 4) | (u08 - _ASCII_LETTER_START + _HEX_LETTER_START);
                }
                else
                {
                    return -1;
                }
            }
            return iWert;
        }

        // Liest, was angekommen ist, und verarbeitet jede vollstaendige, gueltige Nachricht
        private void DatenEmpfangen()
        {
            if (!serialPortCom0.IsOpen)
            {
                return;
            }
            try
            {
                // Reads only what is already buffered, so the call does not wait for data.
                int iAnzahl = serialPortCom0.BytesToRead;
                if (iAnzahl > 0)
                {
                    Byte[] au08Daten = new Byte[iAnzahl];
                    // Read may return fewer bytes than requested, so only the returned count is
                    // appended.
                    iAnzahl = serialPortCom0.Read(au08Daten, 0, iAnzahl);
                    for (int i = 0; i < iAnzahl; i++)
                    {
                        lu08Empfangspuffer.Add(au08Daten[i]);
                    }
                }
            }
            catch (IOException)
            {
                LeitungVerloren();
                return;
            }
            // Loops while a full-length frame could be present; a shorter remainder waits for the
            // next call.
            while (lu08Empfangspuffer.Count >= _MESSAGE_LENGTH)
            {
                if (lu08Empfangspuffer[0] != _MESSAGE_START_BYTE)
                {
                    // Bytes before a start byte are dropped one at a time until a frame begins at
                    // index 0.
                    lu08Empfangspuffer.RemoveAt(0);
                    continue;
                }
                Byte[] au08Nachricht = lu08Empfangspuffer.GetRange(0, _MESSAGE_LENGTH).ToArray();
                // A rejected frame loses only its start byte, so a start byte inside it can begin
                // the next attempt.
                if (NachrichtPruefen(au08Nachricht))
                {
                    lu08Empfangspuffer.RemoveRange(0, _MESSAGE_LENGTH);
                    RohdatenAnzeigen(richTextBoxReceivedTextCom0, au08Nachricht);
                    NachrichtVerarbeiten(au08Nachricht);
                }
                else
                {
                    // ungueltig: verwerfen und beim naechsten Startbyte neu aufsetzen
                    lu08Empfangspuffer.RemoveAt(0);
                }
            }
        }

        private static Boolean NachrichtPruefen(Byte[] au08Nachricht)
        {
            // Checks run from cheap to costly: framing bytes, command letter, the ID and value
            // digits in one HexWert pass, and finally the CRC.
            if (au08Nachricht[0] != _MESSAGE_START_BYTE || au08Nachricht[_MESSAGE_LENGTH - 1] != _MESSAGE_STOPP_BYTE)
            {
                return false;
            }
            char cBefehl = (char)au08Nachricht[1];
            if ((cBefehl != _COMMAND_GET && cBefehl != _COMMAND_SET && cBefehl != _COMMAND_TOUCH) || HexWert(au08Nachricht, 2, 2 + _MESSAGE_HEX_LENGTH) < 0)
            {
                return false;
            }
            UInt16 u16Crc = new Crc16().Crc_berechneCRC16_8bit(au08Nachricht, (UInt16)(_MESSAGE_LENGTH - _MESSAGE_CRC_LENGTH - 1));
            return au08Nachricht[_MESSAGE_LENGTH - 3] == (Byte)(u16Crc >> 8) && au08Nachricht[_MESSAGE_LENGTH - 2] == (Byte)u16Crc;
        }

        private void NachrichtVerarbeiten(Byte[] au08Nachricht)
        {
            char cBefehl = (char)au08Nachricht[1];
            // NachrichtPruefen has already validated these digits, so HexWert cannot return -1
            // here.
            Byte u08Id = (Byte)HexWert(au08Nachricht, 2, 2);
            UInt16 u16Wert = (UInt16)HexWert(au08Nachricht, 4, _MESSAGE_HEX_LENGTH);

            // Touch values return before answer matching, so a stream of T messages never marks
            // the last sent message as answered.
            if (cBefehl == _COMMAND_TOUCH)
            {
                TouchwertEmpfangen(u08Id, u16Wert);
                return;
            }
            // A reply counts as the answer when its command letter and both ID digits match the
            // last sent message; the value is not compared.
            if (au08LetzteNachricht != null && au08LetzteNachricht[1] == au08Nachricht[1] && au08LetzteNachricht[2] == au08Nachricht[2] && au08LetzteNachricht[3] == au08Nachricht[3])
            {
                fAntwortErhalten = true;
            }
            switch (u08Id)
            {
                case _ID_CONFIG_MODE:
                    // The display shows connected when the device reports a non-zero mode. Saved
                    // is shown only for a Set reply with value 0, which is the reply to leaving
                    // config mode.
                    KonfigurationsmodusAnzeigen(u16Wert != 0, u16Wert == 0 && cBefehl == _COMMAND_SET);
                    break;
                case _ID_RESET_MC:
                    // der GalvaBex startet neu und verlaesst den Konfigurationsmodus
                    KonfigurationsmodusAnzeigen(false, false);
                    break;
                case _ID_BUTTON_ON:
                    ButtonZustandEmpfangen(u16Wert != 0);
                    break;
                default:
                    // Unmapped IDs, including those from 0x16 up, have no Get field and are
                    // ignored.
                    if (u08Id < anuGet.Length && anuGet[u08Id] != null)
                    {
                        FeldWertSetzen(anuGet[u08Id], anuGet2[u08Id], u16Wert);
                    }
                    break;
            }
            // Apart from the switch above, version and serial number replies also fill the display
            // fields.
            if (u08Id == _ID_HW_VERSION)
            {
                textBoxHwVersionShowVersion.Text = u16Wert.ToString();
            }
            else if (u08Id == _ID_SW_VERSION)
            {
                // Shown as high byte dot low byte, so 0x0203 gives 2.3.
                textBoxSwVersionShowVersion.Text = (u16Wert >> 8) + "." + (u16Wert & 0xFF);
            }
            else if (u08Id == _ID_SERIAL_NUMBER)
            {
                WertSetzen(numericUpDownSerialNumberShow, u16Wert);
            }
        }

        private void KonfigurationsmodusAnzeigen(Boolean fVerbunden, Boolean fGespeichert)
        {
            checkBoxConfigModeConnected.Checked = checkBoxConfigModeShowConnected.Checked = fVerbunden;
            checkBoxConfigModeSaved.Checked = checkBoxConfigModeShowSaved.Checked = fGespeichert;
        }

        private void timerUART_Tick(object sender, EventArgs e)
        {
            DatenEmpfangen();
            // Keine Antwort: letzte Nachricht erneut senden, falls erlaubt (Abarbeitungen wiederholen selbst)
            if (!fAntwortErhalten && !fConfigAllGetSet && _USE_LAST_SENT_COMMAND && u08SendeVersuche < _SENT_TRIALS_MAX)
            {
                // With a limit of 3, for example, there is the first write plus two resends, one
                // per tick. After that the message stays unanswered until the next Senden.
                u08SendeVersuche++;
                NachrichtSenden(au08LetzteNachricht);
            }
        }

        private void richTextBoxSendTextCom0_DoubleClick(object sender, EventArgs e)
        {
            richTextBoxSendTextCom0.Clear();
        }

        private void richTextBoxReceivedTextCom0_DoubleClick(object sender, EventArgs e)
        {
            richTextBoxReceivedTextCom0.Clear();
        }

        /////////////////////////////////////////////////////////
        // Konfigurationsmodus

        private void timerConfigModeStart_Tick(object sender, EventArgs e)
        {
            // Polls here too, so a confirmation is seen in the same tick.
            DatenEmpfangen();
            // NachrichtVerarbeiten sets this checkbox when a config-mode reply has a non-zero
            // value; until then the request is repeated on every tick.
            if (!checkBoxConfigModeConnected.Checked)
            {
                EventText(TextConnectGalvabex);
                Senden(_COMMAND_SET, _ID_CONFIG_MODE, 1);
                return;
            }
            timerConfigModeStart.Stop();
            EventText(TextGalvabexConnected);
            // Each direct send replaces au08LetzteNachricht, so timerUART retries cover only the
            // serial number request; replies to the other two are still processed when they
            // arrive.
            Senden(_COMMAND_GET, _ID_HW_VERSION, 0);
            Senden(_COMMAND_GET, _ID_SW_VERSION, 0);
            Senden(_COMMAND_GET, _ID_SERIAL_NUMBER, 0);
            if (fConfigChooseAnzeigen)
            {
                KonfigurationswahlAnzeigen();
            }
        }

        private void buttonSendConfigModeOn_Click(object sender, EventArgs e)
        {
            Senden(_COMMAND_SET, _ID_CONFIG_MODE, 1);
        }

        private void buttonSendConfigModeOff_Click(object sender, EventArgs e)
        {
            Senden(_COMMAND_SET, _ID_CONFIG_MODE, 0);
        }

        private void buttonClearConfig_Click(object sender, EventArgs e)
        {
            Senden(_COMMAND_SET, _ID_CLEAR_CONFIG, 0);
        }

        private void buttonResetMc_Click(object sender, EventArgs e)
        {
            Senden(_COMMAND_SET, _ID_RESET_MC, 0);
        }

        /////////////////////////////////////////////////////////
        // Einzelne Parameter: Get fragt ab, Set sendet den Set-Wert, Copy uebernimmt den Get-Wert ins Set-Feld

        private void ParameterGet(Byte u08Id)
        {
            Senden(_COMMAND_GET, u08Id, 0);
        }

        private void ParameterSet(Byte u08Id)
        {
            Senden(_COMMAND_SET, u08Id, FeldWert(anuSet[u08Id], anuSet2[u08Id]));
        }

        private void ParameterCopy(Byte u08Id)
        {
            // Copies the combined Get value into the Set fields without serial traffic, so Get
            // fields 12 and 30 become Set fields 12 and 30.
            FeldWertSetzen(anuSet[u08Id], anuSet2[u08Id], FeldWert(anuGet[u08Id], anuGet2[u08Id]));
        }

        /// <summary>
        /// Each handler passes its ID, and the ID selects the fields through the arrays that
        /// WerteFelderZuordnen filled.
        /// </summary>
        private void buttonTouchThresholdGet_Click(object sender, EventArgs e) { ParameterGet(_ID_TOUCH_THRESHOLD); }
        private void buttonTouchThresholdSet_Click(object sender, EventArgs e) { ParameterSet(_ID_TOUCH_THRESHOLD); }
        private void buttonTouchThresholdCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_TOUCH_THRESHOLD); }
        private void buttonStartupTimeGet_Click(object sender, EventArgs e) { ParameterGet(_ID_STARTUP_TIME); }
        private void buttonStartupTimeSet_Click(object sender, EventArgs e) { ParameterSet(_ID_STARTUP_TIME); }
        private void buttonStartupTimeCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_STARTUP_TIME); }
        private void buttonMaxOnDurationGet_Click(object sender, EventArgs e) { ParameterGet(_ID_MAX_ON_DURATION); }
        private void buttonMaxOnDurationSet_Click(object sender, EventArgs e) { ParameterSet(_ID_MAX_ON_DURATION); }
        private void buttonMaxOnDurationCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_MAX_ON_DURATION); }
        private void buttonTouchDebugGet_Click(object sender, EventArgs e) { ParameterGet(_ID_TOUCH_DEBUG); }
        private void buttonTouchDebugSet_Click(object sender, EventArgs e) { ParameterSet(_ID_TOUCH_DEBUG); }
        private void buttonTouchDebugCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_TOUCH_DEBUG); }
        private void buttonOutputSetupGet_Click(object sender, EventArgs e) { ParameterGet(_ID_OUTPUT_SETUP); }
        private void buttonOutputSetupSet_Click(object sender, EventArgs e) { ParameterSet(_ID_OUTPUT_SETUP); }
        private void buttonOutputSetupCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_OUTPUT_SETUP); }
        private void buttonSwitchAtPressOrReleaseGet_Click(object sender, EventArgs e) { ParameterGet(_ID_SWITCH_AT_PRESS_OR_RELEASE); }
        private void buttonSwitchAtPressOrReleaseSet_Click(object sender, EventArgs e) { ParameterSet(_ID_SWITCH_AT_PRESS_OR_RELEASE); }
        private void buttonSwitchAtPressOrReleaseCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_SWITCH_AT_PRESS_OR_RELEASE); }
        private void buttonOutputInvertGet_Click(object sender, EventArgs e) { ParameterGet(_ID_OUTPUT_INVERT); }
        private void buttonOutputInvertSet_Click(object sender, EventArgs e) { ParameterSet(_ID_OUTPUT_INVERT); }
        private void buttonOutputInvertCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_OUTPUT_INVERT); }
        private void buttonButtonPushbuttonOrSwitchGet_Click(object sender, EventArgs e) { ParameterGet(_ID_BUTTON_PUSHBUTTON_OR_SWITCH); }
        private void buttonButtonPushbuttonOrSwitchSet_Click(object sender, EventArgs e) { ParameterSet(_ID_BUTTON_PUSHBUTTON_OR_SWITCH); }
        private void buttonButtonPushbuttonOrSwitchCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_BUTTON_PUSHBUTTON_OR_SWITCH); }
        private void buttonLedInputSetupGet_Click(object sender, EventArgs e) { ParameterGet(_ID_LED_INPUT_SETUP); }
        private void buttonLedInputSetupSet_Click(object sender, EventArgs e) { ParameterSet(_ID_LED_INPUT_SETUP); }
        private void buttonLedInputSetupCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_LED_INPUT_SETUP); }
        private void buttonLedInvertGet_Click(object sender, EventArgs e) { ParameterGet(_ID_LED_INVERT); }
        private void buttonLedInvertSet_Click(object sender, EventArgs e) { ParameterSet(_ID_LED_INVERT); }
        private void buttonLedInvertCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_LED_INVERT); }
        private void buttonLedVoltageTenthLowHighGet_Click(object sender, EventArgs e) { ParameterGet(_ID_LED_VOLTAGE_TENTH_LOW_HIGH); }
        private void buttonLedVoltageTenthLowHighSet_Click(object sender, EventArgs e) { ParameterSet(_ID_LED_VOLTAGE_TENTH_LOW_HIGH); }
        private void buttonLedVoltageTenthLowHighCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_LED_VOLTAGE_TENTH_LOW_HIGH); }
        private void buttonSwitchAutomaticOffTimeGet_Click(object sender, EventArgs e) { ParameterGet(_ID_SWITCH_AUTOMATIC_OFF_TIME); }
        private void buttonSwitchAutomaticOffTimeSet_Click(object sender, EventArgs e) { ParameterSet(_ID_SWITCH_AUTOMATIC_OFF_TIME); }
        private void buttonSwitchAutomaticOffTimeCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_SWITCH_AUTOMATIC_OFF_TIME); }
        private void buttonLedLagGet_Click(object sender, EventArgs e) { ParameterGet(_ID_LED_LAG); }
        private void buttonLedLagSet_Click(object sender, EventArgs e) { ParameterSet(_ID_LED_LAG); }
        private void buttonLedLagCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_LED_LAG); }
        private void buttonLedPwmOffOnGet_Click(object sender, EventArgs e) { ParameterGet(_ID_LED_PWM_OFF_ON); }
        private void buttonLedPwmOffOnSet_Click(object sender, EventArgs e) { ParameterSet(_ID_LED_PWM_OFF_ON); }
        private void buttonLedPwmOffOnCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_LED_PWM_OFF_ON); }
        private void buttonUserDataGet_Click(object sender, EventArgs e) { ParameterGet(_ID_USER_DATA); }
        private void buttonUserDataSet_Click(object sender, EventArgs e) { ParameterSet(_ID_USER_DATA); }
        private void buttonUserDataCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_USER_DATA); }
        private void buttonSerialNumberGet_Click(object sender, EventArgs e) { ParameterGet(_ID_SERIAL_NUMBER); }
        private void buttonSerialNumberSet_Click(object sender, EventArgs e) { ParameterSet(_ID_SERIAL_NUMBER); }
        private void buttonSerialNumberCopy_Click(object sender, EventArgs e) { ParameterCopy(_ID_SERIAL_NUMBER); }
        private void buttonHwVersionGet_Click(object sender, EventArgs e) { ParameterGet(_ID_HW_VERSION); }
        private void buttonSwVersionGet_Click(object sender, EventArgs e) { ParameterGet(_ID_SW_VERSION); }
        private void buttonConfigVersionGet_Click(object sender, EventArgs e) { ParameterGet(_ID_CONFIG_VERSION); }
        private void buttonMessageErrorGet_Click(object sender, EventArgs e) { ParameterGet(_ID_MESSAGE_ERROR); }
        private void buttonResetSourceGet_Click(object sender, EventArgs e) { ParameterGet(_ID_RESET_SOURCE); }

        /////////////////////////////////////////////////////////
        // Alle Parameter ueber die Button-Arrays abarbeiten

        private void buttonConfigAllGet_Click(object sender, EventArgs e)
        {
            AbarbeitungStarten(timerConfigAll, abuButtonsGet);
        }

        private void buttonConfigAllSet_Click(object sender, EventArgs e)
        {
            AbarbeitungStarten(timerConfigAll, abuButtonsSet);
        }

        private void buttonConfigAllCopy_Click(object sender, EventArgs e)
        {
            // Runs the Click handlers of each non-null button in turn; no batch is started and no
            // queue is used.
            foreach (Button bu in abuButtonsCopy)
            {
                if (bu != null)
                {
                    InvokeOnClick(bu, EventArgs.Empty);
                }
            }
        }

        // Jeder Button des Arrays erzeugt ueber seinen Click eine Nachricht; der Timer sendet sie nacheinander
        private void AbarbeitungStarten(System.Windows.Forms.Timer timer, Button[] abuButtons)
        {
            if (!serialPortCom0.IsOpen)
            {
                EventText(TextConnectCablePc);
                return;
            }
            qNachrichten.Clear();
            // Setting the flag before the clicks makes each Senden they trigger queue its message
            // instead of writing it. The queue is cleared first so leftovers from an earlier batch
            // are not sent.
            fConfigAllGetSet = true;
            foreach (Button bu in abuButtons)
            {
                if (bu != null)
                {
                    // InvokeOnClick raises Click synchronously, so all messages are queued before
                    // the timer starts.
                    InvokeOnClick(bu, EventArgs.Empty);
                }
            }
            NachrichtenStarten(timer);
        }

        // Die Aufrufer haben fConfigAllGetSet gesetzt und die Nachrichten eingereiht
        private void NachrichtenStarten(System.Windows.Forms.Timer timer)
        {
            // Marking the previous message as answered lets the first tick send the first queued
            // message instead of counting a miss.
            u08FehlendeAntworten = 0;
            fAntwortErhalten = true;
            timer.Start();
        }

        // Ein Schritt: Antwort pruefen, bei fehlender Antwort wiederholen, sonst die naechste Nachricht senden
        private ESchritt NachrichtenSchritt(System.Windows.Forms.Timer timer)
        {
            DatenEmpfangen();
            if (!fAntwortErhalten)
            {
                // Misses are counted across the whole batch, not per message; with a limit of 3,
                // the third unanswered tick anywhere in the batch aborts it.
                u08FehlendeAntworten++;
                if (u08FehlendeAntworten >= _MISSING_ANSWER_TIMES_MAX || !serialPortCom0.IsOpen)
                {
                    timer.Stop();
                    qNachrichten.Clear();
                    fConfigAllGetSet = false;
                    return ESchritt.Abgebrochen;
                }
                // Resends the same message, whose reply must arrive before the next tick to count.
                NachrichtSenden(au08LetzteNachricht);
                return ESchritt.Laeuft;
            }
            // The batch ends only once the last message has been answered.
            if (qNachrichten.Count == 0)
            {
                timer.Stop();
                fConfigAllGetSet = false;
                return ESchritt.Fertig;
            }
            NachrichtSenden(qNachrichten.Dequeue());
            return ESchritt.Laeuft;
        }

        private void timerConfigAll_Tick(object sender, EventArgs e)
        {
            // Only an aborted batch is reported; completion is silent.
            if (NachrichtenSchritt(timerConfigAll) == ESchritt.Abgebrochen)
            {
                EventText(TextConnectCablePc);
            }
        }
    }
}
