/*
 * Lays out receipt and label templates on a picture-box design surface. Toolbar buttons, menu
 * items and a tree of data fields each create a designer item (text, data-bound text, barcode,
 * picture, gap or colour mark), set its style and binding, call CreateObjectClass and then reset
 * the selection held by IDesignerCore. Binding details arrive as '@'-separated Tag strings. Copy
 * stores one selected item in VueItemOprIns for paste, and delete removes the selection as a
 * single undo step. Page setup keeps IDesignerCore.Papersetting and the print document in step and
 * reshapes the surface.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MelvoRio.CommonMethod;
using MelvoRio.Designer;
using MelvoRio.PrintDesigner.Entity;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using MelvoRio.Method;
using MelvoRio.Entity;
using MelvoRio.Language;
using MelvoRio.Dal;
using MelvoRio.Forms;
using MelvoRio.PrintDesigner.Forms;
using CCWin.SkinControl;

namespace MelvoRio
{
    public partial class frm_ReceiptDesign : Form
    {
        /// <summary>
        /// Most handlers reach the designer through this field: the item view (GetOffViewIns), the
        /// selection, the copy buffer (VueItemOprIns) and the paper settings. It stays null until
        /// the constructor's last line, so nothing run from init may use it.
        /// </summary>
        private IDesigner1 IDesignerCore = null;
        /// <summary>
        /// Being a static field, it is read once when the class is first used, so a later change to
        /// commondata.scalemachine is not seen by forms opened afterwards.
        /// </summary>
        static string scale = commondata.scalemachine;//当前打开秤的类型

        private ToolStrip tsr2;
        private ToolStripLabel tslbl_ReceiptName;
        private ToolStripTextBox tstxt_ReceiptName;
        private ToolStripSeparator tss21;
        private ToolStripButton tsbtn_Left;
        private ToolStripButton tsbtn_Right;
        private ToolStripButton tsbtn_Top;
        private ToolStripButton tsbtn_bottom;
        private ToolStripButton tsbtn_Center;
        private ToolStrip tsr1;
        private ToolStripButton newToolStripButton;
        private ToolStripButton openToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripButton printToolStripButton;
        private ToolStripSeparator tss11;
        private ToolStripButton cutToolStripButton;
        private ToolStripButton copyToolStripButton;
        private ToolStripButton pasteToolStripButton;
        private ToolStripSeparator tss12;
        private ToolStripButton helpToolStripButton;
        private ToolStripSeparator tss13;
        private ToolStripButton downLoadtoolStripButton;
        private MenuStrip mns1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator tss01;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator tss02;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem printPreviewToolStripMenuItem;
        private ToolStripSeparator tss03;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem toolToolStripMenuItem;
        private ToolStripMenuItem customizeToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem contentToolStripMenuItem;
        private ToolStripMenuItem indexToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private ToolStripSeparator tss06;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem tsmi_Receipt;
        private ToolStripMenuItem downLoadToolStripMenuItem;
        private ToolStrip tsr3;
        private ListBox listBox1;
        private ToolStripSplitButton tsddbtn_Variable;
        /// <summary>
        /// printDocument1 gets its paper size, margins and orientation from the page-setup handler
        /// and is printed by the print button.
        /// </summary>
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        /// <summary>
        /// pageSetupDialog1 supplies the new paper values only when the user confirms it.
        /// </summary>
        private PageSetupDialog pageSetupDialog1;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripSeparator tss04;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator tss05;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem tabOrderToolStripMenuItem;
        private ToolStripSeparator tss1;
        private ToolStripMenuItem selectAllSToolStripMenuItem;
        private ToolStripMenuItem alignAToolStripMenuItem;
        private ToolStripMenuItem leftLToolStripMenuItem;
        private ToolStripMenuItem centerCToolStripMenuItem;
        private ToolStripMenuItem rightRToolStripMenuItem;
        private ToolStripMenuItem topTToolStripMenuItem;
        private ToolStripMenuItem middleMToolStripMenuItem;
        private ToolStripMenuItem bottomBToolStripMenuItem;
        private ToolStripButton tsddbtn_PageBreak;
        private ToolStripButton tsddbtn_Label;
        /// <summary>
        /// tsddbtn_Variable1_Click reads this button's own Tag, so that Tag must hold seven
        /// '@'-separated fields, like the Tags of the menu items.
        /// </summary>
        private ToolStripSplitButton tsddbtn_Variable1;
        private ToolStripMenuItem dateToolStripMenuItem1;
        private ToolStripMenuItem timeToolStripMenuItem1;
        private ToolStripMenuItem operatorToolStripMenuItem1;
        private ToolStripMenuItem totalItemsToolStripMenuItem1;
        private ToolStripMenuItem weightUnitToolStripMenuItem1;
        private ToolStripMenuItem scaleToolStripMenuItem1;
        private ToolStripMenuItem tsmi_40SerialNumber;
        private ToolStripMenuItem addressToolStripMenuItem1;
        private ToolStripMenuItem telephoneToolStripMenuItem1;
        private ToolStripMenuItem websiteToolStripMenuItem1;
        private ToolStripMenuItem sloganToolStripMenuItem1;
        private ToolStripMenuItem itemNOToolStripMenuItem1;
        private ToolStripMenuItem listNOToolStripMenuItem1;
        private ToolStripMenuItem totalWeightToolStripMenuItem1;
        private ToolStripMenuItem totalCountToolStripMenuItem1;
        private ToolStripMenuItem productToolStripMenuItem1;
        private ToolStripMenuItem netToolStripMenuItem1;
        private ToolStripMenuItem grossToolStripMenuItem1;
        private ToolStripMenuItem taretoolStripMenuItem1;
        private ToolStripMenuItem product_codetoolStripMenuItem1;
        private ToolStripMenuItem product_descriptoolStripMenuItem1;
        private ToolStripMenuItem client_addrtoolStripMenuItem1;
        private ToolStripMenuItem client_contactstoolStripMenuItem1;
        private ToolStripMenuItem client_teltoolStripMenuItem1;
        private ToolStripMenuItem client_remarktoolStripMenuItem1;
        private ToolStripMenuItem product_AbbrtoolStripMenuItem1;
        private ToolStripMenuItem use_DatetoolStripMenuItem1;
        private ToolStripMenuItem third_DatetoolStripMenuItem1;
        private ToolStripMenuItem pricetoolStripMenuItem1;
        private ToolStripMenuItem price_UnittoolStripMenuItem1;
        private ToolStripMenuItem product_GroupstoolStripMenuItem1;
        private ToolStripMenuItem iD1_RemarktoolStripMenuItem1;
        private ToolStripMenuItem iD2_RemarktoolStripMenuItem1;
        private ToolStripMenuItem iD3_RemarktoolStripMenuItem1;
        private ToolStripMenuItem iD4_RemarktoolStripMenuItem1;
        private ToolStripMenuItem iD5_RemarktoolStripMenuItem1;
        private ToolStripMenuItem iD6_RemarktoolStripMenuItem1;
        private ToolStripMenuItem plu_NotoolStripMenuItem1;
        private ToolStripMenuItem total_PricetoolStripMenuItem1;
        private ToolStripMenuItem total_PriceUnittoolStripMenuItem1;
        private ToolStripMenuItem client_barcodetoolStripMenuItem1;
        private ToolStripMenuItem id1_barcodetoolStripMenuItem1;
        private ToolStripMenuItem id2_barcodetoolStripMenuItem1;
        private ToolStripMenuItem id3_barcodetoolStripMenuItem1;
        private ToolStripMenuItem id4_barcodetoolStripMenuItem1;
        private ToolStripMenuItem id5_barcodetoolStripMenuItem1;
        private ToolStripMenuItem id6_barcodetoolStripMenuItem1;
        private ToolStripMenuItem serial_numtoolStripMenuItem1;
        private ToolStripMenuItem limit_hightoolStripMenuItem1;
        private ToolStripMenuItem limit_lowtoolStripMenuItem1;
        private ToolStripMenuItem counttoolStripMenuItem1;
        private ToolStripMenuItem unitWeighttoolStripMenuItem1;
        private ToolStripMenuItem resulttoolStripMenuItem1;
        private ToolStripMenuItem suppliertoolStripMenuItem1;
        private ToolStripMenuItem ClienttoolStripMenuItem1;
        private ToolStripMenuItem id1toolStripMenuItem1;
        private ToolStripMenuItem id2toolStripMenuItem1;
        private ToolStripMenuItem id3toolStripMenuItem1;
        private ToolStripMenuItem id4toolStripMenuItem1;
        private ToolStripMenuItem id5toolStripMenuItem1;
        private ToolStripMenuItem id6toolStripMenuItem1;
        /// <summary>
        /// Its drop-down handler picks EAN for the item named barCodeToolStripMenuItem1 and Code128
        /// for any other item.
        /// </summary>
        private ToolStripDropDownButton tsddbtn_Barcode;
        private ToolStripMenuItem barCodeToolStripMenuItem1;
        private ToolStripMenuItem qRCodeToolStripMenuItem1;
        private ToolStripButton BarcodetoolStripButton;
        private ToolStripSeparator tss22;
        private ToolStripSeparator tss18;
        private ToolStripButton lefttoolStripButton;
        private ToolStripButton righttoolStripButton;
        private ToolStripButton uptoolStripButton;
        private ToolStripButton downtoolStripButton;
        private ToolStripMenuItem moveToolStripMenuItem;
        private ToolStripMenuItem leftToolStripMenuItem;
        private ToolStripMenuItem rightToolStripMenuItem;
        private ToolStripMenuItem upToolStripMenuItem;
        private ToolStripMenuItem downToolStripMenuItem;
        private ToolStripMenuItem List_NotoolStripMenuItem1;
        private ToolStripMenuItem acccountToolStripMenuItem;
        private ToolStripMenuItem accountchangeToolStripMenuItem;
        private ToolStripMenuItem accountdiscountToolStripMenuItem;
        private ToolStripMenuItem accountsubtotalToolStripMenuItem;
        private ToolStripMenuItem accounttaxToolStripMenuItem;
        private ToolStripMenuItem accounttotalToolStripMenuItem;
        private ToolStripMenuItem addressToolStripMenuItem;
        private ToolStripMenuItem areaToolStripMenuItem;
        private ToolStripMenuItem barcodeToolStripMenuItem;
        private ToolStripMenuItem bestbeforedateToolStripMenuItem;
        private ToolStripMenuItem bkpToolStripMenuItem;
        private ToolStripMenuItem branchIDToolStripMenuItem;
        private ToolStripMenuItem companynameToolStripMenuItem;
        private ToolStripMenuItem companytelToolStripMenuItem;
        private ToolStripMenuItem currencyToolStripMenuItem;
        private ToolStripMenuItem dateToolStripMenuItem;
        private ToolStripMenuItem dateTimeToolStripMenuItem;
        private ToolStripMenuItem discountTotalToolStripMenuItem;
        private ToolStripMenuItem footer1ToolStripMenuItem;
        private ToolStripMenuItem footer2ToolStripMenuItem;
        private ToolStripMenuItem footer3ToolStripMenuItem;
        private ToolStripMenuItem footer4ToolStripMenuItem;
        private ToolStripMenuItem free_shopIdToolStripMenuItem;
        private ToolStripMenuItem grossToolStripMenuItem;
        private ToolStripMenuItem header1ToolStripMenuItem;
        private ToolStripMenuItem header2ToolStripMenuItem;
        private ToolStripMenuItem header3ToolStripMenuItem;
        private ToolStripMenuItem header4ToolStripMenuItem;
        private ToolStripMenuItem ingredientToolStripMenuItem;
        private ToolStripMenuItem kill_dateToolStripMenuItem;
        private ToolStripMenuItem netToolStripMenuItem;
        private ToolStripMenuItem net_work_statusToolStripMenuItem;
        private ToolStripMenuItem nutritionalToolStripMenuItem;
        private ToolStripMenuItem operatorToolStripMenuItem;
        private ToolStripMenuItem packing_dateToolStripMenuItem;
        private ToolStripMenuItem paika_unitToolStripMenuItem;
        private ToolStripMenuItem pay1ToolStripMenuItem;
        private ToolStripMenuItem pay1_nameToolStripMenuItem;
        private ToolStripMenuItem pay2ToolStripMenuItem;
        private ToolStripMenuItem pay2_nameToolStripMenuItem;
        private ToolStripMenuItem pay3ToolStripMenuItem;
        private ToolStripMenuItem pay3_nameToolStripMenuItem;
        private ToolStripMenuItem pay4ToolStripMenuItem;
        private ToolStripMenuItem pay4_nameToolStripMenuItem;
        private ToolStripMenuItem periodToolStripMenuItem;
        private ToolStripMenuItem period_toToolStripMenuItem;
        private ToolStripMenuItem pkpToolStripMenuItem;
        private ToolStripMenuItem placeToolStripMenuItem;
        private ToolStripMenuItem poklToolStripMenuItem;
        private ToolStripMenuItem pretareToolStripMenuItem;
        private ToolStripMenuItem priceToolStripMenuItem;
        private ToolStripMenuItem price_unitToolStripMenuItem;
        private ToolStripMenuItem priceUnit_500gToolStripMenuItem;
        private ToolStripMenuItem priceUnit_kgToolStripMenuItem;
        private ToolStripMenuItem print_mode_nameToolStripMenuItem;
        private ToolStripMenuItem product_abbrToolStripMenuItem;
        private ToolStripMenuItem product_codeToolStripMenuItem;
        private ToolStripMenuItem product_nameToolStripMenuItem;
        private ToolStripMenuItem product_numToolStripMenuItem;
        private ToolStripMenuItem product_traceToolStripMenuItem;
        private ToolStripMenuItem provozToolStripMenuItem;
        private ToolStripMenuItem qrcode_bar_addToolStripMenuItem;
        private ToolStripMenuItem qRcode_contentToolStripMenuItem;
        private ToolStripMenuItem recommendToolStripMenuItem;
        private ToolStripMenuItem remark1ToolStripMenuItem;
        private ToolStripMenuItem remark2ToolStripMenuItem;
        private ToolStripMenuItem remark3ToolStripMenuItem;
        private ToolStripMenuItem remark4ToolStripMenuItem;
        private ToolStripMenuItem remark5ToolStripMenuItem;
        private ToolStripMenuItem remark6ToolStripMenuItem;
        private ToolStripMenuItem remark7ToolStripMenuItem;
        private ToolStripMenuItem remark8ToolStripMenuItem;
        private ToolStripMenuItem report_DateToolStripMenuItem;
        private ToolStripMenuItem report_discountToolStripMenuItem;
        private ToolStripMenuItem report_itemToolStripMenuItem;
        private ToolStripMenuItem report_subtotalToolStripMenuItem;
        private ToolStripMenuItem report_totalToolStripMenuItem;
        private ToolStripMenuItem report_total_taxToolStripMenuItem;
        private ToolStripMenuItem returnListToolStripMenuItem;
        private ToolStripMenuItem saletimeToolStripMenuItem;
        private ToolStripMenuItem scaleIDToolStripMenuItem;
        private ToolStripMenuItem serial_numToolStripMenuItem;
        private ToolStripMenuItem shopIDToolStripMenuItem;
        private ToolStripMenuItem single_discountToolStripMenuItem;
        private ToolStripMenuItem sloganToolStripMenuItem;
        private ToolStripMenuItem tareToolStripMenuItem;
        private ToolStripMenuItem taxBase1ToolStripMenuItem;
        private ToolStripMenuItem taxBase2ToolStripMenuItem;
        private ToolStripMenuItem taxBase3ToolStripMenuItem;
        private ToolStripMenuItem taxBase4ToolStripMenuItem;
        private ToolStripMenuItem taxBase5ToolStripMenuItem;
        private ToolStripMenuItem taxName1ToolStripMenuItem;
        private ToolStripMenuItem taxName2ToolStripMenuItem;
        private ToolStripMenuItem taxName3ToolStripMenuItem;
        private ToolStripMenuItem taxName4ToolStripMenuItem;
        private ToolStripMenuItem taxName5ToolStripMenuItem;
        private ToolStripMenuItem taxValue1ToolStripMenuItem;
        private ToolStripMenuItem taxValue2ToolStripMenuItem;
        private ToolStripMenuItem taxValue3ToolStripMenuItem;
        private ToolStripMenuItem taxValue4ToolStripMenuItem;
        private ToolStripMenuItem taxValue5ToolStripMenuItem;
        private ToolStripMenuItem temperatureToolStripMenuItem;
        private ToolStripMenuItem timeToolStripMenuItem;
        private ToolStripMenuItem total_priceToolStripMenuItem;
        private ToolStripMenuItem unit_to_gToolStripMenuItem;
        private ToolStripMenuItem unit_weightToolStripMenuItem;
        private ToolStripMenuItem used_by_dateToolStripMenuItem;
        private ToolStripMenuItem vendorToolStripMenuItem;
        private ToolStripMenuItem websiteToolStripMenuItem;
        private ToolStripMenuItem weight_quantity_strToolStripMenuItem;
        private ToolStripMenuItem taxTotal1toolStripMenuItem;
        private ToolStripMenuItem taxTotal2toolStripMenuItem;
        private ToolStripMenuItem taxTotal3toolStripMenuItem;
        private ToolStripMenuItem taxTotal4toolStripMenuItem;
        private ToolStripMenuItem taxTotal5toolStripMenuItem;
        private ToolStripSplitButton tsddbtn_Variable2;
        private ToolStripMenuItem barcodeDateToolStripMenuItem;
        private ToolStripMenuItem barcodeExpDateToolStripMenuItem;
        private ToolStripMenuItem callnumberToolStripMenuItem;
        private ToolStripMenuItem categoryAToolStripMenuItem;
        private ToolStripMenuItem categoryBToolStripMenuItem;
        private ToolStripMenuItem expirationdateToolStripMenuItem;
        private ToolStripMenuItem inventorsourceToolStripMenuItem;
        private ToolStripMenuItem inventorybillnumToolStripMenuItem;
        private ToolStripMenuItem inventorybulkToolStripMenuItem;
        private ToolStripMenuItem inventorycartonsToolStripMenuItem;
        private ToolStripMenuItem inventoryinvoicenumToolStripMenuItem;
        private ToolStripMenuItem inventorynameToolStripMenuItem;
        private ToolStripMenuItem inventorynoToolStripMenuItem;
        private ToolStripMenuItem inventorypluToolStripMenuItem;
        private ToolStripMenuItem inventoryratioToolStripMenuItem;
        private ToolStripMenuItem inventoryreasonToolStripMenuItem;
        private ToolStripMenuItem inventorytotalToolStripMenuItem;
        private ToolStripMenuItem naddedsugarsToolStripMenuItem;
        private ToolStripMenuItem naddedsugarspToolStripMenuItem;
        private ToolStripMenuItem ncalciumToolStripMenuItem;
        private ToolStripMenuItem ncalciumpToolStripMenuItem;
        private ToolStripMenuItem ncaloriesToolStripMenuItem;
        private ToolStripMenuItem ncholesterolToolStripMenuItem;
        private ToolStripMenuItem ncholesterolpToolStripMenuItem;
        private ToolStripMenuItem ndietaryfiberToolStripMenuItem;
        private ToolStripMenuItem ndietaryfiberpToolStripMenuItem;
        private ToolStripMenuItem nironToolStripMenuItem;
        private ToolStripMenuItem nironpToolStripMenuItem;
        private ToolStripMenuItem npotassiumToolStripMenuItem;
        private ToolStripMenuItem npotassiumpToolStripMenuItem;
        private ToolStripMenuItem nproteinToolStripMenuItem;
        private ToolStripMenuItem nproteinpToolStripMenuItem;
        private ToolStripMenuItem nsaturatedfatToolStripMenuItem;
        private ToolStripMenuItem nsaturatedfatpToolStripMenuItem;
        private ToolStripMenuItem nservingpercontainerToolStripMenuItem;
        private ToolStripMenuItem nservingsizeToolStripMenuItem;
        private ToolStripMenuItem nsodiumToolStripMenuItem;
        private ToolStripMenuItem nsodiumpToolStripMenuItem;
        private ToolStripMenuItem ntotalcarbohydrateToolStripMenuItem;
        private ToolStripMenuItem ntotalcarbohydratepToolStripMenuItem;
        private ToolStripMenuItem ntotalfatToolStripMenuItem;
        private ToolStripMenuItem ntotalfatpToolStripMenuItem;
        private ToolStripMenuItem ntotalsugarsToolStripMenuItem;
        private ToolStripMenuItem ntotalsugarspToolStripMenuItem;
        private ToolStripMenuItem ntransfatToolStripMenuItem;
        private ToolStripMenuItem ntransfatpToolStripMenuItem;
        private ToolStripMenuItem nvitaminaToolStripMenuItem;
        private ToolStripMenuItem nvitaminapToolStripMenuItem;
        private ToolStripMenuItem nvitamincToolStripMenuItem;
        private ToolStripMenuItem nvitamincpToolStripMenuItem;
        private ToolStripMenuItem nvitamindToolStripMenuItem;
        private ToolStripMenuItem nvitamindpToolStripMenuItem;
        private ToolStripMenuItem piecesToolStripMenuItem;
        private ToolStripMenuItem productiondateToolStripMenuItem;
        private ToolStripMenuItem recommendtoToolStripMenuItem;
        private ToolStripMenuItem rEPLACEBToolStripMenuItem;
        private ToolStripMenuItem rEPLACEGPToolStripMenuItem;
        private ToolStripMenuItem salepriceToolStripMenuItem;
        private ToolStripMenuItem saletotalToolStripMenuItem;
        private ToolStripMenuItem selfinputweightToolStripMenuItem;
        private ToolStripMenuItem solarDaysToolStripMenuItem;
        private ToolStripMenuItem subAcccountToolStripMenuItem;
        private ToolStripMenuItem subNetToolStripMenuItem;
        private ToolStripMenuItem subPiecesToolStripMenuItem;
        private ToolStripMenuItem tradesnumToolStripMenuItem;
        private ToolStripMenuItem typeToolStripMenuItem;
        private ToolStripMenuItem variableToolStripMenuItem;
        private ToolStripMenuItem variable1ToolStripMenuItem;
        private ToolStripButton tsddbtn_Picture;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsmi_40CompanyCode;
        private ToolStripMenuItem tsmi_40targetvalue;
        private ToolStripMenuItem tsmi_40minimumlimit;
        private ToolStripMenuItem tsmi_40groups;
        private ToolStripMenuItem tsmi_40traceGroups;
        private ToolStripMenuItem tsmi_40optional1;
        private ToolStripMenuItem tsmi_40optional2;
        private ToolStripMenuItem tsmi_40optional3;
        private ToolStripMenuItem tsmi_40optional4;
        private ToolStripMenuItem tsmi_40optional5;
        /// <summary>
        /// tsddbtn_plate_plate_Click builds a plate-bound text item without reading any Tag, unlike
        /// the other field inserters.
        /// </summary>
        private ToolStripDropDownButton tsddbtn_plate;
        private ToolStripMenuItem tsddbtn_plate_plate;
        private ToolStripMenuItem tsddbtn_plate_Barcode;
        private ToolStripMenuItem tsddbtn_plate_Make;
        private ToolStripMenuItem tsddbtn_plate_Weight;
        private ToolStripMenuItem tsddbtn_plate_owner;
        private ToolStripMenuItem tsddbtn_plate_remark;
        private ToolStripMenuItem tsddbtn_plate_weight1;
        private ToolStripMenuItem tsddbtn_plate_weight2;
        private ToolStripMenuItem tsddbtn_plate_date;
        private ToolStripMenuItem tsddbtn_plate_date1;
        private ToolStripMenuItem tsddbtn_plate_date2;
        private ToolStripMenuItem tsddbtn_plate_time;
        private ToolStripMenuItem tsddbtn_plate_time1;
        private ToolStripMenuItem tsddbtn_plate_time2;
        /// <summary>
        /// init sizes skinPanel1 from the screen and then fits cbb_ScaleType and skinTreeView1 to
        /// the panel's new size.
        /// </summary>
        private SkinPanel skinPanel1;
        private SkinComboBox cbb_ScaleType;
        /// <summary>
        /// Double-clicking a node inserts a field item chosen by the node's Name and bound by its
        /// Tag.
        /// </summary>
        private SkinTreeView skinTreeView1;
        /// <summary>
        /// The design surface handed to the designer core. Page setup changes its Width or Height
        /// so that its shape follows the paper.
        /// </summary>
        private PictureBox pnl_Designer;


        /// <summary>
        /// InitializeComponent has to run first because init resizes the controls it creates. The
        /// designer core is built last, after the language text, caption and layout are in place.
        /// </summary>
        public frm_ReceiptDesign()
        {
            InitializeComponent();
            init();
            // The caption is read from strMessage after init has applied the language.
            this.Text = strMessage.title_Designer;
            // The core gets the surface and off_Items. Select-all walks the same off_Items
            // collection, so the core and the form share one set of designer items.
            IDesignerCore = new DesignTool(pnl_Designer, off_Items);
        }
        /// <summary>
        /// 初始化界面及语言
        /// </summary>
        public void init()
        {
            //语言初始化处理
            LangData.UsingLanguage.getUsingLanguage(this);

            // The new top edge uses the panel height set by InitializeComponent, because the
            // resize comes two lines later. For a designer height of 40 the panel lands at 28 + 40
            // + 30 = 98. Moving this line below the Height assignment would change that offset.
            skinPanel1.Location = new Point(0, 28 + skinPanel1.Height + 30);
            // VirtualScreen spans all monitors. Two side-by-side 1920-pixel screens give 3840 / 5
            // = 768 pixels, while a single one gives 384.
            skinPanel1.Width = System.Windows.Forms.SystemInformation.VirtualScreen.Width / 5;
            // The right side still reads the old height. With a 1080-pixel virtual screen and an
            // old height of 40, the panel becomes 1080 - 30 - 28 - 40 - 70 = 912 pixels tall.
            skinPanel1.Height = System.Windows.Forms.SystemInformation.VirtualScreen.Height - 30 - 28 - (skinPanel1.Height) - 70;
            // The child widths trail the panel by a few pixels (7 for the combo box, 10 for the
            // tree), so they must be set after the panel width above.
            cbb_ScaleType.Width = skinPanel1.Width - 7;
            skinTreeView1.Width = skinPanel1.Width - 10;
            // The tree takes the height left under the combo box, less 5 pixels. For example, 912
            // - 21 - 5 = 886 with a 21-pixel combo box.
            skinTreeView1.Height = skinPanel1.Height - cbb_ScaleType.Height - 5;
            // Every node is expanded, so leaf fields can be double-clicked without opening their
            // groups first.
            skinTreeView1.ExpandAll();
        }

        #region/*公共方法*/

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Redo takes its state object by ref. A fresh ReceiptReturnData is passed in, the same
            // type that delete pushes for undo.
            object obj = new ReceiptReturnData();
            IDesignerCore.GetOffViewIns().Redo(ref obj);
        }

        /// <summary>
        /// Replaces the selection with every designer item, so no item is selected twice.
        /// </summary>
        private void selectAllSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDesignerCore.SelectedViewItems.Clear();
            // Items are added in off_Items order, and the item collection itself is left
            // unchanged.
            foreach (IVisualItem item in this.off_Items)
            {
                IDesignerCore.SelectedViewItems.Add(item);
            }
        }

        /// <summary>
        /// Copy has to run before delete. Delete removes the selected items from the view and
        /// clears SelectedViewItems, which would leave nothing to copy.
        /// </summary>
        private void cutToolStripButton_Click(object sender, EventArgs e)
        {
            copyToolStripMenuItem_Click(sender, e);
            deleteToolStripMenuItem_Click(sender, e);
        }

        private void copyToolStripButton_Click(object sender, EventArgs e)
        {
            // With more than one item selected, a message box stops the copy and the buffer keeps
            // its earlier content. With none selected the loop below does nothing, and the buffer
            // is also kept.
            if (IDesignerCore.SelectedViewItems.Count > 1)
            {
                MessageBox.Show("Multiple selected objects are not supported");
                return;
            }


            Type t = null;

            // At most one item reaches this loop. Its runtime type, not the declared VisualItem
            // type, goes to clsDynamicItems, so the buffer rebuilds the same item class. Each
            // element must be a VisualItem, or the cast throws InvalidCastException.
            foreach (VisualItem item in IDesignerCore.SelectedViewItems)
            {
                t = item.GetType();
                // Each pass replaces VueItemOprIns, so the buffer holds only the most recently
                // copied item.
                IDesignerCore.VueItemOprIns = new clsDynamicItems(t);
                IDesignerCore.VueItemOprIns.FillData<VisualItem>(item);
                IDesignerCore.VueItemOprIns.CreateObjectClass();
            }
        }

        private void pasteToolStripButton_Click(object sender, EventArgs e)
        {
            // Nothing happens until a copy has filled VueItemOprIns. The buffer is not cleared
            // after pasting, so the same item can be pasted repeatedly.
            if (IDesignerCore.VueItemOprIns != null)
            {
                // Only Location and Name go through SetDefault before creation. Every other copied
                // property keeps the value the copy handler filled in.
                IDesignerCore.VueItemOprIns.SetDefault("Location");
                IDesignerCore.VueItemOprIns.SetDefault("Name");

                IDesignerCore.VueItemOprIns.CreateObjectClass();

                // Unlike the insert handlers, this one does not clear the selection first, so the
                // pasted item joins whatever is already selected.
                IDesignerCore.SelectedViewItems.Add(PubDataStruct.p2pLastLocationControl);
            }
        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            MyMessageBox.ShowBox(strMessage.Coding_Developing, strMessage.ErrorMsg);
            return;
        }

        /// <summary>
        /// Brings printDocument1 and IDesignerCore.Papersetting into step through the page setup
        /// dialog, and reshapes pnl_Designer to the confirmed paper.
        /// </summary>
        private void pageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The print document is loaded from Papersetting before the dialog opens. The
            // PaperSize gets an empty name plus the stored width and height, which
            // System.Drawing.Printing reads as hundredths of an inch.
            printDocument1.DocumentName = "这是文档名";
            printDocument1.DefaultPageSettings.Landscape = IDesignerCore.Papersetting.Landscape;
            System.Drawing.Printing.PaperSize ps = new System.Drawing.Printing.PaperSize("", IDesignerCore.Papersetting.PaperWidth, IDesignerCore.Papersetting.PaperHeight);
            printDocument1.DefaultPageSettings.PaperSize = ps;
            // Margins takes left, right, top and bottom in that order, matching the Papersetting
            // fields passed here.
            printDocument1.DefaultPageSettings.Margins =new Margins(IDesignerCore.Papersetting.LeftMargin,IDesignerCore.Papersetting.RightMargin,IDesignerCore.Papersetting.TopMargin,IDesignerCore.Papersetting.BottomMargin);
            // Papersetting and the surface change only on OK. On Cancel, the lines after this
            // block still re-apply the stored margins and orientation to the print document.
            if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
            {
                // The confirmed orientation, size and margins are copied field by field into
                // Papersetting, which the rest of this method then reads.
                IDesignerCore.Papersetting.Landscape = pageSetupDialog1.PageSettings.Landscape;
                System.Drawing.Printing.PaperSize PaperSizetemp = pageSetupDialog1.PageSettings.PaperSize;
                // Height and width are stored as the dialog reports them. Orientation is kept
                // separately in Landscape rather than by swapping the two values.
                IDesignerCore.Papersetting.PaperHeight = PaperSizetemp.Height;
                IDesignerCore.Papersetting.PaperWidth = PaperSizetemp.Width;
                IDesignerCore.Papersetting.LeftMargin = pageSetupDialog1.PageSettings.Margins.Left;
                IDesignerCore.Papersetting.RightMargin = pageSetupDialog1.PageSettings.Margins.Right;
                IDesignerCore.Papersetting.TopMargin = pageSetupDialog1.PageSettings.Margins.Top;
                IDesignerCore.Papersetting.BottomMargin = pageSetupDialog1.PageSettings.Margins.Bottom;
                // This is integer division, so the test passes only when height divided by width
                // is at least 1, that is, height is not less than width. For 827 wide by 1169
                // high, 1169 / 827 = 1 and 1 + 9 = 10 gives StretchImage. For 1169 wide by 827
                // high, 0 + 9 = 9 gives Zoom. A zero width would throw DivideByZeroException.
                this.pnl_Designer.SizeMode = (PaperSizetemp.Height / PaperSizetemp.Width + 9) >= 10 ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
                // percent is the number of surface pixels per paper unit across the page. A
                // 400-pixel-wide surface on 827-unit paper gives about 0.4837.
                decimal percent = Convert.ToDecimal(this.pnl_Designer.Width) / Convert.ToDecimal(PaperSizetemp.Width);
                // The comparison adds 9 pixels to the scaled page height. With 1169-unit paper the
                // scaled height is about 565.4. On a 500-pixel surface 574.4 exceeds 500, so the
                // height becomes 565 (Convert.ToInt32 rounds to the nearest integer) and the width
                // stays.
                if ((percent * PaperSizetemp.Height) + 9 > Convert.ToDecimal(this.pnl_Designer.Height))
                {
                    this.pnl_Designer.Height = Convert.ToInt32((percent * PaperSizetemp.Height));
                }
                else
                {
                    // Otherwise the width shrinks to fit the height less 9. For a 600-pixel
                    // surface, wp = 1169 / 591, about 1.978, and the width becomes 827 / 1.978,
                    // about 418. A surface exactly 9 pixels tall makes the divisor zero, and
                    // decimal division then throws DivideByZeroException.
                    decimal wp = Convert.ToDecimal(PaperSizetemp.Height) / Convert.ToDecimal(this.pnl_Designer.Height - 9);
                    this.pnl_Designer.Width = Convert.ToInt32(Convert.ToDecimal(PaperSizetemp.Width) / wp);
                }
            }
            //排版的宽度
            IDesignerCore.iCountDesignWidth = 0;

            // These four lines and the Landscape line at the end run whether or not the dialog was
            // confirmed. The print document's margins and orientation therefore end up matching
            // Papersetting either way.
            this.printDocument1.DefaultPageSettings.Margins.Left = IDesignerCore.Papersetting.LeftMargin;
            this.printDocument1.DefaultPageSettings.Margins.Right = IDesignerCore.Papersetting.RightMargin;
            this.printDocument1.DefaultPageSettings.Margins.Top = IDesignerCore.Papersetting.TopMargin;
            this.printDocument1.DefaultPageSettings.Margins.Bottom = IDesignerCore.Papersetting.BottomMargin;
            // The printable width is the paper side that runs across the page, less both margins.
            // In landscape that side is PaperHeight, for example 1169 - 50 - 50 = 1069. In
            // portrait it is PaperWidth, for example 827 - 50 - 50 = 727. iCountDesignWidth is
            // only raised to this value, never lowered.
            if (IDesignerCore.Papersetting.Landscape == true)
            {
                if (iCountDesignWidth < IDesignerCore.Papersetting.PaperHeight - IDesignerCore.Papersetting.LeftMargin - IDesignerCore.Papersetting.RightMargin)
                {
                    iCountDesignWidth = IDesignerCore.Papersetting.PaperHeight - IDesignerCore.Papersetting.LeftMargin - IDesignerCore.Papersetting.RightMargin;
                }
            }
            else
            {
                if (iCountDesignWidth < IDesignerCore.Papersetting.PaperWidth - IDesignerCore.Papersetting.LeftMargin - IDesignerCore.Papersetting.RightMargin)
                {
                    iCountDesignWidth = IDesignerCore.Papersetting.PaperWidth - IDesignerCore.Papersetting.LeftMargin - IDesignerCore.Papersetting.RightMargin;
                }
            }
            this.printDocument1.DefaultPageSettings.Landscape = IDesignerCore.Papersetting.Landscape;
        }

        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            // Nothing is printed on Cancel. On OK, Print uses printDocument1's current default
            // page settings, which the page-setup handler keeps in step with Papersetting.
            printDocument1.DocumentName = "这是文档名";
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }
        #endregion

        #region/*Mark*/
        /// <summary>
        /// Inserts a gap item. It takes a name from getUsableVariableForObjectInst, based on its
        /// type and its default name, and is then built through CreateObjectClass.
        /// </summary>
        private void tsddbtn_PageBreak_Click(object sender, EventArgs e)
        {
            clsGap ITextControl1 = null;
            ITextControl1 = new clsGap();
            ITextControl1.Name = ITextControl1.GetType().getUsableVariableForObjectInst(ITextControl1.Name);
            ITextControl1.CreateObjectClass();

            // Clearing first leaves the new gap as the only selected item.
            IDesignerCore.SelectedViewItems.Clear();
            IDesignerCore.SelectedViewItems.Add(ITextControl1);
        }



        /// <summary>
        /// 在设计器上添加标识物件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsddbtn_Label_Click(object sender, EventArgs e)
        {
            // After this line, IDesignerCore.TextControl1 refers to the newly inserted label
            // instead of whatever it held before. That new label is then named, created and made
            // the only selection.
            IDesignerCore.TextControl1 = new clsText1();
            IDesignerCore.TextControl1.Name = IDesignerCore.TextControl1.GetType().getUsableVariableForObjectInst(IDesignerCore.TextControl1.Name);
            IDesignerCore.TextControl1.CreateObjectClass();

            IDesignerCore.SelectedViewItems.Clear();
            IDesignerCore.SelectedViewItems.Add(IDesignerCore.TextControl1);
        }

        /// <summary>
        /// 在设计器上添加下载的信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsddbtn_Variable1_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Every Tag read in this handler must hold at least seven '@'-separated fields. For a
            // Tag A@B@C@D@E@F@G, DataSetName is A, DataSetColumn C, DisplayFormat D, JustifyImg E,
            // HorizontalRepos F and VerticalRepos G, and B is never read. Fewer fields throw
            // IndexOutOfRangeException, and a null Tag throws NullReferenceException.
            string variable = e.ClickedItem.Tag.ToString();
            // Every branch below replaces this object with a clsDownloadText or a type assigned to
            // that variable.
            clsDownloadText clsdwT = new clsDownloadText();
            // The serial-number, total-price and other listed names get a
            // clsSerialNumTextandPriceAndPrice1 built with the highest data-set number the
            // designer reports. The two date names get a clsText1, and any other item gets a plain
            // clsDownloadText.
            if (e.ClickedItem.Name == "serial_numtoolStripMenuItem1" || e.ClickedItem.Name == "total_PricetoolStripMenuItem1" || e.ClickedItem.Name == "total_PriceUnittoolStripMenuItem1" ||
                e.ClickedItem.Name == "closingimetoolStripMenuItem1" || e.ClickedItem.Name == "waiguantoolStripMenuItem1" || e.ClickedItem.Name == "waiguan2toolStripMenuItem1" || e.ClickedItem.Name == "waiguan3toolStripMenuItem1")
            {
                clsdwT = new clsSerialNumTextandPriceAndPrice1(IDesignerCore.GetMaxDefinedDataSetNumber());
                // If the view has no current text control, a new clsText1 is stored there, so the
                // Table_Field test below never reads through null.
                IDesignerCore.GetOffViewIns().ITextControl1 = IDesignerCore.GetOffViewIns().ITextControl1 != null ? IDesignerCore.GetOffViewIns().ITextControl1 : new clsText1();

                // When Table_Field is set, the new item copies border, fill and font colours,
                // font, alignment, floating, position and working size from that text control,
                // with its size fixed at 380,55. The text control, not the new item, then becomes
                // the selection.
                if (IDesignerCore.GetOffViewIns().ITextControl1.Table_Field != null)
                {
                    clsdwT.ControlBorderColor = IDesignerCore.GetOffViewIns().ITextControl1.Borders.BorderColor.Top.Color;
                    clsdwT.BackColor = IDesignerCore.GetOffViewIns().ITextControl1.Fill.FillColor.Color;
                    clsdwT.ForeColor = IDesignerCore.GetOffViewIns().ITextControl1.Font.ForeColor.Color;
                    // The font string joins the text control's FontName and FontPt with a comma.
                    // GetAllFonts is later given that same string just before creation.
                    clsdwT.Font.Font = IDesignerCore.GetOffViewIns().ITextControl1.Font.FontName + "," + IDesignerCore.GetOffViewIns().ITextControl1.Font.FontPt;
                    clsdwT.FlushParentSize = IDesignerCore.GetOffViewIns().ITextControl1.FlushParentSize;
                    clsdwT.Align = IDesignerCore.GetOffViewIns().ITextControl1.Align;
                    clsdwT.Floating = IDesignerCore.GetOffViewIns().ITextControl1.Floating;
                    clsdwT.Location.X = IDesignerCore.GetOffViewIns().ITextControl1.Location.X;
                    clsdwT.Location.Y = IDesignerCore.GetOffViewIns().ITextControl1.Location.Y;
                    clsdwT.Size = "380,55";
                    clsdwT.w_Size.Width = IDesignerCore.GetOffViewIns().ITextControl1.w_Size.Width;
                    clsdwT.w_Size.Height = IDesignerCore.GetOffViewIns().ITextControl1.w_Size.Height;
                    clsdwT.Enable = IDesignerCore.GetOffViewIns().ITextControl1.Enable;
                    clsdwT.DataSetName = variable.Split('@')[0];
                    clsdwT.DataSetColumn = variable.Split('@')[2];
                    clsdwT.DisplayFormat = variable.Split('@')[3];
                    clsdwT.JustifyImg = variable.Split('@')[4];
                    clsdwT.HorizontalRepos = variable.Split('@')[5];
                    clsdwT.VerticalRepos = variable.Split('@')[6];
                    clsdwT.GetAllFonts(clsdwT.Font.Font);
                    clsdwT.CreateObjectClass();

                    IDesignerCore.SelectedViewItems.Clear();
                    IDesignerCore.SelectedViewItems.Add(IDesignerCore.GetOffViewIns().ITextControl1);

                }
                else
                {
                    // Every name admitted by the outer test matches one of these three rules. The
                    // serial-number, waiguan3, total-price and closingime items get 105,45, and
                    // the remaining three get 135,45.
                    if (e.ClickedItem.Name == "serial_numtoolStripMenuItem1" || e.ClickedItem.Name == "waiguan3toolStripMenuItem1")
                    {
                        clsdwT.Size = "105,45";
                    }
                    else if (e.ClickedItem.Name == "total_PricetoolStripMenuItem1" || e.ClickedItem.Name == "closingimetoolStripMenuItem1")
                    {
                        clsdwT.Size = "105,45";
                    }
                    else if (e.ClickedItem.Name == "total_PriceUnittoolStripMenuItem1" || e.ClickedItem.Name == "waiguantoolStripMenuItem1" || e.ClickedItem.Name == "waiguan2toolStripMenuItem1")
                    {
                        clsdwT.Size = "135,45";
                    }
                    // Without a Table_Field, the item starts at 0,0 with black border and text on
                    // white, zero working size and the form's own font. With a 9-point form font,
                    // the font string is the family name, a comma and 9.
                    clsdwT.Location.Y = 0;
                    clsdwT.Location.X = 0;
                    clsdwT.ControlBorderColor = Color.Black;

                    clsdwT.BackColor = Color.White;
                    clsdwT.ForeColor = Color.Black;
                    clsdwT.w_Size.Width = 0;
                    clsdwT.w_Size.Height = 0;
                    Font f = this.Font;
                    clsdwT.Font.Font = f.FontFamily.Name + "," + this.Font.Size;
                    clsdwT.GetAllFonts(clsdwT.Font.Font);
                    clsdwT.FlushParentSize = false;
                    clsdwT.Align = "Left";
                    clsdwT.Floating = false;
                    clsdwT.Enable = true;
                    clsdwT.DataSetName = variable.Split('@')[0];
                    clsdwT.DataSetColumn = variable.Split('@')[2];
                    clsdwT.DisplayFormat = variable.Split('@')[3];
                    clsdwT.JustifyImg = variable.Split('@')[4];
                    clsdwT.HorizontalRepos = variable.Split('@')[5];
                    clsdwT.VerticalRepos = variable.Split('@')[6];
                    clsdwT.CreateObjectClass();
                    IDesignerCore.SelectedViewItems.Clear();
                    // The item just created is picked up through
                    // PubDataStruct.p2pLastLocationControl, not through clsdwT.
                    IDesignerCore.SelectedViewItems.Add(PubDataStruct.p2pLastLocationControl);
                }
            }
            else if (e.ClickedItem.Name == "use_DatetoolStripMenuItem1" || e.ClickedItem.Name == "third_DatetoolStripMenuItem1")
            {
                // Date fields become a clsText1 with its own generated name, a size of 230,55 and
                // a 14.25-point font. clsdwT itself is selected rather than the last located
                // control.
                clsdwT = new clsText1();
                clsdwT.Name = clsdwT.GetType().getUsableVariableForObjectInst(clsdwT.Name);
                clsdwT.ControlBorderColor = Color.Black;

                clsdwT.BackColor = Color.White;
                clsdwT.ForeColor = Color.Black;
                clsdwT.Size = "230,55";
                clsdwT.w_Size.Width = 0;
                clsdwT.w_Size.Height = 0;

                Font f = new Font("Microsoft Sans Serif", 14.25F);
                clsdwT.Font.Font = f.FontFamily.Name + "," + f.Size;
                clsdwT.GetAllFonts(clsdwT.Font.Font);
                clsdwT.FlushParentSize = false;
                clsdwT.Align = "Left";
                clsdwT.Floating = false;
                clsdwT.Enable = true;
                clsdwT.DataSetName = variable.Split('@')[0];
                clsdwT.DataSetColumn = variable.Split('@')[2];
                clsdwT.DisplayFormat = variable.Split('@')[3];
                clsdwT.JustifyImg = variable.Split('@')[4];
                clsdwT.HorizontalRepos = variable.Split('@')[5];
                clsdwT.VerticalRepos = variable.Split('@')[6];
                clsdwT.CreateObjectClass();
                IDesignerCore.SelectedViewItems.Clear();
                IDesignerCore.SelectedViewItems.Add(clsdwT);
            }
            else
            {
                // Other fields become plain clsDownloadText items. The client item is sized 53,21,
                // the list-number item 35,21, and anything else 33,21. Colours, font and alignment
                // keep the values a new clsDownloadText starts with.
                clsdwT = new clsDownloadText();
                if (e.ClickedItem.Name == "ClienttoolStripMenuItem1")
                {
                    clsdwT.Size = "53,21";
                }
                else if (e.ClickedItem.Name == "List_NotoolStripMenuItem1")
                {
                    clsdwT.Size = "35,21";
                }
                else
                {
                    clsdwT.Size = "33,21";
                }
                clsdwT.DataSetName = variable.Split('@')[0];
                clsdwT.DataSetColumn = variable.Split('@')[2];
                clsdwT.DisplayFormat = variable.Split('@')[3];
                clsdwT.JustifyImg = variable.Split('@')[4];
                clsdwT.HorizontalRepos = variable.Split('@')[5];
                clsdwT.VerticalRepos = variable.Split('@')[6];
                clsdwT.FlushParentSize = false;
                clsdwT.CreateObjectClass();


                IDesignerCore.SelectedViewItems.Clear();
                IDesignerCore.SelectedViewItems.Add(PubDataStruct.p2pLastLocationControl);
            }

        }

        /// <summary>
        /// Removes every selected item from the view and records them all in one undo entry. Cut
        /// relies on this handler clearing the selection after it runs.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty selection returns at once, so no empty undo entry is pushed.
            if (IDesignerCore.SelectedViewItems.Count == 0)
            {
                return;
            }

            // One ReceiptReturnData with state 1 collects a copy of each removed item, so a single
            // undo covers the whole selection.
            ReceiptReturnData obj = new ReceiptReturnData();
            obj.state = 1;
            foreach (VisualItem item in IDesignerCore.SelectedViewItems)
            {
                // The copy is taken before the item leaves the view, so the undo entry keeps its
                // last state. Each selected item must be a clsDynamicItems, or the cast throws
                // InvalidCastException.
                VisualItem copyOfPrevControl = (new clsDynamicItems()).getInstructCopy((clsDynamicItems)item);
                object obj1 = (object)copyOfPrevControl;
                // Only the exact type clsPictureSet matches, not derived types. Its image is
                // looked up in Formats under the startup folder: first SelectedN.png, otherwise
                // N.png, where N comes from GetImageIndexFromName. For example, index 3 checks
                // Formats\Selected3.png first. At most one of the two files is deleted per item.
                if (item.GetType() == typeof(clsPictureSet))
                {
                    clsPictureSet NewObjectClass = (clsPictureSet)item;
                    string fileName = Application.StartupPath + "\\Formats\\Selected" +
                            NewObjectClass.GetImageIndexFromName(NewObjectClass.ImageName) + ".png";

                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                    else
                    {
                        fileName = Application.StartupPath + "\\Formats\\" + NewObjectClass.GetImageIndexFromName(NewObjectClass.ImageName) + ".png";
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }
                    }
                }
                // The item is removed from the view by its position, then from PubDataStruct's
                // per-type instance record.
                IDesignerCore.GetOffViewIns().RemoveAt(IDesignerCore.GetOffViewIns().IndexOf(item));
                PubDataStruct.removeInstance(item.GetType(), item);
                obj.reorders.Add(obj1);
            }
            // The undo entry is pushed once, after the loop, wrapped in an object array. Refresh
            // then redraws the view without the removed items, and the selection is emptied.
            IDesignerCore.GetOffViewIns().PushForUndo(new object[] { obj });
            IDesignerCore.GetOffViewIns().Refresh();
            IDesignerCore.SelectedViewItems.Clear();
        }

        /// <summary>
        /// Reads the Tag from the sender, so it works for any ToolStripMenuItem whose Tag follows
        /// the seven-field '@' layout. A different sender type throws InvalidCastException. The
        /// item gets size 33,21, and the last located control is selected.
        /// </summary>
        private void ClienttoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string variable = ((ToolStripMenuItem)sender).Tag.ToString();
            clsDownloadText clsdwT = new clsDownloadText();

            clsdwT.DataSetName = variable.Split('@')[0];
            clsdwT.DataSetColumn = variable.Split('@')[2];
            clsdwT.DisplayFormat = variable.Split('@')[3];
            clsdwT.JustifyImg = variable.Split('@')[4];
            clsdwT.HorizontalRepos = variable.Split('@')[5];
            clsdwT.VerticalRepos = variable.Split('@')[6];

            clsdwT.Size = "33,21";
            clsdwT.FlushParentSize = false;
            clsdwT.CreateObjectClass();

            IDesignerCore.SelectedViewItems.Clear();
            IDesignerCore.SelectedViewItems.Add(PubDataStruct.p2pLastLocationControl);
        }

        /// <summary>
        /// Uses the split button's own Tag instead of a menu item's, with the same seven-field
        /// layout and the default 33,21 size.
        /// </summary>
        private void tsddbtn_Variable1_Click(object sender, EventArgs e)
        {
            clsDownloadText clsdwT = new clsDownloadText();
            string variable = tsddbtn_Variable1.Tag.ToString();
            clsdwT.DataSetName = variable.Split('@')[0];
            clsdwT.DataSetColumn = variable.Split('@')[2];
            clsdwT.DisplayFormat = variable.Split('@')[3];
            clsdwT.JustifyImg = variable.Split('@')[4];
            clsdwT.HorizontalRepos = variable.Split('@')[5];
            clsdwT.VerticalRepos = variable.Split('@')[6];
            clsdwT.Size = "33,21";
            clsdwT.FlushParentSize = false;
            clsdwT.CreateObjectClass();
            IDesignerCore.SelectedViewItems.Clear();
            IDesignerCore.SelectedViewItems.Add(PubDataStruct.p2pLastLocationControl);
        }

        /// <summary>
        /// Inserts a barcode item whose symbology depends on which drop-down entry was clicked.
        /// </summary>
        private void tsddbtn_Barcode_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // ClickEventFlag starts at 0. The item named barCodeToolStripMenuItem1 gets EAN and
            // any other clicked item gets Code128, stored as the enum member's name.
            clsBarCodeQR clsbar = new clsBarCodeQR();
            clsbar.ClickEventFlag = 0;
            if (e.ClickedItem.Name == "barCodeToolStripMenuItem1")
            {
                clsbar.Type = BarCodeType.Ean.ToString();
            }
            else
            {
                clsbar.Type = BarCodeType.Code128.ToString();
            }
            clsbar.BarColor = 1;
            clsbar.ControlBorderColor = Color.Black;
            clsbar.BackColor = Color.White;
            clsbar.ForeColor = Color.Black;
            clsbar.Font.Font = this.Font.FontFamily.Name + "," + this.Font.Size;
            clsbar.GetAllFonts(clsbar.Font.Font);
            clsbar.FlushParentSize = false;
            clsbar.Align = "Left";
            clsbar.Floating = false;
            clsbar.Enable = true;
            // Empty xDataSet and DataSetColumn leave the new barcode without a data binding when
            // it is created.
            clsbar.xDataSet = "";
            clsbar.DataSetColumn = "";
            clsbar.CreateObjectClass();
            // Unlike the text inserters, this one reports the barcode to the view through
            // Event_PictureSet_Objects_Added. It also selects clsbar itself rather than
            // PubDataStruct.p2pLastLocationControl.
            IDesignerCore.GetOffViewIns().Event_PictureSet_Objects_Added(clsbar);
            IDesignerCore.SelectedViewItems.Clear();
            IDesignerCore.SelectedViewItems.Add(clsbar);
        }

        private void tsddbtn_Picture_Click(object sender, EventArgs e)
        {
            // Nothing is added on Cancel. On OK, the image from GetImage becomes the item's uri,
            // and its name is "Image " plus the designer's image count, for example "Image 2" when
            // the count is 2. Delete later derives the image file's index from this name.
            PictureSetting frmPic = new PictureSetting();
            if (frmPic.ShowDialog() == DialogResult.OK)
            {
                clsPictureSet clsImg = new clsPictureSet();
                clsImg.uri = frmPic.GetImage();
                clsImg.ImageName = "Image " + IDesignerCore.GetCountOfImagesOnDesigner();
                // Initialize runs after uri and ImageName are set and before CreateObjectClass.
                clsImg.Initialize();
                clsImg.CreateObjectClass();
                IDesignerCore.SelectedViewItems.Clear();
                IDesignerCore.SelectedViewItems.Add(clsImg);
            }
        }

        /// <summary>
        /// Binds a text item to the plate data set and column, both named by the CutDataSets.plate
        /// enum member, with left justification and bottom vertical placement at size 150,35. No
        /// Tag is read, so this entry needs none.
        /// </summary>
        private void tsddbtn_plate_plate_Click(object sender, EventArgs e)
        {
            clsDownloadText clsdwT = new clsDownloadText();

            clsdwT.DataSetName = CutDataSets.plate.ToString();
            clsdwT.DataSetColumn = CutDataSets.plate.ToString();
            clsdwT.DisplayFormat = "";
            clsdwT.JustifyImg = "left";
            clsdwT.HorizontalRepos = "left";
            clsdwT.VerticalRepos = "bottom";
            clsdwT.FlushParentSize = false;

            clsdwT.Size = "150,35";
            clsdwT.CreateObjectClass();

            IDesignerCore.SelectedViewItems.Clear();
            IDesignerCore.SelectedViewItems.Add(PubDataStruct.p2pLastLocationControl);
        }
        /// <summary>
        /// Dispatches on the double-clicked node's Name, following the same pattern as the variable
        /// menu handler but with tree node names. Every branch except plate_barCode parses
        /// e.Node.Tag with the seven-field '@' layout, so double-clicking a node whose Tag is null
        /// throws NullReferenceException in those branches.
        /// </summary>
        private void skinTreeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            clsDownloadText clsdwT = new clsDownloadText();
            if (e.Node.Name == "serial_num" || e.Node.Name == "total_Price" || e.Node.Name == "total_PriceUnit" ||
                e.Node.Name == "closingime" || e.Node.Name == "myshaixuan" || e.Node.Name == "myshaixuan1" || e.Node.Name == "myshaixuan2")
            {
                // The same Table_Field split as the menu handler applies. A text control that has
                // a Table_Field lends its style and position, and the text control is what gets
                // selected.
                clsdwT = new clsSerialNumTextandPriceAndPrice1(IDesignerCore.GetMaxDefinedDataSetNumber());
                IDesignerCore.GetOffViewIns().ITextControl1 = IDesignerCore.GetOffViewIns().ITextControl1 != null ? IDesignerCore.GetOffViewIns().ITextControl1 : new clsText1();

                if (IDesignerCore.GetOffViewIns().ITextControl1.Table_Field != null)
                {
                    clsdwT.ControlBorderColor = IDesignerCore.GetOffViewIns().ITextControl1.Borders.BorderColor.Top.Color;
                    clsdwT.BackColor = IDesignerCore.GetOffViewIns().ITextControl1.Fill.FillColor.Color;
                    clsdwT.ForeColor = IDesignerCore.GetOffViewIns().ITextControl1.Font.ForeColor.Color;
                    clsdwT.Font.Font = IDesignerCore.GetOffViewIns().ITextControl1.Font.FontName + "," + IDesignerCore.GetOffViewIns().ITextControl1.Font.FontPt;
                    clsdwT.FlushParentSize = IDesignerCore.GetOffViewIns().ITextControl1.FlushParentSize;
                    clsdwT.Align = IDesignerCore.GetOffViewIns().ITextControl1.Align;
                    clsdwT.Floating = IDesignerCore.GetOffViewIns().ITextControl1.Floating;
                    clsdwT.Location.X = IDesignerCore.GetOffViewIns().ITextControl1.Location.X;
                    clsdwT.Location.Y = IDesignerCore.GetOffViewIns().ITextControl1.Location.Y;
                    clsdwT.Size = "380,55";
                    clsdwT.w_Size.Width = IDesignerCore.GetOffViewIns().ITextControl1.w_Size.Width;
                    clsdwT.w_Size.Height = IDesignerCore.GetOffViewIns().ITextControl1.w_Size.Height;
                    clsdwT.Enable = IDesignerCore.GetOffViewIns().ITextControl1.Enable;
                    clsdwT.DataSetName = e.Node.Tag.ToString().Split('@')[0];
                    clsdwT.DataSetColumn = e.Node.Tag.ToString().Split('@')[2];
                    clsdwT.DisplayFormat = e.Node.Tag.ToString().Split('@')[3];
                    clsdwT.JustifyImg = e.Node.Tag.ToString().Split('@')[4];
                    clsdwT.HorizontalRepos = e.Node.Tag.ToString().Split('@')[5];
                    clsdwT.VerticalRepos = e.Node.Tag.ToString().Split('@')[6];
                    clsdwT.GetAllFonts(clsdwT.Font.Font);
                    clsdwT.CreateObjectClass();

                    IDesignerCore.SelectedViewItems.Clear();
                    IDesignerCore.SelectedViewItems.Add(IDesignerCore.GetOffViewIns().ITextControl1);

                }
                else
                {
                    // Without a Table_Field, every name in this group gets 150,35, unlike the menu
                    // handler's per-name sizes.
                    clsdwT.Size = "150,35";
                    clsdwT.Location.Y = 0;
                    clsdwT.Location.X = 0;
                    clsdwT.ControlBorderColor = Color.Black;
                    clsdwT.BackColor = Color.White;
                    clsdwT.ForeColor = Color.Black;

                    clsdwT.w_Size.Width = 0;
                    clsdwT.w_Size.Height = 0;
                    Font f = this.Font;
                    clsdwT.Font.Font = f.FontFamily.Name + "," + this.Font.Size;
                    clsdwT.GetAllFonts(clsdwT.Font.Font);
                    clsdwT.FlushParentSize = false;
                    clsdwT.Align = "Left";
                    clsdwT.Floating = false;
                    clsdwT.Enable = true;
                    clsdwT.DataSetName = e.Node.Tag.ToString().Split('@')[0];
                    clsdwT.DataSetColumn = e.Node.Tag.ToString().Split('@')[2];
                    clsdwT.DisplayFormat = e.Node.Tag.ToString().Split('@')[3];
                    clsdwT.JustifyImg = e.Node.Tag.ToString().Split('@')[4];
                    clsdwT.HorizontalRepos = e.Node.Tag.ToString().Split('@')[5];
                    clsdwT.VerticalRepos = e.Node.Tag.ToString().Split('@')[6];

                    clsdwT.CreateObjectClass();
                    IDesignerCore.SelectedViewItems.Clear();
                    IDesignerCore.SelectedViewItems.Add(PubDataStruct.p2pLastLocationControl);
                }
            }
            else if (e.Node.Name == "use_Date" || e.Node.Name == "third_Date")
            {
                // Date nodes build a clsText1 with a generated name, size 230,55 and a 14.25-point
                // font, and that item itself is selected.
                clsdwT = new clsText1();
                clsdwT.Name = clsdwT.GetType().getUsableVariableForObjectInst(clsdwT.Name);
                clsdwT.ControlBorderColor = Color.Black;

                clsdwT.BackColor = Color.White;
                clsdwT.ForeColor = Color.Black;
                clsdwT.Size = "230,55";
                clsdwT.w_Size.Width = 0;
                clsdwT.w_Size.Height = 0;

                Font f = new Font("Microsoft Sans Serif", 14.25F);
                clsdwT.Font.Font = f.FontFamily.Name + "," + f.Size;
                clsdwT.GetAllFonts(clsdwT.Font.Font);
                clsdwT.FlushParentSize = false;
                clsdwT.Align = "Left";
                clsdwT.Floating = false;
                clsdwT.Enable = true;
                clsdwT.DataSetName = e.Node.Tag.ToString().Split('@')[0];
                clsdwT.DataSetColumn = e.Node.Tag.ToString().Split('@')[2];
                clsdwT.DisplayFormat = e.Node.Tag.ToString().Split('@')[3];
                clsdwT.JustifyImg = e.Node.Tag.ToString().Split('@')[4];
                clsdwT.HorizontalRepos = e.Node.Tag.ToString().Split('@')[5];
                clsdwT.VerticalRepos = e.Node.Tag.ToString().Split('@')[6];
                clsdwT.CreateObjectClass();
                IDesignerCore.SelectedViewItems.Clear();
                IDesignerCore.SelectedViewItems.Add(clsdwT);
            }
            else if (e.Node.Name == "plate_barCode")
            {
                // plate_barCode builds a Code128 barcode sized 130,60 with a generated name, no
                // data binding and Optional set to false. Unlike the toolbar barcode, it is not
                // passed to Event_PictureSet_Objects_Added.
                clsBarCodeQR clsbar = new clsBarCodeQR();
                clsbar.Name = clsbar.GetType().getUsableVariableForObjectInst(clsbar.Name);
                clsbar.ClickEventFlag = 0;
                clsbar.Type = BarCodeType.Code128.ToString();
                clsbar.BarColor = 1;
                clsbar.ControlBorderColor = Color.Black;

                clsbar.BackColor = Color.White;
                clsbar.ForeColor = Color.Black;
                clsbar.Size = "130,60";
                clsbar.w_Size.Width = 0;
                clsbar.w_Size.Height = 0;

                Font f = new Font("Microsoft Sans Serif", 14.25F);
                clsbar.Font.Font = f.FontFamily.Name + "," + f.Size;
                clsbar.GetAllFonts(clsbar.Font.Font);
                clsbar.FlushParentSize = false;
                clsbar.Align = "Left";
                clsbar.Floating = false;
                clsbar.Enable = true;
                clsbar.xDataSet = "";
                clsbar.DataSetColumn = "";
                clsbar.Optional = false;
                clsbar.CreateObjectClass();
                IDesignerCore.SelectedViewItems.Clear();
                IDesignerCore.SelectedViewItems.Add(clsbar);
            }
            else
            {
                clsdwT = new clsDownloadText();

                clsdwT.DataSetName = e.Node.Tag.ToString().Split('@')[0];
                clsdwT.DataSetColumn = e.Node.Tag.ToString().Split('@')[2];
                clsdwT.DisplayFormat = e.Node.Tag.ToString().Split('@')[3];
                clsdwT.JustifyImg = e.Node.Tag.ToString().Split('@')[4];
                clsdwT.HorizontalRepos = e.Node.Tag.ToString().Split('@')[5];
                clsdwT.VerticalRepos = e.Node.Tag.ToString().Split('@')[6];
                // The remaining fields use a 20.25-point font and a size chosen by node name,
                // falling back to 150,35 when no rule matches. For example, price gets 85,35, net
                // 103,35 and the three plate weights 180,35.
                Font f = new Font("Microsoft Sans Serif", 20.25F);
                clsdwT.Font.Font = f.FontFamily.Name + "," + f.Size;
                clsdwT.GetAllFonts(clsdwT.Font.Font);//设置好文本框的尺寸就行了
                // The vehicle code, the three plate dates and the three plate times all share
                // 125,30.
                if (e.Node.Name == "plateVehicleCode")
                {
                    clsdwT.Size = "125,30";
                }
                else if (e.Node.Name == "plate_date" || e.Node.Name == "plate_date1" || e.Node.Name == "plate_date2")
                {
                    clsdwT.Size = "125,30";
                }
                else if (e.Node.Name == "plate_time" || e.Node.Name == "plate_time1" || e.Node.Name == "plate_time2")
                {
                    clsdwT.Size = "125,30";
                }
                else if (e.Node.Name == "price")
                {
                    clsdwT.Size = "85,35";
                }
                else if (e.Node.Name == "price_unit")
                {
                    clsdwT.Size = "70,35";
                }
                else if (e.Node.Name == "net")
                {
                    clsdwT.Size = "103,35";
                }
                else if (e.Node.Name == "usable")
                {
                    clsdwT.Size = "133,35";
                }
                else if (e.Node.Name == "gross")
                {
                    clsdwT.Size = "120,35";
                }
                else if (e.Node.Name == "plateOwner")
                {
                    clsdwT.Size = "180,35";
                }
                else if (e.Node.Name == "plate_remark")
                {
                    clsdwT.Size = "180,35";
                }
                else if (e.Node.Name == "taret")
                {
                    clsdwT.Size = "80,35";
                }
                else if (e.Node.Name == "plateWeight" || e.Node.Name == "plateWeight1" || e.Node.Name == "plateWeight2")
                {
                    clsdwT.Size = "180,35";
                }
                else
                {
                    clsdwT.Size = "150,35";
                }
                clsdwT.FlushParentSize = false;
                clsdwT.CreateObjectClass();
                // As with the menu's plain fields, the last located control is selected, not
                // clsdwT.
                IDesignerCore.SelectedViewItems.Clear();
                IDesignerCore.SelectedViewItems.Add(PubDataStruct.p2pLastLocationControl);
            }

        }

        private void BarcodetoolStripButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Inserts a clsProductColor item sized 40,40 and bound by the sender's seven-field '@'
        /// Tag, so any menu item with such a Tag can share this handler.
        /// </summary>
        private void limit_hightoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            clsProductColor clsPt = new clsProductColor();

            // The sender is cast and its Tag split again for each property. A sender that is not a
            // ToolStripMenuItem throws InvalidCastException.
            clsPt.DataSetName = ((ToolStripMenuItem)sender).Tag.ToString().Split('@')[0];
            clsPt.DataSetColumn = ((ToolStripMenuItem)sender).Tag.ToString().Split('@')[2];
            clsPt.DisplayFormat = ((ToolStripMenuItem)sender).Tag.ToString().Split('@')[3];
            clsPt.JustifyImg = ((ToolStripMenuItem)sender).Tag.ToString().Split('@')[4];
            clsPt.HorizontalRepos = ((ToolStripMenuItem)sender).Tag.ToString().Split('@')[5];
            clsPt.VerticalRepos = ((ToolStripMenuItem)sender).Tag.ToString().Split('@')[6];
            clsPt.FlushParentSize = false;
            clsPt.Size = "40,40";
            clsPt.CreateObjectClass();
            IDesignerCore.SelectedViewItems.Clear();
            IDesignerCore.SelectedViewItems.Add(PubDataStruct.p2pLastLocationControl);
        }
        #endregion

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

    }
}
