/*
 * Shows sales reports read from a local SQLite database in one window. Each report handler clears
 * pnl_Center and rebuilds the single shared grid dgv inside it. It then runs its query into the
 * shared DataTable dt and binds dt only when it has rows. The today, week and month views also
 * redraw three column charts (count, weight, total) from that same dt. The sales details and
 * ranking views hide the chart strip and add their own bottom bar. Export writes whatever dt
 * currently holds to CSV, named after the reprot value the last view set. Save As on a chart
 * writes the image whose picture box opened the context menu, as recorded in name by mnu_Opening.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Resources;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace MelvoRio
{
    public partial class Frm_Market_Report : Form
    {

        /// <summary>
        /// Every caption and grid header below is looked up by its English text as the key, for
        /// example "Today report" or "Pay Way", so those keys must exist in frm_Main's resources. A
        /// missing key makes GetString return null.
        /// </summary>
        private ResourceManager rm = new ResourceManager(typeof(frm_Main));

        /// <summary>
        /// The Config.ini of the project open when the window is made, where the main window keeps
        /// the scale series.
        /// </summary>
        private INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        /// <summary>
        /// Static, so it is shared by every instance of the form. It is filled in
        /// Frm_Market_Report_Load and read only in the catch blocks. When it equals "J7", errors
        /// are appended to log.txt; for any other value, including the empty string it starts with,
        /// they appear in a message box.
        /// </summary>
        private static string scale = string.Empty;

        /// <summary>
        /// Backing field for begindate. This class only reads it, in rdo_Sales_Click.
        /// </summary>
        private static string _begindate;
        /// <summary>
        /// Inclusive lower day of the sales details query in rdo_Sales_Click. Only the date part
        /// matters, because the query wraps both sides in SQLite's date().
        /// </summary>
        public static string begindate
        {
            get
            {
                return _begindate;
            }
            set
            {
                _begindate = value;
            }
        }
        private static string _enddate;
        /// <summary>
        /// Inclusive upper day of the sales details query. Because date() is applied to ADD_TIME, a
        /// sale at 23:59 on this day is still included. A null value is sent as an empty string.
        /// </summary>
        public static string enddate
        {
            get
            {
                return _enddate;
            }
            set
            {
                _enddate = value;
            }
        }
        /// <summary>
        /// One grid for the life of the form, reused by every view. Each view clears its columns
        /// and adds its own, then places it in pnl_Center again through DGV.Generategrid, which is
        /// why pnl_Center is always cleared first.
        /// </summary>
        DataGridView dgv = new DataGridView();
        /// <summary>
        /// Holds the rows of the view shown last. Each query replaces it with the table the query
        /// returns. updateChart draws from it and SaveAs exports it, so both reflect the most
        /// recent view, not the grid's visible columns.
        /// </summary>
        DataTable dt = new DataTable();

        private string _date;

        /// <summary>
        /// Day in yyyy-MM-dd form that the bottom bar label shows. next_Click and last_Click parse
        /// it, step it by one day and query that day alone. rdo_Sales_Click and btn_Ranking_Click
        /// reset it to today.
        /// </summary>
        public string date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Date label in the bottom bar built by the details or ranking view. It is replaced
        /// whenever either view is built, and next_Click and last_Click rewrite its text.
        /// </summary>
        Label label;
        /// <summary>
        /// Total label in the details bar. It shows the resource word for Total followed by the sum
        /// of positive Total values of the current rows.
        /// </summary>
        Label label1;
        /// <summary>
        /// Name of the picture box that opened the shared context menu, for example "pic_Weight".
        /// mnuSaveAs_Click uses it to pick the image and its default file name, and btn_Print_Click
        /// uses it as the document name. It stays null until the menu has been opened once.
        /// </summary>
        string name;
        /// <summary>
        /// Caption of the current view, such as "Week report" or "Ranking". btn_Export_Click passes
        /// it to SaveAs as the default CSV file name.
        /// </summary>
        string reprot;
        /// <summary>
        /// Toggle for btn_Ranking_Click. False means the next click shows the ranking; true means
        /// the next click goes back to the view of whichever radio button is checked.
        /// </summary>
        bool select = false;
        public Frm_Market_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the scale setting first, then shows today's report, then replaces the designer
        /// captions with resource strings.
        /// </summary>
        private void Frm_Market_Report_Load(object sender, EventArgs e)
        {
            // Must come before the report call below, because that handler's catch block reads
            // scale to decide between the log file and a message box.
            scale = Ini.ReadValue("OPTIONS", "SCALE");

            // Called directly with null arguments, which the handler never reads. rdo_Today is the
            // button checked in the designer, so the first view matches the selected radio.
            rdo_Today_Click(null, null);
            lbl_title.Text = rm.GetString("Report");
            rdo_Today.Text = rm.GetString("Today report");
            rdo_Monthly.Text = rm.GetString("Monthly report");
            rdo_Week.Text = rm.GetString("Week report");
            rdo_Sales.Text = rm.GetString("Sales details");
            lbl_Count.Text = rm.GetString("Count");
            lbl_Weight.Text = rm.GetString("Weight");
            lbl_Total.Text = rm.GetString("Total");
            btn_Ranking.Text = rm.GetString("Ranking");
            btn_Receive.Text = rm.GetString("Receive");
            btn_Export.Text = rm.GetString("Export");
            btn_Print.Text = rm.GetString("Print");
            btn_Exit.Text = rm.GetString("Exit");
        }

        /// <summary>
        /// Draws three column charts from dt with identical settings; only the value column
        /// changes: Count, Weight, then Total, each against Time. dt must therefore have those four
        /// columns. That holds for the today, week and month queries, which are the only callers.
        /// The details and ranking views never call it, so their charts keep the last images while
        /// hidden.
        /// </summary>
        private void updateChart()
        {
            //!Bar Chart-------------------------------------------------------------------
            ColumnChart bc = new ColumnChart();
            bc.BackgroundColor = System.Drawing.Color.White;
            bc.ShowGuideLines = true;
            bc.ValueFont = new Font("等线", Convert.ToSingle(12));
            bc.DescriptionFont = new Font("等线", Convert.ToSingle(12));
            // The chart is drawn as a 400 by 300 image. StretchImage later squeezes it into the
            // picture box, which at design size is 268 by 194 once the 24 px caption label takes
            // the top of the 270 by 220 bordered panel.
            bc.Width = Convert.ToInt32(400);
            bc.Height = Convert.ToInt32(300);
            bc.ColumnSpacing = Convert.ToInt32(5);
            bc.Margins = Convert.ToInt32(5);
            bc.Depth = Convert.ToInt32(1);
            // Values and guide lines use two decimals, so a weight of 12.5 is labelled 12.50 and a
            // count of 3 is labelled 3.00.
            bc.ValueFormat = "###0.00";
            bc.GuideLineFormat = "###0.00";
            bc.GuideLinesCount = Convert.ToInt32(5);
            bc.ShowDescriptions = true;
            bc.ShowValues = true;
            // Count values come from dt's Count column and the labels from its Time column. In the
            // today view that column holds the slot text, in the week view the day name, and in
            // the month view the date.
            bc.SetDataSource(dt, "Count", "Time");
            pic_Count.Image = bc.GetChart();
            pic_Count.SizeMode = PictureBoxSizeMode.StretchImage;

            //!Bar Chart-------------------------------------------------------------------
            ColumnChart bc1 = new ColumnChart();
            bc1.BackgroundColor = System.Drawing.Color.White;
            bc1.ShowGuideLines = true;
            bc1.ValueFont = new Font("等线", Convert.ToSingle(12));
            bc1.DescriptionFont = new Font("等线", Convert.ToSingle(12));
            bc1.Width = Convert.ToInt32(400);
            bc1.Height = Convert.ToInt32(300);
            bc1.ColumnSpacing = Convert.ToInt32(5);
            bc1.Margins = Convert.ToInt32(5);
            bc1.Depth = Convert.ToInt32(1);
            bc1.ValueFormat = "###0.00";
            bc1.GuideLineFormat = "###0.00";
            bc1.GuideLinesCount = Convert.ToInt32(5);
            bc1.ShowDescriptions = true;
            bc1.ShowValues = true;
            bc1.SetDataSource(dt, "Weight", "Time");
            pic_Weight.Image = bc1.GetChart();
            pic_Weight.SizeMode = PictureBoxSizeMode.StretchImage;


            //!Bar Chart-------------------------------------------------------------------
            ColumnChart bc2 = new ColumnChart();
            bc2.BackgroundColor = System.Drawing.Color.White;
            bc2.ShowGuideLines = true;
            bc2.ValueFont = new Font("等线", Convert.ToSingle(12));
            bc2.DescriptionFont = new Font("等线", Convert.ToSingle(12));
            bc2.Width = Convert.ToInt32(400);
            bc2.Height = Convert.ToInt32(300);
            bc2.ColumnSpacing = Convert.ToInt32(5);
            bc2.Margins = Convert.ToInt32(5);
            bc2.Depth = Convert.ToInt32(1);
            bc2.ValueFormat = "###0.00";
            bc2.GuideLineFormat = "###0.00";
            bc2.GuideLinesCount = Convert.ToInt32(5);
            bc2.ShowDescriptions = true;
            bc2.ShowValues = true;
            bc2.SetDataSource(dt, "Total", "Time");
            pic_Total.Image = bc2.GetChart();
            pic_Total.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        /// <summary>
        /// One context menu serves all three chart picture boxes. SourceControl identifies the box
        /// that was right-clicked, and its Name is kept so the Save As handler, which runs later,
        /// knows which image to write.
        /// </summary>
        private void mnu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            name = (sender as ContextMenuStrip).SourceControl.Name;
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog SFD = new SaveFileDialog();
            SFD.Filter = "PNG Files(*.png) | *.png | All Files(*.*) | *.*";
            // Removes the "pic_" prefix, so right-clicking pic_Total suggests the file name
            // "Total".
            SFD.FileName = name.Replace("pic_", "");
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                // The three box names contain distinct words (Count, Weight, Total), so exactly
                // one branch matches a name recorded by mnu_Opening. The image is always written
                // as PNG whichever filter was chosen.
                if (name.Contains("Count"))
                {
                    pic_Count.Image.Save(SFD.FileName, ImageFormat.Png);
                }
                else if (name.Contains("Weight"))
                {
                    pic_Weight.Image.Save(SFD.FileName, ImageFormat.Png);
                }
                else if (name.Contains("Total"))
                {
                    pic_Total.Image.Save(SFD.FileName, ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// Draws the 1-based row number at 10 px right and below each row's top-left corner. Row
        /// index 0 shows "1" and index 4 shows "5". In the ranking view these numbers stand for the
        /// rank.
        /// </summary>
        private void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //为循环每行的行号为一个临时变量赋值
            Color color = dgv.RowHeadersDefaultCellStyle.ForeColor;
            //判断是否给临时变量赋新值
            if (dgv.Rows[e.RowIndex].Selected == true)
                color = dgv.RowHeadersDefaultCellStyle.SelectionForeColor;
            else
                color = dgv.RowHeadersDefaultCellStyle.ForeColor;
            // Whatever the branch above picks, the color ends as black here, so numbers draw black
            // on selected and unselected rows alike.
            color = Color.Black;
            //建立单刷对象
            using (System.Drawing.SolidBrush brush = new SolidBrush(color))
            {
                //重绘单元格
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, brush, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 10);
            }
        }

        /// <summary>
        /// Rebuilds the grid for the twelve two-hour slots of the current local day, binds the
        /// result and redraws the charts. Any exception is routed through the "Err1" handler below.
        /// </summary>
        private void rdo_Today_Click(object sender, EventArgs e)
        {
            try
            {
                // Becomes the default CSV file name if Export is pressed while this view is shown.
                reprot = "Today report";
                // Shows the chart strip again, since the details and ranking views hide it.
                pnl_Top.Visible = true;
                // Removes the grid and any bottom bar left by the details or ranking view before
                // the grid is placed again.
                pnl_Center.Controls.Clear();
                // Columns and rows are emptied first, so the columns added below are the only ones
                // on the grid.
                dgv.Columns.Clear();
                dt.Clear();
                DGV.Layouts(dgv, Color.White
                      , Color.White //dgv.RowTemplate.DefaultCellStyle.BackColor
                      , Color.White //dgv.RowTemplate.DefaultCellStyle.SelectionBackColor
                      , false //columnheader visibility
                      , Color.FromArgb(64, 64, 64) //columnheader forecolor
                      , false //rowheader visibility
                      , false //editable
                      , false //multiselect
                      , Color.White //gridview-color
                      , 40 //rows height
                      , 40 //columns height
                      , "big"//font
                      );
                // Places the shared grid back into pnl_Center, using the panel's current size and
                // position.
                DGV.Generategrid(dgv, pnl_Center, pnl_Center.Width, pnl_Center.Height, pnl_Center.Top, pnl_Center.Left, false);
                #region grid columns
                // The third text argument, "Time", matches the alias in the query, so binding dt
                // fills this column. The header text comes from the resources.
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Time"
                , rm.GetString("Time"), "Time", true, 197
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Count"
                , rm.GetString("Count"), "Count", true, 197
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Weight"
             , rm.GetString("Weight"), "Weight", true, 197
             , DataGridViewTriState.True
             , DataGridViewContentAlignment.MiddleCenter,
               DataGridViewContentAlignment.MiddleCenter
             , Color.White, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Total"
                , rm.GetString("Total"), "Total", true, 197
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

                // Way is the only column here given false for the flag that the other columns set
                // to true.
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Way"
                , rm.GetString("Pay Way"), "Way", false, 197
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");
                #endregion
                dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                dgv.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;

                // In the order added (Time 0, Count 1, Weight 2, Total 3), these are Weight and
                // Total. N3 shows three decimals with group separators, so 1234.5 appears as
                // 1,234.500 in an English culture.
                dgv.Columns[2].DefaultCellStyle.Format = "N3";
                dgv.Columns[3].DefaultCellStyle.Format = "N3";
                dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                // Each report opens its own connection from Config.DataSource. The using blocks
                // dispose it when the query ends, including on an exception.
                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        SQLiteHelper sh = new SQLiteHelper(cmd);
                        // Twelve fixed two-hour slots are left-joined with the day's sales, so the
                        // grid and charts always get 12 rows, and empty slots show 0 count, 0
                        // weight and 0 total. The hour from strftime('%H') picks the slot: 13 maps
                        // to '12-14' and 23 to '22-24'. The inner query groups by LIST_NUM and
                        // slot with a constant '1' as Count. One receipt with three lines at 09:15
                        // therefore adds 1 to '08-10', while its weights and totals are summed. A
                        // receipt whose lines fall into two slots counts once in each. DATE('now',
                        // 'localtime') is the current local date, compared with the date part of add_time as
                        // stored. Each slot label comes out with a leading single quote, so '08-10
                        // is the text the grid, charts and CSV receive. Way takes the largest pay
                        // way in each group.
                        dt = sh.Select(@"SELECT  ''''||a.Time as Time, ifnull(b.Count, 0) AS 'Count', round(ifnull(b.Weight, 0), 3) AS 'Weight', round(ifnull(b.Total, 0), 3) AS 'Total', b.Way AS 'Way'
FROM
	(
		SELECT '00-02' AS 'Time'
		UNION ALL
			SELECT '02-04' AS 'Time'
		UNION ALL
			SELECT '04-06' AS 'Time'
		UNION ALL
			SELECT '06-08' AS 'Time'
		UNION ALL
			SELECT '08-10' AS 'Time'
		UNION ALL
			SELECT '10-12' AS 'Time'
		UNION ALL
			SELECT '12-14' AS 'Time'
		UNION ALL
			SELECT '14-16' AS 'Time'
		UNION ALL
			SELECT '16-18' AS 'Time'
		UNION ALL
			SELECT '18-20' AS 'Time'
		UNION ALL
			SELECT '20-22' AS 'Time'
		UNION ALL
			SELECT '22-24' AS 'Time'
	) a
LEFT JOIN (
	SELECT
		t.Time AS 'Time',
		sum(t.Count) AS 'Count',
		sum(t.Weight) AS 'Weight',
		sum(t.Total) AS 'Total',
max(t.Way) AS 'Way'
	FROM
		(
			SELECT
				CASE
			CAST (
				strftime('%H', add_time) AS integer
			)
			WHEN 0 THEN
				'00-02'
			WHEN 1 THEN
				'00-02'
			WHEN 2 THEN
				'02-04'
			WHEN 3 THEN
				'02-04'
			WHEN 4 THEN
				'04-06'
			WHEN 5 THEN
				'04-06'
			WHEN 6 THEN
				'06-08'
			WHEN 7 THEN
				'06-08'
			WHEN 8 THEN
				'08-10'
			WHEN 9 THEN
				'08-10'
			WHEN 10 THEN
				'10-12'
			WHEN 11 THEN
				'10-12'
			WHEN 12 THEN
				'12-14'
			WHEN 13 THEN
				'12-14'
			WHEN 14 THEN
				'14-16'
			WHEN 15 THEN
				'14-16'
			WHEN 16 THEN
				'16-18'
			WHEN 17 THEN
				'16-18'
			WHEN 18 THEN
				'18-20'
			WHEN 19 THEN
				'18-20'
			WHEN 20 THEN
				'20-22'
			WHEN 21 THEN
				'20-22'
			WHEN 22 THEN
				'22-24'
			WHEN 23 THEN
				'22-24'
			END AS 'Time',
				 '1' AS 'Count',
				 sum(Weight) AS 'Weight',
				 sum(Sale_Total) AS 'Total',
max(Pay_Way) AS 'Way'
			FROM
				TAB_SALE_RECORD
			WHERE
				DATE('now', 'localtime') = DATE(add_time)
			GROUP BY LIST_NUM,
				CASE
			CAST (
				strftime('%H', add_time) AS integer
			)
			WHEN 0 THEN
				'00-02'
			WHEN 1 THEN
				'00-02'
			WHEN 2 THEN
				'02-04'
			WHEN 3 THEN
				'02-04'
			WHEN 4 THEN
				'04-06'
			WHEN 5 THEN
				'04-06'
			WHEN 6 THEN
				'06-08'
			WHEN 7 THEN
				'06-08'
			WHEN 8 THEN
				'08-10'
			WHEN 9 THEN
				'08-10'
			WHEN 10 THEN
				'10-12'
			WHEN 11 THEN
				'10-12'
			WHEN 12 THEN
				'12-14'
			WHEN 13 THEN
				'12-14'
			WHEN 14 THEN
				'14-16'
			WHEN 15 THEN
				'14-16'
			WHEN 16 THEN
				'16-18'
			WHEN 17 THEN
				'16-18'
			WHEN 18 THEN
				'18-20'
			WHEN 19 THEN
				'18-20'
			WHEN 20 THEN
				'20-22'
			WHEN 21 THEN
				'20-22'
			WHEN 22 THEN
				'22-24'
			WHEN 23 THEN
				'22-24'
			END
		) t
	GROUP BY
		t.Time
) b ON a.Time = b.Time");
                        conn.Close();
                        // The grid is unbound first and rebound only when rows came back. Because
                        // the slot query returns a row for every slot, the rebind happens whenever
                        // the query succeeds.
                        dgv.DataSource = null;
                        if (dt.Rows.Count > 0)
                        {
                            dgv.DataSource = dt;
                        }
                    }
                }
                // Charts are redrawn from the new dt after the grid is bound. If the query throws,
                // this line is skipped and the charts keep their old images.
                updateChart();
            }
            catch (Exception ex)
            {
                // Errors are only logged or shown; the view stays as far as it had been rebuilt.
                if (scale == "J7")
                {
                    // Appends to log.txt in the application's startup folder. Each line starts
                    // with a timestamp and a tag naming the failing handler: Err1 today, Err2
                    // week, Err3 month, Err4 export.
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Market_Report Err1 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Market_Report Err1 " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Same steps as the today view, but the rows are the seven days of the current
        /// Monday-to-Sunday week. The Time column carries the day name under the "Date" header.
        /// </summary>
        private void rdo_Week_Click(object sender, EventArgs e)
        {
            try { 
            reprot = "Week report";
            pnl_Top.Visible = true;
            pnl_Center.Controls.Clear();
            dgv.Columns.Clear();
            dt.Clear();

            DGV.Layouts(dgv, Color.White
                    , Color.White //dgv.RowTemplate.DefaultCellStyle.BackColor
                    , Color.White //dgv.RowTemplate.DefaultCellStyle.SelectionBackColor
                    , false //columnheader visibility
                    , Color.FromArgb(64, 64, 64) //columnheader forecolor
                    , false //rowheader visibility
                    , false //editable
                    , false //multiselect
                    , Color.White //gridview-color
                    , 40 //rows height
                    , 40 //columns height
                    , "big"//font
                    );
            DGV.Generategrid(dgv, pnl_Center, pnl_Center.Width, pnl_Center.Height, pnl_Center.Top, pnl_Center.Left, false);
            #region grid columns
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Time"
            , rm.GetString("Date"), "Time", true, 197, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Count"
            , rm.GetString("Count"), "Count", true, 197
            , DataGridViewTriState.True
            , DataGridViewContentAlignment.MiddleCenter,
              DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Weight"
            , rm.GetString("Weight"), "Weight", true, 197
            , DataGridViewTriState.True
            , DataGridViewContentAlignment.MiddleCenter,
              DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Total"
            , rm.GetString("Total"), "Total", true, 197
            , DataGridViewTriState.True
            , DataGridViewContentAlignment.MiddleCenter,
              DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Way"
                , rm.GetString("Pay Way"), "Way", false, 197
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");
            #endregion
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            dgv.Columns[2].DefaultCellStyle.Format = "N3";
            dgv.Columns[3].DefaultCellStyle.Format = "N3";
            dgv.DefaultCellStyle.SelectionForeColor = Color.White;

                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        SQLiteHelper sh = new SQLiteHelper(cmd);
                        // The range is one Monday-to-Sunday week found with SQLite date modifiers.
                        // 'now', 'localtime' is the local time, 'start of day' drops the time, and
                        // '-6 day' followed by 'weekday 1' moves to the first Monday on or after
                        // that point. On a
                        // Wednesday the lower bound lands on this week's Monday and the upper
                        // bound, 'weekday 1' from tomorrow, is next Monday, so the current week is
                        // shown. On a Monday the lower bound is today and the upper bound is next
                        // Monday, so today's sales are included. Both bounds are compared as text, so
                        // ADD_TIME has to be stored as 'YYYY-MM-DD HH:MM:SS' for them to hold. The
                        // inner query groups by LIST_NUM and weekday, so a receipt counts once per
                        // day however many lines it has. strftime('%w') gives 0 for Sunday. The
                        // seven fixed day names are left-joined so every weekday gets a row, with
                        // 0 where nothing sold and a NULL Way.
                        dt = sh.Select(@"SELECT a.Day AS 'Time', ifnull(b.Count, 0) AS 'Count', round(ifnull(b.Weight, 0), 3) AS 'Weight', round(ifnull(b.Total, 0), 3) AS 'Total', b.Way AS 'Way'
FROM
	(
		SELECT 'Mon' AS 'Day'
		UNION ALL
			SELECT 'Tue' AS 'Day'
		UNION ALL
			SELECT 'Wed' AS 'Day'
		UNION ALL
			SELECT 'Thu' AS 'Day'
		UNION ALL
			SELECT 'Fri' AS 'Day'
		UNION ALL
			SELECT 'Sat' AS 'Day'
		UNION ALL
			SELECT 'Sun' AS 'Day'		
	) a
LEFT JOIN (
	SELECT
		t.Day AS 'Day',
		sum(t.Count) AS 'Count',
		sum(t.Weight) AS 'Weight',
		sum(t.Total) AS 'Total',
max(t.Way) AS 'Way'
	FROM
		(
			SELECT
				CASE
			CAST (
				strftime('%w', ADD_TIME) AS integer
			)
			WHEN 0 THEN
				'Sun'
			WHEN 1 THEN
				'Mon'
			WHEN 2 THEN
				'Tue'
			WHEN 3 THEN
				'Wed'
			WHEN 4 THEN
				'Thu'
			WHEN 5 THEN
				'Fri'
			WHEN 6 THEN
				'Sat'
			END AS 'Day',
				 '1' AS 'Count',
				 sum(Weight) AS 'Weight',
				 sum(Sale_TOTAL) AS 'Total',
max(Pay_Way) AS 'Way'
			FROM
				TAB_SALE_RECORD
			WHERE
				ADD_TIME >= datetime(
					'now',
					'localtime',
					'start of day',
					'-6 day',
					'weekday 1'
				)
			AND ADD_TIME < datetime(
				'now',
				'localtime',
				'start of day',
				'+1 day',
				'weekday 1'
			)
			GROUP BY LIST_NUM,
				CASE
			CAST (
				strftime('%w', ADD_TIME) AS integer
			)
			WHEN 0 THEN
				'Sun'
			WHEN 1 THEN
				'Mon'
			WHEN 2 THEN
				'Tue'
			WHEN 3 THEN
				'Wed'
			WHEN 4 THEN
				'Thu'
			WHEN 5 THEN
				'Fri'
			WHEN 6 THEN
				'Sat'
			END
		) t
	GROUP BY
		t.Day
) b ON a.Day = b.Day");
                        // After a successful query the week result always has seven rows, one per
                        // day name.
                        conn.Close();
                        dgv.DataSource = null;
                        if (dt.Rows.Count > 0)
                        {
                            dgv.DataSource = dt;
                        }
                    }
                }
                updateChart();
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Market_Report Err2 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Market_Report Err2 " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Lists one row per calendar day of the current month that has sales, binds it and redraws
        /// the charts. Errors go through the "Err3" handler.
        /// </summary>
        private void rdo_Monthly_Click(object sender, EventArgs e)
        {
            try
            {
                // First day of the current month at midnight local time.
                DateTime start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                // One month ahead is the first of next month, and one day back from that is the
                // last day of this month. In a 31-day month that gives day 31.
                DateTime end = start.AddMonths(1).AddDays(-1); //月末
                reprot = "Monthly report";

                pnl_Top.Visible = true;
                pnl_Center.Controls.Clear();
                dgv.Columns.Clear();
                dt.Clear();

                DGV.Layouts(dgv, Color.White
                    , Color.White //dgv.RowTemplate.DefaultCellStyle.BackColor
                    , Color.White //dgv.RowTemplate.DefaultCellStyle.SelectionBackColor
                    , false //columnheader visibility
                    , Color.FromArgb(64, 64, 64) //columnheader forecolor
                    , false //rowheader visibility
                    , false //editable
                    , false //multiselect
                    , Color.White //gridview-color
                    , 40 //rows height
                    , 40 //columns height
                    , "big"//font
                    );
                DGV.Generategrid(dgv, pnl_Center, pnl_Center.Width, pnl_Center.Height, pnl_Center.Top, pnl_Center.Left, false);
                #region grid columns
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Time"
                , rm.GetString("Date"), "Time", true, 197, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Count"
                , rm.GetString("Count"), "Count", true, 197
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Weight"
                , rm.GetString("Weight"), "Weight", true, 197
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Total"
                , rm.GetString("Total"), "Total", true, 197
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Way"
                , rm.GetString("Pay Way"), "Way", false, 197
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");
                #endregion
                dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                dgv.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;

                dgv.Columns[2].DefaultCellStyle.Format = "N3";
                dgv.Columns[3].DefaultCellStyle.Format = "N3";
                dgv.DefaultCellStyle.SelectionForeColor = Color.White;

                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        SQLiteHelper sh = new SQLiteHelper(cmd);
                        // Unlike the today and week views, Count(*) counts sale lines, not
                        // receipts, and days without sales have no row, so the charts show only
                        // days with sales. The lower bound is the month's first day at 00:00:00.
                        // The upper bound is the last day plus one, compared with <, so the whole
                        // last day is included. Both bounds are compared with ADD_TIME as text.
                        // PAY_WAY is not aggregated, so SQLite takes it from one of the day's
                        // rows.
                        dt = sh.Select(@"SELECT
	date(ADD_TIME) AS 'Time',
	Count(*) AS 'Count',
	sum(Weight) AS 'Weight',
	sum(Sale_TOTAL) AS 'Total',
	PAY_WAY AS 'Way'
FROM
	TAB_SALE_RECORD
WHERE
	ADD_TIME >= datetime(
		'" + DateTime.Parse(start.ToShortDateString()).ToString("yyyy-MM-dd") + @"'
	)
AND ADD_TIME < datetime(
	'" + DateTime.Parse(end.ToShortDateString()).ToString("yyyy-MM-dd") + @"', '+1 day'
)
GROUP BY
	date(ADD_TIME)
ORDER BY date(ADD_TIME);");
                        conn.Close();
                        dgv.DataSource = null;
                        if (dt.Rows.Count > 0)
                        {
                            dgv.DataSource = dt;
                        }
                    }
                }
                updateChart();
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Market_Report Err3 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Market_Report Err3 " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Shows individual sale lines in a bottom-barred grid without charts. It adds a date
        /// label, a total label and previous and next day buttons. The first query covers the
        /// begindate to enddate range; the day buttons then query single days. Unlike the three
        /// chart views, this handler has no catch block.
        /// </summary>
        private void rdo_Sales_Click(object sender, EventArgs e)
        {
            reprot = "Sales details";
            // Hides the chart strip so the grid and the bottom bar fill the right-hand area.
            pnl_Top.Visible = false;
            pnl_Center.Controls.Clear();

            // The label starts at today's date, while the first query below filters by begindate
            // and enddate. Only next_Click and last_Click query by this value.
            date = DateTime.Now.ToString("yyyy-MM-dd");
            Panel pnl = new Panel();
            pnl.Height = 50;
            // Docked to the bottom of pnl_Center and added before the grid is placed, so the bar
            // sits under the grid.
            pnl.Dock = DockStyle.Bottom;

            label = new Label();
            label.Left = 5;
            label.Top = 7;
            label.Text = date;
            label.Font = new Font("等线", 12, FontStyle.Bold);
            label.ForeColor = Color.Black;

            label1 = new Label();
            label1.Left = 270;
            label1.Top = 7;
            label1.Text = rm.GetString("Total") + ":";
            label1.Font = new Font("等线", 12, FontStyle.Bold);
            label1.ForeColor = Color.Black;

            Button btn1 = new Button();
            btn1.Text = rm.GetString("Day before");
            btn1.Left = this.Width - pnl_Left.Width - btn1.Width * 4;
            btn1.Top = 5;
            btn1.Width = 110;
            btn1.Height = 35;
            btn1.ForeColor = Color.White;
            btn1.FlatStyle = FlatStyle.Flat;
            btn1.Font = new Font("等线", 12, FontStyle.Bold);
            btn1.BackColor = Color.FromArgb(167, 41, 57);
            // New buttons are created each time the view is built, because
            // pnl_Center.Controls.Clear removed the previous bar. Each button therefore carries
            // one subscription.
            btn1.Click += last_Click;

            Button btn = new Button();
            btn.Text = rm.GetString("After day");
            btn.Left = this.Width - pnl_Left.Width - btn.Width * 2;
            btn.Top = 5;
            btn.Width = 110;
            btn.Height = 35;
            btn.ForeColor = Color.White;
            btn.FlatStyle = FlatStyle.Flat;
            btn.Font = new Font("等线", 12, FontStyle.Bold);
            btn.BackColor = Color.FromArgb(167, 41, 57);
            btn.Click += next_Click;

            pnl.Controls.Add(label);
            pnl.Controls.Add(label1);
            pnl.Controls.Add(btn1);
            pnl.Controls.Add(btn);

            pnl_Center.Controls.Add(pnl);

            dgv.Columns.Clear();
            dt.Clear();

            DGV.Layouts(dgv, Color.White
                    , Color.White //dgv.RowTemplate.DefaultCellStyle.BackColor
                    , Color.White //dgv.RowTemplate.DefaultCellStyle.SelectionBackColor
                    , false //columnheader visibility
                    , Color.FromArgb(64, 64, 64) //columnheader forecolor
                    , false //rowheader visibility
                    , false //editable
                    , false //multiselect
                    , Color.White //gridview-color
                    , 40 //rows height
                    , 40 //columns height
                    , "middle"//font
                    );
            DGV.Generategrid(dgv, pnl_Center, pnl_Center.Width, pnl_Center.Height, pnl_Center.Top, pnl_Center.Left, false);
            #region grid columns
            // The first two headers are fixed text, not resource lookups, so they do not change
            // with the language resources.
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "MarketName"
                  , "农贸市场名称", "MarketName", true, 140, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                  , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "OperatorsName"
                  , "摊主姓名", "OperatorsName", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                  , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Time"
                , rm.GetString("DateTime"), "Time", true, 160, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Name"
            , rm.GetString("Product"), "Name", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Weight"
            , rm.GetString("Weight"), "Weight", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Price"
                , rm.GetString("Price"), "Price", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Total"
            , rm.GetString("Total"), "Total", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Way"
                , rm.GetString("Pay Way"), "Way", true, 100
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");
            #endregion
            // The eight column widths add up to 820 px, while pnl_Center is 814 px wide at design
            // size, so horizontal scrolling is enabled as well.
            dgv.ScrollBars = ScrollBars.Both;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            // In the order added, columns 4, 5 and 6 are Weight, Price and Total, each shown with
            // three decimals.
            dgv.Columns[4].DefaultCellStyle.Format = "N3";
            dgv.Columns[5].DefaultCellStyle.Format = "N3";
            dgv.Columns[6].DefaultCellStyle.Format = "N3";
            dgv.DefaultCellStyle.SelectionForeColor = Color.White;

            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    // The LEFT JOIN matches each sale's POS_NO to a scale's IPADDRESS, so sales
                    // with no matching scale still appear, with empty market and operator names.
                    // SALE_TOTAL is cast to REAL so the Sum in the total label works on numbers.
                    cmd.CommandText = @"SELECT
	SCALES.SHOP_ID AS 'MarketName',
	SCALES.SCALENAME AS 'OperatorsName',
	ADD_TIME AS 'Time',
	SALE_PRODUCT_NAME AS 'Name',
	WEIGHT AS 'Weight',
	SALE_PRICE AS 'Price',
	CAST (SALE_TOTAL AS REAL) AS 'Total',
	PAY_WAY AS 'Way'
FROM
	TAB_SALE_RECORD
LEFT JOIN SCALES ON TAB_SALE_RECORD.POS_NO = SCALES.IPADDRESS
WHERE
	date(ADD_TIME) >=  date(@begindate)
AND date(ADD_TIME) <=  date(@enddate);";
                    // A null begindate or enddate is sent as an empty string. SQLite's date('') is
                    // NULL, so every comparison fails and the grid stays empty rather than the
                    // query failing.
                    cmd.Parameters.AddWithValue("@begindate", begindate ?? string.Empty);
                    cmd.Parameters.AddWithValue("@enddate", enddate ?? string.Empty);
                    // A new table is filled through an adapter on the parameterized command. The
                    // other views get theirs from SQLiteHelper.Select.
                    dt = new DataTable();
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }

                    // Only rows with a positive Total are summed. Totals 10.5, -3 and 4 give 14.5.
                    // With no rows, Compute returns DBNull, which concatenates as an empty string,
                    // so the label reads just "Total:".
                    label1.Text = rm.GetString("Total") + ":" + dt.Compute("Sum(Total)", "Total>0"); ;
                    conn.Close();
                    dgv.DataSource = null;
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the details view one day forward. It rebuilds the same eight columns and queries
        /// that single day.
        /// </summary>
        private void next_Click(object sender, EventArgs e)
        {
            // date is always yyyy-MM-dd when set by this class, and Parse reads that form. AddDays
            // carries over month and year ends, so the last day of a month steps to the first of
            // the next.
            DateTime day = DateTime.Parse(date);
            day = day.AddDays(1);
            date = day.ToString("yyyy-MM-dd");
            label.Text = date;
            dgv.Columns.Clear(); dt.Clear();
            DGV.Layouts(dgv, Color.White
                    , Color.White //dgv.RowTemplate.DefaultCellStyle.BackColor
                    , Color.White //dgv.RowTemplate.DefaultCellStyle.SelectionBackColor
                    , false //columnheader visibility
                    , Color.FromArgb(64, 64, 64) //columnheader forecolor
                    , false //rowheader visibility
                    , false //editable
                    , false //multiselect
                    , Color.White //gridview-color
                    , 40 //rows height
                    , 40 //columns height
                    , "middle"//font
                    );
            DGV.Generategrid(dgv, pnl_Center, pnl_Center.Width, pnl_Center.Height, pnl_Center.Top, pnl_Center.Left, false);
            #region grid columns
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "MarketName"
            , "农贸市场名称", "MarketName", true, 140, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "OperatorsName"
            , "摊主姓名", "OperatorsName", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Time"
                , rm.GetString("DateTime"), "Time", true, 160, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Name"
            , rm.GetString("Product"), "Name", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Weight"
            , rm.GetString("Weight"), "Weight", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Price"
                , rm.GetString("Price"), "Price", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Total"
            , rm.GetString("Total"), "Total", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Way"
                , rm.GetString("Pay Way"), "Way", true, 100
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");
            #endregion
            dgv.ScrollBars = ScrollBars.Both;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            dgv.Columns[4].DefaultCellStyle.Format = "N3";
            dgv.Columns[5].DefaultCellStyle.Format = "N3";
            dgv.Columns[6].DefaultCellStyle.Format = "N3";
            dgv.DefaultCellStyle.SelectionForeColor = Color.White;

            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // Selects sale lines whose ADD_TIME falls on the day held in date, which was
                    // formatted as yyyy-MM-dd just above. Columns and the join match the range
                    // query in rdo_Sales_Click.
                    dt = sh.Select(@"SELECT
	SCALES.SHOP_ID AS 'MarketName',
	SCALES.SCALENAME AS 'OperatorsName',
	ADD_TIME AS 'Time',
	SALE_PRODUCT_NAME AS 'Name',
	WEIGHT AS 'Weight',
	SALE_PRICE AS 'Price',
	CAST (SALE_TOTAL AS REAL) AS 'Total',
	PAY_WAY AS 'Way'
FROM
	TAB_SALE_RECORD
LEFT JOIN SCALES ON TAB_SALE_RECORD.POS_NO = SCALES.IPADDRESS
WHERE
	date(ADD_TIME) =  date('" + date + "');");

                    // Same total rule as the range view: only positive Total values are summed,
                    // and an empty day leaves the number blank.
                    label1.Text = rm.GetString("Total") + ":" + dt.Compute("Sum(Total)", "Total>0");
                    conn.Close();
                    dgv.DataSource = null;
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the details view one day back, with the same rebuild and single-day query as
        /// next_Click.
        /// </summary>
        private void last_Click(object sender, EventArgs e)
        {
            DateTime day = DateTime.Parse(date);
            // Stepping back from the first day of a month lands on the last day of the previous
            // month.
            day = day.AddDays(-1);
            date = day.ToString("yyyy-MM-dd");
            label.Text = date;
            dgv.Columns.Clear(); dt.Clear();
            DGV.Layouts(dgv, Color.White
                    , Color.White //dgv.RowTemplate.DefaultCellStyle.BackColor
                    , Color.White //dgv.RowTemplate.DefaultCellStyle.SelectionBackColor
                    , false //columnheader visibility
                    , Color.FromArgb(64, 64, 64) //columnheader forecolor
                    , false //rowheader visibility
                    , false //editable
                    , false //multiselect
                    , Color.White //gridview-color
                    , 40 //rows height
                    , 40 //columns height
                    , "middle"//font
                    );
            DGV.Generategrid(dgv, pnl_Center, pnl_Center.Width, pnl_Center.Height, pnl_Center.Top, pnl_Center.Left, false);
            #region grid columns
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "MarketName"
            , "农贸市场名称", "MarketName", true, 140, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "OperatorsName"
            , "摊主姓名", "OperatorsName", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Time"
    , rm.GetString("DateTime"), "Time", true, 160, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
      , DataGridViewContentAlignment.MiddleCenter
    , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Name"
            , rm.GetString("Product"), "Name", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Weight"
            , rm.GetString("Weight"), "Weight", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Price"
                , rm.GetString("Price"), "Price", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Total"
            , rm.GetString("Total"), "Total", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
              , DataGridViewContentAlignment.MiddleCenter
            , Color.White, null, "", "", Color.Black, "");

            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Way"
                , rm.GetString("Pay Way"), "Way", true, 100
                , DataGridViewTriState.True
                , DataGridViewContentAlignment.MiddleCenter,
                  DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");
            #endregion
            dgv.ScrollBars = ScrollBars.Both;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;

            dgv.Columns[4].DefaultCellStyle.Format = "N3";
            dgv.Columns[5].DefaultCellStyle.Format = "N3";
            dgv.Columns[6].DefaultCellStyle.Format = "N3";
            dgv.DefaultCellStyle.SelectionForeColor = Color.White;
          
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    dt = sh.Select(@"SELECT
	SCALES.SHOP_ID AS 'MarketName',
	SCALES.SCALENAME AS 'OperatorsName',
	ADD_TIME AS 'Time',
	SALE_PRODUCT_NAME AS 'Name',
	WEIGHT AS 'Weight',
	SALE_PRICE AS 'Price',
	CAST (SALE_TOTAL AS REAL) AS 'Total',
	PAY_WAY AS 'Way'
FROM
	TAB_SALE_RECORD
LEFT JOIN SCALES ON TAB_SALE_RECORD.POS_NO = SCALES.IPADDRESS
WHERE
	date(ADD_TIME) =  date('" + date + "');");

                    label1.Text = rm.GetString("Total") + ":" + dt.Compute("Sum(Total)", "Total>0");
                    conn.Close();
                    dgv.DataSource = null;
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
        }

        /// <summary>
        /// Each click flips select. The first click builds the product ranking for the current
        /// local day. The next click restores the view of the checked radio button by calling its
        /// handler directly.
        /// </summary>
        private void btn_Ranking_Click(object sender, EventArgs e)
        {
            if (select == false)
            {
                select = true;
                reprot = "Ranking";
                pnl_Top.Visible = false;
                pnl_Center.Controls.Clear();

                // The label shows this local date, which the query below also uses through
                // DATE('now', 'localtime').
                date = DateTime.Now.ToString("yyyy-MM-dd");
                Panel pnl = new Panel();
                // This bar is gray with a white date label, unlike the details bar, and has no day
                // buttons.
                pnl.BackColor = Color.Gray;
                pnl.Height = 50;
                pnl.Dock = DockStyle.Bottom;

                label = new Label();
                label.Left = this.Width - pnl_Left.Width - label.Width * 2;
                label.Top = 7;
                label.Text = date;
                label.Font = new Font("等线", 12, FontStyle.Bold);
                label.ForeColor = Color.White;

                pnl.Controls.Add(label);

                dgv.Columns.Clear();
                dt.Clear();

                DGV.Layouts(dgv, Color.White
                        , Color.White //dgv.RowTemplate.DefaultCellStyle.BackColor
                        , Color.White //dgv.RowTemplate.DefaultCellStyle.SelectionBackColor
                        , false //columnheader visibility
                        , Color.FromArgb(64, 64, 64) //columnheader forecolor
                        , false //rowheader visibility
                        , false //editable
                        , false //multiselect
                        , Color.White //gridview-color
                        , 40 //rows height
                        , 40 //columns height
                        , "big"//font
                        );
                DGV.Generategrid(dgv, pnl_Center, pnl_Center.Width, pnl_Center.Height, pnl_Center.Top, pnl_Center.Left, false);
                #region grid columns
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "No"
                , rm.GetString("Ranking"), "No", true, 157, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Name"
                , rm.GetString("Product"), "Name", true, 157, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Weight"
                , rm.GetString("Weight"), "Weight", true, 157, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Total"
                    , rm.GetString("Total"), "Total", true, 157, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                      , DataGridViewContentAlignment.MiddleCenter
                    , Color.White, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Count"
                , rm.GetString("Count"), "Count", true, 157, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter
                  , DataGridViewContentAlignment.MiddleCenter
                , Color.White, null, "", "", Color.Black, "");


                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Way"
                    , rm.GetString("Pay Way"), "Way", false, 157
                    , DataGridViewTriState.True
                    , DataGridViewContentAlignment.MiddleCenter,
                      DataGridViewContentAlignment.MiddleCenter
                    , Color.White, null, "", "", Color.Black, "");
                #endregion
                dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                dgv.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
                // In the order added, columns 2, 3 and 4 are Weight, Total and Count.
                dgv.Columns[2].DefaultCellStyle.Format = "N3";
                dgv.Columns[3].DefaultCellStyle.Format = "N3";
                dgv.Columns[4].DefaultCellStyle.Format = "N3";
                dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                dgv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgv_RowPostPaint);

                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        SQLiteHelper sh = new SQLiteHelper(cmd);
                        // One row per product name whose add_time date equals SQLite's current local
                        // date, with summed weight, summed total and count(*) as the number of
                        // sale rows. The Ranking column is blank text, and the position is given
                        // by the row numbers that dgv_RowPostPaint draws.
                        dt = sh.Select(@"SELECT
	'' AS 'Ranking',
	SALE_PRODUCT_NAME AS 'Name',
	sum(WEIGHT) AS 'Weight',
	sum(SALE_TOTAL) AS 'Total',
	count(*) AS 'Count',PAY_WAY AS 'Way' 
 FROM TAB_SALE_RECORD WHERE DATE('now', 'localtime') = DATE(add_time) GROUP BY SALE_PRODUCT_NAME");
                        conn.Close();
                        dgv.DataSource = null;
                        if (dt.Rows.Count > 0)
                        {
                            dgv.DataSource = dt;
                        }
                    }
                }
            }
            else
            {
                // Radio buttons in one container check one another off, so one branch matches
                // whichever view the user last chose, and that view is rebuilt in full.
                select = false;
                if(rdo_Today.Checked)
                {
                    rdo_Today_Click(null, null);
                }
                else if(rdo_Week.Checked)
                {
                    rdo_Week_Click(null, null);
                }
                else if(rdo_Monthly.Checked)
                {
                    rdo_Monthly_Click(null, null);
                }
                else if(rdo_Sales.Checked)
                {
                    rdo_Sales_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Shows the designer's page setup dialog, which is bound to printDocument1. On OK it opens
        /// a print preview of that document, and the preview raises PrintPage to render it.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            PageSetupDialog pageSetup1 = new PageSetupDialog();
            pageSetup1.Document = printDocument1;
            if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
            {
                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = printDocument1;

                // name is the last chart box recorded by mnu_Opening, so the document name follows
                // the last right-clicked chart and is null if the menu was never opened.
                printDocument1.DocumentName = name;

                printPreviewDialog1.StartPosition = FormStartPosition.CenterScreen;
                // Show is modeless, so the report window stays usable while the preview is open.
                printPreviewDialog1.Show();
            }
        }

        /// <summary>
        /// Copies pnl_Center into a bitmap of the panel's size and draws it at the page origin.
        /// HasMorePages is left false, so each job prints one page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //要打印东西的生成
            Bitmap bmp = new Bitmap(pnl_Center.Width, pnl_Center.Height);
            pnl_Center.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            e.Graphics.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);

            // A second bitmap of the same size is drawn directly below the first on the page, at a
            // y offset equal to the panel height.
            Bitmap bmp1 = new Bitmap(pnl_Center.Width, pnl_Center.Height);
            pnl_Center.DrawToBitmap(bmp1, new Rectangle(0, pnl_Center.Height, bmp1.Width, bmp1.Height));
            e.Graphics.DrawImage(bmp1, 0, pnl_Center.Height, bmp1.Width, bmp1.Height);

        }

        /// <summary>
        /// Deletes every row of tab_change and tab_sale_record before opening the scale selection
        /// form, so all later reports start from an empty sale table.
        /// </summary>
        private void btn_Receive_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    sh.Execute("delete from tab_change;");
                    sh.Execute("delete from tab_sale_record;");
                    conn.Close();
                }
            }
            // The first argument names two tables separated by ';'. The second holds one column
            // list per table, joined by ';' in the same order: the tab_change columns, then the
            // tab_sale_record columns, ending with add_time and pay_way.
            Frm_Scale_Select op = new Frm_Scale_Select
                (
                    "tab_change;tab_sale_record",
                    "SELECT shop_id, branch_id, pos_no, list_num, subtotal, tax, discount_signal, discount, total, transaction_qty, return_cash, pay_cash, pay_creditcard, pay_coupon, pay_other, pay5, pay6, pay7, pay8, pay9, pay10, change_status, update_time, update_user;" +
                    @"SELECT shop_id, branch_id, pos_no, sale_vendor, record_status, list_num, product_num, sale_product_name, original_price, sale_price, price_unit, pcs_flag, weight, pcs_unit, weight_unit, original_total, sale_total, batch, trace, quarantine, updated, pos_sn, pos_data, add_time,pay_way"
                    , "", "", ""
                );
            op.Name = "frm_Scale_Select";
            // Opened modeless. This view is not refreshed here, so it shows the old rows until a
            // report button is clicked again.
            op.Show();
        }

        /// <summary>
        /// Writes dt, the current view's data, as a CSV file. The dgv argument is not read. The
        /// header lists dt's column names, including Way even where the grid hides it. Each data
        /// line holds the row's values in column order. Errors go through the "Err4" handler.
        /// </summary>
        private void SaveAs(DataGridView dgv, string name)
        {
            try
            {
                //Creating SaveFileDialog Object  
                SaveFileDialog saveDialog = new SaveFileDialog();

                //Setting File type  
                saveDialog.Filter = "CSV files (*.csv)|*.csv";

                //Setting Filter Index  
                saveDialog.FilterIndex = 0;

                //Setting RestoreDirectory  
                saveDialog.RestoreDirectory = true;

                //Setting CreatePrompt  
                saveDialog.CreatePrompt = true;

                //Setting Title  
                saveDialog.Title = "Export CSV File";
                // Suggests the view caption from reprot, for example "Week report", as the file
                // name.
                saveDialog.FileName = name;

                //Show save file dialog box and set File path  
                if (saveDialog.ShowDialog() == DialogResult.OK && saveDialog.FileName != "")
                {
                    {
                        // FileMode.Create replaces an existing file with the same name.
                        using (FileStream stream = new FileStream(saveDialog.FileName, FileMode.Create, FileAccess.Write))
                        {
                            // Text is written in Encoding.Default.
                            using (StreamWriter sw = new StreamWriter(stream, Encoding.Default))
                            {
                                //string Title  
                                string columns = "";
                                // Builds the header by joining column names with commas. A today
                                // view header reads Time,Count,Weight,Total,Way.
                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    columns += dt.Columns[i].ColumnName.ToString();

                                    if (i < dt.Columns.Count - 1)
                                    {
                                        columns += ",";
                                    }
                                }
                                sw.WriteLine(columns);
                                //DataGridView Table Value  
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    columns = "";
                                    for (int j = 0; j < dt.Columns.Count; j++)
                                    {
                                        // A comma inside a value is swapped for a full-width comma
                                        // and a line break for the two characters \n, so every row
                                        // stays on one line with the same number of fields. A
                                        // value of "3,5" is written as "3，5". DBNull values become
                                        // empty fields.
                                        columns += dt.Rows[i][j].ToString().Replace(",", "，").Replace(Environment.NewLine, @"\n");
                                        if (j < dt.Columns.Count - 1)
                                        {
                                            columns += ",";
                                        }
                                    }
                                    sw.WriteLine(columns);
                                }
                                sw.Close();
                                stream.Close();

                                //MessageBox like Export Data to CSV file  
                                if (MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!" , rm.GetString("title"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                {
                                }
                            }
                        }
                    }
                }   //end set File path  
            }
            catch (Exception ex)
            {
                // Same log or message box choice as the report views, tagged "Err4".
                if (scale == "J7")
                {
                    using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_Market_Report Err4 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_Market_Report Err4 " + ex.Message);
                }
            }
        }

        private void btn_Export_Click(object sender, EventArgs e)
        {
            // Exports under the caption of the last view shown, which Load sets to "Today report"
            // before any click.
            SaveAs(dgv , reprot);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // Closes this report window only.
            Close();
        }
    }
}
