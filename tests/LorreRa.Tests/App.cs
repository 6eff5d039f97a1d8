/*
 * Lets tests drive Form1 like a user, with test parallelization turned off. Ui runs queued actions
 * one after another on a single background STA thread and rethrows their exceptions to the caller.
 * App shows the form, reads and writes its private fields and calls its methods by reflection,
 * clicks buttons after selecting their tab, and pumps messages with DoEvents while polling. Modal
 * dialogs are answered by Windows Forms timers whose ticks still fire inside the dialog's own
 * message loop. Device starts a Python script on a numbered pseudo-terminal port for App.Connect
 * to use.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using LorreRa;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorreRa.Tests
{
    // Fuehrt alle Formularaufrufe auf einem einzigen STA-Thread aus
    static class Ui
    {
        /// <summary>
        /// Controls created inside Run actions belong to the one consumer thread started below.
        /// </summary>
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var action in queue.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            // The consumer loop never completes, so the thread runs until the process ends; as a
            // background thread it does not keep the process alive.
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            // done is set in finally, so the waiting caller is released even when the action
            // throws.
            queue.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            done.Wait();
            // Rethrows the original exception with its stack trace, so assertion failures appear
            // unchanged.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    // Das Hauptfenster, bedient wie von einem Benutzer, mit Zugriff auf seine Felder
    sealed class App : IDisposable
    {
        /// <summary>
        /// NonPublic reaches the designer's private control fields of Form1.
        /// </summary>
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly Form1 Form;

        public App()
        {
            Form = new Form1();
            Form.Show();
            Pump(200);
        }

        /// <summary>
        /// An unknown name makes GetField return null, so GetValue throws NullReferenceException.
        /// </summary>
        public T Get<T>(string name) { return (T)typeof(Form1).GetField(name, Flags).GetValue(Form); }
        public void Set(string name, object value) { typeof(Form1).GetField(name, Flags).SetValue(Form, value); }
        /// <summary>
        /// Exceptions thrown by the method arrive wrapped in TargetInvocationException.
        /// </summary>
        public object Call(string name, params object[] args) { return typeof(Form1).GetMethod(name, Flags).Invoke(Form, args); }
        public NumericUpDown Num(string name) { return Get<NumericUpDown>(name); }
        public RadioButton Radio(string name) { return Get<RadioButton>(name); }
        public string EventText { get { return Get<RichTextBox>("richTextBoxEventText").Text; } }

        // Klick auf einen Button: erst seinen Reiter waehlen, wie ein Benutzer
        public void Click(string name)
        {
            var button = Get<Button>(name);
            var page = Parents(button).OfType<TabPage>().FirstOrDefault();
            // Controls on an unselected tab page report Visible as false, so the assertion below
            // would fail without this step.
            if (page != null) Get<TabControl>("tabControl1").SelectedTab = page;
            Assert.True(button.Visible && button.Enabled, name + " is not clickable");
            button.PerformClick();
            Pump(50);
        }

        /// <summary>
        /// Unlike Click, this checks neither visibility nor enabled state.
        /// </summary>
        public void Menu(string name) { Get<ToolStripMenuItem>(name).PerformClick(); Pump(50); }

        // Loest ein geschuetztes Ereignis eines Controls aus (z.B. OnMouseEnter)
        public static void Raise(Control control, string method)
        {
            // Only fits methods taking one EventArgs argument, such as "OnMouseEnter".
            control.GetType().GetMethod(method, Flags).Invoke(control, new object[] { EventArgs.Empty });
        }

        static System.Collections.Generic.IEnumerable<Control> Parents(Control c) { for (var p = c.Parent; p != null; p = p.Parent) yield return p; }

        public static void Pump(int ms)
        {
            var watch = Stopwatch.StartNew();
            // Runs at least ms milliseconds, handling pending messages and timer ticks every few
            // milliseconds.
            while (watch.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(5); }
        }

        public static void WaitFor(Func<bool> condition, string what, int ms = 10000)
        {
            var watch = Stopwatch.StartNew();
            // A condition already true returns at once; the assertion throws out of the loop after
            // ms, 10000 by default.
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < ms, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        // Bedient den naechsten modalen Dialog des Typs T (MessageBox: Form), sobald er offen ist
        public static Timer OnDialog<T>(Action<T> handle, Func<T, bool> match = null) where T : Form
        {
            // Ticks come through the message loop of the creating thread, including a modal
            // dialog's loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // match narrows the search further, for example to exclude ConfigChoose.
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => !(f is Form1) && f.Visible && (match == null || match(f)));
                // Stopping first makes handle run only once; the returned timer lets a caller stop
                // it if no dialog appears.
                if (dialog != null) { timer.Stop(); handle(dialog); }
            };
            timer.Start();
            return timer;
        }

        // Schliesst die naechste MessageBox und liefert ihren Text ueber captured
        public static Timer CloseMessageBox(Action<string> captured)
        {
            // Monos MessageBox zeichnet den Text selbst: alle Textfelder des Fensters einsammeln
            return OnDialog<Form>(f => { captured(f.Text + "|" + string.Join("|", f.GetType().GetFields(Flags).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)))); f.Close(); },
                f => !(f is ConfigChoose));
        }

        // Verbindet mit dem Stand-in und beantwortet die Konfigurationswahl mit dem Button choose (null: keine erwartet)
        public void Connect(string port, string choose = "buttonUseSet", bool dontShowAgain = false)
        {
            // Refreshing lists the device's pseudo-terminal port in the combo box.
            Click("buttonComPortRefresh");
            var combo = Get<ComboBox>("comboBoxCom0");
            combo.SelectedItem = port;
            // Fails when the port was not in the list, because the selection then stays unchanged.
            Assert.Equal(port, combo.SelectedItem);
            // With choose null no ConfigChoose dialog is expected, so nothing is waited for.
            bool answered = choose == null;
            if (!answered)
            {
                // Started before the connect click, so it is ready when the modal dialog opens.
                OnDialog<ConfigChoose>(d =>
                {
                    ((CheckBox)d.Controls.Find("checkBoxDontShowThis", true)[0]).Checked = dontShowAgain;
                    ((Button)d.Controls.Find(choose, true)[0]).PerformClick();
                    answered = true;
                });
            }
            Click("buttonConnectCom0");
            // Both conditions are needed: the mode checkbox and, if expected, the answered dialog.
            WaitFor(() => Get<CheckBox>("checkBoxConfigModeConnected").Checked && answered, "configuration mode");
            WaitFor(() => Get<TextBox>("textBoxHwVersionShowVersion").Text != "", "versions");
        }

        public void Dispose()
        {
            // The form's VerbindungSchliessen runs first, while the form is still open.
            Call("VerbindungSchliessen");
            Form.Close();
            Form.Dispose();
        }
    }

    // Der GalvaBex-Stand-in auf einem Pseudo-Terminal, je Testklasse einer
    public sealed class Device : IDisposable
    {
        static int next;
        readonly Process process;
        public readonly string Port;

        public Device()
        {
            // The shared counter gives each instance its own port: the first gets /dev/ttyUSB91,
            // the next 92.
            Port = "/dev/ttyUSB" + (90 + Interlocked.Increment(ref next));
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "galvabex_device.py"))) root = Path.GetDirectoryName(root);
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "galvabex_device.py") + "\" " + Port)
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the script writes its first line, so the constructor returns only after
            // the script has started.
            process.StandardOutput.ReadLine();
        }

        /// <summary>
        /// The port path is deleted only if it still exists after the process has exited.
        /// </summary>
        public void Dispose() { if (!process.HasExited) process.Kill(); process.WaitForExit(); if (File.Exists(Port)) File.Delete(Port); }
    }
}
