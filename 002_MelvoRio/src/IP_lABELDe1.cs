/*
 * A Windows Forms designer for label print formats. The user double-clicks field names in a tree
 * to drop movable labels onto a grid panel sized from a "WxH" template. Dragging snaps each label
 * to horizontal rows. Saving sorts the labels into reading order and writes them as "P", "TB" and
 * "ROTATE" lines to a SQLite table under the format number. On load the same text is parsed back
 * into labels, and the download button saves before handing the stored format to a transfer
 * dialog. Mouse handlers, alignment buttons and the text box all act on the shared selected label
 * and the current page size.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Text.RegularExpressions;
using System.Management;
using Microsoft.Win32;
using MelvoRio.Common;

using MelvoRio.IP20.Data;

using MelvoRio.Industry.IndusModel;
using System.Drawing.Printing;


using MelvoRio.IP20;
using MelvoRio.Properties;
using System.Data.Common;
using MelvoRio;

using MelvoRio.Industry;
using CCWin.SkinControl;


namespace MelvoRio
{
    public class IP_lABELDe1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Cursor position inside the dragged label at the moment of the left press, in the label's
        /// own coordinates; MouseMove subtracts it so the label keeps the same grab point under the
        /// cursor.
        /// </summary>
        private System.Drawing.Point mouseOffset;
        

        /// <summary>
        /// Built for the main form's type, so captions are looked up in that form's resources;
        /// rmGetString falls back to the key when no entry exists.
        /// </summary>
        private static System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));
        private static string scale = string.Empty;
        private ToolStrip tsr1;
        /// <summary>
        /// Table that holds the saved label formats; initTable creates it on load, and initLabel,
        /// save and download all read or write this same table.
        /// </summary>
        private string tableName = CommonData.Table_Print_Format1;
        private INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        /// <summary>
        /// Each label on the canvas is a LabelText; CType decides its border style, whether the
        /// side text box is shown, and whether save writes it as TEXT or DATA.
        /// </summary>
        private List<LabelText> listLabelText = new List<LabelText>();
        public enum E_CType : int
        {
            /// <summary>
            /// Fixed text typed by the user: drawn without a border on a light gray background and
            /// editable through tb_text.
            /// </summary>
            Text = 0,
            /// <summary>
            /// Data field filled in at print time: drawn with a single border, and snapped one
            /// pixel lower than text labels.
            /// </summary>
            Varable = 1
        }
        public class LabelText : Label
        {
            public E_CType CType;
        }
        /// <summary>
        /// Key of the format record loaded and saved; stays "1" unless the format-number
        /// constructor sets it.
        /// </summary>
        private string sNumber = "1";
        private string Sender = "";
        private ToolStripButton saveToolStripButton;
        private ToolStripSeparator tss11;
        private ToolStripButton downLoadtoolStripButton;
        private ToolStripDropDownButton tsddbtn_PLU;
        private ToolStripDropDownButton tsddbtn_Question;
        /// <summary>
        /// Y positions of the grid rows, rebuilt on every paint of panel1 and read by MouseUp for
        /// snapping; it stays empty until the panel is first painted, so no snapping happens before
        /// that.
        /// </summary>
        private System.Collections.ArrayList alPoint = new System.Collections.ArrayList();
        /// <summary>
        /// Printable width and height in pixels, each eight times the template number; both are
        /// overwritten by initLabel and by the template combo.
        /// </summary>
        private int pWidth = 400;
        private int pHeight = 400;
        /// <summary>
        /// Extra panel width beyond the page, in eighths: 12 gives 96 pixels to the right of the
        /// solid page-edge line.
        /// </summary>
        private int pWidthOther = 12;
        /// <summary>
        /// Row pitch for the grid and the snap distance; labels snap when within half of it, which
        /// is 20 pixels.
        /// </summary>
        private int linHeight = 40;
        private bool isMouseDown = false;
        /// <summary>
        /// Label that the toolbar, text box and context menu act on; set by MouseUp and by a right
        /// press, and cleared at the start of every press.
        /// </summary>
        private LabelText selectLabelText = null;
        private ToolStripMenuItem genericText1ToolStripMenuItem;
        private ToolStripMenuItem genericText2ToolStripMenuItem;
        private ToolStripMenuItem genericText3ToolStripMenuItem;
        private ToolStripMenuItem genericText4ToolStripMenuItem;
        private ToolStripMenuItem genericText5ToolStripMenuItem;
        private ToolStripMenuItem genericText6ToolStripMenuItem;
        private ToolStripMenuItem genericText7ToolStripMenuItem;
        private ToolStripMenuItem genericText8ToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private PageSetupDialog pageSetupDialog1;
        private ToolStripSeparator tss18;
        private ToolStripSeparator tss_1;
        private ToolStripSeparator tss_02;
        private ToolStripSeparator tss_2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStrip tsr2;
        private ToolStripLabel tslbl_LabelTemplates;
        private ToolStripComboBox tscbo_LabelTemplates;
        private ToolStripSeparator tss22;
        private ToolStripButton tsbtn_Left;
        private ToolStripButton tsbtn_Center;
        private ToolStripButton tsbtn_Right;
        private Panel panel2;
        private SkinTreeView skinTreeView1;
        private Panel panel3;
        private Panel pnl_text;
        private Label label1;
        private TextBox tb_text;
        private Panel panel100;
        private Panel panel1;
        private ToolStripButton tssb_right;
        private ToolStripButton tssb_left;
        private ToolStripSeparator toolStripSeparator1;
        private IContainer components;

        /// <summary>
        /// Both constructors show any failure of InitializeComponent in a message box instead of
        /// throwing it to the caller.
        /// </summary>
        public IP_lABELDe1(string sender)
        {
            try
            {
                InitializeComponent();
                this.Sender = sender;
            }
            catch (Exception ee) { MessageBox.Show("Err1 " + ee.Message); }
        }
        /// <summary>
        /// 编辑标签打印
        /// </summary>
        public IP_lABELDe1(string sender, string pFormatNumber, string pFormatName, string pFormatFileName)
        {
            // Only the format number is kept; initLabel, save and download then read and write the
            // record stored under it.
            try
            {
                this.InitializeComponent();
                this.sNumber = pFormatNumber;
            }
            catch (Exception ee) { MessageBox.Show("Err2 " + ee.Message); }
        }

        /// <summary>
        /// Order matters: the table must exist before initLabel reads it, and the tree is rebuilt
        /// before initLabel so the tree matches the application type. For other application types
        /// the designer-built tree is left unchanged and no format is loaded.
        /// </summary>
        private void Frm_LabelDesign1_Load(object sender, EventArgs e)
        {
            initTable();

            if (frm_Main.TTCType == APPUSER.AU_GY)
            {
                InitTreeForIndus();
                initLabel();
            }
            else if (frm_Main.TTCType == APPUSER.AU_SY)
            {
                this.InitTreeForSY();
                initLabel(); ;
                // After DeleteTreeView and InitTreeForSY the roots are Text, Product and Other, so
                // index 2 expands Other.
                this.skinTreeView1.Nodes[2].Expand();
            }

            // Explicit call so panel1 takes the size of the template text, either as loaded by
            // initLabel or the designer default "50X50" when no format was found.
            this.tscbo_LabelTemplates_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Replaces the Product and Other roots with field lists for this application type. Each
        /// child gets a non-null Tag, so a double-click on it takes the generic path that uses the
        /// node's Name and Text directly.
        /// </summary>
        private void InitTreeForSY()
        {
            DeleteTreeView("Product");
            DeleteTreeView("Other");
            List<MC> m = new List<MC>();
            m.Add(new MC("PLUNumber", "PLUNumber"));
            m.Add(new MC("Name1", "Name1"));
            m.Add(new MC("ItemCode", "ItemCode"));
            m.Add(new MC("ProductType", "ProductType"));
            m.Add(new MC("UnitPrice", "UnitPrice"));
            m.Add(new MC("PriceWeightUnit", "PriceWeightUnit"));
            m.Add(new MC("ResultUnit", "ResultUnit"));
            m.Add(new MC("Result", "Result"));
            m.Add(new MC("Remark1", "Remark1"));
            m.Add(new MC("PriceUnit", "PriceUnit"));
            m.Add(new MC("PackedDate", "PackedDate"));
            m.Add(new MC("UseByDate", "UseByDate"));
            m.Add(new MC("ProducedDate", "ProducedDate"));
            m.Add(new MC("PREPACK_TOTAL_WEIGHT", "PREPACK_TOTAL_WEIGHT"));
            m.Add(new MC("PREPACK_TOTAL_COUNT", "PREPACK_TOTAL_COUNT"));
            m.Add(new MC("PREPACK_TOTAL_PRICE", "PREPACK_TOTAL_PRICE"));
            m.Add(new MC("PREPACK_TOTAL_PCS", "PREPACK_TOTAL_PCS"));
            m.Add(new MC("TOTALPRICE", "TOTALPRICE"));
            m.Add(new MC("ExtraText1", "ExtraText1"));
            m.Add(new MC("ExtraText2", "ExtraText2"));
            m.Add(new MC("ExtraText3", "ExtraText3"));
            m.Add(new MC("ExtraText4", "ExtraText4"));

            // Name and Text are both taken from the pair; the Name is what is later saved as the
            // DATA field key.
            TreeNode trNode = new TreeNode();
            trNode.Text = "Product";
            trNode.Name = "Product";
            for (int i = 0; i < m.Count; i++)
            {
                TreeNode tr = new TreeNode();
                tr.Text = m[i].Text;
                tr.Name = m[i].Name;
                tr.Tag = APPUSER.AU_GY_1;
                trNode.Nodes.Add(tr);
            }


            List<MC> m1 = new List<MC>();
            m1.Add(new MC(ModelLabelData.Net, ModelLabelData.Net));
            m1.Add(new MC(ModelLabelData.Gross, ModelLabelData.Gross));
            m1.Add(new MC(ModelLabelData.Tare, ModelLabelData.Tare));
            m1.Add(new MC("Price", "Price"));
            m1.Add(new MC("TotalPrice", "TotalPrice"));
            m1.Add(new MC("WeightUnit", "WeightUnit"));
            m1.Add(new MC("CompanyName", "CompanyName"));
            m1.Add(new MC("DepartmentNo", "DepartmentNo"));
            m1.Add(new MC("ScaleNo", "ScaleNo"));
            m1.Add(new MC("Phone", "Phone"));
            m1.Add(new MC("Address", "Address"));
            m1.Add(new MC("Date", "Date"));
            m1.Add(new MC("Time", "Time"));
            m1.Add(new MC("User", "User"));
            m1.Add(new MC("BATCHNUMBER", "BATCHNUMBER"));
            TreeNode trNode1 = new TreeNode();
            trNode1.Text = "Other";
            trNode1.Name = "Other";
            for (int i = 0; i < m1.Count; i++)
            {
                TreeNode tr = new TreeNode();
                tr.Text = m1[i].Text;
                tr.Name = m1[i].Name;
                tr.Tag = APPUSER.AU_SY;
                trNode1.Nodes.Add(tr);
            }


            this.skinTreeView1.Nodes.Add(trNode);
            this.skinTreeView1.Nodes.Add(trNode1);
        }

        /// <summary>
        /// Builds three roots, Product, Total and Other, from ModelLabelData field names plus a few
        /// literal ones; every child is tagged so the double-click handler places it without the
        /// name switch.
        /// </summary>
        private void InitTreeForIndus()
        {
            DeleteTreeView("Product");
            DeleteTreeView("Other");
            List<MC> m = new List<MC>();
            m.Add(new MC(ModelLabelData.Product_num, ModelLabelData.Product_num));
            m.Add(new MC(ModelLabelData.Product_name, ModelLabelData.Product_name));
            m.Add(new MC(ModelLabelData.Product_Code, ModelLabelData.Product_Code));
            m.Add(new MC(ModelLabelData.Type, ModelLabelData.Type));
            m.Add(new MC(ModelLabelData.High, ModelLabelData.High));
            m.Add(new MC(ModelLabelData.Low, ModelLabelData.Low));
            m.Add(new MC(ModelLabelData.TraceCode, ModelLabelData.TraceCode));
            m.Add(new MC(ModelLabelData.Remark1, ModelLabelData.Remark1));
            m.Add(new MC(ModelLabelData.WarningResults, ModelLabelData.WarningResults));
            m.Add(new MC(ModelLabelData.Scale1Scale2, ModelLabelData.Scale1Scale2));
            m.Add(new MC("RESULTWEIGHT", "RESULTWEIGHT"));
            m.Add(new MC("RESULTWEIGHTUNIT", "RESULTWEIGHTUNIT"));

            TreeNode trNode = new TreeNode();
            trNode.Text = "Product";
            trNode.Name = "Product";
            for (int i = 0; i < m.Count; i++)
            {
                TreeNode tr = new TreeNode();
                tr.Text = m[i].Text;
                tr.Name = m[i].Name;
                tr.Tag = APPUSER.AU_GY_1;
                trNode.Nodes.Add(tr);
            }

            List<MC> m2 = new List<MC>();
            m2.Add(new MC(ModelLabelData.TotalHigh, ModelLabelData.TotalHigh));
            m2.Add(new MC(ModelLabelData.TotalOK, ModelLabelData.TotalOK));
            m2.Add(new MC(ModelLabelData.TotalLow, ModelLabelData.TotalLow));
            m2.Add(new MC(ModelLabelData.TotalItems, ModelLabelData.TotalItems));
            m2.Add(new MC(ModelLabelData.TotalGross, ModelLabelData.TotalGross));
            m2.Add(new MC(ModelLabelData.TotalNet, ModelLabelData.TotalNet));
            m2.Add(new MC(ModelLabelData.TotalHigh, ModelLabelData.TotalHigh));
            m2.Add(new MC(ModelLabelData.Tare, ModelLabelData.Tare));
            m2.Add(new MC(ModelLabelData.TotalCounts, ModelLabelData.TotalCounts));

            TreeNode trNode2 = new TreeNode();
            trNode2.Text = "Total";
            trNode2.Name = "Total";
            for (int i = 0; i < m2.Count; i++)
            {
                TreeNode tr = new TreeNode();
                tr.Text = m2[i].Text;
                tr.Name = m2[i].Name;
                tr.Tag = APPUSER.AU_GY_1;
                trNode2.Nodes.Add(tr);
            }


            List<MC> m1 = new List<MC>();
            m1.Add(new MC(ModelLabelData.Net, ModelLabelData.Net));
            m1.Add(new MC(ModelLabelData.Gross, ModelLabelData.Gross));
            m1.Add(new MC(ModelLabelData.Tare, ModelLabelData.Tare));
            m1.Add(new MC(ModelLabelData.Quantity, ModelLabelData.Quantity));
            m1.Add(new MC(ModelLabelData.UnitWeight, ModelLabelData.UnitWeight));
            m1.Add(new MC(ModelLabelData.WeightUnit, ModelLabelData.WeightUnit));
            m1.Add(new MC(ModelLabelData.UnitWeightUnit, ModelLabelData.UnitWeightUnit));
            m1.Add(new MC(ModelLabelData.PercentageUnit, ModelLabelData.PercentageUnit));
            m1.Add(new MC("CompanyName", "CompanyName"));
            m1.Add(new MC("DepartmentNo", "DepartmentNo"));
            m1.Add(new MC("ScaleNo", "ScaleNo"));
            m1.Add(new MC("Phone", "Phone"));
            m1.Add(new MC("Address", "Address"));
            m1.Add(new MC("Date", "Date"));
            m1.Add(new MC("Time", "Time"));
            m1.Add(new MC("User", "User"));

            TreeNode trNode1 = new TreeNode();
            trNode1.Text = "Other";
            trNode1.Name = "Other";
            for (int i = 0; i < m1.Count; i++)
            {
                TreeNode tr = new TreeNode();
                tr.Text = m1[i].Text;
                tr.Name = m1[i].Name;
                tr.Tag = APPUSER.AU_GY_1;
                trNode1.Nodes.Add(tr);
            }


            this.skinTreeView1.Nodes.Add(trNode);
            this.skinTreeView1.Nodes.Add(trNode2);
            this.skinTreeView1.Nodes.Add(trNode1);
        }

        /// <summary>
        /// Called first in Load so the format table exists before any read or save.
        /// </summary>
        private void initTable()
        {
            CommonData.CreateTable(tableName);
            
            
        }

        /// <summary>
        /// Parses the stored format line by line, split on "\r\n". A "P,w,h" line sets the page
        /// size and puts w/8 X h/8 into the combo, for example "P,400,320" gives "50X40". A "TB"
        /// line places a label at fields 1 and 2 (left, top); field 10 selects DATA or TEXT and
        /// field 11 on holds the content. Stored width and height are not read back, because labels
        /// size themselves to their text. An empty result leaves the canvas empty.
        /// </summary>
        private void initLabel()
        {
            string sFormat = TMySQLite.GetFormat_ByKey(tableName, sNumber);
            if (sFormat != "")
            {
                string[] ss1 = sFormat.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                for (int i = 0; i < ss1.Length; i++)
                {
                    if (ss1[i].StartsWith("P"))
                    {
                        string[] ss2 = ss1[i].Split(new char[] { ',' });
                        this.pWidth = int.Parse(ss2[1]);
                        this.pHeight = int.Parse(ss2[2]);
                        this.tscbo_LabelTemplates.Text = (this.pWidth / 8) + "X" + (this.pHeight / 8);
                    }
                    else if (ss1[i].StartsWith("TB"))
                    {
                        string[] ss2 = ss1[i].Split(new char[] { ',' });
                        if (ss2[10] == "DATA")
                        {
                            NewRichTextBox(ss2[11], ss2[11], int.Parse(ss2[1]), int.Parse(ss2[2]), 0, 1, 1, 0, 0, "1", 16, -1, E_CType.Varable);
                        }
                        else if (ss2[10] == "TEXT")
                        {
                            // TEXT lines end with ",0", so everything from field 11 except the
                            // last field is joined again, which keeps commas that were part of the
                            // text: "TB,5,10,60,30,15,1,1,1,0,TEXT,a,b,0" has 14 fields and yields
                            // "a,b".
                            string sText = string.Join(",", ss2, 11, ss2.Length - 12);
                            NewRichTextBox(sText, sText, int.Parse(ss2[1]), int.Parse(ss2[2]), 0, 1, 1, 0, 0, "1", 16, -1, E_CType.Text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes a root node and its children by name. Child names are gathered first so removal
        /// does not shift the indexes being looped over; a missing root makes the indexer return
        /// null, and the resulting exception is swallowed.
        /// </summary>
        private void DeleteTreeView(string nodeName)
        {
            try
            {
                List<string> listA = new List<string>();
                for (int i = 0; i < this.skinTreeView1.Nodes[nodeName].Nodes.Count; i++)
                {
                    listA.Add(this.skinTreeView1.Nodes[nodeName].Nodes[i].Name);
                }

                for (int i = 0; i < listA.Count; i++)
                {
                    this.skinTreeView1.Nodes[nodeName].Nodes[listA[i]].Remove();
                }

                this.skinTreeView1.Nodes[nodeName].Remove();
            }
            catch (Exception)
            {
            }

           
        }

        /// <summary>
        /// Matches an optional sign followed by any number of digits, so "" and "+" also return
        /// true and "1.5" does not.
        /// </summary>
        public static bool IsInt(string value)
        {
            return Regex.IsMatch(value, @"^[+-]?\d*$");
        }

        /// <summary>
        /// Returns the resource string for the key, or the key itself when the resource manager has
        /// no entry.
        /// </summary>
        private string rmGetString(string text)
        {
            if (rm.GetString(text) == null) return text;
            return rm.GetString(text);
        }




        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            this.drawGrids(e);
        }

        /// <summary>
        /// Draws a dashed line every linHeight pixels from 0 up to pHeight and records each Y in
        /// alPoint; with pHeight 400 that gives 0, 40 … 360, ten rows. A solid vertical line at
        /// pWidth marks the page's right edge inside the wider panel.
        /// </summary>
        private void drawGrids(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pen = new Pen(Color.LightGray, 1.0F);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            pen.DashPattern = new float[] { 5, 5 };
            alPoint.Clear();
            for (int i = 0; i < pHeight; i = i + linHeight)
            {
                g.DrawLine(pen, new Point(0, i), new Point(pWidth, i));
                alPoint.Add(i);
            }

            Pen pen1 = new Pen(Color.LightGray, 1.0F);
            pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            g.DrawLine(pen1, new Point(pWidth, 0), new Point(pWidth, pHeight));
        }

        /// <summary>
        /// Every press clears the selection; a left press stores the grab point and a right press
        /// selects the label so the context menu's Delete acts on it.
        /// </summary>
        private void MouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDown = true;
            selectLabelText = null;
            if (e.Button == MouseButtons.Left)
            {
                this.mouseOffset.X = e.X;
                this.mouseOffset.Y = e.Y;
                isMouseDown = true;
            }

            if (e.Button == MouseButtons.Right)
            {
                this.selectLabelText = (LabelText)sender;
            }
        }

        /// <summary>
        /// New position = current position plus cursor travel since the press. A move is applied
        /// only if the label stays strictly inside the page on both axes; otherwise the label stays
        /// where it was.
        /// </summary>
        private void MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                LabelText l = (LabelText)sender;
                int x = l.Left + e.X - mouseOffset.X;
                int y = l.Top + e.Y - mouseOffset.Y;
                if (x > 0 && x < pWidth - l.Width && y > 0 && y < pHeight - l.Height)
                    l.Location = new Point(x, y);
            }
        }

        /// <summary>
        /// Ends a drag, snaps to rows and selects the label. NewRichTextBox also calls it with null
        /// event args, which works because e is never read here.
        /// </summary>
        private void MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDown = false;

            foreach (int i in alPoint)
            {
                LabelText l = (LabelText)sender;

                int a = Math.Abs(i - l.Top);
                if (!(a > linHeight / 2))
                {
                    l.Top = i + (linHeight - l.Height) / 2;
                    if (l.CType == E_CType.Varable)
                        l.Top = l.Top + 1;
                }
            }

            // Text labels open the side text box with their current text; data labels hide it,
            // because their content comes from the field name.
            if (sender is LabelText)
            {
                LabelText l = (LabelText)sender;
                this.selectLabelText = l;
                if (l.CType == E_CType.Text)
                {
                    pnl_text.Visible = true;
                    tb_text.Text = l.Text;
                }
                else pnl_text.Visible = false;
            }
        }

        /// <summary>
        /// Parent nodes are ignored. Tagged leaves, built by the InitTree methods, become data
        /// fields from their Name and Text; untagged designer leaves go through the name switch,
        /// which also creates the only fixed-text item from the "Text" node. Each new item is
        /// placed at 0,0.
        /// </summary>
        private void skinTreeView1_DoubleClick(object sender, EventArgs e)
        {
            TreeNode tn = skinTreeView1.SelectedNode;
            if (tn != null)
            {
                if (tn.Nodes.Count > 0)
                {

                }
                else
                {
                    string name = tn.Name;
                    if (tn.Tag != null)
                    {
                        NewRichTextBox(tn.Name, tn.Text, 0, 0, 0, 1, 1, 0, 0, "1", 16, -1, E_CType.Varable); return;
                    }
                    switch (name)
                    {
                        case "Text":
                            NewRichTextBox("Text", "Text", 0, 0, 0, 1, 1, 0, 0, "1", 16, -1, E_CType.Text);
                            break;

                        case "PLUNumber":
                            NewRichTextBox("PLUNumber", "PLUNumber", 0, 0, 0, 1, 1, 0, 0, "1", 16, -1, E_CType.Varable);
                            break;
                        case "ProductType":
                            NewRichTextBox("ProductType", "ProductType", 0, 0, 0, 1, 1, 0, 0, "1", 16, -1, E_CType.Varable);
                            break;
                        case "Name1":
                            NewRichTextBox("Name1", "Name1", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "ItemCode":
                            NewRichTextBox("ItemCode", "ItemCode", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "UnitPrice":
                            NewRichTextBox("UnitPrice", "UnitPrice", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "PackedDate":
                            NewRichTextBox("PackedDate", "PackedDate", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "UseByDate":
                            NewRichTextBox("UseByDate", "UseByDate", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "ProducedDate":
                            NewRichTextBox("ProducedDate", "ProducedDate", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                          
                        case "Remark1":
                            NewRichTextBox("Remark1", "Remark1", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "PriceUnit":
                            NewRichTextBox("PriceUnit", "PriceUnit", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "TotalPrice":
                            NewRichTextBox("TotalPrice", "TotalPrice", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "Price":
                            NewRichTextBox("Price", "Price", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "Result":
                            NewRichTextBox("Result", "Result", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "ResultUnit":
                            NewRichTextBox("ResultUnit", "ResultUnit", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "PriceWeightUnit":
                            NewRichTextBox("PriceWeightUnit", "PriceWeightUnit", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "PREPACK_TOTAL_WEIGHT":
                            NewRichTextBox("PREPACK_TOTAL_WEIGHT", "PREPACK_TOTAL_WEIGHT", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "PREPACK_TOTAL_COUNT":
                            NewRichTextBox("PREPACK_TOTAL_COUNT", "PREPACK_TOTAL_COUNT", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "PREPACK_TOTAL_PRICE":
                            NewRichTextBox("PREPACK_TOTAL_PRICE", "PREPACK_TOTAL_PRICE", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "PREPACK_TOTAL_PCS":
                            NewRichTextBox("PREPACK_TOTAL_PCS", "PREPACK_TOTAL_PCS", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "Group":
                            // These keys get their visible caption from the resources, falling
                            // back to the key itself.
                            NewRichTextBox("Group", rmGetString("Group"), 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "ExtraText1":
                            NewRichTextBox("ExtraText1", rmGetString("ExtraText1"), 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "ExtraText2":
                            NewRichTextBox("ExtraText2", rmGetString("ExtraText2"), 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "ExtraText3":
                            NewRichTextBox("ExtraText3", rmGetString("ExtraText3"), 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "ExtraText4":
                            NewRichTextBox("ExtraText4", rmGetString("ExtraText4"), 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable);
                            break;
                        case "DepartmentNo":
                            NewRichTextBox("DepartmentNo", rmGetString("DepartmentNo"), 0, 0, 0, 1, 1, 0, 0, "2", 20, -1, E_CType.Varable); break;
                        case "ResultByMode":
                            // The node name differs from the field stored: the label shows
                            // "ResultByMode" while its name argument is "Result".
                            NewRichTextBox("Result", "ResultByMode", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "Net":
                            NewRichTextBox("Net", "Net", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "Gross":
                            NewRichTextBox("Gross", "Gross", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "Tare":
                            NewRichTextBox("Tare", "Tare", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "WeightUnit":
                            NewRichTextBox("WeightUnit", "WeightUnit", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "ScaleNo":
                            NewRichTextBox("ScaleNo", "ScaleNo", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "CompanyName":
                            NewRichTextBox("CompanyName", "CompanyName", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "Phone":
                            NewRichTextBox("Phone", "Phone", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "Address":
                            NewRichTextBox("Address", "Address", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "Date":
                            NewRichTextBox("Date", "Date", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "Time":
                            NewRichTextBox("Time", "Time", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "User":
                            NewRichTextBox("User", "User", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "StoreName":
                            NewRichTextBox("StoreName", "Store Name", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                        case "BATCHNUMBER":
                            NewRichTextBox("BATCHNUMBER", "BATCHNUMBER", 0, 0, 0, 1, 1, 0, 0, "1", 20, -1, E_CType.Varable); break;
                    }
                }

            }
        }

        private void tsb_delete_Click(object sender, EventArgs e)
        {


        }


        /// <summary>
        /// Removing the label from panel1 is enough to drop it from the format, because save only
        /// collects panel1's controls.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectLabelText != null)
                panel1.Controls.Remove(selectLabelText);
        }


        /// <summary>
        /// Creates one label on the canvas from its text, position and kind. Every label gets the
        /// same font, the drag handlers and the Delete context menu. It is brought to the front and
        /// then run through MouseUp, so it snaps to a row and becomes the selection.
        /// </summary>
        private void NewRichTextBox(
            string name,
            string text,
            int left,
            int top,
            int fontsize,
            int WidthRatio,
            int HeigtRatio,
            int style,
            int rotation,
            string alignment,
            int Lenght,
            int order = -1,
            E_CType cType = E_CType.Varable
            )
        {
            LabelText l = new LabelText();
            l.Text = text;
            l.CType = cType;
            // The border style is how the canvas tells data fields from fixed text.
            if (l.CType == E_CType.Varable)
                l.BorderStyle = BorderStyle.FixedSingle;
            else
            {
                l.BorderStyle = BorderStyle.None;
                l.BackColor = Color.LightGray;
            }
            // AutoSize makes the label's width follow its text, and that width is what alignment,
            // bounds checks and save use.
            l.AutoSize = true;
            l.Height = 30;
            l.Left = left;
            l.Top = top;

            FontFamily fontFamily = new FontFamily("宋体");
            Font font = new Font(fontFamily, 15, FontStyle.Regular);
            l.Font = font;

            l.Cursor = System.Windows.Forms.Cursors.Hand;
            l.ContextMenuStrip = this.contextMenuStrip1;

            l.MouseDown += new MouseEventHandler(MouseDown);
            l.MouseMove += new MouseEventHandler(MouseMove);
            l.MouseUp += new MouseEventHandler(MouseUp);

            this.panel1.Controls.Add(l);
            l.BringToFront();
            MouseUp(l, null);
        }

        private void tb_text_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter copies the box into the selected label, so the edit is saved with the next save.
        /// </summary>
        private void tb_text_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.selectLabelText != null && selectLabelText != null)
                    this.selectLabelText.Text = this.tb_text.Text;
            }
        }

        private void brontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectLabelText != null)
                selectLabelText.BringToFront();
        }

        /// <summary>
        /// Parses "WxH" case-insensitively: "60X30" gives pWidth 480 and pHeight 240. panel1
        /// becomes 480 + 96 wide to leave room past the page edge. A malformed entry shows the
        /// error and keeps the previous size.
        /// </summary>
        private void tscbo_LabelTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.pHeight = int.Parse(this.tscbo_LabelTemplates.Text.ToUpper().Split(new char[] { 'X' })[1]) * 8;
                this.pWidth = int.Parse(this.tscbo_LabelTemplates.Text.ToUpper().Split(new char[] { 'X' })[0]) * 8;
                panel1.Width = pWidth + pWidthOther * 8;
                panel1.Height = pHeight;
            }
            catch (Exception ee)
            {
                MessageBox.Show(" " + ee.Message);
            }
        }

        private void tsbtn_Left_Click(object sender, EventArgs e)
        {
            if (selectLabelText != null)
            {
                selectLabelText.Left = 0;
            }
        }

        /// <summary>
        /// Integer division: a 101-pixel label on a 400-pixel page goes to Left 149.
        /// </summary>
        private void tsbtn_Center_Click(object sender, EventArgs e)
        {
            if (selectLabelText != null)
            {
                selectLabelText.Left = (pWidth - selectLabelText.Width) / 2;
            }
        }

        private void tsbtn_Right_Click(object sender, EventArgs e)
        {
            if (selectLabelText != null)
            {
                selectLabelText.Left = pWidth - selectLabelText.Width;
            }
        }

        /// <summary>
        /// Insertion sort by Left. A label goes before the first placed one with a strictly smaller
        /// Left, so labels with equal Left keep their input order. Used per row by save.
        /// </summary>
        private List<LabelText> SortX(List<LabelText> listLB)
        {
            List<LabelText> listLabelText = new List<LabelText>();
            for (int i = 0; i < listLB.Count; i++)
            {
                LabelText ls = listLB[i];
                if (i == 0)
                    listLabelText.Add(ls);
                else
                {
                    bool isInsert = false;
                    for (int j = 0; j < listLabelText.Count; j++)
                    {
                        if (ls.Left < listLabelText[j].Left)
                        {
                            listLabelText.Insert(j, ls);
                            isInsert = true;
                            break;
                        }
                    }

                    if (!isInsert) listLabelText.Add(ls);
                }
            }
            return listLabelText;
        }

        /// <summary>
        /// Same insertion sort by Top, stable for equal Tops; it gives save the row order.
        /// </summary>
        private List<LabelText> SortMP(List<LabelText> listLB)
        {
            List<LabelText> listLabelText = new List<LabelText>();
            for (int i = 0; i < listLB.Count; i++)
            {
                LabelText ls = listLB[i];
                if (i == 0)
                    listLabelText.Add(ls);
                else
                {
                    bool isInsert = false;
                    for (int j = 0; j < listLabelText.Count; j++)
                    {
                        if (ls.Top < listLabelText[j].Top)
                        {
                            listLabelText.Insert(j, ls);
                            isInsert = true;
                            break;
                        }
                    }

                    if (!isInsert) listLabelText.Add(ls);
                }
            }
            return listLabelText;
        }

        /// <summary>
        /// Serialises the canvas. Every control in panel1 is treated as a LabelText, and empty
        /// labels are skipped. Labels are ordered by Top, grouped into runs with exactly equal Top,
        /// and each run is ordered by Left. This means a text and a data label on the same row
        /// (Tops 50 and 51) land in different groups.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            List<LabelText> resultListText = new List<LabelText>();
            List<LabelText> listLabel = new List<LabelText>();
            for (int i = 0; i < this.panel1.Controls.Count; i++)
            {
                LabelText ll = (LabelText)this.panel1.Controls[i];
                if (ll.Text.Length > 0)
                    listLabel.Add(ll);
            }

            List<LabelText> sortList = SortMP(listLabel);

            LabelText firstLabel = new LabelText();
            List<LabelText> xlist = new List<LabelText>();
            // xlist collects the current row; when Top changes, the finished row is sorted and
            // appended, and the new label starts the next row.
            for (int i = 0; i < sortList.Count; i++)
            {
                if (i > 0)
                {
                    if (sortList[i].Top == firstLabel.Top)
                    {
                        xlist.Add(sortList[i]);
                    }
                    else
                    {
                        resultListText.AddRange(SortX(xlist));
                        firstLabel = sortList[i];
                        xlist.Clear();
                        xlist.Add(firstLabel);

                    }
                }
                else
                {
                    firstLabel = sortList[i];
                    xlist.Add(firstLabel);

                }
            }

            // Flushes the last row, which the loop itself never appends.
            if (xlist.Count > 0)
            {
                resultListText.AddRange(SortX(xlist));
            }




            // Page line first, then one TB line per label, then "ROTATE,0"; initLabel reads the
            // same layout back, using fields 1, 2, 10 and 11 of each TB line.
            string rs = "P," + pWidth + "," + pHeight + "\r\n";

            for (int i = 0; i < resultListText.Count; i++)
            {
                LabelText ll = resultListText[i];
                if (ll.CType == E_CType.Text)
                {
                    rs = rs + "TB," + ll.Left + "," + ll.Top + "," + ll.Width + "," + ll.Height + ",15,1,1,1,0,TEXT," + ll.Text + ",0" + "\r\n";
                }
                else
                {
                    // DATA lines repeat the label text, which holds the field name, in two fields,
                    // and end with three more values where TEXT lines end with a single 0.
                    rs = rs + "TB," + ll.Left + "," + ll.Top + "," + ll.Width + "," + ll.Height + ",15,1,1,1,0,DATA," + ll.Text + "," + ll.Text + ",1,30,0" + "\r\n";
                }
            }
            rs = rs + "ROTATE,0";

            // The result replaces the record stored under sNumber; the message box reports only
            // whether the write succeeded.
            bool result = TMySQLite.FillDataPrint(rs, sNumber, tableName);
            if (result) MessageBox.Show("Save Success"); else MessageBox.Show("Save Fail");

        }

        /// <summary>
        /// Enter applies a typed template size that is not one of the list items.
        /// </summary>
        private void tscbo_LabelTemplates_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tscbo_LabelTemplates_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Nudges the selection one pixel; it moves right only while Left is below pWidth − 10 and
        /// left only while Left is above 0.
        /// </summary>
        private void tssb_right_Click(object sender, EventArgs e)
        {
            if (selectLabelText != null && selectLabelText.Left < pWidth - 10)
                selectLabelText.Left = selectLabelText.Left + 1;
        }

        private void tssb_left_Click(object sender, EventArgs e)
        {
            if (selectLabelText != null && selectLabelText.Left > 0)
                selectLabelText.Left = selectLabelText.Left - 1;
        }

        private void tscbo_LabelTemplates_MouseEnter(object sender, EventArgs e)
        {

        }

        private void tscbo_LabelTemplates_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves first so the stored record matches the canvas, then reads its printer form and
        /// opens the send dialog modally. The two application types differ only in the extra send
        /// condition passed; for any other type nothing is sent after saving. Any exception is
        /// shown as "Err30".
        /// </summary>
        private void downLoadtoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.saveToolStripButton_Click(null, null);
                DataTable dtNew = TMySQLite.GetPrintEPLASCII(tableName, sNumber);
                if (frm_Main.TTCType == APPUSER.AU_GY)
                {
                    Indus_Trans frmTrans = new Indus_Trans(null, TDataCommon.Transfer_Type_Send, tableName, dtNew, "", "", "", this.sNumber);
                    frmTrans.StartPosition = FormStartPosition.CenterScreen;
                    frmTrans.ShowDialog();
                }
                else if (frm_Main.TTCType == APPUSER.AU_SY)
                {
                    Indus_Trans frmTrans = new Indus_Trans(null, TDataCommon.Transfer_Type_Send, tableName, dtNew, "", "", "", sNumber, TDataSendCondition.none);
                    frmTrans.StartPosition = FormStartPosition.CenterScreen;
                    frmTrans.ShowDialog();
                }
            }
            catch (Exception ee) { MessageBox.Show("Err30 " + ee.Message); }

        }

        /// <summary>
        /// Standard designer disposal of the components container, which owns the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. It builds the tool strips, the template combo with its ten sizes, and
        /// the side text panel, which starts hidden. It builds the default tree of Text, Product
        /// and Other, which Load replaces for the two application types. panel1 is the 400×400
        /// canvas inside the scrolling panel100, and its Paint, the tree's DoubleClick and the
        /// button Click events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IP_lABELDe1));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Text");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("PLUNumber");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Name1");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("ItemCode");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("ProductType");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("UnitPrice");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("PriceWeightUnit");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("ResultUnit");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Result");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Remark1");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("PriceUnit");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("PackedDate");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("UseByDate");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("ProducedDate");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("PREPACK_TOTAL_WEIGHT");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("PREPACK_TOTAL_COUNT");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("PREPACK_TOTAL_PRICE");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("PREPACK_TOTAL_PCS");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("TOTALPRICE");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("ExtraText1");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("ExtraText2");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("ExtraText3");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("ExtraText4");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Product", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Net");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Gross");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Tare");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("WeightUnit");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("CompanyName");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("DepartmentNo");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("ScaleNo");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Phone");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Address");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Price");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("TotalPrice");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("Date");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Time");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("User");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("BATCHNUMBER");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Other", new System.Windows.Forms.TreeNode[] {
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39});
            this.tsr1 = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tss11 = new System.Windows.Forms.ToolStripSeparator();
            this.downLoadtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tss18 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbtn_PLU = new System.Windows.Forms.ToolStripDropDownButton();
            this.tss_1 = new System.Windows.Forms.ToolStripSeparator();
            this.tss_2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbtn_Question = new System.Windows.Forms.ToolStripDropDownButton();
            this.genericText1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_02 = new System.Windows.Forms.ToolStripSeparator();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsr2 = new System.Windows.Forms.ToolStrip();
            this.tslbl_LabelTemplates = new System.Windows.Forms.ToolStripLabel();
            this.tscbo_LabelTemplates = new System.Windows.Forms.ToolStripComboBox();
            this.tss22 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtn_Left = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_Center = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_Right = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tssb_left = new System.Windows.Forms.ToolStripButton();
            this.tssb_right = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.skinTreeView1 = new CCWin.SkinControl.SkinTreeView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnl_text = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_text = new System.Windows.Forms.TextBox();
            this.panel100 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsr1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tsr2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnl_text.SuspendLayout();
            this.panel100.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsr1
            // 
            this.tsr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(245)))), ((int)(((byte)(253)))));
            this.tsr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.tsr1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsr1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.tss11,
            this.downLoadtoolStripButton,
            this.tss18});
            this.tsr1.Location = new System.Drawing.Point(0, 0);
            this.tsr1.Name = "tsr1";
            this.tsr1.Size = new System.Drawing.Size(1122, 27);
            this.tsr1.TabIndex = 111;
            this.tsr1.Text = "toolStrip2";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.saveToolStripButton.Text = "Save(&S)";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // tss11
            // 
            this.tss11.Name = "tss11";
            this.tss11.Size = new System.Drawing.Size(6, 27);
            // 
            // downLoadtoolStripButton
            // 
            this.downLoadtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.downLoadtoolStripButton.Image = global::MelvoRio.Properties.Resources.Down1;
            this.downLoadtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.downLoadtoolStripButton.Name = "downLoadtoolStripButton";
            this.downLoadtoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.downLoadtoolStripButton.Text = "PC->Scale(&D)";
            this.downLoadtoolStripButton.Click += new System.EventHandler(this.downLoadtoolStripButton_Click);
            // 
            // tss18
            // 
            this.tss18.Name = "tss18";
            this.tss18.Size = new System.Drawing.Size(6, 27);
            // 
            // tsddbtn_PLU
            // 
            this.tsddbtn_PLU.Name = "tsddbtn_PLU";
            this.tsddbtn_PLU.Size = new System.Drawing.Size(23, 23);
            // 
            // tss_1
            // 
            this.tss_1.Name = "tss_1";
            this.tss_1.Size = new System.Drawing.Size(204, 6);
            this.tss_1.Visible = false;
            // 
            // tss_2
            // 
            this.tss_2.Name = "tss_2";
            this.tss_2.Size = new System.Drawing.Size(183, 6);
            // 
            // tsddbtn_Question
            // 
            this.tsddbtn_Question.Name = "tsddbtn_Question";
            this.tsddbtn_Question.Size = new System.Drawing.Size(23, 23);
            // 
            // genericText1ToolStripMenuItem
            // 
            this.genericText1ToolStripMenuItem.Name = "genericText1ToolStripMenuItem";
            this.genericText1ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText1ToolStripMenuItem.Text = "Remark1";
            // 
            // genericText2ToolStripMenuItem
            // 
            this.genericText2ToolStripMenuItem.Name = "genericText2ToolStripMenuItem";
            this.genericText2ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText2ToolStripMenuItem.Text = "Remark2";
            // 
            // genericText3ToolStripMenuItem
            // 
            this.genericText3ToolStripMenuItem.Name = "genericText3ToolStripMenuItem";
            this.genericText3ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText3ToolStripMenuItem.Text = "Remark3";
            // 
            // genericText4ToolStripMenuItem
            // 
            this.genericText4ToolStripMenuItem.Name = "genericText4ToolStripMenuItem";
            this.genericText4ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText4ToolStripMenuItem.Text = "Remark4";
            // 
            // genericText5ToolStripMenuItem
            // 
            this.genericText5ToolStripMenuItem.Name = "genericText5ToolStripMenuItem";
            this.genericText5ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText5ToolStripMenuItem.Text = "Remark5";
            // 
            // genericText6ToolStripMenuItem
            // 
            this.genericText6ToolStripMenuItem.Name = "genericText6ToolStripMenuItem";
            this.genericText6ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText6ToolStripMenuItem.Text = "Remark6";
            // 
            // genericText7ToolStripMenuItem
            // 
            this.genericText7ToolStripMenuItem.Name = "genericText7ToolStripMenuItem";
            this.genericText7ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText7ToolStripMenuItem.Text = "Remark7";
            // 
            // genericText8ToolStripMenuItem
            // 
            this.genericText8ToolStripMenuItem.Name = "genericText8ToolStripMenuItem";
            this.genericText8ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText8ToolStripMenuItem.Text = "Remark8";
            // 
            // tss_02
            // 
            this.tss_02.Name = "tss_02";
            this.tss_02.Size = new System.Drawing.Size(160, 6);
            this.tss_02.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(114, 26);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.cutToolStripMenuItem.Text = "Delete";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // tsr2
            // 
            this.tsr2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.tsr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.tsr2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsr2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbl_LabelTemplates,
            this.tscbo_LabelTemplates,
            this.tss22,
            this.tsbtn_Left,
            this.tsbtn_Center,
            this.tsbtn_Right,
            this.toolStripSeparator1,
            this.tssb_left,
            this.tssb_right});
            this.tsr2.Location = new System.Drawing.Point(0, 27);
            this.tsr2.Name = "tsr2";
            this.tsr2.Size = new System.Drawing.Size(1122, 39);
            this.tsr2.TabIndex = 116;
            this.tsr2.Text = "toolStrip3";
            // 
            // tslbl_LabelTemplates
            // 
            this.tslbl_LabelTemplates.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tslbl_LabelTemplates.Name = "tslbl_LabelTemplates";
            this.tslbl_LabelTemplates.Size = new System.Drawing.Size(116, 36);
            this.tslbl_LabelTemplates.Text = "Label Templates";
            // 
            // tscbo_LabelTemplates
            // 
            this.tscbo_LabelTemplates.Items.AddRange(new object[] {
            "50X40",
            "50X50",
            "50X55",
            "50X60",
            "60X30",
            "60X40",
            "60X50",
            "60X55",
            "60X60",
            "60X80"});
            this.tscbo_LabelTemplates.Name = "tscbo_LabelTemplates";
            this.tscbo_LabelTemplates.Size = new System.Drawing.Size(121, 39);
            this.tscbo_LabelTemplates.Text = "50X50";
            this.tscbo_LabelTemplates.SelectedIndexChanged += new System.EventHandler(this.tscbo_LabelTemplates_SelectedIndexChanged);
            this.tscbo_LabelTemplates.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tscbo_LabelTemplates_KeyUp);
            // 
            // tss22
            // 
            this.tss22.Name = "tss22";
            this.tss22.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtn_Left
            // 
            this.tsbtn_Left.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_Left.Image = global::MelvoRio.Properties.Resources.LeftAlign;
            this.tsbtn_Left.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_Left.Name = "tsbtn_Left";
            this.tsbtn_Left.Size = new System.Drawing.Size(36, 36);
            this.tsbtn_Left.Text = "Left";
            this.tsbtn_Left.Click += new System.EventHandler(this.tsbtn_Left_Click);
            // 
            // tsbtn_Center
            // 
            this.tsbtn_Center.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_Center.Image = global::MelvoRio.Properties.Resources.CenterAlign;
            this.tsbtn_Center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_Center.Name = "tsbtn_Center";
            this.tsbtn_Center.Size = new System.Drawing.Size(36, 36);
            this.tsbtn_Center.Text = "Center";
            this.tsbtn_Center.Click += new System.EventHandler(this.tsbtn_Center_Click);
            // 
            // tsbtn_Right
            // 
            this.tsbtn_Right.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_Right.Image = global::MelvoRio.Properties.Resources.RightAlign;
            this.tsbtn_Right.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_Right.Name = "tsbtn_Right";
            this.tsbtn_Right.Size = new System.Drawing.Size(36, 36);
            this.tsbtn_Right.Text = "Right";
            this.tsbtn_Right.Click += new System.EventHandler(this.tsbtn_Right_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tssb_left
            // 
            this.tssb_left.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssb_left.Image = global::MelvoRio.Properties.Resources.left;
            this.tssb_left.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_left.Name = "tssb_left";
            this.tssb_left.Size = new System.Drawing.Size(36, 36);
            this.tssb_left.Click += new System.EventHandler(this.tssb_left_Click);
            // 
            // tssb_right
            // 
            this.tssb_right.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssb_right.Image = global::MelvoRio.Properties.Resources.right;
            this.tssb_right.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_right.Name = "tssb_right";
            this.tssb_right.Size = new System.Drawing.Size(36, 36);
            this.tssb_right.Click += new System.EventHandler(this.tssb_right_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.skinTreeView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(199, 534);
            this.panel2.TabIndex = 123;
            // 
            // skinTreeView1
            // 
            this.skinTreeView1.BorderColor = System.Drawing.Color.Transparent;
            this.skinTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTreeView1.Location = new System.Drawing.Point(0, 0);
            this.skinTreeView1.Name = "skinTreeView1";
            treeNode1.Name = "Text";
            treeNode1.Text = "Text";
            treeNode2.Name = "PLUNumber";
            treeNode2.Text = "PLUNumber";
            treeNode3.Name = "Name1";
            treeNode3.Text = "Name1";
            treeNode4.Name = "ItemCode";
            treeNode4.Text = "ItemCode";
            treeNode5.Name = "ProductType";
            treeNode5.Text = "ProductType";
            treeNode6.Name = "UnitPrice";
            treeNode6.Text = "UnitPrice";
            treeNode7.Name = "PriceWeightUnit";
            treeNode7.Text = "PriceWeightUnit";
            treeNode8.Name = "ResultUnit";
            treeNode8.Text = "ResultUnit";
            treeNode9.Name = "Result";
            treeNode9.Text = "Result";
            treeNode10.Name = "Remark1";
            treeNode10.Text = "Remark1";
            treeNode11.Name = "PriceUnit";
            treeNode11.Text = "PriceUnit";
            treeNode12.Name = "PackedDate";
            treeNode12.Text = "PackedDate";
            treeNode13.Name = "UseByDate";
            treeNode13.Text = "UseByDate";
            treeNode14.Name = "ProducedDate";
            treeNode14.Text = "ProducedDate";
            treeNode15.Name = "PREPACK_TOTAL_WEIGHT";
            treeNode15.Text = "PREPACK_TOTAL_WEIGHT";
            treeNode16.Name = "PREPACK_TOTAL_COUNT";
            treeNode16.Text = "PREPACK_TOTAL_COUNT";
            treeNode17.Name = "PREPACK_TOTAL_PRICE";
            treeNode17.Text = "PREPACK_TOTAL_PRICE";
            treeNode18.Name = "PREPACK_TOTAL_PCS";
            treeNode18.Text = "PREPACK_TOTAL_PCS";
            treeNode19.Name = "TotalPrice";
            treeNode19.Text = "TOTALPRICE";
            treeNode20.Name = "ExtraText1";
            treeNode20.Text = "ExtraText1";
            treeNode21.Name = "ExtraText2";
            treeNode21.Text = "ExtraText2";
            treeNode22.Name = "ExtraText3";
            treeNode22.Text = "ExtraText3";
            treeNode23.Name = "ExtraText4";
            treeNode23.Text = "ExtraText4";
            treeNode24.Name = "Product";
            treeNode24.Text = "Product";
            treeNode25.Name = "Net";
            treeNode25.Text = "Net";
            treeNode26.Name = "Gross";
            treeNode26.Text = "Gross";
            treeNode27.Name = "Tare";
            treeNode27.Text = "Tare";
            treeNode28.Name = "WeightUnit";
            treeNode28.Text = "WeightUnit";
            treeNode29.Name = "CompanyName";
            treeNode29.Text = "CompanyName";
            treeNode30.Name = "DepartmentNo";
            treeNode30.Text = "DepartmentNo";
            treeNode31.Name = "ScaleNo";
            treeNode31.Text = "ScaleNo";
            treeNode32.Name = "Phone";
            treeNode32.Text = "Phone";
            treeNode33.Name = "Address";
            treeNode33.Text = "Address";
            treeNode34.Name = "Price";
            treeNode34.Text = "Price";
            treeNode35.Name = "TotalPrice";
            treeNode35.Text = "TotalPrice";
            treeNode36.Name = "Date";
            treeNode36.Text = "Date";
            treeNode37.Name = "Time";
            treeNode37.Text = "Time";
            treeNode38.Name = "User";
            treeNode38.Text = "User";
            treeNode39.Name = "BATCHNUMBER";
            treeNode39.Text = "BATCHNUMBER";
            treeNode40.Name = "Other";
            treeNode40.Text = "Other";
            this.skinTreeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode24,
            treeNode40});
            this.skinTreeView1.Size = new System.Drawing.Size(199, 534);
            this.skinTreeView1.TabIndex = 7;
            this.skinTreeView1.DoubleClick += new System.EventHandler(this.skinTreeView1_DoubleClick);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.pnl_text);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(866, 66);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(256, 534);
            this.panel3.TabIndex = 124;
            // 
            // pnl_text
            // 
            this.pnl_text.Controls.Add(this.label1);
            this.pnl_text.Controls.Add(this.tb_text);
            this.pnl_text.Location = new System.Drawing.Point(0, 8);
            this.pnl_text.Name = "pnl_text";
            this.pnl_text.Size = new System.Drawing.Size(256, 269);
            this.pnl_text.TabIndex = 117;
            this.pnl_text.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 15);
            this.label1.TabIndex = 116;
            this.label1.Text = "Text";
            // 
            // tb_text
            // 
            this.tb_text.Location = new System.Drawing.Point(6, 28);
            this.tb_text.Name = "tb_text";
            this.tb_text.Size = new System.Drawing.Size(247, 21);
            this.tb_text.TabIndex = 0;
            this.tb_text.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_text_KeyUp);
            // 
            // panel100
            // 
            this.panel100.AutoScroll = true;
            this.panel100.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel100.Controls.Add(this.panel1);
            this.panel100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel100.Location = new System.Drawing.Point(199, 66);
            this.panel100.Name = "panel100";
            this.panel100.Size = new System.Drawing.Size(667, 534);
            this.panel100.TabIndex = 125;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(11, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 400);
            this.panel1.TabIndex = 115;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // IP_lABELDe1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1122, 600);
            this.Controls.Add(this.panel100);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tsr2);
            this.Controls.Add(this.tsr1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.KeyPreview = true;
            this.Name = "IP_lABELDe1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "L 2.0";
            this.Load += new System.EventHandler(this.Frm_LabelDesign1_Load);
            this.tsr1.ResumeLayout(false);
            this.tsr1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tsr2.ResumeLayout(false);
            this.tsr2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnl_text.ResumeLayout(false);
            this.pnl_text.PerformLayout();
            this.panel100.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
