/*
 * Edits a set of store settings kept as key-value rows in the tab_setting table of a local SQLite
 * database. On load, all rows are read and ten text boxes plus one picture are filled by key. Save
 * deletes those eleven keys and inserts them again from the form, with the picture stored as
 * base64 JPEG text. Download saves locally first, then builds a MySQL-style script of the same
 * delete-and-insert and hands it to Frm_Scale_Select; Receive opens that dialog with the table
 * name and a field list. The SCALE option read at load decides whether errors are appended to
 * log.txt or shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;
using System.Data;

namespace MelvoRio
{
    public partial class Frm_Store : Form
    {
        /// <summary>
        /// Settings file under Config.DataBaseDirectory; only the OPTIONS/SCALE value is read from
        /// it, in Frm_Store_Load.
        /// </summary>
        INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        /// <summary>
        /// Static, so its value is shared by every Frm_Store instance. If loading fails before the
        /// INI read, this keeps whatever an earlier instance stored, or stays empty. Every catch
        /// block compares it with "J7": on a match the error goes to log.txt, otherwise to a
        /// message box.
        /// </summary>
        static string scale = string.Empty;
        /// <summary>
        /// Table used both by the local SQLite statements and by the script built in
        /// btn_DownLoad_Click.
        /// </summary>
        string TableName = "tab_setting";

        /// <summary>
        /// Looks up strings in the resources of frm_Main, not of this form. Only the title and
        /// buttons are relabelled from it; lbl1 to lbl10 keep their designer text.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));

        public Frm_Store()
        {
            InitializeComponent();
        }

        private void Frm_Store_Load(object sender, EventArgs e)
        {
            try
            {
                // Read first so the catch below already knows how to report later failures in this
                // method.
                scale = Ini.ReadValue("OPTIONS", "SCALE");

                lbl_Title.Text = rm.GetString("Store Management");
                btn_Receive.Text = rm.GetString("Receive");
                btn_DownLoad.Text = rm.GetString("DownLoad");
                btn_Save.Text = rm.GetString("Save");
                btn_Exit.Text = rm.GetString("Exit");
                btn_UploadImage.Text = rm.GetString("UploadImage");

                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();

                        SQLiteHelper db = new SQLiteHelper(cmd);

                        // Loads every row of the table in one query and filters it in memory
                        // below. Key and value are cast to varchar so the DataTable filters
                        // compare them as text. paraimage is taken as stored.
                        DataTable tab = db.Select("SELECT CAST (parakey AS varchar) AS parakey, CAST (paravalue AS varchar) AS paravalue,paraimage FROM tab_setting;");

                        // The rows are already in the DataTable, so the connection is not needed
                        // for the lookups that follow.
                        conn.Close();

                        // Each key is looked up with DataTable.Select; only the first match is
                        // used. A missing key leaves its text box at the designer's empty text.
                        // The keys here must match the list deleted and inserted in
                        // btn_Save_Click.
                        if (tab.Select("parakey='marketcode'").Length != 0)
                        {
                            txt1.Text = tab.Select("parakey='marketcode'")[0]["paravalue"].ToString();
                        }
                        if (tab.Select("parakey='marketname'").Length != 0)
                        {
                            txt2.Text = tab.Select("parakey='marketname'")[0]["paravalue"].ToString();
                        }
                        if (tab.Select("parakey='branchid'").Length != 0)
                        {
                            txt3.Text = tab.Select("parakey='branchid'")[0]["paravalue"].ToString();
                        }
                        if (tab.Select("parakey='saleid'").Length != 0)
                        {
                            txt4.Text = tab.Select("parakey='saleid'")[0]["paravalue"].ToString();
                        }
                        if (tab.Select("parakey='principle'").Length != 0)
                        {
                            txt5.Text = tab.Select("parakey='principle'")[0]["paravalue"].ToString();
                        }
                        if (tab.Select("parakey='_telephone'").Length != 0)
                        {
                            txt6.Text = tab.Select("parakey='_telephone'")[0]["paravalue"].ToString();
                        }
                        if (tab.Select("parakey='scope'").Length != 0)
                        {
                            txt7.Text = tab.Select("parakey='scope'")[0]["paravalue"].ToString();
                        }
                        if (tab.Select("parakey='publicnumber'").Length != 0)
                        {
                            txt8.Text = tab.Select("parakey='publicnumber'")[0]["paravalue"].ToString();
                        }
                        if (tab.Select("parakey='wechatcode'").Length != 0)
                        {
                            txt9.Text = tab.Select("parakey='wechatcode'")[0]["paravalue"].ToString();
                        }
                        if (tab.Select("parakey='alipaycode'").Length != 0)
                        {
                            txt10.Text = tab.Select("parakey='alipaycode'")[0]["paravalue"].ToString();
                        }

                        // The picture is stored under market_image in paraimage as base64 text.
                        // Both the empty-string and DBNull checks must pass before anything is
                        // decoded.
                        if (tab.Select("parakey='market_image'").Length != 0)
                        {
                            if (tab.Select("parakey='market_image'")[0]["paraimage"].ToString() != "" && tab.Select("parakey='market_image'")[0]["paraimage"] != DBNull.Value)
                            {
                                // The column comes back as a byte array. It is turned into a
                                // string with Encoding.Default, which yields the base64
                                // characters, and then decoded to an image.
                                pic1.Image = Base64ToImage(System.Text.Encoding.Default.GetString((byte[])(tab.Select("parakey='market_image'")[0]["paraimage"])));
                                // Goes through the same Picture.GetPicThumbnail call as the upload
                                // path, passing the image's own height and width, so loaded and
                                // uploaded pictures are handled alike.
                                pic1.Image = Picture.GetPicThumbnail(pic1.Image, pic1.Image.Height, pic1.Image.Width, 10, "JPEG");
                                pic1.SizeMode = PictureBoxSizeMode.StretchImage;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Err1 marks failures while loading; the upload, save and download handlers use
                // Err2, Err3 and Err5.
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Store Err1 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Store Err1 " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Turns base64 text into an Image. It is the inverse of ImageToBase64 and is used when
        /// loading the stored picture.
        /// </summary>
        public Image Base64ToImage(string base64String)
        {
            byte[] byteBuffer = Convert.FromBase64String(base64String);

            // The stream is built over the decoded bytes and is not disposed here, because the
            // returned Image is created from it.
            MemoryStream ms = new MemoryStream(byteBuffer, 0, byteBuffer.Length);

            ms.Write(byteBuffer, 0, byteBuffer.Length);

            Image image = Image.FromStream(ms, true);

            return image;
        }

        /// <summary>
        /// Encodes the image in the given format and returns the bytes as base64. Save and download
        /// both call it with JPEG, so a stored picture is always JPEG data whatever file was
        /// picked.
        /// </summary>
        public String ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                //Convert Image to byte[]

                image.Save(ms, format);

                byte[] imageBytes = ms.ToArray();

                //Convert byte[] to Base64 String

                string base64String = Convert.ToBase64String(imageBytes);

                return base64String;
            }
        }

        /// <summary>
        /// Also wired to clicks on pic1 in the designer, so clicking the picture opens the same
        /// file dialog.
        /// </summary>
        private void btn_UploadImage_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "All Image File (*.bmp,*.gif,*.jpg,*.jpeg,*.png,*.ico,*.tif;)| *.bmp; *.gif; *.jpg; *.jpeg; *.png; *.ico;*.tif";
                open.Title = "Please Upload Image";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // The new image replaces pic1.Image only in the form. It reaches the database
                    // only when Save or Download runs.
                    pic1.Image = Image.FromFile(open.FileName);
                    pic1.Image = Picture.GetPicThumbnail(pic1.Image, pic1.Image.Height, pic1.Image.Width, 10, "JPEG");
                    pic1.SizeMode = PictureBoxSizeMode.StretchImage;
                    // Moves focus to Save, the step that stores the new picture.
                    btn_Save.Focus();
                }
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Store Err2 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Store Err2 " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Clears only the displayed picture. The stored market_image row is removed by the next
        /// save, which deletes it and inserts none while pic1.Image is null.
        /// </summary>
        private void pic_Del_Click(object sender, EventArgs e)
        {
            pic1.Image = null;
        }

        /// <summary>
        /// Replaces the stored settings with the form's content: one delete covering all eleven
        /// keys, then one insert per key. It is also called at the start of btn_DownLoad_Click.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                string base64 = null;

                // Encoded before the connection opens, so an encoding failure jumps to the catch
                // before anything has been deleted.
                if (pic1.Image != null)
                {
                    base64 = ImageToBase64(pic1.Image, System.Drawing.Imaging.ImageFormat.Jpeg);
                }

                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();

                        SQLiteHelper db = new SQLiteHelper(cmd);

                        // Deleting every managed key first means each save leaves at most one row
                        // per key, even if earlier saves or imports left duplicates.
                        db.Execute("delete  from " + TableName + " where parakey in ('marketcode','marketname','branchid','saleid','principle','_telephone','scope','publicnumber','wechatcode','alipaycode','market_image');");

                        pic1.Refresh();

                        // One dictionary is reused for every insert: parakey and paravalue are
                        // overwritten each time. paraimage is only added for the final image row.
                        Dictionary<string, object> cookies = new Dictionary<string, object>();
                        cookies["parakey"] = "marketcode";
                        // Newlines are stripped from every value before it is stored, so
                        // multi-line input is saved as one line.
                        cookies["paravalue"] = txt1.Text.Replace(Environment.NewLine, "");
                        db.Insert(TableName, cookies);

                        cookies["parakey"] = "marketname";
                        cookies["paravalue"] = txt2.Text.Replace(Environment.NewLine, "");
                        db.Insert(TableName, cookies);

                        cookies["parakey"] = "branchid";
                        cookies["paravalue"] = txt3.Text.Replace(Environment.NewLine, "");
                        db.Insert(TableName, cookies);

                        cookies["parakey"] = "saleid";
                        cookies["paravalue"] = txt4.Text.Replace(Environment.NewLine, "");
                        db.Insert(TableName, cookies);

                        cookies["parakey"] = "principle";
                        cookies["paravalue"] = txt5.Text.Replace(Environment.NewLine, "");
                        db.Insert(TableName, cookies);

                        cookies["parakey"] = "_telephone";
                        cookies["paravalue"] = txt6.Text.Replace(Environment.NewLine, "");
                        db.Insert(TableName, cookies);

                        cookies["parakey"] = "scope";
                        cookies["paravalue"] = txt7.Text.Replace(Environment.NewLine, "");
                        db.Insert(TableName, cookies);

                        cookies["parakey"] = "publicnumber";
                        cookies["paravalue"] = txt8.Text.Replace(Environment.NewLine, "");
                        db.Insert(TableName, cookies);

                        cookies["parakey"] = "wechatcode";
                        cookies["paravalue"] = txt9.Text.Replace(Environment.NewLine, "");
                        db.Insert(TableName, cookies);

                        cookies["parakey"] = "alipaycode";
                        cookies["paravalue"] = txt10.Text.Replace(Environment.NewLine, "");
                        db.Insert(TableName, cookies);

                        // With no picture no market_image row is inserted. Combined with the
                        // delete above, saving with an empty picture removes any stored image.
                        if (base64 != null)
                        {
                            cookies["parakey"] = "market_image";
                            cookies["paravalue"] = "";
                            cookies["paraimage"] = base64;
                            db.Insert(TableName, cookies);
                        }

                        conn.Close();
                    }
                }

                // Reached only when every statement above succeeded. Any exception skips this box
                // and goes to the Err3 handler.
                MessageBox.Show(rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Store Err3 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Store Err3 " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Saves locally, then builds the same settings as one SQL script and passes it to
        /// Frm_Scale_Select.
        /// </summary>
        private void btn_DownLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // btn_Save_Click catches its own exceptions, so the script below is built and
                // shown even if the local save failed.
                btn_Save_Click(sender, e);

                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                // These two statements set MySQL global variables before the data statements. Each
                // line ends in a "--" comment and a newline.
                builder.Append("set global net_buffer_length=10000000000; --\n");
                builder.Append("set global max_allowed_packet=10000000000; --\n");

                // Uses the same delete-then-insert pattern and the same eleven keys as the local
                // save, so the target ends with one row per key.
                builder.Append("delete  from " + TableName + " where parakey in ('marketcode','marketname','branchid','saleid','principle','_telephone','scope','publicnumber','wechatcode','alipaycode','market_image');");
                // Text values go through MySqlHelper.MyFilter and newline stripping before being
                // placed inside single quotes in the statement text.
                builder.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "marketcode", MySqlHelper.MyFilter(txt1.Text.Replace(Environment.NewLine, ""))));
                builder.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "marketname", MySqlHelper.MyFilter(txt2.Text.Replace(Environment.NewLine, ""))));
                builder.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "branchid", MySqlHelper.MyFilter(txt3.Text.Replace(Environment.NewLine, ""))));
                builder.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "saleid", MySqlHelper.MyFilter(txt4.Text.Replace(Environment.NewLine, ""))));
                builder.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "principle", MySqlHelper.MyFilter(txt5.Text.Replace(Environment.NewLine, ""))));
                builder.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "_telephone", MySqlHelper.MyFilter(txt6.Text.Replace(Environment.NewLine, ""))));
                builder.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "scope", MySqlHelper.MyFilter(txt7.Text.Replace(Environment.NewLine, ""))));
                builder.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "publicnumber", MySqlHelper.MyFilter(txt8.Text.Replace(Environment.NewLine, ""))));
                builder.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "wechatcode", MySqlHelper.MyFilter(txt9.Text.Replace(Environment.NewLine, ""))));
                builder.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "alipaycode", MySqlHelper.MyFilter(txt10.Text.Replace(Environment.NewLine, ""))));

                string base64 = null;

                // The picture is encoded again here and not taken from the save step; the same
                // JPEG format is used.
                if (pic1.Image != null)
                {
                    base64 = ImageToBase64(pic1.Image, System.Drawing.Imaging.ImageFormat.Jpeg);
                }

                if (base64 != null)
                {
                    // The image row sets only parakey and paraimage, with the base64 text inlined
                    // as a quoted string.
                    builder.Append("insert into " + TableName + "(parakey,paraimage) values ('market_image','" + base64 + "')");
                }

                // The finished script goes in as the fourth constructor argument; the table name
                // and field list are left empty and the last argument is "NULL". The dialog is
                // shown modeless without an owner.
                Frm_Scale_Select myDialog = new Frm_Scale_Select("", "", "", builder.ToString(), "NULL");
                myDialog.Name = "frm_Scale_Select";
                myDialog.Show();
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Store Err5 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Store Err5 " + ex.Message);
                }
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the same dialog as Download, this time with the table name and a select list of
        /// the three columns, and shows it modeless with this form as owner.
        /// </summary>
        private void btn_Receive_Click(object sender, EventArgs e)
        {
            string FieldList = "select parakey,paravalue,paraimage  ";

            Frm_Scale_Select myDialog = new Frm_Scale_Select(TableName, FieldList, "", "", "");
            myDialog.Name = "frm_Scale_Select";
            myDialog.Show(this);
        }
    }
}
