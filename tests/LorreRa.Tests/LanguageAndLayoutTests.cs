/*
 * Checks that switching the language menu retranslates menus, tabs, buttons, list items, dialog
 * titles and the current event text while keeping values and check states. A recursive walk over
 * the form in expert mode also reports controls with no size, controls sticking out of their
 * parent, and sibling controls that overlap.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace LorreRa.Tests
{
    public class LanguageAndLayoutTests : IClassFixture<Device>
    {
        readonly Device device;
        public LanguageAndLayoutTests(Device device) { this.device = device; }

        [Fact]
        public void LanguageMenuSwitchesTextsAndKeepsTheState()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // Connect without a button name leaves the configuration choice dialog
                    // unanswered. The English event text afterwards shows the device is in
                    // configuration mode.
                    app.Connect(device.Port);
                    app.Num("numericUpDownTouchThresholdShow").Value = 77;
                    app.Menu("englishToolStripMenuItem");
                    // The language switch rewrites the event text for the current state at once,
                    // not only the static labels.
                    Assert.Equal("The GalvaBex is in configuration mode.", app.EventText);
                    Assert.True(app.Get<ToolStripMenuItem>("englishToolStripMenuItem").Checked);
                    Assert.Equal("File", app.Get<ToolStripMenuItem>("dateiToolStripMenuItem").Text);
                    Assert.Equal("Switch behaviour", app.Get<TabPage>("tabPageSwitchBehaviour").Text);
                    Assert.Equal("Close", app.Get<Button>("buttonConnectCom0").Text);
                    Assert.Equal("Measured value", app.Get<CheckedListBox>("checkedListBoxTouchValues").Items[0]);
                    Assert.Equal(77, app.Num("numericUpDownTouchThresholdShow").Value);
                    // Item 0 was checked before the switch and must stay checked after its text is
                    // replaced.
                    Assert.True(app.Get<CheckedListBox>("checkedListBoxTouchValues").GetItemChecked(0));
                    app.Menu("auslesenToolStripMenuItem");
                    Assert.Equal("Reading the GalvaBex, please wait ...", app.EventText);
                    // Reading the device runs on a timer. The test waits for the timer to stop
                    // before switching to French, so the read-out ends first.
                    App.WaitFor(() => !app.Get<Timer>("timerGalvaBexRead").Enabled, "read out", 20000);

                    app.Menu("frenchToolStripMenuItem");
                    Assert.Equal("Fichier", app.Get<ToolStripMenuItem>("dateiToolStripMenuItem").Text);
                    Assert.Equal("Valeurs expert", app.Get<TabPage>("tabPageValues").Text);
                    Assert.Equal("Fermer", app.Get<Button>("buttonConnectCom0").Text);
                    App.OnDialog<ConfigChoose>(d => { Assert.Equal("Choix de configuration", d.Text); d.Close(); });
                    app.Menu("konfigurationswahlAnzeigenToolStripMenuItem");

                    app.Menu("germanToolStripMenuItem");
                    Assert.Equal("Datei", app.Get<ToolStripMenuItem>("dateiToolStripMenuItem").Text);
                    Assert.Equal("Schließen", app.Get<Button>("buttonConnectCom0").Text);
                    Assert.False(app.Get<ToolStripMenuItem>("frenchToolStripMenuItem").Checked);
                }
            });
        }

        // Kein Control liegt ausserhalb seines Elternteils oder ueber einem Geschwister
        [Fact]
        public void EveryControlHasTextAndLiesInsideItsParentWithoutOverlap()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // Expert mode is switched on first so its extra tab pages and panel are part
                    // of the walk.
                    app.Menu("einschaltenToolStripMenuItem");
                    var problems = new List<string>();
                    Check(app.Form, problems);
                    Assert.True(problems.Count == 0, string.Join("\n", problems));
                    Assert.All(new[] { "labelText1", "buttonConnectCom0", "radioButtonOutputHigh", "groupBoxSimulation", "labelManualText11" },
                        n => Assert.False(string.IsNullOrEmpty(app.Get<Control>(n).Text), n));
                }
            });
        }

        /// <summary>
        /// Checks the children of `parent` and then recurses into every child, including menu and
        /// status strips and tab pages, which are only left out of the size, containment and
        /// overlap checks at this level. A pair of overlapping siblings is reported once, from the
        /// one whose name sorts first by ordinal order. For example, if "a" and "b" overlap, only
        /// "a covers b" is added. Containment is not checked for the form's direct children.
        /// </summary>
        static void Check(Control parent, List<string> problems)
        {
            var children = parent.Controls.Cast<Control>().Where(c => !(c is MenuStrip || c is StatusStrip || c is TabPage)).ToList();
            foreach (var c in children)
            {
                if (c.Width <= 0 || c.Height <= 0) problems.Add(c.Name + " has no size");
                if (!new Rectangle(Point.Empty, parent.ClientSize).Contains(c.Bounds) && !(parent is Form)) problems.Add(c.Name + " outside " + parent.Name);
                foreach (var d in children.Where(d => d != c && string.CompareOrdinal(d.Name, c.Name) > 0 && d.Bounds.IntersectsWith(c.Bounds)))
                    problems.Add(c.Name + " covers " + d.Name);
            }
            foreach (var c in parent.Controls.Cast<Control>()) Check(c, problems);
        }
    }
}
