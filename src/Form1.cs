/*
 * Holds the main window's shared setup: constants for a fixed-length serial message framed by a
 * start byte and a stop byte, timer intervals, default parameter values and culture names, plus
 * the fields that the window's other methods share. The constructor builds the controls and files
 * each parameter's Get, Set and Copy buttons into three arrays indexed by parameter ID. It then
 * applies the visibility and enabling switches given by the Boolean constants and sets the timer
 * intervals from the constants. Last, it calls the setup methods in a fixed order and runs the COM
 * port refresh handler once. The single SerialPort field and flags such as fConfigAllGetSet are
 * state that the window's methods share across calls.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using System.Threading;

namespace LorreRa
{
    public partial class Form1 : Form
    {
        // Aenderungsvermerk
        Revision revision = new Revision();

        /// <summary>
        /// Compile-time constant set to false, so any if guarded by it is skipped until it is
        /// changed to true.
        /// </summary>
        private const Boolean _USE_LAST_SENT_COMMAND = false;

        // Gibt an, ob der Wert der Seriennummer veraenderbar sein soll Vorsichtsmassnahme, da man vor veraendern des Wertes die FWID bzw die Maximalstrecke im Applikationskonfigurationsdialog entsprechend anpassen muss
        private const Boolean _SERIAL_NUMBER_WRITEABLE = false;

        // Ob RichTextBoxSend und RichtextBoxReceive dargestellt werden sollen
        private const Boolean _INPUT_UART_SHOW = false;
        /// <summary>
        /// Together with _INPUT_UART_SHOW this decides in the constructor whether groupBoxComData
        /// is shown; with both false the whole raw-data group box is hidden, not only the two text
        /// boxes.
        /// </summary>
        private const Boolean _OUTPUT_UART_SHOW = false;

        // Entfernen der Unterfunktion "Pfeilunterstuetzung" beim Ube
        private const Boolean _REMOVE_ARROW_UBE = true;

        // Ausblednen von nicht benoetigten Controls
        private const Boolean _HIDE_UNUSED_CONTROLS = true;

        // Anzahl Bytes einer Nachricht inklusive Start- und Stopp-Byte
        private const Byte _MESSAGE_LENGTH         = 12;

        // Maximale Anzahl Zeichen in einer Textbox 100
        private const uint _TEXTBOX_MAX_LENGTH = 100;

        // Wartezeit zwischen zwei Bytes welche gesendet werden sollen
        private const Int32 _WAIT_TIME_BETWEEN_BYTES = 10;

        // Timer-Intervalle
        private const Int32 _TIMER_INTERVAL_CONFIG_ALL   = 200;   // muss groesser Sein als Wartezeit zwischen zwei Bytes * Anzahl Bytes einer Nachricht und  echte Transferzeit; ist Zeit, bis die Datenuebertragung hergestellt sein muss
        /// <summary>
        /// Worked check of the rule in these comments: 12 bytes per message times 10 ms between
        /// bytes gives 120 ms, so 200 ms leaves 80 ms for the real transfer. Raising
        /// _MESSAGE_LENGTH or _WAIT_TIME_BETWEEN_BYTES shrinks that margin for all three 200 ms
        /// timers.
        /// </summary>
        private const Int32 _TIMER_INTERVAL_GALVABEX_READ  = 200;   // muss groesser Sein als Wartezeit zwischen zwei Bytes * Anzahl Bytes einer Nachricht und  echte Transferzeit; ist Zeit, bis die Datenuebertragung hergestellt sein muss
        /// <summary>
        /// Kept equal to the read and config-all intervals, but the constructor assigns each
        /// constant to its own timer, so the three can be tuned separately.
        /// </summary>
        private const Int32 _TIMER_INTERVAL_GALVABEX_WRITE = 200;   // muss groesser Sein als Wartezeit zwischen zwei Bytes * Anzahl Bytes einer Nachricht und  echte Transferzeit; ist Zeit, bis die Datenuebertragung hergestellt sein muss

        // Zeiten der nebenstehenden Dienste
        private const Int32 _TIMER_INTERVAL_CONFIGMODE_START = 1000;   // muss groesser Sein als Wartezeit zwischen zwei Bytes * Anzahl Bytes einer Nachricht und  echte Transferzeit; ist Zeit, bis die Datenuebertragung hergestellt sein muss

        // Allgemeine Nachrichtenbytes
        private const Byte _MESSAGE_START_BYTE = 33;        // Gemaess Protokolldefinition ist dies immer 0x21 = 33 = '!'
        /// <summary>
        /// Neither 0x21 nor 0x0D falls inside the ASCII hex character ranges defined below
        /// (0x30..0x39 and 0x41..0x46), so a hex character can never be taken for a frame boundary.
        /// </summary>
        private const Byte _MESSAGE_STOPP_BYTE = 13;        // Gemaess Protokolldefinition ist dies immer 0x0D = 13 = Carriage Return

        // Einteilung der Nachrichteninhaltes
        private const Byte _MESSAGE_HEX_LENGTH = 5;
        private const Byte _MESSAGE_CRC_LENGTH = 2;

        // Definition der ascii zeichen
        private const Byte _ASCII_NUMBER_START = 0x30;
        /// <summary>
        /// A digit character's value is its code minus this start: '7' is 0x37, and 0x37 - 0x30 =
        /// 7.
        /// </summary>
        private const Byte _ASCII_NUMBER_STOPP = 0x39;
        private const Byte _ASCII_LETTER_START = 0x41;
        /// <summary>
        /// Only uppercase 'A' to 'F' (0x41..0x46) fall in this range; lowercase 'a' to 'f'
        /// (0x61..0x66) lie outside both the digit range and the letter range.
        /// </summary>
        private const Byte _ASCII_LETTER_STOPP = 0x46;
        /// <summary>
        /// Value of the hex letter 'A', which is 10. A letter's value is its offset from
        /// _ASCII_LETTER_START plus this constant, e.g. 'C' = 0x43 gives 0x43 - 0x41 + 0x0A = 12.
        /// </summary>
        private const Byte _HEX_LETTER_START   = 0x0A;

        /////////////////////////////////////////////////////////
        // Fehlerbehebungsstrategien

        // Letzte gesendete Nachricht erneut senden,
        private const Byte _SENT_TRIALS_MAX = 3;

        // Texbox "GetGalvabexConfig.Text löschen wenn im timerConfigRead min. 5 mal der Paramterempfang nicht funktioniert 
        // .. das Timer-Time-Event shut down the timerConfigRead nach _SENT_TRIALS_MAX gesendete nachrichten 
        private const Byte _MISSING_ANSWER_TIMES_MAX = 5;

        //Defines für die standardwerte
        private const Byte PWM_MAX_VALUE = 0xFF;
        /// <summary>
        /// All defaults are Byte constants, so each lies in 0..255; for PWM values, PWM_MAX_VALUE
        /// 0xFF is already the Byte maximum.
        /// </summary>
        private const Byte _PWM_DEFAULT_VALUE = 0;
        private const Byte _TOUCH_THRESHOLD_DEFAULT = 40;
        private const Byte _STARTUP_TIME_DEFAULT = 20;
        private const Byte _MAX_ON_DURATION_DEFAULT = 0;
        private const Byte _OUTPUT_SETUP_SHOW_REPEAT_TIME_DEFAULT = 0;
        private const Byte _AUTOMATIC_OFF_TIME_DEFAULT = 0;
        private const Byte _USER_DATA_DEFAULT = 0;
        /// <summary>
        /// The high default (10) sits above the low default (0) on the next line, so the pair
        /// starts ordered low below high.
        /// </summary>
        private const Byte _LED_VOLTAGE_LOW_HIGH_SHOW_HIGH_DEFAULT = 10;
        private const Byte _LED_VOLTAGE_LOW_HIGH_SHOW_LOW_DEFAULT = 0;
        private const Byte _LED_LAG_SHOW_DEFAULT = 0;
        /// <summary>
        /// An on level of 75 out of PWM_MAX_VALUE 255 is about 29 percent, while the off level on
        /// the next line defaults to 0.
        /// </summary>
        private const Byte _LED_PWM_OFF_ON_SHOW_ON_DEFAULT = 75;
        private const Byte _LED_PWM_OFF_ON_SHOW_OFF_DEFAULT = 0;

        //culture infos fuer die verschiedenen anzeigeformate
        private const string DeutschDeutsch = "de-DE";
        /// <summary>
        /// These names have the form that CultureInfo.Name returns, such as the "de-DE" that the
        /// constructor may pass to TexteSetzen. A UI culture other than these three still reaches
        /// TexteSetzen unchanged.
        /// </summary>
        private const string EnglischEnglisch = "en-US";
        private const string FranzoesischFranzoesisch = "fr-FR";

        // Zum speichern der Buttons bzw der Textboxen in einem Array zur besseren handhabung
        private Button[] abuButtonsGet = new Button[28];
        /// <summary>
        /// Each of the three arrays has 28 slots and is indexed by parameter ID directly, not from
        /// zero. The constructor fills only the IDs from _ID_TOUCH_THRESHOLD to _ID_RESET_SOURCE,
        /// and every other slot stays null.
        /// </summary>
        private Button[] abuButtonsSet = new Button[28];
        /// <summary>
        /// Set and Copy entries are null for the read-only parameters, so code walking
        /// abuButtonsSet or abuButtonsCopy meets null slots even inside the filled ID range.
        /// </summary>
        private Button[] abuButtonsCopy = new Button[28];

        // Flagge, ob dieselbe Funktion immer auf alle controls ausgefuert werden soll z.B. fuer Reset err und all
        // da der Configurator nur einen U-ART hat, diese aber viele Controls auswerten und verarbeiten soll, muss gespeichert werden, welches Control gerade verarbeitet wird
        Boolean fConfigAllGetSet = false;

        // Für die digitale Wiedergabe der Touch-Grafik anlegen
        private Series[] seriesArray;
        /// <summary>
        /// Plain int field that holds 0 until assigned; seriesArray above likewise stays null until
        /// an array is created for it.
        /// </summary>
        private int maxChartPoints;

        //hilfsvariable fuer beschreiben und auslesen des Parameters fButtonOn
        Boolean fButtonState = false;

        //Variablen für den Tooltip
        private string sToolTipTouchThreshold;      // für die barrierefreiheit die Variable in einer Methode initalisieren, da der haupttext erst zur laufzeit gesetzt wird
        private string sToolTipStartupTime;     // für die barrierefreiheit die Variable in einer Methode initalisieren, da der haupttext erst zur laufzeit gesetzt wird
        /// <summary>
        /// Unlike the Text fields further down, these tooltip strings have no initializer and are
        /// null until assigned.
        /// </summary>
        private string sToolTipMaxOnDurationSet;
        private string sToolTipSwitchAutomaticOffTimeSet;
        private string sToolTipLedColor;
        private string sToolTipUserDataShow;
        private string sToolTipComPortRefresh;
        private string sToolTipConfigRead;
        private string sToolTipConfigWrite;
        private string sToolTipLedPwmOffOnShowOff;
        private string sToolTipLedLagShow;

        //variablen zum beschreiben der strings in der zweiten language
        private string TextConnectCablePc = "";
        /// <summary>
        /// Each UI text field from here on starts as an empty string, so reading one before it is
        /// filled gives "" rather than null; the constructor calls TexteSetzen with the current UI
        /// culture name.
        /// </summary>
        private string TextRefreshComport = "";
        private string TextChooseAndConnectComport = "";
        private string TextButtonConnectCom0Connect = "";
        private string TextButtonConnectCom0Close = "";

        private string errorMessageComPortOccupied = "";
        private string errorBoxTextComPortError = "";

        private string TextComPortConnectedFirstPart = "";
        private string TextComPortConnectedSecondPart = "";

        private string TextConnectGalvabex = "";
        private string TextButtonConnect = "";

        private string TextComPortClosedFirstPart = "";
        private string TextComPortClosedSecondPart = "";

        private string TextConfigurationTransferredAndSaved = "";
        private string TextConnectionGalvabexClosed = "";
        private string TextConfigurationGalvabexSaved = "";

        private string TextButtonTouchValuePause = "";
        private string TextGalvabexReadout = "";
        private string TextButtonTouchValueResume = "";

        private string TextSaveFileDialogEepromFileFilter = "";

        private string TextFileDialogConfigFileFilter = "";

        private string TextConfigurationOpened = "";
        private string TextConfigurationFileSaved = "";

        private string TextGalvabexGetsWritten = "";

        private string TextRadioButtonLedInputSetupShowOn = "";
        private string TextRadioButtonLedInputSetupShowOff = "";

        private string ErrorMessageStartupTimeTooLow = "";
        private string errorBoxTextWarning = "";

        private string TextGalvabexConnected = "";
        private string TextGalvabexGetsReadoutWait = "";

        private string TextDefaultSet = "";

        private string TextInfoTextText = "";
        private string TextInfoTextTitle = "";

        /// <summary>
        /// Construction order matters. InitializeComponent creates the control fields, so the
        /// button table, the visibility switches and the timer intervals that follow would
        /// otherwise read null fields. The setup calls near the end then run against fully built
        /// controls, and the COM port refresh comes last.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so this icon replaces any icon set on the form
            // before this line.
            this.Icon = Properties.Resources.GalvaBex_256x256_hinten;

            // Buttons nach Parameter-ID ablegen (leere Plaetze bleiben null)
            Button[,] abuButtons = {
                { buttonTouchThresholdGet, buttonTouchThresholdSet, buttonTouchThresholdCopy },                         // 0x01
                { buttonStartupTimeGet, buttonStartupTimeSet, buttonStartupTimeCopy },                                  // 0x02
                { buttonMaxOnDurationGet, buttonMaxOnDurationSet, buttonMaxOnDurationCopy },                            // 0x03
                { buttonTouchDebugGet, buttonTouchDebugSet, buttonTouchDebugCopy },                                     // 0x04
                { buttonOutputSetupGet, buttonOutputSetupSet, buttonOutputSetupCopy },                                  // 0x05
                { buttonSwitchAtPressOrReleaseGet, buttonSwitchAtPressOrReleaseSet, buttonSwitchAtPressOrReleaseCopy }, // 0x06
                { buttonOutputInvertGet, buttonOutputInvertSet, buttonOutputInvertCopy },                               // 0x07
                { buttonButtonPushbuttonOrSwitchGet, buttonButtonPushbuttonOrSwitchSet, buttonButtonPushbuttonOrSwitchCopy }, // 0x08
                { buttonLedInputSetupGet, buttonLedInputSetupSet, buttonLedInputSetupCopy },                            // 0x09
                { buttonLedInvertGet, buttonLedInvertSet, buttonLedInvertCopy },                                        // 0x0A
                { buttonLedVoltageTenthLowHighGet, buttonLedVoltageTenthLowHighSet, buttonLedVoltageTenthLowHighCopy }, // 0x0B
                { buttonSwitchAutomaticOffTimeGet, buttonSwitchAutomaticOffTimeSet, buttonSwitchAutomaticOffTimeCopy }, // 0x0C
                { buttonLedLagGet, buttonLedLagSet, buttonLedLagCopy },                                                 // 0x0D
                { buttonLedPwmOffOnGet, buttonLedPwmOffOnSet, buttonLedPwmOffOnCopy },                                  // 0x0E
                { buttonUserDataGet, buttonUserDataSet, buttonUserDataCopy },                                           // 0x0F
                { buttonSerialNumberGet, _SERIAL_NUMBER_WRITEABLE ? buttonSerialNumberSet : null, _SERIAL_NUMBER_WRITEABLE ? buttonSerialNumberCopy : null }, // 0x10
                { buttonHwVersionGet, null, null },                                                                     // 0x11
                { buttonSwVersionGet, null, null },                                                                     // 0x12
                { buttonConfigVersionGet, null, null },                                                                 // 0x13
                { buttonMessageErrorGet, null, null },                                                                  // 0x14
                { buttonResetSourceGet, null, null } };                                                                 // 0x15
            // Parameter ID n goes into slot n of each array and is taken from table row n-1; e.g.
            // ID 3 reads row 2, the MaxOnDuration buttons. The rows must therefore stay in ID
            // order. The table has 21 rows, so a lower bound below 1 or an upper bound above 21
            // would index outside it.
            for (Byte u08Id = _ID_TOUCH_THRESHOLD; u08Id <= _ID_RESET_SOURCE; u08Id++)
            {
                // Column 0 is the Get button, which is present in every row.
                abuButtonsGet[u08Id] = abuButtons[u08Id - 1, 0];
                // Columns 1 and 2 are null for the five read-only rows at the end, and for the
                // serial number row while _SERIAL_NUMBER_WRITEABLE is false.
                abuButtonsSet[u08Id] = abuButtons[u08Id - 1, 1];
                abuButtonsCopy[u08Id] = abuButtons[u08Id - 1, 2];
            }
            WerteFelderZuordnen();

            // Rohdaten der UART nur bei Bedarf anzeigen
            richTextBoxReceivedTextCom0.Visible = label4.Visible = _INPUT_UART_SHOW;
            // As in the line above, the chained assignment gives the caption label the same
            // visibility as its text box, so each caption shows and hides with its box.
            richTextBoxSendTextCom0.Visible = label1.Visible = _OUTPUT_UART_SHOW;
            // With both constants false this hides the group box itself, so its children stay out
            // of view whatever their own Visible values are.
            groupBoxComData.Visible = _INPUT_UART_SHOW || _OUTPUT_UART_SHOW;

            // Seriennummer nur beschreibbar, wenn freigegeben
            buttonSerialNumberSet.Enabled = buttonSerialNumberCopy.Enabled = numericUpDownSerialNumberSet.Enabled = _SERIAL_NUMBER_WRITEABLE;

            // Nicht benoetigte Controls ausblenden
            if (_HIDE_UNUSED_CONTROLS)
            {
                // Runs because _HIDE_UNUSED_CONTROLS is true. This constructor hides
                // groupBoxLanguage but not the Language menu items.
                groupBoxLanguage.Visible = false;
                hilfeAnzeigenToolStripMenuItem.Visible = false;
                bestellnummernToolStripMenuItem.Visible = false;
            }

            // Timer intervals are in milliseconds. These assignments only set the period; setting
            // Interval does not start a timer.
            timerConfigAll.Interval = _TIMER_INTERVAL_CONFIG_ALL;
            timerGalvaBexRead.Interval = _TIMER_INTERVAL_GALVABEX_READ;
            timerGalvaBexWrite.Interval = _TIMER_INTERVAL_GALVABEX_WRITE;
            timerConfigModeStart.Interval = _TIMER_INTERVAL_CONFIGMODE_START;
            // MaxLength is an int while the constant is a uint, hence the cast. The value 100
            // fits, and the TextBox then refuses typed input past 100 characters.
            textBoxSaveFileOwnText.MaxLength = (int)_TEXTBOX_MAX_LENGTH;

            // Expertenmodus ist beim Start aus
            ExpertenmodusSetzen(false);
            TouchwerteInitialisieren();
            // CurrentUICulture.Name yields names such as "de-DE" or "en-US", matching the culture
            // constants above.
            TexteSetzen(Thread.CurrentThread.CurrentUICulture.Name);
            StandardwerteSetzen();

            // Die Materialwahl des Schwellenrechners aendert die berechnete Schwelle
            radioButtonMaterialGlass.CheckedChanged += MaterialChanged;
            // Glass, Plexiglas and Other all share the MaterialChanged handler. CheckedChanged
            // fires both for the radio button that becomes checked and for the one that becomes
            // unchecked, so a single click can call the handler twice.
            radioButtonMaterialPlexiglas.CheckedChanged += MaterialChanged;
            radioButtonOther.CheckedChanged += MaterialChanged;
            // Called directly once because the handlers attached just above have not fired yet, so
            // the calculated threshold reflects the starting material selection.
            SchwelleBerechnen();
            // Die Simulation zeigt den Ausgang gemaess Invertierung
            radioButtonOutputInvertShowInvert.CheckedChanged += radioButtonButtonOutputSetupShowOff_CheckedChanged;
            // Runs the refresh button's click handler with the form as sender, following the same
            // code path as a user click on buttonComPortRefresh, before the window is shown.
            buttonComPortRefresh_Click(this, EventArgs.Empty);
        }

        #region Designer-Controls
        /// <summary>
        /// The form's only SerialPort field, so all exchanges with the device go through this one
        /// port.
        /// </summary>
        private SerialPort serialPortCom0;
        private Button buttonSendConfigModeOn;
        private Button buttonSendConfigModeOff;
        private ComboBox comboBoxCom0;
        private Button buttonConnectCom0;
        /// <summary>
        /// Hidden by the constructor unless _INPUT_UART_SHOW or _OUTPUT_UART_SHOW is true.
        /// </summary>
        private GroupBox groupBoxComData;
        private Label label1;
        private Label label4;
        /// <summary>
        /// Its visibility, and that of label4, follows _INPUT_UART_SHOW.
        /// </summary>
        private RichTextBox richTextBoxReceivedTextCom0;
        /// <summary>
        /// Its visibility, and that of label1, follows _OUTPUT_UART_SHOW.
        /// </summary>
        private RichTextBox richTextBoxSendTextCom0;
        private StatusStrip statusStripForm1;
        private ToolStripStatusLabel toolStripStatusTextVersion;
        /// <summary>
        /// The constructor does not set its Interval, unlike the four timers whose intervals come
        /// from the constants.
        /// </summary>
        private System.Windows.Forms.Timer timerUART;
        private Button buttonStartupTimeGet;
        private NumericUpDown numericUpDownStartupTimeGet;
        private NumericUpDown numericUpDownTouchThresholdGet;
        private GroupBox groupBoxTouchThreshold;
        private Button buttonTouchThresholdSet;
        private NumericUpDown numericUpDownTouchThresholdSet;
        private Button buttonTouchThresholdGet;
        private Button buttonTouchThresholdCopy;
        private TabControl tabControl1;
        private TabPage tabPageValues;
        private GroupBox groupBoxStartupTime;
        private Button buttonStartupTimeCopy;
        private Button buttonStartupTimeSet;
        private NumericUpDown numericUpDownStartupTimeSet;
        private TabPage tabPageSwitchBehaviour;
        private GroupBox groupBoxComPort;
        /// <summary>
        /// Hidden in the constructor while _HIDE_UNUSED_CONTROLS is true.
        /// </summary>
        private GroupBox groupBoxLanguage;
        private ComboBox comboBox1;
        private TabPage tabPageTouchvalues;
        private GroupBox groupBoxConfigMode;
        private GroupBox groupBoxSwVersion;
        private Button buttonSwVersionGet;
        private NumericUpDown numericUpDownSwVersionGet;
        private GroupBox groupBoxHwVersion;
        private Button buttonHwVersionGet;
        private NumericUpDown numericUpDownHwVersionGet;
        private GroupBox groupBoxMaxOnDuration;
        private Button buttonMaxOnDurationCopy;
        private Button buttonMaxOnDurationSet;
        private NumericUpDown numericUpDownMaxOnDurationSet;
        private Button buttonMaxOnDurationGet;
        private NumericUpDown numericUpDownMaxOnDurationGet;
        private GroupBox groupBoxTouchDebug;
        private Button buttonTouchDebugCopy;
        private Button buttonTouchDebugSet;
        private NumericUpDown numericUpDownTouchDebugSet;
        private Button buttonTouchDebugGet;
        private NumericUpDown numericUpDownTouchDebugGet;
        private GroupBox groupBoxButtonOutputSetup;
        private Button buttonOutputSetupCopy;
        private NumericUpDown numericUpDownOutputSetupStateGet;
        private Button buttonOutputSetupSet;
        private Button buttonOutputSetupGet;
        private NumericUpDown numericUpDownOutputSetupStateSet;
        private GroupBox groupBoxLedPwmOffOn;
        private Label labelLedPwmOffOnOff;
        private Label labelLedPwmOffOnOn;
        private NumericUpDown numericUpDownLedPwmOffOnOffSet;
        private NumericUpDown numericUpDownLedPwmOffOnOffGet;
        private Button buttonLedPwmOffOnCopy;
        private Button buttonLedPwmOffOnSet;
        private NumericUpDown numericUpDownLedPwmOffOnOnSet;
        private Button buttonLedPwmOffOnGet;
        private NumericUpDown numericUpDownLedPwmOffOnOnGet;
        private NumericUpDown numericUpDownOutputSetupRepeatGet;
        private NumericUpDown numericUpDownOutputSetupRepeatSet;
        private GroupBox groupBoxSwitchAtPressOrRelease;
        private Button buttonSwitchAtPressOrReleaseCopy;
        private Button buttonSwitchAtPressOrReleaseSet;
        private NumericUpDown numericUpDownSwitchAtPressOrReleaseSet;
        private Button buttonSwitchAtPressOrReleaseGet;
        private NumericUpDown numericUpDownSwitchAtPressOrReleaseGet;
        private GroupBox groupBoxOutputInvert;
        private Button buttonOutputInvertCopy;
        private Button buttonOutputInvertSet;
        private NumericUpDown numericUpDownOutputInvertSet;
        private Button buttonOutputInvertGet;
        private NumericUpDown numericUpDownOutputInvertGet;
        private GroupBox groupBoxButtonPushbuttonOrSwitch;
        private Button buttonButtonPushbuttonOrSwitchCopy;
        private Button buttonButtonPushbuttonOrSwitchSet;
        private NumericUpDown numericUpDownButtonPushbuttonOrSwitchSet;
        private Button buttonButtonPushbuttonOrSwitchGet;
        private NumericUpDown numericUpDownButtonPushbuttonOrSwitchGet;
        private GroupBox groupBoxLedInputSetup;
        private Button buttonLedInputSetupCopy;
        private Button buttonLedInputSetupSet;
        private NumericUpDown numericUpDownLedInputSetupSet;
        private Button buttonLedInputSetupGet;
        private NumericUpDown numericUpDownLedInputSetupGet;
        private GroupBox groupBoxLedVoltageTenthLowHigh;
        private Label labelLedVoltageTenthLowHighHigh;
        private Label labelLedVoltageTenthLowHighLow;
        private NumericUpDown numericUpDownLedVoltageTenthLowHighHighSet;
        private NumericUpDown numericUpDownLedVoltageTenthLowHighHighGet;
        private Button buttonLedVoltageTenthLowHighCopy;
        private Button buttonLedVoltageTenthLowHighSet;
        private NumericUpDown numericUpDownLedVoltageTenthLowHighLowSet;
        private Button buttonLedVoltageTenthLowHighGet;
        private NumericUpDown numericUpDownLedVoltageTenthLowHighLowGet;
        private GroupBox groupBoxLedInvert;
        private Button buttonLedInvertCopy;
        private Button buttonLedInvertSet;
        private NumericUpDown numericUpDownLedInvertSet;
        private Button buttonLedInvertGet;
        private NumericUpDown numericUpDownLedInvertGet;
        private GroupBox groupBoxSwitchAutomaticOffTime;
        private Button buttonSwitchAutomaticOffTimeCopy;
        private NumericUpDown numericUpDownSwitchAutomaticOffTimeGet;
        private Button buttonSwitchAutomaticOffTimeSet;
        private Button buttonSwitchAutomaticOffTimeGet;
        private NumericUpDown numericUpDownSwitchAutomaticOffTimeSet;
        private GroupBox groupBoxLedLag;
        private Button buttonLedLagCopy;
        private NumericUpDown numericUpDownLedLagGet;
        private Button buttonLedLagSet;
        private Button buttonLedLagGet;
        private NumericUpDown numericUpDownLedLagSet;
        private GroupBox groupBoxMessageError;
        private Button buttonMessageErrorGet;
        private NumericUpDown numericUpDownMessageErrorGet;
        private GroupBox groupBoxResetSource;
        private Button buttonResetSourceGet;
        private NumericUpDown numericUpDownResetSourceGet;
        private Button buttonClearConfig;
        private Button buttonResetMc;
        private GroupBox groupBoxConfigAll;
        private Button buttonConfigAllCopy;
        private Button buttonConfigAllSet;
        private Button buttonConfigAllGet;
        /// <summary>
        /// Gets its 200 ms interval from _TIMER_INTERVAL_CONFIG_ALL in the constructor.
        /// </summary>
        private System.Windows.Forms.Timer timerConfigAll;
        private TrackBar trackBarLedInputVoltage;
        private NumericUpDown numericUpDownLedInputVoltage;
        private NumericUpDown numericUpDownInputVoltageUbe;
        private TrackBar trackBarInputVoltageUbe;
        private RadioButton radioButtonInputLedLow;
        private RadioButton radioButtonInputLedHigh;
        private Button buttonGalvabex;
        private RadioButton radioButtonSwitchAtPressOrReleaseShowRelease;
        private RadioButton radioButtonSwitchAtPressOrReleaseShowPress;
        private NumericUpDown numericUpDownTouchThresholdShow;
        private GroupBox groupBoxOutput;
        private RadioButton radioButtonOutputLow;
        private RadioButton radioButtonOutputHigh;
        private NumericUpDown numericUpDownLedPwmOffOnShowOff;
        private NumericUpDown numericUpDownLedPwmOffOnShowOn;
        private NumericUpDown numericUpDownMaxOnDurationShow;
        private NumericUpDown numericUpDownStartupTimeShow;
        private RadioButton radioButtonButtonOutputSetupShowUart;
        private RadioButton radioButtonButtonOutputSetupShowDigital;
        private RadioButton radioButtonButtonOutputSetupShowOff;
        private Label labelButtonOutputSetupShowRepeatTime;
        private NumericUpDown numericUpDownButtonOutputSetupShowRepeatTime;
        /// <summary>
        /// The constructor wires its CheckedChanged to
        /// radioButtonButtonOutputSetupShowOff_CheckedChanged, a handler named after another
        /// control, so toggling the output inversion also runs that handler.
        /// </summary>
        private RadioButton radioButtonOutputInvertShowInvert;
        private RadioButton radioButtonOutputInvertShowNormal;
        private RadioButton radioButtonButtonPushbuttonOrSwitchShowPushbutton;
        private RadioButton radioButtonButtonPushbuttonOrSwitchShowSwitch;
        private RadioButton radioButtonLedInputSetupShowExternalUart;
        private RadioButton radioButtonLedInputSetupShowExternalAnalogA1;
        private RadioButton radioButtonLedInputSetupShowExternalAnalogA0;
        private RadioButton radioButtonLedInputSetupShowExternalDigital;
        private RadioButton radioButtonLedInputSetupShowOn;
        private RadioButton radioButtonLedInvertShowInvert;
        private RadioButton radioButtonLedInvertShowNormal;
        private NumericUpDown numericUpDownLedVoltageTenthLowHighShowLow;
        private NumericUpDown numericUpDownLedLagShow;
        /// <summary>
        /// Like timerLedLag and timerMaxOnDuration, this timer gets no interval from the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.Timer timerAutomaticSwitchOff;
        private System.Windows.Forms.Timer timerLedLag;
        private TextBox textBoxLedOutput;
        private ColorDialog colorDialogGalvaBexLedColor;
        private System.Windows.Forms.Timer timerMaxOnDuration;
        /// <summary>
        /// The read timer and timerGalvaBexWrite both get 200 ms intervals from their own constants
        /// in the constructor.
        /// </summary>
        private System.Windows.Forms.Timer timerGalvaBexRead;
        private Label labelLedVoltageTenthLowHighShowLowUnit;
        private Label labelLedVoltageTenthLowHighShowHighUnit;
        private Label labelMaxOnDurationShow;
        private Label labelStartupTimeShow;
        private Label labelLedLagShow;
        private Label labelButtonOutputSetupShowRepeatTimeUnit;
        private System.Windows.Forms.Timer timerGalvaBexWrite;
        private SaveFileDialog saveFileDialogConfigFile;
        /// <summary>
        /// Limited to 100 characters by the constructor through _TEXTBOX_MAX_LENGTH.
        /// </summary>
        private TextBox textBoxSaveFileOwnText;
        private OpenFileDialog openFileDialogConfigFile;
        private GroupBox groupBoxSerialNumber;
        /// <summary>
        /// Disabled in the constructor and left out of abuButtonsCopy while
        /// _SERIAL_NUMBER_WRITEABLE is false.
        /// </summary>
        private Button buttonSerialNumberCopy;
        private NumericUpDown numericUpDownSerialNumberGet;
        /// <summary>
        /// Disabled in the constructor and left out of abuButtonsSet while _SERIAL_NUMBER_WRITEABLE
        /// is false.
        /// </summary>
        private Button buttonSerialNumberSet;
        private Button buttonSerialNumberGet;
        /// <summary>
        /// Disabled along with the serial number Set and Copy buttons, so the value to write cannot
        /// be edited while _SERIAL_NUMBER_WRITEABLE is false.
        /// </summary>
        private NumericUpDown numericUpDownSerialNumberSet;
        private CheckedListBox checkedListBoxTouchValues;
        private Chart chart1;
        private Button buttonTouchValuePause;
        private Label labelTouchValuesShowNum;
        private NumericUpDown numericUpDownTouchValuesShowNum;
        private Button buttonResetChart;
        private GroupBox groupBoxButtonOn;
        private CheckBox checkBoxButtonOnlyOn;
        private RadioButton radioButtonButtonOn;
        private GroupBox groupBoxEeprom;
        private Button buttonEepromCreate;
        private SaveFileDialog saveFileDialogEepromFile;
        private GroupBox groupBoxConfigVersion;
        private Button buttonConfigVersionGet;
        private NumericUpDown numericUpDownConfigVersionGet;
        private NumericUpDown numericUpDownSwRevisionGet;
        private TextBox textBoxSwVersionShowVersion;
        private NumericUpDown numericUpDownSerialNumberShow;
        private GroupBox groupBoxUserData;
        private Button buttonUserDataCopy;
        private NumericUpDown numericUpDownUserDataGet;
        private Button buttonUserDataSet;
        private Button buttonUserDataGet;
        private NumericUpDown numericUpDownUserDataSet;
        private NumericUpDown numericUpDownUserDataShow;
        private ToolTip toolTipForAll;
        private Button buttonComPortRefresh;
        private GroupBox groupBoxSimulation;
        private TrackBar trackBarLedPwmOffOnShowOn;
        private TrackBar trackBarLedPwmOffOnShowOff;
        private Button buttonTouchThresholdShowCalc;
        private GroupBox groupBoxGalvabexShow;
        private CheckBox checkBoxConfigModeSaved;
        private CheckBox checkBoxConfigModeConnected;
        /// <summary>
        /// Its interval is _TIMER_INTERVAL_CONFIGMODE_START (1000 ms), which is longer than the 200
        /// ms read and write timeouts.
        /// </summary>
        private System.Windows.Forms.Timer timerConfigModeStart;
        private CheckBox checkBoxConfigModeShowSaved;
        private CheckBox checkBoxConfigModeShowConnected;
        private RadioButton radioButtonLedInputSetupShowInternalBlockingOn;
        private Label labelSwitchAutomaticOffTimeShowState;
        private RadioButton radioButtonSwitchAutomaticOffTimeShowTurnOff;
        private RadioButton radioButtonSwitchAutomaticOffTimeShowRetrigger;
        private TabPage tabPageCalculator;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem konfigurationToolStripMenuItem;
        private ToolStripMenuItem öffnenToolStripMenuItem;
        private ToolStripMenuItem speichernToolStripMenuItem;
        private ToolStripMenuItem expertenmodusToolStripMenuItem;
        private ToolStripMenuItem einschaltenToolStripMenuItem;
        private ToolStripMenuItem hilfeToolStripMenuItem;
        /// <summary>
        /// Hidden in the constructor while _HIDE_UNUSED_CONTROLS is true, as is
        /// bestellnummernToolStripMenuItem.
        /// </summary>
        private ToolStripMenuItem hilfeAnzeigenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem infoToolStripMenuItem;
        private RichTextBox richTextBoxEventText;
        private ToolStripMenuItem GalvabexToolStripMenuItem;
        private ToolStripMenuItem auslesenToolStripMenuItem;
        private ToolStripMenuItem beschreibenUndSpeichernToolStripMenuItem;
        private Panel panelInputVoltageUbe;
        private Label labelInputVoltageUbe;
        private Panel panelLedInputVoltage;
        private Label label2;
        private ToolStripMenuItem bestellnummernToolStripMenuItem;
        private ToolStripMenuItem standardwerteSetzenToolStripMenuItem;
        private Label labelText1;
        private TrackBar trackBarTouchThresholdShow;
        private Panel panelSwitchAtPressOrReleaseShow;
        private Label labelText21;
        private Label labelText2;
        private Panel panelSwitchAutomaticOffTimeShow;
        private RadioButton radioButtonSwitchAutomaticOffTimeShowOn;
        private RadioButton radioButtonSwitchAutomaticOffTimeShowOff;
        private Label labelText221;
        private Label labelText341;
        private Label labelText22;
        private DateTimePicker dateTimePickerSwitchAutomaticOffTimeShow;
        private Panel panelSwitchAutomaticOffTimeShowOn;
        private Panel panelLedLagShow;
        private Label labelLedLagShowText;
        private TrackBar trackBarLedLagShow;
        private Panel panelLedLagShowOn;
        private RadioButton radioButtonLedLagShowOn;
        private RadioButton radioButtonLedLagShowOff;
        private Label labelText34;
        private Label labelText33;
        private Label labelText32;
        private Label labelText31;
        private Label labelText3;
        private Panel panelLedPwmOffOnShow;
        private Label labelDownLedPwmOffOnShowOn;
        private Label labelDownLedPwmOffOnShowOff;
        private Panel panelLedInvertShow;
        private Label labelText342;
        private Panel panelLedInputSetupShowSetup;
        private RadioButton radioButtonLedInputSetupShowExternal;
        private RadioButton radioButtonLedInputSetupShowInternal;
        private Panel panelLedInputSetupShowExternal;
        private RadioButton radioButtonLedInputSetupShowInternalBlockingOff;
        private Panel panelLedInputSetupShowInternalBlocking;
        private Panel panelExpertModeShow;
        private Panel panelOutputInvertShow;
        private Panel panelButtonOutputSetupShow;
        private Label labelText42;
        private Label labelText41;
        private Label labelText4;
        private Label labelGalvabex;
        private Label labelText3421;
        private Panel panelLedVoltageTenthLowHighShow;
        private TrackBar trackBarLedVoltageTenthLowHighShowHigh;
        private TrackBar trackBarLedVoltageTenthLowHighShowLow;
        private NumericUpDown numericUpDownLedVoltageTenthLowHighShowHigh;
        private Label labelText3422;
        private Label labelText54;
        private Label labelText53;
        private Label labelText52;
        private Label labelText51;
        private Label labelText5;
        private RadioButton radioButtonMaxOnDurationShowOn;
        private RadioButton radioButtonMaxOnDurationShowOff;
        private TrackBar trackBarMaxOnDurationShow;
        private TrackBar trackBarStartupTimeShow;
        private Label labelText61;
        private Label labelText6;
        private Panel panelInputLed;
        private Panel panelMaxOnDurationShow;
        private Label labelThickness;
        private RadioButton radioButtonOther;
        private RadioButton radioButtonMaterialPlexiglas;
        /// <summary>
        /// One of three material radio buttons whose CheckedChanged the constructor wires to
        /// MaterialChanged.
        /// </summary>
        private RadioButton radioButtonMaterialGlass;
        private TrackBar trackBarThickness;
        private NumericUpDown numericUpDownThickness;
        private CheckBox checkBoxChangeTab;
        private Button buttonSetThreshold;
        private Label labelCalcedThreshold;
        private TrackBar trackBarCalcedThreshold;
        private NumericUpDown numericUpDownCalcedThreshold;
        private Label labelSetValueText;
        private Label labelCalcThresholdText;
        private Label labelThicknessText;
        private Panel panelMaterial;
        private Label labelMaterialText;
        private DateTimePicker dateTimePickerShowAutomaticSwitchOffRestTime;
        private TabPage tabPageManual;
        private Label labelManualText11;
        private Label labelManualText10;
        private Label labelManualText8;
        private Label labelManualText9;
        private Label labelManualText3;
        private Label labelManualText4;
        private Label labelManualText5;
        private Label labelManualText6;
        private Label labelManualText7;
        private Label labelManualText2;
        private Label labelManualText1;
        private ToolStripMenuItem kurzanleitungToolStripMenuItem;
        private ToolStripMenuItem konfigurationswahlAnzeigenToolStripMenuItem;
        private Label labelSwitchAutomaticOffTimeShow;
        private GroupBox groupBoxGalvabexInfo;
        private Label labelSwVersionShowVersion;
        private Label labelSerialNumberShow;
        private TextBox textBoxHwVersionShowVersion;
        private Label labelHwVersionShowVersion;
        /// <summary>
        /// Unlike groupBoxLanguage, this menu entry and its three language items are not hidden by
        /// the constructor.
        /// </summary>
        private ToolStripMenuItem languageToolStripMenuItem;
        private ToolStripMenuItem germanToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem frenchToolStripMenuItem;
        #endregion Designer-Controls
    }
}
