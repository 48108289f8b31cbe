// The view of the receipt designer (the (string) version that the main window opens): its
// InitializeComponent is missing from the tree, so this holds the controls that its code uses,
// wired to the handlers in its other parts (frm_ReceiptDesign.Setup.cs, .LayoutFile.cs, .Menus.cs,
// .Fields.cs) and its Designer file.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace MelvoRio
{
    public partial class frm_ReceiptDesign
    {
        /// <summary>The root of each design surface.</summary>
        public class Form : MyControl.Form { }

        /// <summary>The file the layout was opened from or saved to, and its name.</summary>
        private string path = string.Empty;
        private string FileName = string.Empty;

        private MenuStrip mns1;
        private ToolStripMenuItem fileToolStripMenuItem, newToolStripMenuItem, openToolStripMenuItem, saveToolStripMenuItem,
            saveAsToolStripMenuItem, printToolStripMenuItem, printPreviewToolStripMenuItem, exitToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem, undoToolStripMenuItem, redoToolStripMenuItem, cutToolStripMenuItem,
            copyToolStripMenuItem, pasteToolStripMenuItem, deleteToolStripMenuItem, selectAllSToolStripMenuItem;
        private ToolStripMenuItem alignAToolStripMenuItem, leftLToolStripMenuItem, centerCToolStripMenuItem, rightRToolStripMenuItem,
            topTToolStripMenuItem, middleMToolStripMenuItem, bottomBToolStripMenuItem;
        private ToolStripMenuItem moveToolStripMenuItem, leftToolStripMenuItem, rightToolStripMenuItem, upToolStripMenuItem, downToolStripMenuItem;
        private ToolStripMenuItem toolToolStripMenuItem, downLoadToolStripMenuItem, tabOrderToolStripMenuItem, helpToolStripMenuItem;
        private ToolStripMenuItem tsmi_Receipt;
        private ToolStrip tsr2;
        private ToolStripLabel tslbl_ReceiptName;
        private ToolStripTextBox tstxt_ReceiptName;
        private ToolStripSplitButton tsddbtn_Variable, tsddbtn_Variable1, tsddbtn_Variable2, tsddbtn_plate;
        private ToolStripButton BarcodetoolStripButton;
        private SkinPanel skinPanel1;
        private SkinComboBox cbb_ScaleType;
        private SkinTreeView skinTreeView1;
        private ListBox listBox1;
        /// <summary>
        /// Added to Controls first, so docking lays it out last and it fills whatever the menu bar,
        /// the toolbar and the left panel leave.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Designer;
        /// <summary>
        /// Both dialogs share this document, so the page settings chosen in pageSetupDialog1 are
        /// the ones printDialog1 prints with, through printDocument1_PrintPage.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private PageSetupDialog pageSetupDialog1;

        /// <summary>
        /// Controls are added in reverse docking order. mns1 is added last, so it takes the top
        /// edge first, tsr2 sits under it, skinPanel1 takes the left, and pnl_Designer fills the
        /// rest. Changing the Add order changes this layout.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            fileToolStripMenuItem = SubMenu("File",
                newToolStripMenuItem = Item("New", newToolStripMenuItem_Click, Keys.Control | Keys.N),
                openToolStripMenuItem = Item("Open", openToolStripMenuItem_Click, Keys.Control | Keys.O),
                saveToolStripMenuItem = Item("Save", saveToolStripMenuItem_Click, Keys.Control | Keys.S),
                saveAsToolStripMenuItem = Item("SaveAs", saveAsToolStripMenuItem_Click),
                printToolStripMenuItem = Item("Print", printToolStripMenuItem_Click, Keys.Control | Keys.P),
                printPreviewToolStripMenuItem = Item("PrintPreview", printPreviewToolStripMenuItem_Click),
                exitToolStripMenuItem = Item("Exit", exitToolStripMenuItem_Click));
            editToolStripMenuItem = SubMenu("Edit",
                undoToolStripMenuItem = Item("Undo", undoToolStripMenuItem_Click, Keys.Control | Keys.Z),
                redoToolStripMenuItem = Item("Redo", redoToolStripMenuItem_Click, Keys.Control | Keys.Y),
                cutToolStripMenuItem = Item("Cut", cutToolStripMenuItem_Click, Keys.Control | Keys.X),
                copyToolStripMenuItem = Item("Copy", copyToolStripMenuItem_Click, Keys.Control | Keys.C),
                pasteToolStripMenuItem = Item("Paste", pasteToolStripMenuItem_Click, Keys.Control | Keys.V),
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
                Item("QRCode", tsddbtn_QRCode_Click),
                Item("Picture", tsddbtn_Picture_Click),
                Item("Page Break", tsddbtn_PageBreak_Click));
            helpToolStripMenuItem = SubMenu("Help");
            mns1 = new MenuStrip();
            mns1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, editToolStripMenuItem, tsmi_Receipt, toolToolStripMenuItem, helpToolStripMenuItem });

            // The field drop-downs: the Load handler shows the ones for the scale type of Config.ini.
            tsddbtn_Variable = Fields("Variable", new EventHandler[] {
                use_DatetoolStripMenuItem_Click, barcodeDateToolStripMenuItem_Click,
                barcodeExpDateToolStripMenuItem_Click, callnumberToolStripMenuItem_Click,
                categoryAToolStripMenuItem_Click, categoryBToolStripMenuItem_Click,
                expirationdateToolStripMenuItem_Click, inventorsourceToolStripMenuItem_Click,
                inventorybillnumToolStripMenuItem_Click, inventorybulkToolStripMenuItem_Click,
                inventorycartonsToolStripMenuItem_Click, inventoryinvoicenumToolStripMenuItem_Click,
                inventorynameToolStripMenuItem_Click, inventorynoToolStripMenuItem_Click,
                inventorypluToolStripMenuItem_Click, inventoryratioToolStripMenuItem_Click,
                inventoryreasonToolStripMenuItem_Click, inventorytotalToolStripMenuItem_Click,
                naddedsugarsToolStripMenuItem_Click, naddedsugarspToolStripMenuItem_Click,
                ncalciumToolStripMenuItem_Click, ncalciumpToolStripMenuItem_Click,
                ncaloriesToolStripMenuItem_Click, ncholesterolToolStripMenuItem_Click,
                ncholesterolpToolStripMenuItem_Click, ndietaryfiberToolStripMenuItem_Click,
                ndietaryfiberpToolStripMenuItem_Click, nironToolStripMenuItem_Click,
                nironpToolStripMenuItem_Click, npotassiumToolStripMenuItem_Click,
                npotassiumpToolStripMenuItem_Click, nproteinToolStripMenuItem_Click,
                nproteinpToolStripMenuItem_Click, nsaturatedfatToolStripMenuItem_Click,
                nsaturatedfatpToolStripMenuItem_Click, nservingpercontainerToolStripMenuItem_Click,
                nservingsizeToolStripMenuItem_Click, nsodiumToolStripMenuItem_Click,
                nsodiumpToolStripMenuItem_Click, ntotalcarbohydrateToolStripMenuItem_Click,
                ntotalcarbohydratepToolStripMenuItem_Click, ntotalfatToolStripMenuItem_Click,
                ntotalfatpToolStripMenuItem_Click, ntotalsugarsToolStripMenuItem_Click,
                ntotalsugarspToolStripMenuItem_Click, ntransfatToolStripMenuItem_Click,
                ntransfatpToolStripMenuItem_Click, nvitaminaToolStripMenuItem_Click,
                nvitaminapToolStripMenuItem_Click, nvitamincToolStripMenuItem_Click,
                nvitamincpToolStripMenuItem_Click, nvitamindToolStripMenuItem_Click,
                nvitamindpToolStripMenuItem_Click, piecesToolStripMenuItem_Click,
                productiondateToolStripMenuItem_Click, recommendtoToolStripMenuItem_Click,
                rEPLACEBToolStripMenuItem_Click, rEPLACEGPToolStripMenuItem_Click,
                salepriceToolStripMenuItem_Click, saletotalToolStripMenuItem_Click,
                selfinputweightToolStripMenuItem_Click, solarDaysToolStripMenuItem_Click,
                subAcccountToolStripMenuItem_Click, subNetToolStripMenuItem_Click,
                subPiecesToolStripMenuItem_Click, tradesnumToolStripMenuItem_Click,
                typeToolStripMenuItem_Click, variableToolStripMenuItem_Click,
                variable1ToolStripMenuItem_Click, acccountToolStripMenuItem_Click,
                accountchangeToolStripMenuItem_Click, accountdiscountToolStripMenuItem_Click,
                accountsubtotalToolStripMenuItem_Click, accounttaxToolStripMenuItem_Click,
                accounttotalToolStripMenuItem_Click, addressToolStripMenuItem_Click,
                areaToolStripMenuItem_Click, barcodeToolStripMenuItem_Click_1,
                bestbeforedateToolStripMenuItem_Click, bkpToolStripMenuItem_Click,
                branchIDToolStripMenuItem_Click, companynameToolStripMenuItem_Click,
                companytelToolStripMenuItem_Click, currencyToolStripMenuItem_Click,
                dateToolStripMenuItem_Click, dateTimeToolStripMenuItem_Click,
                discountTotalToolStripMenuItem_Click, footer1ToolStripMenuItem_Click,
                footer2ToolStripMenuItem_Click, footer3ToolStripMenuItem_Click,
                footer4ToolStripMenuItem_Click, free_shopIdToolStripMenuItem_Click,
                grossToolStripMenuItem_Click, header1ToolStripMenuItem_Click, header2ToolStripMenuItem_Click,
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
            tsddbtn_Variable1 = Fields("Variable", new EventHandler[] {
                dateToolStripMenuItem1_Click, timeToolStripMenuItem1_Click, operatorToolStripMenuItem1_Click,
                totalItemsToolStripMenuItem1_Click, weightUnitToolStripMenuItem1_Click,
                scaleToolStripMenuItem1_Click, companyToolStripMenuItem1_Click,
                addressToolStripMenuItem1_Click, telephoneToolStripMenuItem1_Click,
                websiteToolStripMenuItem1_Click, sloganToolStripMenuItem1_Click,
                itemNOToolStripMenuItem1_Click, listNOToolStripMenuItem1_Click,
                totalWeightToolStripMenuItem1_Click, totalCountToolStripMenuItem1_Click,
                productToolStripMenuItem1_Click, netToolStripMenuItem1_Click, grossToolStripMenuItem1_Click,
                taretoolStripMenuItem1_Click, product_codetoolStripMenuItem1_Click,
                product_descriptoolStripMenuItem1_Click, client_addrtoolStripMenuItem1_Click,
                client_contactstoolStripMenuItem1_Click, client_teltoolStripMenuItem1_Click,
                client_remarktoolStripMenuItem1_Click, product_AbbrtoolStripMenuItem1_Click,
                third_DatetoolStripMenuItem1_Click, pricetoolStripMenuItem1_Click,
                price_UnittoolStripMenuItem1_Click, product_GroupstoolStripMenuItem1_Click,
                iD1_RemarktoolStripMenuItem1_Click, iD2_RemarktoolStripMenuItem1_Click,
                iD3_RemarktoolStripMenuItem1_Click, iD4_RemarktoolStripMenuItem1_Click,
                iD5_RemarktoolStripMenuItem1_Click, iD6_RemarktoolStripMenuItem1_Click,
                plu_NotoolStripMenuItem1_Click, total_PricetoolStripMenuItem1_Click,
                total_PriceUnittoolStripMenuItem1_Click, client_barcodetoolStripMenuItem1_Click,
                id1_barcodetoolStripMenuItem1_Click, id2_barcodetoolStripMenuItem1_Click,
                id3_barcodetoolStripMenuItem1_Click, id4_barcodetoolStripMenuItem1_Click,
                id5_barcodetoolStripMenuItem1_Click, id6_barcodetoolStripMenuItem1_Click,
                serial_numtoolStripMenuItem1_Click, limit_hightoolStripMenuItem1_Click,
                limit_lowtoolStripMenuItem1_Click, counttoolStripMenuItem1_Click,
                unitWeighttoolStripMenuItem1_Click, resulttoolStripMenuItem1_Click,
                suppliertoolStripMenuItem1_Click, ClienttoolStripMenuItem1_Click,
                id1toolStripMenuItem1_Click, id2toolStripMenuItem1_Click, id3toolStripMenuItem1_Click,
                id4toolStripMenuItem1_Click, id5toolStripMenuItem1_Click, id6toolStripMenuItem1_Click,
                List_NotoolStripMenuItem1_Click });
            tsddbtn_Variable2 = Fields("P Series", new EventHandler[] {
                tsmi_40CompanyCode_Click, tsmi_40optional5_Click, tsmi_40optional4_Click,
                tsmi_40optional3_Click, tsmi_40optional2_Click, tsmi_40optional1_Click,
                tsmi_40traceGroups_Click, tsmi_40groups_Click, tsmi_40minimumlimit_Click,
                tsmi_40targetvalue_Click, tsmi_40pretare_Click });
            tsddbtn_plate = Fields("Car", new EventHandler[] {
                tsddbtn_plate_plate_Click, tsddbtn_plate_Barcode_Click, tsddbtn_plate_Make_Click,
                tsddbtn_plate_Weight_Click, tsddbtn_plate_owner_Click, tsddbtn_plate_remark_Click,
                tsddbtn_plate_weight1_Click, tsddbtn_plate_weight2_Click, tsddbtn_plate_date_Click,
                tsddbtn_plate_date1_Click, tsddbtn_plate_date2_Click, tsddbtn_plate_time_Click,
                tsddbtn_plate_time1_Click, tsddbtn_plate_time2_Click });
            tslbl_ReceiptName = new ToolStripLabel("Receipt Name");
            tstxt_ReceiptName = new ToolStripTextBox { Name = "tstxt_ReceiptName", ReadOnly = true, Width = 160 };
            BarcodetoolStripButton = new ToolStripButton("BarCode Format");
            BarcodetoolStripButton.Click += BarcodetoolStripButton_Click;
            tsr2 = new ToolStrip();
            tsr2.Items.AddRange(new ToolStripItem[] { tslbl_ReceiptName, tstxt_ReceiptName, new ToolStripSeparator(),
                new ToolStripButton("Text", null, tsddbtn_Label_Click), tsddbtn_Variable, tsddbtn_Variable1, tsddbtn_Variable2, tsddbtn_plate,
                new ToolStripButton("BarCode", null, barCodeToolStripMenuItem_Click), new ToolStripButton("QRCode", null, tsddbtn_QRCode_Click),
                new ToolStripButton("Picture", null, tsddbtn_Picture_Click), new ToolStripButton("Page Break", null, tsddbtn_PageBreak_Click),
                BarcodetoolStripButton });

            cbb_ScaleType = new SkinComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            cbb_ScaleType.Items.Add("Receipt");
            skinTreeView1 = new SkinTreeView { Dock = DockStyle.Fill, Name = "skinTreeView1" };
            TreeNode product = new TreeNode("Product", new[] { new TreeNode("Product Number"), new TreeNode("Product Code"),
                new TreeNode("Product Name"), new TreeNode("Product Abbr"), new TreeNode("Product Trace") });
            TreeNode headers = new TreeNode("Header", new[] { new TreeNode("Header1"), new TreeNode("Header2"), new TreeNode("Header3"), new TreeNode("Header4") });
            TreeNode footers = new TreeNode("Footer", new[] { new TreeNode("Footer1"), new TreeNode("Footer2"), new TreeNode("Footer3"), new TreeNode("Footer4") });
            skinTreeView1.Nodes.AddRange(new[] { new TreeNode("Text"), new TreeNode("BarCode"), new TreeNode("Page Break"), product, headers, footers });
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

        /// <summary>
        /// With the default Keys.None the item has no shortcut.
        /// </summary>
        private static ToolStripMenuItem Item(string text, EventHandler click, Keys keys = Keys.None)
        {
            return new ToolStripMenuItem(text, null, click) { ShortcutKeys = keys };
        }

        /// <summary>
        /// Items appear in argument order. Help is built with none, so it has an empty drop-down.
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
            // Clicking the main part of the button also opens the list, so the split button has no
            // default action of its own.
            button.ButtonClick += (s, e) => button.ShowDropDown();
            foreach (EventHandler handler in handlers)
            {
                // The prefix and the suffix are separate matches, and both are removed. For
                // example, tsmi_40pretare_Click gives "pretare", barcodeToolStripMenuItem_Click_1
                // gives "barcode", and taretoolStripMenuItem1_Click gives "tare". Renaming a
                // handler changes the text the user sees.
                string name = Regex.Replace(handler.Method.Name, "^(tsmi_40|tsddbtn_plate_)|([Tt]oolStripMenuItem1?)?_Click(_1)?$", "");
                button.DropDownItems.Add(new ToolStripMenuItem(name, null, handler));
            }
            return button;
        }
    }
}
