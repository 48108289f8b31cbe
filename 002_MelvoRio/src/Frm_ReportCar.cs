/*
 * Builds weighing-record reports from a SQLite database on a tabbed form, with radio buttons
 * choosing the tab: a daily summary and detail list, a monthly summary, and a per-vehicle summary
 * with a per-record detail view. Each report method opens its own connection from
 * Config.DataSource, runs one query through SQLiteHelper, closes the connection and then fills
 * labels or binds the result to the shared grid. The fields dgv and dt are reused by every grid
 * report, so each grid method first clears its target panel, the grid columns and the table rows,
 * then rebuilds the grid inside that panel. The vehicle report runs in three panels:
 * rb_vehicle_Click fills the plate lists, panel_vehicle_1_ok_Click moves to the summary, and
 * GetVehicleDetail reads the same date and plate controls from the first panel. The dates that the
 * daily and monthly reports use are read back from label texts set in Frm_ReportCar_Load.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Printing;

using Microsoft.VisualBasic;
using System.Data.SQLite;
using Ionic.Zip;
#endregion

namespace MelvoRio
{
    public partial class Frm_ReportCar : Form
    {
        #region " Designer "

        /// <summary>
        /// Designer-created controls: every report tab has a selection panel, a summary panel and a
        /// detail panel, and the handlers switch between them by toggling Visible and BringToFront.
        /// </summary>
        private TabPage tp_IDGroups;
        private Panel pnl_IDGroups_Detail_Detail;
        private Panel pnl_IDGroups_Detail_Detail_Center;
        private Button btn_IDGroups_Detail_Detail_Back;
        private Button btn_IDGroups_Detail_Detail_Export;
        private Button btn_IDGroups_Detail_Detail_Print;
        private Panel pnl_Monthly_Report;
        private TabControl tab1;
        private TabPage tp_Daily;
        private Button btn_Daily_Detail;
        private Panel pnl_Daily_Detail;
        private Button btn_Daily_Detail_Back;
        private Button btn_Daily_Detail_Export;
        private Button btn_Daily_Detail_Print;
        private TabPage tp_Monthly;
        private Button btn_Monthly_Detail;
        private Panel pnl_Monthly_Center;
        private Label lbl_Monthly_Total_Weight;
        private Label lbl_Monthly_Weight;
        private Label lbl_Monthly_items;
        private Label lbl_Monthly_Total_items;
        private Panel pnl_Monthly_Top;
        private Label lbl_Monthly_Date;
        private Button btn_Monthly_Next;
        private Button btn_Monthly_Previous;
        private Panel pnl_Monthly_Detail;
        private Button btn_Monthly_Detail_Back;
        private Button btn_Monthly_Detail_Export;
        private Button btn_Monthly_Detail_Print;
        private Panel pnl_Monthly_Detail_Center;
        private Panel pnl_Monthly_Detail_Top;
        private Label lbl_Monthly_Detail_Title;
        private TabPage tp_Product;
        private TabPage tp_Client;
        private TabPage tp_Operator;
        private PageSetupDialog pageSetupDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Panel pnl1;
        private Button btn_Export;
        private Button btn_Receive;
        private Button btn_Back;
        private RadioButton rb_Operator;
        private RadioButton rb_IDGroups;
        private RadioButton rb_Client;
        private RadioButton rb_vehicle;
        private RadioButton rb_Product;
        private RadioButton rb_Monthly;
        private RadioButton rb_Daily;
        private TabPage tp_Vehicle;
        private Panel panel_vehicle_1;
        private Button panel_vehicle_1_ok;
        private GroupBox groupBox1;
        private DateTimePicker panel_vehicle_1_date_to;
        private DateTimePicker panel_vehicle_1_date_from;
        private Label label1;
        private Label label2;
        private GroupBox groupBox2;
        private ComboBox panel_vehicle_1_plate_to;
        private ComboBox panel_vehicle_1_plate_from;
        private Label label3;
        private Label label4;
        private Panel panel_vehicle_2;
        private Label label5;
        private Label label6;
        private Label label7;
        private Button panel_vehicle_2_back;
        private Button panel_vehicle_2_detail;
        private Button panel_vehicle_2_print;
        private Panel panel_vehicle_3;
        private Button panel_vehicle_3_back;
        private Button panel_vehicle_3_export;
        private Label panel_vehicle_2_to_date;
        private Label panel_vehicle_2_from_date;
        private Panel panel_vehicle_2_gridview;
        private Panel panel_vehicle_3_grid;
        private Button panel_vehicle_3_print;
        private Panel pnl_Product_Detail;
        private Label lbl_Product_Detail_To;
        private Button btn_Product_Detail_Back;
        private Button btn_Product_Detail_Detail;
        private Label lbl_Product_Detail_From;
        private Button btn_Product_Detail_Print;
        private Panel pnl_Product_Detail_gv;
        private Label lbl_Product_Detail_Table;
        private Label lbl_Product_Detail_EndDate;
        private Label lbl_Product_Detail_BeginDate;
        private Panel pnl_Product_detaildetail;
        private Panel pnl_Product_detaildetail_gv;
        private Label lbl_Product_Detail_Detail;
        private Button btn_Product_Detail_Detail_Back;
        private Button btn_Product_Detail_Detail_Export;
        private Button btn_Product_Detail_Detail_Print;
        private Panel pnl_Product;
        private Button btn_Product_Ok;
        private GroupBox grp_Product_Date;
        private DateTimePicker dtp_Product_Date_EndDate;
        private DateTimePicker dtp_Product_Date_BeginDate;
        private Label lbl_Product_Date_To;
        private Label lbl_Product_Date_From;
        private GroupBox grp_Product;
        private ComboBox cbo_Product_To;
        private ComboBox cbo_Product_From;
        private Label lbl_Product_To;
        private Label lbl_Product_From;
        private Label lb_product_detail_totime;
        private Label lb_product_detail_fromtime;
        private Panel pnl_Client_Detail_Detail;
        private Button btn_Client_Detail_Detail_Back;
        private Button btn_Client_Detail_Detail_Export;
        private Button btn_Client_Detail_Detail_Print;
        private Panel panel1;
        private Button btn_Client_Ok;
        private GroupBox grp_Client_Date;
        private DateTimePicker dtp_Client_Date_EndDate;
        private DateTimePicker dtp_Client_Date_BeginDate;
        private Label lbl_Client_Date_To;
        private Label lbl_Client_Date_From;
        private GroupBox grp_Client;
        private ComboBox cbo_Client_To;
        private ComboBox cbo_Client_From;
        private Label lbl_Client_To;
        private Label lbl_Client_From;
        private Panel pnl_Client_Detail;
        private Panel pnl_Client_Detail_Top;
        private Label lbl_Client_Detail_To;
        private Label lbl_Client_Detail_Table;
        private Label lbl_Client_Detail_From;
        private Label lbl_Client_Detail_EndDate;
        private Label lbl_Client_Detail_BeginDate;
        private Panel pnl_Client_Detail_Center;
        private Button btn_Client_Detail_Back;
        private Button btn_Client_Detail_Detail;
        private Button btn_Client_Detail_Print;
        private Panel pnl_Client_Detail_Detail_gv;
        private Label lbl_IDGroups_Detail_Detail;
        private Panel pnl_Daily_Detail_Top;
        private Label lbl_Daily_Detail_Title;
        private Panel pnl_Daily_Detail_Center;
        private Panel panel3;
        private Panel pnl_Daily_Center;
        private Label lbl_Daily_Total_Weight;
        private Label lbl_Daily_Weight;
        private Label lbl_Daily_items;
        private Label lbl_Daily_Total_items;
        private Panel pnl_Daily_Top;
        private Label lbl_Daily_Date;
        private Button btn_Daily_Next;
        private Button btn_Daily_Previous;
        private Panel pnl_IDGroups_Detail;
        private Label lbl_IDGroups_Detail_To;
        private Label lbl_IDGroups_Detail_Table;
        private Label lbl_IDGroups_Detail_From;
        private Label lbl_IDGroups_Detail_EndDate;
        private Label lbl_IDGroups_Detail_BeginDate;
        private Panel pnl_IDGroups_Detail_Center;
        private Button btn_IDGroups_Detail_Back;
        private Button btn_IDGroups_Detail_Detail;
        private Button btn_IDGroups_Detail_Print;
        private Panel idgroups_panel1;
        private Button btn_IDGroups_Ok;
        private GroupBox grp_IDGroups_Date;
        private DateTimePicker dtp_IDGroups_Date_EndDate;
        private DateTimePicker dtp_IDGroups_Date_BeginDate;
        private Label lbl_IDGroups_Date_To;
        private Label lbl_IDGroups_Date_From;
        private GroupBox grp_IDGroups;
        private ComboBox cbo_IDGroups_To;
        private ComboBox cbo_IDGroups_From;
        private Label lbl_IDGroups_To;
        private Label lbl_IDGroups_From;
        private Panel pnl_Username_Detail_Detail;
        private Panel pnl_Username_Detail_Detail_Center;
        private Button btn_Username_Detail_Detail_Back;
        private Button btn_Username_Detail_Detail_Export;
        private Button btn_Username_Detail_Detail_Print;
        private Panel pnl_Username_Detail_Detail_Top;
        private Label lbl_Username_Detail_Detail;
        private Panel pnl_Username1;
        private GroupBox grp_Username;
        private ComboBox cbo_Username_To;
        private ComboBox cbo_Username_From;
        private Label lbl_Username_To;
        private Label lbl_Username_From;
        private Button btn_Username_Ok;
        private GroupBox grp_Username_Date;
        private DateTimePicker dtp_Username_Date_EndDate;
        private DateTimePicker dtp_Username_Date_BeginDate;
        private Label lbl_Username_Date_To;
        private Label lbl_Username_Date_From;
        private Panel pnl_Username_Detail;
        private Panel pnl_Username_Detail_Center;
        private Button btn_Username_Detail_Back;
        private Button btn_Username_Detail_Detail;
        private Button btn_Username_Detail_Print;
        private Panel pnl_Username_Detail_Top;
        private Label lbl_Username_Detail_To;
        private Label lbl_Username_Detail_Table;
        private Label lbl_Username_Detail_From;
        private Label lbl_Username_Detail_EndDate;
        private Label lbl_Username_Detail_BeginDate;

        /// <summary>
        /// 사용하시는 리소스에 대한 강력한 형식의 문자열 테이블을 만듭니다.
        /// </summary>
        private ResourceManager rm = new ResourceManager(typeof(frm_Main));

        /// <summary>
        /// Single grid shared by all grid reports; each Get* method moves it into its own panel, so
        /// only one grid report is on screen at a time.
        /// </summary>
        private DataGridView dgv = new DataGridView();
        private DataGridView dgv1 = new DataGridView();
        /// <summary>
        /// Table bound to dgv; the grid methods empty it and then replace the reference with the
        /// table their query returns.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dt1 = new DataTable();

        /// <summary>
        /// Container used by the designer-generated setup for components that need disposing with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region " WINDOW CONSTRUCTORS "

        #region " CONSTRUCTOR (DESTRUCTOR) "
        /// <summary>
        /// 폼 인스턴스를 초기화합니다.
        /// </summary>
        /// 
        public Frm_ReportCar()
        {
            // Creates every designer control; nothing else in the form may touch a control before
            // this call has run.
            InitializeComponent();

        }
        #endregion

        #endregion

        #region " WINDOW EVENT PROCEDURES "
        /// <summary>
        /// Left empty; the daily tab is switched and refreshed in rb_Daily_Click instead.
        /// </summary>
        private void rb_Daily_CheckedChanged(object sender, EventArgs e)
        {

            
        }

        /// <summary>
        /// Sets the starting dates for the daily and monthly reports and shows today's daily totals
        /// right away.
        /// </summary>
        private void Frm_ReportCar_Load(object sender, EventArgs e)
        {
            // The '/' in a custom format becomes the current culture's date separator, and
            // GetDaily later passes this text to DateTime.Parse under that same culture, so the
            // label text parses back to the same day.
            lbl_Daily_Detail_Title.Text = lbl_Daily_Date.Text = DateTime.Now.ToString("yyyy/MM/dd");

            // Fills the daily count and weight labels for today before the user picks any report.
            GetDaily(lbl_Daily_Date.Text);

            // Month text with no day part; rb_Monthly_Click passes this label text to GetMonthly.
            lbl_Monthly_Detail_Title.Text = lbl_Monthly_Date.Text = DateTime.Now.ToString("yyyy/MM");
        }
        /// <summary>
        /// Shows the daily tab, returns it to its summary view and reloads the totals for the date
        /// currently in the label.
        /// </summary>
        private void rb_Daily_Click(object sender, EventArgs e)
        {
            // Index 0 is the daily page, so the page order in tab1 must match the indexes used by
            // the radio handlers: 0 daily, 1 monthly, 2 vehicle.
            tab1.SelectedIndex = 0;
            // Reuses the detail panel's back handler, passing this radio's sender and args, so
            // that the daily tab always opens on its summary view.
            btn_Daily_Detail_Back_Click(sender, e);
            GetDaily(lbl_Daily_Date.Text);
        }
        /// <summary>
        /// Counts the record rows whose entry date falls on Day, sums their exit weights, and
        /// writes both values into the daily labels; it changes no grid.
        /// </summary>
        public void GetDaily(string Day)
        {
            //SQLite사용
            //SQLite 연결!
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    // The command must have its connection before SQLiteHelper runs it, and the
                    // connection is opened before the select.
                    cmd.Connection = conn;
                    conn.Open();

                    SQLiteHelper sql = new SQLiteHelper(cmd);

                    // This local table hides the field dt, so the daily summary never touches the
                    // table bound to the shared grid.
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // date(Entry_date) reduces the stored value to its day part, so any time of
                    // day on the chosen date is counted.
                    dt = sql.Select("SELECT count(*) AS Total_items, sum(EXIT_WGT) AS Total_Weight FROM  record  WHERE date(Entry_date) = '"
                                    + DateTime.Parse(Day).ToString("yyyy-MM-dd") + "';");
                    // The result is already held in the DataTable, so the connection can close
                    // before the labels are written.
                    conn.Close();

                    // An aggregate without GROUP BY returns one row even when no record matches,
                    // so this loop runs once in practice and the last row wins.
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            lbl_Daily_items.Text = dt.Rows[i]["Total_items"].ToString();
                            // With no matching rows, sum() is NULL and its text is empty, so the
                            // label shows "0.000kg"; otherwise the sum is given three decimals,
                            // e.g. 1234.5 becomes "1234.500kg".
                            lbl_Daily_Weight.Text = ((dt.Rows[i]["Total_Weight"].ToString() == "") ? "0.000" : decimal.Parse(dt.Rows[i]["Total_Weight"].ToString()).ToString("#0.000")) + "kg";
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Rebuilds the shared grid inside the daily detail panel and lists every record entered on
        /// Day, ordered by _id.
        /// </summary>
        public void GetDailyDetail(string Day)
        {
            // Clearing the panel, the grid columns and the rows first lets the same dgv and dt be
            // reused on each call without leftover columns or data from another report.
            pnl_Daily_Detail_Center.Controls.Clear();
            dgv.Columns.Clear();
            dt.Clear();

            #region " GRID LOAD"
            // Styling and the row and header heights come from DGV.Layouts; Generategrid is given
            // the panel's width, height, top and left so the grid matches the panel.
            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, Color.White, false, Color.FromArgb(94, 120, 150), false, false, false, Color.White, Convert.ToInt32(RowHeights.Heights.Height_55), Convert.ToInt32(ColumnHeights.Heights.Height_45), "middle");
            DGV.Generategrid(dgv, pnl_Daily_Detail_Center, pnl_Daily_Detail_Center.Width, pnl_Daily_Detail_Center.Height, pnl_Daily_Detail_Center.Top, pnl_Daily_Detail_Center.Left, false);
            #endregion

            #region " COLUMN DESIGNER"
            //자동 차량 일별보고서 컬럼
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "_id",
                                   rm.GetString("Number"),
                                   "No",
                                   true, 125,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter,Color.White,
                                   null,
                                   "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "CAR_PLATE",
                                   "CAR_PLATE",
                                   "CAR_PLATE",
                                   true, 125,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "ENTRY_TIME",
                                   "ENTRY_TIME",
                                   "ENTRY_TIME",
                                   true, 125,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "ENTRY_WGT",
                                   "ENTRY_WGT",
                                   "ENTRY_WGT",
                                   true, 125,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "EXIT_TIME",
                                   "EXIT_TIME",
                                   "EXIT_TIME",
                                   true, 125,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "EXIT_WGT",
                                   "EXIT_WGT",
                                   "EXIT_WGT",
                                   true, 125,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");

            // The index depends on the order of the Templatecolumn calls above, so reordering
            // those calls changes which column gets the three-decimal "N3" format.
            dgv.Columns[2].DefaultCellStyle.Format = "N3";
            #endregion

            #region " GRID DATA BIND"
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    SQLiteHelper sql = new SQLiteHelper(cmd);
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("SELECT _id,CAR_PLATE,ENTRY_DATE,ENTRY_TIME,ENTRY_WGT,EXIT_DATE,EXIT_TIME,EXIT_WGT  FROM record ");
                    // date() cuts ENTRY_DATE down to its day, and the day is rewritten as
                    // yyyy-MM-dd, so stored values must be in a form SQLite's date() can read or
                    // they never match.
                    strSql.Append("WHERE date(ENTRY_DATE) = '" + DateTime.Parse(Day).ToString("yyyy-MM-dd") + "' order by _id ;");
                    dt = sql.Select(strSql.ToString());
                    conn.Close();

                    // When no record matches, DataSource is not reassigned; if the grid was bound
                    // to the old field table, dt.Clear() above has already emptied it, so no rows
                    // show.
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Shows the monthly tab at index 1, resets it to its summary view and reloads the totals
        /// for the month in lbl_Monthly_Date.
        /// </summary>
        private void rb_Monthly_Click(object sender, EventArgs e)
        {
            tab1.SelectedIndex = 1;
            btn_Monthly_Detail_Back_Click(sender, e);
            GetMonthly(lbl_Monthly_Date.Text);
        } 
        /// <summary>
        /// Opens the vehicle tab on its selection panel and reloads both plate lists from the car
        /// table each time.
        /// </summary>
        private void rb_vehicle_Click(object sender, EventArgs e)
        {
            tab1.SelectedIndex = 2;

            // Only the selection panel stays visible; BringToFront makes sure it is drawn above
            // the two result panels.
            panel_vehicle_2.Visible = false;
            panel_vehicle_3.Visible = false;
            panel_vehicle_1.Visible = true;
            panel_vehicle_1.BringToFront();

            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    SQLiteHelper sql = new SQLiteHelper(cmd);

                    System.Data.DataTable dt = new System.Data.DataTable();
                    // Plates come sorted from the query, but the "All" row added below needs
                    // sorting again.
                    dt = sql.Select("select car_plate from car  order by Car_plate asc;");

                    // With an empty car table the lists are not rebound and keep whatever data
                    // source they had before.
                    if (dt.Rows.Count > 0)
                    {
                        // datatable에 "와일드카드(*)" 행 추가
                        dt.Rows.Add(new object[] { "All" });
                        // 정렬(필드필요)
                        dt.DefaultView.Sort = "Car_plate asc";
                        // The view sort puts "All" in plate order instead of last, e.g. A12, All,
                        // Z9; ToTable builds a new table in that order, and the copy below keeps
                        // it.
                        dt = dt.DefaultView.ToTable();

                        panel_vehicle_1_plate_from.DataSource = dt;
                        panel_vehicle_1_plate_from.DisplayMember = "car_plate";
                        panel_vehicle_1_plate_from.ValueMember = "car_plate";

                        // Each list gets its own table, because two ComboBoxes bound to one data
                        // source share a position, and picking a plate in one would change the
                        // other.
                        panel_vehicle_1_plate_to.DataSource = dt.Copy();
                        panel_vehicle_1_plate_to.DisplayMember = "car_plate";
                        panel_vehicle_1_plate_to.ValueMember = "car_plate";
                    }

                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Moves from the selection panel to the vehicle summary panel, shows the chosen date range
        /// and loads the per-plate totals.
        /// </summary>
        private void panel_vehicle_1_ok_Click(object sender, EventArgs e)
        {
            panel_vehicle_2.Visible = true;
            panel_vehicle_3.Visible = false;
            panel_vehicle_1.Visible = false;
            panel_vehicle_2.BringToFront();

            // The pickers' displayed Text is copied as is, so the header shows the same format the
            // user saw.
            panel_vehicle_2_from_date.Text = panel_vehicle_1_date_from.Text;
            panel_vehicle_2_to_date.Text = panel_vehicle_1_date_to.Text;

            GetVehicle();
        }

        /// <summary>
        /// Groups the records whose exit date lies in the chosen range, and whose plate lies in the
        /// chosen plate range, by plate, and shows each plate's record count and exit-weight total
        /// in the shared grid.
        /// </summary>
        public void GetVehicle()
        {
            panel_vehicle_2_gridview.Controls.Clear();
            dgv.Columns.Clear();
            dt.Clear();

            #region " GRID LOAD"
            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, Color.White, false, Color.FromArgb(94, 120, 150), false, false, false, Color.White, Convert.ToInt32(RowHeights.Heights.Height_55), Convert.ToInt32(ColumnHeights.Heights.Height_45), "middle");
            DGV.Generategrid(dgv, panel_vehicle_2_gridview, panel_vehicle_2_gridview.Width, panel_vehicle_2_gridview.Height, panel_vehicle_2_gridview.Top, panel_vehicle_2_gridview.Left, false);
            #endregion

            #region " COLUMN DESIGNER"
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "Plate",
                                   "Plate",
                                   "Plate",
                                   true, 185,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "TotalItems",
                                   rm.GetString("Total items"),
                                   "TotalItems",
                                   true, 185,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "TotalWeight",
                                   rm.GetString("Total Weight"),
                                   "TotalWeight",
                                   true, 185,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            #endregion

            #region " GRID DATA BIND"
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    SQLiteHelper sql = new SQLiteHelper(cmd);
                    // Appending 'kg' makes TotalWeight a text value, e.g. a sum of 1500.5 becomes
                    // "1500.5kg", so the grid cannot treat that column as a number.
                    string strSql = "SELECT car_plate AS Plate, COUNT(*) AS TotalItems, sum(exit_wgt)||'kg' AS TotalWeight, '0'||'pcs' AS TotalPcs FROM record where ";
                    // The pickers' Text strings go through SQLite datetime(), which returns NULL
                    // for text it cannot read, and then no row matches; a date-only value becomes
                    // midnight, and exit_date is compared against that text.
                    strSql += "exit_date >= datetime(@dateFrom) and exit_date <= datetime(@dateTo) ";
                    cmd.Parameters.AddWithValue("@dateFrom", panel_vehicle_1_date_from.Text);
                    cmd.Parameters.AddWithValue("@dateTo", panel_vehicle_1_date_to.Text);

                    // Each plate bound is added only when its list is not on "All", so "All" in
                    // both lists leaves only the date filter. Plates compare as text, so "B10"
                    // sorts before "B9".
                    if (panel_vehicle_1_plate_from.Text != "All")
                    {
                        strSql += " and car_plate>=@plateFrom ";
                        cmd.Parameters.AddWithValue("@plateFrom", panel_vehicle_1_plate_from.Text);
                    }
                    if (panel_vehicle_1_plate_to.Text != "All")
                    {
                        if (panel_vehicle_1_plate_from.Text != "All")
                        {
                            strSql += " and car_plate<=@plateTo ";
                        }
                        else
                        {
                            strSql += " and car_plate<=@plateTo ";
                        }
                        cmd.Parameters.AddWithValue("@plateTo", panel_vehicle_1_plate_to.Text);

                    }

                    // One result row per plate with at least one record in range; plates with no
                    // records in range do not appear.
                    strSql += "  GROUP BY car_plate;";

                    dt = sql.Select(strSql);
                    conn.Close();

                    // An empty result leaves DataSource unchanged, and any old table it points to
                    // was emptied by dt.Clear() above.
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Rebuilds the shared grid in the third vehicle panel with one row per record in the same
        /// date and plate range as GetVehicle, ordered by plate and then exit date.
        /// </summary>
        public void GetVehicleDetail()
        {
            panel_vehicle_3_grid.Controls.Clear();
            dgv.Columns.Clear();
            dt.Clear();

            #region " GRID LOAD"
            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, Color.White, false, Color.FromArgb(94, 120, 150), false, false, false, Color.White, Convert.ToInt32(RowHeights.Heights.Height_55), Convert.ToInt32(ColumnHeights.Heights.Height_45), "middle");
            DGV.Generategrid(dgv, panel_vehicle_3_grid, panel_vehicle_3_grid.Width, panel_vehicle_3_grid.Height, panel_vehicle_3_grid.Top, panel_vehicle_3_grid.Left, false);
            #endregion

            #region " COLUMN DESIGNER"
            //자동차별보고서 컬럼
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "_ID",
                                   "L.NO",
                                   "Plate",
                                   true, 185,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "car_plate",
                                   "Plate",
                                   "Plate",
                                   true, 185,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "exit_date",
                                   "Date",
                                   "Plate",
                                   true, 185,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "entry_wgt",
                                   "Inbound(kg)",
                                   "TotalItems",
                                   true, 185,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "exit_wgt",
                                   "Outbound(kg)",
                                   "TotalWeight",
                                   true, 185,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            // The header reads Net(kg), but the query computes net as exit weight minus entry
            // weight, e.g. entry 12000.25 and exit 4500.1 give -7500.15.
            DGV.Templatecolumn(dgv, (ControlTypes.TextBox),
                                   "net",
                                   "Net(kg)",
                                   "TotalPcs",
                                   true, 185,
                                   (DataGridViewTriState.True),
                                   DataGridViewContentAlignment.MiddleCenter,
                                   DataGridViewContentAlignment.MiddleCenter, Color.White,
                                   null,
                                   "", "", Color.Black, "");
            #endregion

            #region " GRID DATA BIND"
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    SQLiteHelper sql = new SQLiteHelper(cmd);

                    // round(..., 5) limits floating-point noise in the difference to five decimal
                    // places.
                    string strSql = "select _id,car_plate,exit_date,entry_wgt,exit_wgt,round((Exit_wgt-entry_wgt),5) as net  FROM record where ";
                    // The same filter as in GetVehicle, built from the first panel's controls, so
                    // this view lists exactly the records that the summary counted.
                    strSql += "exit_date >= datetime(@dateFrom) and exit_date <= datetime(@dateTo) ";
                    cmd.Parameters.AddWithValue("@dateFrom", panel_vehicle_1_date_from.Text);
                    cmd.Parameters.AddWithValue("@dateTo", panel_vehicle_1_date_to.Text);

                    if (panel_vehicle_1_plate_from.Text != "All")
                    {
                        strSql += " and car_plate>=@plateFrom ";
                        cmd.Parameters.AddWithValue("@plateFrom", panel_vehicle_1_plate_from.Text);
                    }
                    if (panel_vehicle_1_plate_to.Text != "All")
                    {
                        if (panel_vehicle_1_plate_from.Text != "All")
                        {
                            strSql += " and car_plate<=@plateTo ";
                        }
                        else
                        {
                            strSql += " and car_plate<=@plateTo ";
                        }
                        cmd.Parameters.AddWithValue("@plateTo", panel_vehicle_1_plate_to.Text);

                    }

                    // Sorting by plate and then exit date keeps each vehicle's records together in
                    // time order.
                    strSql += "  ORDER BY car_plate, exit_date;";

                    dt = sql.Select(strSql);
                    conn.Close();

                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
            #endregion
        }
        #endregion

        #region 파일저장
        /// <summary>
        /// Writes the vehicle detail grid to a file under the report name, then shows the success
        /// message built from resource strings whenever SaveAs returns without throwing.
        /// </summary>
        private void panel_vehicle_3_export_Click(object sender, EventArgs e)
        {
            SaveAs("dgv", "Plate Report");
            MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1);
        }
        #endregion

        #region 프린트
        /// <summary>
        /// Sends the vehicle detail report to the printer under the title "Plate Report".
        /// </summary>
        private void panel_vehicle_3_print_Click(object sender, EventArgs e)
        {
            Print("Plate Report");
        }
        #endregion
    }
}
