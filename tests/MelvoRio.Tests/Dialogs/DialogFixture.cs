using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    /// <summary>
    /// The program started as a user starts it (login as admin, then the main window on the last
    /// project); the dialogs are opened and driven on its UI thread. A timer of that thread runs
    /// the steps given to Run (Control.Invoke from another thread is not marshalled by Mono
    /// here), answers message boxes with Answer and keeps their texts in Messages.
    /// </summary>
    public class DialogFixture : IDisposable
    {
        public readonly string Project = Path.Combine(Path.GetTempPath(), "melvorio_dlg_" + Guid.NewGuid().ToString("N"));
        public readonly string AppIni = Path.Combine(Application.StartupPath, "Config.ini");
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        public frm_Main Main;
        readonly Thread ui;
        System.Windows.Forms.Timer pump, boxes;
        readonly ConcurrentQueue<Action> steps = new ConcurrentQueue<Action>();

        public DialogFixture()
        {
            Directory.CreateDirectory(Project);
            File.WriteAllText(Path.Combine(Project, "Config.ini"), "[OPTIONS]\nSCALE=Industnal\n");
            File.WriteAllText(AppIni, "[AppFlag]\nAppFlagPath=" + Project + "\n[OPTIONS]\nSCALE=Industnal\n");
            // A project made before: the main window brings its database up to date (TAB_MENU, ...).
            Config.DatabaseFile = Path.Combine(Project, "DATA.db");
            DATA.CREATEDATABASE("ALL");
            Config.DataBaseDirectory = Application.StartupPath;
            Config.DatabaseFile = Path.Combine(Application.StartupPath, "DATA.db");
            Config.DataBaseFile = "DATA";
            ui = new Thread(() => typeof(frm_Main).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Frm_Login login = Open<Frm_Login>();
            login.Invoke((Action)(() =>
            {
                login.Controls["txt_UserName"].Text = "admin";
                login.Controls["txt_PassWord"].Text = "admin";
                ((Button)login.Controls["btn_Login"]).PerformClick();
            }));
            Main = Open<frm_Main>();
            WaitFor(() => Config.DatabaseFile.StartsWith(Project) ? "" : null);
            // The timers are made on the program's UI thread (the main window paints there).
            ManualResetEvent started = new ManualResetEvent(false);
            PaintEventHandler start = null;
            start = (o0, e0) =>
            {
                Main.Paint -= start;
                // Two timers: the steps' one waits inside a step's message box, the boxes' one answers it.
                boxes = new System.Windows.Forms.Timer { Interval = 50 };
                boxes.Tick += (o, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (f.GetType().Name != "MessageBoxForm" || f.DialogResult != DialogResult.None) continue;
                        lock (Messages) Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = Answer;
                    }
                };
                boxes.Start();
                pump = new System.Windows.Forms.Timer { Interval = 50 };
                pump.Tick += (o, e) =>
                {
                    Action step;
                    if (steps.TryDequeue(out step)) step();
                };
                pump.Start();
                started.Set();
            };
            Main.Paint += start;
            for (int i = 0; i < 300 && !started.WaitOne(100); i++) Main.Invalidate();
            Assert.True(started.WaitOne(0));
        }

        public void Dispose()
        {
            Run(() =>
            {
                pump.Stop();
                boxes.Stop();
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f != Main) f.Close();
                Main.Close();
            });
            Assert.True(ui.Join(30000));
            Directory.Delete(Project, true);
        }

        public static T WaitFor<T>(Func<T> get) where T : class
        {
            for (int i = 0; i < 300; i++)
            {
                T v = get();
                if (v != null) return v;
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeof(T).Name + " (open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)) + ")");
        }

        public static T Open<T>() where T : Form
        {
            return WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.IsHandleCreated && f.Visible));
        }

        /// <summary>Runs a step on the UI thread, and waits for it when wait is set.</summary>
        public void Run(Action a, bool wait = true)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            Exception error = null;
            steps.Enqueue(() => { try { a(); } catch (Exception ex) { error = ex; } done.Set(); });
            if (!wait) return;
            Assert.True(done.WaitOne(30000));
            if (error != null) throw new Exception("step failed", error);
        }

        /// <summary>Shows a dialog from the main window's thread, as its handlers do, and waits for its Load.</summary>
        public T Show<T>(Func<T> make) where T : Form
        {
            Run(() => make().Show(Main));
            return Open<T>();
        }

        /// <summary>Clicks (the click may show a message box) and returns the next message box's text.</summary>
        public string Click(Form form, string button)
        {
            int n;
            lock (Messages) n = Messages.Count;
            Run(() => ((Button)Find(form, button)).PerformClick(), false);
            WaitFor(() => { lock (Messages) return Messages.Count > n ? "" : null; });
            lock (Messages) return Messages[n];
        }

        public static Control Find(Control form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        public static string Scalar(string sql, params object[] args)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, cnn))
            {
                cnn.Open();
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                object o = cmd.ExecuteScalar();
                return o == null ? null : o.ToString();
            }
        }
    }
}
