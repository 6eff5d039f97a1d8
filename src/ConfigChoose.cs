/*
 * Lets the user pick one of four results. Each button stores an EConfigChooseResult in
 * eResultChoose and closes the form, and the checkbox keeps fResultShow the negation of its state,
 * so both properties hold the outcome once the form has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LorreRa
{
    public partial class ConfigChoose : Form
    {
        public enum EConfigChooseResult
        {
            ResultStandard,
            ResultReadGalvabex,
            ResultOpenConfig,
            ResultCurrent,

            /// <summary>
            /// No handler here assigns ResultMax, so it never comes out as a choice.
            /// </summary>
            ResultMax
        }
        public EConfigChooseResult eResultChoose { get; set; }
        public bool fResultShow { get; set; }

        public ConfigChoose()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.GalvaBex_256x256_hinten;
            checkBoxDontShowThis.Checked = false;
            // ResultCurrent is the default, so closing the form without pressing any button gives
            // the same result as buttonUseSet.
            this.eResultChoose = EConfigChooseResult.ResultCurrent;
            // Set explicitly because assigning an unchanged Checked value does not raise
            // CheckedChanged. This keeps fResultShow the inverse of the checkbox from the start.
            this.fResultShow = !checkBoxDontShowThis.Checked;
        }
        private void buttonStandard_Click(object sender, EventArgs e)
        {
            this.eResultChoose = EConfigChooseResult.ResultStandard;
            Close();
        }
        private void buttonGalvabexRead_Click(object sender, EventArgs e)
        {
            this.eResultChoose = EConfigChooseResult.ResultReadGalvabex;
            Close();
        }
        private void buttonConfigOpen_Click(object sender, EventArgs e)
        {
            this.eResultChoose = EConfigChooseResult.ResultOpenConfig;
            Close();
        }
        private void buttonUseSet_Click(object sender, EventArgs e)
        {
            this.eResultChoose = EConfigChooseResult.ResultCurrent;
            Close();
        }
        private void checkBoxDontShowThis_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box gives fResultShow false, and unchecking it restores true.
            this.fResultShow = !checkBoxDontShowThis.Checked;
        }
    }
}
