/*
 * Hosts a form designer for receipt layouts and fills its side panels. A constructor places the
 * designer inside pnl_Designer and gives it listBox1 as its toolbox, seeded with a pointer item.
 * The Load handler then runs in a fixed order. It sets the menu captions from resources and
 * creates one 384x400 form surface. It reads the replacement variables from the tab_replace table
 * in SQLite into global lists. If a format file for _FormatNumber exists, it clears the surface
 * and reads that file in. Last, it builds the "Product" field tree for the current user variant.
 * The state shared across these steps is path, FileName, list, sss and the static scale value.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Data;
using System.Data.SQLite;
using System.Resources;
using System.IO;
using System.Text;
using Designer;
using MelvoRio.DesignSurfaceExt;
using MelvoRio.MyControl;
using CCWin;

namespace MelvoRio.IP20
{
	public partial class IP_ReceiptDesign : System.Windows.Forms.Form
	{
        /// <summary>
        /// This is the same object as DesignerCore, assigned in both constructors. Surface
        /// creation, the toolbox and the property grid are all reached through this interface view.
        /// </summary>
        MelvoRio.Designer.IDesigner1 IDesignerCore;
        /// <summary>
        /// When the one-argument constructor is used, all three format fields keep the value "1".
        /// With the default number, Load looks for DataBaseDirectory\Receipt\1.fmt.
        /// </summary>
        public string _FormatNumber = "1";
        public string _FormatName = "1";
        public string _FormatFileName = "1";
        public global::Designer.Designer DesignerCore = new global::Designer.Designer();
		/// <summary>
		/// Static, so its value is shared by every open instance of this form. Each Load overwrites
		/// it from the OPTIONS/SCALE entry of Config.ini.
		/// </summary>
		static string scale;
		/// <summary>
		/// The first toolbox entry. It gets a blank 16x16 bitmap and the caption "&lt;Pointer&gt;".
		/// </summary>
		ToolboxItem toolPointer = new System.Drawing.Design.ToolboxItem();

        /// <summary>
        /// Looks strings up in frm_Main's resources. GetString returns null for a key it cannot
        /// find, which leaves that menu caption empty.
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        StringBuilder stringBuilder = new StringBuilder();

		/// <summary>
		/// These counters are reset to zero at the start of every Load.
		/// </summary>
		int h = 0;
		int y = 0;
		int count = 0;
		int l = 148;
		int l1 = 297;

        /// <summary>
        /// The INI file sits in the database directory. Load reads the SCALE option from it to
        /// choose which variable button to show.
        /// </summary>
        private INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");

        string Sender = "";

        /// <summary>
        /// Maps each QR paraname to its paravalue, filled from tab_replace during Load.
        /// </summary>
        Dictionary<string, string> sss = new Dictionary<string, string>();
        /// <summary>
        /// Holds the result of the parakey 'B' query after Load.
        /// </summary>
        DataTable dt = new DataTable();
        string TableName = "tab_print_format";

        private System.ComponentModel.IContainer components = null;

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
        private ListBox listBox1;
        private ToolStripSplitButton tsddbtn_Variable;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintDialog printDialog1;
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
        private ToolStripSplitButton tsddbtn_Variable1;
        private ToolStripDropDownButton tsddbtn_Barcode;
        private ToolStripMenuItem barCodeToolStripMenuItem1;
        private ToolStripMenuItem qRCodeToolStripMenuItem1;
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
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinComboBox cbb_ScaleType;
        private CCWin.SkinControl.SkinTreeView skinTreeView1;
        private System.Windows.Forms.Panel pnl_Designer;

        /// <summary>
        /// Builds an empty designer for a new format. The toolbox must hold the pointer item before
        /// it is handed to the designer, so that the pointer is its first entry.
        /// </summary>
        public IP_ReceiptDesign(string sender)
        {
            InitializeComponent();
            IDesignerCore = DesignerCore;
            // Makes the designer a child of pnl_Designer, so the design surface is drawn inside
            // that panel.
            DesignerCore.Parent = this.pnl_Designer;
            toolPointer.DisplayName = "<Pointer>";
            toolPointer.Bitmap = new Bitmap(16, 16);
            listBox1.Items.Add(toolPointer);
            IDesignerCore.Toolbox = this.listBox1;
            this.Sender = sender;
        }

        /// <summary>
        /// Builds the designer for an existing format. Any exception is shown as an "Err1" message
        /// box and is not rethrown. The form is still returned, possibly with only some of its
        /// fields set.
        /// </summary>
        public IP_ReceiptDesign(string sender, string pFormatNumber, string pFormatName, string pFormatFileName)
		{
            try
            {
                InitializeComponent();
                IDesignerCore = DesignerCore;
                DesignerCore.Parent = this.pnl_Designer;
                toolPointer.DisplayName = "<Pointer>";
                toolPointer.Bitmap = new Bitmap(16, 16);
                listBox1.Items.Add(toolPointer);
                IDesignerCore.Toolbox = this.listBox1;
                this.Sender = sender;
                this._FormatFileName = pFormatFileName;
                // FileName receives the same value as _FormatFileName.
                FileName = pFormatFileName;
                this._FormatName = pFormatName;
                this._FormatNumber = pFormatNumber;
            }catch(Exception ex)
            {
                MessageBox.Show("Err1 "+ ex.Message);
            }
		}

        /// <summary>
        /// Converts a designer x position into a print offset by subtracting PrintCommon._leftEdge;
        /// GetX below is the exact inverse. For example, with _leftEdge 10, SetX(50) gives 40 and
        /// GetX(40) gives 50 again.
        /// </summary>
        int SetX(int left, int font = 1)
        {
            return left - PrintCommon._leftEdge;
        }

        int GetX(int left, int font = 1)
        {
            return left + PrintCommon._leftEdge;
        }

        /// <summary>
        /// Runs the fixed startup sequence: captions, then the surface, variables, QR names, the
        /// format file and finally the field tree. The format file is read only after the surface
        /// exists and has been cleared.
        /// </summary>
        private void Frm_ReceiptDesign_Load(object sender, EventArgs e)
		{
			// path is cleared here and then always set to the candidate .fmt path further down,
			// whether or not that file exists.
			path = string.Empty;
			
			y = 0;
			h = 0;
			count = 0;

            this.fileToolStripMenuItem.Text = rm.GetString("File");
            this.newToolStripMenuItem.Text = rm.GetString("New");
            this.openToolStripMenuItem.Text =  rm.GetString("Open");
            this.saveToolStripMenuItem.Text = rm.GetString("Save");
            this.saveAsToolStripMenuItem.Text =  rm.GetString("SaveAs");
            this.printToolStripMenuItem.Text =  rm.GetString("Print");
            this.printPreviewToolStripMenuItem.Text = rm.GetString("PrintPreview");
            this.exitToolStripMenuItem.Text =  rm.GetString("Exit");
            this.editToolStripMenuItem.Text =  rm.GetString("Edit");
            this.undoToolStripMenuItem.Text = rm.GetString("Undo");
            // Resource keys must match exactly, including the embedded space in "Re do". A key
            // that does not match produces a null caption.
            this.redoToolStripMenuItem.Text = rm.GetString("Re do");
            this.cutToolStripMenuItem.Text = rm.GetString("Cut");
            this.copyToolStripMenuItem.Text =  rm.GetString("Copy");
            this.pasteToolStripMenuItem.Text =  rm.GetString("Paste");
            this.toolToolStripMenuItem.Text = rm.GetString("Tool");
            this.helpToolStripMenuItem.Text = rm.GetString("Help");
            this.downLoadToolStripMenuItem.Text = rm.GetString("DownLoad");
            this.tabOrderToolStripMenuItem.Text = rm.GetString("Tab Order");
            this.deleteToolStripMenuItem.Text = rm.GetString("Delete");
            this.tslbl_ReceiptName.Text = rm.GetString("Receipt Name");
            this.tsmi_Receipt.Text = rm.GetString("Receipt");
            this.selectAllSToolStripMenuItem.Text = rm.GetString("SelectAll");
            this.alignAToolStripMenuItem.Text = rm.GetString("Align");
            // Some captions join two resource strings, for example the "Left1" text followed by
            // the "Align" text.
            this.leftLToolStripMenuItem.Text = rm.GetString("Left1") + rm.GetString("Align");
            this.centerCToolStripMenuItem.Text = rm.GetString("Center");
            this.rightRToolStripMenuItem.Text = rm.GetString("Right") +rm.GetString("Align");
            this.topTToolStripMenuItem.Text = rm.GetString("Top1") + rm.GetString("Align");
            this.middleMToolStripMenuItem.Text = rm.GetString("Middle");
            this.bottomBToolStripMenuItem.Text = rm.GetString("Bottom") + rm.GetString("Align");
            this.moveToolStripMenuItem.Text = rm.GetString("Move");
            this.leftToolStripMenuItem.Text = rm.GetString("Left1");
            this.rightToolStripMenuItem.Text = rm.GetString("Right");
            this.upToolStripMenuItem.Text = rm.GetString("Up1");
            this.downToolStripMenuItem.Text = rm.GetString("Down1");
			// Creates a single design surface whose root is a Form, 384 wide and 400 high. It
			// aligns controls with snap lines on an 8x8 grid.
			IDesignerCore.AddDesignSurface<Form>(384, 400, Designer.AlignmentModeEnum.SnapLines, new System.Drawing.Size(8, 8));
			scale = Ini.ReadValue("OPTIONS", "SCALE");
            // The comparison is exact and case-sensitive. Any other SCALE value shows
            // tsddbtn_Variable and hides tsddbtn_Variable1.
            if (scale == "Industnal")
            {
                this.tsddbtn_Variable.Visible = false;
                this.tsddbtn_Variable1.Visible = true;
            }
            else
            {
                this.tsddbtn_Variable1.Visible = false;
                this.tsddbtn_Variable.Visible = true;
            }

            #region 获取变量
            // list is cleared first so that a second Load does not append the variables twice.
            list.Clear();
            List<string> LIST = new List<string>();
            using (SQLiteConnection sqlConnection = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand())
                {
                    sqlCmd.Connection = sqlConnection;
                    sqlConnection.Open();
                    SQLiteHelper sqlH = new SQLiteHelper(sqlCmd);

                    #region 广州代码
                    // Only rows with parakey 'B' are read. The connection is closed right away
                    // because the rows are already held in the DataTable.
                    dt = sqlH.Select("select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace  where parakey='B';");
                    sqlConnection.Close();
                    if (dt.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // Only the first row for each remark is kept, and it adds one entry to
                            // both lists, so index i of list and index i of LIST describe the same
                            // variable. For example, rows (A,1), (A,2), (B,3) give list [A,B] and
                            // LIST [1,3].
                            if (!list.Contains(dt.Rows[j]["remark"].ToString()))
                            {
                                list.Add(dt.Rows[j]["remark"].ToString());
                                LIST.Add((dt.Rows[j]["paravalue"].ToString()));
                            }
                        }
                    }
                    #endregion
                }
            }
            // The lists themselves are assigned to the globals, not copies of them. Later changes
            // to list are therefore seen through GlobalVars3.List3.
            GlobalVars3.List3 = list;
            GlobalVars3.ListParaValue = LIST;
            #endregion

            #region 二维码
            using (SQLiteConnection sqlConnection = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand())
                {
                    List<string> LI = new List<string>();
                    sqlCmd.Connection = sqlConnection;
                    sqlConnection.Open();
                    SQLiteHelper sqlH = new SQLiteHelper(sqlCmd);
                    string sql = "select paraname,paravalue from tab_replace where parakey='QR'";
                    // The QR names and values are filled only when the query returns at least one
                    // row.
                    DataTable drb = sqlH.Select(sql);
                    if (drb != null && drb.Rows.Count > 0)
                    {
                        LI.Clear();
                        for (int i = 0; i < drb.Rows.Count; i++)
                        {
                            LI.Add(drb.Rows[i][0].ToString());
                            // The key is paraname. A repeated QR paraname, or a second load into
                            // the same sss, keeps the later row's value.
                            sss[drb.Rows[i][0].ToString()] = drb.Rows[i][1].ToString();
                        }
                        // A four-space entry is always added after the QR names. If there are no
                        // QR rows, GlobalVars4.List5 is not assigned and keeps whatever it held
                        // before.
                        LI.Add("    ");
                        GlobalVars4.List5 = LI;
                    }
                }
            }
            #endregion
            
            // Example: with DataBaseDirectory D and _FormatNumber "7", the path is
            // D\Receipt\7.fmt.
            string sFile = Config.DataBaseDirectory + "\\Receipt\\" +this._FormatNumber + ".fmt";

            path = sFile;
            // The receipt name box shows the file name even when no format file is found.
            tstxt_ReceiptName.Text = this._FormatFileName;
            if (File.Exists(sFile))
			{

				// Each surface's root form is emptied, selected in the property grid, made the
				// active control and focused. This happens before the file's controls are added.
				foreach(IDesignSurfaceExt i in DesignerCore.DesignSurfaceManager.DesignSurfaces)
				{
					Form RootComponent=i.GetIDesignerHost().RootComponent as Form;
					
					RootComponent.Controls.Clear();

					IDesignerCore.PropertyGridHost.SelectedObject=RootComponent;

					ActiveControl=RootComponent;

					RootComponent.Focus();

					// SendKeys sends Ctrl+Home to the window that has focus, which is the root
					// form just focused above.
					SendKeys.Send("^{Home}");
				}
				// Reached only when the .fmt file exists. Otherwise the surface stays empty.
				initReadFile(sFile); 
				
			}
            language();
            InitTree();
		}
        private void language()
        {
            
        }
        /// <summary>
        /// Chooses the product field list by frm_Main.TTCUser, and a user value that matches no
        /// branch leaves the tree unchanged. In every branch each field becomes a child of a parent
        /// node with Text "Product" and Name "ProductGallelin". The child's Name is the field key,
        /// its Text is the caption shown and its Tag is a user variant value.
        /// </summary>
        private void InitTree()
        {
            if (frm_Main.TTCUser == Common.APPUSER.AU_IXNENOR)
            {
                // DeleteTreeView looks up a top-level node whose key is "Product" and removes it
                // together with its children. If no such node exists, nothing is removed.
                DeleteTreeView("Product");
                List<Common.MC> Product = new List<Common.MC>();
                Product.Add(new Common.MC("PLUNUMBER", "PLU NUMBER"));
                Product.Add(new Common.MC("NAME1", "NAME 1"));
                Product.Add(new Common.MC("NAME2", "NAME 2"));
                Product.Add(new Common.MC("ITEMCODE", "ITEM CODE"));
                Product.Add(new Common.MC("UNITPRICE", "UNIT PRICE"));
                Product.Add(new Common.MC("GROUPNUMBER", "GROUP NUMBER"));
                Product.Add(new Common.MC("EXTRATEXTNUMBER", "EXTRA TEXTN UMBER"));
                Product.Add(new Common.MC("VATNUMBER", "VAT NUMBER"));
                // Here the caption "SELL BY DAYS" differs from the key SELLBYDATE. The node is
                // identified by its Name, so the key is what counts and the text is only shown.
                Product.Add(new Common.MC("SELLBYDATE", "SELL BY DAYS"));
                Product.Add(new Common.MC("BESTBEFOREDATE", "BEST BEFORE DATE"));
                Product.Add(new Common.MC("FIXEDWEIGHT", "FIXED WEIGHT"));
                Product.Add(new Common.MC("RESULT", "RESULT"));
                Product.Add(new Common.MC("RESULTUNIT", "RESULT UNIT"));
                Product.Add(new Common.MC("PRODUCTTYPE", "PRODUCT TYPE"));
                Product.Add(new Common.MC("TOTALPRICE", "TOTAL PRICE"));
                Product.Add(new Common.MC("PREPACK_TOTAL_WEIGHT", "PREPACK_TOTAL_WEIGHT"));
                Product.Add(new Common.MC("PREPACK_TOTAL_COUNT", "PREPACK_TOTAL_COUNT"));
                Product.Add(new Common.MC("PREPACK_TOTAL_PRICE", "PREPACK_TOTAL_PRICE"));
                Product.Add(new Common.MC("PREPACK_TOTAL_PCS", "PREPACK_TOTAL_PCS"));
                Product.Add(new Common.MC("PRICEUNIT", "PRICE UNIT"));


                TreeNode Prod = new TreeNode();

                Prod.Text = "Product";
                Prod.Name = "ProductGallelin";
                for (int i = 0; i < Product.Count; i++)
                {
                    TreeNode t = new TreeNode();
                    t.Text = Product[i].Text;
                    t.Name = Product[i].Name;
                    t.Tag = Common.APPUSER.AU_IXNENOR;
                    Prod.Nodes.Add(t);
                }
                this.skinTreeView1.Nodes.Add(Prod);
            }
            else if (frm_Main.TTCUser == Common.APPUSER.AU_IXNENOR_STANDARD)
            {
                DeleteTreeView("Product");
                List<Common.MC> Product = new List<Common.MC>();
                Product.Add(new Common.MC("PLUNUMBER","PLU NUMBER"));
                Product.Add(new Common.MC("NAME1", "NAME 1"));
                Product.Add(new Common.MC("ITEMCODE", "ITEM CODE"));
                Product.Add(new Common.MC("UNITPRICE", "UNIT PRICE"));
                Product.Add(new Common.MC("SHELFLIFE", "SHELFLIFE"));
                Product.Add(new Common.MC("TOTALPRICE", "TOTALPRICE"));
                Product.Add(new Common.MC("PREPACK_TOTAL_WEIGHT", "PREPACK_TOTAL_WEIGHT"));
                Product.Add(new Common.MC("PREPACK_TOTAL_COUNT", "PREPACK_TOTAL_COUNT"));
                Product.Add(new Common.MC("PREPACK_TOTAL_PRICE", "PREPACK_TOTAL_PRICE"));
                Product.Add(new Common.MC("PREPACK_TOTAL_PCS", "PREPACK_TOTAL_PCS"));
                Product.Add(new Common.MC("RESULT", "RESULT"));
                Product.Add(new Common.MC("RESULTUNIT", "RESULTUNIT"));
                Product.Add(new Common.MC("PRODUCTTYPE", "PRODUCTTYPE"));
                Product.Add(new Common.MC("PRICEUNIT", "PRICEUNIT"));


                TreeNode Prod = new TreeNode();
                
                Prod.Text = "Product";
                Prod.Name = "ProductGallelin";
                for (int i = 0; i < Product.Count; i++)
                {
                    TreeNode t = new TreeNode();
                    t.Text = Product[i].Text;
                    t.Name = Product[i].Name;
                    // Nodes in this branch carry the AU_IXNENOR tag, the same as the first branch,
                    // not their own variant value.
                    t.Tag = Common.APPUSER.AU_IXNENOR;
                    Prod.Nodes.Add(t);
                }
                this.skinTreeView1.Nodes.Add(Prod);
            }
            else if (frm_Main.TTCUser == Common.APPUSER.AU_IXNENOR_S || frm_Main.TTCUser == Common.APPUSER.AU_IXNENOR_S_1)
            {
                DeleteTreeView("Product");
                List<Common.MC> Product = new List<Common.MC>();
                Product.Add(new Common.MC("PLUNUMBER", "PLU NUMBER"));
                Product.Add(new Common.MC("NAME1", "NAME 1"));
                // These keys keep their mixed case as written, unlike most other keys in this
                // list.
                Product.Add(new Common.MC("Name2", "Name2"));
                Product.Add(new Common.MC("Name3", "Name3"));
                Product.Add(new Common.MC("ITEMCODE", "ITEM CODE"));
                Product.Add(new Common.MC("UNITPRICE", "UNIT PRICE"));
                Product.Add(new Common.MC("SalePrice", "SalePrice"));
                Product.Add(new Common.MC("PACKEDDATE", "PACKEDDATE"));
                Product.Add(new Common.MC("USEBYDATE", "USEBYDATE"));
                Product.Add(new Common.MC("UseByDays", "UseByDays"));
                Product.Add(new Common.MC("PRODUCEDDATE", "PRODUCEDDATE"));
                Product.Add(new Common.MC("TOTALPRICE", "TOTALPRICE"));
                Product.Add(new Common.MC("RESULT", "RESULT"));
                Product.Add(new Common.MC("RESULTUNIT", "RESULTUNIT"));
                Product.Add(new Common.MC("PRODUCTTYPE", "PRODUCTTYPE"));                
                Product.Add(new Common.MC("DepartmentCode", "DepartmentCode"));                
                Product.Add(new Common.MC("PRICEUNIT", "PRICEUNIT"));
                Product.Add(new Common.MC("PRICEWEIGHTUNIT", "PRICEWEIGHTUNIT"));

                //Total balance
                Product.Add(new Common.MC("BATCHNUMBER", "BATCHNUMBER"));
                Product.Add(new Common.MC("RECEIPT_TOTAL_PRICE", "RECEIPT_TOTAL_PRICE"));
                Product.Add(new Common.MC("RECEIPT_TOTAL_PCS", "RECEIPT_TOTAL_PCS"));

                Product.Add(new Common.MC("RECEIPT_TOTAL_TAX", "RECEIPT_TOTAL_TAX"));
                Product.Add(new Common.MC("RECEIPT_TOTAL_TAX_CGST", "RECEIPT_TOTAL_TAX_CGST"));
                Product.Add(new Common.MC("RECEIPT_TOTAL_TAX_SGST", "RECEIPT_TOTAL_TAX_SGST"));
                Product.Add(new Common.MC("RECEIPT_TOTAL_DISCOUNT", "RECEIPT_TOTAL_DISCOUNT"));
                Product.Add(new Common.MC("RECEIPT_TOTAL_ROUNDED", "RECEIPT_TOTAL_ROUNDED"));
                Product.Add(new Common.MC("RECEIPT_TOTAL_WEIGHT", "RECEIPT_TOTAL_WEIGHT"));
                Product.Add(new Common.MC("RECEIPT_TOTAL_ITEM", "RECEIPT_TOTAL_ITEM"));
                Product.Add(new Common.MC("RECEIPT_AMT_PAID", "RECEIPT_AMT_PAID"));


                Product.Add(new Common.MC("RECEIPT_BALANCE", "RECEIPT_BALANCE"));
                Product.Add(new Common.MC("RECEIPT_NUMBER", "RECEIPT_NUMBER"));
                Product.Add(new Common.MC("RECEIPT_TAXAMT", "RECEIPT_TAXAMT"));

                Product.Add(new Common.MC("RECEIPT_TOTALITEMS", "RECEIPT_TOTALITEMS"));
                Product.Add(new Common.MC("RECEIPT_TOTAL_DELETE_WEIGHT", "RECEIPT_TOTAL_DELETE_WEIGHT"));
                // The key and caption both end in a space, so that node's Name includes the
                // trailing space.
                Product.Add(new Common.MC("RECEIPT_TOTAL_DELETE_PCS ", "RECEIPT_TOTAL_DELETE_PCS "));

                Product.Add(new Common.MC("SERIALNUMBER", "SERIALNUMBER"));
                Product.Add(new Common.MC("DISCOUNTRATE", "DISCOUNTRATE"));
                Product.Add(new Common.MC("DISCOUNTAMT", "DISCOUNTAMT"));

                Product.Add(new Common.MC("TAXRATE", "TAXRATE"));
                Product.Add(new Common.MC("TAXRATE_CGST", "TAXRATE_CGST"));
                Product.Add(new Common.MC("TAXRATE_SGST", "TAXRATE_SGST"));

                Product.Add(new Common.MC("TAXAMOUNT", "TAXAMOUNT"));
                Product.Add(new Common.MC("TAXAMOUNT_CGST", "TAXAMOUNT_CGST"));
                Product.Add(new Common.MC("TAXAMOUNT_SGST", "TAXAMOUNT_SGST"));

                Product.Add(new Common.MC("GROSSAMOUNT", "GROSSAMOUNT"));
                Product.Add(new Common.MC("NETAMOUNT", "NETAMOUNT"));

                TreeNode Prod = new TreeNode();

                Prod.Text = "Product";
                Prod.Name = "ProductGallelin";
                for (int i = 0; i < Product.Count; i++)
                {
                    TreeNode t = new TreeNode();
                    t.Text = Product[i].Text;
                    t.Name = Product[i].Name;
                    // Product nodes in this branch are tagged AU_IXNENOR, while the extra nodes
                    // under "Other" are tagged AU_IXNENOR_S_1.
                    t.Tag = Common.APPUSER.AU_IXNENOR;
                    Prod.Nodes.Add(t);
                }
                this.skinTreeView1.Nodes.Add(Prod); //TreeView列表方式

                // These extra fields go under the existing top-level "Other" node, not under
                // Product, and are tagged AU_IXNENOR_S_1.
                List<Common.MC> common = new List<Common.MC>();
                common.Add(new Common.MC("Date1", "Date1"));
                common.Add(new Common.MC("Date2", "Date2"));
                common.Add(new Common.MC("Date3", "Date3"));
                common.Add(new Common.MC("ResultPrice", "ResultPrice"));
                common.Add(new Common.MC("UserID", "UserID"));

                for (int i = 0; i < common.Count; i++)
                {
                    TreeNode t = new TreeNode();
                    t.Text = common[i].Text;
                    t.Name = common[i].Name;
                    t.Tag = Common.APPUSER.AU_IXNENOR_S_1;
                    // The string indexer returns null when there is no top-level node keyed
                    // "Other". This loop is not inside a try block, so a missing node makes Add
                    // throw.
                    this.skinTreeView1.Nodes["Other"].Nodes.Add(t);
                }
            }
            else if (frm_Main.TTCUser == Common.APPUSER.AU_S_Ixnenor)
            {
                
                    // The field list comes from files. The JSON mapping says whether the format
                    // config has a header line, and each remaining line of the format config
                    // becomes one field whose key and caption are that line. Any exception is
                    // swallowed. Because the old node is removed only after both files are read, a
                    // read failure leaves the tree as it was.
                    try
                    {
                        List<Common.MC> product = new List<Common.MC>();
                        string s = System.IO.File.ReadAllText(Config.product_mapping);
                        IP20.Model.Product_Mapping p = Newtonsoft.Json.JsonConvert.DeserializeObject<IP20.Model.Product_Mapping>(s);
                        bool hasHeader = p.import_file_header;
                        int start = 0;
                        // When import_file_header is true, the first line is skipped. For example,
                        // the lines [header, PLU, NAME] give the fields PLU and NAME.
                        if (hasHeader) start = 1;
                        string[] s1 = System.IO.File.ReadAllLines(Config.product_format_config);
                        int index = 0;
                        for (int i = start; i < s1.Length; i++)
                        {
                            product.Add(new Common.MC(s1[i], s1[i]));
                            index++;
                        }

                        DeleteTreeView("Product");
                        TreeNode Prod = new TreeNode();
                        Prod.Text = "Product";
                        Prod.Name = "ProductGallelin";
                        for (int i = 0; i < product.Count; i++)
                        {
                            TreeNode t = new TreeNode();
                            t.Text = product[i].Text;
                            t.Name = product[i].Name;
                            t.Tag = Common.APPUSER.AU_S_Ixnenor;
                            Prod.Nodes.Add(t);
                        }
                        this.skinTreeView1.Nodes.Add(Prod);
                    }
                    catch (Exception ex)
                    {
                    }
                    
            }

        }

        /// <summary>
        /// Gathers the child names first and then removes each child by name, so the indexes shift
        /// only after the loop that reads them has finished. Afterwards the node itself is removed.
        /// If nodeName is not found, the indexer returns null, the exception this causes is
        /// swallowed and nothing changes.
        /// </summary>
        private void DeleteTreeView(string nodeName)
        {
            try
            {
                List<string> s = new List<string>();
                
                for (int i = 0; i < this.skinTreeView1.Nodes[nodeName].Nodes.Count; i++)
                {
                    s.Add(this.skinTreeView1.Nodes[nodeName].Nodes[i].Name);
                }
                for (int i = 0; i < s.Count; i++)
                {
                    // Nodes[name] returns the first child with that key. Each gathered name
                    // therefore removes one child, and duplicate names are still each removed
                    // once.
                    this.skinTreeView1.Nodes[nodeName].Nodes[s[i]].Remove();
                }
                this.skinTreeView1.Nodes[nodeName].Remove();
            }
            catch (Exception ex)
            {

            }
        }

		/// <summary>
		/// Passes the path unchanged to ReadFile. Load calls this only after confirming that the
		/// file exists.
		/// </summary>
		private void initReadFile(string sFile)
		{
			ReadFile(sFile);
		}

    }
}
