/*
 * Provides a Windows Forms designer for laying out receipt print formats on a design surface. On
 * load it localizes the menus from the frm_Main resources and creates one 384 by 445 surface whose
 * root form holds a "Home_Panel" panel. It then copies variable lists from the SQLite table
 * tab_replace into shared global lists and opens the format file from the Receipt folder under the
 * database directory if that file exists. Menu handlers forward edit commands to the designer
 * through IDesignerCore, the page-break button adds horizontal lines at fixed offsets, and
 * printing draws each surface's root form as a bitmap. A constructor must set _FormatFileName
 * before Load runs, because Load builds the file path from it.
 */
namespace MelvoRio.Industry
{
    using CCWin.SkinControl;
    using Designer;
    using Ionic.Zip;
    using MyControl;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Text;
    using System.Web;
    using System.Windows.Forms;

    public partial class Indus_ReceiptDesign : System.Windows.Forms.Form
    {
        /// <summary>
        /// The same object as DesignerCore, reached through the IDesigner1 interface; both
        /// constructors assign it before Load uses it.
        /// </summary>
        private IDesigner1 IDesignerCore;
        /// <summary>
        /// Holds the SCALE value from the OPTIONS section of Config.ini, read in Load. Because it
        /// is static, every instance of this form shares it, and the value read by the last form to
        /// load is the one kept.
        /// </summary>
        private static string scale;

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
        private PrintDocument printDocument1;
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
        private SkinPanel skinPanel1;
        private SkinComboBox cbb_ScaleType;
        private SkinTreeView skinTreeView1;
        private System.Windows.Forms.Panel pnl_Designer;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form without a format. The three format fields keep their default "1", so
        /// Load checks for a file named "1" in the Receipt folder.
        /// </summary>
        public Indus_ReceiptDesign(string sender)
        {
            InitializeComponent();
 
            // DesignerCore is created by its field initializer, which runs before this body, so it
            // is already non-null here.
            IDesignerCore = DesignerCore;
            DesignerCore.Parent = (Control)pnl_Designer;

            // The pointer entry is the first toolbox item and gets a blank 16 by 16 bitmap as its
            // icon.
            toolPointer.DisplayName = "<Pointer>";
            toolPointer.Bitmap = new Bitmap(16, 16);

            listBox1.Items.Add(toolPointer);

            // listBox1 becomes the designer's toolbox, so the pointer entry added above appears in
            // it.
            IDesignerCore.Toolbox = listBox1;


            Sender = sender;
        }

        /// <summary>
        /// Builds the form for an existing format. Any exception is shown in a message box prefixed
        /// "Err1" and then swallowed, so the form can still open only partly set up.
        /// </summary>
        public Indus_ReceiptDesign(string sender, string pFormatNumber, string pFormatName, string pFormatFileName)
        {
            try
            {
                InitializeComponent();

                IDesignerCore = DesignerCore;
                DesignerCore.Parent = (Control)pnl_Designer;

                toolPointer.DisplayName = "<Pointer>";
                toolPointer.Bitmap = new Bitmap(16, 16);

                listBox1.Items.Add(toolPointer);

                IDesignerCore.Toolbox = listBox1;



                Sender = sender;                 
                 // Load combines this name with the Receipt folder to find the file it opens, and
                 // shows it in the receipt name box.
                 _FormatFileName = pFormatFileName;
                _FormatName = pFormatName;
                _FormatNumber = pFormatNumber;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Err1 " + ex.Message);
            }
        }

