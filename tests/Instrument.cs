using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Q9000.Classes;
using Q9000.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Q9000.Tests
{
    /// <summary>
    /// The simulated instrument for the tests: a fresh archive folder with the shipped start-up
    /// data, the stand-ins on PATH, the controller board, and one UI thread on which every test
    /// runs its forms, pumping messages while it waits and answering the program's message boxes.
    /// </summary>
    public static class Instrument
    {
        public static readonly string Root = FindRoot();
        public static string Archive;
        /// <summary>Title and text of each message box the program showed, answered with its first button.</summary>
        public static readonly List<string[]> Dialogs = new List<string[]>();
        /// <summary>How the program's other dialogs are answered, by form name.</summary>
        public static readonly Dictionary<string, Action<Form>> Answers = new Dictionary<string, Action<Form>>();

        private static readonly BlockingCollection<Action> s_work = new BlockingCollection<Action>();

        static Instrument()
        {
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs", "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
            BlockingCollection<Action> work = s_work;
            Thread ui = new Thread(() =>
            {
                // As Application.Run does, so that background workers report back on this thread.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new UiContext());
                foreach (Action a in work.GetConsumingEnumerable()) a();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // The program's globals hold forms, which belong to the thread that makes them.
            ManualResetEvent made = new ManualResetEvent(false);
            work.Add(() => { Global.archiveDrive = string.Empty; made.Set(); });
            made.WaitOne();
        }

        /// <summary>Posts to this thread's message queue through a control made on it.</summary>
        private sealed class UiContext : SynchronizationContext
        {
            private readonly Control m_control = new Control();

            public UiContext() { m_control.CreateControl(); }

            public override void Post(SendOrPostCallback d, object state) { m_control.BeginInvoke(d, state); }

            public override void Send(SendOrPostCallback d, object state) { m_control.Invoke(d, state); }

            public override SynchronizationContext CreateCopy() { return this; }
        }

        private static string FindRoot()
        {
            string dir = Path.GetDirectoryName(typeof(Instrument).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "Q9000.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>A new archive drive folder holding the shipped System files, and a spectrometer
        /// whose stored configuration is a fresh copy of the shipped one.</summary>
        public static void NewArchive()
        {
            Archive = Path.Combine(Path.GetTempPath(), "q9000-test-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(Archive + "System");
            foreach (string f in Directory.GetFiles(Path.Combine(Root, "001_Q9000", "System")))
                File.Copy(f, Archive + "System/" + Path.GetFileName(f));
            File.Copy(Path.Combine(Root, "stubs", "OmniDriver", "OmniDriver.eeprom"), Archive + "OmniDriver.eeprom");
            Environment.SetEnvironmentVariable("Q9000_EEPROM", Archive + "OmniDriver.eeprom");
            Environment.SetEnvironmentVariable("Q9000_SPECTROMETER", null);
            Environment.SetEnvironmentVariable("Q9000_SAMPLE", null);
            Global.archiveDrive = Archive;
            Global.tempInstallation = Archive + @"_temp_installation\";
            Global.currentUID = string.Empty;
            Global.wrongUSBinfo = Global.wrongModelName = Global.wrongModelNumber = false;
            Global.userArray = new Global.User[51];
            Global.USER = new UserManager();
            Dialogs.Clear();
            Answers.Clear();
            Answers["frmCreateProject"] = f => Call(f, "picOk_Click", f, EventArgs.Empty);
        }

        /// <summary>The sample in the light path: "wavelength absorbance" lines (per 10 mm), or
        /// none (a blank).</summary>
        public static void Sample(string points)
        {
            string file = Archive + "sample.txt";
            if (points != null) File.WriteAllText(file, points);
            Environment.SetEnvironmentVariable("Q9000_SAMPLE", points == null ? null : file);
        }

        /// <summary>On the UI thread: the start on the simulated instrument, the first logon of
        /// admin with its forced password change, and the menu.</summary>
        public static void StartToMenu()
        {
            Board("start");
            new frmStartup().Show();
            Assert.True(Until(() => OpenForm("frmLogon") != null, 90), "logon screen not shown");
            Form logon = OpenForm("frmLogon");
            Field<TextBox>(logon, "txtUID").Text = "admin";
            Field<TextBox>(logon, "txtPassword").Text = "password";
            Touch(logon, "picLogin_MouseUp", "picLogin");
            Field<TextBox>(logon, "txtPassword_Current").Text = "password";
            Field<TextBox>(logon, "txtPassword_New").Text = "secret123";
            Field<TextBox>(logon, "txtPassword_Confirm").Text = "secret123";
            Touch(logon, "picLogin_MouseUp", "picSave");
            Assert.Equal("admin", Global.currentUID);
        }

        /// <summary>Opens a menu panel (frmPageTwo) and touches one of its buttons, which must be
        /// shown (the measurement buttons' handler by default).</summary>
        public static Form OpenScreen(string panel, string button, string screen, string handler = "picdsDNA_Click")
        {
            frmPageTwo page = new frmPageTwo(panel);
            page.Show();
            Assert.True(Field<PictureBox>(page, button).Visible, button + " not shown");
            Touch(page, handler, button);
            return OpenForm(screen);
        }

        /// <summary>A touch on a control of a screen (by default one of its main buttons), in a
        /// later second than the screen's last action, as its guards against repeated taps need.</summary>
        public static void Press(Form screen, string control, string handler = "picButtons_MouseDown")
        {
            Until(() => false, 1);
            Touch(screen, handler, control);
        }

        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Call(object owner, string method, params object[] args)
        {
            Type t = owner.GetType();
            while (t.GetMethod(method, Members) == null) t = t.BaseType;   // a base screen's private handler
            return t.GetMethod(method, Members).Invoke(owner, args);
        }

        /// <summary>Starts the controller-board stand-in (stubs/ControllerBoard/start-board.sh).</summary>
        public static void Board(string command)
        {
            Process p = Process.Start(new ProcessStartInfo(Path.Combine(Root, "stubs", "ControllerBoard", "start-board.sh"), command) { UseShellExecute = false });
            p.WaitForExit();
        }

        /// <summary>Runs the action on the UI thread, answering message boxes, then closes every form.</summary>
        public static void OnUi(Action action)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            s_work.Add(() =>
            {
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
                answer.Tick += (s, e) => AnswerDialogs();
                answer.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                // Screens ask before they close; the timer answers that too.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--) Application.OpenForms[i].Close();
                Application.DoEvents();
                answer.Stop();
                done.Set();
            });
            done.WaitOne();
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Pumps messages until the condition holds; false on time-out.</summary>
        public static bool Until(Func<bool> condition, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>The text of the last message box the program showed.</summary>
        public static string LastDialog() { return Dialogs[Dialogs.Count - 1][1]; }

        public static Form OpenForm(string name)
        {
            foreach (Form f in Application.OpenForms) if (f.Name == name) return f;
            return null;
        }

        public static T Field<T>(object owner, string name)
        {
            Type t = owner.GetType();
            while (t.GetField(name, Members) == null) t = t.BaseType;
            return (T)t.GetField(name, Members).GetValue(owner);
        }

        /// <summary>Touches a key of a touch keyboard: its MouseDown and MouseUp, with every
        /// handler that the program joins to them.</summary>
        public static void Key(Control keyboard, string key)
        {
            MouseEventArgs touch = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            Call(Field<Control>(keyboard, key), "OnMouseDown", touch);
            Call(Field<Control>(keyboard, key), "OnMouseUp", touch);
        }

        /// <summary>Calls a handler of the form as a touch on the control would.</summary>
        public static void Touch(Form form, string handler, string control)
        {
            Call(form, handler, Field<object>(form, control), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        private static void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms)
            {
                Action<Form> answer;
                if (f.Visible && Answers.TryGetValue(f.Name, out answer))
                {
                    answer(f);
                    return;
                }
                if (f.Name != "frmMessageBox" || !f.Visible) continue;
                Dialogs.Add(new[] { Field<Label>(f, "m_lblTitle").Text, Field<Label>(f, "m_lblContent").Text });
                Call(f, "m_PicBtn1_Click", f, EventArgs.Empty);
                return;
            }
        }
    }
}
