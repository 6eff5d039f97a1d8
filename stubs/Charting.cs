// Stand-in fuer System.Windows.Forms.DataVisualization.Charting: Monos Assembly wirft
// NotImplementedException aus Chart.BeginInit und ChartAreas.Add. Nur die Teile, die Form1 aufruft;
// jede sichtbare Reihe wird in OnPaint als Linie gezeichnet.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public class ChartArea { public string Name { get; set; } }

    public class Legend { public string Name { get; set; } }

    public class DataPointCollection
    {
        internal readonly List<double> values = new List<double>();
        public int Count { get { return values.Count; } }
        /// <summary>
        /// AddY here only appends a Y value and returns nothing, whereas the library's AddY creates
        /// a DataPoint and returns its index.
        /// </summary>
        public void AddY(double yValue) { values.Add(yValue); }
        public void RemoveAt(int index) { values.RemoveAt(index); }
        public void Clear() { values.Clear(); }
    }

    public class Series
    {
        public string Name { get; set; }
        /// <summary>
        /// ChartArea and Legend names are stored but never read when painting, unlike the library,
        /// which places each series by these names.
        /// </summary>
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public bool Enabled { get; set; } = true;
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] aColors = { Color.Blue, Color.Green, Color.Red, Color.Orange, Color.Purple };

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public Collection<Series> Series { get; } = new Collection<Series>();

        public Chart() { DoubleBuffered = true; BackColor = Color.White; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<Series> visible = Series.Where(s => s.Enabled && s.Points.Count > 0).ToList();
            Rectangle area = new Rectangle(40, 10, Math.Max(1, Width - 60), Math.Max(1, Height - 30 - 16 * Series.Count));
            e.Graphics.DrawRectangle(Pens.Gray, area);
            for (int i = 0; i < Series.Count; i++)
            {
                using (Brush brush = new SolidBrush(aColors[i % aColors.Length]))
                    e.Graphics.DrawString(Series[i].Name + (Series[i].Enabled ? "" : " (aus)"), Font, brush, 40, area.Bottom + 4 + 16 * i);
            }
            if (visible.Count == 0) return;
            double min = visible.Min(s => s.Points.values.Min()), max = visible.Max(s => s.Points.values.Max());
            if (max <= min) max = min + 1;
            int n = visible.Max(s => s.Points.Count);
            e.Graphics.DrawString(max.ToString("0"), Font, Brushes.Black, 2, area.Top);
            e.Graphics.DrawString(min.ToString("0"), Font, Brushes.Black, 2, area.Bottom - 12);
            foreach (Series s in visible)
            {
                PointF[] points = s.Points.values.Select((v, i) => new PointF(
                    area.Left + (n > 1 ? area.Width * i / (float)(n - 1) : 0),
                    (float)(area.Bottom - (v - min) / (max - min) * area.Height))).ToArray();
                using (Pen pen = new Pen(aColors[Series.IndexOf(s) % aColors.Length], 2))
                {
                    if (points.Length > 1) e.Graphics.DrawLines(pen, points);
                    else e.Graphics.DrawEllipse(pen, points[0].X - 2, points[0].Y - 2, 4, 4);
                }
            }
        }
    }
}
