// The part of Frm_LabelDesignNew that the tree lacks: its view (InitializeComponent over the
// fields that Frm_LabelDesignNew.cs declares), the members its code reads, the tree that places
// elements, and the reading and writing of the layout file (Label\<file>) in the record form that
// the label designers share: P (page), A and TB (text or data field), B (barcode), QR (QR code),
// G (picture), L (line), R (rectangle), O (round).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using MelvoRio.DesignSurfaceExt;

namespace MelvoRio
{
    public partial class Frm_LabelDesignNew : System.Windows.Forms.Form
    {
        private static ResourceManager rm = new ResourceManager(typeof(frm_Main));

        /// <summary>Barcode format names (tab_replace 'B' remarks) that the barcode control offers.</summary>
        public static List<string> list = new List<string>();
        private List<string> list1 = new List<string>();
        private List<string> listAlignment = new List<string>();
        private string scale = "";
        /// <summary>
        /// WriteFile overwrites the whole file at this path when Save is chosen from the menu or
        /// the toolbar.
        /// </summary>
        private string path = "";
        private string FileName = "";

        /// <summary>
        /// Turns a file x into a surface x by adding PrintCommon._leftEdge, and SetX subtracts it
        /// again, so an element that is read and saved without being moved keeps its file x. For
        /// example, if _leftEdge were 10, a file x of 0 would be placed at 10 and written back as
        /// 0.
        /// </summary>
        int GetX(int left, int font = 1)
        {
            return left + PrintCommon._leftEdge;
        }

        int SetX(int left)
        {
            return left - PrintCommon._leftEdge;
        }

        public partial class TextBox
        {
            private float _FontSize;
            private int lineHeight = 1;
            /// <summary>
            /// WriteFile saves _Font1 as 0 and any other level as 16.
            /// </summary>
            private FScale _FontScale = FScale._Font1;
            private int HeightRatio = 1;
            private int WidthRatio = 1;
            private int temp;
        }

        /// <summary>The static text element: a text field whose style may also be Color (white on black).</summary>
        public class Label : TextBox
        {
            /// <summary>
            /// The member order matters: WriteFile indexes { "0", "2", "1" } by the cast value, so
            /// Regular is written as 0, Bold as 2 and Color as 1.
            /// </summary>
            public new enum Style { Regular, Bold, Color }

            private Style _labelStyle = Style.Bold;

            [System.ComponentModel.Browsable(true), LocalizedDisplayName("Style")]
            public new Style style
            {
                get { return _labelStyle; }
                set
                {
                    // The base text box has only Regular and Bold, so both Bold and Color become
                    // Bold there.
                    base.style = value == Style.Regular ? TextBox.Style.Regular : TextBox.Style.Bold;
                    if (value == Style.Color)
                    {
                        BackColor = Color.Black;
                        ForeColor = Color.White;
                    }
                    // This is stored after the base is set so that the getter still returns the
                    // three-way label style, including Color.
                    _labelStyle = value;
                }
            }
        }

        /// <summary>A horizontal line when y1 equals y2, else a vertical one; style 0 solid, 1 dot, 2 dash.</summary>
        private void NewLine(int x1, int y1, int x2, int y2, int width, int style, int order = -1)
        {
            // One line is created on each open design surface.
            foreach (IDesignSurfaceExt surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                // Equal y values mean the line is horizontal: its length is x2 - x1 and its
                // thickness is width. Otherwise its length is y2 - y1, and x2 is not used for the
                // size. For example, (0,50,100,50,2) gives a 100x2 line at (GetX(0),50).
                bool horizontal = y1 == y2;
                Line line = (Line)surface.CreateControl(typeof(Line), horizontal ? new Size(x2 - x1, width) : new Size(width, y2 - y1), new Point(GetX(x1), y1));
                line.Orientation = horizontal ? MyControl.LineOrientation.Horizontal : MyControl.LineOrientation.Vertical;
                line.LineWidth = width;
                // The number is cast straight to DashStyle, and WriteFile writes the cast value
                // back, so it is preserved when the file is read and saved again.
                line.DashStyle = (System.Drawing.Drawing2D.DashStyle)style;
                // An order of -1 means the record had no order, so the TabIndex set by the surface
                // is kept.
                if (order != -1) line.TabIndex = order;
            }
        }

