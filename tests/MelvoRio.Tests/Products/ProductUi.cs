using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelvoRio;

namespace MelvoRio.Tests.Products
{
    /// <summary>
    /// A new project (its folder, Config.ini and DATA.db built by the main window's own
    /// CreateDataBase) and a UI thread on which the product windows run. Message boxes
    /// that a window shows are answered from the test thread and their texts kept.
    /// </summary>
    internal sealed class ProductUi : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "melvorio_prod_" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        /// <summary>The paths that the next file dialogs are given, in order.</summary>
        public readonly Queue<string> Files = new Queue<string>();
        readonly Thread ui;
        Form host;
        static readonly FieldInfo InvokeControl = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
        object postsBefore;

        public ProductUi()
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, "Config.ini"), "[OPTIONS]\nSCALE=Industnal\n");
            Config.DataBaseDirectory = Dir;
            Config.DatabaseFile = Path.Combine(Dir, "DATA.db");
            Config.DataBaseFile = "DATA";
            ManualResetEvent ready = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                host = new Form();
                host.Shown += (s, e) =>
                {
                    // Mono's WinForms context posts through one control made on the first UI
                    // thread of the process, which an earlier test may have ended: it is made
                    // again on this thread, and put back when the test ends.
                    Control posts = new Control();
                    posts.CreateControl();
                    postsBefore = InvokeControl.GetValue(null);
                    InvokeControl.SetValue(null, posts);
                    ready.Set();
                };
                Application.ThreadException += (s, e) => Messages.Add(e.Exception.ToString());
                host.ShowInTaskbar = false;
                Application.Run(host);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne(30000);
            // The database is made, then brought up to date, as the main window does when it
            // opens a project.
            Run(() =>
            {
                frm_Main main = new frm_Main();
                main.GetType().GetField("Ini", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, new INI(Path.Combine(Dir, "Config.ini")));
                Call(main, "CreateDataBase");
                Call(main, "CreateDataBase");
                main.Dispose();
            });
        }

        public T Run<T>(Func<T> f, string answer = "OK")
        {
            T result = default(T);
            Run(() => { result = f(); }, answer);
            return result;
        }

        /// <summary>
        /// Runs a on the UI thread and answers each message box it shows with the button named
        /// answer ("OK", "Yes", "No"; else OK, else No); any other window it opens is handed to window, which
        /// returns true once it has dealt with it.
        /// </summary>
        public void Run(Action a, string answer = "OK", Func<Form, bool> window = null)
        {
            IAsyncResult r = host.BeginInvoke(a);
            Type boxType = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            for (int i = 0; i < 600 && !r.IsCompleted; i++)
            {
                Thread.Sleep(50);
                host.Invoke((Action)(() =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType().Name == "DialogForm" && f.Visible && Files.Count > 0)
                        {
                            AnswerFileDialog(f, Files.Dequeue());
                            break;
                        }
                        if (f.GetType() != boxType || !f.Visible)
                        {
                            if (window != null && f != host && f.Visible && f.Modal && window(f))
                            {
                                break;
                            }
                            continue;
                        }
                        Messages.Add((string)boxType.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        Button[] buttons = (Button[])boxType.GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        // A box without the answer's button is answered OK, or else No.
                        Predicate<string> has = t => Array.Exists(buttons, b => b != null && b.Text.Replace("&", "") == t);
                        string press = has(answer) ? answer : has("OK") ? "OK" : "No";
                        foreach (Button b in buttons)
                        {
                            if (b != null && b.Text.Replace("&", "") == press)
                            {
                                b.PerformClick();
                            }
                        }
                        break;
                    }
                }));
            }
            host.EndInvoke(r);
        }

        /// <summary>
        /// Types the path into Mono's open/save file dialog and presses its Open/Save button.
        /// </summary>
        static void AnswerFileDialog(Form dialog, string path)
        {
            foreach (Control c in dialog.Controls)
            {
                if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox))
                {
                    c.Text = path;
                }
            }
            foreach (Control c in dialog.Controls)
            {
                string t = c.Text.Replace("&", "");
                if (c is Button && (t == "Open" || t == "Save"))
                {
                    ((Button)c).PerformClick();
                }
            }
        }

        /// <summary>Types text into a cell as a user does, so the grid's edit events run; false when the grid refused it.</summary>
        public static bool Edit(DataGridView dgv, int row, string column, string text)
        {
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = text;
            return dgv.EndEdit();
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public string Scalar(string sql)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, cnn))
            {
                cnn.Open();
                object o = cmd.ExecuteScalar();
                return o == null ? null : o.ToString();
            }
        }

        public void Dispose()
        {
            // The windows this test opened are closed first (a save prompt is answered No), so
            // none is left in Application.OpenForms for the next test.
            Run(() =>
            {
                foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (f != host && !f.InvokeRequired)
                    {
                        f.Close();
                    }
                }
            }, "No");
            host.Invoke((Action)host.Close);
            ui.Join(30000);
            InvokeControl.SetValue(null, postsBefore);
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
