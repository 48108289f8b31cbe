/*
 * Lets a user change a password. On load the form localizes its captions, may swap in a logo file,
 * and prefills the ID from a decrypted stored user name. On save it verifies the old password,
 * then writes the new one either through a web service or into a SQLite USERS table, chosen by the
 * WEBSERVICE option in Config.ini. Enter in the text boxes either moves focus or runs the save
 * handler. The static scale value read during load decides, in both catch blocks, whether errors
 * go to log.txt or to a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Data.SQLite;
using System.IO;

namespace MelvoRio
{
    public partial class Frm_Password : System.Windows.Forms.Form
    {
        #region 声明变量及初始化实例
        //构造方法，引用INI初始化方法
        INI Ini = new INI(Application.StartupPath + @"\Config.ini");
        /// <summary>
        /// Captions and messages are looked up in frm_Main's resources, not this form's, so any new
        /// key used below has to exist there.
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        /// <summary>
        /// Static, so every instance of this form shares it and keeps the value from the last load
        /// that reached it; it stays empty until then.
        /// </summary>
        private static string scale = string.Empty;
        #endregion

        public Frm_Password()
        {
            InitializeComponent();
        }

        #region 加载
        private void Frm_Password_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Read from the Config.ini under the database directory, which can be a different
                // file from the startup-folder one that Ini reads. It is assigned first so the
                // catch below can already use it.
                scale = new INI(Config.DataBaseDirectory + "\\Config.ini").ReadValue("OPTIONS", "SCALE");

                // A logo.jpg in the image folder replaces the embedded logo the designer assigned;
                // without that file the embedded one stays.
                if (File.Exists(Application.StartupPath + @"\image\logo.jpg"))
                {
                    pic_Logo.Image = Image.FromFile(Application.StartupPath + @"\image\logo.jpg");
                }

                #region 设置语言
                lbl_ID.Text = rm.GetString("ID");
                lbl_OldPassWord.Text = rm.GetString("OldPassWord");
                lbl_NewPassWord.Text = rm.GetString("NewPassWord");
                lbl_ConfirmPassWord.Text = rm.GetString("ConfirmPassWord");
                btn_Save.Text = rm.GetString("Save");
                btn_Exit.Text = rm.GetString("Exit");
                #endregion
                // Prefills the ID only when the startup Config.ini exists; the stored USERNAME is
                // decrypted with Config.Key before display.
                if (File.Exists(Application.StartupPath + @"\Config.ini"))
                {
                    txt_ID.Text = DES.MD5Decrypt(Ini.ReadValue("USERS", "USERNAME"), Config.Key);
                }
            }
            catch (Exception ex)
            {
                // When scale is exactly J7, the error is appended with a timestamp to log.txt in
                // the startup folder instead of showing a dialog; Err1 marks failures during load.
                if (scale == "J7")
                {
                    using (StreamWriter writer = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Password Err1 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Password Err1 " + ex.Message);
                }
            }
        }
        #endregion

        #region 修改密码
        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            try
            {
                #region WebServices
                // Only the exact string TRUE under OPTIONS/WEBSERVICE selects the web service; any
                // other value, including an empty one, falls through to the SQLite branch.
                if (Ini.ReadValue("OPTIONS", "WEBSERVICE") == "TRUE")
                {
                    WebReference.Service ws = new WebReference.Service();
                    ws.Url = Ini.ReadValue("WEBSERVICE", "URI");
                    // The old password is sent as typed. The reply is upper-cased before
                    // comparing, so true, True and TRUE all count as a match.
                    string result = ws.CheckUser(txt_ID.Text, txt_OldPassWord.Text);

                    if (result.ToUpper() == "TRUE")
                    {
                        // Both new fields empty means only the old password has been checked so
                        // far, so focus moves on and nothing is saved. If just one is empty, for
                        // example new "abc" and confirm "", the equality test below fails and the
                        // mismatch message shows.
                        if (txt_NewPassWord.Text == "" && txt_ConfirmPassWord.Text == "")
                        {
                            txt_NewPassWord.Focus();
                        }
                        else
                        {
                            if (txt_NewPassWord.Text == txt_ConfirmPassWord.Text)
                            {
                                ws.Url = Ini.ReadValue("WEBSERVICE", "URI");
                                // Config.UserName goes first, then the ID from the box and the new
                                // password. Only a TRUE reply shows content7 and closes the form;
                                // any other reply leaves the form open with no message.
                                result = ws.InsertUser(Config.UserName, txt_ID.Text, txt_NewPassWord.Text, null, null, null, null, null, null, null, null);

                                if (result.ToUpper() == "TRUE")
                                {
                                    if (MessageBox.Show(rm.GetString("content7"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                    {
                                        this.Close();
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show(rm.GetString("The two passwords do not match"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    else
                    {
                        // A failed check clears the old password box and focuses it so the user
                        // can retype.
                        txt_OldPassWord.Focus();
                        txt_OldPassWord.Clear();
                        MessageBox.Show(rm.GetString("content2"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                #endregion

                #region SQLite
                else
                {
                    //建立连接
                    using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                    {
                        using (SQLiteCommand comm = new SQLiteCommand())
                        {
                            conn.Open();
                            comm.Connection = conn;
                            //创建访问数据库对象
                            SQLiteHelper hp = new SQLiteHelper(comm);

                            // The typed old password is encrypted the same way as the stored value
                            // before comparing, and passed as a parameter rather than pasted into
                            // the SQL. ExecuteScalar yields null when no row matches.
                            comm.CommandText = @"SELECT 1 FROM USERS WHERE USERNAME=@username AND PASSWORD = @password; ";
                            comm.Parameters.AddWithValue("@username", txt_ID.Text);
                            comm.Parameters.AddWithValue("@password", DES.MD5Encrypt(txt_OldPassWord.Text, Config.Key));
                            object result = comm.ExecuteScalar();
                            // Cleared so the command, which hp was also given, carries no
                            // parameters from the check into the update.
                            comm.Parameters.Clear();

                            if (result != null)
                            {
                                if (txt_NewPassWord.Text == "" && txt_ConfirmPassWord.Text == "")
                                {
                                    txt_NewPassWord.Focus();
                                }
                                else
                                {
                                    if (txt_NewPassWord.Text == txt_ConfirmPassWord.Text)
                                    {
                                        Dictionary<string, object> dic = new Dictionary<string, object>();
                                        // The confirm text is stored, which equals the new text at
                                        // this point, encrypted with Config.Key like the value
                                        // compared above.
                                        dic["PASSWORD"] = DES.MD5Encrypt(txt_ConfirmPassWord.Text, Config.Key);

                                        Dictionary<string, object> dicpk = new Dictionary<string, object>();
                                        // Keys the update: PASSWORD is set on the row whose
                                        // USERNAME equals the ID box.
                                        dicpk["USERNAME"] = txt_ID.Text;
                                        //更新密码
                                        hp.Update("USERS", dic, dicpk);

                                        //清除自动登录
                                        Ini.WriteValue("USERS", "REMEMBER", DES.MD5Encrypt("FALSE", Config.Key));
                                        // Closed before the modal dialog so the connection isn't
                                        // held while the message waits; the using block would also
                                        // close it on exit.
                                        conn.Close();
                                        if (MessageBox.Show(rm.GetString("content7"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                        {
                                            this.Close();
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(rm.GetString("The two passwords do not match"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                            else
                            {
                                txt_OldPassWord.Focus();
                                txt_OldPassWord.Clear();
                                MessageBox.Show(rm.GetString("content2"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                // Same routing as in load, with Err2 marking failures during save.
                if (scale == "J7")
                {
                    using (StreamWriter writer = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Password Err2 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Password Err2 " + ex.Message);
                }
            }
        }
        #endregion

        #region 文本框按键事件
        /// <summary>
        /// Enter here runs the full save; with both new fields still empty that only verifies the
        /// old password and moves focus to the new one.
        /// </summary>
        private void txt_OldPassWord_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Save_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter moves to the confirm box instead of saving, so a mismatch isn't reported before
        /// the confirmation has been typed.
        /// </summary>
        private void txt_NewPassWord_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_ConfirmPassWord.Focus();
            }
        }

        /// <summary>
        /// Enter after confirming submits the change.
        /// </summary>
        private void txt_ConfirmPassWord_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Save_Click(sender, e);
            }
        }

        private void btn_Save_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Save_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter on Exit closes the form, the same as clicking it.
        /// </summary>
        private void btn_Exit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Exit_Click(sender, e);
            }
        }
        #endregion
        #region 退出
        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
