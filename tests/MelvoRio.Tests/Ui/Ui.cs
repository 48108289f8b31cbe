using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace MelvoRio.Tests
{
    /// <summary>
    /// The one fixture of the window tests: a project and a UI thread, with the dialogs that the
    /// windows show answered on that thread.
    ///   new Ui()       a new project in Dir (Config.ini SCALE=Industnal, DATA.db made and brought
    ///                  up to date by the main window's own CreateDataBase) and a UI thread of its own.
    ///   new Ui(true)   the program started by its entry point, admin logged in, Main (the main
    ///                  window) on the project in Dir (made before with DATA.CREATEDATABASE("ALL")).
    ///   Run(a), Run(f) run a step on the UI thread and wait (on that thread: at once); an exception
    ///                  in it fails the test.
    ///   Post(a)        starts a step on the UI thread and returns at once: a click that opens a
    ///                  modal window, which the test then finds (Open) and works with Run.
    ///   Show(make)     makes a window on the UI thread and shows it (owned by Main when there is one).
    ///   ShowMain()     (new Ui() only) the main window made and shown on the UI thread, as Main.
    ///   Click(f, b)    posts a click on f's button b and returns the text of the next message box.
    ///   SendToAll()    Drive for the next transfer window (Indus_Trans): every device moved up and
    ///                  started; the first row's result is kept in Transferred and the window closed.
    /// What the windows show is answered from a timer of the UI thread, on every tick while it is
    /// open: a message box with the button named Answer ("OK", "Yes", "No"; a box without it gets
    /// OK, else No), its text added to Messages; an open/save file dialog with the next path of
    /// Files (none: it stays open); a folder dialog with OK; any other modal window is handed to
    /// Drive, when set. Windows() lists the open windows but the fixture's own. Dispose closes
    /// every window as a user does (a prompt is answered No, a modal window closed) and the thread.
    /// Static helpers: Open, WaitFor, Find, Field, SetField, Call, Handler (a handler run as its control
    /// runs it), Edit (a grid cell typed in), Sql (a statement on the project's database; its
    /// first value), PostHere. Scale (Scale.cs) is the stand-in scale on ports 2000 and 1000.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "melvorio_ui_" + Guid.NewGuid().ToString("N"));
        public static readonly string AppIni = Path.Combine(Application.StartupPath, "Config.ini");
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<string> Files = new Queue<string>();
        public string Answer = "OK";
        public Action<Form> Drive;
        public frm_Main Main;
        readonly Thread ui;
        readonly Queue<Action> steps = new Queue<Action>();
        readonly HashSet<Form> seen = new HashSet<Form>(), busy = new HashSet<Form>();
        readonly string user = Config.UserName;
        Form host;
        System.Windows.Forms.Timer timer;
        Exception posted;
        bool closed;

        // An exception that a window's handler lets through is kept with the messages.
        void OnUnhandled(object o, ThreadExceptionEventArgs e)
        {
            lock (Messages) Messages.Add(e.Exception.ToString());
        }

        public Ui(bool program = false)
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, "Config.ini"), "[OPTIONS]\nSCALE=Industnal\n");
            Config.DataBaseFile = "DATA";
            ManualResetEvent ready = new ManualResetEvent(false);
            try
            {
                if (program)
                {
                    File.WriteAllText(AppIni, "[AppFlag]\nAppFlagPath=" + Dir + "\n[OPTIONS]\nSCALE=Industnal\n");
                    Config.DatabaseFile = Path.Combine(Dir, "DATA.db");
                    DATA.CREATEDATABASE("ALL");
                    // The program's own database (the users) beside the program.
                    Config.DataBaseDirectory = Application.StartupPath;
                    Config.DatabaseFile = Path.Combine(Application.StartupPath, "DATA.db");
                    ui = new Thread(() => typeof(frm_Main).Assembly.EntryPoint.Invoke(null, null));
                    Start(ui);
                    Frm_Login login = Open<Frm_Login>();
                    login.Invoke((Action)(() =>
                    {
                        login.Controls["txt_UserName"].Text = "admin";
                        login.Controls["txt_PassWord"].Text = "admin";
                        ((Button)login.Controls["btn_Login"]).PerformClick();
                    }));
                    host = Main = Open<frm_Main>();
                    WaitFor(() => Config.DatabaseFile.StartsWith(Dir) ? "" : null);
                    // Begun from a paint of the main window: a timer made in an Invoke at this
                    // point of its start never ticks under Mono.
                    PaintEventHandler paint = null;
                    paint = (o, e) =>
                    {
                        Main.Paint -= paint;
                        Begin();
                        ready.Set();
                    };
                    Main.Paint += paint;
                    for (int i = 0; i < 300 && !ready.WaitOne(100); i++) Main.Invalidate();
                }
                else
                {
                    File.WriteAllText(AppIni, "[AppFlag]\nAppFlagStart=1\n");
                    Config.DataBaseDirectory = Dir;
                    Config.DatabaseFile = Path.Combine(Dir, "DATA.db");
                    ui = new Thread(() =>
                    {
                        host = new Form { ShowInTaskbar = false, FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(-100, -100), Size = new System.Drawing.Size(1, 1) };
                        host.Load += (o, e) => { Begin(); ready.Set(); };
                        Application.Run(host);
                    });
                    Start(ui);
                }
                if (!ready.WaitOne(60000)) throw new TimeoutException("the UI thread did not start");
                if (!program)
                {
                    // The project's database, made and brought up to date by the main window.
                    Run(() =>
                    {
                        using (frm_Main main = new frm_Main())
                        {
                            main.GetType().GetField("Ini", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, new INI(Path.Combine(Dir, "Config.ini")));
                            Call(main, "CreateDataBase");
                        }
                    });
                }
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        static void Start(Thread t)
        {
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>On the UI thread: its posts go through it, and the timer starts.</summary>
        void Begin()
        {
            PostHere();
            Application.ThreadException += OnUnhandled;
            timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (o, e) => Tick();
            timer.Start();
        }

        /// <summary>
        /// Mono's WinForms context posts through one control made on the first UI thread of the
        /// process, which an earlier test may have ended: it is made again on this thread.
        /// </summary>
        public static void PostHere()
        {
            Control posts = new Control();
            posts.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, posts);
        }

        // Never waits: each step and each Drive call runs from a one-shot timer of its own, so
        // this timer goes on ticking inside the modal windows that they open.
        void Tick()
        {
            if (closed)
            {
                timer.Stop();
                return;
            }
            lock (steps)
                while (steps.Count > 0)
                    Later(steps.Dequeue());
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible || f.IsDisposed || f.DialogResult != DialogResult.None || busy.Contains(f)) continue;
                string type = f.GetType().Name;
                if (type == "MessageBoxForm")
                {
                    Button[] buttons = Field<Button[]>(f, "buttons");
                    Func<string, Button> button = t => buttons.FirstOrDefault(b => b != null && b.Text.Replace("&", "") == t);
                    Button press = button(Answer) ?? button("OK") ?? button("No");
                    if (press == null) continue;
                    if (seen.Add(f)) lock (Messages) Messages.Add(Field<string>(f, "msgbox_text"));
                    press.PerformClick();
                }
                else if (type == "DialogForm")
                {
                    object dialog = Field<object>(f, "owner");
                    if (dialog is FileDialog)
                    {
                        string file;
                        lock (Files) if (Files.Count == 0) continue; else file = Files.Dequeue();
                        // What the dialog's own Open/Save button leaves behind, without its checks.
                        SetField(dialog, "fileNames", new[] { file });
                        SetField(dialog, "disable_form_closed_event", true);
                        f.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Button ok = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "OK");
                        if (ok != null) ok.PerformClick();
                    }
                }
                else if (Drive != null && f.Modal && f != host)
                {
                    busy.Add(f);
                    Later(() => { try { Drive(f); } finally { busy.Remove(f); } });
                }
            }
        }

        static void Later(Action a)
        {
            System.Windows.Forms.Timer once = new System.Windows.Forms.Timer { Interval = 1 };
            once.Tick += (o, e) => { once.Stop(); once.Dispose(); a(); };
            once.Start();
        }

        public void Post(Action a)
        {
            lock (steps) steps.Enqueue(() => { try { a(); } catch (Exception e) { posted = e; } });
        }

        public void Run(Action a)
        {
            Exception failed = Step(a, 120000) ?? Interlocked.Exchange(ref posted, null);
            if (failed != null) ExceptionDispatchInfo.Capture(failed is TargetInvocationException && failed.InnerException != null ? failed.InnerException : failed).Throw();
        }

        Exception Step(Action a, int wait)
        {
            if (Thread.CurrentThread == ui)
            {
                a();
                return null;
            }
            ManualResetEvent done = new ManualResetEvent(false);
            Exception failed = null;
            lock (steps) steps.Enqueue(() => { try { a(); } catch (Exception e) { failed = e; } done.Set(); });
            if (!done.WaitOne(wait))
                return new TimeoutException("step (open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)) + ")");
            return failed;
        }

        public T Run<T>(Func<T> f)
        {
            T result = default(T);
            Run(() => { result = f(); });
            return result;
        }

        public T Show<T>(Func<T> make) where T : Form
        {
            return Run(() =>
            {
                T f = make();
                if (Main != null) f.Show(Main); else f.Show();
                Application.DoEvents();
                return f;
            });
        }

        /// <summary>The open windows but the fixture's own, the last opened first.</summary>
        public Form[] Windows()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f != host).Reverse().ToArray();
        }

        /// <summary>The main window made and shown on the UI thread, as Main.</summary>
        public frm_Main ShowMain()
        {
            return Main = Run(() =>
            {
                frm_Main main = new frm_Main();
                main.Show();
                Application.DoEvents();
                return main;
            });
        }

        public string Transferred;

        public void SendToAll()
        {
            bool started = false;
            Drive = w =>
            {
                DataGridView chosen = Field<DataGridView>(w, "dgv"), all = Field<DataGridView>(w, "dgv_Bottom");
                if (!started && all.Rows.Count > 0)
                {
                    started = true;
                    foreach (DataGridViewRow row in all.Rows) row.Cells[0].Value = true;
                    ((Button)Find(w, "btn_Up")).PerformClick();
                    ((Button)Find(w, "btn_Start")).PerformClick();
                }
                string r = chosen.Rows.Count > 0 ? chosen.Rows[0].Cells["Result"].Value + "" : "";
                if (!r.Contains("Succ") && !r.Contains("Fail")) return;
                Transferred = r;
                w.Close();
            };
        }

        public string Click(Form form, string button)
        {
            int n;
            lock (Messages) n = Messages.Count;
            Post(() => ((Button)Find(form, button)).PerformClick());
            WaitFor(() => { lock (Messages) return Messages.Count > n ? "" : null; });
            lock (Messages) return Messages[n];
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

        /// <summary>The open window of type T, once it is shown.</summary>
        public static T Open<T>() where T : Form
        {
            return WaitFor(() => Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault(f => f.IsHandleCreated && f.Visible));
        }

        public static Control Find(Control form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Sets a field of target (a static one when target is a Type).</summary>
        public static void SetField(object target, string name, object value)
        {
            Type type = target as Type ?? target.GetType();
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    f.SetValue(f.IsStatic ? null : target, value);
                    return;
                }
            }
            throw new MissingFieldException(type.Name, name);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Runs a handler of the window as its control does.</summary>
        public static void Handler(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>Types text into a cell as a user does, so the grid's edit events run; false when the grid refused it.</summary>
        public static bool Edit(DataGridView dgv, int row, string column, string text)
        {
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = text;
            return dgv.EndEdit();
        }

        /// <summary>Runs sql (@p0, @p1, ... are args) on the project's database and returns its first value.</summary>
        public static string Sql(string sql, params object[] args)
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

        public void Dispose()
        {
            Answer = "No";
            // Closed, not disposed, so that each window's Closing handler frees what it holds
            // (Frm_Online's port 1000); a window that opens another as it closes is closed again.
            Drive = f => f.Close();
            for (int i = 0; i < 5 && Windows().Length > 0; i++)
                Step(() =>
                {
                    foreach (Form f in Windows())
                        if (!f.IsDisposed) f.Close();
                    Application.DoEvents();
                }, 20000);
            Step(() => host.Close(), 20000);
            if (ui != null) ui.Join(30000);
            // A thread that could not end answers no more.
            closed = true;
            Application.ThreadException -= OnUnhandled;
            frm_Main.p1 = frm_Main.p2 = false;
            frm_Main.scale = "";
            Config.UserName = user;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            File.Delete(AppIni);
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
            Exception failed = Interlocked.Exchange(ref posted, null);
            if (failed != null) ExceptionDispatchInfo.Capture(failed).Throw();
        }
    }
}
