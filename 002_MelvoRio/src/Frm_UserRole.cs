/*
 * Lets the user choose which menus the Administrator ("2") and Operator ("3") roles may open, per
 * the scale type in frm_Main.scale. On load the form builds a checkbox grid inside pnl1 and calls
 * LoadData for role "2", which fills dt from tab_menu and ticks each menu the role already has
 * authority for. Switching tabs reloads the grid for the other role and sets sROLE, which Save
 * then uses. Save rewrites that role's users_role rows for the current scale from the ticked rows.
 * The field p holds the state of the select-all toggle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ionic.Zip;
using System.Resources;

// 賦予角色別可以讀取的介面

namespace MelvoRio
{
    public partial class Frm_UserRole : Form
    {
        /// <summary>
        /// Supplies localized text for captions, the menunameshow column and the toggle button.
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        INI Ini = new INI(Application.StartupPath + @"\Config.ini");

        private List<string> rows = new List<string>(); //紀錄dgv有打勾的資料
        DataGridView dgv = new DataGridView();
        DataTable dt = new DataTable();
        List<string> Row = new List<string>();
        /// <summary>
        /// True means the next SelectAll click ticks every row; false means it clears them.
        /// </summary>
        private bool p = true;
        /// <summary>
        /// Role id used by Save; it starts as "2" to match the first tab and the initial
        /// LoadData("2").
        /// </summary>
        private string sROLE = "2";
        public Frm_UserRole()
        {
            InitializeComponent();
        }

        #region "<<<<<定義dataGridView屬性>>>>>>"
        /// <summary>
        /// Column order matters: index 0 is the checkbox column, 1 is menuname, 2 is menunameshow,
        /// and LoadData reads Cells[1] by position.
        /// </summary>
        private void dataGridView_Initialize()
        {
            try
            {
                dgv = new DataGridView();
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 55, 40, "small");
                dgv.ColumnHeadersVisible = false;
                DGV.Generategrid(dgv, pnl1,
                      pnl1.Width, pnl1.Height, pnl1.Top, pnl1.Left,
                      false);

                DGV.Templatecolumn(dgv, ControlTypes.CheckBox, "Select", rm.GetString("Select"), "select", true, 73, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null,"",
                     "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "menuname", "menuname", "menuname", true, 200, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "",
                    "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "menunameshow", "menunameshow", "menunameshow", true, 200, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "",
                    "", Color.Black, "");

                //事件觸發
                dgv.CellContentClick += new DataGridViewCellEventHandler(dgv_CellContentClick);
                dgv.CurrentCellDirtyStateChanged +=
                   new EventHandler(dgv_CurrentCellDirtyStateChanged);
                dgv.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
                //隱藏其他不需要顯示欄位
                dgv.Columns[1].Visible = false;
                //驗證此欄位不可以寫
                for (int a = 0; a < dgv.ColumnCount; a++)
                {
                    // Only the checkbox column stays editable.
                    if (a > 0) dgv.Columns[a].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Prod_Field Err1 " + ex.Message);
            }
        }

        /// <summary>
        /// Shows menunameshow through the resource manager, falling back to the raw text when no
        /// resource matches. Values "0", empty or DBNull are left as they are, and any exception is
        /// swallowed so painting goes on.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgv.Columns[e.ColumnIndex].Name == "menunameshow")
                {
                    if (dt.Rows[e.RowIndex]["menunameshow"].ToString() != "0" && dt.Rows[e.RowIndex]["menunameshow"].ToString() != "" && dt.Rows[e.RowIndex]["menunameshow"] != DBNull.Value)
                    {
                        e.Value = rm.GetString(dt.Rows[e.RowIndex]["menunameshow"].ToString());
                        if (e.Value == null) e.Value = dt.Rows[e.RowIndex]["menunameshow"].ToString();
                    }
                }
            }
            catch (Exception)
            {

                // Do nothing.
            }
        }

        //** 當CheckBox被Click後馬上觸發事件 **//
        private void dgv_CurrentCellDirtyStateChanged(object sender,
              EventArgs e)
        {
            try
            {
                // Commits the checkbox edit at once, so the cell's Value holds the new tick before
                // Save or the select-all loop reads it.
                if (dgv.IsCurrentCellDirty)
                {
                    dgv.CommitEdit(
                       DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Prod_Field Err2 " + ex.Message);
            }
        }

        //** 判斷是否有CheckBox事件發生 **//
        private void dgv_CellContentClick(object sender,
               DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv.Columns[e.ColumnIndex].Name.Equals("Select"))
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Prod_Field Err3 " + ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Returns the negation of getAuthorityExist, so the double negation in LoadData ticks a
        /// row exactly when getAuthorityExist is true.
        /// </summary>
        private bool menuExist(string roleid, string menuname)
        {
            return !TSQLite.getAuthorityExist(roleid, menuname);
        }

        #region "<<<<<DataGridView以外之Function>>>>>"
        #region  " *** Frm_Prod_Field Form_Load 事件 *** "
        private void Frm_UserRole_Load(object sender, EventArgs e)
        {

            try
            {
                this.Text = rm.GetString("Menu");
                btn_Select.Text = rm.GetString("SelectAll");
                btn_Save.Text = rm.GetString("Save");


                // The grid must exist before LoadData fills it.
                dataGridView_Initialize();

                rows.Clear();

                // These columns only matter if LoadData does not replace dt. When the scale is
                // neither Label, P Series nor Industnal, dt stays this empty table and the grid
                // shows no rows.
                dt.Columns.Add("Select", typeof(bool));
                dt.Columns.Add("menuname", typeof(string));
                dt.Columns.Add("menunameshow", typeof(string));
                LoadData("2");
            }
            catch (Exception)
            {

            }
        }

        #endregion
        /// <summary>
        /// Reloads the menu list for the current scale and ticks each menu that sAuthority already
        /// holds.
        /// </summary>
        private void LoadData(string sAuthority)
        {
            try
            {
                // "Label" and "P Series" share the Label menu set.
                if (frm_Main.scale == "Label" || frm_Main.scale == "P Series")
                {
                    dt = TSQLite.getTable("select * from tab_menu where menutype='Label' ;");
                }
                else if (frm_Main.scale == "Industnal")
                {
                    dt = TSQLite.getTable("select * from tab_menu where menutype='Industnal';");
                }
                // Detaching first clears any rows from the previous role before the grid is bound
                // again.
                dgv.DataSource = null;
                if (dt.Rows.Count > 0)
                {
                    dgv.DataSource = dt;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Runs one authority lookup per row. The result is written into the
                        // unbound checkbox column, because it is not part of dt.
                        dgv.Rows[i].Cells[0].Value = !menuExist(sAuthority, dgv.Rows[i].Cells[1].Value.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Product Err4 " + ex.Message);
            }
        }
        private void btn_Choice_Click(object sender, EventArgs e)
        {

        }

        private void btn_Default_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> Row = new List<string>();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Prod_Field Err7 " + ex.Message);
            }
        }
        private void tabPage1_Admin_Click(object sender, EventArgs e)
        {
            sROLE = "2";
        }

        private void tabPage2_operator_Click(object sender, EventArgs e)
        {
            sROLE = "3";
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            try
            {
                // Both branches clear rows, because Save rebuilds that list from the grid anyway.
                if (p == true)
                {
                    p = false;
                    btn_Select.Text = rm.GetString("UncheckAll");
                    rows.Clear();
                    for (int i = 0; i < dgv.RowCount; i++)
                    {
                        dgv.Rows[i].Cells["Select"].Value = true;
                    }
                }
                else
                {
                    p = true;
                    btn_Select.Text = rm.GetString("SelectAll");
                    rows.Clear();
                    for (int i = 0; i < dgv.RowCount; i++)
                    {
                        dgv.Rows[i].Cells["Select"].Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Prod_Field Err6 " + ex.Message);
            }
        }

        /// <summary>
        /// Builds one SQL batch: a delete of the role's rows for this scale, then one insert per
        /// ticked menu. For example, role "3", scale "Label", ticked menus A and B give "delete ...
        /// roleid='3' and roletype='Label';insert ...('3','A','Label');insert
        /// ...('3','B','Label');".
        /// </summary>
        private void btn_Save_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Saves only for the two known roles; any other value does nothing.
                if (sROLE == "2" || sROLE == "3")
                {
                    string sqlstr = "";
                    // Doubling single quotes keeps a scale name containing ' inside its SQL
                    // literal; a null scale becomes an empty roletype.
                    string scale = (frm_Main.scale ?? "").Replace("'", "''");
                    rows.Clear();
                    for (int n = 0; n < dgv.RowCount; n++)
                    {
                        // The cast requires a boolean in every checkbox cell. LoadData sets one
                        // per row, but an unset cell would throw, and the catch below reports that
                        // as Err8.
                        if ((bool)dgv.Rows[n].Cells["Select"].Value == true)
                        {
                            rows.Add(dgv.Rows[n].Cells["menuname"].Value.ToString());
                            sqlstr += "insert into users_role(roleid,rolemenu_name,roletype) values('" + sROLE + "','" + dgv.Rows[n].Cells["menuname"].Value.ToString().Replace("'", "''") + "','" + scale + "');";
                        }
                    }

                    // The delete always runs, so with nothing ticked the role's stored rows are
                    // cleared.
                    {
                        // The delete goes first in the batch, so the inserts land on an empty set
                        // for this role and scale, and duplicate rows cannot build up across
                        // saves.
                        sqlstr = "delete from users_role where roleid='" + sROLE + "' and roletype='" + scale + "';" + sqlstr;
                        // Any return of zero or more counts as success, and a negative value as
                        // failure.
                        if (TSQLite.ExeSql(sqlstr) >= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Save Success");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Save Error");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Prod_Field Err8 " + ex.Message);
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads before setting sROLE. The new grid and the role used by Save then both
            // follow the selected tab.
            if (tabControl1.SelectedIndex == 0)
            {
                LoadData("2");
                sROLE = "2";
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                LoadData("3");
                sROLE = "3";
            }
        }
        #endregion
    }
}
