/*
 * Checks the live touch-value chart, once against the connected device's stream and once by
 * calling the receive handlers directly. The four chart series sit in seriesArray. Each is capped
 * at the number of points to show, follows its entry in the checked list and can be paused or
 * cleared. A further check box keeps only samples taken while the touch button is on.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace LorreRa.Tests
{
    public class TouchValuesTests : IClassFixture<Device>
    {
        readonly Device device;
        public TouchValuesTests(Device device) { this.device = device; }

        [Fact]
        public void ChartFollowsTheStreamedTouchValues()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Connect(device.Port);
                    app.Menu("einschaltenToolStripMenuItem");
                    var series = app.Get<Series[]>("seriesArray");
                    var list = app.Get<CheckedListBox>("checkedListBoxTouchValues");
                    // seriesArray must hold the chart's own four series in the same order.
                    Assert.Equal(4, series.Length);
                    Assert.Equal(series, app.Get<Chart>("chart1").Series.ToArray());
                    app.Num("numericUpDownTouchValuesShowNum").Value = 20;
                    // Debug value 1 starts the stream of touch values that fills the series.
                    app.Num("numericUpDownTouchDebugSet").Value = 1;
                    app.Click("buttonTouchDebugSet");
                    App.WaitFor(() => series.All(s => s.Points.Count == 20), "20 points each", 15000);
                    // After the series reach 20 points, more pumping must not push them past the
                    // cap of 20.
                    App.Pump(600);
                    Assert.All(series, s => Assert.Equal(20, s.Points.Count));

                    // der Button-Zustand folgt den simulierten Beruehrungen
                    var on = app.Radio("radioButtonButtonOn");
                    App.WaitFor(() => on.Checked, "button on", 20000);
                    App.WaitFor(() => !on.Checked, "button off", 20000);

                    // Unchecking list item 2 disables series 2, and checking it again enables it.
                    list.SetItemChecked(2, false);
                    Assert.False(series[2].Enabled);
                    list.SetItemChecked(2, true);
                    Assert.True(series[2].Enabled);

                    app.Click("buttonTouchValuePause");
                    Assert.Equal(app.Get<string>("TextButtonTouchValueResume"), app.Get<Button>("buttonTouchValuePause").Text);
                    // While paused, a reset must leave every series empty, even after 800 more of
                    // pumping.
                    app.Click("buttonResetChart");
                    Assert.All(series, s => Assert.Equal(0, s.Points.Count));
                    App.Pump(800);
                    Assert.All(series, s => Assert.Equal(0, s.Points.Count));
                    app.Click("buttonTouchValuePause");
                    Assert.Equal(app.Get<string>("TextButtonTouchValuePause"), app.Get<Button>("buttonTouchValuePause").Text);
                    // After resuming, new points must arrive again.
                    App.WaitFor(() => series[0].Points.Count > 0, "points after resume");

                    // Debug value 0 stops the stream again.
                    app.Num("numericUpDownTouchDebugSet").Value = 0;
                    app.Click("buttonTouchDebugSet");
                }
            });
        }

        [Fact]
        public void OnlyOnKeepsSamplesTakenWhileTheButtonIsOn()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    var series = app.Get<Series[]>("seriesArray");
                    app.Get<CheckBox>("checkBoxButtonOnlyOn").Checked = true;
                    app.Num("numericUpDownTouchValuesShowNum").Value = 10;
                    // The 14 rounds switch the button on and off in turn; only 7 of the first
                    // series' samples fall in an on phase and are kept.
                    for (int i = 0; i < 14; i++)
                    {
                        // The values 100*t+i keep the four channels apart.
                        for (byte t = 0; t < 4; t++) app.Call("TouchwertEmpfangen", t, (ushort)(100 * t + i));
                        app.Call("ButtonZustandEmpfangen", i % 2 == 0);
                    }
                    Assert.Equal(7, series[0].Points.Count);
                    app.Get<CheckBox>("checkBoxButtonOnlyOn").Checked = false;
                    // Without the only-on filter all 14 samples are kept per series, and the cap
                    // trims each series to 10.
                    for (int i = 0; i < 14; i++)
                    {
                        for (byte t = 0; t < 4; t++) app.Call("TouchwertEmpfangen", t, (ushort)i);
                        app.Call("ButtonZustandEmpfangen", false);
                    }
                    Assert.All(series, s => Assert.Equal(10, s.Points.Count));
                }
            });
        }
    }
}
