/*
 * A dialog that lets the user choose which report columns to export and saves the choice to
 * Config.ini. The load handler builds a grid with a checkbox, an index and a column label, then
 * fills it from three parallel lists: display keys, select-list expressions with aliases, and bare
 * column names. Each row is pre-checked if its key appears in the saved AutoExportFieldShow value.
 * On save, the checked rows are joined with commas into three strings, one per list, and written
 * under OPTIONS. The form then returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MelvoRio {
    public partial class Frm_Report_Field : Form {
        /// <summary>
        /// These are static, so every instance of the form shares them; the constructor overwrites
        /// them each time a form is built.
        /// </summary>
        private static string BeginDate = string.Empty;
        private static string EndDate = string.Empty;
        private static string sourceFlag = string.Empty;
        private static string iniFiled = "*";

        /// <summary>
        /// Returns the static iniFiled value, which starts as "*".
        /// </summary>
        public string TrueName
        {
            get
            {
                return iniFiled;
            }
        }

        /// <summary>
        /// Localized captions are looked up in the frm_Main resources. A missing key yields null,
        /// and LoadData relies on that to fall back to the English key.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));
        private INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        string TableName = "tab_bar_report";
        /// <summary>
        /// Row indexes whose Select checkbox is ticked. The click handler and the select-all button
        /// keep it up to date.
        /// </summary>
        List<int> rows = new List<int>();

        private DataGridView dgv = new DataGridView();
        DataTable dt = new DataTable();
        DataTable dtP = new DataTable();
        /// <summary>
        /// Row, RowDbField and RowDbField1 are parallel lists, so entry i of each describes grid
        /// row i. Any new field must be added to all three at the same position, or the save
        /// methods will pair the wrong values.
        /// </summary>
        private List<string> Row = new List<string>();
        private List<string> RowDbField = new List<string>();
        private List<string> RowDbField1 = new List<string>();
        /// <summary>
        /// 初始化列表
        /// </summary>
        private void dataGridView_Initialize()
        {
            try
            {
                dgv = new DataGridView();
                // Styles and places a new grid in pnl1 using the DGV helper. The grid object is
                // replaced on each call, so handlers are attached to the new instance further
                // down.
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 55, 55, "small");
                DGV.Generategrid(dgv, pnl1, pnl1.Width, pnl1.Height, pnl1.Top, pnl1.Left, false);

                // The first template column is the checkbox named "Select"; the save methods read
                // it by position as Cells[0].
                DGV.Templatecolumn(dgv, ControlTypes.CheckBox, "Select", rm.GetString("Select"), "select",
                                                              true, 73, DataGridViewTriState.True,
                                                              DataGridViewContentAlignment.MiddleCenter,
                                                              DataGridViewContentAlignment.MiddleCenter,
                                                              Color.Transparent, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Id", "ID", "Id",
                                                              true, 80, DataGridViewTriState.True,
                                                              DataGridViewContentAlignment.MiddleCenter,
                                                              DataGridViewContentAlignment.MiddleCenter,
                                                              Color.Transparent, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Column", rm.GetString("Column"), "Column",
                                                              true, 200, DataGridViewTriState.True,
                                                              DataGridViewContentAlignment.MiddleCenter,
                                                              DataGridViewContentAlignment.MiddleCenter,
                                                              Color.Transparent, null, "", "", Color.Black, "");

                this.dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellContentClick);
                // Checkbox edits are committed as soon as the cell becomes dirty, so
                // CellContentClick reads the new checked value instead of the old one.
                this.dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_CurrentCellDirtyStateChanged);

                // Every column after the checkbox is made read-only, so only the Select column can
                // be edited.
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    if (i > 0)
                    {
                        dgv.Columns[i].ReadOnly = true;
                    }
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show("Frm_Prod_Field Err1 " + Err.Message);
            }
        }

        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgv.IsCurrentCellDirty)
                {
                    // Committing right away pushes the toggled checkbox value into the cell, so
                    // dgv_CellContentClick sees the state after the click.
                    dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show("Frm_Prod_Field Err2 " + Err.Message);
            }
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks on the checkbox column change the rows list; clicks in other columns
                // are ignored.
                if (dgv.Columns[e.ColumnIndex].Name.Equals("Select"))
                {
                    DataGridViewCheckBoxCell Status = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;

                    // The value is compared as text, so only the strings "True" and "False" have
                    // any effect. A ticked row is added once, with duplicates prevented by the
                    // scan, and an unticked row is removed if present.
                    String val = Status.Value.ToString();
                    if (val == "True")
                    {

                        bool exist = false;
                        foreach (int v in rows)
                        {
                            if (v == e.RowIndex)
                            {
                                exist = true;
                            }
                        }
                        if (!exist)
                        {
                            rows.Add(e.RowIndex);
                        }
                    }
                    if (val == "False")
                    {
                        bool exist = false;
                        foreach (int v in rows)
                        {
                            if (v == e.RowIndex)
                            {
                                exist = true;
                            }
                        }
                        if (exist)
                        {
                            rows.Remove(e.RowIndex);
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show("Frm_Prod_Field Err3 " + Err.Message);
            }
        }


        /// <summary>
        /// The three arguments are only stored in the static fields. The grid is built later, in
        /// the Load handler.
        /// </summary>
        public Frm_Report_Field(string BDate,string EDate, string sFlag)
        {
            InitializeComponent();
            BeginDate = BDate;
            EndDate = EDate;
            sourceFlag = sFlag;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_Report_Field_Load(object sender, EventArgs e)
        {
            try
            {
                // Captions are replaced with localized strings before the grid is built. The
                // designer texts show only if the form is never loaded.
                this.Text = rm.GetString("Field");
                btn_Select.Text = rm.GetString("SelectAll");
                btn_Save.Text = rm.GetString("Save");
                btn_Exit.Text = rm.GetString("Exit");
                dataGridView_Initialize();

                // The DataTable columns match the grid's Select, Id and Column template columns by
                // name and type, so binding fills the existing columns.
                rows.Clear();
                dt.Columns.Add("Select", typeof(bool));
                dt.Columns.Add("Id", typeof(int));
                dt.Columns.Add("Column", typeof(string));
                LoadData();
            }
            catch (Exception Err)
            {
                MessageBox.Show("Frm_Prod_Field Err4 " + Err.Message);
            }
        }


        private void LoadData()
        {
            try
            {
                // Only the table rows are cleared. The three lists keep growing on each call, so
                // this method is meant to run once per form.
                dt.Clear();
                // Each entry pairs a display key, a select expression with an alias (quoted when
                // the alias has a space), and the bare column name. The "Tax" entry has no alias
                // in the middle list.
                Row.Add("Date");
                RowDbField.Add("add_time  Date");
                RowDbField1.Add("add_time");
  
                Row.Add("Shop No");
                RowDbField.Add("shop_id  'Shop No' ");
                RowDbField1.Add("shop_id");

                Row.Add("Department");
                RowDbField.Add("branch_id Department");
                RowDbField1.Add("branch_id");

                Row.Add("Scale No");
                RowDbField.Add("pos_no 'Scale No'");
                RowDbField1.Add("pos_no");

                Row.Add("ProductNumber");
                RowDbField.Add("report_product 'ProductNumber'");
                RowDbField1.Add("report_product");

                Row.Add("ProductName");
                RowDbField.Add("product_name ProductName");
                RowDbField1.Add("product_name");

                Row.Add("Unit price");
                RowDbField.Add("report_price 'Unit price'");
                RowDbField1.Add("report_price");

                Row.Add("Subtotal");
                RowDbField.Add("report_total Subtotal");
                RowDbField1.Add("report_total");

                Row.Add("Weight");
                RowDbField.Add("report_net Weight");
                RowDbField1.Add("report_net");

                Row.Add("Tare");
                RowDbField.Add("report_tare Tare");
                RowDbField1.Add("report_tare");

              

                Row.Add("Pcs");
                RowDbField.Add("pcs_flag Pcs");
                RowDbField1.Add("pcs_flag");

                Row.Add("Weight unit");
                RowDbField.Add("w_unit 'Weight unit'");
                RowDbField1.Add("w_unit");

                Row.Add("Price Unit");
                RowDbField.Add("p_unit 'Price Unit'");
                RowDbField1.Add("p_unit");

                Row.Add("Tax");
                RowDbField.Add("tax");
                RowDbField1.Add("tax");

                Row.Add("Username");
                RowDbField.Add("user_name Username");
                RowDbField1.Add("user_name");

                Row.Add("Free id");
                RowDbField.Add("free_id 'Free id'");
                RowDbField1.Add("free_id");
                

                // The saved value is the comma-joined English keys from getFieldShow, so a row is
                // pre-checked when its key is one of those keys.
                string ss = Ini.ReadValue("OPTIONS", "AutoExportFieldShow");

                // Each grid row is built from index i and its key. Example: for i = 2 the key is
                // "Department". If the resource has no "Department" string, the label is
                // "Department"; otherwise it is the translation. The row starts checked if
                // "Department" is one of the comma-separated saved keys.
                for (int i = 0; i < Row.Count; i++)
                {
                    if (rm.GetString(Row[i].ToString()) == null)
                    {
                        if (ss.Split(',').Contains(Row[i].ToString()))
                        {
                            dt.Rows.Add(new object[] { true, i, Row[i].ToString()});
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { false, i, Row[i].ToString()});
                        }
                    }
                    else
                    {
                        if (ss.Split(',').Contains(Row[i].ToString()))
                        {
                            dt.Rows.Add(new object[] { true, i, rm.GetString(Row[i].ToString())});
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { false, i, rm.GetString(Row[i].ToString()) });
                        }
                    }
                }
                // After binding, the loop writes each row's Select flag into the first grid cell.
                // The save methods later read that cell as bool.
                dgv.DataSource = dt;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if ((bool)dt.Rows[i]["Select"] == true)
                    {
                        dgv.Rows[i].Cells[0].Value = true;
                    }
                    else
                    {
                        dgv.Rows[i].Cells[0].Value = false;
                    }
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show("Frm_Prod_Field Err5 " + Err.Message);
            }
        }

        /// <summary>
        /// Set to true when the next button click should tick every row, and false when it should
        /// clear them.
        /// </summary>
        bool p = true;
        private void btn_Select_Click(object sender, EventArgs e)
        {
            try
            {
                // The first click ticks all rows, records every index in rows and relabels the
                // button "UncheckAll". The next click clears them and restores "SelectAll".
                if (p == true)
                {
                    p = false;
                    btn_Select.Text =  rm.GetString("UncheckAll");
                    rows.Clear();

                    for (int i = 0; i < dgv.RowCount; i++)
                    {
                        dgv.Rows[i].Cells["Select"].Value = true;
                        rows.Add(i);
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
            catch (Exception Err)
            {
                MessageBox.Show("Frm_Prod_Field Err6 " + Err.Message);
            }
           
         
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Three keys are written from the same checked rows, so they stay aligned.
            // AutoExportFieldShow holds display keys, AutoExportField holds aliased select
            // expressions, and AutoExportField1 holds bare column names.
            Ini.WriteValue("OPTIONS", "AutoExportFieldShow", getFieldShow());
            Ini.WriteValue("OPTIONS", "AutoExportField", getField());
            Ini.WriteValue("OPTIONS", "AutoExportField1", getField1());
            // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Joins the display keys of checked rows with commas, and returns "" if none are checked.
        /// Example: if rows 0 and 2 are checked, the result is "Date,Department". LoadData reads
        /// this back to pre-check rows.
        /// </summary>
        private string getFieldShow()
        {
          
            string field = "";
            for (int i = 0; i < dgv.RowCount; i++)
            {
                if ((bool)dgv.Rows[i].Cells[0].Value)
                {
                    if (field == "")
                    {
                        field = Row[i].ToString();
                    }
                    else
                    {
                        field = field + "," + Row[i].ToString();
                    }
                    
                }
            }
            return field;
        }


        /// <summary>
        /// Works like getFieldShow but uses RowDbField. Example: rows 0 and 2 give "add_time
        /// Date,branch_id Department", which is usable as a select list.
        /// </summary>
        private string getField()
        {

            string field = "";
            for (int i = 0; i < dgv.RowCount; i++)
            {
                if ((bool)dgv.Rows[i].Cells[0].Value)
                {
                    if (field == "")
                    {
                        field = RowDbField[i].ToString();
                    }
                    else
                    {
                        field = field + "," + RowDbField[i].ToString();
                    }

                }
            }
            return field;
        }

        /// <summary>
        /// Works like getFieldShow but uses RowDbField1. Example: rows 0 and 2 give
        /// "add_time,branch_id", the plain column names without aliases.
        /// </summary>
        private string getField1()
        {

            string field = "";
            for (int i = 0; i < dgv.RowCount; i++)
            {
                if ((bool)dgv.Rows[i].Cells[0].Value)
                {
                    if (field == "")
                    {
                        field = RowDbField1[i].ToString();
                    }
                    else
                    {
                        field = field + "," + RowDbField1[i].ToString();
                    }

                }
            }
            return field;
        }
    }
}