        /// <summary>
        /// Runs in a fixed order: localize the menus, create the surface and Home_Panel, choose the
        /// variable button from Config.ini, load the 'B' and 'QR' variables from SQLite, open the
        /// format file, and finally rename the tree nodes.
        /// </summary>
        private void Frm_ReceiptDesign_Load(object sender, System.EventArgs e)
        {
            path = string.Empty;
            FileName =  string.Empty;

            // These counters are reset here and again in newToolStripMenuItem_Click.
            y = 0;
            h = 0;
            count = 0;

            fileToolStripMenuItem.Text = rm.GetString("File");
            newToolStripMenuItem.Text = rm.GetString("New");
            openToolStripMenuItem.Text = rm.GetString("Open");
            saveToolStripMenuItem.Text = rm.GetString("Save");
            saveAsToolStripMenuItem.Text = rm.GetString("SaveAs");
            printToolStripMenuItem.Text = rm.GetString("Print");
            printPreviewToolStripMenuItem.Text = rm.GetString("PrintPreview");
            exitToolStripMenuItem.Text = rm.GetString("Exit");

            editToolStripMenuItem.Text = rm.GetString("Edit");
            undoToolStripMenuItem.Text = rm.GetString("Undo");
            redoToolStripMenuItem.Text = rm.GetString("Re do");
            cutToolStripMenuItem.Text = rm.GetString("Cut");
            copyToolStripMenuItem.Text = rm.GetString("Copy");
            pasteToolStripMenuItem.Text = rm.GetString("Paste");

            toolToolStripMenuItem.Text = rm.GetString("Tool");

            helpToolStripMenuItem.Text = rm.GetString("Help");

            downLoadToolStripMenuItem.Text = rm.GetString("DownLoad");

            tabOrderToolStripMenuItem.Text = rm.GetString("Tab Order");
            deleteToolStripMenuItem.Text = rm.GetString("Delete");
            tslbl_ReceiptName.Text = rm.GetString("Receipt Name");
            tsmi_Receipt.Text = rm.GetString("Receipt");

            selectAllSToolStripMenuItem.Text = rm.GetString("SelectAll");

            alignAToolStripMenuItem.Text = rm.GetString("Align");
            // Some labels join two resource strings, for example the "Left1" text followed by the
            // "Align" text.
            leftLToolStripMenuItem.Text = rm.GetString("Left1") + rm.GetString("Align");
            centerCToolStripMenuItem.Text = rm.GetString("Center");
            rightRToolStripMenuItem.Text = rm.GetString("Right") + rm.GetString("Align");
            topTToolStripMenuItem.Text = rm.GetString("Top1") + rm.GetString("Align");
            middleMToolStripMenuItem.Text = rm.GetString("Middle");
            bottomBToolStripMenuItem.Text = rm.GetString("Bottom") + rm.GetString("Align");

            moveToolStripMenuItem.Text = rm.GetString("Move");
            leftToolStripMenuItem.Text = rm.GetString("Left1");
            rightToolStripMenuItem.Text = rm.GetString("Right");
            upToolStripMenuItem.Text = rm.GetString("Up1");
            downToolStripMenuItem.Text = rm.GetString("Down1");

            // Load's surface uses snap lines with an 8 by 8 grid; the New command creates its
            // surface with NoGuides instead.
            IDesignerCore.AddDesignSurface<Indus_ReceiptDesign.Form>(384, 445, AlignmentModeEnum.SnapLines, new Size(8, 8));


            foreach (MelvoRio.DesignSurfaceExt.IDesignSurfaceExt item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Indus_ReceiptDesign.Form form = item.GetIDesignerHost().RootComponent as Indus_ReceiptDesign.Form;
                form.AutoScroll = true;
                form.AutoSize = true;
                // The panel covers the whole root form from the origin. The page-break handler
                // finds it by the name "Home_Panel", and the delete handler refuses to delete an
                // object whose type name is "Panel".
                Indus_ReceiptDesign.Panel panel = (Indus_ReceiptDesign.Panel)item.CreateControl(typeof(Indus_ReceiptDesign.Panel), new Size(form.Width,form.Height), new Point(0, 0));
                panel.Name = "Home_Panel";
                form.Controls.Add(panel);         
                form.ClientSize = new Size(form.Width, form.Height);
            }
            // The string "Industnal" shows tsddbtn_Variable1. Any other value, including an empty
            // or missing setting, shows tsddbtn_Variable.
            scale = Ini.ReadValue("OPTIONS", "SCALE");

            if (scale == "Industnal")
            {
                tsddbtn_Variable.Visible = false;
                tsddbtn_Variable1.Visible = true;
            }
            else
            {
                tsddbtn_Variable1.Visible = false;
                tsddbtn_Variable.Visible = true;
            }



            // Clearing list first means a second load does not stack a second copy of the
            // variables.
            list.Clear();

            List<string> List4 = new List<string>();
            //获取已经设置的变量
            using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {
                    command.Connection = sQLiteConnection;
                    sQLiteConnection.Open();
                    SQLiteHelper help = new SQLiteHelper(command);
                    // Reads only rows whose parakey is 'B' into the dt field; the connection is
                    // closed before the rows are walked.
                    dt = help.Select("select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace where parakey='B';");
                    sQLiteConnection.Close();
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Rows are de-duplicated by remark, and the first row for each remark
                            // wins. Its paravalue goes to List4 at the same index, so list and
                            // List4 stay aligned. For example, rows (A, v1), (A, v2), (B, v3) give
                            // list [A, B] and List4 [v1, v3].
                            if (!list.Contains(dt.Rows[i]["remark"].ToString()))
                            {
                                list.Add(dt.Rows[i]["remark"].ToString());
                                List4.Add(dt.Rows[i]["paravalue"].ToString());
                            }
                        }
                    }
                }
            }
            // The global lists receive these same list objects, not copies.
            GlobalVars3.List3 = list;
            GlobalVars3.ListParaValue = List4;

            // This assumes cbb_ScaleType already holds at least one item; an empty combo box would
            // make index 0 throw.
            cbb_ScaleType.SelectedIndex = 0;


            using (SQLiteConnection sQLiteConnection1 = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand command1 = new SQLiteCommand())
                {
                    List<string> List5 = new List<string>();

                    command1.Connection = sQLiteConnection1;
                    sQLiteConnection1.Open();
                    SQLiteHelper help1 = new SQLiteHelper(command1);
                    // Columns are read by position: index 0 is paraname and index 1 is paravalue.
                    DataTable dt1 = help1.Select("select paraname,paravalue from tab_replace where parakey='QR'");
                    
                    //获取已经设置的变量
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        List5.Clear();
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            // Every QR name is added, duplicates included, even though sss keeps
                            // only one value for each name.
                            List5.Add(dt1.Rows[i][0].ToString());
                            // When two QR rows share the same paraname, the later row's value is
                            // kept. Running this load again overwrites entries, as sss is never cleared.
                            sss[dt1.Rows[i][0].ToString()] = dt1.Rows[i][1].ToString();
                        }
                        //加一行处理，防止已设置的全部被显示
                        List5.Add("    ");
                        // GlobalVars4.List5 is assigned only when at least one QR row exists;
                        // otherwise it keeps whatever value it already had.
                        GlobalVars4.List5 = List5;
                    }
                }
            }

            // path is set even when the file does not exist, and the toolbar box always shows the
            // file name.
            string sFile = Config.DataBaseDirectory + "\\Receipt\\" + _FormatFileName;
            path = sFile;
            tstxt_ReceiptName.Text = _FormatFileName;
            if (File.Exists(sFile))
            {
                // When the file is absent, the surface keeps only the empty Home_Panel created
                // above.
                initReadFile(sFile);
            }
            // Runs last, after the surface and the file are set up, and renames only the tree
            // nodes.
            language();
        }

        public global::Designer.Designer DesignerCore = new global::Designer.Designer();
        private ToolboxItem toolPointer = new ToolboxItem();

        /// <summary>
        /// Every menu and tree label in this form comes from the frm_Main resource set.
        /// </summary>
        private System.Resources.ResourceManager rm = new ResourceManager(typeof(frm_Main));//获取资源


        /// <summary>
        /// These default to "1" and are overwritten only by the four-argument constructor.
        /// </summary>
        public string _FormatNumber = "1";
        public string _FormatName = "1";
        public string _FormatFileName = "1";
        private StringBuilder stringBuilder = new StringBuilder();

        int h = 0;
        int y = 0;
        int count = 0;
        /// <summary>
        /// l and l1 are the Top positions, 148 and 297, where the page-break handler places its
        /// first and second lines.
        /// </summary>
        int l = 148;
        int l1 = 297;

        /// <summary>
        /// Reads Config.ini in the database directory; Load uses it only for OPTIONS/SCALE.
        /// </summary>
        INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        string Sender = "";

        /// <summary>
        /// Maps each QR paraname to its paravalue, filled in Load.
        /// </summary>
        Dictionary<string, string> sss = new Dictionary<string, string>();
        DataTable dt = new DataTable();
        string TableName = "tab_print_format";


        /// <summary>
        /// Looks up each tree node by its Name key. A key missing from the tree makes the indexer
        /// return null, and the Text assignment then throws, so the tree must contain every key
        /// listed here.
        /// </summary>
        private void language()
        {
            //设置文本值
            skinTreeView1.Nodes["PageBreak"].Text = rmGetString("PageBreak");
            skinTreeView1.Nodes["Text"].Text = rmGetString("Text1");
            skinTreeView1.Nodes["BarCode"].Text = rmGetString("Bar Code");
            skinTreeView1.Nodes["Product"].Text = rmGetString("Product");
            skinTreeView1.Nodes["Product"].Nodes["Product_name"].Text = rmGetString("Product Name");
            skinTreeView1.Nodes["Product"].Nodes["Product_num"].Text = rmGetString("PLU Num");
            skinTreeView1.Nodes["Product"].Nodes["Product_code"].Text = rmGetString("Product Code");
            skinTreeView1.Nodes["Product"].Nodes["Date"].Text = rmGetString("Date");
            skinTreeView1.Nodes["Product"].Nodes["Time"].Text = rmGetString("Time");
            skinTreeView1.Nodes["Product"].Nodes["High"].Text = rmGetString("High");
            skinTreeView1.Nodes["Product"].Nodes["Low"].Text = rmGetString("Low");
            skinTreeView1.Nodes["Product"].Nodes["WarningResults"].Text = rmGetString("WarningResults");
            skinTreeView1.Nodes["Product"].Nodes["TotalHigh"].Text = rmGetString("TotalHigh");
            skinTreeView1.Nodes["Product"].Nodes["TotalOK"].Text = rmGetString("TotalOK");
            skinTreeView1.Nodes["Product"].Nodes["TotalLow"].Text = rmGetString("TotalLow");
            skinTreeView1.Nodes["Product"].Nodes["Scale1Scale2"].Text = rmGetString("Scale1/2");
            skinTreeView1.Nodes["Product"].Nodes["Gross"].Text = rmGetString("Gross");
            skinTreeView1.Nodes["Product"].Nodes["Net"].Text = rmGetString("Net");
            skinTreeView1.Nodes["Product"].Nodes["Tare"].Text = rmGetString("Tare");
            skinTreeView1.Nodes["Product"].Nodes["UnitWeight"].Text = rmGetString("UnitWeight");
            skinTreeView1.Nodes["Product"].Nodes["UnitWeightUnit"].Text = rmGetString("UnitWeightUnit");
            skinTreeView1.Nodes["Product"].Nodes["WeightUnit"].Text = rmGetString("WeightUnit");
            skinTreeView1.Nodes["Product"].Nodes["PercentageUnit"].Text = rmGetString("PercentageUnit");
            skinTreeView1.Nodes["Product"].Nodes["ListNumber"].Text = rmGetString("ListNum");

            skinTreeView1.Nodes["Other"].Text = rmGetString("Other");
            skinTreeView1.Nodes["Other"].Nodes["CompanyName"].Text = rmGetString("Company Name");
            skinTreeView1.Nodes["Other"].Nodes["DepartmentNo"].Text = rmGetString("DeptNo.");
            skinTreeView1.Nodes["Other"].Nodes["ScaleNo"].Text = rmGetString("ScaleNo");
            skinTreeView1.Nodes["Other"].Nodes["Address"].Text = rmGetString("Address");
            skinTreeView1.Nodes["Other"].Nodes["Phone"].Text = rmGetString("Phone");

            skinTreeView1.Nodes["Page"].Text = rmGetString("Page");
            // The three headers and three footers share one resource string followed by the digits
            // 1 to 3.
            skinTreeView1.Nodes["Page"].Nodes["Header1"].Text = rmGetString("Header") + "1";
            skinTreeView1.Nodes["Page"].Nodes["Header2"].Text = rmGetString("Header") + "2";
            skinTreeView1.Nodes["Page"].Nodes["Header3"].Text = rmGetString("Header") + "3";
            skinTreeView1.Nodes["Page"].Nodes["Footer1"].Text = rmGetString("Footer") + "1";
            skinTreeView1.Nodes["Page"].Nodes["Footer2"].Text = rmGetString("Footer") + "2";
            skinTreeView1.Nodes["Page"].Nodes["Footer3"].Text = rmGetString("Footer") + "3";

            skinTreeView1.Nodes["Total"].Text = rmGetString("Total");
            skinTreeView1.Nodes["Total"].Nodes["TotalItems"].Text = rmGetString("TotalItems");
            skinTreeView1.Nodes["Total"].Nodes["TotalGross"].Text = rmGetString("TotalGross");
            // The total net and total tare labels join the "Total" text with the matching "Net" or
            // "Tare" text.
            skinTreeView1.Nodes["Total"].Nodes["TotalNet"].Text = rmGetString("Total") + rmGetString("Net");
            skinTreeView1.Nodes["Total"].Nodes["TotalTare"].Text = rmGetString("Total") + rmGetString("Tare");
            skinTreeView1.Nodes["Total"].Nodes["TotalCounts"].Text = rmGetString("TotalCounts");

            skinTreeView1.Nodes["ACC"].Text = rmGetString("ACC");
            skinTreeView1.Nodes["ACC"].Nodes["ACC_GROSS"].Text = rmGetString("ACC_GROSS");
            skinTreeView1.Nodes["ACC"].Nodes["ACC_NET"].Text = rmGetString("ACC_NET");
            skinTreeView1.Nodes["ACC"].Nodes["ACC_TARE"].Text = rmGetString("ACC_TARE");
            skinTreeView1.Nodes["ACC"].Nodes["ACC_RESULT"].Text = rmGetString("ACC_RESULT");
            skinTreeView1.Nodes["ACC"].Nodes["ACC_RESULTWEIGHT"].Text = rmGetString("ACC_RESULTWEIGHT");
        }
        /// <summary>
        /// Thin wrapper; Load calls it only after confirming that the file exists.
        /// </summary>
        private void initReadFile(string sFile)
        {
            ReadFile(sFile);
        }


        /// <summary>
        /// Adds at most two horizontal page-break lines to Home_Panel. Pass one counts Line
        /// controls on the root form and inside Home_Panel, keeping in top the Top of the last one
        /// seen. Pass two adds a line at l if none exists or the last sits below l, or at l1 if the
        /// last sits between 1 and l. Trace: first click gives j=0, top=0, so a line goes at 148.
        /// Second click gives j=1, top=148, so a line goes at 297. Third click gives j=2, so
        /// nothing is added.
        /// </summary>
        private void tsddbtn_PageBreak_Click(object sender, EventArgs e)
        {
            int j = 0;
            int top = 0;

            foreach (MelvoRio.DesignSurfaceExt.IDesignSurfaceExt item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {

                Indus_ReceiptDesign.Form form = item.GetIDesignerHost().RootComponent as Indus_ReceiptDesign.Form;
               
                foreach (Control c in form.Controls)
                {
                    // Any control whose full type name contains "Line" is counted, not only the
                    // Line type.
                    if (c.GetType().ToString().Contains("Line") == true)
                    {
                        j++;
                        top = c.Top;
                    }
                    
                    // Lines inside Home_Panel are searched one level deep, which is where this
                    // handler adds them.
                    if (c.Name.Contains("Home_Panel")==true)
                    {                       
                        foreach (Control p in c.Controls)
                        {
                            if (p.GetType().ToString().Contains("Line") == true)
                            {
                                j++;
                                top = p.Top;
                            }
                        }
                    }
                }
            }


            foreach (MelvoRio.DesignSurfaceExt.IDesignSurfaceExt item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {

                Indus_ReceiptDesign.Form form = item.GetIDesignerHost().RootComponent as Indus_ReceiptDesign.Form;

                foreach (Control panel in form.Controls)
                {
                    if (panel.Name.Contains("Home_Panel") == true)
                    {
                        // A line at Top 0 also has top == 0, so it leads to this branch, just as
                        // when no line exists.
                        if ((top == 0 || top > l) && j < 2)
                        {
                            // The position passed to CreateControl is overwritten by the Left and
                            // Top assignments that follow.
                            Line line = (Line)item.CreateControl(typeof(Line), new Size(form.Width - 6, 1), new Point(0, 148));
                            line.Orientation = LineOrientation.Horizontal;
                            line.Left = 0;
                            line.Top = l;
                            line.Height = 1;
                            line.Width = form.Width - 6;
                            line.LineWidth = 1;
                            panel.Controls.Add(line);
                            line.BringToFront();
                            // When top was 0, raising it to 1 sends any further Home_Panel seen in
                            // this loop to the second branch instead of adding another line at l.
                            top++;
                        }
                        else if ((top > 0 && top <= l) && j < 2)
                        {
                            Line line = (Line)item.CreateControl(typeof(Line), new Size(form.Width - 6, 1), new Point(0, 297));
                            line.Orientation = LineOrientation.Horizontal;
                            line.Left = 0;
                            line.Top = l1;
                            line.Height = 1;
                            line.Width = form.Width - 6;
                            line.LineWidth = 1;
                            panel.Controls.Add(line);
                            line.BringToFront();
                            // top lies between 1 and l here, so j becomes at least 2, and no more
                            // lines are added in the rest of this loop.
                            j = top = top + 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Discards the active surface if there is one and creates a new surface with NoGuides. The
        /// loop then adds a Home_Panel to every surface the manager still holds, not only to the
        /// new one.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            MelvoRio.DesignSurfaceExt.IDesignSurfaceExt designSurface = IDesignerCore.ActiveDesignSurface;

            if (designSurface != null)
            {
                IDesignerCore.RemoveDesignSurface(IDesignerCore.ActiveDesignSurface);
            }

            IDesignerCore.AddDesignSurface<Indus_ReceiptDesign.Form>(384, 445, AlignmentModeEnum.NoGuides, new Size(8, 8));
            foreach (MelvoRio.DesignSurfaceExt.IDesignSurfaceExt item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Indus_ReceiptDesign.Form form = item.GetIDesignerHost().RootComponent as Indus_ReceiptDesign.Form;
                form.AutoScroll = true;
                form.AutoSize = true;
          
                Indus_ReceiptDesign.Panel panel = (Indus_ReceiptDesign.Panel)item.CreateControl(typeof(Indus_ReceiptDesign.Panel), new Size(form.Width, form.Height), new Point(0, 0));
                panel.Name = "Home_Panel";
                form.Controls.Add(panel);
                form.ClientSize = new Size(form.Width, form.Height);
            }
            // Resets the same counters that Load resets.
            h = 0;
            y = 0;
            count = 0;
        }

        /// <summary>
        /// Draws each surface's root form as a bitmap at the page origin, so several surfaces would
        /// overlap on the page. HasMorePages is never set, so the output is a single page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            foreach (MelvoRio.DesignSurfaceExt.IDesignSurfaceExt item in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Indus_ReceiptDesign.Form form = item.GetIDesignerHost().RootComponent as Indus_ReceiptDesign.Form;
                Bitmap bmp = new Bitmap(form.Width, form.Height);
                form.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                e.Graphics.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height); //bitmap图像显示在打印机  
            }
        }

        /// <summary>
        /// Printing starts only when the print dialog returns OK; the page content comes from
        /// printDocument1_PrintPage.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        /// <summary>
        /// The preview opens only when the page setup dialog returns OK. It is shown modelessly
        /// with Show and renders through printDocument1_PrintPage under the receipt name.
        /// </summary>
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PageSetupDialog pageSetupDialog = new PageSetupDialog();
            pageSetupDialog.Document = printDocument1;
            if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
            {
                PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                printPreviewDialog.Document = printDocument1;
                printDocument1.DocumentName = tstxt_ReceiptName.Text;
                printPreviewDialog.StartPosition = FormStartPosition.CenterScreen;
                printPreviewDialog.Show();
            }
        }

        /// <summary>
        /// This handler and the ones after it pass the edit commands straight to the designer,
        /// which applies them to the active surface.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDesignerCore.UndoOnDesignSurface();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDesignerCore.RedoOnDesignSurface();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDesignerCore.CutOnDesignSurface();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDesignerCore.CopyOnDesignSurface();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {

            IDesignerCore.PasteOnDesignSurface();
        }

        private void tabOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDesignerCore.SwitchTabOrder();
        }

        /// <summary>
        /// Needs an object selected in the property grid, because a null selection would throw at
        /// GetType. Any object whose type name is exactly "Panel", Home_Panel included, is never
        /// deleted.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IDesignerCore.PropertyGridHost.SelectedObject.GetType().Name != "Panel")
            {
                IDesignerCore.DeleteOnDesignSurface();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Removes IToolboxService from the designer host before disposing the active surface. Any
        /// exception raised here is ignored so that closing goes ahead.
        /// </summary>
        private void Frm_ReceiptDesign_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (IDesignerCore.ActiveDesignSurface != null)
                {
                    IDesignerHost designer = (IDesignerHost)IDesignerCore.ActiveDesignSurface.GetService(typeof(IDesignerHost));
                    if (designer != null)
                    {

                        designer.RemoveService(typeof(IToolboxService));

                    }
                    IDesignerCore.ActiveDesignSurface.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }



    }
}
