using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MelvoRio.Tests.Reports
{
    /// <summary>
    /// A project database of its own, built as the main window builds it, and the report windows
    /// opened on this thread. The file dialogs are answered with SaveAs, the message boxes with
    /// OK, and their texts kept in Messages.
    /// </summary>
    public class ReportFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "melvorio_rep_" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public string SaveAs;
        readonly string oldFile = Config.DatabaseFile, oldDir = Config.DataBaseDirectory;
        readonly Timer answer = new Timer { Interval = 50 };
        readonly HashSet<Form> answered = new HashSet<Form>();

        public ReportFixture()
        {
            Directory.CreateDirectory(Dir);
            Config.DatabaseFile = Path.Combine(Dir, "DATA.db");
            Config.DataBaseDirectory = Dir;
            using (frm_Main main = new frm_Main())
                typeof(frm_Main).GetMethod("CreateDataBase", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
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
                        f.BeginInvoke((Action)(() => save.PerformClick()));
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

        public void Dispose()
        {
            answer.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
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
