namespace LorreRa
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.serialPortCom0 = new System.IO.Ports.SerialPort(this.components);
			this.buttonSendConfigModeOn = new System.Windows.Forms.Button();
			this.buttonSendConfigModeOff = new System.Windows.Forms.Button();
			this.comboBoxCom0 = new System.Windows.Forms.ComboBox();
			this.buttonConnectCom0 = new System.Windows.Forms.Button();
			this.groupBoxComData = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.richTextBoxReceivedTextCom0 = new System.Windows.Forms.RichTextBox();
			this.richTextBoxSendTextCom0 = new System.Windows.Forms.RichTextBox();
			this.statusStripForm1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusTextVersion = new System.Windows.Forms.ToolStripStatusLabel();
			this.timerUART = new System.Windows.Forms.Timer(this.components);
			this.buttonStartupTimeGet = new System.Windows.Forms.Button();
			this.numericUpDownStartupTimeGet = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownTouchThresholdGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxTouchThreshold = new System.Windows.Forms.GroupBox();
			this.buttonTouchThresholdCopy = new System.Windows.Forms.Button();
			this.buttonTouchThresholdSet = new System.Windows.Forms.Button();
			this.numericUpDownTouchThresholdSet = new System.Windows.Forms.NumericUpDown();
			this.buttonTouchThresholdGet = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageSwitchBehaviour = new System.Windows.Forms.TabPage();
			this.groupBoxGalvabexInfo = new System.Windows.Forms.GroupBox();
			this.textBoxHwVersionShowVersion = new System.Windows.Forms.TextBox();
			this.labelHwVersionShowVersion = new System.Windows.Forms.Label();
			this.labelSwVersionShowVersion = new System.Windows.Forms.Label();
			this.textBoxSwVersionShowVersion = new System.Windows.Forms.TextBox();
			this.numericUpDownSerialNumberShow = new System.Windows.Forms.NumericUpDown();
			this.labelSerialNumberShow = new System.Windows.Forms.Label();
			this.textBoxSaveFileOwnText = new System.Windows.Forms.TextBox();
			this.labelText61 = new System.Windows.Forms.Label();
			this.labelText6 = new System.Windows.Forms.Label();
			this.panelLedVoltageTenthLowHighShow = new System.Windows.Forms.Panel();
			this.trackBarLedVoltageTenthLowHighShowHigh = new System.Windows.Forms.TrackBar();
			this.labelLedVoltageTenthLowHighShowLowUnit = new System.Windows.Forms.Label();
			this.trackBarLedVoltageTenthLowHighShowLow = new System.Windows.Forms.TrackBar();
			this.numericUpDownLedVoltageTenthLowHighShowHigh = new System.Windows.Forms.NumericUpDown();
			this.labelLedVoltageTenthLowHighShowHighUnit = new System.Windows.Forms.Label();
			this.numericUpDownLedVoltageTenthLowHighShowLow = new System.Windows.Forms.NumericUpDown();
			this.labelText3422 = new System.Windows.Forms.Label();
			this.labelText3421 = new System.Windows.Forms.Label();
			this.panelOutputInvertShow = new System.Windows.Forms.Panel();
			this.radioButtonOutputInvertShowInvert = new System.Windows.Forms.RadioButton();
			this.radioButtonOutputInvertShowNormal = new System.Windows.Forms.RadioButton();
			this.panelButtonOutputSetupShow = new System.Windows.Forms.Panel();
			this.labelButtonOutputSetupShowRepeatTimeUnit = new System.Windows.Forms.Label();
			this.radioButtonButtonOutputSetupShowOff = new System.Windows.Forms.RadioButton();
			this.numericUpDownButtonOutputSetupShowRepeatTime = new System.Windows.Forms.NumericUpDown();
			this.labelButtonOutputSetupShowRepeatTime = new System.Windows.Forms.Label();
			this.radioButtonButtonOutputSetupShowUart = new System.Windows.Forms.RadioButton();
			this.radioButtonButtonOutputSetupShowDigital = new System.Windows.Forms.RadioButton();
			this.labelText42 = new System.Windows.Forms.Label();
			this.labelText41 = new System.Windows.Forms.Label();
			this.labelText4 = new System.Windows.Forms.Label();
			this.panelExpertModeShow = new System.Windows.Forms.Panel();
			this.labelStartupTimeShow = new System.Windows.Forms.Label();
			this.panelLedInputSetupShowInternalBlocking = new System.Windows.Forms.Panel();
			this.radioButtonLedInputSetupShowInternalBlockingOff = new System.Windows.Forms.RadioButton();
			this.radioButtonLedInputSetupShowInternalBlockingOn = new System.Windows.Forms.RadioButton();
			this.numericUpDownStartupTimeShow = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownUserDataShow = new System.Windows.Forms.NumericUpDown();
			this.radioButtonMaxOnDurationShowOn = new System.Windows.Forms.RadioButton();
			this.radioButtonMaxOnDurationShowOff = new System.Windows.Forms.RadioButton();
			this.labelText54 = new System.Windows.Forms.Label();
			this.labelText53 = new System.Windows.Forms.Label();
			this.labelText52 = new System.Windows.Forms.Label();
			this.labelText51 = new System.Windows.Forms.Label();
			this.labelText5 = new System.Windows.Forms.Label();
			this.trackBarStartupTimeShow = new System.Windows.Forms.TrackBar();
			this.panelMaxOnDurationShow = new System.Windows.Forms.Panel();
			this.trackBarMaxOnDurationShow = new System.Windows.Forms.TrackBar();
			this.numericUpDownMaxOnDurationShow = new System.Windows.Forms.NumericUpDown();
			this.labelMaxOnDurationShow = new System.Windows.Forms.Label();
			this.panelLedInputSetupShowExternal = new System.Windows.Forms.Panel();
			this.radioButtonLedInputSetupShowExternalDigital = new System.Windows.Forms.RadioButton();
			this.radioButtonLedInputSetupShowExternalAnalogA0 = new System.Windows.Forms.RadioButton();
			this.radioButtonLedInputSetupShowExternalAnalogA1 = new System.Windows.Forms.RadioButton();
			this.labelText342 = new System.Windows.Forms.Label();
			this.panelLedInputSetupShowSetup = new System.Windows.Forms.Panel();
			this.radioButtonLedInputSetupShowExternal = new System.Windows.Forms.RadioButton();
			this.radioButtonLedInputSetupShowExternalUart = new System.Windows.Forms.RadioButton();
			this.radioButtonLedInputSetupShowInternal = new System.Windows.Forms.RadioButton();
			this.radioButtonLedInputSetupShowOn = new System.Windows.Forms.RadioButton();
			this.panelLedInvertShow = new System.Windows.Forms.Panel();
			this.radioButtonLedInvertShowInvert = new System.Windows.Forms.RadioButton();
			this.radioButtonLedInvertShowNormal = new System.Windows.Forms.RadioButton();
			this.panelLedPwmOffOnShow = new System.Windows.Forms.Panel();
			this.labelDownLedPwmOffOnShowOn = new System.Windows.Forms.Label();
			this.labelDownLedPwmOffOnShowOff = new System.Windows.Forms.Label();
			this.trackBarLedPwmOffOnShowOn = new System.Windows.Forms.TrackBar();
			this.trackBarLedPwmOffOnShowOff = new System.Windows.Forms.TrackBar();
			this.numericUpDownLedPwmOffOnShowOff = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownLedPwmOffOnShowOn = new System.Windows.Forms.NumericUpDown();
			this.labelText34 = new System.Windows.Forms.Label();
			this.labelText33 = new System.Windows.Forms.Label();
			this.labelText32 = new System.Windows.Forms.Label();
			this.labelText31 = new System.Windows.Forms.Label();
			this.labelText3 = new System.Windows.Forms.Label();
			this.panelLedLagShow = new System.Windows.Forms.Panel();
			this.radioButtonLedLagShowOn = new System.Windows.Forms.RadioButton();
			this.radioButtonLedLagShowOff = new System.Windows.Forms.RadioButton();
			this.panelLedLagShowOn = new System.Windows.Forms.Panel();
			this.trackBarLedLagShow = new System.Windows.Forms.TrackBar();
			this.numericUpDownLedLagShow = new System.Windows.Forms.NumericUpDown();
			this.labelLedLagShow = new System.Windows.Forms.Label();
			this.labelLedLagShowText = new System.Windows.Forms.Label();
			this.panelSwitchAutomaticOffTimeShow = new System.Windows.Forms.Panel();
			this.labelSwitchAutomaticOffTimeShow = new System.Windows.Forms.Label();
			this.panelSwitchAutomaticOffTimeShowOn = new System.Windows.Forms.Panel();
			this.radioButtonSwitchAutomaticOffTimeShowTurnOff = new System.Windows.Forms.RadioButton();
			this.radioButtonSwitchAutomaticOffTimeShowRetrigger = new System.Windows.Forms.RadioButton();
			this.labelSwitchAutomaticOffTimeShowState = new System.Windows.Forms.Label();
			this.dateTimePickerSwitchAutomaticOffTimeShow = new System.Windows.Forms.DateTimePicker();
			this.radioButtonSwitchAutomaticOffTimeShowOn = new System.Windows.Forms.RadioButton();
			this.radioButtonSwitchAutomaticOffTimeShowOff = new System.Windows.Forms.RadioButton();
			this.labelText221 = new System.Windows.Forms.Label();
			this.labelText341 = new System.Windows.Forms.Label();
			this.labelText22 = new System.Windows.Forms.Label();
			this.panelSwitchAtPressOrReleaseShow = new System.Windows.Forms.Panel();
			this.radioButtonSwitchAtPressOrReleaseShowRelease = new System.Windows.Forms.RadioButton();
			this.radioButtonSwitchAtPressOrReleaseShowPress = new System.Windows.Forms.RadioButton();
			this.labelText21 = new System.Windows.Forms.Label();
			this.radioButtonButtonPushbuttonOrSwitchShowPushbutton = new System.Windows.Forms.RadioButton();
			this.labelText2 = new System.Windows.Forms.Label();
			this.radioButtonButtonPushbuttonOrSwitchShowSwitch = new System.Windows.Forms.RadioButton();
			this.numericUpDownTouchThresholdShow = new System.Windows.Forms.NumericUpDown();
			this.trackBarTouchThresholdShow = new System.Windows.Forms.TrackBar();
			this.buttonTouchThresholdShowCalc = new System.Windows.Forms.Button();
			this.labelText1 = new System.Windows.Forms.Label();
			this.groupBoxSimulation = new System.Windows.Forms.GroupBox();
			this.dateTimePickerShowAutomaticSwitchOffRestTime = new System.Windows.Forms.DateTimePicker();
			this.panelInputLed = new System.Windows.Forms.Panel();
			this.radioButtonInputLedLow = new System.Windows.Forms.RadioButton();
			this.radioButtonInputLedHigh = new System.Windows.Forms.RadioButton();
			this.labelGalvabex = new System.Windows.Forms.Label();
			this.panelInputVoltageUbe = new System.Windows.Forms.Panel();
			this.numericUpDownInputVoltageUbe = new System.Windows.Forms.NumericUpDown();
			this.labelInputVoltageUbe = new System.Windows.Forms.Label();
			this.trackBarInputVoltageUbe = new System.Windows.Forms.TrackBar();
			this.buttonGalvabex = new System.Windows.Forms.Button();
			this.groupBoxOutput = new System.Windows.Forms.GroupBox();
			this.radioButtonOutputLow = new System.Windows.Forms.RadioButton();
			this.radioButtonOutputHigh = new System.Windows.Forms.RadioButton();
			this.textBoxLedOutput = new System.Windows.Forms.TextBox();
			this.panelLedInputVoltage = new System.Windows.Forms.Panel();
			this.numericUpDownLedInputVoltage = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.trackBarLedInputVoltage = new System.Windows.Forms.TrackBar();
			this.tabPageValues = new System.Windows.Forms.TabPage();
			this.groupBoxUserData = new System.Windows.Forms.GroupBox();
			this.buttonUserDataCopy = new System.Windows.Forms.Button();
			this.numericUpDownUserDataGet = new System.Windows.Forms.NumericUpDown();
			this.buttonUserDataSet = new System.Windows.Forms.Button();
			this.buttonUserDataGet = new System.Windows.Forms.Button();
			this.numericUpDownUserDataSet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxConfigVersion = new System.Windows.Forms.GroupBox();
			this.buttonConfigVersionGet = new System.Windows.Forms.Button();
			this.numericUpDownConfigVersionGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxEeprom = new System.Windows.Forms.GroupBox();
			this.buttonEepromCreate = new System.Windows.Forms.Button();
			this.groupBoxSerialNumber = new System.Windows.Forms.GroupBox();
			this.buttonSerialNumberCopy = new System.Windows.Forms.Button();
			this.numericUpDownSerialNumberGet = new System.Windows.Forms.NumericUpDown();
			this.buttonSerialNumberSet = new System.Windows.Forms.Button();
			this.buttonSerialNumberGet = new System.Windows.Forms.Button();
			this.numericUpDownSerialNumberSet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxConfigAll = new System.Windows.Forms.GroupBox();
			this.buttonConfigAllCopy = new System.Windows.Forms.Button();
			this.buttonConfigAllSet = new System.Windows.Forms.Button();
			this.buttonConfigAllGet = new System.Windows.Forms.Button();
			this.groupBoxMessageError = new System.Windows.Forms.GroupBox();
			this.buttonMessageErrorGet = new System.Windows.Forms.Button();
			this.numericUpDownMessageErrorGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxResetSource = new System.Windows.Forms.GroupBox();
			this.buttonResetSourceGet = new System.Windows.Forms.Button();
			this.numericUpDownResetSourceGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxLedLag = new System.Windows.Forms.GroupBox();
			this.buttonLedLagCopy = new System.Windows.Forms.Button();
			this.numericUpDownLedLagGet = new System.Windows.Forms.NumericUpDown();
			this.buttonLedLagSet = new System.Windows.Forms.Button();
			this.buttonLedLagGet = new System.Windows.Forms.Button();
			this.numericUpDownLedLagSet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxSwitchAutomaticOffTime = new System.Windows.Forms.GroupBox();
			this.buttonSwitchAutomaticOffTimeCopy = new System.Windows.Forms.Button();
			this.numericUpDownSwitchAutomaticOffTimeGet = new System.Windows.Forms.NumericUpDown();
			this.buttonSwitchAutomaticOffTimeSet = new System.Windows.Forms.Button();
			this.buttonSwitchAutomaticOffTimeGet = new System.Windows.Forms.Button();
			this.numericUpDownSwitchAutomaticOffTimeSet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxLedVoltageTenthLowHigh = new System.Windows.Forms.GroupBox();
			this.labelLedVoltageTenthLowHighHigh = new System.Windows.Forms.Label();
			this.labelLedVoltageTenthLowHighLow = new System.Windows.Forms.Label();
			this.numericUpDownLedVoltageTenthLowHighHighSet = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownLedVoltageTenthLowHighHighGet = new System.Windows.Forms.NumericUpDown();
			this.buttonLedVoltageTenthLowHighCopy = new System.Windows.Forms.Button();
			this.buttonLedVoltageTenthLowHighSet = new System.Windows.Forms.Button();
			this.numericUpDownLedVoltageTenthLowHighLowSet = new System.Windows.Forms.NumericUpDown();
			this.buttonLedVoltageTenthLowHighGet = new System.Windows.Forms.Button();
			this.numericUpDownLedVoltageTenthLowHighLowGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxLedInvert = new System.Windows.Forms.GroupBox();
			this.buttonLedInvertCopy = new System.Windows.Forms.Button();
			this.buttonLedInvertSet = new System.Windows.Forms.Button();
			this.numericUpDownLedInvertSet = new System.Windows.Forms.NumericUpDown();
			this.buttonLedInvertGet = new System.Windows.Forms.Button();
			this.numericUpDownLedInvertGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxLedInputSetup = new System.Windows.Forms.GroupBox();
			this.buttonLedInputSetupCopy = new System.Windows.Forms.Button();
			this.buttonLedInputSetupSet = new System.Windows.Forms.Button();
			this.numericUpDownLedInputSetupSet = new System.Windows.Forms.NumericUpDown();
			this.buttonLedInputSetupGet = new System.Windows.Forms.Button();
			this.numericUpDownLedInputSetupGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxButtonPushbuttonOrSwitch = new System.Windows.Forms.GroupBox();
			this.buttonButtonPushbuttonOrSwitchCopy = new System.Windows.Forms.Button();
			this.buttonButtonPushbuttonOrSwitchSet = new System.Windows.Forms.Button();
			this.numericUpDownButtonPushbuttonOrSwitchSet = new System.Windows.Forms.NumericUpDown();
			this.buttonButtonPushbuttonOrSwitchGet = new System.Windows.Forms.Button();
			this.numericUpDownButtonPushbuttonOrSwitchGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxOutputInvert = new System.Windows.Forms.GroupBox();
			this.buttonOutputInvertCopy = new System.Windows.Forms.Button();
			this.buttonOutputInvertSet = new System.Windows.Forms.Button();
			this.numericUpDownOutputInvertSet = new System.Windows.Forms.NumericUpDown();
			this.buttonOutputInvertGet = new System.Windows.Forms.Button();
			this.numericUpDownOutputInvertGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxSwitchAtPressOrRelease = new System.Windows.Forms.GroupBox();
			this.buttonSwitchAtPressOrReleaseCopy = new System.Windows.Forms.Button();
			this.buttonSwitchAtPressOrReleaseSet = new System.Windows.Forms.Button();
			this.numericUpDownSwitchAtPressOrReleaseSet = new System.Windows.Forms.NumericUpDown();
			this.buttonSwitchAtPressOrReleaseGet = new System.Windows.Forms.Button();
			this.numericUpDownSwitchAtPressOrReleaseGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxButtonOutputSetup = new System.Windows.Forms.GroupBox();
			this.numericUpDownOutputSetupRepeatGet = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOutputSetupRepeatSet = new System.Windows.Forms.NumericUpDown();
			this.buttonOutputSetupCopy = new System.Windows.Forms.Button();
			this.numericUpDownOutputSetupStateGet = new System.Windows.Forms.NumericUpDown();
			this.buttonOutputSetupSet = new System.Windows.Forms.Button();
			this.buttonOutputSetupGet = new System.Windows.Forms.Button();
			this.numericUpDownOutputSetupStateSet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxLedPwmOffOn = new System.Windows.Forms.GroupBox();
			this.labelLedPwmOffOnOff = new System.Windows.Forms.Label();
			this.labelLedPwmOffOnOn = new System.Windows.Forms.Label();
			this.numericUpDownLedPwmOffOnOffSet = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownLedPwmOffOnOffGet = new System.Windows.Forms.NumericUpDown();
			this.buttonLedPwmOffOnCopy = new System.Windows.Forms.Button();
			this.buttonLedPwmOffOnSet = new System.Windows.Forms.Button();
			this.numericUpDownLedPwmOffOnOnSet = new System.Windows.Forms.NumericUpDown();
			this.buttonLedPwmOffOnGet = new System.Windows.Forms.Button();
			this.numericUpDownLedPwmOffOnOnGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxMaxOnDuration = new System.Windows.Forms.GroupBox();
			this.buttonMaxOnDurationCopy = new System.Windows.Forms.Button();
			this.buttonMaxOnDurationSet = new System.Windows.Forms.Button();
			this.numericUpDownMaxOnDurationSet = new System.Windows.Forms.NumericUpDown();
			this.buttonMaxOnDurationGet = new System.Windows.Forms.Button();
			this.numericUpDownMaxOnDurationGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxTouchDebug = new System.Windows.Forms.GroupBox();
			this.buttonTouchDebugCopy = new System.Windows.Forms.Button();
			this.buttonTouchDebugSet = new System.Windows.Forms.Button();
			this.numericUpDownTouchDebugSet = new System.Windows.Forms.NumericUpDown();
			this.buttonTouchDebugGet = new System.Windows.Forms.Button();
			this.numericUpDownTouchDebugGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxSwVersion = new System.Windows.Forms.GroupBox();
			this.numericUpDownSwRevisionGet = new System.Windows.Forms.NumericUpDown();
			this.buttonSwVersionGet = new System.Windows.Forms.Button();
			this.numericUpDownSwVersionGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxHwVersion = new System.Windows.Forms.GroupBox();
			this.buttonHwVersionGet = new System.Windows.Forms.Button();
			this.numericUpDownHwVersionGet = new System.Windows.Forms.NumericUpDown();
			this.groupBoxConfigMode = new System.Windows.Forms.GroupBox();
			this.checkBoxConfigModeSaved = new System.Windows.Forms.CheckBox();
			this.checkBoxConfigModeConnected = new System.Windows.Forms.CheckBox();
			this.buttonClearConfig = new System.Windows.Forms.Button();
			this.buttonResetMc = new System.Windows.Forms.Button();
			this.groupBoxLanguage = new System.Windows.Forms.GroupBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.groupBoxStartupTime = new System.Windows.Forms.GroupBox();
			this.buttonStartupTimeCopy = new System.Windows.Forms.Button();
			this.buttonStartupTimeSet = new System.Windows.Forms.Button();
			this.numericUpDownStartupTimeSet = new System.Windows.Forms.NumericUpDown();
			this.tabPageTouchvalues = new System.Windows.Forms.TabPage();
			this.groupBoxButtonOn = new System.Windows.Forms.GroupBox();
			this.checkBoxButtonOnlyOn = new System.Windows.Forms.CheckBox();
			this.radioButtonButtonOn = new System.Windows.Forms.RadioButton();
			this.buttonResetChart = new System.Windows.Forms.Button();
			this.numericUpDownTouchValuesShowNum = new System.Windows.Forms.NumericUpDown();
			this.labelTouchValuesShowNum = new System.Windows.Forms.Label();
			this.buttonTouchValuePause = new System.Windows.Forms.Button();
			this.checkedListBoxTouchValues = new System.Windows.Forms.CheckedListBox();
			this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.tabPageCalculator = new System.Windows.Forms.TabPage();
			this.labelSetValueText = new System.Windows.Forms.Label();
			this.labelCalcThresholdText = new System.Windows.Forms.Label();
			this.labelThicknessText = new System.Windows.Forms.Label();
			this.panelMaterial = new System.Windows.Forms.Panel();
			this.radioButtonOther = new System.Windows.Forms.RadioButton();
			this.radioButtonMaterialGlass = new System.Windows.Forms.RadioButton();
			this.radioButtonMaterialPlexiglas = new System.Windows.Forms.RadioButton();
			this.labelMaterialText = new System.Windows.Forms.Label();
			this.checkBoxChangeTab = new System.Windows.Forms.CheckBox();
			this.buttonSetThreshold = new System.Windows.Forms.Button();
			this.labelCalcedThreshold = new System.Windows.Forms.Label();
			this.trackBarCalcedThreshold = new System.Windows.Forms.TrackBar();
			this.numericUpDownCalcedThreshold = new System.Windows.Forms.NumericUpDown();
			this.labelThickness = new System.Windows.Forms.Label();
			this.trackBarThickness = new System.Windows.Forms.TrackBar();
			this.numericUpDownThickness = new System.Windows.Forms.NumericUpDown();
			this.tabPageManual = new System.Windows.Forms.TabPage();
			this.labelManualText11 = new System.Windows.Forms.Label();
			this.labelManualText10 = new System.Windows.Forms.Label();
			this.labelManualText8 = new System.Windows.Forms.Label();
			this.labelManualText9 = new System.Windows.Forms.Label();
			this.labelManualText3 = new System.Windows.Forms.Label();
			this.labelManualText4 = new System.Windows.Forms.Label();
			this.labelManualText5 = new System.Windows.Forms.Label();
			this.labelManualText6 = new System.Windows.Forms.Label();
			this.labelManualText7 = new System.Windows.Forms.Label();
			this.labelManualText2 = new System.Windows.Forms.Label();
			this.labelManualText1 = new System.Windows.Forms.Label();
			this.groupBoxGalvabexShow = new System.Windows.Forms.GroupBox();
			this.checkBoxConfigModeShowSaved = new System.Windows.Forms.CheckBox();
			this.checkBoxConfigModeShowConnected = new System.Windows.Forms.CheckBox();
			this.groupBoxComPort = new System.Windows.Forms.GroupBox();
			this.buttonComPortRefresh = new System.Windows.Forms.Button();
			this.timerConfigAll = new System.Windows.Forms.Timer(this.components);
			this.timerAutomaticSwitchOff = new System.Windows.Forms.Timer(this.components);
			this.timerLedLag = new System.Windows.Forms.Timer(this.components);
			this.colorDialogGalvaBexLedColor = new System.Windows.Forms.ColorDialog();
			this.timerMaxOnDuration = new System.Windows.Forms.Timer(this.components);
			this.timerGalvaBexRead = new System.Windows.Forms.Timer(this.components);
			this.timerGalvaBexWrite = new System.Windows.Forms.Timer(this.components);
			this.saveFileDialogConfigFile = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogConfigFile = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogEepromFile = new System.Windows.Forms.SaveFileDialog();
			this.toolTipForAll = new System.Windows.Forms.ToolTip(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.konfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.standardwerteSetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.GalvabexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.auslesenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.beschreibenUndSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.expertenmodusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.einschaltenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kurzanleitungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hilfeAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.konfigurationswahlAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bestellnummernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.richTextBoxEventText = new System.Windows.Forms.RichTextBox();
			this.timerConfigModeStart = new System.Windows.Forms.Timer(this.components);
			this.groupBoxComData.SuspendLayout();
			this.statusStripForm1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartupTimeGet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTouchThresholdGet)).BeginInit();
			this.groupBoxTouchThreshold.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTouchThresholdSet)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPageSwitchBehaviour.SuspendLayout();
			this.groupBoxGalvabexInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSerialNumberShow)).BeginInit();
			this.panelLedVoltageTenthLowHighShow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLedVoltageTenthLowHighShowHigh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLedVoltageTenthLowHighShowLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedVoltageTenthLowHighShowHigh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedVoltageTenthLowHighShowLow)).BeginInit();
			this.panelOutputInvertShow.SuspendLayout();
			this.panelButtonOutputSetupShow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownButtonOutputSetupShowRepeatTime)).BeginInit();
			this.panelExpertModeShow.SuspendLayout();
			this.panelLedInputSetupShowInternalBlocking.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartupTimeShow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownUserDataShow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarStartupTimeShow)).BeginInit();
			this.panelMaxOnDurationShow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMaxOnDurationShow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxOnDurationShow)).BeginInit();
			this.panelLedInputSetupShowExternal.SuspendLayout();
			this.panelLedInputSetupShowSetup.SuspendLayout();
			this.panelLedInvertShow.SuspendLayout();
			this.panelLedPwmOffOnShow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLedPwmOffOnShowOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLedPwmOffOnShowOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedPwmOffOnShowOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedPwmOffOnShowOn)).BeginInit();
			this.panelLedLagShow.SuspendLayout();
			this.panelLedLagShowOn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLedLagShow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedLagShow)).BeginInit();
			this.panelSwitchAutomaticOffTimeShow.SuspendLayout();
			this.panelSwitchAutomaticOffTimeShowOn.SuspendLayout();
			this.panelSwitchAtPressOrReleaseShow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTouchThresholdShow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTouchThresholdShow)).BeginInit();
			this.groupBoxSimulation.SuspendLayout();
			this.panelInputLed.SuspendLayout();
			this.panelInputVoltageUbe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputVoltageUbe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarInputVoltageUbe)).BeginInit();
			this.groupBoxOutput.SuspendLayout();
			this.panelLedInputVoltage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedInputVoltage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLedInputVoltage)).BeginInit();
			this.tabPageValues.SuspendLayout();
			this.groupBoxUserData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownUserDataGet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownUserDataSet)).BeginInit();
			this.groupBoxConfigVersion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownConfigVersionGet)).BeginInit();
			this.groupBoxEeprom.SuspendLayout();
			this.groupBoxSerialNumber.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSerialNumberGet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSerialNumberSet)).BeginInit();
			this.groupBoxConfigAll.SuspendLayout();
			this.groupBoxMessageError.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMessageErrorGet)).BeginInit();
			this.groupBoxResetSource.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownResetSourceGet)).BeginInit();
			this.groupBoxLedLag.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedLagGet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedLagSet)).BeginInit();
			this.groupBoxSwitchAutomaticOffTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSwitchAutomaticOffTimeGet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSwitchAutomaticOffTimeSet)).BeginInit();
			this.groupBoxLedVoltageTenthLowHigh.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedVoltageTenthLowHighHighSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedVoltageTenthLowHighHighGet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedVoltageTenthLowHighLowSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedVoltageTenthLowHighLowGet)).BeginInit();
			this.groupBoxLedInvert.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedInvertSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedInvertGet)).BeginInit();
			this.groupBoxLedInputSetup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedInputSetupSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedInputSetupGet)).BeginInit();
			this.groupBoxButtonPushbuttonOrSwitch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownButtonPushbuttonOrSwitchSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownButtonPushbuttonOrSwitchGet)).BeginInit();
			this.groupBoxOutputInvert.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOutputInvertSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOutputInvertGet)).BeginInit();
			this.groupBoxSwitchAtPressOrRelease.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSwitchAtPressOrReleaseSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSwitchAtPressOrReleaseGet)).BeginInit();
			this.groupBoxButtonOutputSetup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOutputSetupRepeatGet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOutputSetupRepeatSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOutputSetupStateGet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOutputSetupStateSet)).BeginInit();
			this.groupBoxLedPwmOffOn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedPwmOffOnOffSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedPwmOffOnOffGet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedPwmOffOnOnSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedPwmOffOnOnGet)).BeginInit();
			this.groupBoxMaxOnDuration.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxOnDurationSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxOnDurationGet)).BeginInit();
			this.groupBoxTouchDebug.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTouchDebugSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTouchDebugGet)).BeginInit();
			this.groupBoxSwVersion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSwRevisionGet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSwVersionGet)).BeginInit();
			this.groupBoxHwVersion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHwVersionGet)).BeginInit();
			this.groupBoxConfigMode.SuspendLayout();
			this.groupBoxLanguage.SuspendLayout();
			this.groupBoxStartupTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartupTimeSet)).BeginInit();
			this.tabPageTouchvalues.SuspendLayout();
			this.groupBoxButtonOn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTouchValuesShowNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
			this.tabPageCalculator.SuspendLayout();
			this.panelMaterial.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarCalcedThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalcedThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThickness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThickness)).BeginInit();
			this.tabPageManual.SuspendLayout();
			this.groupBoxGalvabexShow.SuspendLayout();
			this.groupBoxComPort.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// serialPortCom0
			// 
			this.serialPortCom0.BaudRate = 4800;
			// 
			// buttonSendConfigModeOn
			// 
			resources.ApplyResources(this.buttonSendConfigModeOn, "buttonSendConfigModeOn");
			this.buttonSendConfigModeOn.Name = "buttonSendConfigModeOn";
			this.toolTipForAll.SetToolTip(this.buttonSendConfigModeOn, resources.GetString("buttonSendConfigModeOn.ToolTip"));
			this.buttonSendConfigModeOn.UseVisualStyleBackColor = true;
			this.buttonSendConfigModeOn.Click += new System.EventHandler(this.buttonSendConfigModeOn_Click);
			// 
			// buttonSendConfigModeOff
			// 
			resources.ApplyResources(this.buttonSendConfigModeOff, "buttonSendConfigModeOff");
			this.buttonSendConfigModeOff.Name = "buttonSendConfigModeOff";
			this.toolTipForAll.SetToolTip(this.buttonSendConfigModeOff, resources.GetString("buttonSendConfigModeOff.ToolTip"));
			this.buttonSendConfigModeOff.UseVisualStyleBackColor = true;
			this.buttonSendConfigModeOff.Click += new System.EventHandler(this.buttonSendConfigModeOff_Click);
			// 
			// comboBoxCom0
			// 
			resources.ApplyResources(this.comboBoxCom0, "comboBoxCom0");
			this.comboBoxCom0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCom0.FormattingEnabled = true;
			this.comboBoxCom0.Name = "comboBoxCom0";
			this.toolTipForAll.SetToolTip(this.comboBoxCom0, resources.GetString("comboBoxCom0.ToolTip"));
			// 
			// buttonConnectCom0
			// 
			resources.ApplyResources(this.buttonConnectCom0, "buttonConnectCom0");
			this.buttonConnectCom0.Name = "buttonConnectCom0";
			this.toolTipForAll.SetToolTip(this.buttonConnectCom0, resources.GetString("buttonConnectCom0.ToolTip"));
			this.buttonConnectCom0.UseVisualStyleBackColor = true;
			this.buttonConnectCom0.Click += new System.EventHandler(this.buttonConnectCom0_Click);
			// 
			// groupBoxComData
			// 
			resources.ApplyResources(this.groupBoxComData, "groupBoxComData");
			this.groupBoxComData.Controls.Add(this.label1);
			this.groupBoxComData.Controls.Add(this.label4);
			this.groupBoxComData.Controls.Add(this.richTextBoxReceivedTextCom0);
			this.groupBoxComData.Controls.Add(this.richTextBoxSendTextCom0);
			this.groupBoxComData.Name = "groupBoxComData";
			this.groupBoxComData.TabStop = false;
			this.toolTipForAll.SetToolTip(this.groupBoxComData, resources.GetString("groupBoxComData.ToolTip"));
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			this.toolTipForAll.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			this.toolTipForAll.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
			// 
			// richTextBoxReceivedTextCom0
			// 
			resources.ApplyResources(this.richTextBoxReceivedTextCom0, "richTextBoxReceivedTextCom0");
			this.richTextBoxReceivedTextCom0.Name = "richTextBoxReceivedTextCom0";
			this.toolTipForAll.SetToolTip(this.richTextBoxReceivedTextCom0, resources.GetString("richTextBoxReceivedTextCom0.ToolTip"));
			this.richTextBoxReceivedTextCom0.DoubleClick += new System.EventHandler(this.richTextBoxReceivedTextCom0_DoubleClick);
			// 
			// richTextBoxSendTextCom0
			// 
			resources.ApplyResources(this.richTextBoxSendTextCom0, "richTextBoxSendTextCom0");
			this.richTextBoxSendTextCom0.Name = "richTextBoxSendTextCom0";
			this.toolTipForAll.SetToolTip(this.richTextBoxSendTextCom0, resources.GetString("richTextBoxSendTextCom0.ToolTip"));
			this.richTextBoxSendTextCom0.DoubleClick += new System.EventHandler(this.richTextBoxSendTextCom0_DoubleClick);
			// 
			// statusStripForm1
			// 
			resources.ApplyResources(this.statusStripForm1, "statusStripForm1");
			this.statusStripForm1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusTextVersion});
			this.statusStripForm1.Name = "statusStripForm1";
			this.toolTipForAll.SetToolTip(this.statusStripForm1, resources.GetString("statusStripForm1.ToolTip"));
			// 
			// toolStripStatusTextVersion
			// 
			resources.ApplyResources(this.toolStripStatusTextVersion, "toolStripStatusTextVersion");
			this.toolStripStatusTextVersion.Name = "toolStripStatusTextVersion";
			this.toolStripStatusTextVersion.Click += new System.EventHandler(this.toolStripStatusTextVersion_Click);
			// 
			// timerUART
			// 
			this.timerUART.Interval = 800;
			this.timerUART.Tick += new System.EventHandler(this.timerUART_Tick);
			// 
			// buttonStartupTimeGet
			// 
			resources.ApplyResources(this.buttonStartupTimeGet, "buttonStartupTimeGet");
			this.buttonStartupTimeGet.Name = "buttonStartupTimeGet";
			this.toolTipForAll.SetToolTip(this.buttonStartupTimeGet, resources.GetString("buttonStartupTimeGet.ToolTip"));
			this.buttonStartupTimeGet.UseVisualStyleBackColor = true;
			this.buttonStartupTimeGet.Click += new System.EventHandler(this.buttonStartupTimeGet_Click);
			// 
			// numericUpDownStartupTimeGet
			// 
			resources.ApplyResources(this.numericUpDownStartupTimeGet, "numericUpDownStartupTimeGet");
			this.numericUpDownStartupTimeGet.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownStartupTimeGet.Name = "numericUpDownStartupTimeGet";
			this.toolTipForAll.SetToolTip(this.numericUpDownStartupTimeGet, resources.GetString("numericUpDownStartupTimeGet.ToolTip"));
			// 
			// numericUpDownTouchThresholdGet
			// 
			resources.ApplyResources(this.numericUpDownTouchThresholdGet, "numericUpDownTouchThresholdGet");
			this.numericUpDownTouchThresholdGet.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownTouchThresholdGet.Name = "numericUpDownTouchThresholdGet";
			this.toolTipForAll.SetToolTip(this.numericUpDownTouchThresholdGet, resources.GetString("numericUpDownTouchThresholdGet.ToolTip"));
			// 
			// groupBoxTouchThreshold
			// 
			resources.ApplyResources(this.groupBoxTouchThreshold, "groupBoxTouchThreshold");
			this.groupBoxTouchThreshold.Controls.Add(this.buttonTouchThresholdCopy);
			this.groupBoxTouchThreshold.Controls.Add(this.buttonTouchThresholdSet);
			this.groupBoxTouchThreshold.Controls.Add(this.numericUpDownTouchThresholdSet);
			this.groupBoxTouchThreshold.Controls.Add(this.buttonTouchThresholdGet);
			this.groupBoxTouchThreshold.Controls.Add(this.numericUpDownTouchThresholdGet);
			this.groupBoxTouchThreshold.Name = "groupBoxTouchThreshold";
			this.groupBoxTouchThreshold.TabStop = false;
			this.toolTipForAll.SetToolTip(this.groupBoxTouchThreshold, resources.GetString("groupBoxTouchThreshold.ToolTip"));
			// 
			// buttonTouchThresholdCopy
			// 
			resources.ApplyResources(this.buttonTouchThresholdCopy, "buttonTouchThresholdCopy");
			this.buttonTouchThresholdCopy.Name = "buttonTouchThresholdCopy";
			this.toolTipForAll.SetToolTip(this.buttonTouchThresholdCopy, resources.GetString("buttonTouchThresholdCopy.ToolTip"));
			this.buttonTouchThresholdCopy.UseVisualStyleBackColor = true;
			this.buttonTouchThresholdCopy.Click += new System.EventHandler(this.buttonTouchThresholdCopy_Click);
			// 
			// buttonTouchThresholdSet
			// 
			resources.ApplyResources(this.buttonTouchThresholdSet, "buttonTouchThresholdSet");
			this.buttonTouchThresholdSet.Name = "buttonTouchThresholdSet";
			this.toolTipForAll.SetToolTip(this.buttonTouchThresholdSet, resources.GetString("buttonTouchThresholdSet.ToolTip"));
			this.buttonTouchThresholdSet.UseVisualStyleBackColor = true;
			this.buttonTouchThresholdSet.Click += new System.EventHandler(this.buttonTouchThresholdSet_Click);
			// 
			// numericUpDownTouchThresholdSet
			// 
			resources.ApplyResources(this.numericUpDownTouchThresholdSet, "numericUpDownTouchThresholdSet");
			this.numericUpDownTouchThresholdSet.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownTouchThresholdSet.Name = "numericUpDownTouchThresholdSet";
			this.toolTipForAll.SetToolTip(this.numericUpDownTouchThresholdSet, resources.GetString("numericUpDownTouchThresholdSet.ToolTip"));
			// 
			// buttonTouchThresholdGet
			// 
			resources.ApplyResources(this.buttonTouchThresholdGet, "buttonTouchThresholdGet");
			this.buttonTouchThresholdGet.Name = "buttonTouchThresholdGet";
			this.toolTipForAll.SetToolTip(this.buttonTouchThresholdGet, resources.GetString("buttonTouchThresholdGet.ToolTip"));
			this.buttonTouchThresholdGet.UseVisualStyleBackColor = true;
			this.buttonTouchThresholdGet.Click += new System.EventHandler(this.buttonTouchThresholdGet_Click);
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Controls.Add(this.tabPageSwitchBehaviour);
			this.tabControl1.Controls.Add(this.tabPageValues);
			this.tabControl1.Controls.Add(this.tabPageTouchvalues);
			this.tabControl1.Controls.Add(this.tabPageCalculator);
			this.tabControl1.Controls.Add(this.tabPageManual);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.toolTipForAll.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
			// 
			// tabPageSwitchBehaviour
			// 
			resources.ApplyResources(this.tabPageSwitchBehaviour, "tabPageSwitchBehaviour");
			this.tabPageSwitchBehaviour.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageSwitchBehaviour.Controls.Add(this.groupBoxGalvabexInfo);
			this.tabPageSwitchBehaviour.Controls.Add(this.textBoxSaveFileOwnText);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText61);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText6);
			this.tabPageSwitchBehaviour.Controls.Add(this.panelLedVoltageTenthLowHighShow);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText3422);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText3421);
			this.tabPageSwitchBehaviour.Controls.Add(this.panelOutputInvertShow);
			this.tabPageSwitchBehaviour.Controls.Add(this.panelButtonOutputSetupShow);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText42);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText41);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText4);
			this.tabPageSwitchBehaviour.Controls.Add(this.panelExpertModeShow);
			this.tabPageSwitchBehaviour.Controls.Add(this.panelLedInputSetupShowExternal);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText342);
			this.tabPageSwitchBehaviour.Controls.Add(this.panelLedInputSetupShowSetup);
			this.tabPageSwitchBehaviour.Controls.Add(this.panelLedInvertShow);
			this.tabPageSwitchBehaviour.Controls.Add(this.panelLedPwmOffOnShow);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText34);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText33);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText32);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText31);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText3);
			this.tabPageSwitchBehaviour.Controls.Add(this.panelLedLagShow);
			this.tabPageSwitchBehaviour.Controls.Add(this.panelSwitchAutomaticOffTimeShow);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText221);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText341);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText22);
			this.tabPageSwitchBehaviour.Controls.Add(this.panelSwitchAtPressOrReleaseShow);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText21);
			this.tabPageSwitchBehaviour.Controls.Add(this.radioButtonButtonPushbuttonOrSwitchShowPushbutton);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText2);
			this.tabPageSwitchBehaviour.Controls.Add(this.radioButtonButtonPushbuttonOrSwitchShowSwitch);
			this.tabPageSwitchBehaviour.Controls.Add(this.numericUpDownTouchThresholdShow);
			this.tabPageSwitchBehaviour.Controls.Add(this.trackBarTouchThresholdShow);
			this.tabPageSwitchBehaviour.Controls.Add(this.buttonTouchThresholdShowCalc);
			this.tabPageSwitchBehaviour.Controls.Add(this.labelText1);
			this.tabPageSwitchBehaviour.Controls.Add(this.groupBoxSimulation);
			this.tabPageSwitchBehaviour.Name = "tabPageSwitchBehaviour";
			this.toolTipForAll.SetToolTip(this.tabPageSwitchBehaviour, resources.GetString("tabPageSwitchBehaviour.ToolTip"));
			// 
			// groupBoxGalvabexInfo
			// 
			resources.ApplyResources(this.groupBoxGalvabexInfo, "groupBoxGalvabexInfo");
			this.groupBoxGalvabexInfo.Controls.Add(this.textBoxHwVersionShowVersion);
			this.groupBoxGalvabexInfo.Controls.Add(this.labelHwVersionShowVersion);
			this.groupBoxGalvabexInfo.Controls.Add(this.labelSwVersionShowVersion);
			this.groupBoxGalvabexInfo.Controls.Add(this.textBoxSwVersionShowVersion);
			this.groupBoxGalvabexInfo.Controls.Add(this.numericUpDownSerialNumberShow);
			this.groupBoxGalvabexInfo.Controls.Add(this.labelSerialNumberShow);
			this.groupBoxGalvabexInfo.Name = "groupBoxGalvabexInfo";
			this.groupBoxGalvabexInfo.TabStop = false;
			this.toolTipForAll.SetToolTip(this.groupBoxGalvabexInfo, resources.GetString("groupBoxGalvabexInfo.ToolTip"));
			// 
			// textBoxHwVersionShowVersion
			// 
			resources.ApplyResources(this.textBoxHwVersionShowVersion, "textBoxHwVersionShowVersion");
			this.textBoxHwVersionShowVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxHwVersionShowVersion.Name = "textBoxHwVersionShowVersion";
			this.textBoxHwVersionShowVersion.ReadOnly = true;
			this.toolTipForAll.SetToolTip(this.textBoxHwVersionShowVersion, resources.GetString("textBoxHwVersionShowVersion.ToolTip"));
			// 
			// labelHwVersionShowVersion
			// 
			resources.ApplyResources(this.labelHwVersionShowVersion, "labelHwVersionShowVersion");
			this.labelHwVersionShowVersion.Name = "labelHwVersionShowVersion";
			this.toolTipForAll.SetToolTip(this.labelHwVersionShowVersion, resources.GetString("labelHwVersionShowVersion.ToolTip"));
			// 
			// labelSwVersionShowVersion
			// 
			resources.ApplyResources(this.labelSwVersionShowVersion, "labelSwVersionShowVersion");
			this.labelSwVersionShowVersion.Name = "labelSwVersionShowVersion";
			this.toolTipForAll.SetToolTip(this.labelSwVersionShowVersion, resources.GetString("labelSwVersionShowVersion.ToolTip"));
			// 
			// textBoxSwVersionShowVersion
			// 
			resources.ApplyResources(this.textBoxSwVersionShowVersion, "textBoxSwVersionShowVersion");
			this.textBoxSwVersionShowVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxSwVersionShowVersion.Name = "textBoxSwVersionShowVersion";
			this.textBoxSwVersionShowVersion.ReadOnly = true;
			this.toolTipForAll.SetToolTip(this.textBoxSwVersionShowVersion, resources.GetString("textBoxSwVersionShowVersion.ToolTip"));
			// 
			// numericUpDownSerialNumberShow
			// 
			resources.ApplyResources(this.numericUpDownSerialNumberShow, "numericUpDownSerialNumberShow");
			this.numericUpDownSerialNumberShow.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericUpDownSerialNumberShow.Name = "numericUpDownSerialNumberShow";
			this.toolTipForAll.SetToolTip(this.numericUpDownSerialNumberShow, resources.GetString("numericUpDownSerialNumberShow.ToolTip"));
			// 
			// labelSerialNumberShow
			// 
			resources.ApplyResources(this.labelSerialNumberShow, "labelSerialNumberShow");
			this.labelSerialNumberShow.Name = "labelSerialNumberShow";
			this.toolTipForAll.SetToolTip(this.labelSerialNumberShow, resources.GetString("labelSerialNumberShow.ToolTip"));
			// 
			// textBoxSaveFileOwnText
			// 
			resources.ApplyResources(this.textBoxSaveFileOwnText, "textBoxSaveFileOwnText");
			this.textBoxSaveFileOwnText.Name = "textBoxSaveFileOwnText";
			this.toolTipForAll.SetToolTip(this.textBoxSaveFileOwnText, resources.GetString("textBoxSaveFileOwnText.ToolTip"));
			// 
			// labelText61
			// 
			resources.ApplyResources(this.labelText61, "labelText61");
			this.labelText61.Name = "labelText61";
			this.toolTipForAll.SetToolTip(this.labelText61, resources.GetString("labelText61.ToolTip"));
			// 
			// labelText6
			// 
			resources.ApplyResources(this.labelText6, "labelText6");
			this.labelText6.Name = "labelText6";
			this.toolTipForAll.SetToolTip(this.labelText6, resources.GetString("labelText6.ToolTip"));
			// 
			// panelLedVoltageTenthLowHighShow
			// 
			resources.ApplyResources(this.panelLedVoltageTenthLowHighShow, "panelLedVoltageTenthLowHighShow");
			this.panelLedVoltageTenthLowHighShow.Controls.Add(this.trackBarLedVoltageTenthLowHighShowHigh);
			this.panelLedVoltageTenthLowHighShow.Controls.Add(this.labelLedVoltageTenthLowHighShowLowUnit);
			this.panelLedVoltageTenthLowHighShow.Controls.Add(this.trackBarLedVoltageTenthLowHighShowLow);
			this.panelLedVoltageTenthLowHighShow.Controls.Add(this.numericUpDownLedVoltageTenthLowHighShowHigh);
			this.panelLedVoltageTenthLowHighShow.Controls.Add(this.labelLedVoltageTenthLowHighShowHighUnit);
			this.panelLedVoltageTenthLowHighShow.Controls.Add(this.numericUpDownLedVoltageTenthLowHighShowLow);
			this.panelLedVoltageTenthLowHighShow.Name = "panelLedVoltageTenthLowHighShow";
			this.toolTipForAll.SetToolTip(this.panelLedVoltageTenthLowHighShow, resources.GetString("panelLedVoltageTenthLowHighShow.ToolTip"));
			// 
			// trackBarLedVoltageTenthLowHighShowHigh
			// 
			resources.ApplyResources(this.trackBarLedVoltageTenthLowHighShowHigh, "trackBarLedVoltageTenthLowHighShowHigh");
			this.trackBarLedVoltageTenthLowHighShowHigh.Maximum = 25;
			this.trackBarLedVoltageTenthLowHighShowHigh.Name = "trackBarLedVoltageTenthLowHighShowHigh";
			this.trackBarLedVoltageTenthLowHighShowHigh.Tag = "";
			this.trackBarLedVoltageTenthLowHighShowHigh.TickStyle = System.Windows.Forms.TickStyle.None;
			this.toolTipForAll.SetToolTip(this.trackBarLedVoltageTenthLowHighShowHigh, resources.GetString("trackBarLedVoltageTenthLowHighShowHigh.ToolTip"));
			this.trackBarLedVoltageTenthLowHighShowHigh.Value = 10;
			this.trackBarLedVoltageTenthLowHighShowHigh.ValueChanged += new System.EventHandler(this.trackBarLedVoltageTenthLowHighShowHigh_ValueChanged);
			// 
			// labelLedVoltageTenthLowHighShowLowUnit
			// 
			resources.ApplyResources(this.labelLedVoltageTenthLowHighShowLowUnit, "labelLedVoltageTenthLowHighShowLowUnit");
			this.labelLedVoltageTenthLowHighShowLowUnit.Name = "labelLedVoltageTenthLowHighShowLowUnit";
			this.toolTipForAll.SetToolTip(this.labelLedVoltageTenthLowHighShowLowUnit, resources.GetString("labelLedVoltageTenthLowHighShowLowUnit.ToolTip"));
			// 
			// trackBarLedVoltageTenthLowHighShowLow
			// 
			resources.ApplyResources(this.trackBarLedVoltageTenthLowHighShowLow, "trackBarLedVoltageTenthLowHighShowLow");
			this.trackBarLedVoltageTenthLowHighShowLow.Maximum = 25;
			this.trackBarLedVoltageTenthLowHighShowLow.Name = "trackBarLedVoltageTenthLowHighShowLow";
			this.trackBarLedVoltageTenthLowHighShowLow.Tag = "";
			this.trackBarLedVoltageTenthLowHighShowLow.TickStyle = System.Windows.Forms.TickStyle.None;
			this.toolTipForAll.SetToolTip(this.trackBarLedVoltageTenthLowHighShowLow, resources.GetString("trackBarLedVoltageTenthLowHighShowLow.ToolTip"));
			this.trackBarLedVoltageTenthLowHighShowLow.ValueChanged += new System.EventHandler(this.trackBarLedVoltageTenthLowHighShowLow_ValueChanged);
			// 
			// numericUpDownLedVoltageTenthLowHighShowHigh
			// 
			resources.ApplyResources(this.numericUpDownLedVoltageTenthLowHighShowHigh, "numericUpDownLedVoltageTenthLowHighShowHigh");
			this.numericUpDownLedVoltageTenthLowHighShowHigh.DecimalPlaces = 1;
			this.numericUpDownLedVoltageTenthLowHighShowHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
			this.numericUpDownLedVoltageTenthLowHighShowHigh.Name = "numericUpDownLedVoltageTenthLowHighShowHigh";
			this.toolTipForAll.SetToolTip(this.numericUpDownLedVoltageTenthLowHighShowHigh, resources.GetString("numericUpDownLedVoltageTenthLowHighShowHigh.ToolTip"));
			this.numericUpDownLedVoltageTenthLowHighShowHigh.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDownLedVoltageTenthLowHighShowHigh.ValueChanged += new System.EventHandler(this.numericUpDownLedVoltageTenthLowHighShowHigh_ValueChanged);
			// 
			// labelLedVoltageTenthLowHighShowHighUnit
			// 
			resources.ApplyResources(this.labelLedVoltageTenthLowHighShowHighUnit, "labelLedVoltageTenthLowHighShowHighUnit");
			this.labelLedVoltageTenthLowHighShowHighUnit.Name = "labelLedVoltageTenthLowHighShowHighUnit";
			this.toolTipForAll.SetToolTip(this.labelLedVoltageTenthLowHighShowHighUnit, resources.GetString("labelLedVoltageTenthLowHighShowHighUnit.ToolTip"));
			// 
			// numericUpDownLedVoltageTenthLowHighShowLow
			// 
			resources.ApplyResources(this.numericUpDownLedVoltageTenthLowHighShowLow, "numericUpDownLedVoltageTenthLowHighShowLow");
			this.numericUpDownLedVoltageTenthLowHighShowLow.DecimalPlaces = 1;
			this.numericUpDownLedVoltageTenthLowHighShowLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
			this.numericUpDownLedVoltageTenthLowHighShowLow.Name = "numericUpDownLedVoltageTenthLowHighShowLow";
			this.toolTipForAll.SetToolTip(this.numericUpDownLedVoltageTenthLowHighShowLow, resources.GetString("numericUpDownLedVoltageTenthLowHighShowLow.ToolTip"));
			this.numericUpDownLedVoltageTenthLowHighShowLow.ValueChanged += new System.EventHandler(this.numericUpDownLedVoltageTenthLowHighShowLow_ValueChanged);
			this.InitializeComponentSwitchBehaviour();
			this.InitializeComponentExpertValues();
			this.InitializeComponentTouchValuesCalculatorMenu();
		}

		#endregion
    }
}
