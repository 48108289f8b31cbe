using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace MelvoRio.Tests.Reports
{
    /// <summary>
    /// A project database of its own, built as the main window builds it, and the report windows
    /// opened on a UI thread of its own (Run). The file dialogs are answered with SaveAs, the
    /// message boxes with OK (Yes where asked), and their texts kept in Messages.
    /// </summary>
    public class ReportFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "melvorio_rep_" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public string SaveAs;
        /// <summary>Works a window that a click opened modally; answers true once it is done with it.</summary>
        public Func<Form, bool> Drive;
        readonly string oldFile = Config.DatabaseFile, oldDir = Config.DataBaseDirectory;
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly Thread ui;
        Form marshal;
        System.Windows.Forms.Timer answer;

        public ReportFixture()
        {
            Directory.CreateDirectory(Dir);
            Config.DatabaseFile = Path.Combine(Dir, "DATA.db");
            Config.DataBaseDirectory = Dir;
            ManualResetEvent ready = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                // The thread's main window, out of sight: closing it ends the thread.
                marshal = new Form { ShowInTaskbar = false, FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(-100, -100), Size = new System.Drawing.Size(1, 1) };
                marshal.Load += (o, e) => { Start(); ready.Set(); };
                Application.Run(marshal);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.WaitOne();
            // A project made, then opened again: the second pass brings the schema up to date.
            Run(() =>
            {
                using (frm_Main main = new frm_Main())
                    for (int i = 0; i < 2; i++)
                        typeof(frm_Main).GetMethod("CreateDataBase", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            });
        }

        // Clicks after the dialog has taken its text, through a timer of this thread's own loop
        // (Mono posts BeginInvoke through one control that an earlier test's thread may own).
        static void Later(Action click)
        {
            System.Windows.Forms.Timer once = new System.Windows.Forms.Timer { Interval = 50 };
            once.Tick += (o, e) => { once.Stop(); once.Dispose(); click(); };
            once.Start();
        }

        void Start()
        {
            answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (answered.Contains(f)) continue;
                    if (f.GetType().Name == "DialogForm")
                    {
                        answered.Add(f);
                        // Mono's dialog: the file type box, then the file name box.
                        f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = SaveAs;
                        Button save = f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open");
                        Later(() => save.PerformClick());
                    }
                    else if (Drive != null && f != marshal && Drive(f))
                    {
                        answered.Add(f);
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        answered.Add(f);
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = f.Controls.OfType<Button>().Any(b => b.Text == "Yes" || b.Text == "&Yes") ? DialogResult.Yes : DialogResult.OK;
                    }
                }
            };
            answer.Start();
        }

        /// <summary>Runs the test's steps on the UI thread and waits; a failed step fails the test.</summary>
        public void Run(Action steps)
        {
            Exception failed = null;
            marshal.Invoke((Action)(() =>
            {
                try { steps(); }
                catch (Exception e) { failed = e; }
            }));
            if (failed != null) ExceptionDispatchInfo.Capture(failed).Throw();
        }

        public void Dispose()
        {
            marshal.Invoke((Action)(() =>
            {
                answer.Stop();
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f != marshal) f.Close();
                marshal.Close();
            }));
            ui.Join(30000);
            Config.DatabaseFile = oldFile;
            Config.DataBaseDirectory = oldDir;
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        public static void Exec(string sql)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, cnn))
            {
                cnn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static Control Find(Control form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        public static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs a handler of the window as its control would.</summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }
}
