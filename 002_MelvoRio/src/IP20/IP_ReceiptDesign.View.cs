// The part of the IP20 receipt designer that the tree lacks: its view (InitializeComponent over the
// controls that IP_ReceiptDesign.cs declares, wired to the handlers of IP_ReceiptDesign.LayoutFile.cs,
// .Menus.cs and .Pictures.cs), the element kit it places, and the element factories its layout reader
// and menus call. The layout file is Receipt\<format number>.fmt in the project folder: records
// P (page), TB (fixed text or data field), B (barcode), QR (QR code), G (picture) and NEXT (section
// break, drawn as a line), in the form MakeString writes and ReadFile reads.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;
using MelvoRio.DesignSurfaceExt;

namespace MelvoRio.IP20
{
    public partial class IP_ReceiptDesign
    {
        // The elements are the label designer's kit. They are nested here because MakeString and
        // ReadFile tell the elements apart by their type names ("Label", "TextBox", "BarCode",
        // "QRCode", "Picture", "Line"), which the kit's own outer name would otherwise match.
        /// <summary>The root of each design surface.</summary>
        public class Form : MyControl.Form { }
        /// <summary>A data field, filled in by the scale at print time.</summary>
        public class TextBox : Frm_LabelDesignNew.TextBox { }
        /// <summary>Fixed text.</summary>
        public class Label : Frm_LabelDesignNew.Label { }
        /// <summary>
        /// Picture stands for the G record, BarCode for B and QRCode for QR; NewBarCode and
        /// NewQRCode create the last two on every design surface.
        /// </summary>
        public class Picture : Frm_LabelDesignNew.Picture { }
        public class BarCode : Frm_LabelDesignNew.BarCode { }
        public class QRCode : Frm_LabelDesignNew.QRCode { }
        /// <summary>A section break (NEXT record).</summary>
        public class Line : MyControl.Line { }

        /// <summary>One element record of a section, placed by its position when WriteFile sorts them.</summary>
        private class PrintObject
        {
            /// <summary>
            /// x and y are what the sort compares; body carries the record text.
            /// </summary>
            public int x, y;
            public string body;
            public PrintObject(int x, int y, string body) { this.x = x; this.y = y; this.body = body; }
        }

        /// <summary>The file the layout was last saved to, and its name.</summary>
        private string path = string.Empty;
        private string FileName = string.Empty;
        /// <summary>Barcode format names (tab_replace 'B' remarks) that the barcode control offers.</summary>
        private List<string> list = new List<string>();

