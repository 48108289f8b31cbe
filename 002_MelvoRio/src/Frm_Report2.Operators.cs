/*
 * Operator (user) report page of the report form. Choosing the operator option fills two user
 * pickers from the SQLite user table. The OK button shows a summary panel whose heading reflects
 * the chosen range, and loads it through GetUsername. A detail panel opened from there loads
 * through GetUsernameDetail and can be exported. Both panels read the same pickers and date
 * fields, so changing them between steps changes what each panel loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Data.SQLite;
using System.Drawing.Drawing2D;

namespace MelvoRio
{
    public partial class Frm_Report2 : Form
    {
        private void rdo_Operator_Click(object sender, EventArgs e)
        {
            // Hides both result panels so the page always opens on the selection controls, even if
            // a panel was left open earlier.
            tab1.SelectedIndex = 5;
            pnl_Username_Detail.Visible = false;
            pnl_Username_Detail.SendToBack();
            pnl_Username_Detail_Detail.Visible = false;
            pnl_Username_Detail_Detail.SendToBack();
            using (var cn = new SQLiteConnection(Config.DataSource))
            {
                using (var cm = new SQLiteCommand())
                {
                    cm.Connection = cn;
                    cn.Open();
                    var sh = new SQLiteHelper(cm);
                    // The name order from the query is discarded by the code-based sort applied
                    // below.
                    var dt = sh.Select("select user_code,user_name  from user  order by user_name;");
                    // With no users the picker is left unbound and gets no "All" entry.
                    if (dt.Rows.Count > 0)
                    {
                        // Adds an "All" row with code 0; sorting by user_code ascending puts it
                        // ahead of any larger code, e.g. codes 0, 3, 7 show All first.
                        dt.Rows.Add(0, "All");
                        dt.DefaultView.Sort = "user_code asc";
                        // ToTable copies the rows in view order, so the bound table itself is
                        // sorted rather than only its view.
                        dt = dt.DefaultView.ToTable();
                        cbo_Username_From.DataSource = dt;
                        cbo_Username_From.DisplayMember = "user_name";
                        cbo_Username_From.ValueMember = "user_code";
                    }
                    // A second, separate table is loaded because two ComboBoxes bound to one
                    // DataTable share a binding position and would change together.
                    var dt2 = sh.Select("select user_code,user_name  from user order by user_name;");
                    if (dt2.Rows.Count > 0)
                    {
                        dt2.Rows.Add(0, "All");
                        dt2.DefaultView.Sort = "user_code asc";
                        dt2 = dt2.DefaultView.ToTable();
                        cbo_Username_To.DataSource = dt2;
                        cbo_Username_To.DisplayMember = "user_name";
                        cbo_Username_To.ValueMember = "user_code";
                    }
                    cn.Close();
                }
            }
        }

        private void btn_Username_Ok_Click(object sender, EventArgs e)
        {
            pnl_Username_Detail.Visible = true;
            pnl_Username_Detail.BringToFront();
            lbl_Username_Detail_BeginDate.Text = dtp_Username_Date_BeginDate.Text;
            lbl_Username_Detail_EndDate.Text = dtp_Username_Date_EndDate.Text;
            // Heading rules: if only one side is "All", the other side's name is shown; if both
            // are "All", the all-users text; otherwise a from–to range.
            if (cbo_Username_From.Text == "All" || cbo_Username_To.Text == "All")
            {
                if (cbo_Username_From.Text == "All" && cbo_Username_To.Text != "All")
                {
                    lbl_Username_Detail_Table.Text = rm.GetString("Username") + " " + cbo_Username_To.Text;
                }
                else if (cbo_Username_From.Text != "All" && cbo_Username_To.Text == "All")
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
                lbl_Username_Detail_Table.Text = rm.GetString("Username From") + " " + cbo_Username_From.Text + " " + rm.GetString("To") + " " + cbo_Username_To.Text;
            }
            // Passes the displayed names and date texts, not the user_code values bound as
            // ValueMember.
            GetUsername(cbo_Username_From.Text, cbo_Username_To.Text, dtp_Username_Date_BeginDate.Text, dtp_Username_Date_EndDate.Text);
        }

        private void btn_Username_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_Username_Detail.Visible = false;
            pnl_Username_Detail.SendToBack();
        }

        private void btn_Username_Detail_Detail_Click(object sender, EventArgs e)
        {
            pnl_Username_Detail_Detail.Visible = true;
            pnl_Username_Detail_Detail.BringToFront();
            lbl_Username_Detail_Detail.Text = rm.GetString("Username report");
            // Uses the current picker and date values, so edits made after OK also affect this
            // panel.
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
            // The message is shown only when SaveAs has set saveAsDone, so a failed or cancelled
            // save is not reported as a success.
            if (saveAsDone)
                MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only during explicit disposal, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
