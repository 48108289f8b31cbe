namespace MelvoRio
{
    using System;
    using System.Drawing;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Data.SQLite;
    using log4net;
    using System.Drawing.Text;
    using System.Drawing.Drawing2D;
    using System.Data.Common;
    using System.Resources;
    using System.Data.OleDb;

    /// <summary>
    /// 報表_各司機明細彙總
    /// </summary>
    public partial class Frm_ReportCar : Form
    {
        /// <summary>
        /// 按司機查詢數據
        /// </summary>
        /// <param name="From"></param>
        /// <param name="To"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        public void GetUsername(String From, String To, String BeginDate, String EndDate)
        {
                    //當From為"All"&To不為"All"時，From=To
                    if (From == "All" || To == "All")
                    {
                        if (From == "All" && To != "All")
                        {
                            From = To;
                        }
                    else if (From != "All" && To == "All")
                    {
                        To = From;
                    }
                }

                    pnl_Username_Detail_Center.Controls.Clear();
                    dgv.Columns.Clear();
                    dt.Clear();

                    DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, Color.White, false, Color.FromArgb(94, 120, 150), false, false, false, Color.White, 55, 45, "middle");
                    DGV.Generategrid(dgv, pnl_Username_Detail_Center, pnl_Username_Detail_Center.Width, pnl_Username_Detail_Center.Height, pnl_Username_Detail_Center.Top, pnl_Username_Detail_Center.Left, false);


                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Username", rm.GetString("Username"), "Username", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalItems", rm.GetString("Total items"), "TotalItems", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalWeight", rm.GetString("Total Weight"), "TotalWeight", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalPcs", rm.GetString("Total pcs"), "TotalPcs", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");

                    using (SQLiteConnection dbcon = new SQLiteConnection(Config.DataSource))
                    {
                        using (SQLiteCommand sqlCommand = new SQLiteCommand())
                        {
                            sqlCommand.Connection = dbcon;
                            dbcon.Open();
                            SQLiteHelper _SQLiteHelper = new SQLiteHelper(sqlCommand);
                       
                        if (From == "All" || To == "All")
                        {
                            dt = _SQLiteHelper.Select("SELECT user_name AS Username, COUNT(*) AS TotalItems, sum(exit_wgt)||'kg' AS TotalWeight, '0'||'pcs' AS TotalPcs " +
                            " FROM record WHERE exit_date >= datetime('" + SqlLiteral(BeginDate) + "') and exit_date <= datetime('" + SqlLiteral(EndDate) + "') " +
                            "GROUP BY user_name;");
                        }
                        else
                        {
                            dt = _SQLiteHelper.Select("SELECT user_name AS Username, COUNT(*) AS TotalItems, sum(exit_wgt)||'kg' AS TotalWeight, '0'||'pcs' AS TotalPcs " +
                            "FROM    record  " +
                            "WHERE user_name >= '" + SqlLiteral(From) + "'AND user_name <= '" + SqlLiteral(To) + "' " +
                            "AND exit_date >= datetime('" + SqlLiteral(BeginDate) + "') and exit_date <= datetime('" + SqlLiteral(EndDate) + "') " +
                            "GROUP BY user_name;");
                        }
                        dbcon.Close();
                        if (dt.Rows.Count > 0)
                        {
                             dgv.DataSource = dt;
                        }
                        }
                    }
        }


       /// <summary>
       /// 按司機查詢數據Detal
       /// </summary>
       /// <param name="From"></param>
       /// <param name="To"></param>
       /// <param name="BeginDate"></param>
       /// <param name="EndDate"></param>
        public void GetUsernameDetail(String From, String To, String BeginDate, String EndDate)
        {
            if (From == "All" || To == "All")
            {
                if (From == "All" && To != "All")
                {
                    From = To;
                }
                else if (From != "All" && To == "All")
                {
                    To = From;
                }
            }


                    pnl_Username_Detail_Detail_Center.Controls.Clear();
                    dgv1.Columns.Clear();
                    dt1.Clear();

                    DGV.Layouts(dgv1, Color.FromArgb(216, 226, 234), Color.White, Color.White, false, Color.FromArgb(94, 120, 150), false, false, false, Color.White, 55, 45, "middle");
                    DGV.Generategrid(dgv1, pnl_Username_Detail_Detail_Center, pnl_Username_Detail_Detail_Center.Width, pnl_Username_Detail_Detail_Center.Height, pnl_Username_Detail_Detail_Center.Top, pnl_Username_Detail_Detail_Center.Left, false);

                    DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "_id", rm.GetString("Number"), "No", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
                    DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Username", rm.GetString("Username") + "↑", "Username", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
                    DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "exit_date", rm.GetString("Date"), "exit_date", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
                    DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "entry_wgt", "Inbound(kg)", "entry_wgt", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
                    DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "exit_wgt", "Outbound(kg)", "exit_wgt", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
                    DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Net", "Net(kg)", "Net", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");

                    using (SQLiteConnection dbcon = new SQLiteConnection(Config.DataSource))
                    {
                        using (SQLiteCommand sqlCommand = new SQLiteCommand())
                        {
                            sqlCommand.Connection = dbcon;
                            dbcon.Open();
                            SQLiteHelper _SQLiteHelper = new SQLiteHelper(sqlCommand);
                       
                        if (From == "All" || To == "All")
                        {
                            dt1 = _SQLiteHelper.Select("select _ID,user_name AS Username,exit_date,entry_wgt, exit_wgt ,round((exit_wgt-entry_wgt),5)  as Net from record WHERE exit_date >= datetime('" + SqlLiteral(BeginDate) + "') and exit_date <= datetime('" + SqlLiteral(EndDate) + "') order by user_name;");
                        }
                        else
                        {
                            dt1 = _SQLiteHelper.Select("select _ID,user_name AS Username,exit_date,entry_wgt, exit_wgt ,round((exit_wgt-entry_wgt),5)  as Net FROM record  WHERE user_name >= '" + SqlLiteral(From) + "'AND user_name <= '" + SqlLiteral(To) + "' AND exit_date >= datetime('" + SqlLiteral(BeginDate) + "') and exit_date <= datetime('" + SqlLiteral(EndDate) + "') order by user_name;");
                        }
                        dbcon.Close();
                        if (dt1.Rows.Count > 0)
                        {
                            dgv1.DataSource = dt1;
                        }
                        }
                    }
        }

        /// <summary>
        /// 將字串中的單引號轉義，以便放入SQL字串常量
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 查詢司機清單
        /// </summary>
        private void rdo_Operator_Click(object sender, EventArgs e)
        {

            tab1.SelectedIndex = 5; //tab5
            pnl_Username_Detail.Visible = false;
            pnl_Username_Detail.SendToBack();
            pnl_Username_Detail_Detail.Visible = false;
            pnl_Username_Detail_Detail.SendToBack();
            #region 實例化司機清單數據

            using (SQLiteConnection dbcon = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand sqlCommand = new SQLiteCommand())
                {
                    sqlCommand.Connection = dbcon;
                    dbcon.Open();
                    SQLiteHelper _SQLiteHelper = new SQLiteHelper(sqlCommand);
                    DataTable dt = _SQLiteHelper.Select("select user_code,user_name  from user  order by user_name;");
                    if (dt.Rows.Count > 0)
                    {
                        {
                            dt.Rows.Add(0, "All");
                            dt.DefaultView.Sort = "user_code asc";
                            dt = dt.DefaultView.ToTable();
                            cbo_Username_From.DataSource = dt;
                            cbo_Username_From.DisplayMember = "user_name";
                            cbo_Username_From.ValueMember = "user_code";
                            cbo_Username_To.DataSource = dt.Copy();
                            cbo_Username_To.DisplayMember = "user_name";
                            cbo_Username_To.ValueMember = "user_code";
                        }
                    }
                    dbcon.Close();
                }
            }
            #endregion
        }


        /// <summary>
        /// 按司機查詢數據OK按鈕
        /// </summary>
        private void btn_Username_Ok_Click(object sender, EventArgs e)
        {
            pnl_Username_Detail.Visible = true;
            pnl_Username_Detail.BringToFront();

            lbl_Username_Detail_BeginDate.Text = dtp_Username_Date_BeginDate.Text;
            lbl_Username_Detail_EndDate.Text = dtp_Username_Date_EndDate.Text;

            if (cbo_Username_From.Text == "All" || cbo_Username_To.Text == "All")
            {
                if(cbo_Username_From.Text == "All" && cbo_Username_To.Text != "All")
                {
                    lbl_Username_Detail_Table.Text = rm.GetString("Username") + " " + cbo_Username_To.Text;
                }
                else if(cbo_Username_From.Text != "All" && cbo_Username_To.Text == "All")
                {
                    lbl_Username_Detail_Table.Text = rm.GetString("Username") + " " + cbo_Username_From.Text;
                }
                else if (cbo_Username_From.Text == "All" && cbo_Username_To.Text == "All")
                {
                    lbl_Username_Detail_Table.Text = rm.GetString("Username ALL");
                }
                    
            }
            else
            {
                lbl_Username_Detail_Table.Text = rm.GetString("Username From")+" " + cbo_Username_From.Text + " "  + rm.GetString("To") + " " + cbo_Username_To.Text;
            }
            GetUsername(cbo_Username_From.Text, cbo_Username_To.Text, dtp_Username_Date_BeginDate.Text, dtp_Username_Date_EndDate.Text);
        }

        private void btn_Username_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_Username_Detail.Visible = false;
            pnl_Username_Detail.SendToBack();
        }


        /// <summary>
        /// 按司機查詢數據Detail
        /// </summary>
        private void btn_Username_Detail_Detail_Click(object sender, EventArgs e)
        {
            pnl_Username_Detail_Detail.Visible = true;
            pnl_Username_Detail_Detail.BringToFront();

            lbl_Username_Detail_Detail.Text = rm.GetString("Username report");

            GetUsernameDetail(cbo_Username_From.Text, cbo_Username_To.Text, dtp_Username_Date_BeginDate.Text, dtp_Username_Date_EndDate.Text);
        }

        private void btn_Username_Detail_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_Username_Detail_Detail.Visible = false;
            pnl_Username_Detail_Detail.SendToBack();
        }

        private void btn_Username_Detail_Detail_Export_Click(object sender, EventArgs e)
        {
            SaveAs("dgv1", "Username Report");
            MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!",
                            rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void pnl_Monthly_Report_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
