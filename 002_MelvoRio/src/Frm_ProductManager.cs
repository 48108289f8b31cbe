/*
 * A Windows Forms editor for product (PLU) records kept in the SQLite table t_product. On load it
 * creates the product and category tables if they are absent, builds a grid of text columns in
 * code, copies every row of a query into it as strings, and hides columns according to an INI
 * setting. Edits in the grid, in the combo boxes laid over grid cells, or through the image
 * buttons set btn_Save enabled, and that flag serves as the form's unsaved-changes state: Save
 * writes the whole grid back and clears it, while Find and closing the form ask first when it is
 * set. cellBeforeValue and cellAfterValue are shared between the begin-edit, end-edit and combo
 * handlers to decide whether a value really changed. Send and receive go through a transfer
 * dialog, with checked rows staged in a t_Product_copy table before sending.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MelvoRio.Language;
using MelvoRio.Model;
using MelvoRio.Controls;

namespace MelvoRio
{
    public partial class Frm_ProductManager : BaseForm
    {
        /// <summary>
        /// ShowFiled reads the FIELD/BusinessField key from this Config.ini in the database
        /// directory to decide which grid columns are visible.
        /// </summary>
        INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        /// <summary>
        /// Resources looked up against the frm_Main type; here it only supplies the "title" string
        /// for the confirmation boxes.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));

        int CurrentRowIndex { get; set; }
        //创建DateGridView，加载数据
        List<int> rows = new List<int>();
        /// <summary>
        /// Replaced by a new instance in dataGridView_Initialize, and every handler reads this
        /// field, so the grid must be built before LoadData or any handler runs.
        /// </summary>
        DataGridView dgv = new DataGridView();
        /// <summary>
        /// Holds the last query result from LoadData. Its values are copied into the grid as
        /// strings rather than bound, so grid edits never flow back into this table.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Holds the table built from the grid at the most recent save.
        /// </summary>
        DataTable dtDataTable=null;


        /// <summary>
        /// The one table name used for creating, loading, deleting and saving products.
        /// </summary>
        String TableName = "t_product";

        string scale = string.Empty;

        public Frm_ProductManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void dataGridView_Initialize()
        {
            // Builds the grid in code: a checkbox column first, then one text column per product
            // field, named by the ModelProduct field constants, with headers from Lang (the first
            // six get a "*" appended), and a final ID column with a blank header. Any exception is
            // shown in a message box, and the form then carries on with whatever part of the grid
            // was built.
            try
            {
                
                // A fresh grid instance each call; every handler attached below belongs to this
                // instance.
                dgv = new DataGridView();

                // Colours and sizes for the grid; the header colour 44,129,195 matches panel4 and
                // skinButton1.
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false,
                   false, Color.White, 32, 29, "small");

                // The grid is given pnl_gridview's width, height and position as they are at load
                // time.
                DGV.Generategrid(dgv, pnl_gridview, pnl_gridview.Width, pnl_gridview.Height,
                    pnl_gridview.Top, pnl_gridview.Left, false);

                // Created first so it sits at index 0: btn_Delete_Click and
                // OnHeaderCheckBoxClicked read Cells[0], and btn_Add_Click starts its cell loop at
                // 1 to skip it.
                DGV.Templatecolumn(dgv, ControlTypes.CheckBox, "chk", "", "", true, 73, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");


                #region 根据列名增加列


                // Column names equal the field constants, so LoadData can match query columns with
                // Columns.Contains and every handler can index cells by field name.
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_ProductNumber,
                    Lang.rmGetString("PLU Num") + "*", "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_ProductName,
                   Lang.rmGetString("Product Name") + "*", "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_ProductCode,
                   Lang.rmGetString("Product Code") + "*", "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Price,
                    Lang.rmGetString("Price") + "*", "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_SalesPrice,
                   Lang.rmGetString("SalesPrice") + "*", "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_ProductAbbr,
                    Lang.rmGetString("Abbreviation") + "*", "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_NameSort,
                    Lang.rmGetString("NameSort"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_AbbrSort,
                   Lang.rmGetString("AbbrSort"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_PriceUnit,
                   Lang.rmGetString("PriceUnit"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Price_Unit,
                    Lang.rmGetString("Price_Unit"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_CategoryID,
                    Lang.rmGetString("CategoryNum"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Department,
                   Lang.rmGetString("DepartmentNum"), "", true, 110, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Image,
                   Lang.rmGetString("Image"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Tare,
                   Lang.rmGetString("Tare"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Tare_Unit,
                   Lang.rmGetString("TareUnitNum"), "", true, 110, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Disabled,
                    Lang.rmGetString("Disabled"), "", true, 110, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_ProductType,
                    Lang.rmGetString("ProductType"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Quantity,
                    Lang.rmGetString("Quantity"), "", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_LabFormatA,
                    Lang.rmGetString("LabFormatA"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_LabFormatB,
                    Lang.rmGetString("LabFormatB"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_ShelfNum,
                    Lang.rmGetString("ShelfNum"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_TaxPercent,
                    Lang.rmGetString("Tax"), "", true, 50, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_ProductName2,
                   Lang.rmGetString("Product Name1"), "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_ProductName3,
                   Lang.rmGetString("Product Name2"), "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_SellByDate,
                    Lang.rmGetString("Sales by Date"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_SellByTime,
                    Lang.rmGetString("Expiration Time"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_UsedByTime,
                   Lang.rmGetString("UsedByTime"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_PackedByDate,
                    Lang.rmGetString("Packed Date"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_PackedByTime,
                   Lang.rmGetString("Packed Time"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_PlaceOfOrigin,
                    Lang.rmGetString("Origin Of No"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_ProducedDate,
                    Lang.rmGetString("ProducedDate"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_SuggestDate,
                    Lang.rmGetString("SuggestDate"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_ExpDays,
                    Lang.rmGetString("ExpDays"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_RecommendDays,
                    Lang.rmGetString("RecommendDays"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Produced_Date,
                    Lang.rmGetString("Produced_Date"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Used_Date,
                    Lang.rmGetString("Used_Date"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Packing_Date,
                    Lang.rmGetString("Packing_Date"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Ingredient,
                    Lang.rmGetString("Ingredient"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_SpecMessage,
                   Lang.rmGetString("SpecMessage"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Nutrition,
                   Lang.rmGetString("Nutrition"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Produced,
                   Lang.rmGetString("Produced"), "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Remark1,
                   Lang.rmGetString("Remark1"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Remark2,
                   Lang.rmGetString("Remark2"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Remark3,
                   Lang.rmGetString("Remark3"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Remark4,
                   Lang.rmGetString("Remark4"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Remark5,
                   Lang.rmGetString("Remark5"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Remark6,
                   Lang.rmGetString("Remark6"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Remark7,
                   Lang.rmGetString("Remark7"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_Remark8,
                   Lang.rmGetString("Remark8"), "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                // The row ID column comes last with an empty header; ShowFiled always hides it,
                // whatever the INI lists.
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, ModelProduct.Field_ID,
                   "", "", true, 73, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                   DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");


                #endregion

                //不可排序
                dgv.Columns[ModelProduct.Field_LabFormatA].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[ModelProduct.Field_Ingredient].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[ModelProduct.Field_SpecMessage].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[ModelProduct.Field_SellByDate].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[ModelProduct.Field_SellByTime].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[ModelProduct.Field_UsedByTime].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[ModelProduct.Field_PackedByDate].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[ModelProduct.Field_PackedByTime].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[ModelProduct.Field_Price].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[ModelProduct.Field_Quantity].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[ModelProduct.Field_ProductType].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns[ModelProduct.Field_Tare].SortMode = DataGridViewColumnSortMode.NotSortable;


                //只读
                dgv.Columns[ModelProduct.Field_PriceUnit].ReadOnly = true;
                // Both columns are filled by code from the overlay combos (cbb_UnitPrice,
                // cbb_WeightPcs), not by typing; ReadOnly only blocks the user, so assignments
                // from code still work.
                dgv.Columns[ModelProduct.Field_ProductType].ReadOnly = true;

                //控件属性设置
                dgv.DataError += (s, ev) => { ev.Cancel = false; };
                // Rejects a price that is not a number and a non-decimal value in the date and
                // time fields, before the edit is committed.
                dgv.CellValidating += dgv_CellValidating;
                // Entering any cell except the checkbox column starts editing at once, so a single
                // click is enough to type.
                dgv.CellEnter += dgv_CellEnter;
                
                dgv.CellFormatting += dgv_CellFormatting;
                dgv.CellPainting += dgv_CellPainting;
                dgv.CellContentClick += dgv_CellContentClick;
                dgv.CellBeginEdit += dgv_CellBeginEdit;
                dgv.CellEndEdit += dgv_CellEndEdit;               
                dgv.CurrentCellChanged += dgv_CurrentCellChanged;
                dgv.Scroll += dgv_Scroll;
                
                //选中颜色
                dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                dgv.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(28, 28, 28);
                // Each change of row copies that row's main fields into the side panel.
                dgv.SelectionChanged += dgv_SelectionChange;
                dgv.ClearSelection();
                // These two combos become children of the grid, so Left/Top taken from
                // GetCellDisplayRectangle are in grid coordinates; cbb_WeightPcs, cbb_UnitPrice
                // and btn_image stay children of pnl_gridview.
                dgv.Controls.Add(cbb_model);
                dgv.Controls.Add(cbb_Category);

                // The overlays stay hidden until a cell in their column becomes current
                // (dgv_CurrentCellChanged).
                cbb_WeightPcs.Visible = false;
                cbb_Category.Visible = false;
                //创建CheckBoxColumn到DataGridView
                DataGridViewCheckboxHeaderCell ch = new DataGridViewCheckboxHeaderCell(dgv);
                // The 'as' cast gives null if column 0 were not a checkbox column; the next line
                // would then throw, and the catch below would report it.
                DataGridViewCheckBoxColumn headerCell = dgv.Columns[0] as DataGridViewCheckBoxColumn;
                headerCell.HeaderCell = ch;
                headerCell.HeaderCell.Value = false;
                // A click on the header checkbox reaches OnHeaderCheckBoxClicked, which sets every
                // row's checkbox to the header state.
                ch.OnCheckBoxClicked += new DataGridViewCheckboxHeaderCell.HeaderEventHander(OnHeaderCheckBoxClicked);

             }
             catch (Exception ex)
               {
                   MessageBox.Show("Frm_ProductManager" + ex.Message + ex.StackTrace);
               }
            
        }
        
        /// <summary>
        /// PLU numbers of the checked rows, gathered by btn_Delete_Click and cleared at the start
        /// of each delete.
        /// </summary>
        List<string> _RowsID = new List<string>();
        private void myUserControl_UserControlBtnClicked(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// ComboBox数据初始化
        /// </summary>
        void ComboBox_Init()
        {
            // Categories are loaded as id/name pairs ordered by row ID and wrapped in MyListItem,
            // so the selection handler can write both the id and the name into the grid.
            DataTable dtCategory = TMySQLite.getTable("SELECT  CategoryID as id,CategoryName as name from  t_Category order by ID;");
            cbb_Category.Items.Clear();
            for (int k = 0; k < dtCategory.Rows.Count; k++)
            {
                MyListItem myitem = new MyListItem(dtCategory.Rows[k]["id"].ToString(), dtCategory.Rows[k]["name"].ToString());
                cbb_Category.Items.Add(myitem);
            }

            // The piece/weight choice has two fixed items: key "0" shown as "pcs" and key "1"
            // shown as "weight".
            cbb_WeightPcs.Items.Clear();
            MyListItem status0 = new MyListItem("0", "pcs");
            cbb_WeightPcs.Items.Add(status0);
            MyListItem status1 = new MyListItem("1", "weight");
            cbb_WeightPcs.Items.Add(status1);
            // Handlers are attached here, so this method must run only once; a second call would
            // make each handler run twice per change. cbb_WeightPcs holds MyListItem items and
            // gets the handler that reads Key/Value, while cbb_UnitPrice holds plain strings and
            // gets the one that reads Text.
            cbb_WeightPcs.SelectedIndexChanged += cbb_model_SelectedIndexChanged;
            cbb_UnitPrice.SelectedIndexChanged += cbb_other_SelectedIndexChanged;
            
        }

        /// <summary>
        /// Handles a unit choice from cbb_UnitPrice: stores the combo text in the current row's
        /// PriceUnit cell, hides every overlay combo, enables Save when the text differs from the
        /// recorded value, and ends the edit.
        /// </summary>
        private void cbb_other_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // Records the current cell's value before the write below, for the comparison that
            // decides whether Save is enabled.
            if (dgv.CurrentCell.Value != null)
            {
                cellBeforeValue = dgv.CurrentCell.Value.ToString();
            }
            else 
            {
                cellAfterValue = "";
            }
            if (comboBox.Name == cbb_UnitPrice.Name)
            {
                // Only cbb_UnitPrice writes here; the Name comparison keeps any other combo routed
                // to this handler from touching PriceUnit.
                dgv.CurrentRow.Cells[ModelProduct.Field_PriceUnit].Value = comboBox.Text;
            }
            cbb_WeightPcs.Visible = false;
            cbb_Category.Visible = false;
            cbb_UnitPrice.Visible = false;

            if (comboBox.SelectedText != cellBeforeValue)
            {
                btn_Save.Enabled = true;
            }

            // Commits the grid edit and moves focus to btn_Add so that focus leaves the grid.
            dgv.EndEdit();
            btn_Add.Focus();

        }
        /// <summary>
        /// cbb_ComboBoxSelectCategory SelectedIndexCahnge Event 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cbb_model_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Handles cbb_WeightPcs and cbb_Category: the selected MyListItem gives an id and a
            // name that go into the current row, then the overlays are hidden and the edit is
            // ended. A selected item is expected, since Key and Value are read from it.
            ComboBox comboBox = sender as ComboBox;
            if (dgv.CurrentCell.Value != null)
            {
                cellBeforeValue = dgv.CurrentCell.Value.ToString();
            }
            else
            {
                cellAfterValue = "";
            }
            string id = ((MyListItem)comboBox.SelectedItem).Key;
            string name = ((MyListItem)comboBox.SelectedItem).Value;

            if (comboBox.Name == cbb_WeightPcs.Name)
            {
                // ProductType receives the display name ("pcs" or "weight"), not the key "0"/"1".
                dgv.CurrentRow.Cells[ModelProduct.Field_ProductType].Value = name;
            }
            else if (comboBox.Name == cbb_Category.Name)
            {
                // A category choice sets both columns: the name for display and the id that
                // dgv_CellFormatting uses to look the name up again.
                dgv.CurrentRow.Cells[ModelProduct.Field_Category].Value = name;
                dgv.CurrentRow.Cells[ModelProduct.Field_CategoryID].Value = id;
            }
            cbb_WeightPcs.Visible = false;
            cbb_Category.Visible = false;

            //数据发生的修改，触发保存事件
            if (((MyListItem)comboBox.SelectedItem).Value != cellBeforeValue)
            {
                btn_Save.Enabled = true;
            }
  
            dgv.EndEdit();
            btn_Add.Focus();
        }
        /// <summary>
        /// The overlays are placed once from a cell rectangle and do not follow the grid, so a
        /// scroll hides all of them rather than leaving them over the wrong cell.
        /// </summary>
        void dgv_Scroll(object sender, ScrollEventArgs e)
        {
            btn_image.Visible = false;
            cbb_WeightPcs.Visible = false;
            cbb_Category.Visible = false;
            cbb_model.Visible = false;
            cbb_UnitPrice.Visible = false;
            btn_Add.Focus();
        }
        void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (!e.ThrowException)
            {
                if ((e.Exception != null))
                {
                }
            }
        }

        /// <summary>
        /// For the Category column the displayed text is replaced, on every format pass, by a
        /// database lookup of the name for the row's CategoryID. Any exception is swallowed, so a
        /// failed lookup leaves the stored value on screen.
        /// </summary>
        void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgv.Columns[e.ColumnIndex].Name == ModelProduct.Field_Category)
                {
                    if (dgv.Rows[e.RowIndex].Cells[ModelProduct.Field_CategoryID] != null && dgv.Rows[e.RowIndex].Cells[ModelProduct.Field_CategoryID].Value!=null)
                    e.Value = TMySQLite.getCategoryName(dgv.Rows[e.RowIndex].Cells[ModelProduct.Field_CategoryID].Value.ToString());
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 数据验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Header cells have index -1 and are skipped.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // The rule is chosen by the current cell's DataPropertyName rather than by
                // e.ColumnIndex, so it assumes the cell being validated is the current one.
                string colName = dgv.CurrentCell.OwningColumn.DataPropertyName;
                if (colName.Equals(ModelProduct.Field_Price))
                {
                    float num = 0;
                    // For example, "12.5" parses and the edit is kept, while "abc" fails.
                    // float.TryParse uses the current culture, so the decimal separator follows
                    // the machine settings.
                    if (!float.TryParse(e.FormattedValue.ToString(), out num))
                    {
                        // Cancel keeps focus in the cell, and the queued ESC then cancels the
                        // edit, so the old value comes back instead of the rejected text staying
                        // in the cell.
                        e.Cancel = true;
                        MessageBox.Show("the value is not nubmer , Pleaser enter a int number !");
                        SendKeys.Send("{ESC}");
                    }
                }
                else if (colName.Equals(ModelProduct.Field_SellByDate) || colName.Equals(ModelProduct.Field_PackedByDate) || colName.Equals(ModelProduct.Field_UsedByTime))
                {

                    // SellByDate, PackedByDate and UsedByTime must pass
                    // Common.ValidateData.IsValidDecimal; a failure is handled the same way as a
                    // bad price.
                    if (!Common.ValidateData.IsValidDecimal(e.FormattedValue.ToString()))
                    {
                        MessageBox.Show("the value is not valid format , Pleaser enter a int number !");
                        e.Cancel = true;
                        SendKeys.Send("{ESC}");
                    }
                }
 
            }
        }

        /// <summary>
        /// DataGridView选中行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgv_SelectionChange(object sender, EventArgs e)
        {
            // Mono's grid clears the selection before it sets the new current cell, so the event
            // can come with no current row.
            if (dgv.Rows.Count > 0 && dgv.CurrentRow != null)
            {
                // Copies the PLU number, name, abbreviation and price of the current row into the
                // side-panel text boxes and header labels. A null cell leaves the earlier text in
                // place, so the panel can still show a previous row's value for that field.
                int rowIndex = dgv.CurrentRow.Index;
                String value;
                if (dgv.Rows[rowIndex].Cells[ModelProduct.Field_ProductNumber].Value != null)
                {
                    tb_PLUNumber.Text = value = dgv.Rows[rowIndex].Cells[ModelProduct.Field_ProductNumber].Value.ToString();
                    lb_plunumber.Text = value;
                }
                
                if (dgv.Rows[rowIndex].Cells[ModelProduct.Field_ProductName].Value != null)
                {
                    tb_ProductName.Text = value = dgv.Rows[rowIndex].Cells[ModelProduct.Field_ProductName].Value.ToString();
                    lb_pluname.Text = value;
                }

                if (dgv.Rows[rowIndex].Cells[ModelProduct.Field_ProductAbbr].Value != null)
                    tb_ProductAbbr.Text = dgv.Rows[rowIndex].Cells[ModelProduct.Field_ProductAbbr].Value.ToString();
                if (dgv.Rows[rowIndex].Cells[ModelProduct.Field_Price].Value != null)
                {
                    tb_Price.Text = value = dgv.Rows[rowIndex].Cells[ModelProduct.Field_Price].Value.ToString();
                    lb_pluPrice.Text = value;
                }
                // The image is shown only when TCommon.ValidStringEmpty accepts the cell value and
                // the file exists under BackUp/image_product; otherwise pictureBox1 and tb_Image
                // keep their earlier contents.
                if (TCommon.ValidStringEmpty(dgv.Rows[rowIndex].Cells[ModelProduct.Field_Image].Value))
                {
                    string path = Config.DataBaseDirectory + "//BackUp/image_product//" + dgv.Rows[rowIndex].Cells[ModelProduct.Field_Image].Value;
                    if (File.Exists(path))
                    {
                        // Image.FromFile keeps the file locked until disposed, so the picture is
                        // copied into a new Bitmap and the original is disposed; this lets
                        // btn_image_Click later overwrite the same file with File.Copy.
                        Image img0 = Image.FromFile(path);
                        Image img1 = new Bitmap(img0);
                        img0.Dispose();
                        pictureBox1.Image = img1;
                        tb_Image.Text = dgv.Rows[rowIndex].Cells[ModelProduct.Field_Image].Value.ToString();
                    }
                }

            }
        }
        /// <summary>
        /// Value of a cell when editing began, set by dgv_CellBeginEdit and the combo handlers;
        /// dgv_CellEndEdit compares the new value against it.
        /// </summary>
        String cellBeforeValue = string.Empty;
        String cellAfterValue = string.Empty;

        /// <summary>
        /// The checkbox column is left out because its toggling goes through dgv_CellContentClick
        /// instead.
        /// </summary>
        void dgv_CellEnter(object sender, EventArgs e)
        {
            if (!dgv.CurrentCell.OwningColumn.Name.Equals("chk"))
            {
                dgv.BeginEdit(true);
            }
        }

        void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            if (e.RowIndex == -1 & e.ColumnIndex == 0)
            {
            }
        }
        /// <summary>
        /// Records the value of the cell being edited, skipping column 0 (the checkbox). A null
        /// value leaves the previous cellBeforeValue in place, so the comparison at end of edit
        /// then uses the value from an earlier cell.
        /// </summary>
        void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex > 0)
                {
                    DataGridViewCell cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (cell.Value != null)
                    {
                        cellBeforeValue = cell.Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Enables Save when the text after editing differs from the recorded text. The comparison
        /// is on strings, so changing "3.50" to "3.5" counts as a change; when the cell ends up
        /// null, Save is not enabled by this handler.
        /// </summary>
        void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex > 0)
                {
                    DataGridViewCell cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (cell.Value != null)
                    {
                        cellAfterValue = cell.Value.ToString();
                        if (!cellAfterValue.Equals(cellBeforeValue))
                        { 
                            btn_Save.Enabled=true;
                        }
                    } 
                }
            }

        }

        /// <summary>
        /// Places the overlay that matches the current cell's column over that cell (the image
        /// button, the category, unit or piece/weight combo), and hides the overlays for any other
        /// column. Exceptions, such as a null CurrentCell while the grid is being cleared, are
        /// swallowed.
        /// </summary>
        void dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals(ModelProduct.Field_Image))
                {
                    // The rectangle is in the grid's client coordinates; the overlay takes the
                    // cell's position and height and is 2 pixels narrower than the cell.
                    Rectangle rec = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    btn_image.Left = rec.Left;
                    btn_image.Top = rec.Top;
                    btn_image.Width = rec.Width - 2;
                    btn_image.Height = rec.Height;
                    btn_image.Visible = true;
                }
                else if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals(ModelProduct.Field_Category))
                {
                    cbb_WeightPcs.Visible = false;
                    cbb_UnitPrice.Visible = false;
                    Rectangle rec = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    cbb_Category.Left = rec.Left;
                    cbb_Category.Top = rec.Top;
                    cbb_Category.Width = rec.Width - 2;
                    cbb_Category.Height = rec.Height;
                    cbb_Category.Visible = true;

                }
                else if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals(ModelProduct.Field_PriceUnit))
                {
                    cbb_WeightPcs.Visible = false;
                    cbb_Category.Visible = false;
                    Rectangle rec = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    cbb_UnitPrice.Left = rec.Left;
                    cbb_UnitPrice.Top = rec.Top;
                    cbb_UnitPrice.Width = rec.Width - 2;
                    cbb_UnitPrice.Height = rec.Height;
                    cbb_UnitPrice.Visible = true;

                }
                else if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals(ModelProduct.Field_ProductType)) 
                {
                    cbb_Category.Visible = false;
                    Rectangle rec = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    cbb_WeightPcs.Left = rec.Left;
                    cbb_WeightPcs.Top = rec.Top;
                    cbb_WeightPcs.Width = rec.Width - 2;
                    cbb_WeightPcs.Height = rec.Height;
                    cbb_WeightPcs.Visible = true;
                }
                else
                {
                    // Any other column hides every overlay, including btn_image and cbb_model.
                    cbb_WeightPcs.Visible = false;
                    cbb_Category.Visible = false;
                    cbb_model.Visible = false;
                    cbb_UnitPrice.Visible = false;
                    btn_image.Visible = false;
                }
            }
            catch
            {
            }
        }

        void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// A click in the checkbox column starts editing so the box toggles. In other columns
        /// except Image, the overlay placement is run again; the placement handler ignores its
        /// arguments, so nulls are passed. The row is then marked selected.
        /// </summary>
        void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv.CurrentCell.OwningColumn.Name.Equals("chk"))
                {
                    dgv.BeginEdit(true);
                }
                else
                  if (!dgv.CurrentCell.OwningColumn.Name.Equals(ModelProduct.Field_Image))
                {
                    dgv_CurrentCellChanged(null, null);
                }
                dgv.CurrentRow.Selected = true;
            }
            catch
            { }

        }

        void dgv_SelectionChanged(object sender, EventArgs e)
        {
            //关闭当前行选中
            dgv.ClearSelection();

        }

        /// <summary>
        /// Sets every row's checkbox to the header's new state.
        /// </summary>
        void OnHeaderCheckBoxClicked(object sender, DataGridViewCheckboxHeaderEventArgs e)
        {
            // Commits any open edit first, so that a checkbox still being edited does not keep its
            // editing value over the assignment below.
            dgv.EndEdit();        
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (e.CheckedState)
                {
                    row.Cells[0].Value = true;
                }
                else
                {
                    row.Cells[0].Value = false;
                }
            }
        }
        


        /// <summary>
        /// Reloads all products into the grid, replacing every row, including edited rows that were
        /// not saved.
        /// </summary>
        void LoadData()
        {
            try
            {
                // ID plus the product field list from TDataCommon; the same comma list is used for
                // the query and, once split, to copy cells by name.
                String SelectFields = ModelProduct.Field_ID + "," + TDataCommon.GetProductField();
                string[] SelectField = SelectFields.Split(',');

                dt = TMySQLite.getTable("SELECT  " + SelectFields + " from " + TableName + " order by ID;");
                // Rows.Add is not allowed on a bound grid, so any data source is removed before
                // the rows are cleared and added by hand.
                dgv.DataSource = null;
                dgv.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows were cleared first, so grid row i matches query row i.
                    dgv.Rows.Add();
                    for (int k = 0; k < SelectField.Length; k++)
                    {
                        String field = SelectField[k];
                        // Query fields with no grid column of the same name are skipped. ToString
                        // turns a DBNull into "", so every cell ends up holding a string.
                        if (dgv.Columns.Contains(field))
                        {
                            dgv.Rows[i].Cells[field].ValueType = typeof(string);
                            dgv.Rows[i].Cells[field].Value = dt.Rows[i][field].ToString();
                        }
                    }
                }
                // Leaves no row highlighted after a reload.
                dgv.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message+ex.StackTrace); ;
            }
        }



        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the checked rows: they are staged in t_Product_copy, then the transfer dialog is
        /// opened in send mode. Nothing is sent when no row is checked.
        /// </summary>
        private void btn_pcToscale_Click(object sender, EventArgs e)
        {
            // The send is refused while btn_Add is disabled.
            if (!btn_Add.Enabled)
            {
                MessageBox.Show("Please save");
                return;
            }
            DataTable tDataTable = TDataCommon.Get_DgvToTable_Check(dgv);

            tDataTable.TableName = TableName;

            if (tDataTable != null && tDataTable.Rows.Count>0)
            {
                // Looks the copy table up in sqlite_master; when it is absent, "where 1 = 0"
                // creates it with t_Product's columns and no rows.
                DataTable tDataTableExistsCopyTb = TMySQLite.getTable("select 1 from sqlite_master where type='table' and name='t_Product_copy'");
                if (tDataTableExistsCopyTb.Rows.Count==0)
                {
                    TMySQLite.ExeSql("create table t_Product_copy as select * from t_Product where 1 = 0;");
                }
                // The copy table is emptied first, and it is filled only when that delete returns
                // a non-negative result.
                if (TMySQLite.ExeSql("delete from t_Product_copy;")>=0)
                {
                    // The table name is switched so that the fill writes into the copy table
                    // rather than into t_product.
                    tDataTable.TableName = "t_Product_copy";
                    TMySQLite.FillDataTableFrom2_Commit(tDataTable, TDataCommon.GetProductField());
                }
            }
            else
            {
                MessageBox.Show("Please select the data");
                return;
            }

            if (tDataTable != null)
            {
                // Opens the transfer dialog modally in send mode for t_Product with the product
                // field list.
                Industry.Indus_Trans trans = new Industry.Indus_Trans(this, "Send", "t_Product", null, TDataCommon.GetProductField(), "", "", "");

                trans.StartPosition = FormStartPosition.CenterScreen;
                trans.ShowDialog();
            }
            
        }

        private void btn_scaleTopc_Click(object sender, EventArgs e)
        {
            // Receive mode; the grid is reloaded only when the dialog returns OK, so a cancelled
            // receive keeps the current rows and edits.
            Industry.Indus_Trans trans = new Industry.Indus_Trans(this, TDataCommon.Transfer_Type_Receive, "t_Product", null, TDataCommon.GetProductField(), "", "", "");
 
            trans.StartPosition = FormStartPosition.CenterScreen;
            if (trans.ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
        }
        

        /// <summary>
        /// Localizes only these four buttons and the form title; the other buttons keep their
        /// designer text.
        /// </summary>
        void updateLanguage()
        {
            btn_Add.Text = Lang.rmGetString("Add");
            btn_Save.Text = Lang.rmGetString("Save");
            btn_Delete.Text = Lang.rmGetString("Delete");
            btn_Rescan.Text = Lang.rmGetString("Rescan");
            this.Text = Lang.rmGetString("Product Information");
        }

        /// <summary>
        /// Called through BaseForm; it reloads the rows but does not rebuild the columns or apply
        /// the INI column visibility again.
        /// </summary>
        public override void Reload()
        {
            LoadData();
        }
        private void Frm_ProductManager_Load(object sender, EventArgs e)
        {

            // The grid must be built before LoadData, which fills cells by column name. ShowFiled
            // runs last because it needs every column present.
            // t_Product and t_Category are made on first use, as the IP20 windows make theirs (CommonData.CreateTable).
            TMySQLite.ExeSql("create table if not exists " + TableName + "(" + ModelProduct.Field_ID + " integer primary key autoincrement," + TDataCommon.GetProductField().Replace(",", " text,") + " text);");
            // Like the product statement above, which turns a field list such as "A,B" into "A
            // text,B text" after an integer autoincrement ID key, t_Category gets an autoincrement
            // ID plus text CategoryID and CategoryName columns; "if not exists" keeps any existing
            // rows.
            TMySQLite.ExeSql("create table if not exists t_Category(" + ModelCategory.Field_ID + " integer primary key autoincrement," + ModelCategory.Field_CategoryID + " text," + ModelCategory.Field_CategoryName + " text);");
            dataGridView_Initialize();

            LoadData();
            // Starts with the side panel collapsed, after the rows are loaded.
            initView();
            ComboBox_Init();
            updateLanguage();
            ShowFiled();
        }

        /// <summary>
        /// The side panel starts collapsed, with spb_max shown as the way to open it; spb_mini and
        /// spb_max toggle these two settings together.
        /// </summary>
        private void initView() {
            spb_max.Visible = true;
            splitContainer1.Panel2Collapsed = true;


        }

        /// <summary>
        /// Returns true with no checks, so btn_Save_Click always goes ahead with the save.
        /// </summary>
        bool ValidateCells()
        {
            bool flag = true;
            return flag;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_Save_Click(object sender, EventArgs e)
        {
            if (ValidateCells())
            {
                // Builds a table from the grid, which is written back under t_product's name.
                dtDataTable = TDataCommon.Get_DgvToTable(dgv);
                dtDataTable.TableName = TableName;
                // The product field list and Field_ProductNumber are passed to the write as its
                // field list and key field; the returned bool decides the message.
                bool ok = TMySQLite.FillDataTableFrom1_Commit(dtDataTable, TDataCommon.GetProductField(),ModelProduct.Field_ProductNumber);
                if (ok)
                {
                    MessageBox.Show("Save Success");
                    // Disabling Save clears the unsaved-changes state that btn_find_Click and
                    // Frm_ProductManager_FormClosing check.
                    btn_Save.Enabled = false;
                }
                else
                {
                    MessageBox.Show("Save Failure");
                }
            }
        }


        //增加数据行....增加空行
        void btn_Add_Click(object sender, EventArgs e)
        {
            try
            {
                // The new row gets the smallest PLU number from 1 to 9998 not already in the grid.
                // For example, with PLUs 1, 2 and 4 present, i = 1 and 2 are found, i = 3 is not,
                // so the new row gets 3. When every number in that range is taken, plu_num stays
                // 1.
                int plu_num = 1;
                for (int i = 1; i < 9999; i++)
                {
                    bool numExists = false;
                    for (int j = 0; j < dgv.Rows.Count; j++)
                    {
                        // An empty or non-numeric PLU cell matches no number and is skipped.
                        int existing;
                        if (int.TryParse(Convert.ToString(dgv.Rows[j].Cells[ModelProduct.Field_ProductNumber].Value), out existing) && i == existing)
                        {
                            numExists = true;
                            break;
                        }
                    }
                    if (!numExists)
                    {
                        plu_num = i;
                        break;
                    }
                }

                // Creating the row from the grid's template gives it one cell per column. Cells
                // from index 1 on are typed as string, while the checkbox cell keeps its default.
                DataGridViewRow dr = new DataGridViewRow();
                dr.CreateCells(dgv);
                for (int k = 1; k < dgv.Columns.Count; k++) {
                    dr.Cells[k].ValueType = typeof(string);
                    if (dgv.Columns[k].Name == ModelProduct.Field_SellByDate || dgv.Columns[k].Name == ModelProduct.Field_SellByTime)
                    {
                        // The date and time fields start at 0, not empty.
                        dr.Cells[k].Value = 0;
                    }
                    if (dgv.Columns[k].Name == ModelProduct.Field_UsedByTime)
                    {
                        dr.Cells[k].Value = 0;
                    }
                    if (dgv.Columns[k].Name == ModelProduct.Field_PackedByDate || dgv.Columns[k].Name == ModelProduct.Field_PackedByTime)
                    {
                        dr.Cells[k].Value = 0;
                    }
                    if (dgv.Columns[k].Name == ModelProduct.Field_ProductNumber)
                    {
                        dr.Cells[k].Value = plu_num;
                    }
                }
                // Adding a row does not enable Save by itself; Save becomes enabled only once a
                // cell in the row is edited or set by an overlay.
                dgv.Rows.Add(dr);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the checked rows from the database by PLU number after a confirmation, then
        /// removes them from the grid, but only when the database call reports success.
        /// </summary>
        void btn_Delete_Click(object sender, EventArgs e)
        {
            int a = 0;

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // EditedFormattedValue also reflects a checkbox that is still being edited, so a
                // box clicked just before pressing Delete counts as checked.
                if ((bool)dgv.Rows[i].Cells[0].EditedFormattedValue)
                {
                    a = 1;
                }
            }
            if (a == 0)
            {
                MessageBox.Show("please select data！");
                return;
            }

            if (MessageBox.Show("Once the data is deleted, it cannot be recovered !", rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                _RowsID.Clear();
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if ((bool)dgv.Rows[i].Cells[0].EditedFormattedValue)
                    {
                        if (dgv.Rows[i].Cells[ModelProduct.Field_ProductNumber].Value != null)
                        {
                            // Checked rows with no PLU value are not sent to the database. If only
                            // such rows are checked, the list stays empty, ok stays false, and the
                            // grid is left as it is.
                            _RowsID.Add(dgv.Rows[i].Cells[ModelProduct.Field_ProductNumber].Value.ToString());
                        }
                    }
                }
                //获取选中ID
                bool ok = false;

                if (_RowsID.Count > 0) {
                    ok = TMySQLite.ExeTrnasSql_PLU_Num(TableName, _RowsID);
                }
                
                if (ok)
                {
                    int rowCount = dgv.Rows.Count;
                    
                    // Rows are removed from the bottom up so that removing one does not shift the
                    // indexes of rows not yet checked. For example, with rows 0–4 and rows 1 and 3
                    // checked, row 3 is removed first and row 1 keeps its index.
                    while (rowCount > 0)
                    {
                        if ((bool)dgv.Rows[rowCount - 1].Cells[0].EditedFormattedValue)
                        {
                            dgv.Rows.RemoveAt(rowCount - 1);
                        }
                        rowCount--;
                    }
                }
            }
        }

        //搜索
        private void btn_find_Click(object sender, EventArgs e)
        {
            // Acts only when there are unsaved changes: Yes saves them; No reloads from the
            // database, which discards the edits, and then reports the rescan.
            if (btn_Save.Enabled)
            {
                if (MessageBox.Show("Data has been modified, whether to save?", rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    btn_Save_Click(null, null);
                }
                else {
                    LoadData();
                    MessageBox.Show("Rescan Success");
                }
            }
        }
        
        private void btn_image_Click(object sender, EventArgs e)
        {
            // Picks a PNG for the current row: the file name (no directory) goes into the row's
            // Image cell, and the file is copied into BackUp/image_product, where
            // dgv_SelectionChange later loads it from.
            Stream myStream = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "Image files (*.png)|*.png";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The stream is opened only to confirm that the file can be read, and the
                    // using block disposes it; the file is then copied by path.
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    {
                        using (myStream)
                        {
                            string path = openFileDialog1.FileName;
                            dgv.CurrentRow.Cells["Image"].Value = Path.GetFileName(path);
                            if (!Directory.Exists(Config.DataBaseDirectory + "//BackUp/image_product"))
                            {
                                Directory.CreateDirectory(Config.DataBaseDirectory + "//BackUp/image_product");
                            }

                            // The copy overwrites any file of the same name already in the folder,
                            // so two products that point to the same file name share one image.
                            File.Copy(path, Config.DataBaseDirectory + "//BackUp/image_product//" + Path.GetFileName(path), true);

                            // Loaded through a Bitmap copy and then disposed, as in
                            // dgv_SelectionChange, so the copied file is not kept locked.
                            Image img0 = Image.FromFile(Config.DataBaseDirectory + "//BackUp/image_product//" + Path.GetFileName(path));
                            Image img1 = new Bitmap(img0);
                            img0.Dispose();
                            pictureBox1.Image = img1;

                            btn_image.Visible = false;
                            // Sends ENTER to the control that has focus.
                            System.Windows.Forms.SendKeys.Send("{ENTER}");


                            // Setting a cell Value from code does not raise CellEndEdit, so Save
                            // is enabled here directly.
                            btn_Save.Enabled = true;


                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
                // The overlay button is hidden whether the copy succeeded, failed or the dialog
                // was cancelled.
                btn_image.Visible = false;
            }
            else
            {
                btn_image.Visible = false;
            }
        }

        /// <summary>
        /// Copies the side panel's PLU number, abbreviation, price and image name into the current
        /// row (the name box is not copied back) and enables Save; the database is written only by
        /// btn_Save_Click.
        /// </summary>
        private void skinButton1_Click(object sender, EventArgs e)
        {
            try
            {
                dgv.CurrentRow.Cells[ModelProduct.Field_ProductNumber].Value = tb_PLUNumber.Text;
                dgv.CurrentRow.Cells[ModelProduct.Field_ProductAbbr].Value = tb_ProductAbbr.Text;
                dgv.CurrentRow.Cells[ModelProduct.Field_Price].Value = tb_Price.Text;
                dgv.CurrentRow.Cells[ModelProduct.Field_Image].Value = tb_Image.Text;
                btn_Save.Enabled = true;
                MessageBox.Show("保存成功！");
            }
            catch (Exception z)
            {
                MessageBox.Show(z.Message + z.StackTrace);
            }
            
        }

        /// <summary>
        /// Same file pick and copy into BackUp/image_product as btn_image_Click, but the file name
        /// goes only into tb_Image; the grid gets it when skinButton1_Click copies the panel into
        /// the row.
        /// </summary>
        private void btn_PanelImage_Click(object sender, EventArgs e)
        {
            Stream myStream = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "Image files (*.png)|*.png";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    {
                        using (myStream)
                        {
                            string path = openFileDialog1.FileName;
                            if (!Directory.Exists(Config.DataBaseDirectory + "//BackUp/image_product"))
                            {
                                Directory.CreateDirectory(Config.DataBaseDirectory + "//BackUp/image_product");
                            }

                            File.Copy(path, Config.DataBaseDirectory + "//BackUp/image_product//" + Path.GetFileName(path), true);

                            Image img0 = Image.FromFile(Config.DataBaseDirectory + "//BackUp/image_product//" + Path.GetFileName(path));
                            Image img1 = new Bitmap(img0);
                            img0.Dispose();
                            pictureBox1.Image = img1;
                            tb_Image.Text = Path.GetFileName(path);

                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// With unsaved changes the user is asked whether to save; both answers let the form close,
        /// even when the save fails.
        /// </summary>
        private void Frm_ProductManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btn_Save.Enabled)
            {
                if (MessageBox.Show("数据已修改，是否保存?", rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    btn_Save_Click(null, null);
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Reloads without asking, so unsaved edits are dropped and btn_Save keeps its enabled
        /// state.
        /// </summary>
        private void btn_Rescan_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void spb_mini_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
            spb_max.Visible = true;
        }

        private void spb_max_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = false;
            spb_max.Visible = false;
        }

        /// <summary>
        /// Opens the field chooser modally and applies the column visibility again only when it
        /// returns OK.
        /// </summary>
        private void btn_Field_Click(object sender, EventArgs e)
        {
            MelvoRio.Plu.Frm_PluField ff = new MelvoRio.Plu.Frm_PluField();
            ff.StartPosition = FormStartPosition.CenterScreen;
            if (ff.ShowDialog() == DialogResult.OK)
            {
                ShowFiled();
            }
        }
        /// <summary>
        /// Shows a grid column when its name occurs in the BusinessField value from Config.ini.
        /// Contains is a substring test, so for example a value holding "PriceUnit" also makes a
        /// column named "Price" visible.
        /// </summary>
        void ShowFiled()
        {
            string x = Ini.ReadValue("FIELD", "BusinessField");
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                string na = dgv.Columns[i].Name.ToString();
                if (!x.Contains(na))
                {
                    dgv.Columns[na].Visible = false;
                }
                else
                {
                    dgv.Columns[na].Visible = true;
                }
                // The checkbox column stays visible whatever the INI lists, so rows can always be
                // checked for Delete and PC to Scale.
                if (na == "chk")
                {
                    dgv.Columns[na].Visible = true;
                }
            }
            // ID and TaxPercent are hidden after the loop, overriding the INI.
            dgv.Columns[ModelProduct.Field_ID].Visible = false;
            dgv.Columns[ModelProduct.Field_TaxPercent].Visible = false;
        }
    }
}
