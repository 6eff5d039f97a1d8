namespace LorreRa {
    partial class Form1
{
    private void InitializeComponentSwitchBehaviour()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // labelText3422
            // 
            resources.ApplyResources(this.labelText3422, "labelText3422");
            this.labelText3422.Name = "labelText3422";
            this.toolTipForAll.SetToolTip(this.labelText3422, resources.GetString("labelText3422.ToolTip"));
            // 
            // labelText3421
            // 
            resources.ApplyResources(this.labelText3421, "labelText3421");
            this.labelText3421.Name = "labelText3421";
            this.toolTipForAll.SetToolTip(this.labelText3421, resources.GetString("labelText3421.ToolTip"));
            // 
            // panelOutputInvertShow
            // 
            resources.ApplyResources(this.panelOutputInvertShow, "panelOutputInvertShow");
            this.panelOutputInvertShow.Controls.Add(this.radioButtonOutputInvertShowInvert);
            this.panelOutputInvertShow.Controls.Add(this.radioButtonOutputInvertShowNormal);
            this.panelOutputInvertShow.Name = "panelOutputInvertShow";
            this.toolTipForAll.SetToolTip(this.panelOutputInvertShow, resources.GetString("panelOutputInvertShow.ToolTip"));
            // 
            // radioButtonOutputInvertShowInvert
            // 
            resources.ApplyResources(this.radioButtonOutputInvertShowInvert, "radioButtonOutputInvertShowInvert");
            this.radioButtonOutputInvertShowInvert.Name = "radioButtonOutputInvertShowInvert";
            this.toolTipForAll.SetToolTip(this.radioButtonOutputInvertShowInvert, resources.GetString("radioButtonOutputInvertShowInvert.ToolTip"));
            this.radioButtonOutputInvertShowInvert.UseVisualStyleBackColor = true;
            // 
            // radioButtonOutputInvertShowNormal
            // 
            resources.ApplyResources(this.radioButtonOutputInvertShowNormal, "radioButtonOutputInvertShowNormal");
            this.radioButtonOutputInvertShowNormal.Checked = true;
            this.radioButtonOutputInvertShowNormal.Name = "radioButtonOutputInvertShowNormal";
            this.radioButtonOutputInvertShowNormal.TabStop = true;
            this.toolTipForAll.SetToolTip(this.radioButtonOutputInvertShowNormal, resources.GetString("radioButtonOutputInvertShowNormal.ToolTip"));
            this.radioButtonOutputInvertShowNormal.UseVisualStyleBackColor = true;
            // 
            // panelButtonOutputSetupShow
            // 
            resources.ApplyResources(this.panelButtonOutputSetupShow, "panelButtonOutputSetupShow");
            this.panelButtonOutputSetupShow.Controls.Add(this.labelButtonOutputSetupShowRepeatTimeUnit);
            this.panelButtonOutputSetupShow.Controls.Add(this.radioButtonButtonOutputSetupShowOff);
            this.panelButtonOutputSetupShow.Controls.Add(this.numericUpDownButtonOutputSetupShowRepeatTime);
            this.panelButtonOutputSetupShow.Controls.Add(this.labelButtonOutputSetupShowRepeatTime);
            this.panelButtonOutputSetupShow.Controls.Add(this.radioButtonButtonOutputSetupShowUart);
            this.panelButtonOutputSetupShow.Controls.Add(this.radioButtonButtonOutputSetupShowDigital);
            this.panelButtonOutputSetupShow.Name = "panelButtonOutputSetupShow";
            this.toolTipForAll.SetToolTip(this.panelButtonOutputSetupShow, resources.GetString("panelButtonOutputSetupShow.ToolTip"));
            // 
            // labelButtonOutputSetupShowRepeatTimeUnit
            // 
            resources.ApplyResources(this.labelButtonOutputSetupShowRepeatTimeUnit, "labelButtonOutputSetupShowRepeatTimeUnit");
            this.labelButtonOutputSetupShowRepeatTimeUnit.Name = "labelButtonOutputSetupShowRepeatTimeUnit";
            this.toolTipForAll.SetToolTip(this.labelButtonOutputSetupShowRepeatTimeUnit, resources.GetString("labelButtonOutputSetupShowRepeatTimeUnit.ToolTip"));
            // 
            // radioButtonButtonOutputSetupShowOff
            // 
            resources.ApplyResources(this.radioButtonButtonOutputSetupShowOff, "radioButtonButtonOutputSetupShowOff");
            this.radioButtonButtonOutputSetupShowOff.Name = "radioButtonButtonOutputSetupShowOff";
            this.toolTipForAll.SetToolTip(this.radioButtonButtonOutputSetupShowOff, resources.GetString("radioButtonButtonOutputSetupShowOff.ToolTip"));
            this.radioButtonButtonOutputSetupShowOff.UseVisualStyleBackColor = true;
            this.radioButtonButtonOutputSetupShowOff.CheckedChanged += new System.EventHandler(this.radioButtonButtonOutputSetupShowOff_CheckedChanged);
            // 
            // numericUpDownButtonOutputSetupShowRepeatTime
            // 
            resources.ApplyResources(this.numericUpDownButtonOutputSetupShowRepeatTime, "numericUpDownButtonOutputSetupShowRepeatTime");
            this.numericUpDownButtonOutputSetupShowRepeatTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownButtonOutputSetupShowRepeatTime.Name = "numericUpDownButtonOutputSetupShowRepeatTime";
            this.toolTipForAll.SetToolTip(this.numericUpDownButtonOutputSetupShowRepeatTime, resources.GetString("numericUpDownButtonOutputSetupShowRepeatTime.ToolTip"));
            // 
            // labelButtonOutputSetupShowRepeatTime
            // 
            resources.ApplyResources(this.labelButtonOutputSetupShowRepeatTime, "labelButtonOutputSetupShowRepeatTime");
            this.labelButtonOutputSetupShowRepeatTime.Name = "labelButtonOutputSetupShowRepeatTime";
            this.toolTipForAll.SetToolTip(this.labelButtonOutputSetupShowRepeatTime, resources.GetString("labelButtonOutputSetupShowRepeatTime.ToolTip"));
            // 
            // radioButtonButtonOutputSetupShowUart
            // 
            resources.ApplyResources(this.radioButtonButtonOutputSetupShowUart, "radioButtonButtonOutputSetupShowUart");
            this.radioButtonButtonOutputSetupShowUart.Name = "radioButtonButtonOutputSetupShowUart";
            this.toolTipForAll.SetToolTip(this.radioButtonButtonOutputSetupShowUart, resources.GetString("radioButtonButtonOutputSetupShowUart.ToolTip"));
            this.radioButtonButtonOutputSetupShowUart.UseVisualStyleBackColor = true;
            this.radioButtonButtonOutputSetupShowUart.CheckedChanged += new System.EventHandler(this.radioButtonButtonOutputSetupShowUart_CheckedChanged);
            // 
            // radioButtonButtonOutputSetupShowDigital
            // 
            resources.ApplyResources(this.radioButtonButtonOutputSetupShowDigital, "radioButtonButtonOutputSetupShowDigital");
            this.radioButtonButtonOutputSetupShowDigital.Checked = true;
            this.radioButtonButtonOutputSetupShowDigital.Name = "radioButtonButtonOutputSetupShowDigital";
            this.radioButtonButtonOutputSetupShowDigital.TabStop = true;
            this.toolTipForAll.SetToolTip(this.radioButtonButtonOutputSetupShowDigital, resources.GetString("radioButtonButtonOutputSetupShowDigital.ToolTip"));
            this.radioButtonButtonOutputSetupShowDigital.UseVisualStyleBackColor = true;
            // 
            // labelText42
            // 
            resources.ApplyResources(this.labelText42, "labelText42");
            this.labelText42.Name = "labelText42";
            this.toolTipForAll.SetToolTip(this.labelText42, resources.GetString("labelText42.ToolTip"));
            // 
            // labelText41
            // 
            resources.ApplyResources(this.labelText41, "labelText41");
            this.labelText41.Name = "labelText41";
            this.toolTipForAll.SetToolTip(this.labelText41, resources.GetString("labelText41.ToolTip"));
            // 
            // labelText4
            // 
            resources.ApplyResources(this.labelText4, "labelText4");
            this.labelText4.Name = "labelText4";
            this.toolTipForAll.SetToolTip(this.labelText4, resources.GetString("labelText4.ToolTip"));
            // 
            // panelExpertModeShow
            // 
            resources.ApplyResources(this.panelExpertModeShow, "panelExpertModeShow");
            this.panelExpertModeShow.Controls.Add(this.labelStartupTimeShow);
            this.panelExpertModeShow.Controls.Add(this.panelLedInputSetupShowInternalBlocking);
            this.panelExpertModeShow.Controls.Add(this.numericUpDownStartupTimeShow);
            this.panelExpertModeShow.Controls.Add(this.numericUpDownUserDataShow);
            this.panelExpertModeShow.Controls.Add(this.radioButtonMaxOnDurationShowOn);
            this.panelExpertModeShow.Controls.Add(this.radioButtonMaxOnDurationShowOff);
            this.panelExpertModeShow.Controls.Add(this.labelText54);
            this.panelExpertModeShow.Controls.Add(this.labelText53);
            this.panelExpertModeShow.Controls.Add(this.labelText52);
            this.panelExpertModeShow.Controls.Add(this.labelText51);
            this.panelExpertModeShow.Controls.Add(this.labelText5);
            this.panelExpertModeShow.Controls.Add(this.trackBarStartupTimeShow);
            this.panelExpertModeShow.Controls.Add(this.panelMaxOnDurationShow);
            this.panelExpertModeShow.Name = "panelExpertModeShow";
            this.toolTipForAll.SetToolTip(this.panelExpertModeShow, resources.GetString("panelExpertModeShow.ToolTip"));
            // 
            // labelStartupTimeShow
            // 
            resources.ApplyResources(this.labelStartupTimeShow, "labelStartupTimeShow");
            this.labelStartupTimeShow.Name = "labelStartupTimeShow";
            this.toolTipForAll.SetToolTip(this.labelStartupTimeShow, resources.GetString("labelStartupTimeShow.ToolTip"));
            // 
            // panelLedInputSetupShowInternalBlocking
            // 
            resources.ApplyResources(this.panelLedInputSetupShowInternalBlocking, "panelLedInputSetupShowInternalBlocking");
            this.panelLedInputSetupShowInternalBlocking.Controls.Add(this.radioButtonLedInputSetupShowInternalBlockingOff);
            this.panelLedInputSetupShowInternalBlocking.Controls.Add(this.radioButtonLedInputSetupShowInternalBlockingOn);
            this.panelLedInputSetupShowInternalBlocking.Name = "panelLedInputSetupShowInternalBlocking";
            this.toolTipForAll.SetToolTip(this.panelLedInputSetupShowInternalBlocking, resources.GetString("panelLedInputSetupShowInternalBlocking.ToolTip"));
            // 
            // radioButtonLedInputSetupShowInternalBlockingOff
            // 
            resources.ApplyResources(this.radioButtonLedInputSetupShowInternalBlockingOff, "radioButtonLedInputSetupShowInternalBlockingOff");
            this.radioButtonLedInputSetupShowInternalBlockingOff.Name = "radioButtonLedInputSetupShowInternalBlockingOff";
            this.toolTipForAll.SetToolTip(this.radioButtonLedInputSetupShowInternalBlockingOff, resources.GetString("radioButtonLedInputSetupShowInternalBlockingOff.ToolTip"));
            this.radioButtonLedInputSetupShowInternalBlockingOff.UseVisualStyleBackColor = true;
            // 
            // radioButtonLedInputSetupShowInternalBlockingOn
            // 
            resources.ApplyResources(this.radioButtonLedInputSetupShowInternalBlockingOn, "radioButtonLedInputSetupShowInternalBlockingOn");
            this.radioButtonLedInputSetupShowInternalBlockingOn.Name = "radioButtonLedInputSetupShowInternalBlockingOn";
            this.toolTipForAll.SetToolTip(this.radioButtonLedInputSetupShowInternalBlockingOn, resources.GetString("radioButtonLedInputSetupShowInternalBlockingOn.ToolTip"));
            this.radioButtonLedInputSetupShowInternalBlockingOn.UseVisualStyleBackColor = true;
            this.radioButtonLedInputSetupShowInternalBlockingOn.CheckedChanged += new System.EventHandler(this.radioButtonLedInputSetupShowInternalBlocking_CheckedChanged);
            // 
            // numericUpDownStartupTimeShow
            // 
            resources.ApplyResources(this.numericUpDownStartupTimeShow, "numericUpDownStartupTimeShow");
            this.numericUpDownStartupTimeShow.DecimalPlaces = 1;
            this.numericUpDownStartupTimeShow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownStartupTimeShow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.numericUpDownStartupTimeShow.Name = "numericUpDownStartupTimeShow";
            this.toolTipForAll.SetToolTip(this.numericUpDownStartupTimeShow, resources.GetString("numericUpDownStartupTimeShow.ToolTip"));
            this.numericUpDownStartupTimeShow.ValueChanged += new System.EventHandler(this.numericUpDownStartupTimeShow_ValueChanged);
            // 
            // numericUpDownUserDataShow
            // 
            resources.ApplyResources(this.numericUpDownUserDataShow, "numericUpDownUserDataShow");
            this.numericUpDownUserDataShow.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownUserDataShow.Name = "numericUpDownUserDataShow";
            this.toolTipForAll.SetToolTip(this.numericUpDownUserDataShow, resources.GetString("numericUpDownUserDataShow.ToolTip"));
            // 
            // radioButtonMaxOnDurationShowOn
            // 
            resources.ApplyResources(this.radioButtonMaxOnDurationShowOn, "radioButtonMaxOnDurationShowOn");
            this.radioButtonMaxOnDurationShowOn.Name = "radioButtonMaxOnDurationShowOn";
            this.toolTipForAll.SetToolTip(this.radioButtonMaxOnDurationShowOn, resources.GetString("radioButtonMaxOnDurationShowOn.ToolTip"));
            this.radioButtonMaxOnDurationShowOn.UseVisualStyleBackColor = true;
            // 
            // radioButtonMaxOnDurationShowOff
            // 
            resources.ApplyResources(this.radioButtonMaxOnDurationShowOff, "radioButtonMaxOnDurationShowOff");
            this.radioButtonMaxOnDurationShowOff.Name = "radioButtonMaxOnDurationShowOff";
            this.toolTipForAll.SetToolTip(this.radioButtonMaxOnDurationShowOff, resources.GetString("radioButtonMaxOnDurationShowOff.ToolTip"));
            this.radioButtonMaxOnDurationShowOff.UseVisualStyleBackColor = true;
            this.radioButtonMaxOnDurationShowOff.CheckedChanged += new System.EventHandler(this.radioButtonMaxOnDurationShowOff_CheckedChanged);
            // 
            // labelText54
            // 
            resources.ApplyResources(this.labelText54, "labelText54");
            this.labelText54.Name = "labelText54";
            this.toolTipForAll.SetToolTip(this.labelText54, resources.GetString("labelText54.ToolTip"));
            // 
            // labelText53
            // 
            resources.ApplyResources(this.labelText53, "labelText53");
            this.labelText53.Name = "labelText53";
            this.toolTipForAll.SetToolTip(this.labelText53, resources.GetString("labelText53.ToolTip"));
            // 
            // labelText52
            // 
            resources.ApplyResources(this.labelText52, "labelText52");
            this.labelText52.Name = "labelText52";
            this.toolTipForAll.SetToolTip(this.labelText52, resources.GetString("labelText52.ToolTip"));
            // 
            // labelText51
            // 
            resources.ApplyResources(this.labelText51, "labelText51");
            this.labelText51.Name = "labelText51";
            this.toolTipForAll.SetToolTip(this.labelText51, resources.GetString("labelText51.ToolTip"));
            // 
            // labelText5
            // 
            resources.ApplyResources(this.labelText5, "labelText5");
            this.labelText5.Name = "labelText5";
            this.toolTipForAll.SetToolTip(this.labelText5, resources.GetString("labelText5.ToolTip"));
            // 
            // trackBarStartupTimeShow
            // 
            resources.ApplyResources(this.trackBarStartupTimeShow, "trackBarStartupTimeShow");
            this.trackBarStartupTimeShow.LargeChange = 3;
            this.trackBarStartupTimeShow.Maximum = 25;
            this.trackBarStartupTimeShow.Name = "trackBarStartupTimeShow";
            this.trackBarStartupTimeShow.Tag = "";
            this.trackBarStartupTimeShow.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTipForAll.SetToolTip(this.trackBarStartupTimeShow, resources.GetString("trackBarStartupTimeShow.ToolTip"));
            this.trackBarStartupTimeShow.Value = 2;
            this.trackBarStartupTimeShow.ValueChanged += new System.EventHandler(this.trackBarStartupTimeShow_ValueChanged);
            // 
            // panelMaxOnDurationShow
            // 
            resources.ApplyResources(this.panelMaxOnDurationShow, "panelMaxOnDurationShow");
            this.panelMaxOnDurationShow.Controls.Add(this.trackBarMaxOnDurationShow);
            this.panelMaxOnDurationShow.Controls.Add(this.numericUpDownMaxOnDurationShow);
            this.panelMaxOnDurationShow.Controls.Add(this.labelMaxOnDurationShow);
            this.panelMaxOnDurationShow.Name = "panelMaxOnDurationShow";
            this.toolTipForAll.SetToolTip(this.panelMaxOnDurationShow, resources.GetString("panelMaxOnDurationShow.ToolTip"));
            // 
            // trackBarMaxOnDurationShow
            // 
            resources.ApplyResources(this.trackBarMaxOnDurationShow, "trackBarMaxOnDurationShow");
            this.trackBarMaxOnDurationShow.Maximum = 51;
            this.trackBarMaxOnDurationShow.Name = "trackBarMaxOnDurationShow";
            this.trackBarMaxOnDurationShow.Tag = "";
            this.trackBarMaxOnDurationShow.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTipForAll.SetToolTip(this.trackBarMaxOnDurationShow, resources.GetString("trackBarMaxOnDurationShow.ToolTip"));
            this.trackBarMaxOnDurationShow.ValueChanged += new System.EventHandler(this.trackBarMaxOnDurationShow_ValueChanged);
            // 
            // numericUpDownMaxOnDurationShow
            // 
            resources.ApplyResources(this.numericUpDownMaxOnDurationShow, "numericUpDownMaxOnDurationShow");
            this.numericUpDownMaxOnDurationShow.DecimalPlaces = 1;
            this.numericUpDownMaxOnDurationShow.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericUpDownMaxOnDurationShow.Maximum = new decimal(new int[] {
            51,
            0,
            0,
            0});
            this.numericUpDownMaxOnDurationShow.Name = "numericUpDownMaxOnDurationShow";
            this.toolTipForAll.SetToolTip(this.numericUpDownMaxOnDurationShow, resources.GetString("numericUpDownMaxOnDurationShow.ToolTip"));
            this.numericUpDownMaxOnDurationShow.ValueChanged += new System.EventHandler(this.numericUpDownMaxOnDurationShow_ValueChanged);
            // 
            // labelMaxOnDurationShow
            // 
            resources.ApplyResources(this.labelMaxOnDurationShow, "labelMaxOnDurationShow");
            this.labelMaxOnDurationShow.Name = "labelMaxOnDurationShow";
            this.toolTipForAll.SetToolTip(this.labelMaxOnDurationShow, resources.GetString("labelMaxOnDurationShow.ToolTip"));
            // 
            // panelLedInputSetupShowExternal
            // 
            resources.ApplyResources(this.panelLedInputSetupShowExternal, "panelLedInputSetupShowExternal");
            this.panelLedInputSetupShowExternal.Controls.Add(this.radioButtonLedInputSetupShowExternalDigital);
            this.panelLedInputSetupShowExternal.Controls.Add(this.radioButtonLedInputSetupShowExternalAnalogA0);
            this.panelLedInputSetupShowExternal.Controls.Add(this.radioButtonLedInputSetupShowExternalAnalogA1);
            this.panelLedInputSetupShowExternal.Name = "panelLedInputSetupShowExternal";
            this.toolTipForAll.SetToolTip(this.panelLedInputSetupShowExternal, resources.GetString("panelLedInputSetupShowExternal.ToolTip"));
            // 
            // radioButtonLedInputSetupShowExternalDigital
            // 
            resources.ApplyResources(this.radioButtonLedInputSetupShowExternalDigital, "radioButtonLedInputSetupShowExternalDigital");
            this.radioButtonLedInputSetupShowExternalDigital.Name = "radioButtonLedInputSetupShowExternalDigital";
            this.toolTipForAll.SetToolTip(this.radioButtonLedInputSetupShowExternalDigital, resources.GetString("radioButtonLedInputSetupShowExternalDigital.ToolTip"));
            this.radioButtonLedInputSetupShowExternalDigital.UseVisualStyleBackColor = true;
            this.radioButtonLedInputSetupShowExternalDigital.CheckedChanged += new System.EventHandler(this.radioButtonLedInputSetupShowExternalDigital_CheckedChanged);
            // 
            // radioButtonLedInputSetupShowExternalAnalogA0
            // 
            resources.ApplyResources(this.radioButtonLedInputSetupShowExternalAnalogA0, "radioButtonLedInputSetupShowExternalAnalogA0");
            this.radioButtonLedInputSetupShowExternalAnalogA0.Name = "radioButtonLedInputSetupShowExternalAnalogA0";
            this.toolTipForAll.SetToolTip(this.radioButtonLedInputSetupShowExternalAnalogA0, resources.GetString("radioButtonLedInputSetupShowExternalAnalogA0.ToolTip"));
            this.radioButtonLedInputSetupShowExternalAnalogA0.UseVisualStyleBackColor = true;
            this.radioButtonLedInputSetupShowExternalAnalogA0.CheckedChanged += new System.EventHandler(this.radioButtonLedInputSetupShowExternalAnalogA0_CheckedChanged);
            // 
            // radioButtonLedInputSetupShowExternalAnalogA1
            // 
            resources.ApplyResources(this.radioButtonLedInputSetupShowExternalAnalogA1, "radioButtonLedInputSetupShowExternalAnalogA1");
            this.radioButtonLedInputSetupShowExternalAnalogA1.Name = "radioButtonLedInputSetupShowExternalAnalogA1";
            this.toolTipForAll.SetToolTip(this.radioButtonLedInputSetupShowExternalAnalogA1, resources.GetString("radioButtonLedInputSetupShowExternalAnalogA1.ToolTip"));
            this.radioButtonLedInputSetupShowExternalAnalogA1.UseVisualStyleBackColor = true;
            this.radioButtonLedInputSetupShowExternalAnalogA1.CheckedChanged += new System.EventHandler(this.radioButtonLedInputSetupShowExternalAnalogA1_CheckedChanged);
            // 
            // labelText342
            // 
            resources.ApplyResources(this.labelText342, "labelText342");
            this.labelText342.Name = "labelText342";
            this.toolTipForAll.SetToolTip(this.labelText342, resources.GetString("labelText342.ToolTip"));
            // 
            // panelLedInputSetupShowSetup
            // 
            resources.ApplyResources(this.panelLedInputSetupShowSetup, "panelLedInputSetupShowSetup");
            this.panelLedInputSetupShowSetup.Controls.Add(this.radioButtonLedInputSetupShowExternal);
            this.panelLedInputSetupShowSetup.Controls.Add(this.radioButtonLedInputSetupShowExternalUart);
            this.panelLedInputSetupShowSetup.Controls.Add(this.radioButtonLedInputSetupShowInternal);
            this.panelLedInputSetupShowSetup.Controls.Add(this.radioButtonLedInputSetupShowOn);
            this.panelLedInputSetupShowSetup.Name = "panelLedInputSetupShowSetup";
            this.toolTipForAll.SetToolTip(this.panelLedInputSetupShowSetup, resources.GetString("panelLedInputSetupShowSetup.ToolTip"));
            // 
            // radioButtonLedInputSetupShowExternal
            // 
            resources.ApplyResources(this.radioButtonLedInputSetupShowExternal, "radioButtonLedInputSetupShowExternal");
            this.radioButtonLedInputSetupShowExternal.Name = "radioButtonLedInputSetupShowExternal";
            this.toolTipForAll.SetToolTip(this.radioButtonLedInputSetupShowExternal, resources.GetString("radioButtonLedInputSetupShowExternal.ToolTip"));
            this.radioButtonLedInputSetupShowExternal.UseVisualStyleBackColor = true;
            this.radioButtonLedInputSetupShowExternal.CheckedChanged += new System.EventHandler(this.radioButtonLedInputSetupShowExternal_CheckedChanged);
            // 
            // radioButtonLedInputSetupShowExternalUart
            // 
            resources.ApplyResources(this.radioButtonLedInputSetupShowExternalUart, "radioButtonLedInputSetupShowExternalUart");
            this.radioButtonLedInputSetupShowExternalUart.Name = "radioButtonLedInputSetupShowExternalUart";
            this.toolTipForAll.SetToolTip(this.radioButtonLedInputSetupShowExternalUart, resources.GetString("radioButtonLedInputSetupShowExternalUart.ToolTip"));
            this.radioButtonLedInputSetupShowExternalUart.UseVisualStyleBackColor = true;
            this.radioButtonLedInputSetupShowExternalUart.CheckedChanged += new System.EventHandler(this.radioButtonLedInputSetupShowExternalUart_CheckedChanged);
            // 
            // radioButtonLedInputSetupShowInternal
            // 
            resources.ApplyResources(this.radioButtonLedInputSetupShowInternal, "radioButtonLedInputSetupShowInternal");
            this.radioButtonLedInputSetupShowInternal.Checked = true;
            this.radioButtonLedInputSetupShowInternal.Name = "radioButtonLedInputSetupShowInternal";
            this.radioButtonLedInputSetupShowInternal.TabStop = true;
            this.toolTipForAll.SetToolTip(this.radioButtonLedInputSetupShowInternal, resources.GetString("radioButtonLedInputSetupShowInternal.ToolTip"));
            this.radioButtonLedInputSetupShowInternal.UseVisualStyleBackColor = true;
            this.radioButtonLedInputSetupShowInternal.CheckedChanged += new System.EventHandler(this.radioButtonLedInputSetupShowInternal_CheckedChanged);
            // 
            // radioButtonLedInputSetupShowOn
            // 
            resources.ApplyResources(this.radioButtonLedInputSetupShowOn, "radioButtonLedInputSetupShowOn");
            this.radioButtonLedInputSetupShowOn.Name = "radioButtonLedInputSetupShowOn";
            this.toolTipForAll.SetToolTip(this.radioButtonLedInputSetupShowOn, resources.GetString("radioButtonLedInputSetupShowOn.ToolTip"));
            this.radioButtonLedInputSetupShowOn.UseVisualStyleBackColor = true;
            this.radioButtonLedInputSetupShowOn.CheckedChanged += new System.EventHandler(this.radioButtonLedInputSetupShowOn_CheckedChanged);
            // 
            // panelLedInvertShow
            // 
            resources.ApplyResources(this.panelLedInvertShow, "panelLedInvertShow");
            this.panelLedInvertShow.Controls.Add(this.radioButtonLedInvertShowInvert);
            this.panelLedInvertShow.Controls.Add(this.radioButtonLedInvertShowNormal);
            this.panelLedInvertShow.Name = "panelLedInvertShow";
            this.toolTipForAll.SetToolTip(this.panelLedInvertShow, resources.GetString("panelLedInvertShow.ToolTip"));
            // 
            // radioButtonLedInvertShowInvert
            // 
            resources.ApplyResources(this.radioButtonLedInvertShowInvert, "radioButtonLedInvertShowInvert");
            this.radioButtonLedInvertShowInvert.Name = "radioButtonLedInvertShowInvert";
            this.toolTipForAll.SetToolTip(this.radioButtonLedInvertShowInvert, resources.GetString("radioButtonLedInvertShowInvert.ToolTip"));
            this.radioButtonLedInvertShowInvert.UseVisualStyleBackColor = true;
            // 
            // radioButtonLedInvertShowNormal
            // 
            resources.ApplyResources(this.radioButtonLedInvertShowNormal, "radioButtonLedInvertShowNormal");
            this.radioButtonLedInvertShowNormal.Checked = true;
            this.radioButtonLedInvertShowNormal.Name = "radioButtonLedInvertShowNormal";
            this.radioButtonLedInvertShowNormal.TabStop = true;
            this.toolTipForAll.SetToolTip(this.radioButtonLedInvertShowNormal, resources.GetString("radioButtonLedInvertShowNormal.ToolTip"));
            this.radioButtonLedInvertShowNormal.UseVisualStyleBackColor = true;
            this.radioButtonLedInvertShowNormal.CheckedChanged += new System.EventHandler(this.radioButtonLedInvertShowNormal_CheckedChanged);
            // 
            // panelLedPwmOffOnShow
            // 
            resources.ApplyResources(this.panelLedPwmOffOnShow, "panelLedPwmOffOnShow");
            this.panelLedPwmOffOnShow.Controls.Add(this.labelDownLedPwmOffOnShowOn);
            this.panelLedPwmOffOnShow.Controls.Add(this.labelDownLedPwmOffOnShowOff);
            this.panelLedPwmOffOnShow.Controls.Add(this.trackBarLedPwmOffOnShowOn);
            this.panelLedPwmOffOnShow.Controls.Add(this.trackBarLedPwmOffOnShowOff);
            this.panelLedPwmOffOnShow.Controls.Add(this.numericUpDownLedPwmOffOnShowOff);
            this.panelLedPwmOffOnShow.Controls.Add(this.numericUpDownLedPwmOffOnShowOn);
            this.panelLedPwmOffOnShow.Name = "panelLedPwmOffOnShow";
            this.toolTipForAll.SetToolTip(this.panelLedPwmOffOnShow, resources.GetString("panelLedPwmOffOnShow.ToolTip"));
            // 
            // labelDownLedPwmOffOnShowOn
            // 
            resources.ApplyResources(this.labelDownLedPwmOffOnShowOn, "labelDownLedPwmOffOnShowOn");
            this.labelDownLedPwmOffOnShowOn.Name = "labelDownLedPwmOffOnShowOn";
            this.toolTipForAll.SetToolTip(this.labelDownLedPwmOffOnShowOn, resources.GetString("labelDownLedPwmOffOnShowOn.ToolTip"));
            // 
            // labelDownLedPwmOffOnShowOff
            // 
            resources.ApplyResources(this.labelDownLedPwmOffOnShowOff, "labelDownLedPwmOffOnShowOff");
            this.labelDownLedPwmOffOnShowOff.Name = "labelDownLedPwmOffOnShowOff";
            this.toolTipForAll.SetToolTip(this.labelDownLedPwmOffOnShowOff, resources.GetString("labelDownLedPwmOffOnShowOff.ToolTip"));
            // 
            // trackBarLedPwmOffOnShowOn
            // 
            resources.ApplyResources(this.trackBarLedPwmOffOnShowOn, "trackBarLedPwmOffOnShowOn");
            this.trackBarLedPwmOffOnShowOn.Maximum = 100;
            this.trackBarLedPwmOffOnShowOn.Name = "trackBarLedPwmOffOnShowOn";
            this.trackBarLedPwmOffOnShowOn.Tag = "";
            this.trackBarLedPwmOffOnShowOn.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTipForAll.SetToolTip(this.trackBarLedPwmOffOnShowOn, resources.GetString("trackBarLedPwmOffOnShowOn.ToolTip"));
            this.trackBarLedPwmOffOnShowOn.Value = 100;
            this.trackBarLedPwmOffOnShowOn.ValueChanged += new System.EventHandler(this.trackBarLedPwmOffOnShowOn_ValueChanged);
            // 
            // trackBarLedPwmOffOnShowOff
            // 
            resources.ApplyResources(this.trackBarLedPwmOffOnShowOff, "trackBarLedPwmOffOnShowOff");
            this.trackBarLedPwmOffOnShowOff.Maximum = 100;
            this.trackBarLedPwmOffOnShowOff.Name = "trackBarLedPwmOffOnShowOff";
            this.trackBarLedPwmOffOnShowOff.Tag = "";
            this.trackBarLedPwmOffOnShowOff.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTipForAll.SetToolTip(this.trackBarLedPwmOffOnShowOff, resources.GetString("trackBarLedPwmOffOnShowOff.ToolTip"));
            this.trackBarLedPwmOffOnShowOff.ValueChanged += new System.EventHandler(this.trackBarLedPwmOffOnShowOff_ValueChanged);
            // 
            // numericUpDownLedPwmOffOnShowOff
            // 
            resources.ApplyResources(this.numericUpDownLedPwmOffOnShowOff, "numericUpDownLedPwmOffOnShowOff");
            this.numericUpDownLedPwmOffOnShowOff.Name = "numericUpDownLedPwmOffOnShowOff";
            this.toolTipForAll.SetToolTip(this.numericUpDownLedPwmOffOnShowOff, resources.GetString("numericUpDownLedPwmOffOnShowOff.ToolTip"));
            this.numericUpDownLedPwmOffOnShowOff.ValueChanged += new System.EventHandler(this.numericUpDownLedPwmOffOnShowOff_ValueChanged);
            // 
            // numericUpDownLedPwmOffOnShowOn
            // 
            resources.ApplyResources(this.numericUpDownLedPwmOffOnShowOn, "numericUpDownLedPwmOffOnShowOn");
            this.numericUpDownLedPwmOffOnShowOn.Name = "numericUpDownLedPwmOffOnShowOn";
            this.toolTipForAll.SetToolTip(this.numericUpDownLedPwmOffOnShowOn, resources.GetString("numericUpDownLedPwmOffOnShowOn.ToolTip"));
            this.numericUpDownLedPwmOffOnShowOn.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownLedPwmOffOnShowOn.ValueChanged += new System.EventHandler(this.numericUpDownLedPwmOffOnShowOn_ValueChanged);
            // 
            // labelText34
            // 
            resources.ApplyResources(this.labelText34, "labelText34");
            this.labelText34.Name = "labelText34";
            this.toolTipForAll.SetToolTip(this.labelText34, resources.GetString("labelText34.ToolTip"));
            // 
            // labelText33
            // 
            resources.ApplyResources(this.labelText33, "labelText33");
            this.labelText33.Name = "labelText33";
            this.toolTipForAll.SetToolTip(this.labelText33, resources.GetString("labelText33.ToolTip"));
            // 
            // labelText32
            // 
            resources.ApplyResources(this.labelText32, "labelText32");
            this.labelText32.Name = "labelText32";
            this.toolTipForAll.SetToolTip(this.labelText32, resources.GetString("labelText32.ToolTip"));
            // 
            // labelText31
            // 
            resources.ApplyResources(this.labelText31, "labelText31");
            this.labelText31.Name = "labelText31";
            this.toolTipForAll.SetToolTip(this.labelText31, resources.GetString("labelText31.ToolTip"));
            // 
            // labelText3
            // 
            resources.ApplyResources(this.labelText3, "labelText3");
            this.labelText3.Name = "labelText3";
            this.toolTipForAll.SetToolTip(this.labelText3, resources.GetString("labelText3.ToolTip"));
            // 
            // panelLedLagShow
            // 
            resources.ApplyResources(this.panelLedLagShow, "panelLedLagShow");
            this.panelLedLagShow.Controls.Add(this.radioButtonLedLagShowOn);
            this.panelLedLagShow.Controls.Add(this.radioButtonLedLagShowOff);
            this.panelLedLagShow.Controls.Add(this.panelLedLagShowOn);
            this.panelLedLagShow.Name = "panelLedLagShow";
            this.toolTipForAll.SetToolTip(this.panelLedLagShow, resources.GetString("panelLedLagShow.ToolTip"));
            // 
            // radioButtonLedLagShowOn
            // 
            resources.ApplyResources(this.radioButtonLedLagShowOn, "radioButtonLedLagShowOn");
            this.radioButtonLedLagShowOn.Name = "radioButtonLedLagShowOn";
            this.toolTipForAll.SetToolTip(this.radioButtonLedLagShowOn, resources.GetString("radioButtonLedLagShowOn.ToolTip"));
            this.radioButtonLedLagShowOn.UseVisualStyleBackColor = true;
            // 
            // radioButtonLedLagShowOff
            // 
            resources.ApplyResources(this.radioButtonLedLagShowOff, "radioButtonLedLagShowOff");
            this.radioButtonLedLagShowOff.Name = "radioButtonLedLagShowOff";
            this.toolTipForAll.SetToolTip(this.radioButtonLedLagShowOff, resources.GetString("radioButtonLedLagShowOff.ToolTip"));
            this.radioButtonLedLagShowOff.UseVisualStyleBackColor = true;
            this.radioButtonLedLagShowOff.CheckedChanged += new System.EventHandler(this.radioButtonLedLagShowOff_CheckedChanged);
            // 
            // panelLedLagShowOn
            // 
            resources.ApplyResources(this.panelLedLagShowOn, "panelLedLagShowOn");
            this.panelLedLagShowOn.Controls.Add(this.trackBarLedLagShow);
            this.panelLedLagShowOn.Controls.Add(this.numericUpDownLedLagShow);
            this.panelLedLagShowOn.Controls.Add(this.labelLedLagShow);
            this.panelLedLagShowOn.Controls.Add(this.labelLedLagShowText);
            this.panelLedLagShowOn.Name = "panelLedLagShowOn";
            this.toolTipForAll.SetToolTip(this.panelLedLagShowOn, resources.GetString("panelLedLagShowOn.ToolTip"));
            // 
            // trackBarLedLagShow
            // 
            resources.ApplyResources(this.trackBarLedLagShow, "trackBarLedLagShow");
            this.trackBarLedLagShow.Maximum = 255;
            this.trackBarLedLagShow.Name = "trackBarLedLagShow";
            this.trackBarLedLagShow.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTipForAll.SetToolTip(this.trackBarLedLagShow, resources.GetString("trackBarLedLagShow.ToolTip"));
            this.trackBarLedLagShow.ValueChanged += new System.EventHandler(this.trackBarLedLagShow_ValueChanged);
            // 
            // numericUpDownLedLagShow
            // 
            resources.ApplyResources(this.numericUpDownLedLagShow, "numericUpDownLedLagShow");
            this.numericUpDownLedLagShow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLedLagShow.Name = "numericUpDownLedLagShow";
            this.toolTipForAll.SetToolTip(this.numericUpDownLedLagShow, resources.GetString("numericUpDownLedLagShow.ToolTip"));
            this.numericUpDownLedLagShow.ValueChanged += new System.EventHandler(this.numericUpDownLedLagShow_ValueChanged);
            // 
            // labelLedLagShow
            // 
            resources.ApplyResources(this.labelLedLagShow, "labelLedLagShow");
            this.labelLedLagShow.Name = "labelLedLagShow";
            this.toolTipForAll.SetToolTip(this.labelLedLagShow, resources.GetString("labelLedLagShow.ToolTip"));
            // 
            // labelLedLagShowText
            // 
            resources.ApplyResources(this.labelLedLagShowText, "labelLedLagShowText");
            this.labelLedLagShowText.Name = "labelLedLagShowText";
            this.toolTipForAll.SetToolTip(this.labelLedLagShowText, resources.GetString("labelLedLagShowText.ToolTip"));
            // 
            // panelSwitchAutomaticOffTimeShow
            // 
            resources.ApplyResources(this.panelSwitchAutomaticOffTimeShow, "panelSwitchAutomaticOffTimeShow");
            this.panelSwitchAutomaticOffTimeShow.Controls.Add(this.labelSwitchAutomaticOffTimeShow);
            this.panelSwitchAutomaticOffTimeShow.Controls.Add(this.panelSwitchAutomaticOffTimeShowOn);
            this.panelSwitchAutomaticOffTimeShow.Controls.Add(this.dateTimePickerSwitchAutomaticOffTimeShow);
            this.panelSwitchAutomaticOffTimeShow.Controls.Add(this.radioButtonSwitchAutomaticOffTimeShowOn);
            this.panelSwitchAutomaticOffTimeShow.Controls.Add(this.radioButtonSwitchAutomaticOffTimeShowOff);
            this.panelSwitchAutomaticOffTimeShow.Name = "panelSwitchAutomaticOffTimeShow";
            this.toolTipForAll.SetToolTip(this.panelSwitchAutomaticOffTimeShow, resources.GetString("panelSwitchAutomaticOffTimeShow.ToolTip"));
            // 
            // labelSwitchAutomaticOffTimeShow
            // 
            resources.ApplyResources(this.labelSwitchAutomaticOffTimeShow, "labelSwitchAutomaticOffTimeShow");
            this.labelSwitchAutomaticOffTimeShow.Name = "labelSwitchAutomaticOffTimeShow";
            this.toolTipForAll.SetToolTip(this.labelSwitchAutomaticOffTimeShow, resources.GetString("labelSwitchAutomaticOffTimeShow.ToolTip"));
            // 
            // panelSwitchAutomaticOffTimeShowOn
            // 
            resources.ApplyResources(this.panelSwitchAutomaticOffTimeShowOn, "panelSwitchAutomaticOffTimeShowOn");
            this.panelSwitchAutomaticOffTimeShowOn.Controls.Add(this.radioButtonSwitchAutomaticOffTimeShowTurnOff);
            this.panelSwitchAutomaticOffTimeShowOn.Controls.Add(this.radioButtonSwitchAutomaticOffTimeShowRetrigger);
            this.panelSwitchAutomaticOffTimeShowOn.Controls.Add(this.labelSwitchAutomaticOffTimeShowState);
            this.panelSwitchAutomaticOffTimeShowOn.Name = "panelSwitchAutomaticOffTimeShowOn";
            this.toolTipForAll.SetToolTip(this.panelSwitchAutomaticOffTimeShowOn, resources.GetString("panelSwitchAutomaticOffTimeShowOn.ToolTip"));
            // 
            // radioButtonSwitchAutomaticOffTimeShowTurnOff
            // 
            resources.ApplyResources(this.radioButtonSwitchAutomaticOffTimeShowTurnOff, "radioButtonSwitchAutomaticOffTimeShowTurnOff");
            this.radioButtonSwitchAutomaticOffTimeShowTurnOff.Name = "radioButtonSwitchAutomaticOffTimeShowTurnOff";
            this.toolTipForAll.SetToolTip(this.radioButtonSwitchAutomaticOffTimeShowTurnOff, resources.GetString("radioButtonSwitchAutomaticOffTimeShowTurnOff.ToolTip"));
            this.radioButtonSwitchAutomaticOffTimeShowTurnOff.UseVisualStyleBackColor = true;
            // 
            // radioButtonSwitchAutomaticOffTimeShowRetrigger
            // 
            resources.ApplyResources(this.radioButtonSwitchAutomaticOffTimeShowRetrigger, "radioButtonSwitchAutomaticOffTimeShowRetrigger");
            this.radioButtonSwitchAutomaticOffTimeShowRetrigger.Checked = true;
            this.radioButtonSwitchAutomaticOffTimeShowRetrigger.Name = "radioButtonSwitchAutomaticOffTimeShowRetrigger";
            this.radioButtonSwitchAutomaticOffTimeShowRetrigger.TabStop = true;
            this.toolTipForAll.SetToolTip(this.radioButtonSwitchAutomaticOffTimeShowRetrigger, resources.GetString("radioButtonSwitchAutomaticOffTimeShowRetrigger.ToolTip"));
            this.radioButtonSwitchAutomaticOffTimeShowRetrigger.UseVisualStyleBackColor = true;
            // 
            // labelSwitchAutomaticOffTimeShowState
            // 
            resources.ApplyResources(this.labelSwitchAutomaticOffTimeShowState, "labelSwitchAutomaticOffTimeShowState");
            this.labelSwitchAutomaticOffTimeShowState.Name = "labelSwitchAutomaticOffTimeShowState";
            this.toolTipForAll.SetToolTip(this.labelSwitchAutomaticOffTimeShowState, resources.GetString("labelSwitchAutomaticOffTimeShowState.ToolTip"));
            // 
            // dateTimePickerSwitchAutomaticOffTimeShow
            // 
            resources.ApplyResources(this.dateTimePickerSwitchAutomaticOffTimeShow, "dateTimePickerSwitchAutomaticOffTimeShow");
            this.dateTimePickerSwitchAutomaticOffTimeShow.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerSwitchAutomaticOffTimeShow.MaxDate = new System.DateTime(1753, 1, 1, 9, 6, 7, 0);
            this.dateTimePickerSwitchAutomaticOffTimeShow.Name = "dateTimePickerSwitchAutomaticOffTimeShow";
            this.dateTimePickerSwitchAutomaticOffTimeShow.ShowUpDown = true;
            this.toolTipForAll.SetToolTip(this.dateTimePickerSwitchAutomaticOffTimeShow, resources.GetString("dateTimePickerSwitchAutomaticOffTimeShow.ToolTip"));
            this.dateTimePickerSwitchAutomaticOffTimeShow.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            // 
            // radioButtonSwitchAutomaticOffTimeShowOn
            // 
            resources.ApplyResources(this.radioButtonSwitchAutomaticOffTimeShowOn, "radioButtonSwitchAutomaticOffTimeShowOn");
            this.radioButtonSwitchAutomaticOffTimeShowOn.Name = "radioButtonSwitchAutomaticOffTimeShowOn";
            this.toolTipForAll.SetToolTip(this.radioButtonSwitchAutomaticOffTimeShowOn, resources.GetString("radioButtonSwitchAutomaticOffTimeShowOn.ToolTip"));
            this.radioButtonSwitchAutomaticOffTimeShowOn.UseVisualStyleBackColor = true;
            // 
            // radioButtonSwitchAutomaticOffTimeShowOff
            // 
            resources.ApplyResources(this.radioButtonSwitchAutomaticOffTimeShowOff, "radioButtonSwitchAutomaticOffTimeShowOff");
            this.radioButtonSwitchAutomaticOffTimeShowOff.Name = "radioButtonSwitchAutomaticOffTimeShowOff";
            this.toolTipForAll.SetToolTip(this.radioButtonSwitchAutomaticOffTimeShowOff, resources.GetString("radioButtonSwitchAutomaticOffTimeShowOff.ToolTip"));
            this.radioButtonSwitchAutomaticOffTimeShowOff.UseVisualStyleBackColor = true;
            this.radioButtonSwitchAutomaticOffTimeShowOff.CheckedChanged += new System.EventHandler(this.radioButtonSwitchAutomaticOffTimeShowOff_CheckedChanged);
            // 
            // labelText221
            // 
            resources.ApplyResources(this.labelText221, "labelText221");
            this.labelText221.Name = "labelText221";
            this.toolTipForAll.SetToolTip(this.labelText221, resources.GetString("labelText221.ToolTip"));
            // 
            // labelText341
            // 
            resources.ApplyResources(this.labelText341, "labelText341");
            this.labelText341.Name = "labelText341";
            this.toolTipForAll.SetToolTip(this.labelText341, resources.GetString("labelText341.ToolTip"));
            // 
            // labelText22
            // 
            resources.ApplyResources(this.labelText22, "labelText22");
            this.labelText22.Name = "labelText22";
            this.toolTipForAll.SetToolTip(this.labelText22, resources.GetString("labelText22.ToolTip"));
            // 
            // panelSwitchAtPressOrReleaseShow
            // 
            resources.ApplyResources(this.panelSwitchAtPressOrReleaseShow, "panelSwitchAtPressOrReleaseShow");
            this.panelSwitchAtPressOrReleaseShow.Controls.Add(this.radioButtonSwitchAtPressOrReleaseShowRelease);
            this.panelSwitchAtPressOrReleaseShow.Controls.Add(this.radioButtonSwitchAtPressOrReleaseShowPress);
            this.panelSwitchAtPressOrReleaseShow.Name = "panelSwitchAtPressOrReleaseShow";
            this.toolTipForAll.SetToolTip(this.panelSwitchAtPressOrReleaseShow, resources.GetString("panelSwitchAtPressOrReleaseShow.ToolTip"));
            // 
            // radioButtonSwitchAtPressOrReleaseShowRelease
            // 
            resources.ApplyResources(this.radioButtonSwitchAtPressOrReleaseShowRelease, "radioButtonSwitchAtPressOrReleaseShowRelease");
            this.radioButtonSwitchAtPressOrReleaseShowRelease.Name = "radioButtonSwitchAtPressOrReleaseShowRelease";
            this.toolTipForAll.SetToolTip(this.radioButtonSwitchAtPressOrReleaseShowRelease, resources.GetString("radioButtonSwitchAtPressOrReleaseShowRelease.ToolTip"));
            this.radioButtonSwitchAtPressOrReleaseShowRelease.UseVisualStyleBackColor = true;
            // 
            // radioButtonSwitchAtPressOrReleaseShowPress
            // 
            resources.ApplyResources(this.radioButtonSwitchAtPressOrReleaseShowPress, "radioButtonSwitchAtPressOrReleaseShowPress");
            this.radioButtonSwitchAtPressOrReleaseShowPress.Checked = true;
            this.radioButtonSwitchAtPressOrReleaseShowPress.Name = "radioButtonSwitchAtPressOrReleaseShowPress";
            this.radioButtonSwitchAtPressOrReleaseShowPress.TabStop = true;
            this.toolTipForAll.SetToolTip(this.radioButtonSwitchAtPressOrReleaseShowPress, resources.GetString("radioButtonSwitchAtPressOrReleaseShowPress.ToolTip"));
            this.radioButtonSwitchAtPressOrReleaseShowPress.UseVisualStyleBackColor = true;
            // 
            // labelText21
            // 
            resources.ApplyResources(this.labelText21, "labelText21");
            this.labelText21.Name = "labelText21";
            this.toolTipForAll.SetToolTip(this.labelText21, resources.GetString("labelText21.ToolTip"));
            // 
            // radioButtonButtonPushbuttonOrSwitchShowPushbutton
            // 
            resources.ApplyResources(this.radioButtonButtonPushbuttonOrSwitchShowPushbutton, "radioButtonButtonPushbuttonOrSwitchShowPushbutton");
            this.radioButtonButtonPushbuttonOrSwitchShowPushbutton.Checked = true;
            this.radioButtonButtonPushbuttonOrSwitchShowPushbutton.Name = "radioButtonButtonPushbuttonOrSwitchShowPushbutton";
            this.radioButtonButtonPushbuttonOrSwitchShowPushbutton.TabStop = true;
            this.toolTipForAll.SetToolTip(this.radioButtonButtonPushbuttonOrSwitchShowPushbutton, resources.GetString("radioButtonButtonPushbuttonOrSwitchShowPushbutton.ToolTip"));
            this.radioButtonButtonPushbuttonOrSwitchShowPushbutton.UseVisualStyleBackColor = true;
            this.radioButtonButtonPushbuttonOrSwitchShowPushbutton.CheckedChanged += new System.EventHandler(this.radioButtonButtonPushbuttonOrSwitchShowPushbutton_CheckedChanged);
            // 
            // labelText2
            // 
            resources.ApplyResources(this.labelText2, "labelText2");
            this.labelText2.Name = "labelText2";
            this.toolTipForAll.SetToolTip(this.labelText2, resources.GetString("labelText2.ToolTip"));
            // 
            // radioButtonButtonPushbuttonOrSwitchShowSwitch
            // 
            resources.ApplyResources(this.radioButtonButtonPushbuttonOrSwitchShowSwitch, "radioButtonButtonPushbuttonOrSwitchShowSwitch");
            this.radioButtonButtonPushbuttonOrSwitchShowSwitch.Name = "radioButtonButtonPushbuttonOrSwitchShowSwitch";
            this.toolTipForAll.SetToolTip(this.radioButtonButtonPushbuttonOrSwitchShowSwitch, resources.GetString("radioButtonButtonPushbuttonOrSwitchShowSwitch.ToolTip"));
            this.radioButtonButtonPushbuttonOrSwitchShowSwitch.UseVisualStyleBackColor = true;
            // 
            // numericUpDownTouchThresholdShow
            // 
            resources.ApplyResources(this.numericUpDownTouchThresholdShow, "numericUpDownTouchThresholdShow");
            this.numericUpDownTouchThresholdShow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownTouchThresholdShow.Name = "numericUpDownTouchThresholdShow";
            this.toolTipForAll.SetToolTip(this.numericUpDownTouchThresholdShow, resources.GetString("numericUpDownTouchThresholdShow.ToolTip"));
            this.numericUpDownTouchThresholdShow.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.numericUpDownTouchThresholdShow.ValueChanged += new System.EventHandler(this.numericUpDownTouchThresholdShow_ValueChanged);
            // 
            // trackBarTouchThresholdShow
            // 
            resources.ApplyResources(this.trackBarTouchThresholdShow, "trackBarTouchThresholdShow");
            this.trackBarTouchThresholdShow.Maximum = 123;
            this.trackBarTouchThresholdShow.Minimum = 10;
            this.trackBarTouchThresholdShow.Name = "trackBarTouchThresholdShow";
            this.trackBarTouchThresholdShow.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTipForAll.SetToolTip(this.trackBarTouchThresholdShow, resources.GetString("trackBarTouchThresholdShow.ToolTip"));
            this.trackBarTouchThresholdShow.Value = 10;
            this.trackBarTouchThresholdShow.ValueChanged += new System.EventHandler(this.trackBarTouchThresholdShow_ValueChanged);
            // 
            // buttonTouchThresholdShowCalc
            // 
            resources.ApplyResources(this.buttonTouchThresholdShowCalc, "buttonTouchThresholdShowCalc");
            this.buttonTouchThresholdShowCalc.Name = "buttonTouchThresholdShowCalc";
            this.toolTipForAll.SetToolTip(this.buttonTouchThresholdShowCalc, resources.GetString("buttonTouchThresholdShowCalc.ToolTip"));
            this.buttonTouchThresholdShowCalc.UseVisualStyleBackColor = true;
            this.buttonTouchThresholdShowCalc.Click += new System.EventHandler(this.buttonTouchThresholdShowCalc_Click);
            // 
            // labelText1
            // 
            resources.ApplyResources(this.labelText1, "labelText1");
            this.labelText1.Name = "labelText1";
            this.toolTipForAll.SetToolTip(this.labelText1, resources.GetString("labelText1.ToolTip"));
            // 
            // groupBoxSimulation
            // 
            resources.ApplyResources(this.groupBoxSimulation, "groupBoxSimulation");
            this.groupBoxSimulation.Controls.Add(this.dateTimePickerShowAutomaticSwitchOffRestTime);
            this.groupBoxSimulation.Controls.Add(this.panelInputLed);
            this.groupBoxSimulation.Controls.Add(this.labelGalvabex);
            this.groupBoxSimulation.Controls.Add(this.panelInputVoltageUbe);
            this.groupBoxSimulation.Controls.Add(this.buttonGalvabex);
            this.groupBoxSimulation.Controls.Add(this.groupBoxOutput);
            this.groupBoxSimulation.Controls.Add(this.textBoxLedOutput);
            this.groupBoxSimulation.Controls.Add(this.panelLedInputVoltage);
            this.groupBoxSimulation.Name = "groupBoxSimulation";
            this.groupBoxSimulation.TabStop = false;
            this.toolTipForAll.SetToolTip(this.groupBoxSimulation, resources.GetString("groupBoxSimulation.ToolTip"));
            this.groupBoxSimulation.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBoxSimulation_Paint);
            // 
            // dateTimePickerShowAutomaticSwitchOffRestTime
            // 
            resources.ApplyResources(this.dateTimePickerShowAutomaticSwitchOffRestTime, "dateTimePickerShowAutomaticSwitchOffRestTime");
            this.dateTimePickerShowAutomaticSwitchOffRestTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerShowAutomaticSwitchOffRestTime.MaxDate = new System.DateTime(1753, 1, 1, 9, 6, 7, 0);
            this.dateTimePickerShowAutomaticSwitchOffRestTime.Name = "dateTimePickerShowAutomaticSwitchOffRestTime";
            this.dateTimePickerShowAutomaticSwitchOffRestTime.ShowUpDown = true;
            this.toolTipForAll.SetToolTip(this.dateTimePickerShowAutomaticSwitchOffRestTime, resources.GetString("dateTimePickerShowAutomaticSwitchOffRestTime.ToolTip"));
            this.dateTimePickerShowAutomaticSwitchOffRestTime.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            // 
            // panelInputLed
            // 
            resources.ApplyResources(this.panelInputLed, "panelInputLed");
            this.panelInputLed.Controls.Add(this.radioButtonInputLedLow);
            this.panelInputLed.Controls.Add(this.radioButtonInputLedHigh);
            this.panelInputLed.Name = "panelInputLed";
            this.toolTipForAll.SetToolTip(this.panelInputLed, resources.GetString("panelInputLed.ToolTip"));
            // 
            // radioButtonInputLedLow
            // 
            resources.ApplyResources(this.radioButtonInputLedLow, "radioButtonInputLedLow");
            this.radioButtonInputLedLow.Name = "radioButtonInputLedLow";
            this.radioButtonInputLedLow.TabStop = true;
            this.toolTipForAll.SetToolTip(this.radioButtonInputLedLow, resources.GetString("radioButtonInputLedLow.ToolTip"));
            this.radioButtonInputLedLow.UseVisualStyleBackColor = true;
            this.radioButtonInputLedLow.CheckedChanged += new System.EventHandler(this.radioButtonInputLedLow_CheckedChanged);
            // 
            // radioButtonInputLedHigh
            // 
            resources.ApplyResources(this.radioButtonInputLedHigh, "radioButtonInputLedHigh");
            this.radioButtonInputLedHigh.Name = "radioButtonInputLedHigh";
            this.radioButtonInputLedHigh.TabStop = true;
            this.toolTipForAll.SetToolTip(this.radioButtonInputLedHigh, resources.GetString("radioButtonInputLedHigh.ToolTip"));
            this.radioButtonInputLedHigh.UseVisualStyleBackColor = true;
            this.radioButtonInputLedHigh.CheckedChanged += new System.EventHandler(this.radioButtonInputLedHigh_CheckedChanged);
            // 
            // labelGalvabex
            // 
            resources.ApplyResources(this.labelGalvabex, "labelGalvabex");
            this.labelGalvabex.Name = "labelGalvabex";
            this.toolTipForAll.SetToolTip(this.labelGalvabex, resources.GetString("labelGalvabex.ToolTip"));
            // 
            // panelInputVoltageUbe
            // 
            resources.ApplyResources(this.panelInputVoltageUbe, "panelInputVoltageUbe");
            this.panelInputVoltageUbe.Controls.Add(this.numericUpDownInputVoltageUbe);
            this.panelInputVoltageUbe.Controls.Add(this.labelInputVoltageUbe);
            this.panelInputVoltageUbe.Controls.Add(this.trackBarInputVoltageUbe);
            this.panelInputVoltageUbe.Name = "panelInputVoltageUbe";
            this.toolTipForAll.SetToolTip(this.panelInputVoltageUbe, resources.GetString("panelInputVoltageUbe.ToolTip"));
            // 
            // numericUpDownInputVoltageUbe
            // 
            resources.ApplyResources(this.numericUpDownInputVoltageUbe, "numericUpDownInputVoltageUbe");
            this.numericUpDownInputVoltageUbe.DecimalPlaces = 1;
            this.numericUpDownInputVoltageUbe.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownInputVoltageUbe.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.numericUpDownInputVoltageUbe.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownInputVoltageUbe.Name = "numericUpDownInputVoltageUbe";
            this.toolTipForAll.SetToolTip(this.numericUpDownInputVoltageUbe, resources.GetString("numericUpDownInputVoltageUbe.ToolTip"));
            this.numericUpDownInputVoltageUbe.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownInputVoltageUbe.ValueChanged += new System.EventHandler(this.numericUpDownInputVoltageUbe_ValueChanged);
            // 
            // labelInputVoltageUbe
            // 
            resources.ApplyResources(this.labelInputVoltageUbe, "labelInputVoltageUbe");
            this.labelInputVoltageUbe.Name = "labelInputVoltageUbe";
            this.toolTipForAll.SetToolTip(this.labelInputVoltageUbe, resources.GetString("labelInputVoltageUbe.ToolTip"));
            // 
            // trackBarInputVoltageUbe
            // 
            resources.ApplyResources(this.trackBarInputVoltageUbe, "trackBarInputVoltageUbe");
            this.trackBarInputVoltageUbe.Maximum = 25;
            this.trackBarInputVoltageUbe.Minimum = 5;
            this.trackBarInputVoltageUbe.Name = "trackBarInputVoltageUbe";
            this.trackBarInputVoltageUbe.Tag = "";
            this.toolTipForAll.SetToolTip(this.trackBarInputVoltageUbe, resources.GetString("trackBarInputVoltageUbe.ToolTip"));
            this.trackBarInputVoltageUbe.Value = 5;
            this.trackBarInputVoltageUbe.ValueChanged += new System.EventHandler(this.trackBarInputVoltageUbe_ValueChanged);
            // 
            // buttonGalvabex
            // 
            resources.ApplyResources(this.buttonGalvabex, "buttonGalvabex");
            this.buttonGalvabex.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonGalvabex.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.buttonGalvabex.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.buttonGalvabex.Name = "buttonGalvabex";
            this.buttonGalvabex.TabStop = false;
            this.toolTipForAll.SetToolTip(this.buttonGalvabex, resources.GetString("buttonGalvabex.ToolTip"));
            this.buttonGalvabex.UseVisualStyleBackColor = true;
            this.buttonGalvabex.Click += new System.EventHandler(this.buttonGalvabex_Click);
            this.buttonGalvabex.MouseEnter += new System.EventHandler(this.buttonGalvabex_MouseEnter);
            this.buttonGalvabex.MouseLeave += new System.EventHandler(this.buttonGalvabex_MouseLeave);
            // 
            // groupBoxOutput
            // 
            resources.ApplyResources(this.groupBoxOutput, "groupBoxOutput");
            this.groupBoxOutput.Controls.Add(this.radioButtonOutputLow);
            this.groupBoxOutput.Controls.Add(this.radioButtonOutputHigh);
            this.groupBoxOutput.Name = "groupBoxOutput";
            this.groupBoxOutput.TabStop = false;
            this.toolTipForAll.SetToolTip(this.groupBoxOutput, resources.GetString("groupBoxOutput.ToolTip"));
            // 
            // radioButtonOutputLow
            // 
            resources.ApplyResources(this.radioButtonOutputLow, "radioButtonOutputLow");
            this.radioButtonOutputLow.Name = "radioButtonOutputLow";
            this.radioButtonOutputLow.TabStop = true;
            this.toolTipForAll.SetToolTip(this.radioButtonOutputLow, resources.GetString("radioButtonOutputLow.ToolTip"));
            this.radioButtonOutputLow.UseVisualStyleBackColor = true;
            // 
            // radioButtonOutputHigh
            // 
            resources.ApplyResources(this.radioButtonOutputHigh, "radioButtonOutputHigh");
            this.radioButtonOutputHigh.Name = "radioButtonOutputHigh";
            this.radioButtonOutputHigh.TabStop = true;
            this.toolTipForAll.SetToolTip(this.radioButtonOutputHigh, resources.GetString("radioButtonOutputHigh.ToolTip"));
            this.radioButtonOutputHigh.UseVisualStyleBackColor = true;
            // 
            // textBoxLedOutput
            // 
            resources.ApplyResources(this.textBoxLedOutput, "textBoxLedOutput");
            this.textBoxLedOutput.Name = "textBoxLedOutput";
            this.textBoxLedOutput.ReadOnly = true;
            this.toolTipForAll.SetToolTip(this.textBoxLedOutput, resources.GetString("textBoxLedOutput.ToolTip"));
            // 
            // panelLedInputVoltage
            // 
            resources.ApplyResources(this.panelLedInputVoltage, "panelLedInputVoltage");
            this.panelLedInputVoltage.Controls.Add(this.numericUpDownLedInputVoltage);
            this.panelLedInputVoltage.Controls.Add(this.label2);
            this.panelLedInputVoltage.Controls.Add(this.trackBarLedInputVoltage);
            this.panelLedInputVoltage.Name = "panelLedInputVoltage";
            this.toolTipForAll.SetToolTip(this.panelLedInputVoltage, resources.GetString("panelLedInputVoltage.ToolTip"));
            // 
            // numericUpDownLedInputVoltage
            // 
            resources.ApplyResources(this.numericUpDownLedInputVoltage, "numericUpDownLedInputVoltage");
            this.numericUpDownLedInputVoltage.DecimalPlaces = 1;
            this.numericUpDownLedInputVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownLedInputVoltage.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.numericUpDownLedInputVoltage.Name = "numericUpDownLedInputVoltage";
            this.toolTipForAll.SetToolTip(this.numericUpDownLedInputVoltage, resources.GetString("numericUpDownLedInputVoltage.ToolTip"));
            this.numericUpDownLedInputVoltage.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownLedInputVoltage.ValueChanged += new System.EventHandler(this.numericUpDownLedInputVoltage_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTipForAll.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // trackBarLedInputVoltage
            // 
            resources.ApplyResources(this.trackBarLedInputVoltage, "trackBarLedInputVoltage");
            this.trackBarLedInputVoltage.Maximum = 25;
            this.trackBarLedInputVoltage.Name = "trackBarLedInputVoltage";
            this.trackBarLedInputVoltage.Tag = "";
            this.toolTipForAll.SetToolTip(this.trackBarLedInputVoltage, resources.GetString("trackBarLedInputVoltage.ToolTip"));
            this.trackBarLedInputVoltage.Value = 5;
            this.trackBarLedInputVoltage.ValueChanged += new System.EventHandler(this.trackBarLedInputVoltage_ValueChanged);
            // 
            // tabPageValues
            // 
            resources.ApplyResources(this.tabPageValues, "tabPageValues");
            this.tabPageValues.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageValues.Controls.Add(this.groupBoxUserData);
            this.tabPageValues.Controls.Add(this.groupBoxConfigVersion);
            this.tabPageValues.Controls.Add(this.groupBoxEeprom);
            this.tabPageValues.Controls.Add(this.groupBoxSerialNumber);
            this.tabPageValues.Controls.Add(this.groupBoxConfigAll);
            this.tabPageValues.Controls.Add(this.groupBoxMessageError);
            this.tabPageValues.Controls.Add(this.groupBoxResetSource);
            this.tabPageValues.Controls.Add(this.groupBoxLedLag);
            this.tabPageValues.Controls.Add(this.groupBoxSwitchAutomaticOffTime);
            this.tabPageValues.Controls.Add(this.groupBoxLedVoltageTenthLowHigh);
            this.tabPageValues.Controls.Add(this.groupBoxLedInvert);
            this.tabPageValues.Controls.Add(this.groupBoxLedInputSetup);
            this.tabPageValues.Controls.Add(this.groupBoxButtonPushbuttonOrSwitch);
            this.tabPageValues.Controls.Add(this.groupBoxOutputInvert);
            this.tabPageValues.Controls.Add(this.groupBoxSwitchAtPressOrRelease);
            this.tabPageValues.Controls.Add(this.groupBoxButtonOutputSetup);
            this.tabPageValues.Controls.Add(this.groupBoxLedPwmOffOn);
            this.tabPageValues.Controls.Add(this.groupBoxMaxOnDuration);
            this.tabPageValues.Controls.Add(this.groupBoxTouchDebug);
            this.tabPageValues.Controls.Add(this.groupBoxSwVersion);
            this.tabPageValues.Controls.Add(this.groupBoxHwVersion);
            this.tabPageValues.Controls.Add(this.groupBoxConfigMode);
            this.tabPageValues.Controls.Add(this.groupBoxLanguage);
            this.tabPageValues.Controls.Add(this.groupBoxStartupTime);
            this.tabPageValues.Controls.Add(this.groupBoxTouchThreshold);
            this.tabPageValues.Name = "tabPageValues";
            this.toolTipForAll.SetToolTip(this.tabPageValues, resources.GetString("tabPageValues.ToolTip"));
            // 
            // groupBoxUserData
            // 
            resources.ApplyResources(this.groupBoxUserData, "groupBoxUserData");
            this.groupBoxUserData.Controls.Add(this.buttonUserDataCopy);
            this.groupBoxUserData.Controls.Add(this.numericUpDownUserDataGet);
            this.groupBoxUserData.Controls.Add(this.buttonUserDataSet);
            this.groupBoxUserData.Controls.Add(this.buttonUserDataGet);
            this.groupBoxUserData.Controls.Add(this.numericUpDownUserDataSet);
            this.groupBoxUserData.Name = "groupBoxUserData";
            this.groupBoxUserData.TabStop = false;
            this.toolTipForAll.SetToolTip(this.groupBoxUserData, resources.GetString("groupBoxUserData.ToolTip"));
        }
    }
}
