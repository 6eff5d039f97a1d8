/*
 * Plots the touch values streamed by the GalvaBex as line curves, one series per entry of
 * checkedListBoxTouchValues. Incoming T values are only buffered per index in aiTouchwerte. The
 * next button-state message then commits them as one sample, trims each series to the configured
 * point count and clears the buffer. TouchwerteInitialisieren creates both the series array and
 * the buffer that the receive methods index.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LorreRa
{
    // Reiter "Touchwerte": Kurven der Touchwerte, die der GalvaBex bei TouchDebug = 1 sendet
    public partial class Form1
    {
        /// <summary>
        /// Starting number of visible samples per series; it is copied into
        /// numericUpDownTouchValuesShowNum and clamped to that field's range.
        /// </summary>
        private const int _MAX_CHART_POINTS_START = 100;

        // Touchwerte einer Abtastung (T00-T03), uebernommen mit dem folgenden G18
        private int?[] aiTouchwerte;
        private Boolean fTouchwertePause = false;

        private void TouchwerteInitialisieren()
        {
            // There is one series and one buffer slot per list entry, so the list order decides
            // which T index feeds which curve.
            int iAnzahl = checkedListBoxTouchValues.Items.Count;
            seriesArray = new Series[iAnzahl];
            aiTouchwerte = new int?[iAnzahl];
            chart1.Series.Clear();
            for (int i = 0; i < iAnzahl; i++)
            {
                // The items are checked before the ItemCheck handler is attached, so these calls
                // leave the series alone; new series start enabled anyway.
                checkedListBoxTouchValues.SetItemChecked(i, true);
                seriesArray[i] = new Series();
                seriesArray[i].Name = checkedListBoxTouchValues.Items[i].ToString();
                seriesArray[i].ChartArea = chart1.ChartAreas[0].Name;
                seriesArray[i].Legend = chart1.Legends[0].Name;
                seriesArray[i].ChartType = SeriesChartType.Line;
                chart1.Series.Add(seriesArray[i]);
            }
            // Kurve nur zeigen, solange ihr Eintrag angehakt ist
            checkedListBoxTouchValues.ItemCheck += checkedListBoxTouchValues_ItemCheck;
            maxChartPoints = _MAX_CHART_POINTS_START;
            WertSetzen(numericUpDownTouchValuesShowNum, maxChartPoints);
        }

        private void checkedListBoxTouchValues_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            seriesArray[e.Index].Enabled = e.NewValue == CheckState.Checked;
            chart1.Invalidate();
        }

        private void TouchwertEmpfangen(Byte u08Index, UInt16 u16Wert)
        {
            // Indexes beyond the list are ignored.
            if (u08Index < aiTouchwerte.Length)
            {
                aiTouchwerte[u08Index] = u16Wert;
            }
        }

        // G18 schliesst eine Abtastung ab
        private void ButtonZustandEmpfangen(Boolean fEin)
        {
            fButtonState = fEin;
            radioButtonButtonOn.Checked = fButtonState;
            // A sample is recorded unless paused, and with the only-on option only while the
            // button is on. Values that arrive while nothing is recorded are still cleared below
            // and are lost.
            Boolean fAufnehmen = !fTouchwertePause && (fButtonState || !checkBoxButtonOnlyOn.Checked);
            // The limit is read on every sample, so lowering it trims the existing curves at the
            // next sample rather than at once.
            maxChartPoints = (int)numericUpDownTouchValuesShowNum.Value;
            for (int i = 0; i < seriesArray.Length; i++)
            {
                // An index with no T value since the last sample gets no point, so that curve ends
                // up with fewer points than the others.
                if (fAufnehmen && aiTouchwerte[i].HasValue)
                {
                    seriesArray[i].Points.AddY(aiTouchwerte[i].Value);
                }
                while (seriesArray[i].Points.Count > maxChartPoints)
                {
                    seriesArray[i].Points.RemoveAt(0);
                }
                // Clearing after each sample means each T value is used at most once.
                aiTouchwerte[i] = null;
            }
            chart1.Invalidate();
        }

        private void buttonTouchValuePause_Click(object sender, EventArgs e)
        {
            fTouchwertePause = !fTouchwertePause;
            buttonTouchValuePause.Text = fTouchwertePause ? TextButtonTouchValueResume : TextButtonTouchValuePause;
        }

        private void buttonResetChart_Click(object sender, EventArgs e)
        {
            // Only the plotted points are cleared; the buffer and the point limit stay as they
            // are.
            foreach (Series series in seriesArray)
            {
                series.Points.Clear();
            }
            chart1.Invalidate();
        }
    }
}
