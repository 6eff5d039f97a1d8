namespace LorreRa
{
    partial class ConfigChoose
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigChoose));
            this.buttonStandard = new System.Windows.Forms.Button();
            this.buttonGalvabexRead = new System.Windows.Forms.Button();
            this.buttonConfigOpen = new System.Windows.Forms.Button();
            this.checkBoxDontShowThis = new System.Windows.Forms.CheckBox();
            this.labelConfigChooseText = new System.Windows.Forms.Label();
            this.buttonUseSet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonStandard
            // 
            resources.ApplyResources(this.buttonStandard, "buttonStandard");
            this.buttonStandard.Name = "buttonStandard";
            this.buttonStandard.UseVisualStyleBackColor = true;
            this.buttonStandard.Click += new System.EventHandler(this.buttonStandard_Click);
            // 
            // buttonGalvabexRead
            // 
            resources.ApplyResources(this.buttonGalvabexRead, "buttonGalvabexRead");
            this.buttonGalvabexRead.Name = "buttonGalvabexRead";
            this.buttonGalvabexRead.UseVisualStyleBackColor = true;
            this.buttonGalvabexRead.Click += new System.EventHandler(this.buttonGalvabexRead_Click);
            // 
            // buttonConfigOpen
            // 
            resources.ApplyResources(this.buttonConfigOpen, "buttonConfigOpen");
            this.buttonConfigOpen.Name = "buttonConfigOpen";
            this.buttonConfigOpen.UseVisualStyleBackColor = true;
            this.buttonConfigOpen.Click += new System.EventHandler(this.buttonConfigOpen_Click);
            // 
            // checkBoxDontShowThis
            // 
            resources.ApplyResources(this.checkBoxDontShowThis, "checkBoxDontShowThis");
            this.checkBoxDontShowThis.Name = "checkBoxDontShowThis";
            this.checkBoxDontShowThis.UseVisualStyleBackColor = true;
            this.checkBoxDontShowThis.CheckedChanged += new System.EventHandler(this.checkBoxDontShowThis_CheckedChanged);
            // 
            // labelConfigChooseText
            // 
            resources.ApplyResources(this.labelConfigChooseText, "labelConfigChooseText");
            this.labelConfigChooseText.Name = "labelConfigChooseText";
            // 
            // buttonUseSet
            // 
            resources.ApplyResources(this.buttonUseSet, "buttonUseSet");
            this.buttonUseSet.Name = "buttonUseSet";
            this.buttonUseSet.UseVisualStyleBackColor = true;
            this.buttonUseSet.Click += new System.EventHandler(this.buttonUseSet_Click);
            // 
            // ConfigChoose
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonUseSet);
            this.Controls.Add(this.labelConfigChooseText);
            this.Controls.Add(this.checkBoxDontShowThis);
            this.Controls.Add(this.buttonConfigOpen);
            this.Controls.Add(this.buttonGalvabexRead);
            this.Controls.Add(this.buttonStandard);
            this.Name = "ConfigChoose";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonStandard;
        private System.Windows.Forms.Button buttonGalvabexRead;
        private System.Windows.Forms.Button buttonConfigOpen;
        private System.Windows.Forms.CheckBox checkBoxDontShowThis;
        private System.Windows.Forms.Label labelConfigChooseText;
        private System.Windows.Forms.Button buttonUseSet;
    }
}