        /// <summary>A rectangle (or, round, an ellipse) filling the box of the two corners.</summary>
        private void NewShape(Type type, int x1, int y1, int x2, int y2, int width, int style, int order = -1)
        {
            foreach (IDesignSurfaceExt surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                // The size comes from the difference between the two corners, and only the first
                // corner is shifted by GetX.
                ShapeControl.CustomControl shape = (ShapeControl.CustomControl)surface.CreateControl(type, new Size(x2 - x1, y2 - y1), new Point(GetX(x1), y1));
                shape.BorderWidth = width;
                shape.BorderStyle = (System.Drawing.Drawing2D.DashStyle)style;
                if (order != -1) shape.TabIndex = order;
            }
        }

        /// <summary>Opens the layout file on a new design surface: the P record sizes it, the others place the elements.</summary>
        private void initReadFile(string sFile)
        {
            // The surface starts at 480x480, and a P record in the file resizes its root form.
            IDesignSurfaceExt surface = DesignerCore.AddDesignSurface<MyControl.Form>(480, 480, Designer.AlignmentModeEnum.SnapLines, new Size(8, 8));
            foreach (string line in File.ReadAllLines(sFile, Encoding.UTF8))
            {
                // Fields are split on plain commas. That is why WriteFile swaps commas inside text
                // for the full-width comma and newlines for a literal \n.
                string[] s = line.Split(',');
                int order = -1;
                // The last field is the element's tab order when it is a number, and otherwise
                // order stays -1. A P record's last field also parses, but the P case ignores
                // order.
                if (s.Length > 1 && !int.TryParse(s[s.Length - 1], out order)) order = -1;
                // There is no default case, so empty lines and unknown record tags are skipped.
                switch (s[0])
                {
                    case "P":
                        ((Form)surface.GetIDesignerHost().RootComponent).Size = new Size(int.Parse(s[1]), int.Parse(s[2]));
                        // Integer division by 8 builds the template name: 320x240 gives "40X30",
                        // which is one of the combo box items.
                        tscbo_LabelTemplates.Text = (int.Parse(s[1]) / 8) + "X" + (int.Parse(s[2]) / 8);
                        break;
                    // An A record has five numbers after x,y, with the kind in s[8]. A TB record
                    // has seven, with the kind in s[10]. WriteFile writes only TB, so an A element
                    // is saved back as TB. A kind other than TEXT or DATA places nothing.
                    case "A":
                        if (s[8] == "TEXT")
                            NewLabel(s[9], int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), int.Parse(s[6]), int.Parse(s[7]), order);
                        else if (s[8] == "DATA")
                            NewRichTextBox(s[9], s[10], int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), int.Parse(s[6]), int.Parse(s[7]), s[11], int.Parse(s[12]), order);
                        break;
                    case "TB":
                        if (s[10] == "TEXT")
                            NewLabel(s[11], int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), int.Parse(s[6]), int.Parse(s[7]), int.Parse(s[8]), int.Parse(s[9]), order);
                        else if (s[10] == "DATA")
                            NewRichTextBox(s[11], s[12], int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), int.Parse(s[6]), int.Parse(s[7]), int.Parse(s[8]), int.Parse(s[9]), s[13], int.Parse(s[14]), order);
                        break;
                    case "B":
                        // Every field from index 9 to the end is passed as the barcode's list, and
                        // the trailing order number is part of that list.
                        NewBarCode(int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), s[6], s[7], s[8], new List<string>(s).GetRange(9, s.Length - 9), order);
                        break;
                    case "QR":
                        NewQRCode(int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), new List<string>(s).GetRange(6, s.Length - 6), order);
                        break;
                    case "L":
                        NewLine(int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), int.Parse(s[6]), order);
                        break;
                    case "R":
                    case "O":
                        NewShape(s[0] == "R" ? typeof(Rectangle) : typeof(Round), int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), int.Parse(s[6]), order);
                        break;
                    case "G":
                        NewPicture(int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), order);
                        break;
                }
            }
        }

        /// <summary>Writes the open surface back to the layout file, one record per element in tab order.</summary>
        private void WriteFile(string sFile)
        {
            StringBuilder sb = new StringBuilder();
            // Each surface writes its own P record followed by its elements.
            foreach (IDesignSurfaceExt surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form frm = (Form)surface.GetIDesignerHost().RootComponent;
                sb.Append("P," + frm.Width + "," + frm.Height + "\r\n");
                List<Control> controls = new List<Control>();
                foreach (Control c in frm.Controls) controls.Add(c);
                // Sorting by TabIndex makes the record order follow the tab order. The trailing
                // field restores TabIndex when the file is read.
                controls.Sort((a, b) => a.TabIndex.CompareTo(b.TabIndex));
                foreach (Control c in controls)
                {
                    string at = SetX(c.Left) + "," + c.Top + ",";
                    // Label derives from TextBox, so labels also enter this branch and are told
                    // apart inside it.
                    if (c is TextBox)
                    {
                        TextBox t = (TextBox)c;
                        // For example, a Label with Color style is written as "1", and a data
                        // field with Bold style as "2".
                        string style = c is Label ? new[] { "0", "2", "1" }[(int)((Label)c).style] : (t.style == TextBox.Style.Bold ? "2" : "0");
                        sb.Append("TB," + at + c.Width + "," + c.Height + "," + (t.FontLevel == TextBox.FScale._Font1 ? 0 : 16) + "," + t._WidthRatio + "," + t._HeightRatio + "," + style + "," + (int)t.rotate + ",");
                        if (c is Label)
                            sb.Append("TEXT," + c.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                        else
                            sb.Append("DATA," + t.name + "," + c.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，") + "," + ((int)t.alignment + 1) + "," + t.MaxLength);
                    }
                    else if (c is BarCode)
                    {
                        BarCode b = (BarCode)c;
                        // Any alignment other than TOP_CENTER or NONE is written as BC.
                        string hr = b.hrAlignment == MyControl.BarCode.Alignment.TOP_CENTER ? "TC" : b.hrAlignment == MyControl.BarCode.Alignment.NONE ? "N" : "BC";
                        // PrintCommon._BarcodeHeight is added back to the control height, and
                        // leading underscores are trimmed from the barcode type's enum name.
                        sb.Append("B," + at + c.Width + "," + (c.Height + PrintCommon._BarcodeHeight) + "," + (int)b.LineWidth + "," + b.barCodeType.ToString().TrimStart('_') + "," + (int)b.rotate + "," + hr + "," + b.Code);
                    }
                    else if (c is QRCode)
                    {
                        QRCode q = (QRCode)c;
                        sb.Append("QR," + at + q.Version + "," + q.MatrixSize + "," + q.FaultTolerant + ",QR," + q.Code);
                    }
                    else if (c is Picture)
                    {
                        Picture p = (Picture)c;
                        sb.Append("G," + at + (p.WidthRatio == Picture.ScaleLevel._2 ? 2 : 1) + "," + (p.HeightRatio == Picture.ScaleLevel._2 ? 2 : 1) + "," + (int)p.ImageName);
                    }
                    else if (c is Line)
                    {
                        Line l = (Line)c;
                        bool horizontal = l.Orientation == MyControl.LineOrientation.Horizontal;
                        // The end point is the right edge on the top for a horizontal line, and
                        // the bottom edge on the left for a vertical one. For example, a
                        // horizontal line with Left 10, Top 50 and Width 100 ends at SetX(110),50.
                        sb.Append("L," + at + SetX(horizontal ? c.Right : c.Left) + "," + (horizontal ? c.Top : c.Bottom) + "," + l.LineWidth + "," + (int)l.DashStyle);
                    }
                    else if (c is Rectangle || c is Round)
                    {
                        ShapeControl.CustomControl shape = (ShapeControl.CustomControl)c;
                        // The second corner is taken from Right and Bottom, which is the pair
                        // NewShape reads back as x2,y2.
                        sb.Append((c is Rectangle ? "R," : "O,") + at + SetX(c.Right) + "," + c.Bottom + "," + shape.BorderWidth + "," + (int)shape.BorderStyle);
                    }
                    else continue;
                    // Every record ends with the tab index, which initReadFile takes as the order.
                    sb.Append("," + c.TabIndex + "\r\n");
                }
            }
            // The whole file is replaced in UTF-8, the same encoding initReadFile reads with.
            File.WriteAllText(sFile, sb.ToString(), Encoding.UTF8);
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any failure in writing is shown in a message box and not passed on, so the form
            // stays open.
            try
            {
                WriteFile(path);
                MessageBox.Show(rm.GetString("Success"));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_LabelDesign Err27 " + ex.Message);
            }
        }

        /// <summary>The elements that a double click on the tree places: text, data field, barcode, QR code, picture.</summary>
        private void InitTree()
        {
            // The tree is cleared first so that calling this again does not add the nodes twice.
            skinTreeView1.Nodes.Clear();
            foreach (string node in new[] { "Text", "Data", "BarCode", "QRCode", "Picture", "Line", "Rectangle", "Round" })
                skinTreeView1.Nodes.Add("node_" + node, rm.GetString(node) ?? node);
        }

        private void skinTreeView1_DoubleClick(object sender, EventArgs e)
        {
            TreeNode nd = skinTreeView1.SelectedNode;
            // A double click with no node selected does nothing.
            if (nd == null) return;
            switch (nd.Name)
            {
                // New elements start at x 0 and at y PrintCommon._topDisable.
                case "node_Text": NewLabel(nd.Text, 0, PrintCommon._topDisable, 15, 1, 1, 0, 0); break;
                case "node_Data": NewRichTextBox("Name", nd.Text, 0, PrintCommon._topDisable, 15, 1, 1, 0, 0, "1", 16); break;
                case "node_BarCode": NewBarCode(0, PrintCommon._topDisable, 200, 80, 2, "E30", "0", "BC", new List<string> { "TEXT", "20", "DATA", "Price", "12345", "3", "5", "DATA", "Gross", "12345", "3", "5" }); break;
                case "node_QRCode": NewQRCode(0, PrintCommon._topDisable, 1, 3, 0, new List<string> { "TEXT", "123456789" }); break;
                case "node_Picture": NewPicture(0, PrintCommon._topDisable, 1, 1, 1); break;
                // The new line is 100 long and 2 thick with style 0, at _topDisable + 10.
                case "node_Line": NewLine(0, PrintCommon._topDisable + 10, 100, PrintCommon._topDisable + 10, 2, 0); break;
                case "node_Rectangle": NewShape(typeof(Rectangle), 0, PrintCommon._topDisable, 100, PrintCommon._topDisable + 60, 2, 0); break;
                case "node_Round": NewShape(typeof(Round), 0, PrintCommon._topDisable, 100, PrintCommon._topDisable + 60, 2, 0); break;
            }
        }

        /// <summary>
        /// Builds the menus and toolbars and wires them up: the Save menu item and the Save button
        /// share one handler, and a tree double click places an element. pnl_Designer is added
        /// first because WinForms docks controls from the last added back to the first. The menu,
        /// the toolbars and the 180-wide left panel therefore take their space before the fill
        /// panel gets the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.alignAToolStripMenuItem = new ToolStripMenuItem();
            this.bottomBToolStripMenuItem = new ToolStripMenuItem();
            this.centerCToolStripMenuItem = new ToolStripMenuItem();
            this.contentToolStripMenuItem = new ToolStripMenuItem();
            this.copyToolStripButton = new ToolStripButton();
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.customizeToolStripMenuItem = new ToolStripMenuItem();
            this.cutToolStripButton = new ToolStripButton();
            this.cutToolStripMenuItem = new ToolStripMenuItem();
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.downLoadToolStripMenuItem = new ToolStripMenuItem();
            this.downLoadtoolStripButton = new ToolStripButton();
            this.downToolStripMenuItem = new ToolStripMenuItem();
            this.downtoolStripButton = new ToolStripButton();
            this.editTableEToolStripMenuItem = new ToolStripMenuItem();
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.genericText1ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText2ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText3ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText4ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText5ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText6ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText7ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText8ToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripButton = new ToolStripButton();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.indexToolStripMenuItem = new ToolStripMenuItem();
            this.leftLToolStripMenuItem = new ToolStripMenuItem();
            this.leftToolStripMenuItem = new ToolStripMenuItem();
            this.lefttoolStripButton = new ToolStripButton();
            this.middleMToolStripMenuItem = new ToolStripMenuItem();
            this.moveToolStripMenuItem = new ToolStripMenuItem();
            this.newToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.optionsToolStripMenuItem = new ToolStripMenuItem();
            this.pasteToolStripButton = new ToolStripButton();
            this.pasteToolStripMenuItem = new ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new ToolStripMenuItem();
            this.printToolStripButton = new ToolStripButton();
            this.printToolStripMenuItem = new ToolStripMenuItem();
            this.redoToolStripMenuItem = new ToolStripMenuItem();
            this.rightRToolStripMenuItem = new ToolStripMenuItem();
            this.rightToolStripMenuItem = new ToolStripMenuItem();
            this.righttoolStripButton = new ToolStripButton();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripButton = new ToolStripButton();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.searchToolStripMenuItem = new ToolStripMenuItem();
            this.selectAllSToolStripMenuItem = new ToolStripMenuItem();
            this.tabOrderToolStripMenuItem = new ToolStripMenuItem();
            this.toolToolStripMenuItem = new ToolStripMenuItem();
            this.topTToolStripMenuItem = new ToolStripMenuItem();
            this.tsbtn_Center = new ToolStripButton();
            this.tsbtn_Left = new ToolStripButton();
            this.tsbtn_Right = new ToolStripButton();
            this.tsbtn_Top = new ToolStripButton();
            this.tsbtn_bottom = new ToolStripButton();
            this.tscbo_LabelTemplates = new ToolStripComboBox();
            this.tsddbtn_PLU = new ToolStripDropDownButton();
            this.tsddbtn_Question = new ToolStripDropDownButton();
            this.tslbl_LabelName = new ToolStripLabel();
            this.tslbl_LabelTemplates = new ToolStripLabel();
            this.tsmi_Label = new ToolStripMenuItem();
            this.tss01 = new ToolStripSeparator();
            this.tss02 = new ToolStripSeparator();
            this.tss03 = new ToolStripSeparator();
            this.tss04 = new ToolStripSeparator();
            this.tss05 = new ToolStripSeparator();
            this.tss06 = new ToolStripSeparator();
            this.tss1 = new ToolStripSeparator();
            this.tss11 = new ToolStripSeparator();
            this.tss12 = new ToolStripSeparator();
            this.tss13 = new ToolStripSeparator();
            this.tss18 = new ToolStripSeparator();
            this.tss2 = new ToolStripSeparator();
            this.tss21 = new ToolStripSeparator();
            this.tss22 = new ToolStripSeparator();
            this.tss_02 = new ToolStripSeparator();
            this.tss_1 = new ToolStripSeparator();
            this.tss_2 = new ToolStripSeparator();
            this.tstxt_LabelName = new ToolStripTextBox();
            this.undoToolStripMenuItem = new ToolStripMenuItem();
            this.upToolStripMenuItem = new ToolStripMenuItem();
            this.uptoolStripButton = new ToolStripButton();
            this.mns1 = new MenuStrip();
            this.tsr1 = new ToolStrip();
            this.tsr2 = new ToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_Toolbox = new System.Windows.Forms.Panel();
            this.pnl_Designer = new System.Windows.Forms.Panel();
            this.listBox1 = new ListBox();
            this.cbb_ScaleType = new CCWin.SkinControl.SkinComboBox();
            this.skinTreeView1 = new CCWin.SkinControl.SkinTreeView();
            this.printDocument1 = new PrintDocument();
            this.printDialog1 = new PrintDialog();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.SuspendLayout();
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.alignAToolStripMenuItem.Name = "alignAToolStripMenuItem";
            this.bottomBToolStripMenuItem.Name = "bottomBToolStripMenuItem";
            this.centerCToolStripMenuItem.Name = "centerCToolStripMenuItem";
            this.contentToolStripMenuItem.Name = "contentToolStripMenuItem";
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
            this.cutToolStripButton.Name = "cutToolStripButton";
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.downLoadToolStripMenuItem.Name = "downLoadToolStripMenuItem";
            this.downLoadtoolStripButton.Name = "downLoadtoolStripButton";
            this.downToolStripMenuItem.Name = "downToolStripMenuItem";
            this.downtoolStripButton.Name = "downtoolStripButton";
            this.editTableEToolStripMenuItem.Name = "editTableEToolStripMenuItem";
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.genericText1ToolStripMenuItem.Name = "genericText1ToolStripMenuItem";
            this.genericText2ToolStripMenuItem.Name = "genericText2ToolStripMenuItem";
            this.genericText3ToolStripMenuItem.Name = "genericText3ToolStripMenuItem";
            this.genericText4ToolStripMenuItem.Name = "genericText4ToolStripMenuItem";
            this.genericText5ToolStripMenuItem.Name = "genericText5ToolStripMenuItem";
            this.genericText6ToolStripMenuItem.Name = "genericText6ToolStripMenuItem";
            this.genericText7ToolStripMenuItem.Name = "genericText7ToolStripMenuItem";
            this.genericText8ToolStripMenuItem.Name = "genericText8ToolStripMenuItem";
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.leftLToolStripMenuItem.Name = "leftLToolStripMenuItem";
            this.leftToolStripMenuItem.Name = "leftToolStripMenuItem";
            this.lefttoolStripButton.Name = "lefttoolStripButton";
            this.middleMToolStripMenuItem.Name = "middleMToolStripMenuItem";
            this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.rightRToolStripMenuItem.Name = "rightRToolStripMenuItem";
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            this.righttoolStripButton.Name = "righttoolStripButton";
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.selectAllSToolStripMenuItem.Name = "selectAllSToolStripMenuItem";
            this.tabOrderToolStripMenuItem.Name = "tabOrderToolStripMenuItem";
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.topTToolStripMenuItem.Name = "topTToolStripMenuItem";
            this.tsbtn_Center.Name = "tsbtn_Center";
            this.tsbtn_Left.Name = "tsbtn_Left";
            this.tsbtn_Right.Name = "tsbtn_Right";
            this.tsbtn_Top.Name = "tsbtn_Top";
            this.tsbtn_bottom.Name = "tsbtn_bottom";
            this.tscbo_LabelTemplates.Name = "tscbo_LabelTemplates";
            this.tsddbtn_PLU.Name = "tsddbtn_PLU";
            this.tsddbtn_Question.Name = "tsddbtn_Question";
            this.tslbl_LabelName.Name = "tslbl_LabelName";
            this.tslbl_LabelTemplates.Name = "tslbl_LabelTemplates";
            this.tsmi_Label.Name = "tsmi_Label";
            this.tss01.Name = "tss01";
            this.tss02.Name = "tss02";
            this.tss03.Name = "tss03";
            this.tss04.Name = "tss04";
            this.tss05.Name = "tss05";
            this.tss06.Name = "tss06";
            this.tss1.Name = "tss1";
            this.tss11.Name = "tss11";
            this.tss12.Name = "tss12";
            this.tss13.Name = "tss13";
            this.tss18.Name = "tss18";
            this.tss2.Name = "tss2";
            this.tss21.Name = "tss21";
            this.tss22.Name = "tss22";
            this.tss_02.Name = "tss_02";
            this.tss_1.Name = "tss_1";
            this.tss_2.Name = "tss_2";
            this.tstxt_LabelName.Name = "tstxt_LabelName";
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.upToolStripMenuItem.Name = "upToolStripMenuItem";
            this.uptoolStripButton.Name = "uptoolStripButton";
            this.mns1.Name = "mns1";
            this.tsr1.Name = "tsr1";
            this.tsr2.Name = "tsr2";
            this.panel1.Name = "panel1";
            this.pnl_Toolbox.Name = "pnl_Toolbox";
            this.pnl_Designer.Name = "pnl_Designer";
            this.listBox1.Name = "listBox1";
            this.cbb_ScaleType.Name = "cbb_ScaleType";
            this.skinTreeView1.Name = "skinTreeView1";
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.newToolStripMenuItem, this.openToolStripMenuItem, this.tss01, this.saveToolStripMenuItem, this.saveAsToolStripMenuItem, this.tss02, this.printToolStripMenuItem, this.printPreviewToolStripMenuItem, this.tss03, this.exitToolStripMenuItem });
            this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.undoToolStripMenuItem, this.redoToolStripMenuItem, this.tss04, this.cutToolStripMenuItem, this.copyToolStripMenuItem, this.pasteToolStripMenuItem, this.tss05, this.selectAllSToolStripMenuItem, this.tabOrderToolStripMenuItem, this.deleteToolStripMenuItem, this.tss1, this.alignAToolStripMenuItem, this.moveToolStripMenuItem });
            this.alignAToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.leftLToolStripMenuItem, this.centerCToolStripMenuItem, this.rightRToolStripMenuItem, this.topTToolStripMenuItem, this.middleMToolStripMenuItem, this.bottomBToolStripMenuItem });
            this.moveToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.leftToolStripMenuItem, this.rightToolStripMenuItem, this.upToolStripMenuItem, this.downToolStripMenuItem });
            this.toolToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.customizeToolStripMenuItem, this.optionsToolStripMenuItem, this.editTableEToolStripMenuItem, this.downLoadToolStripMenuItem, this.tsmi_Label });
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.contentToolStripMenuItem, this.indexToolStripMenuItem, this.searchToolStripMenuItem, this.tss06, this.aboutToolStripMenuItem });
            this.tsddbtn_PLU.DropDownItems.AddRange(new ToolStripItem[] { this.genericText1ToolStripMenuItem, this.genericText2ToolStripMenuItem, this.genericText3ToolStripMenuItem, this.genericText4ToolStripMenuItem, this.genericText5ToolStripMenuItem, this.genericText6ToolStripMenuItem, this.genericText7ToolStripMenuItem, this.genericText8ToolStripMenuItem });
            this.mns1.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem, this.editToolStripMenuItem, this.toolToolStripMenuItem, this.helpToolStripMenuItem });
            this.tsr1.Items.AddRange(new ToolStripItem[] { this.saveToolStripButton, this.printToolStripButton, this.tss11, this.cutToolStripButton, this.copyToolStripButton, this.pasteToolStripButton, this.tss12, this.helpToolStripButton, this.tss13, this.downLoadtoolStripButton, this.tss18, this.lefttoolStripButton, this.righttoolStripButton, this.uptoolStripButton, this.downtoolStripButton, this.tss2, this.tsddbtn_PLU, this.tsddbtn_Question });
            this.tsr2.Items.AddRange(new ToolStripItem[] { this.tslbl_LabelTemplates, this.tscbo_LabelTemplates, this.tss22, this.tslbl_LabelName, this.tstxt_LabelName, this.tss21, this.tsbtn_Left, this.tsbtn_Center, this.tsbtn_Right, this.tsbtn_Top, this.tsbtn_bottom, this.tss_1, this.tss_02, this.tss_2 });

            this.saveToolStripButton.Text = "Save";
            this.printToolStripButton.Text = "Print";
            this.cutToolStripButton.Text = "Cut";
            this.copyToolStripButton.Text = "Copy";
            this.pasteToolStripButton.Text = "Paste";
            this.helpToolStripButton.Text = "?";
            this.downLoadtoolStripButton.Text = "DownLoad";
            this.lefttoolStripButton.Text = "<";
            this.righttoolStripButton.Text = ">";
            this.uptoolStripButton.Text = "^";
            this.downtoolStripButton.Text = "v";
            this.tsddbtn_PLU.Text = "PLU";
            this.tsddbtn_Question.Text = "?";
            this.tsbtn_Left.Text = "Left";
            this.tsbtn_Center.Text = "Center";
            this.tsbtn_Right.Text = "Right";
            this.tsbtn_Top.Text = "Top";
            this.tsbtn_bottom.Text = "Bottom";
            this.customizeToolStripMenuItem.Text = "Customize";
            this.optionsToolStripMenuItem.Text = "Options";
            this.contentToolStripMenuItem.Text = "Content";
            this.indexToolStripMenuItem.Text = "Index";
            this.searchToolStripMenuItem.Text = "Search";
            this.aboutToolStripMenuItem.Text = "About";
            this.tscbo_LabelTemplates.Items.AddRange(new object[] { "40X30", "50X30", "60X40", "60X60", "80X60" });
            this.tscbo_LabelTemplates.KeyPress += new KeyPressEventHandler(this.tscbo_LabelTemplates_KeyPress);
            this.tscbo_LabelTemplates.KeyDown += new KeyEventHandler(this.tscbo_LabelTemplates_KeyDown);
            this.tscbo_LabelTemplates.SelectedIndexChanged += new EventHandler(this.tscbo_LabelTemplates_SelectedIndexChanged);
            this.saveToolStripMenuItem.Click += new EventHandler(this.SaveToolStripMenuItem_Click);
            this.saveToolStripButton.Click += new EventHandler(this.SaveToolStripMenuItem_Click);
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            this.tabOrderToolStripMenuItem.Click += new EventHandler(this.TabOrderToolStripMenuItem_Click);
            this.deleteToolStripMenuItem.Click += new EventHandler(this.DeleteToolStripMenuItem_Click);
            this.cbb_ScaleType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbb_ScaleType.Items.AddRange(new object[] { "Label" });
            this.cbb_ScaleType.Dock = DockStyle.Top;
            this.skinTreeView1.Dock = DockStyle.Fill;
            this.skinTreeView1.DoubleClick += new EventHandler(this.skinTreeView1_DoubleClick);
            this.listBox1.Dock = DockStyle.Fill;
            this.pnl_Toolbox.Dock = DockStyle.Bottom;
            this.pnl_Toolbox.Height = 60;
            this.pnl_Toolbox.Controls.Add(this.listBox1);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Width = 180;
            this.panel1.Controls.Add(this.skinTreeView1);
            this.panel1.Controls.Add(this.pnl_Toolbox);
            this.panel1.Controls.Add(this.cbb_ScaleType);
            this.pnl_Designer.Dock = DockStyle.Fill;
            this.printDialog1.Document = this.printDocument1;
            this.pageSetupDialog1.Document = this.printDocument1;
            this.ClientSize = new Size(1000, 650);
            this.Controls.Add(this.pnl_Designer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tsr2);
            this.Controls.Add(this.tsr1);
            this.Controls.Add(this.mns1);
            this.MainMenuStrip = this.mns1;
            this.Name = "Frm_LabelDesignNew";
            this.Text = "L 1.1";
            this.Load += new EventHandler(this.Frm_LabelDesign1_Load);
            this.FormClosing += new FormClosingEventHandler(this.Frm_LabelDesign_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.Frm_LabelDesign_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
