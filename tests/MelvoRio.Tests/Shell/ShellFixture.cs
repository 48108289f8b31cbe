using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Shell
{
    /// <summary>
    /// The main window on this thread, its handlers run as its controls run them. The dialogs
    /// the handlers open are answered by a timer: the new-project dialog with Name and Location,
    /// the folder dialog with OK (it starts on the desktop folder, which XDG_CONFIG_HOME points at
    /// the project), the save dialog with SaveAs, the message boxes with OK (texts in Messages).
    /// </summary>
    public class ShellFixture : IDisposable
    {
        protected readonly string root = Path.Combine(Path.GetTempPath(), "melvorio_shell_" + Guid.NewGuid().ToString("N"));
        protected readonly string appIni = Path.Combine(Application.StartupPath, "Config.ini");
        readonly string oldAppIni;
        readonly string oldFile = Config.DatabaseFile, oldDir = Config.DataBaseDirectory, oldUser = Config.UserName;
        readonly Timer answer = new Timer { Interval = 50 };
        readonly HashSet<Form> answered = new HashSet<Form>();
        protected readonly List<string> Messages = new List<string>();
        protected readonly List<string> Opened = new List<string>();
        protected string Name, Location, SaveAs;
        // The columns of product.csv: those of the product table, freeimage last (P Series).
        protected const string Columns = "shop_id,branch_id,pos_no,product_num,taste,barcode,barcode_format,product_name,name_spell,abbr,abbr_spell,category,department,pcs_flag,default_pcs,unit_text,tare_num,tare,p_tare_unit,stock,stock_low,stock_top,FCL_ratio,score_type,score_ratio,exchange_score,price_lowest,price,price_vip1,price_vip2,price_vip3,group_qty,group_price,priceUnit,changePrice,discount,ingredient,period,recommend,labelFormat,trace,image,area,temp_index,temp_text,remark1,remark2,audio,disabled,mark_num,etag_id,nutritional,produced,remark3,remark4,remark5,remark6,remark7,remark8,kill_data,packing_data,used_data,freeimage";
        protected frm_Main main;

        // Clicks after the dialog has taken its text, through a timer of this thread's own loop
        // (Mono posts BeginInvoke through one control that an earlier test's thread may own).
        static void Later(Action click)
        {
            Timer once = new Timer { Interval = 50 };
            once.Tick += (o, e) => { once.Stop(); once.Dispose(); click(); };
            once.Start();
        }

        public ShellFixture()
        {
            Directory.CreateDirectory(root);
            oldAppIni = File.Exists(appIni) ? File.ReadAllText(appIni) : null;
            File.WriteAllText(appIni, "[AppFlag]\nAppFlagStart=1\n");
            answer.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (answered.Contains(f) || !f.Visible) continue;
                    if (f is Frm_CreateProject)
                    {
                        answered.Add(f);
                        Frm_CreateProject c = (Frm_CreateProject)f;
                        c.txt_Name.Text = Name;
                        c.txt_Location.Text = Location;
                        ((Button)c.AcceptButton).PerformClick();
                    }
                    else if (f.GetType().Name == "DialogForm")
                    {
                        answered.Add(f);
                        Button save = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                        if (save != null)
                        {
                            // Mono's file dialog: the file type box, then the file name box.
                            f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = SaveAs;
                            Later(() => save.PerformClick());
                        }
                        else
                        {
                            Button ok = f.Controls.OfType<Button>().First(b => b.Text == "OK");
                            Later(() => ok.PerformClick());
                        }
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        answered.Add(f);
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (f.Modal)
                    {
                        // A window the main window shows as a dialog: seen, then closed.
                        answered.Add(f);
                        Opened.Add(f.GetType().Name);
                        f.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            Application.DoEvents();
            frm_Main.p1 = false;
            frm_Main.p2 = false;
            frm_Main.scale = "";
            Config.DatabaseFile = oldFile;
            Config.DataBaseDirectory = oldDir;
            Config.UserName = oldUser;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            if (oldAppIni != null) File.WriteAllText(appIni, oldAppIni); else File.Delete(appIni);
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        protected frm_Main ShowMain()
        {
            main = new frm_Main();
            main.Show();
            Application.DoEvents();
            return main;
        }

        protected void Click(string handler)
        {
            typeof(frm_Main).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        protected Control Find(string name)
        {
            return main.Controls.Find(name, true)[0];
        }

        protected string StatusText(string name)
        {
            return ((StatusStrip)Find("statusStrip1")).Items[name].Text;
        }

        /// <summary>A new project of the main window's own making, open in it.</summary>
        protected string NewProject(string name)
        {
            Name = name;
            Location = root;
            Click("newToolStripMenuItem_Click");
            return Path.Combine(root, name);
        }

        protected static string Scalar(string sql)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, cnn))
            {
                cnn.Open();
                object o = cmd.ExecuteScalar();
                return o == null ? null : o.ToString();
            }
        }

        /// <summary>A project folder (Config.ini, DATA.db) loaded as the main window loads the last one.</summary>
        protected string LoadProject(string name)
        {
            string dir = Path.Combine(root, name);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Config.ini"), "[OPTIONS]\nSCALE=P Series\n");
            Config.DatabaseFile = dir + "\\DATA.db";
            Config.DataBaseFile = "DATA";
            Config.DataBaseDirectory = dir;
            ShowMain();
            typeof(frm_Main).GetMethod("Loading", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            return dir;
        }
    }
}
