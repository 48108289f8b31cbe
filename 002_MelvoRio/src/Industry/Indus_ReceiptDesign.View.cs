// The view of the Industry receipt designer: its InitializeComponent is missing from the tree, so
// this builds the controls that Indus_ReceiptDesign.cs declares and its code uses, wired to the
// handlers of Indus_ReceiptDesign.Elements, .Menus and .Pictures. The tree's node names are the
// keys that language() and skinTreeView1_DoubleClick read.
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace MelvoRio.Industry
{
    public partial class Indus_ReceiptDesign
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            fileToolStripMenuItem = SubMenu("File",
                newToolStripMenuItem = Item("New", newToolStripMenuItem_Click, Keys.Control | Keys.N),
                openToolStripMenuItem = Item("Open", openToolStripMenuItem_Click, Keys.Control | Keys.O),
                tss01 = new ToolStripSeparator(),
                saveToolStripMenuItem = Item("Save", saveToolStripMenuItem_Click, Keys.Control | Keys.S),
                saveAsToolStripMenuItem = Item("SaveAs", saveAsToolStripMenuItem_Click),
                tss02 = new ToolStripSeparator(),
                printToolStripMenuItem = Item("Print", printToolStripMenuItem_Click, Keys.Control | Keys.P),
                printPreviewToolStripMenuItem = Item("PrintPreview", printPreviewToolStripMenuItem_Click),
                tss03 = new ToolStripSeparator(),
                exitToolStripMenuItem = Item("Exit", exitToolStripMenuItem_Click));
            editToolStripMenuItem = SubMenu("Edit",
                undoToolStripMenuItem = Item("Undo", undoToolStripMenuItem_Click, Keys.Control | Keys.Z),
                redoToolStripMenuItem = Item("Redo", redoToolStripMenuItem_Click, Keys.Control | Keys.Y),
                tss04 = new ToolStripSeparator(),
                cutToolStripMenuItem = Item("Cut", cutToolStripMenuItem_Click, Keys.Control | Keys.X),
                copyToolStripMenuItem = Item("Copy", copyToolStripMenuItem_Click, Keys.Control | Keys.C),
                pasteToolStripMenuItem = Item("Paste", pasteToolStripMenuItem_Click, Keys.Control | Keys.V),
                tss05 = new ToolStripSeparator(),
                deleteToolStripMenuItem = Item("Delete", deleteToolStripMenuItem_Click, Keys.Delete),
                selectAllSToolStripMenuItem = Item("SelectAll", selectAllSToolStripMenuItem_Click, Keys.Control | Keys.A),
                alignAToolStripMenuItem = SubMenu("Align",
                    leftLToolStripMenuItem = Item("Left", leftLToolStripMenuItem_Click),
                    centerCToolStripMenuItem = Item("Center", centerCToolStripMenuItem_Click),
                    rightRToolStripMenuItem = Item("Right", rightRToolStripMenuItem_Click),
                    topTToolStripMenuItem = Item("Top", topTToolStripMenuItem_Click),
                    middleMToolStripMenuItem = Item("Middle", middleMToolStripMenuItem_Click),
                    bottomBToolStripMenuItem = Item("Bottom", bottomBToolStripMenuItem_Click)),
                moveToolStripMenuItem = SubMenu("Move",
                    leftToolStripMenuItem = Item("Left", leftToolStripMenuItem_Click),
                    rightToolStripMenuItem = Item("Right", rightToolStripMenuItem_Click),
                    upToolStripMenuItem = Item("Up", upToolStripMenuItem_Click),
                    downToolStripMenuItem = Item("Down", downToolStripMenuItem_Click)));
            toolToolStripMenuItem = SubMenu("Tool",
                downLoadToolStripMenuItem = Item("DownLoad", downLoadToolStripMenuItem_Click),
                tabOrderToolStripMenuItem = Item("Tab Order", tabOrderToolStripMenuItem_Click));
            tsmi_Receipt = SubMenu("Receipt",
                Item("Text", tsddbtn_Label_Click),
                Item("BarCode", barCodeToolStripMenuItem_Click),
                Item("QRCode", qRCodeToolStripMenuItem_Click),
                Item("Picture", tsddbtn_Picture_Click),
                Item("Page Break", tsddbtn_PageBreak_Click));
            helpToolStripMenuItem = SubMenu("Help");
            mns1 = new MenuStrip();
            mns1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, editToolStripMenuItem, tsmi_Receipt, toolToolStripMenuItem, helpToolStripMenuItem });

            newToolStripButton = new ToolStripButton("New", null, newToolStripMenuItem_Click);
            openToolStripButton = new ToolStripButton("Open", null, openToolStripMenuItem_Click);
            saveToolStripButton = new ToolStripButton("Save", null, saveToolStripMenuItem_Click);
            printToolStripButton = new ToolStripButton("Print", null, printToolStripMenuItem_Click);
            downLoadtoolStripButton = new ToolStripButton("DownLoad", null, downLoadToolStripMenuItem_Click);
            tsr1 = new ToolStrip();
            tsr1.Items.AddRange(new ToolStripItem[] { newToolStripButton, openToolStripButton, saveToolStripButton, printToolStripButton,
                tss11 = new ToolStripSeparator(), downLoadtoolStripButton });

            // The field drop-downs: the Load handler shows the one for the scale type of Config.ini;
            // the Industnal fields are the tree's.
            tsddbtn_Variable = Fields("Variable", new EventHandler[] {
                acccountToolStripMenuItem_Click, accountchangeToolStripMenuItem_Click,
                accountdiscountToolStripMenuItem_Click, accountsubtotalToolStripMenuItem_Click,
                accounttaxToolStripMenuItem_Click, accounttotalToolStripMenuItem_Click,
                addressToolStripMenuItem_Click, areaToolStripMenuItem_Click,
                barcodeToolStripMenuItem_Click_1, bestbeforedateToolStripMenuItem_Click,
                bkpToolStripMenuItem_Click, branchIDToolStripMenuItem_Click,
                companynameToolStripMenuItem_Click, companytelToolStripMenuItem_Click,
                currencyToolStripMenuItem_Click, dateToolStripMenuItem_Click,
                dateTimeToolStripMenuItem_Click, discountTotalToolStripMenuItem_Click,
                footer1ToolStripMenuItem_Click, footer2ToolStripMenuItem_Click,
                footer3ToolStripMenuItem_Click, footer4ToolStripMenuItem_Click,
                free_shopIdToolStripMenuItem_Click, grossToolStripMenuItem_Click,
                header1ToolStripMenuItem_Click, header2ToolStripMenuItem_Click,
                header3ToolStripMenuItem_Click, header4ToolStripMenuItem_Click,
                ingredientToolStripMenuItem_Click, kill_dateToolStripMenuItem_Click,
                netToolStripMenuItem_Click, net_work_statusToolStripMenuItem_Click,
                nutritionalToolStripMenuItem_Click, operatorToolStripMenuItem_Click,
                packing_dateToolStripMenuItem_Click, paika_unitToolStripMenuItem_Click,
                pay1ToolStripMenuItem_Click, pay1_nameToolStripMenuItem_Click, pay2ToolStripMenuItem_Click,
                pay2_nameToolStripMenuItem_Click, pay3ToolStripMenuItem_Click,
                pay3_nameToolStripMenuItem_Click, pay4ToolStripMenuItem_Click,
                pay4_nameToolStripMenuItem_Click, periodToolStripMenuItem_Click,
                period_toToolStripMenuItem_Click, pkpToolStripMenuItem_Click, placeToolStripMenuItem_Click,
                poklToolStripMenuItem_Click, pretareToolStripMenuItem_Click, priceToolStripMenuItem_Click,
                price_unitToolStripMenuItem_Click, priceUnit_500gToolStripMenuItem_Click,
                priceUnit_kgToolStripMenuItem_Click, print_mode_nameToolStripMenuItem_Click,
                product_abbrToolStripMenuItem_Click, product_codeToolStripMenuItem_Click,
                product_nameToolStripMenuItem_Click, product_numToolStripMenuItem_Click,
                product_traceToolStripMenuItem_Click, provozToolStripMenuItem_Click,
                qrcode_bar_addToolStripMenuItem_Click, qRcode_contentToolStripMenuItem_Click,
                recommendToolStripMenuItem_Click, remark1ToolStripMenuItem_Click,
                remark2ToolStripMenuItem_Click, remark3ToolStripMenuItem_Click,
                remark4ToolStripMenuItem_Click, remark5ToolStripMenuItem_Click,
                remark6ToolStripMenuItem_Click, remark7ToolStripMenuItem_Click,
                remark8ToolStripMenuItem_Click, report_DateToolStripMenuItem_Click,
                report_discountToolStripMenuItem_Click, report_itemToolStripMenuItem_Click,
                report_subtotalToolStripMenuItem_Click, report_totalToolStripMenuItem_Click,
                report_total_taxToolStripMenuItem_Click, returnListToolStripMenuItem_Click,
                saletimeToolStripMenuItem_Click, scaleIDToolStripMenuItem_Click,
                serial_numToolStripMenuItem_Click, shopIDToolStripMenuItem_Click,
                single_discountToolStripMenuItem_Click, sloganToolStripMenuItem_Click,
                tareToolStripMenuItem_Click, taxBase1ToolStripMenuItem_Click,
                taxBase2ToolStripMenuItem_Click, taxBase3ToolStripMenuItem_Click,
                taxBase4ToolStripMenuItem_Click, taxBase5ToolStripMenuItem_Click,
                taxName1ToolStripMenuItem_Click, taxName2ToolStripMenuItem_Click,
                taxName3ToolStripMenuItem_Click, taxName4ToolStripMenuItem_Click,
                taxName5ToolStripMenuItem_Click, taxTotal1toolStripMenuItem_Click,
                taxTotal2toolStripMenuItem_Click, taxTotal3toolStripMenuItem_Click,
                taxTotal4toolStripMenuItem_Click, taxTotal5toolStripMenuItem_Click,
                taxValue1ToolStripMenuItem_Click, taxValue2ToolStripMenuItem_Click,
                taxValue3ToolStripMenuItem_Click, taxValue4ToolStripMenuItem_Click,
                taxValue5ToolStripMenuItem_Click, temperatureToolStripMenuItem_Click,
                timeToolStripMenuItem_Click, total_priceToolStripMenuItem_Click,
                unit_to_gToolStripMenuItem_Click, unit_weightToolStripMenuItem_Click,
                used_by_dateToolStripMenuItem_Click, vendorToolStripMenuItem_Click,
                websiteToolStripMenuItem_Click, weight_quantity_strToolStripMenuItem_Click });
            tsddbtn_Variable1 = Fields("Variable", new EventHandler[0]);
            tslbl_ReceiptName = new ToolStripLabel("Receipt Name");
            tstxt_ReceiptName = new ToolStripTextBox { Name = "tstxt_ReceiptName", Width = 160 };
            tsddbtn_Label = new ToolStripButton("Text", null, tsddbtn_Label_Click);
            tsddbtn_PageBreak = new ToolStripButton("Page Break", null, tsddbtn_PageBreak_Click);
            barCodeToolStripMenuItem1 = Item("BarCode", barCodeToolStripMenuItem_Click);
            qRCodeToolStripMenuItem1 = Item("QRCode", qRCodeToolStripMenuItem_Click);
            tsddbtn_Barcode = new ToolStripDropDownButton("BarCode");
            tsddbtn_Barcode.DropDownItems.AddRange(new ToolStripItem[] { barCodeToolStripMenuItem1, qRCodeToolStripMenuItem1 });
            tsbtn_Left = new ToolStripButton("Left", null, leftLToolStripMenuItem_Click);
            tsbtn_Center = new ToolStripButton("Center", null, centerCToolStripMenuItem_Click);
            tsbtn_Right = new ToolStripButton("Right", null, rightRToolStripMenuItem_Click);
            tsbtn_Top = new ToolStripButton("Top", null, topTToolStripMenuItem_Click);
            tsbtn_bottom = new ToolStripButton("Bottom", null, bottomBToolStripMenuItem_Click);
            tsr2 = new ToolStrip();
            tsr2.Items.AddRange(new ToolStripItem[] { tslbl_ReceiptName, tstxt_ReceiptName, tss21 = new ToolStripSeparator(),
                tsddbtn_Label, tsddbtn_Variable, tsddbtn_Variable1, tsddbtn_Barcode, new ToolStripButton("Picture", null, tsddbtn_Picture_Click),
                tsddbtn_PageBreak, tss18 = new ToolStripSeparator(), tsbtn_Left, tsbtn_Center, tsbtn_Right, tsbtn_Top, tsbtn_bottom });

            cbb_ScaleType = new SkinComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            cbb_ScaleType.Items.Add("Receipt");
            skinTreeView1 = new SkinTreeView { Dock = DockStyle.Fill, Name = "skinTreeView1" };
            TreeNode a;
            skinTreeView1.Nodes.Add(Node("PageBreak"));
            skinTreeView1.Nodes.Add(Node("Text"));
            skinTreeView1.Nodes.Add(Node("BarCode"));
            skinTreeView1.Nodes.Add(a = Node("Product"));
            a.Nodes.AddRange(Nodes("Product_name", "Product_num", "Product_code", "Date", "Time", "High", "Low", "WarningResults", "TotalHigh", "TotalOK", "TotalLow", "Scale1Scale2", "Gross", "Net", "Tare", "UnitWeight", "UnitWeightUnit", "WeightUnit", "PercentageUnit", "ListNumber"));
            skinTreeView1.Nodes.Add(a = Node("Other"));
            a.Nodes.AddRange(Nodes("CompanyName", "DepartmentNo", "ScaleNo", "Address", "Phone"));
            skinTreeView1.Nodes.Add(a = Node("Page"));
            a.Nodes.AddRange(Nodes("Header1", "Header2", "Header3", "Footer1", "Footer2", "Footer3"));
            skinTreeView1.Nodes.Add(a = Node("Total"));
            a.Nodes.AddRange(Nodes("TotalItems", "TotalGross", "TotalNet", "TotalTare", "TotalCounts"));
            skinTreeView1.Nodes.Add(a = Node("ACC"));
            a.Nodes.AddRange(Nodes("ACC_GROSS", "ACC_NET", "ACC_TARE", "ACC_RESULT", "ACC_RESULTWEIGHT"));
            skinTreeView1.ExpandAll();
            skinTreeView1.DoubleClick += skinTreeView1_DoubleClick;
            listBox1 = new ListBox { Dock = DockStyle.Bottom, Height = 40, Visible = false };
            skinPanel1 = new SkinPanel { Dock = DockStyle.Left, Width = 200 };
            skinPanel1.Controls.Add(skinTreeView1);
            skinPanel1.Controls.Add(listBox1);
            skinPanel1.Controls.Add(cbb_ScaleType);
            pnl_Designer = new System.Windows.Forms.Panel { Dock = DockStyle.Fill, Name = "pnl_Designer" };

            printDocument1 = new System.Drawing.Printing.PrintDocument();
            printDocument1.PrintPage += printDocument1_PrintPage;
            printDialog1 = new PrintDialog { Document = printDocument1, UseEXDialog = true };
            pageSetupDialog1 = new PageSetupDialog { Document = printDocument1 };

            SuspendLayout();
            Controls.Add(pnl_Designer);
            Controls.Add(skinPanel1);
            Controls.Add(tsr2);
            Controls.Add(tsr1);
            Controls.Add(mns1);
            MainMenuStrip = mns1;
            ClientSize = new Size(1024, 700);
            Text = "Receipt Design";
            WindowState = FormWindowState.Maximized;
            Load += Frm_ReceiptDesign_Load;
            FormClosed += Frm_ReceiptDesign_FormClosed;
            ResumeLayout(false);
            PerformLayout();
        }

        private static TreeNode Node(string name) { return new TreeNode(name) { Name = name }; }

        private static TreeNode[] Nodes(params string[] names) { return names.Select(Node).ToArray(); }

        /// <summary>
        /// The default Keys.None leaves the item without a shortcut.
        /// </summary>
        private static ToolStripMenuItem Item(string text, EventHandler click, Keys keys = Keys.None)
        {
            return new ToolStripMenuItem(text, null, click) { ShortcutKeys = keys };
        }

        /// <summary>
        /// The items are added in the order given, and the menu shows them in that order.
        /// </summary>
        private static ToolStripMenuItem SubMenu(string text, params ToolStripItem[] items)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menu.DropDownItems.AddRange(items);
            return menu;
        }

        /// <summary>A drop-down of field items, each named after its handler (taxBase1ToolStripMenuItem_Click: "taxBase1").</summary>
        private static ToolStripSplitButton Fields(string text, EventHandler[] handlers)
        {
            ToolStripSplitButton button = new ToolStripSplitButton(text);
            // Clicking the main part of the button opens the same list as the arrow, so the button
            // has no action of its own.
            button.ButtonClick += (s, e) => button.ShowDropDown();
            // An empty handler array, as for tsddbtn_Variable1, leaves the drop-down empty.
            foreach (EventHandler handler in handlers)
            {
                // Removes a trailing ToolStripMenuItem or toolStripMenuItem together with _Click
                // or _Click_1. For example, barcodeToolStripMenuItem_Click_1 becomes "barcode" and
                // taxTotal1toolStripMenuItem_Click becomes "taxTotal1".
                string name = Regex.Replace(handler.Method.Name, "([Tt]oolStripMenuItem)?_Click(_1)?$", "");
                button.DropDownItems.Add(new ToolStripMenuItem(name, null, handler));
            }
            return button;
        }
    }
}