        /// <summary>
        /// The docked controls are added fill-first and menu-last because WinForms docks the
        /// last-added control first: mns1 takes the top edge, tsr2 goes below it, skinPanel1 takes
        /// the left side and pnl_Designer fills what is left. Many menu fields are assigned inside
        /// the SubMenu and Item calls, so each field is set as its menu is built.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            fileToolStripMenuItem = SubMenu("File",
                saveToolStripMenuItem = Item("Save", saveToolStripMenuItem_Click, Keys.Control | Keys.S),
                saveAsToolStripMenuItem = Item("SaveAs", saveAsToolStripMenuItem_Click),
                exitToolStripMenuItem = Item("Exit", (s, e) => Close()));
            newToolStripMenuItem = new ToolStripMenuItem();
            openToolStripMenuItem = new ToolStripMenuItem();
            printToolStripMenuItem = new ToolStripMenuItem();
            printPreviewToolStripMenuItem = new ToolStripMenuItem();
            editToolStripMenuItem = SubMenu("Edit",
                undoToolStripMenuItem = Item("Undo", (s, e) => IDesignerCore.UndoOnDesignSurface(), Keys.Control | Keys.Z),
                redoToolStripMenuItem = Item("Redo", (s, e) => IDesignerCore.RedoOnDesignSurface(), Keys.Control | Keys.Y),
                cutToolStripMenuItem = Item("Cut", (s, e) => IDesignerCore.CutOnDesignSurface(), Keys.Control | Keys.X),
                copyToolStripMenuItem = Item("Copy", (s, e) => IDesignerCore.CopyOnDesignSurface(), Keys.Control | Keys.C),
                pasteToolStripMenuItem = Item("Paste", (s, e) => IDesignerCore.PasteOnDesignSurface(), Keys.Control | Keys.V),
                deleteToolStripMenuItem = Item("Delete", (s, e) => IDesignerCore.DeleteOnDesignSurface(), Keys.Delete),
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
                tabOrderToolStripMenuItem = Item("Tab Order", (s, e) => IDesignerCore.SwitchTabOrder()));
            tsmi_Receipt = SubMenu("Receipt",
                Item("Text", (s, e) => NewLabel(rm.GetString("Label"), 0, 0, 15, 0, 0, 0, 0, -1)),
                Item("BarCode", barCodeToolStripMenuItem_Click),
                Item("QRCode", qRCodeToolStripMenuItem_Click),
                Item("Picture", tsddbtn_Picture_Click),
                Item("Page Break", tsddbtn_PageBreak_Click));
            helpToolStripMenuItem = SubMenu("Help");
            mns1 = new MenuStrip();
            mns1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, editToolStripMenuItem, tsmi_Receipt, toolToolStripMenuItem, helpToolStripMenuItem });

            // The field drop-downs: the Load handler shows tsddbtn_Variable1 for the Industnal scale
            // type of Config.ini, which has no fields of its own here, and tsddbtn_Variable otherwise.
            tsddbtn_Variable = new ToolStripSplitButton("Variable");
            tsddbtn_Variable.ButtonClick += (s, e) => tsddbtn_Variable.ShowDropDown();
            foreach (EventHandler handler in new EventHandler[] {
                acccountToolStripMenuItem_Click, accountchangeToolStripMenuItem_Click, 
                accountdiscountToolStripMenuItem_Click, accountsubtotalToolStripMenuItem_Click, 
                accounttaxToolStripMenuItem_Click, accounttotalToolStripMenuItem_Click, addressToolStripMenuItem_Click, 
                areaToolStripMenuItem_Click, barcodeToolStripMenuItem_Click_1, bestbeforedateToolStripMenuItem_Click, 
                bkpToolStripMenuItem_Click, branchIDToolStripMenuItem_Click, companynameToolStripMenuItem_Click, 
                companytelToolStripMenuItem_Click, currencyToolStripMenuItem_Click, dateTimeToolStripMenuItem_Click, 
                dateToolStripMenuItem_Click, discountTotalToolStripMenuItem_Click, footer1ToolStripMenuItem_Click, 
                footer2ToolStripMenuItem_Click, footer3ToolStripMenuItem_Click, footer4ToolStripMenuItem_Click, 
                free_shopIdToolStripMenuItem_Click, grossToolStripMenuItem_Click, header1ToolStripMenuItem_Click, 
                header2ToolStripMenuItem_Click, header3ToolStripMenuItem_Click, header4ToolStripMenuItem_Click, 
                ingredientToolStripMenuItem_Click, kill_dateToolStripMenuItem_Click, netToolStripMenuItem_Click, 
                net_work_statusToolStripMenuItem_Click, nutritionalToolStripMenuItem_Click, 
                operatorToolStripMenuItem_Click, packing_dateToolStripMenuItem_Click, paika_unitToolStripMenuItem_Click, 
                pay1ToolStripMenuItem_Click, pay1_nameToolStripMenuItem_Click, pay2ToolStripMenuItem_Click, 
                pay2_nameToolStripMenuItem_Click, pay3ToolStripMenuItem_Click, pay3_nameToolStripMenuItem_Click, 
                pay4ToolStripMenuItem_Click, pay4_nameToolStripMenuItem_Click, periodToolStripMenuItem_Click, 
                period_toToolStripMenuItem_Click, pkpToolStripMenuItem_Click, placeToolStripMenuItem_Click, 
                poklToolStripMenuItem_Click, pretareToolStripMenuItem_Click, priceToolStripMenuItem_Click, 
                priceUnit_500gToolStripMenuItem_Click, priceUnit_kgToolStripMenuItem_Click, 
                price_unitToolStripMenuItem_Click, print_mode_nameToolStripMenuItem_Click, 
                product_abbrToolStripMenuItem_Click, product_codeToolStripMenuItem_Click, 
                product_nameToolStripMenuItem_Click, product_numToolStripMenuItem_Click, 
                product_traceToolStripMenuItem_Click, provozToolStripMenuItem_Click, 
                qrcode_bar_addToolStripMenuItem_Click, qRcode_contentToolStripMenuItem_Click, 
                recommendToolStripMenuItem_Click, remark1ToolStripMenuItem_Click, remark2ToolStripMenuItem_Click, 
                remark3ToolStripMenuItem_Click, remark4ToolStripMenuItem_Click, remark5ToolStripMenuItem_Click, 
                remark6ToolStripMenuItem_Click, remark7ToolStripMenuItem_Click, remark8ToolStripMenuItem_Click, 
                report_DateToolStripMenuItem_Click, report_discountToolStripMenuItem_Click, 
                report_itemToolStripMenuItem_Click, report_subtotalToolStripMenuItem_Click, 
                report_totalToolStripMenuItem_Click, report_total_taxToolStripMenuItem_Click, 
                returnListToolStripMenuItem_Click, saletimeToolStripMenuItem_Click, scaleIDToolStripMenuItem_Click, 
                serial_numToolStripMenuItem_Click, shopIDToolStripMenuItem_Click, single_discountToolStripMenuItem_Click, 
                sloganToolStripMenuItem_Click, tareToolStripMenuItem_Click, taxBase1ToolStripMenuItem_Click, 
                taxBase2ToolStripMenuItem_Click, taxBase3ToolStripMenuItem_Click, taxBase4ToolStripMenuItem_Click, 
                taxBase5ToolStripMenuItem_Click, taxName1ToolStripMenuItem_Click, taxName2ToolStripMenuItem_Click, 
                taxName3ToolStripMenuItem_Click, taxName4ToolStripMenuItem_Click, taxName5ToolStripMenuItem_Click, 
                taxTotal1toolStripMenuItem_Click, taxTotal2toolStripMenuItem_Click, taxTotal3toolStripMenuItem_Click, 
                taxTotal4toolStripMenuItem_Click, taxTotal5toolStripMenuItem_Click, taxValue1ToolStripMenuItem_Click, 
                taxValue2ToolStripMenuItem_Click, taxValue3ToolStripMenuItem_Click, taxValue4ToolStripMenuItem_Click, 
                taxValue5ToolStripMenuItem_Click, temperatureToolStripMenuItem_Click, timeToolStripMenuItem_Click, 
                total_priceToolStripMenuItem_Click, unit_to_gToolStripMenuItem_Click, unit_weightToolStripMenuItem_Click, 
                used_by_dateToolStripMenuItem_Click, vendorToolStripMenuItem_Click, websiteToolStripMenuItem_Click, 
                weight_quantity_strToolStripMenuItem_Click })
            {
                // The item is named after its handler: taxBase1ToolStripMenuItem_Click is "taxBase1".
                string name = System.Text.RegularExpressions.Regex.Replace(handler.Method.Name, "[Tt]oolStripMenuItem_Click(_1)?$", "");
                tsddbtn_Variable.DropDownItems.Add(new ToolStripMenuItem(name, null, handler));
            }
            tsddbtn_Variable1 = new ToolStripSplitButton("Variable");
            tsddbtn_Label = new ToolStripButton("Text", null, (s, e) => NewLabel(rm.GetString("Label"), 0, 0, 15, 0, 0, 0, 0, -1));
            tsddbtn_Barcode = new ToolStripDropDownButton("BarCode");
            tsddbtn_Barcode.DropDownItems.AddRange(new ToolStripItem[] {
                barCodeToolStripMenuItem1 = Item("BarCode", barCodeToolStripMenuItem_Click),
                qRCodeToolStripMenuItem1 = Item("QRCode", qRCodeToolStripMenuItem_Click) });
            tsddbtn_PageBreak = new ToolStripButton("Page Break", null, tsddbtn_PageBreak_Click);
            tslbl_ReceiptName = new ToolStripLabel("Receipt Name");
            tstxt_ReceiptName = new ToolStripTextBox { Name = "tstxt_ReceiptName", ReadOnly = true, Width = 160 };
            tsr2 = new ToolStrip();
            tsr2.Items.AddRange(new ToolStripItem[] { tslbl_ReceiptName, tstxt_ReceiptName, new ToolStripSeparator(), tsddbtn_Label,
                tsddbtn_Variable, tsddbtn_Variable1, tsddbtn_Barcode, new ToolStripButton("Picture", null, tsddbtn_Picture_Click), tsddbtn_PageBreak,
                new ToolStripSeparator(), new ToolStripButton("Save", null, saveToolStripMenuItem_Click), new ToolStripButton("DownLoad", null, downLoadToolStripMenuItem_Click) });

            // The element tree: a double-click on a leaf places it (skinTreeView1_DoubleClick goes by
            // the node's Name). InitTree adds the Product fields of the customer's scale; its
            // AU_IXNENOR_S fields go under "Other".
            cbb_ScaleType = new SkinComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            cbb_ScaleType.Items.Add("Receipt");
            skinTreeView1 = new SkinTreeView { Dock = DockStyle.Fill, Name = "skinTreeView1" };
            skinTreeView1.Nodes.Add(Node("Element", "Text", "BarCode", "QRCode", "QRCodeIxnenor", "QRCodeReceiptTotal", "QRCodeLabelTotal", "Image", "PageBreak"));
            skinTreeView1.Nodes.Add(Node("Other", "Product_num", "Product_code", "Product_name", "Date", "Time", "Gross", "Net", "Tare", "User", "Price",
                "TotalPrice", "UnitWeight", "UnitWeightUnit", "WeightUnit", "PercentageUnit", "ListNumber", "CompanyName", "DepartmentNo", "ScaleNo", "Address", "Phone"));
            skinTreeView1.ExpandAll();
            skinTreeView1.DoubleClick += skinTreeView1_DoubleClick;
            listBox1 = new ListBox { Dock = DockStyle.Bottom, Height = 40, Visible = false };
            skinPanel1 = new SkinPanel { Dock = DockStyle.Left, Width = 200 };
            skinPanel1.Controls.Add(skinTreeView1);
            skinPanel1.Controls.Add(listBox1);
            skinPanel1.Controls.Add(cbb_ScaleType);
            pnl_Designer = new System.Windows.Forms.Panel { Dock = DockStyle.Fill, Name = "pnl_Designer" };

            SuspendLayout();
            Controls.Add(pnl_Designer);
            Controls.Add(skinPanel1);
            Controls.Add(tsr2);
            Controls.Add(mns1);
            MainMenuStrip = mns1;
            ClientSize = new Size(1024, 700);
            Name = "IP_ReceiptDesign";
            Text = "Receipt Design";
            Load += Frm_ReceiptDesign_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// click runs when the item is chosen; leaving keys at Keys.None gives the item no
        /// shortcut.
        /// </summary>
        private static ToolStripMenuItem Item(string text, EventHandler click, Keys keys = Keys.None)
        {
            return new ToolStripMenuItem(text, null, click) { ShortcutKeys = keys };
        }

        /// <summary>
        /// The items keep the order they are passed in; with none, as for Help, the menu opens
        /// nothing.
        /// </summary>
        private static ToolStripMenuItem SubMenu(string text, params ToolStripItem[] items)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menu.DropDownItems.AddRange(items);
            return menu;
        }

        /// <summary>
        /// Each leaf's Name equals its text, so the leaf "BarCode" has Name "BarCode", the key the
        /// double-click handler matches.
        /// </summary>
        private static TreeNode Node(string name, params string[] leaves)
        {
            TreeNode node = new TreeNode(name) { Name = name };
            foreach (string leaf in leaves)
                node.Nodes.Add(new TreeNode(leaf) { Name = leaf });
            return node;
        }
    }
}
