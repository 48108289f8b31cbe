/*
 * Manages the scale records kept in a local SQLite table. A grid is built on pnl3 at load time and
 * can be filtered by department and scale number; rows can be deleted, edited or opened in a log
 * form. The grid, the DataTable dt and the list of checked row indexes are static state shared by
 * every handler, and LoadData rebuilds dt, rebinds the grid and clears the checked indexes each
 * time it runs. A foreground thread started at the end of Frm_Scale_Load pings each row's address,
 * writes the connection state back to SQLite, and reloads the grid on the UI thread every cycle
 * until the form closes. The download action writes each checked scale's settings and images into
 * a MySQL database at that scale's own address and can also send it a TCP time message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Management;
using System.Net;
using System.Drawing.Imaging;
using MySql.Data.MySqlClient;
using System.IO;
using System.Net.Sockets;
using System.Resources;
using System.Threading;
using System.Net.NetworkInformation;

namespace MelvoRio
{
    public partial class Frm_Scale : Form
    {
        #region Define
        /// <summary>
        /// Width margin subtracted from the form width for pnl3 in both Frm_Scale_Resize and
        /// Frm_Scale_Load. A form 1275 wide gives pnl3 a width of 1255.
        /// </summary>
        private int num = 20;
        /// <summary>
        /// The one table that LoadData reads and that both delete paths and both ping methods
        /// write. It is joined into the SQL text, while ids, filters and addresses go in as
        /// parameters.
        /// </summary>
        private static String TableName = "scales";
        /// <summary>
        /// Every localized text comes from frm_Main's resources, so each key used here (Select,
        /// Edit, content4, Online and so on) must exist there. GetString returns null for a missing
        /// key, which leaves a blank header or label.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));
        /// <summary>
        /// Static grid used by the static LoadData, by the ping thread and by every handler.
        /// dataGridView_Initialize replaces it with the instance that is placed on pnl3, and the
        /// handlers are attached only to that new instance.
        /// </summary>
        private static System.Windows.Forms.DataGridView dgv = new DataGridView();
        /// <summary>
        /// Indexes of checked grid rows. They are valid only until the next LoadData, which is why
        /// LoadData clears it, also when the data form reloads the grid after a save.
        /// </summary>
        static List<int> rows = new List<int>();
        /// <summary>
        /// Result of the last LoadData query and the grid's DataSource. Handlers read
        /// dt.Rows[e.RowIndex] and expect grid row n to be dt row n, which holds because the grid
        /// is bound straight to this table.
        /// </summary>
        private static System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Department rows read once at load and used only to fill lvw_Dept.
        /// </summary>
        private static System.Data.DataTable dt1 = new System.Data.DataTable();

        /// <summary>
        /// Signature that lets the ping thread send SetData back to the UI thread through Invoke.
        /// </summary>
        private delegate void SetDataDelegate();
        /// <summary>
        /// Scale number filter. txt_ScaleNo's TextChanged handler keeps it in step with the box,
        /// and an empty value means no number filter in LoadData.
        /// </summary>
        private static string ScaleNo = string.Empty;
        /// <summary>
        /// p counts failed ping attempts and is shared by every row and by PingTest, so one row's
        /// failures carry over to the next. i is the index of the hand-highlighted lvw_Dept item,
        /// or -1 when nothing is highlighted.
        /// </summary>
        private static int p = 0; int i = -1;
        /// <summary>
        /// Department filter compared with branch_id. Both empty and "*" mean all departments.
        /// </summary>
        private static string dept = string.Empty;
        /// <summary>
        /// Appended to every LoadData query, so the row with the highest id is listed first.
        /// </summary>
        private static String order = " order by id desc ";
        /// <summary>
        /// message collects one summary line per scale in btn_DownLoad_Click. scale holds the scale
        /// type read at load, which chooses the grid headers, the Download button's visibility and
        /// whether errors are logged or shown.
        /// </summary>
        string message = ""; private static String scale = String.Empty;
        /// <summary>
        /// Config.ini beside the executable, read for the web service switch and its URI. It is a
        /// different file from the database-directory Config.ini that supplies scale and ISSERVER.
        /// </summary>
        INI Ini = new INI(Application.StartupPath + @"\Config.ini");
        /// <summary>
        /// Set only by FormClosing and polled by ThreadFun, which ends its loop once it is true.
        /// </summary>
        private bool mStopPing = false;
        #endregion

        #region Grid
        /// <summary>
        /// Creates the grid on pnl3 and adds its columns. Handlers look columns up by the names
        /// passed as the third argument (Select, Edit, Delete, id, ipaddress, connectedstate,
        /// enable, error), so renaming one here breaks those lookups without any compile error.
        /// </summary>
        private void dataGridView_Initialize()
        {
            try
            {
                // A new grid is made so this form's pnl3 gets its own control in place of the
                // static one created with the class.
                dgv = new DataGridView();
                DGV.Layouts(dgv, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White, false,
                    System.Drawing.Color.FromArgb(44, 129, 195), false, false, false, Color.White, 50, 50, "small");
                DGV.Generategrid(dgv, pnl3, pnl3.Width, pnl3.Height, pnl3.Top, pnl3.Left, false);
                // Checkbox column whose ticks are copied into rows by dgv_CellContentClick and the
                // three link handlers.
                DGV.Templatecolumn(dgv, ControlTypes.CheckBox, "Select", rm.GetString("Select"), "select", true, 73, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.Image, "Edit", rm.GetString("Edit"), "edit", true, 63,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "Edit");
                DGV.Templatecolumn(dgv, ControlTypes.Image, "Delete", rm.GetString("Delete"), "delete", true, 63,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "Delete1");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "id", "ID", "id", false, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                // For this one scale type, the shop, department and scale name headers use fixed
                // literal texts instead of resource strings.
                if (scale == "J7")
                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, "SHOP_ID", "农贸市场名称", "SHOP_ID", true, 120,
                               DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                else
                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, "SHOP_ID", rm.GetString("Shop No"), "SHOP_ID", true, 100,
                               DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                if (scale == "J7")
                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, "BRANCH_ID", "经营类别", "BRANCH_ID", true, 100,
                               DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                else
                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, "BRANCH_ID", rm.GetString("Department"), "BRANCH_ID", true, 100,
                               DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                // Scale number column. It is bound to pos_no, which LoadData casts to text.
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "POS_NO", rm.GetString("Scale No"), "POS_NO", true, 100,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                if (scale == "J7")
                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, "scalename", "摊主姓名", "scalename", true, 110,
                              DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                else
                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, "scalename", rm.GetString("Scale Name"), "scalename", true, 110,
                              DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "ipaddress", rm.GetString("IPAddress"), "ipaddress", true, 110,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                // The stored TRUE or other value is replaced with localized Online or
                // Disconnection text by dgv_CellFormatting.
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "connectedstate", rm.GetString("Connected State"), "connectedstate", true, 160,
                              DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
               
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "enable", rm.GetString("Enable"), "enable", true, 110,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");

                // Only this scale type gets the error column, and clicking one of its cells opens
                // Frm_Log for that row's address.
                if (scale == "J7")
                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, "error", rm.GetString("Error"), "error", true, 250, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");

                // Handlers are wired only after every column exists, because formatting and clicks
                // index columns by name.
                dgv.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
                dgv.SelectionChanged += new EventHandler(dgv_SelectionChanged);
                dgv.CellContentClick +=new DataGridViewCellEventHandler(dgv_CellContentClick);
                dgv.CurrentCellDirtyStateChanged += new EventHandler(dgv_CurrentCellDirtyStateChanged);
                // Columns 0 to 2 (Select, Edit and Delete) stay editable so the checkbox can
                // toggle and the image cells raise content clicks. Every column from id onward is
                // locked: with 12 columns, indexes 3 to 11 become read-only.
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    if (i > 2)
                        dgv.Columns[i].ReadOnly = true;
                }
                
            }
            catch (Exception ex)
            {
                // Every catch in this form follows the same pattern. For one scale type the
                // message is appended to log.txt beside the executable with a timestamp; otherwise
                // it appears in a message box. The ErrN tag shows which method failed.
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Scale Err1 " + ex.Message);
                    }
                }
                else
                    MessageBox.Show("Frm_Scale Err1 " + ex.Message);
            }
        }

        /// <summary>
        /// Commits a checkbox change at once, so the cell's Value follows the tick.
        /// CellContentClick reads the edited value, which is the new state before the commit too.
        /// </summary>
        void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgv.IsCurrentCellDirty)
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Sends each click to an action by column name: Select keeps rows in step with the tick,
        /// Edit opens the data form, Delete removes this one scale, and error opens its log. Clicks
        /// on headers (index -1) are ignored.
        /// </summary>
        void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != -1 && e.RowIndex != -1)
                {
                    if (dgv.Columns[e.ColumnIndex].Name.Equals("Select"))
                    {
                        DataGridViewCheckBoxCell ChkBoxUpdate = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;
                        // EditedFormattedValue gives the checkbox's pending state as the text
                        // "True" or "False". Any other text leaves rows unchanged.
                        string check = ChkBoxUpdate.EditedFormattedValue.ToString();
                        if (check == "True")
                        {
                            // Scans rows first so each index is held at most once, even when the
                            // same row is ticked again.
                            bool b = false;
                            foreach (int r in rows)
                            {
                                if (r == e.RowIndex)
                                    b = true;
                            }
                            if (!b)
                                rows.Add(e.RowIndex);
                        }
                        if (check == "False")
                        {
                            bool b = false;
                            foreach (int r in rows)
                            {
                                if (r == e.RowIndex)
                                    b = true;
                            }
                            // Remove drops the first occurrence of the value. Because of the scan
                            // above, that is the only one.
                            if (b)
                                rows.Remove(e.RowIndex);
                        }
                    }
                    else
                    {
                        if (dgv.Columns[e.ColumnIndex].Name == "Edit")
                        {
                            // The id is read from dt at the clicked row index, so this relies on
                            // the grid rows lining up with dt.
                            string id = dt.Rows[e.RowIndex]["id"].ToString();
                            // Show is modeless, so this handler returns at once and does not
                            // reload the grid itself.
                            Frm_Scale_Data f = new Frm_Scale_Data(id);
                            f.Show();
                        }
                        else if (dgv.Columns[e.ColumnIndex].Name == "Delete")
                        {
                            string id = dt.Rows[e.RowIndex]["id"].ToString();
                            // Asks for confirmation first. Answering No leaves both the web
                            // service and the table untouched.
                            if (MessageBox.Show(rm.GetString("content4"), rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // When the web service is switched on, the deletion is logged
                                // there and the scale is removed there before the local row is
                                // deleted. If either call throws, the local row stays, because the
                                // catch below skips the delete.
                                if (Ini.ReadValue("OPTIONS", "WEBSERVICE") == "TRUE")
                                {
                                    MelvoRio.WebReference.Service web = new MelvoRio.WebReference.Service();
                                    web.Url = Ini.ReadValue("WEBSERVICE", "URI");
                                    String bhximport = "";
                                    // Joins every dt column of the row with commas and then cuts
                                    // the trailing comma: a row holding 5, 1 and 2 gives "5,1,2".
                                    // Byte-array image columns appear as their type name.
                                    for (int i = 0; i < dt.Columns.Count; i++)
                                    {
                                        bhximport += dt.Rows[e.RowIndex][i].ToString() + ",";
                                    }
                                    web.InsertOperate(Config.UserName, "Delete", bhximport.Substring(0, bhximport.Length - 1), "", Config.Version);
                                    web.DelScale(dt.Rows[e.RowIndex]["pos_no"].ToString());
                                }
                                using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                                {
                                    using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                                    {
                                        cmd.Connection = conn;
                                        conn.Open();
                                        // Deletes by id through a parameter, so only the table
                                        // name is built into the text.
                                        cmd.CommandText = " delete  from " + TableName + " where id=@id;";
                                        cmd.Parameters.AddWithValue("@id", id);
                                        cmd.ExecuteNonQuery();
                                        conn.Close();
                                        // Reloads so the grid and dt no longer hold the deleted
                                        // row; LoadData also clears the old indexes in rows.
                                        LoadData();
                                    }

                                }

                            }
                        }
                        else if (dgv.Columns[e.ColumnIndex].Name == "error")
                        {
                            // The address is read from dt at the same row index as the click.
                            string ipaddress = dt.Rows[e.RowIndex]["ipaddress"].ToString();
                            Frm_Log f = new Frm_Log(ipaddress);
                            f.Show();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Scale Err2 " + ex.Message);
                    }
                }
                else
                    MessageBox.Show("Frm_Scale Err2 " + ex.Message);
            }
        }

        /// <summary>
        /// Clears any highlight as soon as it appears, so the checkbox column, not row selection,
        /// decides which rows an action uses.
        /// </summary>
        void dgv_SelectionChanged(object sender, EventArgs e)
        {
            dgv.ClearSelection();
        }

        /// <summary>
        /// Replaces stored flags with localized words and colors. Only a value whose upper-case
        /// text is TRUE counts as set. Empty, DBNull and any other text, such as the FALSE or FLASE
        /// written by the ping code, show in red as the negative word.
        /// </summary>
        void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any error raised while formatting is swallowed, and the cell then shows its raw
            // value with default style.
            try
            {
                if (dgv.Columns[e.ColumnIndex].Name == "connectedstate")
                {
                    // The leading space keeps the word off the cell's left edge, because this
                    // column is switched to left alignment just below.
                    if (dt.Rows[e.RowIndex]["connectedstate"].ToString() != "" && dt.Rows[e.RowIndex]["connectedstate"] != DBNull.Value && dt.Rows[e.RowIndex]["connectedstate"].ToString().ToUpper() == "TRUE")
                    {
                        e.CellStyle.ForeColor = Color.Green;
                        e.CellStyle.Font = new Font("等线", 10, FontStyle.Bold);
                        e.Value = " "+rm.GetString("Online");
                        e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    else
                    {
                        e.CellStyle.ForeColor = Color.Red;
                        e.CellStyle.Font = new Font("等线", 10, FontStyle.Bold);
                        e.Value = " "+rm.GetString("Disconnection");
                        e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                }

                // A column named result gets Success or Failure by the same TRUE rule, without the
                // padding or left alignment.
                if (dgv.Columns[e.ColumnIndex].Name == "result")
                {
                    if (dt.Rows[e.RowIndex]["result"].ToString() != "" && dt.Rows[e.RowIndex]["result"] != DBNull.Value && dt.Rows[e.RowIndex]["result"].ToString().ToUpper() == "TRUE")
                    {
                        e.CellStyle.ForeColor = Color.Green;
                        e.CellStyle.Font = new Font("等线", 10, FontStyle.Bold);
                        e.Value = rm.GetString("Success");
                    }
                    else
                    {
                        e.CellStyle.ForeColor = Color.Red;
                        e.CellStyle.Font = new Font("等线", 10, FontStyle.Bold);
                        e.Value = rm.GetString("Failure");
                    }
                }
                // The enable column shows Yes or No by the same TRUE rule.
                if (dgv.Columns[e.ColumnIndex].Name == "enable")
                {
                    if (dt.Rows[e.RowIndex]["enable"].ToString() != "" && dt.Rows[e.RowIndex]["enable"] != DBNull.Value && dt.Rows[e.RowIndex]["enable"].ToString().ToUpper() == "TRUE")
                    {
                        e.CellStyle.ForeColor = Color.Green;
                        e.CellStyle.Font = new Font("等线", 10, FontStyle.Bold);
                        e.Value = rm.GetString("Yes");
                    }
                    else
                    {
                        e.CellStyle.ForeColor = Color.Red;
                        e.CellStyle.Font = new Font("等线", 10, FontStyle.Bold);
                        e.Value = rm.GetString("No");
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fills a new DataTable from an already opened command. The adapter leaves the connection
        /// as it found it, so the caller still closes it.
        /// </summary>
        private static System.Data.DataTable FillTable(System.Data.SQLite.SQLiteCommand cmd)
        {
            System.Data.DataTable table = new System.Data.DataTable();
            using (System.Data.SQLite.SQLiteDataAdapter da = new System.Data.SQLite.SQLiteDataAdapter(cmd))
            {
                da.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// Static, so it can run without a form instance. It chooses one of four queries from dept
        /// and ScaleNo: no filter, number only, department only, or both. With dept "*" and ScaleNo
        /// "12", the second branch runs and matches pos_no like '%12%'.
        /// </summary>
        public static void LoadData()
        {
            // Cleared before the query, so stale indexes never outlive the rows they pointed to,
            // even when the query throws.
            rows.Clear();
            try
            {
                using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                {
                    using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);

                        if ((dept == String.Empty || dept == "*") && ScaleNo == String.Empty)
                        {
                            // pos_no is cast to varchar so it comes back as text, which
                            // btn_DownLoad_Click and the web service calls read with ToString.
                            dt = sh.Select("select id,shop_id,branch_id,cast(pos_no as varchar) pos_no,scalegroup,scalename,ipaddress,sendport,receiverport,connectedstate,result,enable,images,images1,color from " + TableName + order + ";");

                        }
                        else if ((dept == String.Empty || dept == "*") && ScaleNo != String.Empty)
                        {
                            cmd.CommandText = "select id,shop_id,branch_id,cast(pos_no as varchar) pos_no,scalegroup,scalename,ipaddress,sendport,receiverport,connectedstate,result,enable,images,images1,color from " + TableName + " where pos_no like @scaleno" + order + ";";
                            // Wildcards on both sides make this a substring match, so 12 matches
                            // 120 and 312.
                            cmd.Parameters.AddWithValue("@scaleno", "%" + ScaleNo + "%");
                            dt = FillTable(cmd);

                        }
                        else if (dept != String.Empty && dept != "*" && ScaleNo == String.Empty)
                        {
                            // Exact match of branch_id against the department number taken from
                            // the first column of lvw_Dept.
                            cmd.CommandText = "select id,shop_id,branch_id,cast(pos_no as varchar) pos_no,scalegroup,scalename,ipaddress,sendport,receiverport,connectedstate,result,enable,images,images1,color from " + TableName + " where  branch_id= @dept" + order + ";";
                            cmd.Parameters.AddWithValue("@dept", dept);
                            dt = FillTable(cmd);

                        }
                        else if (dept != String.Empty && dept != "*" && ScaleNo != String.Empty)
                        {
                            cmd.CommandText = "select id,shop_id,branch_id,cast(pos_no as varchar) pos_no,scalegroup,scalename,ipaddress,sendport,receiverport,connectedstate,result,enable,images,images1,color from " + TableName + " where  branch_id= @dept and  pos_no like @scaleno" + order + ";";
                            cmd.Parameters.AddWithValue("@dept", dept);
                            cmd.Parameters.AddWithValue("@scaleno", "%" + ScaleNo + "%");
                            dt = FillTable(cmd);

                        }
                        conn.Close();
                        // Unbinding first means an empty result leaves the grid with no rows
                        // instead of the previous data.
                        dgv.DataSource = null;
                        if (dt.Rows.Count > 0)
                        {
                            dgv.DataSource = dt;
                        }

                        
                    }

                }
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Scale Err3 " + ex.Message);
                    }
                }
                else
                    MessageBox.Show("Frm_Scale Err3 " + ex.Message);
            }
        }
        #endregion

        #region Constructors
        public Frm_Scale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the panels in step with the form size. A form width of 1275 gives pnl1 and pnl2 a
        /// width of 1274 and pnl3 a width of 1255. pnl3's height is the form height minus the two
        /// top panels (62 and 75 at design size).
        /// </summary>
        private void Frm_Scale_Resize(object sender, EventArgs e)
        {
            pnl1.Width = this.Width-1;
            pnl2.Width = this.Width-1;
            pnl3.Width = this.Width - num;
            pnl3.Height = this.Height - pnl1.Height - pnl2.Height;
        }
        #endregion
        /// <summary>
        /// Order matters here. scale is read first because dataGridView_Initialize picks headers by
        /// it, and the grid must exist before LoadData binds it. The department list is filled
        /// after the first load.
        /// </summary>
        private void Frm_Scale_Load(object sender, EventArgs e)
        {
            try
            {
                // Read from the database directory's Config.ini, not from the startup-path file
                // held in Ini.
                scale = new INI(Config.DataBaseDirectory + "\\Config.ini").ReadValue("OPTIONS", "SCALE");
                // Three scale types hide the Download button; every other value shows it.
                if(scale=="L Series" || scale =="J7" || scale == "Industnal")
                    btn_DownLoad.Visible=false;
                else
                    btn_DownLoad.Visible = true;
                // Applies the same sizing as Frm_Scale_Resize once at load.
                pnl1.Width = this.Width-1;
                pnl2.Width = this.Width-1;
                pnl3.Width = this.Width - num;
                pnl3.Height = this.Height - pnl1.Height - pnl2.Height;

                //P1
                lbl_ScaleInformation.Text = rm.GetString("Scale information");
                lbl_Scale_No.Text = rm.GetString("Scale No");
                btn_Search.Text = rm.GetString("Search");
                btn_Add.Text = rm.GetString("Add");
                btn_Delete.Text = rm.GetString("Delete");
                btn_DownLoad.Text = rm.GetString("DownLoad");
                llb_SelectAll.Text = rm.GetString("SelectAll");
                llb_UncheckAll.Text = rm.GetString("UncheckAll");
                llb_Unselected.Text = rm.GetString("Unselected");
                //grid
                dataGridView_Initialize();
                rows.Clear();
                LoadData();

                using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                {
                    using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);
                        // department_num becomes each item's text, which
                        // lvw_Dept_SelectedIndexChanged copies into dept and LoadData compares
                        // with branch_id.
                        dt1 = sh.Select("select department_num,department_name  from tab_department;");
                        conn.Close();
                        // With no departments, the list gets no columns and no items, so dept
                        // stays empty and the grid stays unfiltered.
                        if (dt1.Rows.Count > 0)
                        {
                            lvw_Dept.Items.Clear();
                            lvw_Dept.Columns.Add(rm.GetString("Number"));
                            lvw_Dept.Columns.Add(rm.GetString("Department Name"));
                            lvw_Dept.Columns[0].Width = 65;
                            lvw_Dept.Columns[1].Width = 100;

                            // The "*" item goes first and is marked selected, and LoadData reads
                            // "*" as all departments.
                            ListViewItem lvi1 = new ListViewItem("*");
                            lvi1.SubItems.Add(rm.GetString("ShowAll"));
                            lvw_Dept.Items.Add(lvi1);
                            lvi1.Selected = true;
                            foreach (DataRow dr in dt1.Rows)
                            {
                                ListViewItem lvi = new ListViewItem(dr[0].ToString());
                                // Copies the remaining columns as subitems; with the two queried
                                // columns, that is just the department name.
                                for (int j = 1; j < dt1.Columns.Count; j++)
                                {
                                    lvi.SubItems.Add(dr[j].ToString());
                                }
                                lvw_Dept.Items.Add(lvi);
                            }
                        }
                    }
                }
                txt_ScaleNo.Focus(); 
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Scale Err4 " + ex.Message);
                    }
                }
                else
                    MessageBox.Show("Frm_Scale Err4 " + ex.Message);
            }
            // Runs after the catch, so the special styling and the ping thread both start even
            // when loading failed.
            if (Config.SpecialUser == "LANRERO")
                setLANRERO();

            Thread thread;
            thread = new Thread(new ThreadStart(ThreadFun));
            thread.Start();
        }

        #region Events

        /// <summary>
        /// Pressing Enter in the text box also lands here. ScaleNo is already current from
        /// TextChanged, so the reload uses the typed number.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            txt_ScaleNo.Focus();
            rows.Clear();
            LoadData();
        }

        /// <summary>
        /// Id "0" opens the data form for a new scale. Show returns at once, so this reload only
        /// reflects the table as it is before anything is saved.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            Frm_Scale_Data f = new Frm_Scale_Data("0");
            f.Show();
            rows.Clear();
            LoadData();
        }

        /// <summary>
        /// Deletes every checked row over one open connection and then reloads, whether or not the
        /// user confirmed.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing checked, it warns using the button's own text and stops without
                // reloading.
                if (rows.Count == 0)
                {
                    MessageBox.Show(btn_Delete.Text + " " + rm.GetString("content9") + " " + rm.GetString("content8"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(rm.GetString("content4"), rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                    {
                        using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                        {
                            cmd.Connection = conn;
                            conn.Open();
                            // r is a grid row index. The web service data comes from dt row r and
                            // the id from grid row r, both produced by the same LoadData.
                            foreach (int r in rows)
                            {
                                if (Ini.ReadValue("OPTIONS", "WEBSERVICE") == "TRUE")
                                {
                                    MelvoRio.WebReference.Service web = new MelvoRio.WebReference.Service();
                                    web.Url = Ini.ReadValue("WEBSERVICE", "URI");
                                    String bhximport = "";
                                    for (int i = 0; i < dt.Columns.Count; i++)
                                    {
                                        bhximport += dt.Rows[r][i].ToString() + ",";
                                    }
                                    web.InsertOperate(Config.UserName, "Delete", bhximport.Substring(0, bhximport.Length - 1), "", Config.Version);
                                    web.DelScale(dt.Rows[r]["pos_no"].ToString());
                                }
                                // Parameters are cleared on each pass; otherwise @id would be
                                // added again for every row.
                                cmd.Parameters.Clear();
                                cmd.CommandText = " delete  from " + TableName + " where id=@id;";
                                cmd.Parameters.AddWithValue("@id", Convert.ToString(dgv.Rows[r].Cells["id"].Value));
                                cmd.ExecuteNonQuery();
                                
                            }
                            conn.Close();
                        }

                    }
                }
                // The reload discards the indexes just used, because they no longer match the
                // shrunken table.
                rows.Clear();
                LoadData();
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Scale Err5 " + ex.Message);
                    }
                }
                else
                    MessageBox.Show("Frm_Scale Err5 " + ex.Message);
            }
        }

        /// <summary>
        /// Pings ip with a 120 ms timeout until it answers or the shared counter p says it has
        /// already failed, then writes connectedstate and result. Trace: with p at 0, a failure
        /// makes p 1, and a second failure writes FALSE. If p is already 1, the first failure is
        /// final. Only a success resets p.
        /// </summary>
        public static void PingTest(String ip)
        {
            try
            {
                while (true)
                {
                    System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                    System.Net.NetworkInformation.PingOptions pingOptions = new PingOptions();
                    string IpOrDomainName = "";
                    byte[] buffer = Encoding.ASCII.GetBytes(IpOrDomainName);
                    int Timeout = 120;
                    System.Net.NetworkInformation.PingReply pingReply = ping.Send(ip, Timeout, buffer, pingOptions);

                    if (pingReply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        p = 0;
                        using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                        {
                            using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                            {
                                cmd.Connection = conn;
                                conn.Open();
                                System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);

                                Dictionary<string, object> dic2 = new Dictionary<string, object>();
                                dic2["connectedstate"] = "TRUE";
                                dic2["result"] = "TRUE";
                                // Matches on ipaddress, so every row sharing that address is
                                // updated together.
                                sh.Update(TableName, dic2, "ipaddress", ip);
                                conn.Close();
                            }

                        }
                        break;
                    }

                    if (p >= 1)
                    {

                        using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                        {
                            using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                            {
                                cmd.Connection = conn;
                                conn.Open();
                                System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);
                                Dictionary<string, object> dic2 = new Dictionary<string, object>();
                                dic2["connectedstate"] = "FALSE";
                                // Stores the literal FLASE. dgv_CellFormatting shows anything
                                // other than TRUE as Failure, so it displays the same as FALSE
                                // would.
                                dic2["result"] = "FLASE";
                                sh.Update(TableName, dic2, "ipaddress", ip);
                                conn.Close();
                            }

                        }

                        break;
                    }

                    p++;
                }
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Scale Err6 " + ex.Message);
                    }
                }
                else
                    MessageBox.Show("Frm_Scale Err6 " + ex.Message);
            }
        }

        /// <summary>
        /// One pass over all grid rows on the ping thread, writing each row's state by id. Trace:
        /// with p at 0, a row fails once (p becomes 1) and fails again, so it is marked offline. p
        /// stays 1, so the next row is marked offline after a single failure unless it answers,
        /// which resets p to 0.
        /// </summary>
        void Ping(List<int> rows)
        {
            for (int i = 0; i < dgv.RowCount; i++)
            {
                while (true)
                {
                    System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                    System.Net.NetworkInformation.PingOptions pingOptions = new PingOptions();
                    string IpOrDomainName = "";
                    byte[] buffer = Encoding.ASCII.GetBytes(IpOrDomainName);
                    int Timeout = 120;
                    // The grid can be reloaded with fewer rows on the UI thread while this loop
                    // runs. This check and the ones below end the pass rather than index a row
                    // that is gone.
                    if (i >= dgv.RowCount)
                        return;
                    System.Net.NetworkInformation.PingReply pingReply = null;
                    // An address that does not resolve makes Send throw. That counts as a failed
                    // reply, so the row is marked offline and the pass goes on.
                    try { pingReply = ping.Send(dgv.Rows[i].Cells["ipaddress"].Value.ToString(), Timeout, buffer, pingOptions); }
                    catch (PingException) { }
                    catch (SocketException) { }

                    if (pingReply != null && pingReply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        p = 0;
                        using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                        {
                            using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                            {
                                cmd.Connection = conn;
                                conn.Open();
                                System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);

                                Dictionary<string, object> dic2 = new Dictionary<string, object>();
                                dic2["connectedstate"] = "TRUE";
                                dic2["result"] = "TRUE";
                                if (i >= dgv.RowCount)
                                {
                                    conn.Close();
                                    return;
                                }
                                // Writes by id read from the grid, so rows sharing an address are
                                // tracked separately here, unlike in PingTest.
                                sh.Update(TableName, dic2, "id", dgv.Rows[i].Cells["id"].Value.ToString());
                                conn.Close();
                            }

                        }
                        break;
                    }

                    // Reached only after a failure; this row is marked offline once p shows an
                    // earlier failed attempt.
                    if (p >= 1)
                    {

                        using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                        {
                            using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                            {
                                cmd.Connection = conn;
                                conn.Open();
                                System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);
                                Dictionary<string, object> dic2 = new Dictionary<string, object>();
                                dic2["connectedstate"] = "FALSE";
                                dic2["result"] = "FLASE";
                                if (i >= dgv.RowCount)
                                    return;
                                sh.Update(TableName, dic2, "id", dgv.Rows[i].Cells["id"].Value.ToString());
                                conn.Close();
                            }

                        }

                        break;
                    }

                    p++;
                }
            }
        }

        /// <summary>
        /// Checks every row and rebuilds rows as 0 to n-1: with 3 rows, it becomes [0, 1, 2].
        /// </summary>
        private void llb_SelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            rows.Clear();
            for(int i=0;i<dgv.RowCount;i++)
            {
                dgv.Rows[i].Cells["Select"].Value = true;
                rows.Add(i);
            }
        }

        /// <summary>
        /// Inverts each checkbox and rebuilds rows from the newly checked ones. Ticks [true, false,
        /// unset] become [false, true, true], and rows becomes [1, 2].
        /// </summary>
        private void llb_Unselected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            rows.Clear();
            for (int i = 0; i < dgv.RowCount; i++)
            {
                // An unset Value counts as unchecked; otherwise the value is cast to bool.
                if (dgv.Rows[i].Cells["Select"].Value == null || (bool)dgv.Rows[i].Cells["Select"].Value == false)
                {
                    dgv.Rows[i].Cells["Select"].Value = true;
                    rows.Add(i);
                }
                else
                    dgv.Rows[i].Cells["Select"].Value = false;
            }
        }

        /// <summary>
        /// Clears the ticks and rows together, so later actions see nothing checked.
        /// </summary>
        private void llb_UncheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            rows.Clear();
            for (int i = 0; i < dgv.RowCount; i++)
            {
                dgv.Rows[i].Cells["Select"].Value = false;
            }
        }

        /// <summary>
        /// The Return key runs the same search as the Search button.
        /// </summary>
        private void txt_USER_Name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Search_Click(sender, e);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs on its own thread, started at the end of Frm_Scale_Load. Each cycle pings every
        /// grid row, waits 10000 ms, then reloads the grid on the UI thread. mStopPing is checked
        /// at the top of the loop and again after the wait, so a ping pass and a 10-second wait
        /// that have begun still run after the form closes, but the closed form is not reloaded.
        /// The thread is created without IsBackground, so it is a foreground thread and keeps the
        /// process alive until the loop ends.
        /// </summary>
        private void ThreadFun()
        {
            while (!mStopPing)
            {
                Ping(rows);
                Thread.Sleep(10000);
                if (!mStopPing)
                    SetData();
            }
        }

        /// <summary>
        /// Called on the ping thread. Invoke re-enters this method on the UI thread and blocks the
        /// ping thread until the reload finishes, so the next ping pass never overlaps it.
        /// </summary>
        private void SetData()
        {
            if (this.InvokeRequired)
                this.Invoke(new SetDataDelegate(SetData));
            else
            {
                rows.Clear();
                LoadData();
            }
        }

        /// <summary>
        /// Only records the text; nothing reloads until Search or Enter.
        /// </summary>
        private void txt_ScaleNo_TextChanged(object sender, EventArgs e)
        {
            ScaleNo = txt_ScaleNo.Text;
        }

        /// <summary>
        /// For each checked row, it looks up the dt row by id and pings its address. Only if the
        /// scale answers are five settings written into its tab_doc table in one transaction,
        /// optionally followed by a time message. Scales that do not answer are skipped and get no
        /// summary line.
        /// </summary>
        private void btn_DownLoad_Click(object sender, EventArgs e)
        {
            try
            {
                message = "";
                if (rows.Count == 0)
                {
                    MessageBox.Show(btn_DownLoad.Text + " "+rm.GetString("content9") + " " + rm.GetString("content8"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Ids are collected first, so the later lookups go through dt by id rather than by
                // grid index.
                List<string> tt = new List<string>();
                foreach (int r in rows)
                {
                    tt.Add(dgv.Rows[r].Cells["id"].Value.ToString());
                }
                for (int i = 0; i < tt.Count; i++)
                {
                    // dr[0] expects the id to be present in dt; a missing id throws into the outer
                    // catch and ends the loop.
                    DataRow[] dr = dt.Select("id=" + tt[i]);
                    Ping ping = new Ping();
                    PingOptions pingOptions = new PingOptions();
                    string IpOrDomainName = "";
                    byte[] buffer = Encoding.UTF8.GetBytes(IpOrDomainName);
                    int Timeout = 120;
                    // A Send that throws, for example on an address that cannot be resolved, also
                    // ends the whole loop through the outer catch.
                    PingReply pingReply = ping.Send(dr[0]["ipaddress"].ToString(), Timeout, buffer, pingOptions);
                    if (pingReply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        // The connection string points at the scale's own address, with the
                        // database name taken from Config.
                        MySqlHelper.ConnectionStringManager = string.Format("Server=" + dr[0]["ipaddress"].ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", Config.DataBaseName);

                        #region 更新数据
                        StringBuilder sqlUpdate = new StringBuilder();
                        // The batch sets two global sizes, then deletes the five keys and inserts
                        // them again, so each key is replaced by the row built from this scale.
                        sqlUpdate.Append("set global net_buffer_length=10000000000; --\n");
                        sqlUpdate.Append("set global max_allowed_packet=10000000000; --\n");
                        sqlUpdate.Append("delete from tab_doc where doc_key in ('shop_id','branch_id','pos_no','screensaver','main_BackColor');--\n");
                        sqlUpdate.Append("insert into tab_doc (doc_key,doc_value,doc_image,doc_remark) values (@doc_key,@doc_value,@doc_image,@doc_remark); --\n");
                        sqlUpdate.Append("insert into tab_doc (doc_key,doc_value,doc_image,doc_remark) values (@doc_key1,@doc_value1,@doc_image1,@doc_remark1); --\n");
                        sqlUpdate.Append("insert into tab_doc (doc_key,doc_value,doc_image,doc_remark) values (@doc_key2,@doc_value2,@doc_image2,@doc_remark2); --\n");
                        sqlUpdate.Append("insert into tab_doc (doc_key,doc_value,doc_image,doc_remark) values (@doc_key3,@doc_value3,@doc_image3,@doc_remark3); --\n");
                        sqlUpdate.Append("insert into tab_doc (doc_key,doc_value,doc_image,doc_remark) values (@doc_key4,@doc_value4,@doc_image4,@doc_remark4); --\n");
                        using (MySqlConnection myConnection = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                        {
                            myConnection.Open();
                                    using (MySqlCommand myCommand = new MySqlCommand())
                                    {
                                        // The delete and the inserts share this transaction, so an
                                        // error before Commit rolls them back together.
                                        MySqlTransaction trans = myConnection.BeginTransaction();
                                        myCommand.Connection = myConnection;
                                        myCommand.CommandText = sqlUpdate.ToString();
                                        myCommand.Transaction = trans;
                                        try
                                        {
                                            // Each insert has its own four parameters with
                                            // suffixes 1 to 4. The unsuffixed set carries shop_id.
                                            myCommand.Parameters.Add("@doc_key", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters.Add("@doc_value", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters.Add("@doc_image", MySqlDbType.MediumBlob);
                                            myCommand.Parameters.Add("@doc_remark", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters["@doc_key"].Value = "shop_id";
                                            myCommand.Parameters["@doc_value"].Value = dr[0]["shop_id"].ToString();
                                            myCommand.Parameters["@doc_image"].Value = System.DBNull.Value;
                                            myCommand.Parameters["@doc_remark"].Value = System.DBNull.Value;

                                            myCommand.Parameters.Add("@doc_key1", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters.Add("@doc_value1", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters.Add("@doc_image1", MySqlDbType.MediumBlob);
                                            myCommand.Parameters.Add("@doc_remark1", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters["@doc_key1"].Value = "branch_id";
                                            myCommand.Parameters["@doc_value1"].Value = dr[0]["branch_id"].ToString();
                                            myCommand.Parameters["@doc_image1"].Value = System.DBNull.Value;
                                            myCommand.Parameters["@doc_remark1"].Value = System.DBNull.Value;

                                            myCommand.Parameters.Add("@doc_key2", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters.Add("@doc_value2", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters.Add("@doc_image2", MySqlDbType.MediumBlob);
                                            myCommand.Parameters.Add("@doc_remark2", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters["@doc_key2"].Value = "pos_no";
                                            myCommand.Parameters["@doc_value2"].Value = dr[0]["pos_no"].ToString();
                                            myCommand.Parameters["@doc_image2"].Value = System.DBNull.Value;
                                            myCommand.Parameters["@doc_remark2"].Value = System.DBNull.Value;

                                            myCommand.Parameters.Add("@doc_key3", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters.Add("@doc_value3", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters.Add("@doc_image3", MySqlDbType.MediumBlob);
                                            myCommand.Parameters.Add("@doc_remark3", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters["@doc_key3"].Value = "screensaver";
                                            // screensaver's value is 1, and its picture goes in
                                            // doc_image3.
                                            myCommand.Parameters["@doc_value3"].Value = 1;

                                            // Stored image bytes are decoded, saved again as PNG
                                            // to memory and decoded once more. The result of
                                            // Picture.GetPicThumbnail on that copy, at its own
                                            // height and width with 10 and "PNG", becomes the
                                            // blob. Empty or DBNull stores DBNull instead.
                                            if (dr[0]["images"].ToString() != "" && dr[0]["images"] != DBNull.Value)
                                            {
                                                byte[] bytess = new byte[0];
                                                bytess = (byte[])dr[0]["images"];
                                                System.IO.MemoryStream strmImage = new System.IO.MemoryStream(bytess);
                                                Image myImage = Image.FromStream(strmImage);
                                                System.IO.MemoryStream st = new System.IO.MemoryStream();
                                                myImage.Save(st, ImageFormat.Png);
                                                st.Position = 0;
                                                myImage.Dispose();
                                                Image myImage1 = Image.FromStream(st);
                                                strmImage = null;
                                                st = null;
                                                byte[] bytes = null;
                                                if (myImage != null)
                                                {
                                                    bytes = imgToByteArray(Picture.GetPicThumbnail(myImage1, myImage1.Height, myImage1.Width, 10, "PNG"));
                                                }

                                                myCommand.Parameters["@doc_image3"].Value = bytes;
                                            }
                                            else
                                                myCommand.Parameters["@doc_image3"].Value = System.DBNull.Value;
                                            myCommand.Parameters["@doc_remark3"].Value = System.DBNull.Value;


                                            myCommand.Parameters.Add("@doc_key4", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters.Add("@doc_value4", MySqlDbType.VarChar, 255);
                                            myCommand.Parameters.Add("@doc_image4", MySqlDbType.MediumBlob);
                                            myCommand.Parameters.Add("@doc_remark4", MySqlDbType.VarChar, 500);
                                            myCommand.Parameters["@doc_key4"].Value = "main_BackColor";
                                            // main_BackColor carries the row's color text, with
                                            // images1 processed the same way as its picture.
                                            myCommand.Parameters["@doc_value4"].Value = dr[0]["Color"].ToString();

                                            if (dr[0]["images1"].ToString() != "" && dr[0]["images1"] != DBNull.Value)
                                            {
                                                byte[] bytess = new byte[0];
                                                bytess = (byte[])dr[0]["images1"];
                                                System.IO.MemoryStream strmImage = new System.IO.MemoryStream(bytess);
                                                Image myImage = Image.FromStream(strmImage);
                                                System.IO.MemoryStream st = new System.IO.MemoryStream();
                                                myImage.Save(st, ImageFormat.Png);
                                                st.Position = 0;
                                                myImage.Dispose();
                                                Image myImage1 = Image.FromStream(st);
                                                strmImage = null;
                                                st = null;
                                                byte[] bytes = null;
                                                if (myImage != null)
                                                {
                                                    bytes = imgToByteArray(Picture.GetPicThumbnail(myImage1, myImage1.Height, myImage1.Width, 10, "PNG"));
                                                }

                                                myCommand.Parameters["@doc_image4"].Value = bytes;
                                            }
                                            else
                                                myCommand.Parameters["@doc_image4"].Value = System.DBNull.Value;
                                            myCommand.Parameters["@doc_remark4"].Value = System.DBNull.Value;

                                            // A single call runs the whole multi-statement batch.
                                            myCommand.ExecuteNonQuery();
                                            trans.Commit();
                                            // One summary line per scale: number, name, address
                                            // and the content11 text.
                                            message += dr[0]["pos_no"].ToString() + " | " + dr[0]["scalename"].ToString() + " | " + dr[0]["ipaddress"].ToString() + " | " + rm.GetString("content11") + "  " + Environment.NewLine;
                                            // Unless ISSERVER is TRUE in the database directory's
                                            // Config.ini, a text line is sent to port 1000 at the
                                            // scale after the commit.
                                            if (new INI(Config.DataBaseDirectory + "\\Config.ini").ReadValue("OPTIONS", "ISSERVER") != "TRUE")
                                            {

                                                String ipaddress = dr[0]["ipaddress"].ToString();
                                                Int32 port = 1000;
                                                TcpClient client = new TcpClient(ipaddress, port);
                                                NetworkStream stream = client.GetStream();
                                                Encoding utf8 = Encoding.Default;
                                                // The line is "change: datetime:" plus the current
                                                // time as 14 digits in yyyyMMddHHmmss form and CRLF.
                                                // It is encoded with the system default encoding,
                                                // whatever the variable name says.
                                                String senddata = "change: datetime:";
                                                String dataTime = DateTime.Now.AddDays(0).ToString("yyyyMMddHHmmss");
                                                Byte[] datatosend = utf8.GetBytes(senddata + dataTime + "\r\n");
                                                stream.Write(datatosend, 0, datatosend.Length);

                                                stream.Close();
                                                client.Close();
                                            }
                                            // The summary appears only when the last checked id
                                            // reaches this point, that is, when the last scale
                                            // answered and its batch committed.
                                            if (i + 1 == tt.Count)
                                                MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        catch (Exception ex)
                                        {
                                            // Rollback can fail too. That error is shown only
                                            // while the transaction still has a connection, and
                                            // the insert error is shown after it in every case.
                                            try
                                            {
                                                trans.Rollback();
                                            }
                                            catch (MySqlException ex1)
                                            {
                                                if (trans.Connection != null)
                                                {
                                                    MessageBox.Show("An exception of type " + ex1.GetType() +
                                                    " was encountered while attempting to roll back the transaction." + ex1.Message);
                                                }
                                            }
                                            MessageBox.Show("An exception of type " + ex.GetType() +
                                            " was encountered while inserting the data." + ex.Message);
                                        }
                                        finally
                                        {
                                            // The connection closes whether the batch committed or
                                            // failed.
                                            myConnection.Close();
                                        }
                                    }
                        }
                        #endregion
                    }
                }
                tt.Clear();
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Scale Err7 " + ex.Message);
                    }
                }
                else
                    MessageBox.Show("Frm_Scale Err7 " + ex.Message);
            }
        }

        /// <summary>
        /// Saves the image to memory in its own RawFormat and returns the bytes.
        /// </summary>
        private byte[] imgToByteArray(Image img)
        {
            using (MemoryStream mStream = new MemoryStream())
            {
                img.Save(mStream, img.RawFormat);
                return mStream.ToArray();
            }
        }

        /// <summary>
        /// OwnerDraw is on for the custom header fill, so items are handed back to default drawing.
        /// </summary>
        private void lvw_Dept_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// Paints each header white, then draws its default text on top.
        /// </summary>
        private void lvw_Dept_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);
            e.DrawText();
        }

        /// <summary>
        /// Tracks the highlighted department by index i and colors it by hand. With nothing
        /// highlighted (i is -1), the selected item is highlighted, its first column becomes dept
        /// and the grid reloads. An empty selection resets the colors, i and dept. The middle
        /// branch moves the highlight and dept without reloading and skips index 0.
        /// </summary>
        private void lvw_Dept_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvw_Dept.SelectedIndices.Count > 0)
            {
                if (i == -1)
                {
                    lvw_Dept.Items[lvw_Dept.SelectedIndices[0]].ForeColor = Color.White;
                    lvw_Dept.Items[lvw_Dept.SelectedIndices[0]].BackColor = Color.FromArgb(44, 129, 195);
                    i = lvw_Dept.SelectedIndices[0];
                    dept = lvw_Dept.SelectedItems[0].SubItems[0].Text;
                    LoadData();
                }
                else
                {

                    if (lvw_Dept.SelectedIndices[0] != 0)
                    {
                        lvw_Dept.Items[lvw_Dept.SelectedIndices[0]].BackColor = Color.FromArgb(44, 129, 195);
                        lvw_Dept.Items[i].BackColor = Color.White;
                        i = lvw_Dept.SelectedIndices[0];
                        dept = lvw_Dept.SelectedItems[0].SubItems[0].Text;
                    }
                }
            }
            else
            {
                lvw_Dept.Items[i].ForeColor = Color.Black;
                lvw_Dept.Items[i].BackColor = Color.White;
                // An empty dept means all departments to LoadData, the same as "*".
                i = -1; dept = "";
            }
        }

        /// <summary>
        /// Only raises the flag; ThreadFun stops at its next check.
        /// </summary>
        private void Frm_Scale_FormClosing(object sender, FormClosingEventArgs e)
        {
            mStopPing = true;
        }

        /// <summary>
        /// Restyles the form for one special-user setting: image-backed buttons, an orange title
        /// panel and orange grid headers.
        /// </summary>
        private void setLANRERO()
        {
            setButton(btn_Add);
            setButton(btn_Delete);
            setBackgroud(pnl1);
            setButton(btn_Search);
            setButton(btn_DownLoad);
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(246, 141, 46);
        }

        /// <summary>
        /// Puts a stretched background image behind the button and makes its hover and press colors
        /// transparent.
        /// </summary>
        private void setButton(Button bt)
        {
            bt.BackgroundImage = MelvoRio.Properties.Resources._101;
            bt.BackColor = Color.Transparent;
            bt.BackgroundImageLayout = ImageLayout.Stretch;
            bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
            bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bt.ForeColor = Color.Black;
            // A fully transparent border color (alpha 0) hides the flat button's outline.
            bt.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
        }

        private void setBackgroud(Panel p)
        {
            p.BackColor = Color.FromArgb(246, 141, 46);
        }
        #endregion
    }
}
