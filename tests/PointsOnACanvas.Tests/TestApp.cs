using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GarmeDor.PointsOnACanvas;
using GarmeDor.WindowsNudger.EditorOperations;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PointsOnACanvas.Tests
{
    /// <summary>
    /// Starts the program once for the whole test run, the way a user does: Program.Main on its
    /// own UI thread, in a fresh home folder. Tests run their steps on that thread through Ui().
    /// </summary>
    internal static class TestApp
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "poac-tests-" + Guid.NewGuid().ToString("N"));
        private static frmMain _main;
        private static DialogResult? _answer;

        public static frmMain Main
        {
            get
            {
                if (_main == null)
                {
                    Start();
                }
                return _main;
            }
        }

        private static Thread RunMain(string[] arguments)
        {
            MethodInfo main = typeof(frmMain).Assembly.GetType("GarmeDor.PointsOnACanvas.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            Thread ui = new Thread(() => main.Invoke(null, new object[] { arguments }));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            return ui;
        }

        /// <summary>
        /// A new start in the tray: Program.Main reads the settings files into the program's
        /// context as at any start; then that start's main window and message loop are ended.
        /// </summary>
        public static void StartAgain()
        {
            frmMain running = Main;
            Thread again = RunMain(new[] { "tray" });
            DateTime until = DateTime.Now.AddSeconds(30);
            while ((AppInterceptKeysOperations.MainForm == running || !AppInterceptKeysOperations.MainForm.IsHandleCreated) && DateTime.Now < until)
            {
                Thread.Sleep(100);
            }
            frmMain started = AppInterceptKeysOperations.MainForm;
            AppInterceptKeysOperations.MainForm = running;
            Assert.NotSame(running, started);
            started.Invoke((Action)Application.ExitThread);
            Assert.True(again.Join(10000), "the new start did not end");
        }

        /// <summary>
        /// Runs a step with, as the only program on the PATH, a stand-in for the desktop's opener
        /// (xdg-open) that records each target it is handed, or with no opener at all; returns
        /// the recorded targets.
        /// </summary>
        public static string[] WithOpener(bool present, Action step)
        {
            string folder = Path.Combine(Home, "opener-" + Guid.NewGuid().ToString("N"));
            string record = Path.Combine(folder, "opened.txt");
            Directory.CreateDirectory(folder);
            if (present)
            {
                string opener = Path.Combine(folder, "xdg-open");
                File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" >> '" + record + "'\n");
                System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
            }
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder);
            try
            {
                step();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // The opener runs on its own; wait until what it records stops growing.
            string[] opened = new string[0];
            for (DateTime until = DateTime.Now.AddSeconds(5); DateTime.Now < until; Thread.Sleep(300))
            {
                string[] now = File.Exists(record) ? File.ReadAllLines(record) : new string[0];
                if (now.Length > 0 && now.Length == opened.Length)
                {
                    break;
                }
                opened = now;
            }
            return opened;
        }

        /// <summary>Puts a file back as a test found it: its old text, or no file.</summary>
        public static void RestoreFile(string path, string contents)
        {
            if (contents == null)
            {
                File.Delete(path);
            }
            else
            {
                File.WriteAllText(path, contents);
            }
        }

        /// <summary>What Application.Exit does to each open form under Mono: FormClosing only.</summary>
        public static void ClosingForExit(Form form)
        {
            Ui(() => typeof(Form).GetMethod("FireClosingEvents", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { CloseReason.ApplicationExitCall, false }));
        }

        private static void Start()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, "data"));
            Thread ui = RunMain(new string[0]);
            DateTime until = DateTime.Now.AddSeconds(60);
            while ((AppInterceptKeysOperations.MainForm == null || !AppInterceptKeysOperations.MainForm.IsHandleCreated) && DateTime.Now < until)
            {
                Thread.Sleep(100);
            }
            Assert.True(AppInterceptKeysOperations.MainForm != null, "the main window did not start");
            _main = AppInterceptKeysOperations.MainForm;
            // A window shown while the main window is still appearing can hang under Mono.
            Thread.Sleep(2000);
            // At the end of the run the UI thread is stopped; hidden windows don't paint meanwhile.
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => HideAll();
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => HideAll();
            Thread answerer = new Thread(AnswerDialogs) { IsBackground = true };
            answerer.Start();
        }

        private static void HideAll()
        {
            try
            {
                Ui(() =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Hide();
                    }
                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Runs a step on the program's UI thread and returns its result.</summary>
        public static T Ui<T>(Func<T> step)
        {
            return (T)Main.Invoke(step);
        }

        public static void Ui(Action step)
        {
            Main.Invoke(step);
        }

        /// <summary>
        /// Runs a step that opens modal dialogs (messages, questions, the program's own dialogs),
        /// answering each with the given result, and returns the titles of the dialogs it saw.
        /// A dialog that fill has ended through its own buttons is left as it is.
        /// </summary>
        public static string[] Answering(DialogResult answer, Action step, Action<Form> fill = null)
        {
            _seen = new System.Collections.Generic.List<string>();
            _fill = fill;
            _answer = answer;
            try
            {
                Ui(step);
            }
            finally
            {
                _answer = null;
                _fill = null;
            }
            return _seen.ToArray();
        }

        private static System.Collections.Generic.List<string> _seen = new System.Collections.Generic.List<string>();

        /// <summary>How many dialogs the running Answering step has answered so far.</summary>
        public static int SeenCount
        {
            get { return _seen.Count; }
        }
        private static Action<Form> _fill;

        private static void AnswerDialogs()
        {
            while (true)
            {
                Thread.Sleep(150);
                if (_answer == null || _main == null)
                {
                    continue;
                }
                try
                {
                    _main.BeginInvoke((Action)(() =>
                    {
                        if (_answer == null)
                        {
                            return;
                        }
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            // A dialog that waits on a dialog of its own is disabled until that one ends.
                            if (form.Modal && form.Visible && form.Enabled)
                            {
                                _seen.Add(form.Text);
                                if (_fill != null)
                                {
                                    _fill(form);
                                }
                                if (form.Visible)
                                {
                                    form.DialogResult = _answer.Value;
                                }
                            }
                        }
                    }));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>Opens a canvas from the control panel, as "Start New Canvas" does.</summary>
        public static frmPointsOnACanvas NewCanvas()
        {
            return Ui(() =>
            {
                var before = Application.OpenForms.OfType<frmPointsOnACanvas>().ToList();
                Main.AddNewCanvas(800, 600, 10, 10);
                Application.DoEvents();
                return Application.OpenForms.OfType<frmPointsOnACanvas>().First(c => !before.Contains(c));
            });
        }

        public static object Field(object target, string name)
        {
            Type t = target.GetType();
            while (t != null)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return f.GetValue(target);
                }
                t = t.BaseType;
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static void SetField(object target, string name, object value)
        {
            Type t = target.GetType();
            while (t != null)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    f.SetValue(target, value);
                    return;
                }
                t = t.BaseType;
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            return m.Invoke(target, args);
        }
    }
}
