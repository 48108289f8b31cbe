/*
 * Lets the user lay out a print label as a stack of fixed-height rows on panel1, and stores that
 * layout as a text format under sNumber in tableName. On load, the form ensures the table exists,
 * fills the barcode picker from tab_replace, builds the field tree for the current
 * frm_Main.TTCType, and rebuilds rows from the saved format. Double-clicking a tree leaf adds a
 * row. The mouse handlers drag rows, swapping neighbours and snapping to the 40-pixel grid that
 * panel1_Paint draws and records in alPoint. Saving sorts rows by Top and writes P, TB, B and
 * ROTATE lines; sending saves first and then opens Indus_Trans.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CCWin;
using System.Data.SQLite;
using MelvoRio.MyControl; using Form = System.Windows.Forms.Form; using Label = System.Windows.Forms.Label; using PictureBox = System.Windows.Forms.PictureBox; using Panel = System.Windows.Forms.Panel;
using MelvoRio.Common;
using MelvoRio.Industry;
using MelvoRio.Industry.IndusModel;
using MelvoRio.IP20.Data;
using CCWin.SkinControl;
using System.Resources;

namespace MelvoRio
{
    public partial class IP_lABELDe2 : Form
    {
        #region Members

        /// <summary>
        /// Resource lookup for frm_Main's resources; rmGetString uses it to turn some tree names
        /// into display text.
        /// </summary>
        static ResourceManager rm = new ResourceManager(typeof(frm_Main));

        /// <summary>
        /// Only read when barCodeToolStripMenuItem_Click builds its content list, where the value
        /// "Industnal" chooses "Price" over "Total_price".
        /// </summary>
        private static string scale = string.Empty;

        /// <summary>
        /// Table that initTable creates and that load, save and send all address, keyed by sNumber.
        /// </summary>
        private string tableName = CommonData.Table_Print_Format2;

        INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");

        /// <summary>
        /// Distinct barcode remark values from tab_replace. InitB and
        /// barCodeToolStripMenuItem_Click clear and refill this list, then hand the same list
        /// object to GlobalVars3.List3, so any later Clear also empties what GlobalVars3.List3
        /// sees.
        /// </summary>
        public static List<string> list = new List<string>(); 

        /// <summary>
        /// Rebuilt by each save as the LabelText rows sorted by ascending Top, which fixes the
        /// order of the TB and B lines.
        /// </summary>
        private List<LabelText> listLabelText = new List<LabelText>();

        private string Sender = "";

        /// <summary>
        /// Key of the format record that is read, saved and sent; it stays "1" unless the
        /// four-argument constructor sets it.
        /// </summary>
        private string sNumber = "1";

        /// <summary>
        /// Scratch table that InitB and initLabel's barcode lookup overwrite with their query
        /// results.
        /// </summary>
        private DataTable dt   =new DataTable();
        /// <summary>
        /// Prefix of every barcode row's display text; the row reads prefix + "(" + barcode name +
        /// ")", and the picker handler rebuilds it the same way.
        /// </summary>
        private string strBarcodePre = "||| BarCode |||";

        /// <summary>
        /// Y positions of the grid lines. drawGrids rebuilds it on every paint, and MouseUp snaps
        /// dropped rows to these values, so snapping works only after panel1 has painted at least
        /// once.
        /// </summary>
        private ArrayList alPoint = new ArrayList();

        /// <summary>
        /// Canvas width in pixels; every row is created this wide, and the P line of the format
        /// saves it.
        /// </summary>
        private int pWidth = 400;

        /// <summary>
        /// Canvas height in pixels; it bounds the grid and dragging. It comes from the P line on
        /// load, or from template count × 40 when the combo box changes.
        /// </summary>
        private int pHeight = 400;

        /// <summary>
        /// Row pitch. Rows are placed at multiples of it, and drag-swap and snapping both use half
        /// of it (20 px) as their tolerance.
        /// </summary>
        private int linHeight = 40;

        /// <summary>
        /// Point inside the pressed control where the left button went down; MouseMove subtracts
        /// its Y so the row does not jump to the cursor.
        /// </summary>
        private Point mouseOffset;

        private bool isMouseDown = false;

        /// <summary>
        /// Only Y is used: it holds the row slot that the dragged control vacated. MouseMove hands
        /// this slot to a neighbour it swaps with and then takes that neighbour's old slot.
        /// </summary>
        private Point startPoint;

        /// <summary>
        /// Row that the context menu, the align buttons and the barcode picker act on. MouseDown
        /// clears it, a right-click sets it, and MouseUp sets it to the released row when that row
        /// is a LabelText.
        /// </summary>
        private LabelText selectLabel = null;

        private PictureBox selectPicture = null;

        /// <summary>
        /// Running counter that gives each new row a unique Name ("Label"+n or "B"+n); MouseUp
        /// finds the dropped control by this Name.
        /// </summary>
        private int nameNum = 0;
        #endregion

        #region 文件打印新建
        /// <summary>
        /// New-format entry point. It keeps sender, and sNumber stays "1", so load and save target
        /// record "1".
        /// </summary>
        public IP_lABELDe2(string sender)
        {
            try
            {
                InitializeComponent();
                Sender = sender;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err1 " + ex.Message);
            }            
        }
        #endregion

        #region 文件打印修改
        /// <summary>
        /// Edit entry point. It stores pFormatNumber as sNumber, so load, save and send all work on
        /// that record.
        /// </summary>
        public IP_lABELDe2(string sender, string pFormatNumber, string pFormatName, string pFormatFileName)
        {
            try
            {
                InitializeComponent();
                sNumber = pFormatNumber;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err2 " + ex.Message);
            }
        }
        #endregion

        #region frm_LabelDesign1_Load(object sender, EventArgs e)
        /// <summary>
        /// Order matters: the table must exist before initLabel reads it, and InitB fills the
        /// barcode picker before rows are rebuilt. For a TTCType other than AU_GY or AU_SY, the
        /// designer tree stays and no saved rows are loaded.
        /// </summary>
        private void Frm_LabelDesign1_Load(object sender, EventArgs e)
        {
            initTable();
            InitB();
            if (frm_Main.TTCType == APPUSER.AU_GY)
            {
                InitTreeForIndus();
                initLabel();
            }
            else if (frm_Main.TTCType == APPUSER.AU_SY)
            {
                InitTreeForSY();
                initLabel();
                // After InitTreeForSY, the root nodes are BarCode (0), Product (1) and Other (2),
                // so this expands the Other group.
                this.skinTreeView1.Nodes[2].Expand();
            }
        }
        #endregion

        #region initB()
        /// <summary>
        /// Reads every tab_replace row with parakey 'B' and keeps the first row per remark. Remarks
        /// go to list and paravalues to templist_B at matching indexes, and both are published
        /// through GlobalVars3. Example: rows (A,X), (A,Y), (B,Z) give List3 [A,B] and
        /// ListParaValue [X,Z].
        /// </summary>
        private void InitB()
        {
            List<string> templist_B = new List<string>();
            list.Clear();
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();
                    SQLiteHelper sh = new SQLiteHelper(comm);
                    dt = sh.Select("select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace where parakey='B';");
                    conn.Close();
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (!list.Contains(dt.Rows[i]["remark"].ToString()))
                            {
                                list.Add(dt.Rows[i]["remark"].ToString());
                                templist_B.Add(dt.Rows[i]["paravalue"].ToString());
                            }                                
                        }
                    }
                }
            }
            GlobalVars3.List3 = list;
            GlobalVars3.ListParaValue = templist_B;
            // Remarks are appended to the picker's existing items; the box is not cleared first.
            foreach (string s in GlobalVars3.List3)
            {
                cbb_barcodeformat.Items.Add(s);
            }
        }
        #endregion

        #region initTable()
        /// <summary>
        /// Makes sure tableName exists (through CommonData.CreateTable) before initLabel reads from
        /// it or a save writes to it.
        /// </summary>
        private void initTable()
        {
            CommonData.CreateTable(tableName);
        }
        #endregion

        #region 初始化标签 initLabel()
        /// <summary>
        /// Rebuilds rows from the stored format text for sNumber. An empty result leaves the canvas
        /// empty. Lines are split on CRLF, and any prefix other than P, TB or B (such as ROTATE) is
        /// ignored.
        /// </summary>
        private void initLabel()
        {
            string sPrintXXX = TMySQLite.GetFormat_ByKey(tableName, sNumber);
            if (sPrintXXX != "")
            {
                string[] arrFormat = sPrintXXX.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                foreach (string item in arrFormat)
                {
                    // P line is "P,width,height". Example: "P,400,480" sets a 400×480 canvas and
                    // shows 12 in the template box (480 / 40).
                    if (item.StartsWith("P"))
                    {
                        string[] a1 = item.Split(',');
                        pWidth = int.Parse(a1[1]);
                        pHeight = int.Parse(a1[2]);
                        tscbo_LabelTemplates.Text = (pHeight / 40) + "";
                    }
                        #region TB
                    else if (item.StartsWith("TB"))
                    {
                        //TB,17,0,131,34,20,1,1,0,0,DATA,NetWeightUnit,NetWeightUnit,1,8,0
                        //TB,205,40,164,34,20,1,1,0,0,TEXT,%_MISCELLANEOUS_LABEL,0
                        string[] a1 = item.Split(',');
                        // In the DATA form, index 10 is the kind and index 11 the field key, as in
                        // "TB,0,40,400,38,15,1,1,1,0,DATA,Net,Net,1,30,0", which becomes a row
                        // reading "Net". TEXT lines create no row.
                        if (a1[10] == "DATA")
                        {
                            // The stored Y (a1[2]) is passed as top, but NewRichTextBox chooses
                            // the row from the current control count, so rows return stacked in
                            // the order their lines appear. Save writes them sorted by Top, so
                            // that order is the saved one.
                            NewRichTextBox(a1[11], a1[11], 0, int.Parse(a1[2]), 0, 1, 1, 0, 0, "1", 16);
                        }
                        else if (a1[10] == "TEXT")
                        {
                        }
                    }
                        #endregion
                        #region B
                    else if (item.StartsWith("B"))
                    {
                        //B,205,40,164,34,2,E30,0 条码
                        string[] a1 = item.Split(',');
                        string barCode = "";
                        string barCodeName = "";
                        string HR = "";
                        // Joins fields 6 through the second-to-last with commas, dropping the
                        // trailing rotation field. "B,0,40,400,38,2,E30,0" gives "E30", and a spec
                        // that itself contains commas comes back whole, because save wrote it
                        // between the ",2," and ",0" fields.
                        for (int i = 6; i < (a1.Length - 1); i++)
                        {
                            barCode += a1[i] + ",";
                        }
                        // With fewer than eight fields the loop adds nothing, barCode stays empty,
                        // and Substring(0, -1) throws ArgumentOutOfRangeException.
                        barCode = barCode.Substring(0, barCode.Length - 1);
                        using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                        {
                            using (SQLiteCommand comm = new SQLiteCommand())
                            {
                                comm.Connection = conn;
                                conn.Open();
                                // Maps the stored spec back to its paraname. When no row matches,
                                // the barcode row is still created with an empty name.
                                comm.CommandText = "select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace where parakey='B' and paravalue=@paravalue";
                                comm.Parameters.AddWithValue("@paravalue", barCode);
                                dt = new DataTable();
                                using (SQLiteDataAdapter da = new SQLiteDataAdapter(comm))
                                {
                                    da.Fill(dt);
                                }
                                conn.Close();
                                if (dt.Rows.Count > 0)
                                {
                                    barCodeName = dt.Rows[0]["paraname"].ToString();
                                }
                            }
                        }
                        NewRichTextBox(barCodeName, barCodeName, 0, int.Parse(a1[2]), 0, 1, 1, 0, 0, "1", 16, 0, E_CType.BarCode);
                    }
                        #endregion
                }
            }
        }
        #endregion


        /// <summary>
        /// Replaces the designer's Product and Other groups with scale-specific groups. The BarCode
        /// root node is kept.
        /// </summary>
        private void InitTreeForSY()
        {

            DeleteTreeView("Product");
            DeleteTreeView("Other");

            //筛选出筛秤数据表的
            List<MC> listS = new List<MC>();
            listS.Add(new MC("PLUNumber", "PLUNumber"));
            listS.Add(new MC("Name1", "Name1"));

            listS.Add(new MC("ItemCode", "ItemCode"));
            listS.Add(new MC("ProductType", "ProductType"));

            listS.Add(new MC("UnitPrice", "UnitPrice"));
            listS.Add(new MC("PriceWeightUnit", "PriceWeightUnit"));
            listS.Add(new MC("ResultUnit", "ResultUnit"));
            listS.Add(new MC("Result", "Result"));
            listS.Add(new MC("Remark1", "Remark1"));

            listS.Add(new MC("PriceUnit", "PriceUnit"));         
            listS.Add(new MC("PackedDate", "PackedDate"));
            listS.Add(new MC("UseByDate", "UseByDate"));
            listS.Add(new MC("ProducedDate", "ProducedDate"));
            listS.Add(new MC("PREPACK_TOTAL_WEIGHT", "PREPACK_TOTAL_WEIGHT"));
            listS.Add(new MC("PREPACK_TOTAL_COUNT", "PREPACK_TOTAL_COUNT"));
            listS.Add(new MC("PREPACK_TOTAL_PRICE", "PREPACK_TOTAL_PRICE"));
            listS.Add(new MC("PREPACK_TOTAL_PCS", "PREPACK_TOTAL_PCS"));
            listS.Add(new MC("TOTALPRICE", "TOTALPRICE"));
            listS.Add(new MC("ExtraText1", "ExtraText1"));
            listS.Add(new MC("ExtraText2", "ExtraText2"));
            listS.Add(new MC("ExtraText3", "ExtraText3"));
            listS.Add(new MC("ExtraText4", "ExtraText4"));

            TreeNode tn_SortProduct = new TreeNode();
            tn_SortProduct.Text = "Product";
            tn_SortProduct.Name = "Product";
            for (int i = 0; i < listS.Count; i++)
            {
                TreeNode tn = new TreeNode();
                tn.Text = listS[i].Text;
                tn.Name = listS[i].Name;
                // A non-null Tag sends a double-click to the generic branch of
                // skinTreeView1_DoubleClick, which skips the name switch. Every leaf built here
                // gets a Tag.
                tn.Tag = APPUSER.AU_GY_1;
                tn_SortProduct.Nodes.Add(tn);
            }
            //筛选出筛秤数据表的
            List<MC> listS1 = new List<MC>();
            listS1.Add(new MC(ModelLabelData.Net, ModelLabelData.Net));
            listS1.Add(new MC(ModelLabelData.Gross, ModelLabelData.Gross));
            listS1.Add(new MC(ModelLabelData.Tare, ModelLabelData.Tare));


            listS1.Add(new MC("Price", "Price"));
            listS1.Add(new MC("TotalPrice", "TotalPrice"));
            listS1.Add(new MC("WeightUnit", "WeightUnit"));
            listS1.Add(new MC("CompanyName", "CompanyName"));
            listS1.Add(new MC("DepartmentNo", "DepartmentNo"));
            listS1.Add(new MC("ScaleNo", "ScaleNo"));
            listS1.Add(new MC("Phone", "Phone"));
            listS1.Add(new MC("Address", "Address"));
            listS1.Add(new MC("Date", "Date"));
            listS1.Add(new MC("Time", "Time"));
            listS1.Add(new MC("User", "User"));
            listS1.Add(new MC("BATCHNUMBER", "BATCHNUMBER"));

            TreeNode tn_SortData = new TreeNode();
            tn_SortData.Text = "Other";
            tn_SortData.Name = "Other";
            for (int i1 = 0; i1 < listS1.Count; i1++)
            {
                TreeNode tn1 = new TreeNode();
                tn1.Text = listS1[i1].Text;
                tn1.Name = listS1[i1].Name;
                tn1.Tag = APPUSER.AU_SY;
                tn_SortData.Nodes.Add(tn1);
            }

            // Appended after BarCode, so the roots end up as BarCode, Product, Other;
            // Frm_LabelDesign1_Load relies on Other being at index 2.
            this.skinTreeView1.Nodes.Add(tn_SortProduct);
            this.skinTreeView1.Nodes.Add(tn_SortData);

        }
        /// <summary>
        /// Builds three groups for the AU_GY mode: Product (Name "Product_Indus"), Total (Name
        /// "Total_Indus") and Other. Each leaf is tagged, so double-clicks take the generic branch
        /// and the row text is the node's Text.
        /// </summary>
        private void InitTreeForIndus()
        {
            DeleteTreeView("Product");
            DeleteTreeView("Other");

            List<MC> listS = new List<MC>();
            listS.Add(new MC(ModelLabelData.Product_num, ModelLabelData.Product_num));
            listS.Add(new MC(ModelLabelData.Product_name, ModelLabelData.Product_name));

            listS.Add(new MC(ModelLabelData.Product_Code, ModelLabelData.Product_Code));

            listS.Add(new MC(ModelLabelData.Type, ModelLabelData.Type));

            listS.Add(new MC(ModelLabelData.High, ModelLabelData.High));
            listS.Add(new MC(ModelLabelData.Low, ModelLabelData.Low));
            listS.Add(new MC(ModelLabelData.TraceCode, ModelLabelData.TraceCode));
            listS.Add(new MC(ModelLabelData.Remark1, ModelLabelData.Remark1));
            listS.Add(new MC(ModelLabelData.WarningResults, ModelLabelData.WarningResults));
            listS.Add(new MC(ModelLabelData.Scale1Scale2, ModelLabelData.Scale1Scale2));
            listS.Add(new MC("RESULTWEIGHT", "RESULTWEIGHT"));
            listS.Add(new MC("RESULTWEIGHTUNIT", "RESULTWEIGHTUNIT"));
            TreeNode tn_SortProduct = new TreeNode();
            tn_SortProduct.Text = "Product";
            tn_SortProduct.Name = "Product_Indus";
            for (int i = 0; i < listS.Count; i++)
            {
                TreeNode tn = new TreeNode();
                tn.Text = listS[i].Text;
                tn.Name = listS[i].Name;
                tn.Tag = APPUSER.AU_GY_1;
                tn_SortProduct.Nodes.Add(tn);
            }
            //复称表
            List<MC> listS2= new List<MC>();
            listS2.Add(new MC(ModelLabelData.TotalHigh, ModelLabelData.TotalHigh));
            listS2.Add(new MC(ModelLabelData.TotalOK, ModelLabelData.TotalOK));
            listS2.Add(new MC(ModelLabelData.TotalLow, ModelLabelData.TotalLow));
            listS2.Add(new MC(ModelLabelData.TotalItems, ModelLabelData.TotalItems));
            listS2.Add(new MC(ModelLabelData.TotalGross, ModelLabelData.TotalGross));
            listS2.Add(new MC(ModelLabelData.TotalNet, ModelLabelData.TotalNet));
            listS2.Add(new MC(ModelLabelData.TotalHigh, ModelLabelData.TotalHigh));
            listS2.Add(new MC(ModelLabelData.Tare, ModelLabelData.Tare));
            listS2.Add(new MC(ModelLabelData.TotalCounts, ModelLabelData.TotalCounts));
            TreeNode tn_SortProductData = new TreeNode();
            tn_SortProductData.Text = "Total";
            tn_SortProductData.Name = "Total_Indus";
            for (int i = 0; i < listS2.Count; i++)
            {
                TreeNode tn = new TreeNode();
                tn.Text = listS2[i].Text;
                tn.Name = listS2[i].Name;
                tn.Tag = APPUSER.AU_GY_1;
                tn_SortProductData.Nodes.Add(tn);
            }

            List<MC> listS1 = new List<MC>();
            listS1.Add(new MC(ModelLabelData.Net, ModelLabelData.Net));
            listS1.Add(new MC(ModelLabelData.Gross, ModelLabelData.Gross));
            listS1.Add(new MC(ModelLabelData.Tare, ModelLabelData.Tare));

            listS1.Add(new MC(ModelLabelData.Quantity, ModelLabelData.Quantity));
            listS1.Add(new MC(ModelLabelData.UnitWeight, ModelLabelData.UnitWeight));
            listS1.Add(new MC(ModelLabelData.WeightUnit, ModelLabelData.WeightUnit));
            listS1.Add(new MC(ModelLabelData.UnitWeightUnit, ModelLabelData.UnitWeightUnit));
            listS1.Add(new MC(ModelLabelData.PercentageUnit, ModelLabelData.PercentageUnit));
            listS1.Add(new MC("CompanyName", "CompanyName"));

            listS1.Add(new MC("DepartmentNo", "DepartmentNo"));
            listS1.Add(new MC("ScaleNo", "ScaleNo"));
            listS1.Add(new MC("Phone", "Phone"));
            listS1.Add(new MC("Address", "Address"));
            listS1.Add(new MC("Date", "Date"));
            listS1.Add(new MC("Time", "Time"));
            listS1.Add(new MC("User", "User"));

            TreeNode tn_SortData = new TreeNode();
            tn_SortData.Text = "Other";
            tn_SortData.Name = "Other";
            for (int i1 = 0; i1 < listS1.Count; i1++)
            {
                TreeNode tn1 = new TreeNode();
                tn1.Text = listS1[i1].Text;
                tn1.Name = listS1[i1].Name;
                tn1.Tag = APPUSER.AU_GY_1;
                tn_SortData.Nodes.Add(tn1);
            }

            // Roots end as BarCode (0), Product (1), Total (2), Other (3).
            this.skinTreeView1.Nodes.Add(tn_SortProduct);
            this.skinTreeView1.Nodes.Add(tn_SortProductData);

            this.skinTreeView1.Nodes.Add(tn_SortData);

        }
        /// <summary>
        /// The sign and the digits are both optional, so "12" and "-7" match, a lone "+" or "-"
        /// also matches, and "1.5" does not.
        /// </summary>
        public static bool IsInt(string value)
        {
            return Regex.IsMatch(value, @"^[+-]?\d*$");
        }
        /// <summary>
        /// Removes a root node found by Name, together with its children. If no node has that name,
        /// the indexer yields null, and the exception that follows is caught and ignored, so
        /// calling it on an already rebuilt tree is harmless.
        /// </summary>
        private void DeleteTreeView(string nodeName)
        {
            try
            {
                // This local list hides the static list field inside this method.
                List<string> list = new List<string>();
                for (int i = 0; i < this.skinTreeView1.Nodes[nodeName].Nodes.Count; i++)
                {
                    list.Add(this.skinTreeView1.Nodes[nodeName].Nodes[i].Name);
                }
                // Children are removed by the names gathered above, not by index, so that each
                // removal does not shift the positions still to be visited.
                for (int i1 = 0; i1 < list.Count; i1++)
                {
                    this.skinTreeView1.Nodes[nodeName].Nodes[list[i1]].Remove();
                }
                this.skinTreeView1.Nodes[nodeName].Remove();
            }
            catch (Exception ex)
            {
            }
        }

        #region 设置文本，此文本使用资源文件中的文本 rmGetString(string text)
        /// <summary>
        /// Falls back to the key itself when frm_Main's resources have no entry for it.
        /// </summary>
        private string rmGetString(string text)
        {
            if (rm.GetString(text) == null)
                return text;
            else
                return rm.GetString(text);
        }
        #endregion

        #region panel1_Paint(object sender, PaintEventArgs e)
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            drawGrids(e);
        }
        #endregion

        #region 画虚线 drawGrids(PaintEventArgs e)
        /// <summary>
        /// Draws light grey dashed lines (5 px on, 5 px off) every linHeight from the top while
        /// below pHeight, and records each Y in alPoint. Example: pHeight 400 gives lines at 0, 40,
        /// …, 360, ten entries.
        /// </summary>
        private void drawGrids(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen p = new Pen(Color.LightGray, 1);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            p.DashPattern = new float[] { 5, 5 };
            alPoint.Clear();
            for (int i = 0; i < pHeight; i += linHeight)
            {
                g.DrawLine(p, new Point(0, i), new Point(pWidth, i));
                alPoint.Add(i);
            }
        }
        #endregion

        #region 选择文本框入焦 MouseDown(object sender, MouseEventArgs e)
        /// <summary>
        /// Shared by every row. Any button sets isMouseDown, but only the left button records the
        /// grab offset and the starting slot. A right-click records the row as selectLabel or
        /// selectPicture for the context menu.
        /// </summary>
        private void MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            selectLabel = null;
            selectPicture = null;
            if (e.Button == MouseButtons.Left)
            {
                mouseOffset.X = e.X;
                mouseOffset.Y = e.Y;
                isMouseDown = true;
                startPoint.X = 0;
                // The dragged row's current Top becomes the slot that MouseMove gives to the first
                // neighbour it swaps with.
                startPoint.Y = ((Control)sender).Top;
            }
            if (e.Button == MouseButtons.Right)
            {
                if (sender is LabelText)
                    selectLabel = (LabelText)sender;
                else if (sender is PictureBox)
                {
                    selectPicture = (PictureBox)sender;
                }
            }
        }
        #endregion

        #region 控件拖动效果 MouseMove(object sender, MouseEventArgs e)
        /// <summary>
        /// Moves the pressed row vertically (X is forced to 0) and swaps it with any row it comes
        /// within half a row of, so rows trade places while dragging.
        /// </summary>
        private void MouseMove(object sender, MouseEventArgs e)
        {

            if (isMouseDown)
            {
                Control l = (Control)sender;
                // New Top = current Top + cursor Y − grab offset, so the row moves by how far the
                // cursor moved since the press.
                int temp = l.Top + e.Y - mouseOffset.Y;
                if (temp > 0)
                {
                    if (panel1.Controls.Count > 0)
                    {
                        // Keeps a row from going below the last occupied row. With 3 controls the
                        // limit is (3 − 1) × 40 = 80; every control counts, PictureBox rows
                        // included.
                        if (temp > (panel1.Controls.Count - 1) * linHeight)
                            return;
                    }
                    if (temp > 0 && temp < pHeight - l.Height)
                        l.Location = new Point(0, temp);
                    //判断控件y的X和Y是否相差一半
                    if (panel1.Controls.Count > 1)
                    {
                        for (int m = 0; m < panel1.Controls.Count; m++)
                        {
                            int x = Math.Abs(panel1.Controls[m].Top - l.Top);
                            // x > 0 skips the dragged row itself. Example: the row started at 0
                            // and now sits at 25; the row at 40 is 15 away, so it moves up to 0
                            // and startPoint.Y becomes 40 for the next swap.
                            if (x <= linHeight / 2 && x > 0)
                            {
                                int add = panel1.Controls[m].Top;
                                panel1.Controls[m].Top = startPoint.Y;
                                startPoint.Y = add;
                            }

                        }
                    }
                }
            }

        }
        #endregion

        #region 拖动完后吸附到方格 MouseUp(object sender, MouseEventArgs e)
        /// <summary>
        /// Ends a drag, snaps the row to the first grid line within half a row, and, for a barcode
        /// row, shows panel5 with the picker preloaded with its name; for any other row it hides
        /// panel5.
        /// </summary>
        private void MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
            Control l = (Control)sender;
            // alPoint is ascending and the test uses <=, so a row exactly midway goes to the upper
            // line: Top 20 snaps to 0, not 40.
            foreach (int i in alPoint)
            {
                int x = Math.Abs(i - l.Top);
                if (x <= linHeight / 2)
                {
                    l.Top = i;
                    break;
                }
            }
            for (int y = 0; y < panel1.Controls.Count; y++)
            {
                if (panel1.Controls[y].Name == l.Name)
                {
                    panel1.Controls[y].Top = l.Top;
                    break;
                }
            }
            // This is the only place panel5, which holds cbb_barcodeformat, becomes visible, so
            // the picker normally changes the barcode row released here.
            selectLabel = l as LabelText;
            if (selectLabel != null && selectLabel.CType == E_CType.BarCode)
            {
                cbb_barcodeformat.Text = selectLabel.barCodeName;
                panel5.Visible = true;
            }
            else
                panel5.Visible = false;
        }
        #endregion

        /// <summary>
        /// Attached to every row by NewRichTextBox and NewBarCode; it takes no action.
        /// </summary>
        private void DragEnter(object sender, DragEventArgs e)
        {

        }

        #region 鼠标双击添加控件
        /// <summary>
        /// Adds a row for a leaf node; group nodes (those with children) are ignored.
        /// </summary>
        private void skinTreeView1_DoubleClick(object sender, EventArgs e)
        {
            TreeNode selectNode = this.skinTreeView1.SelectedNode;
            if (selectNode != null)
            {
                if (selectNode.Nodes.Count > 0)
                {
                }
                else
                {
                    string name = selectNode.Name;
                    // Tagged leaves, which are all leaves that InitTreeForSY and InitTreeForIndus
                    // build, become a variable row whose text is the node's Text. The switch below
                    // is reached only by untagged nodes such as the designer's BarCode leaf.
                    if (selectNode.Tag != null)
                    {
                        NewRichTextBox(selectNode.Name, selectNode.Text, 0, 0, 0, 1, 1, 0, 0, "1", 16);
                           return;
                    }
                    switch (name)
                    {
                        // Makes a barcode row named "BarCode" that displays "||| BarCode |||()".
                        // Save looks up a tab_replace row by that name.
                        case "BarCode":
                            NewRichTextBox("BarCode", "", 0, 0, 0, 1, 1, 0, 0, "1", 16, -1, E_CType.BarCode);
                            break;
                        case "PLUNumber":
                            NewRichTextBox("PLUNumber", "PLUNumber", 0, 0, 0, 1, 1, 0, 0, "1", 16);
                            break;
                        case "ProductType":
                            NewRichTextBox("ProductType", "ProductType", 0, 0, 0, 1, 1, 0, 0, "1", 16);
                            break;
                        case "Name1":
                            NewRichTextBox("Name1", "Name1", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "ItemCode":
                            NewRichTextBox("ItemCode", "ItemCode", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "UnitPrice":
                            NewRichTextBox("UnitPrice", "UnitPrice", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;

                        case "PackedDate":
                            NewRichTextBox("PackedDate", "PackedDate", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "UseByDate":
                            NewRichTextBox("UseByDate", "UseByDate", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "ProducedDate":
                            NewRichTextBox("ProducedDate", "ProducedDate", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "Remark1":
                            NewRichTextBox("Remark1", "Remark1", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "PriceUnit":
                            NewRichTextBox("PriceUnit", "PriceUnit", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "TotalPrice":
                            NewRichTextBox("TotalPrice", "TotalPrice", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "Price":
                            NewRichTextBox("Price", "Price", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "Result":
                            NewRichTextBox("Result", "Result", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "ResultUnit":
                            NewRichTextBox("ResultUnit", "ResultUnit", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "PriceWeightUnit":
                            NewRichTextBox("PriceWeightUnit", "PriceWeightUnit", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "PREPACK_TOTAL_WEIGHT":
                            NewRichTextBox("PREPACK_TOTAL_WEIGHT", "PREPACK_TOTAL_WEIGHT", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "PREPACK_TOTAL_COUNT":
                            NewRichTextBox("PREPACK_TOTAL_COUNT", "PREPACK_TOTAL_COUNT", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "PREPACK_TOTAL_PRICE":
                            NewRichTextBox("PREPACK_TOTAL_PRICE", "PREPACK_TOTAL_PRICE", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "PREPACK_TOTAL_PCS":
                            NewRichTextBox("PREPACK_TOTAL_PCS", "PREPACK_TOTAL_PCS", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "Group":
                            // For variable rows only the text is kept, and save writes that text
                            // as the DATA key. So this case and the ExtraText and DepartmentNo
                            // cases store whatever rmGetString returns, which is the key itself
                            // when no resource exists.
                            NewRichTextBox("Group", rmGetString("Group"), 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "ExtraText1":
                            NewRichTextBox("ExtraText1", rmGetString("ExtraText1"), 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "ExtraText2":
                            NewRichTextBox("ExtraText2", rmGetString("ExtraText2"), 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "ExtraText3":
                            NewRichTextBox("ExtraText3", rmGetString("ExtraText3"), 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "ExtraText4":
                            NewRichTextBox("ExtraText4", rmGetString("ExtraText4"), 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "DepartmentNo":
                            NewRichTextBox("DepartmentNo", rmGetString("DepartmentNo"), 0, 0, 0, 1, 1, 0, 0, "2", 20);
                            break;
                        case "ResultByMode":
                            // The row text, and so the saved key, is "ResultByMode"; the name
                            // "Result" passed here is not kept on a variable row.
                            NewRichTextBox("Result", "ResultByMode", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                            //秤重数据表信息
                        case "Net":
                            NewRichTextBox("Net", "Net", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "Gross":
                            NewRichTextBox("Gross", "Gross", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "Tare":
                            NewRichTextBox("Tare", "Tare", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "WeightUnit":
                            NewRichTextBox("WeightUnit", "WeightUnit", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "ScaleNo":
                            NewRichTextBox("ScaleNo", "ScaleNo", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "CompanyName":
                            NewRichTextBox("CompanyName", "CompanyName", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "Phone":
                            NewRichTextBox("Phone", "Phone", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "Address":
                            NewRichTextBox("Address", "Address", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "Date":
                            NewRichTextBox("Date", "Date", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "Time":
                            NewRichTextBox("Time", "Time", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "User":
                            NewRichTextBox("User", "User", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "StoreName":
                            NewRichTextBox("StoreName", "Store Name", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                        case "BATCHNUMBER":
                            NewRichTextBox("BATCHNUMBER", "BATCHNUMBER", 0, 0, 0, 1, 1, 0, 0, "1", 20);
                            break;
                    }
                }
            }
        }
        #endregion

        #region 删除控件
        private void tsb_delete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the right-clicked LabelText and pulls every row below it up by one row. Example:
        /// rows at 0, 40, 80; deleting the row at 40 moves the row at 80 to 40.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectLabel != null)
            {
                panel1.Controls.Remove(selectLabel);
                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    // Top still holds the removed row's position, so it works as the threshold
                    // after removal.
                    if (panel1.Controls[i].Top > selectLabel.Top)
                    {
                        panel1.Controls[i].Top = panel1.Controls[i].Top - linHeight;
                    }
                }
            }
        }
        /// <summary>
        /// 编辑状态下的文字
        /// </summary>
        private void NewRichTextBox(string name, string text, int left, int top, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, string alignment, int Lenght, int order = -1, E_CType cType = E_CType.Varable)
        {
            // Builds one full-width row. Only name, text and cType shape it; its position is
            // chosen from the row count below.
            LabelText l = new LabelText();
            l.CType = cType;
            l.Text = text;
            l.AutoSize = false;
            // Two pixels short of a full row, so neighbouring rows do not touch.
            l.Height = linHeight - 2;
            l.Width = pWidth;

            // Variable rows get a border. Barcode rows get a grey background, show the prefix plus
            // the text in brackets, and keep name as the barcode name that save looks up.
            if (l.CType == E_CType.Varable)
                l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            else if (l.CType == E_CType.BarCode)
            {
                l.BorderStyle = System.Windows.Forms.BorderStyle.None;
                l.BackColor = Color.LightGray;
                l.Text = strBarcodePre + "(" + text + ")";
                l.barCodeName = name;
            }
            // Places the row in the slot after the current rows: with 3 controls it lands at Top
            // 120. This assumes the rows fill slots from 0 without gaps, which dragging and
            // deleting keep.
            l.Top = linHeight * panel1.Controls.Count;
            // Unique name; MouseUp relies on it to find the dropped control.
            l.Name ="Label"+ (nameNum++).ToString();
            l.Cursor = Cursors.Hand;
            FontFamily ff = new FontFamily("宋体");
            Font f = new Font(ff, 15, FontStyle.Regular);
            l.Font = f;
            l.ContextMenuStrip = contextMenuStrip1;
            l.MouseDown += new MouseEventHandler(MouseDown);
            l.MouseMove += new MouseEventHandler(MouseMove);
            l.MouseUp += new MouseEventHandler(MouseUp);
            l.DragEnter += new DragEventHandler(DragEnter);
            panel1.Controls.Add(l);
            // BringToFront moves the control to index 0 of panel1.Controls, so the collection runs
            // newest-first and its order says nothing about rows. This is why save sorts by Top.
            l.BringToFront();
        }
        #endregion

        private void tb_text_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Repeats InitB's barcode query and GlobalVars3 update without touching the picker, then
        /// adds a barcode row through NewBarCode with a sample content list.
        /// </summary>
        private void barCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            list.Clear();
            List<string> templist_B = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();
                    SQLiteHelper sh = new SQLiteHelper(comm);
                    dt = sh.Select("select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace where parakey='B';");
                    conn.Close();
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (!list.Contains(dt.Rows[i]["remark"].ToString()))
                            {
                                list.Add(dt.Rows[i]["remark"].ToString());
                                templist_B.Add(dt.Rows[i]["paravalue"].ToString());
                            }                            
                        }
                    }
                }
            }
            GlobalVars3.List3 = list;
            GlobalVars3.ListParaValue = templist_B;
            List<string> templist = new List<string>();
            // Content sample: a TEXT "20" entry followed by two DATA entries (Price or
            // Total_price, then Gross), each carrying sample values.
            templist.Add("TEXT"); templist.Add("20"); templist.Add("DATA"); if (scale == "Industnal") { templist.Add("Price"); } else { templist.Add("Total_price"); } templist.Add("12345"); templist.Add("3"); templist.Add("5");
            templist.Add("DATA"); templist.Add("Gross"); templist.Add("12345"); templist.Add("3"); templist.Add("5");
            NewBarCode(0, 0, 50, 60, 2, "E30", "0", "BC", templist);
        }
        /// <summary>
        /// Adds a bordered PictureBox row at the next slot with the same mouse handlers and context
        /// menu as a text row; its size comes from linHeight and pWidth. Save writes only LabelText
        /// rows, so these rows are not stored.
        /// </summary>
        private void NewBarCode(int x, int y, int h, int nb, int wb, string Bar, string rotation, string hr, List<string> content, int order = -1)
        {
            try
            {
                PictureBox p = new PictureBox();
                p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                p.AutoSize = false;
                p.Height = linHeight - 2;
                p.Width = pWidth;
                p.Top = linHeight * panel1.Controls.Count;
                // The "B" prefix with the shared counter keeps names unique across both kinds of
                // row.
                p.Name = "B" + (nameNum++).ToString();
                p.Cursor = Cursors.Hand;
                p.ContextMenuStrip = contextMenuStrip1;
                p.MouseDown += new MouseEventHandler(MouseDown);
                p.MouseMove += new MouseEventHandler(MouseMove);
                p.MouseUp += new MouseEventHandler(MouseUp);
                p.DragEnter += new DragEventHandler(DragEnter);
                panel1.Controls.Add(p);
                p.BringToFront();
            }
            catch (Exception ex)
            {
            }
        }

        private void tb_text_KeyUp(object sender, KeyEventArgs e)
        {


        }

        /// <summary>
        /// Raising z-order also moves the row to index 0 of panel1.Controls; its Top, and so its
        /// saved order, is unchanged.
        /// </summary>
        private void brontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectLabel != null)
                selectLabel.BringToFront();
        }

        /// <summary>
        /// Sets the canvas height from the row count: "12" gives 480. This is the inverse of
        /// initLabel's pHeight / 40; a parse failure is shown in a message box.
        /// </summary>
        private void tscbo_LabelTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                pHeight = int.Parse(tscbo_LabelTemplates.Text) * 40;
                panel1.Height = pHeight;
            }
            catch (Exception ex)
            {
                MessageBox.Show(" " + ex.Message);
            }
        }

        /// <summary>
        /// Moves the selected row to the canvas's left edge; save writes the row's Left as the
        /// first coordinate.
        /// </summary>
        private void tsbtn_Left_Click(object sender, EventArgs e)
        {
            if (selectLabel != null)
            {
                selectLabel.Left = 0;
            }
        }

        /// <summary>
        /// Centres horizontally: a 300-pixel row on a 400-pixel canvas gets Left 50. Rows created
        /// at full width stay at 0.
        /// </summary>
        private void tsbtn_Center_Click(object sender, EventArgs e)
        {
            if (selectLabel != null)
            {
                selectLabel.Left = (pWidth - selectLabel.Width) / 2;
            }
        }

        private void label2_DragEnter(object sender, DragEventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Aligns the row's right edge with the canvas: Left = pWidth − Width.
        /// </summary>
        private void tsbtn_Right_Click(object sender, EventArgs e)
        {
            if (selectLabel != null)
            {
                selectLabel.Left = pWidth - selectLabel.Width;
            }
        }
        #region 保存
        /// <summary>
        /// Serialises the canvas and stores it under sNumber. The layout becomes "P,w,h", one line
        /// per LabelText row in top-to-bottom order, then "ROTATE,0" with no trailing CRLF, and
        /// TMySQLite.FillDataPrint's result picks the success or failure message.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            listLabelText.Clear();
            //1.对于控件按高度排序成listLabelText
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                // Controls that are not LabelText, such as the PictureBox rows from NewBarCode,
                // are skipped and never written.
                LabelText item = panel1.Controls[i] as LabelText;
                if (item == null) continue;
                // When control 0 is not a LabelText, the first LabelText goes to the else branch,
                // finds the list empty, and is appended, so the sort still starts correctly.
                if (i == 0)
                    listLabelText.Add(item);
                else
                {
                    bool isAdd = false;
                    for (int j = 0; j < listLabelText.Count; j++)
                    {
                        // Insertion sort: each row goes before the first entry with a larger Top,
                        // and equal Tops keep arrival order. Example: tops 80, 0, 40 build [80],
                        // then [0, 80], then [0, 40, 80].
                        if (item.Top < listLabelText[j].Top)
                        {
                            listLabelText.Insert(j, item);
                            isAdd = true;
                            break;
                        }
                    }
                    if (!isAdd)
                        listLabelText.Add(item);
                }

            }
            // Header that initLabel reads back to restore canvas size and template count.
            string strTxtCtr = "P," + pWidth + "," + pHeight + "\r\n";
            for (int i = 0; i < listLabelText.Count; i++)
            {
                LabelText item = (LabelText)listLabelText[i];
                // Each kind writes the line that initLabel reads back: TEXT rows as TB…TEXT,
                // variable rows as TB…DATA with the text twice (a row "Net" at 0,40 becomes
                // "TB,0,40,400,38,15,1,1,1,0,DATA,Net,Net,1,30,0"), and barcode rows as
                // "B,x,y,w,h,2,spec,0".
                if (item.CType == E_CType.Text)
                {
                    //TB,205,40,164,34,20,1,1,0,0,TEXT,%_MISCELLANEOUS_LABEL,0
                    strTxtCtr += "TB," + item.Left + "," + item.Top + "," + item.Width + "," + item.Height + ",15,1,1,1,0,TEXT," + item.Text + ",0\r\n";
                }
                else if (item.CType == E_CType.Varable)
                {
                    //TB,17,0,131,34,20,1,1,0,0,DATA,NetWeightUnit,NetWeightUnit,1,8,0
                    strTxtCtr += "TB," + item.Left + "," + item.Top + "," + item.Width + "," + item.Height + ",15,1,1,1,0,DATA," + item.Text + "," + item.Text + ",1,30,0\r\n";
                }
                else if (item.CType == E_CType.BarCode)
                {
                    //B,205,40,164,34,2,E30,0 条码
                    string s = "";
                    // The barcode spec is looked up by the name the field holds (empty if none was
                    // chosen): the paraname a reload gives it or the remark the picker lists. If no
                    // tab_replace row has that name, the field writes no line at all, and it is
                    // gone after the next reload.
                    DataTable dt111 = new DataTable();
                    using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                    using (SQLiteCommand comm = new SQLiteCommand("select paranum,paraname,parakey,paravalue,remark from tab_replace where parakey='B' AND (paraname=@name OR remark=@name)", conn))
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter(comm))
                    {
                        comm.Parameters.AddWithValue("@name", item.barCodeName ?? "");
                        da.Fill(dt111);
                    }
                    if (dt111 != null && dt111.Rows.Count > 0)
                    {
                        s = dt111.Rows[0]["paravalue"].ToString();
                        strTxtCtr += "B," + item.Left + "," + item.Top + "," + item.Width + "," + item.Height + ",2," + s + ",0\r\n";
                    }
                }
            }
            strTxtCtr += "ROTATE,0";
            // Writes the assembled format text for sNumber into tableName; the bool it returns
            // decides which message box is shown.
            bool isSuccess = TMySQLite.FillDataPrint(strTxtCtr, sNumber, tableName);
            if (isSuccess)
                MessageBox.Show("Save Success");
            else
                MessageBox.Show("Save Fail");
        }
        #endregion
        #region toolStripButton3_Click(object sender, EventArgs e)
        /// <summary>
        /// Sends the current layout: it saves first, reads the stored format back through
        /// GetPrintEPLASCII, and opens Indus_Trans modally in send mode. Any exception is reported
        /// as "Err30".
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving first makes the record that is read back match the canvas; the save's own
                // message box appears before the transfer dialog.
                saveToolStripButton_Click(null, null);
                DataTable dt = TMySQLite.GetPrintEPLASCII(tableName, sNumber);
                // The AU_SY path passes TDataSendCondition.none and null as well; for any other
                // TTCType, only the save happens.
                if (frm_Main.TTCType == APPUSER.AU_GY)
                {
                    Indus_Trans frm = new Indus_Trans(null, TDataCommon.Transfer_Type_Send, tableName, dt, "", "", "", sNumber);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog();
                }
                else if (frm_Main.TTCType == APPUSER.AU_SY)
                {
                    Indus_Trans frm = new Indus_Trans(null, TDataCommon.Transfer_Type_Send, tableName, dt, "", "", "", sNumber, TDataSendCondition.none, null);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show("Err30 " + ex.Message);
            }

        }
        #endregion
        #region cbb_barcodeformat_SelectedIndexChanged(object sender, EventArgs e)
        /// <summary>
        /// Renames the selected barcode row from the picker and refreshes its display text. It
        /// expects selectLabel to be the barcode row that MouseUp selected when it showed panel5.
        /// </summary>
        private void cbb_barcodeformat_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectLabel.barCodeName = cbb_barcodeformat.Text;
            selectLabel.Text = strBarcodePre + "(" + selectLabel.barCodeName + ")";
        }
        #endregion

        #region 内部类型

        /// <summary>
        /// Holder with four private integer fields, used as the base of LabelText1.
        /// </summary>
        public class MyCC
        {
            private int xx = 0;
            private int yy = 0;

            private int ww = 0;
            private int hh = 0;
            public MyCC() { }
        }

        /// <summary>
        /// 文本类型:Text表示静态文本，Varible表示变量文本，BarCode表示条形码文本
        /// </summary>
        public enum E_CType
        {
            /// <summary>
            /// Row kinds; save writes Text as a TB TEXT line, Varable as a TB DATA line and BarCode
            /// as a B line.
            /// </summary>
            Text,
            Varable,
            BarCode
        }

        /// <summary>
        /// A Label that is one row on the canvas, carrying its kind and, for barcode rows, the name
        /// used to find its spec.
        /// </summary>
        public class LabelText : Label
        {


            /// <summary>
            /// Chooses which line save writes for this row and whether MouseUp shows the barcode
            /// picker.
            /// </summary>
            public E_CType CType;

            /// <summary>
            /// Barcode name that save matches against paraname or remark in tab_replace; it is set
            /// by NewRichTextBox and by the picker.
            /// </summary>
            public string barCodeName;

            public string showText1;
            public string showText2;
        }

        public class LabelText1 : MyCC
        {

            public LabelText1() { }
        }



        #endregion
    }
}
