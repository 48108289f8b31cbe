/*
 * Hosts a label designer surface inside a window and prepares it for editing. The constructors
 * attach the designer to its panel and give it a list box toolbox whose first entry is a pointer
 * item. The Load handler translates the menu and toolbar texts, reads the 'B' and 'QR' replacement
 * parameters from the SQLite table tab_replace into static lists on GlobalVars3 and GlobalVars4,
 * and creates the label file under the Label folder if it is missing before reading it. A
 * restricted user type then gets a reduced window. RotateImg is a separate static helper that
 * returns a rotated copy of an image on a canvas large enough to hold it.
 */
using log4net;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using MelvoRio.Common;
using MelvoRio.Designer;

using MelvoRio.MyControl;
using ZXing;


namespace MelvoRio
{
    public partial class Frm_LabelDesignNew : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Same object as DesignerCore, held through the IDesigner1 interface; the constructors set
        /// it so that toolbox wiring goes through the interface.
        /// </summary>
        IDesigner1 IDesignerCore;
        /// <summary>
        /// Format number, name and file name stay "1" when the single-argument constructor is used;
        /// the Load handler builds the label file path from _FormatFileName.
        /// </summary>
        public string _FormatNumber ="1";
        public string _FormatName = "1";
        public string _FormatFileName = "1";
        
        private ToolStrip tsr2;
        private ToolStripLabel tslbl_LabelTemplates;
        private ToolStripComboBox tscbo_LabelTemplates;
        private ToolStripLabel tslbl_LabelName;
        private ToolStripTextBox tstxt_LabelName;
        private ToolStripSeparator tss22;
        private ToolStripButton tsbtn_Left;
        private ToolStripButton tsbtn_Right;
        private ToolStripButton tsbtn_Top;
        private ToolStripButton tsbtn_bottom;
        private ToolStripButton tsbtn_Center;
        private ToolStrip tsr1;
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
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripSeparator tss04;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator tss05;
        private ToolStripMenuItem toolToolStripMenuItem;
        private ToolStripMenuItem customizeToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem contentToolStripMenuItem;
        private ToolStripMenuItem indexToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private ToolStripSeparator tss06;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem tsmi_Label;
        private ToolStripMenuItem downLoadToolStripMenuItem;

        private System.Windows.Forms.Panel pnl_Toolbox;
        /// <summary>
        /// Added as the first toolbox entry in each constructor with a blank 16x16 bitmap, so the
        /// list box starts with a pointer item ahead of any tools.
        /// </summary>
        private ToolboxItem toolPointer=new ToolboxItem();
        private ListBox listBox1;
        private ToolStripMenuItem tabOrderToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        /// <summary>
        /// Returns a new bitmap holding img turned by angle degrees about its centre, sized to the
        /// rotated image's bounding box so no corner is cut off. The caller owns the result; img
        /// itself is neither changed nor disposed.
        /// </summary>
        public static Image RotateImg(Image img, float angle)
        {
            int oldw = img.Width;
            int oldh = img.Height;
            //新建矩阵
            Matrix mt = new Matrix();
            //图片绕中心点旋转
            mt.RotateAt(angle, new PointF(oldw / 2, oldh / 2), MatrixOrder.Append);
            //获取旋转后图片占据外框矩阵
            GraphicsPath gp = new GraphicsPath();
            // Transforming the unrotated outline by mt gives the rotated image's bounding box; for
            // example, a 100x100 image at 45 degrees gives about 141.4x141.4, which is truncated
            // to 141 when the bitmap is made.
            gp.AddRectangle(new RectangleF(0f, 0f, oldw, oldh));
            RectangleF rc = gp.GetBounds(mt);
            //创建旋转后的位图
            Bitmap bmp = new Bitmap((int)rc.Width, (int)rc.Height);
            Graphics g = Graphics.FromImage(bmp);
            //设置图片质量
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            //一个点 图片边缘到外框边缘的距离
            Point point = new Point((int)(rc.Width-oldw)/2, (int)(rc.Height-oldh)/2);
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(point.X, point.Y, oldw, oldh);
            Point centerPoint = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
            // Translate, rotate, translate back makes the rotation pivot on the canvas centre
            // rather than the origin; the three calls only give that result in this order.
            g.TranslateTransform(centerPoint.X, centerPoint.Y);
            g.RotateTransform(angle);
            g.TranslateTransform(-centerPoint.X, -centerPoint.Y);
            g.DrawImage(img, rect);              
            g.ResetTransform();
            g.Save();
            g.Dispose();
            gp.Dispose();
            return bmp;
        }

        /// <summary>
        /// Holds the result of the 'B' query in the Load handler and is replaced on each load.
        /// </summary>
        private DataTable dt = new DataTable();
        private ToolStripDropDownButton tsddbtn_PLU;
        private ToolStripDropDownButton tsddbtn_Question;
        private ToolStripMenuItem genericText1ToolStripMenuItem;
        private ToolStripMenuItem genericText2ToolStripMenuItem;
        private ToolStripMenuItem genericText3ToolStripMenuItem;
        private ToolStripMenuItem genericText4ToolStripMenuItem;
        private ToolStripMenuItem genericText5ToolStripMenuItem;
        private ToolStripMenuItem genericText6ToolStripMenuItem;
        private ToolStripMenuItem genericText7ToolStripMenuItem;
        private ToolStripMenuItem genericText8ToolStripMenuItem;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private PageSetupDialog pageSetupDialog1;
        private ToolStripMenuItem editTableEToolStripMenuItem;
        private StringBuilder stringBuilder = new StringBuilder();
        private string TableName = "tab_print_format";

        private ToolStripMenuItem selectAllSToolStripMenuItem;
        private ToolStripSeparator tss1;
        private ToolStripMenuItem alignAToolStripMenuItem;
        private ToolStripMenuItem leftLToolStripMenuItem;
        private ToolStripMenuItem centerCToolStripMenuItem;
        private ToolStripMenuItem rightRToolStripMenuItem;
        private ToolStripMenuItem topTToolStripMenuItem;
        private ToolStripMenuItem middleMToolStripMenuItem;
        private ToolStripMenuItem bottomBToolStripMenuItem;
        private ToolStripSeparator tss18;
        private ToolStripButton lefttoolStripButton;
        private ToolStripButton righttoolStripButton;
        private ToolStripButton uptoolStripButton;
        private ToolStripButton downtoolStripButton;
        private ToolStripSeparator tss2;
        private ToolStripMenuItem moveToolStripMenuItem;
        private ToolStripMenuItem leftToolStripMenuItem;
        private ToolStripMenuItem rightToolStripMenuItem;
        private ToolStripMenuItem upToolStripMenuItem;
        private ToolStripMenuItem downToolStripMenuItem;
        /// <summary>
        /// The designer placed inside pnl_Designer; IDesignerCore refers to this same instance.
        /// </summary>
        public global::Designer.Designer DesignerCore = new global::Designer.Designer();
        private bool c = true;
        /// <summary>
        /// Settings file from which the Load handler reads the OPTIONS/SCALE value.
        /// </summary>
        private INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");

        /// <summary>
        /// Maps each QR parameter name from tab_replace to its value; the Load handler adds to it
        /// without clearing it, so entries from an earlier load remain.
        /// </summary>
        private Dictionary<string, string> sss = new Dictionary<string, string>();
        private object obj = new object();
        private ToolStripSeparator tss_1;
        private ToolStripSeparator tss_02;
        /// <summary>
        /// The caller-supplied sender string passed to either constructor.
        /// </summary>
        private string Sender = "";

        private int _leftX = 10;
        private int _hegihtY = 0;
        private int _font1 = 24;
        private System.ComponentModel.IContainer components = null;

        private ToolStripSeparator tss21;
        private ToolStripSeparator tss_2;
        private System.Windows.Forms.Panel panel1;
        private CCWin.SkinControl.SkinComboBox cbb_ScaleType;
        private System.Windows.Forms.Panel pnl_Designer;
        private CCWin.SkinControl.SkinTreeView skinTreeView1;

        /// <summary>
        /// Constructor for the default format; any exception during set-up is shown in a message
        /// box prefixed "Err1" and construction carries on, so the form may be only partly wired.
        /// </summary>
        public Frm_LabelDesignNew(string sender)
        {
            try
            {
                InitializeComponent();
                IDesignerCore = DesignerCore;
                // Must follow InitializeComponent, which creates pnl_Designer; the designer is
                // then hosted inside that panel.
                DesignerCore.Parent = (Control)pnl_Designer;
                toolPointer.DisplayName = "<Pointer>";
                toolPointer.Bitmap = new Bitmap(16, 16);
                listBox1.Items.Add(toolPointer);

                // Assigned after the pointer item is added, so the designer's toolbox already
                // contains it.
                IDesignerCore.Toolbox =listBox1;
                this.Sender = sender;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err1 " + ex.Message);
            }
        }

        /// <summary>
        /// Same set-up as the single-argument constructor, but it also stores the format number,
        /// name and file name; failures are reported with the prefix "Err2".
        /// </summary>
        public Frm_LabelDesignNew(string sender, string pFormatNumber,
            string pFormatName, string pFormatFileName)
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
                this.Sender = sender;
                this._FormatFileName = pFormatFileName;
                this._FormatName = pFormatName;
                this._FormatNumber = pFormatNumber;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err2 " + ex.Message);
            }
        }
       
        /// <summary>
        /// Runs in two stages: inside the try block it sets the UI state, translates the texts and
        /// fills the parameter lists; after it, the label file is opened or created and the tree
        /// and UI are built. An error in the first stage is shown as "Err2", but the file and UI
        /// steps still run.
        /// </summary>
        private void Frm_LabelDesign1_Load(object sender, EventArgs e)
        {
            try
            {
                // Selects the first scale type; with an empty combo box this throws, and the catch
                // below reports it.
                cbb_ScaleType.SelectedIndex = 0;
                this.AutoScroll = true;


                // Scale value from the OPTIONS section of Config.ini.
                scale = Ini.ReadValue("OPTIONS", "SCALE");



                // Cleared here and set to the full label file path after the try block.
                path = string.Empty;

                FileName = _FormatFileName;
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

                tsmi_Label.Text = rm.GetString("Label");
                downLoadToolStripMenuItem.Text = rm.GetString("DownLoad");
                editTableEToolStripMenuItem.Text = rm.GetString("Edit Table");
                tslbl_LabelTemplates.Text = rm.GetString("LabelTemplates");
                tslbl_LabelName.Text = rm.GetString("Label Name");

                tabOrderToolStripMenuItem.Text = rm.GetString("Tab Order");
                deleteToolStripMenuItem.Text = rm.GetString("Delete");
                selectAllSToolStripMenuItem.Text = rm.GetString("SelectAll");

                alignAToolStripMenuItem.Text = rm.GetString("Align");
                // Some items join two resource strings, such as "Left1" followed by "Align".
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


                // Label files live in a Label folder under Config.DataBaseDirectory, which is
                // created on first use.
                if (!Directory.Exists(Config.DataBaseDirectory + "\\Label"))
                {
                    Directory.CreateDirectory(Config.DataBaseDirectory + "\\Label");
                }
                // Cleared first so that repeated loads do not pile up entries.
                list.Clear();
                List<string> listParaValue = new List<string>();
                using (SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {

                        cmd.Connection = conn;
                        conn.Open();

                         SQLiteHelper ht = new SQLiteHelper(cmd);

                        // Only rows whose parakey is 'B' are read; the connection can close
                        // straight away because Select hands back the rows in a DataTable.
                        dt = ht.Select("select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace where parakey='B' ;");
                        conn.Close();

                        if (dt.Rows.Count > 0)
                        {                            
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Only the first row for each remark is kept, and its paravalue is
                                // added at the same moment, so list and listParaValue stay
                                // index-aligned: rows (A,1),(B,2),(A,3) give [A,B] and [1,2].
                                if (!list.Contains(dt.Rows[i]["remark"].ToString()))
                                {
                                    list.Add(dt.Rows[i]["remark"].ToString());
                                    listParaValue.Add(dt.Rows[i]["paravalue"].ToString());                                    
                                }
                            }

                        }
                    }
                }

                // Published even when no rows were found, in which case both lists are empty.
                GlobalVars3.List3 = list;
                GlobalVars3.ListParaValue = listParaValue;
                list1.Clear();

                // The eight remark names are fixed here, not read from the database.
                list1.Add("remark1");
                list1.Add("remark2");
                list1.Add("remark3");
                list1.Add("remark4");
                list1.Add("remark5");
                list1.Add("remark6");
                list1.Add("remark7");
                list1.Add("remark8");

                GlobalVars4.List4 = list1;

                listAlignment.Clear();
                // Alignment choices, published in this fixed order.
                listAlignment.Add("Bottom Center");
                listAlignment.Add("Top Center");
                listAlignment.Add("None");
                GlobalVars3.ListAlignment = listAlignment;
                

                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                   using (SQLiteCommand cmd = new SQLiteCommand())
                   {

                     List<string> listQr = new List<string>();

                     cmd.Connection = conn;
                     conn.Open();

                     SQLiteHelper ht = new SQLiteHelper(cmd);

                     // QR parameters: column 0 is paraname and column 1 is paravalue.
                     var dataTable = ht.Select("select paraname,paravalue from tab_replace where parakey='QR'");
                     if (dataTable != null && dataTable.Rows.Count > 0)
                     {
                        listQr.Clear();
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            listQr.Add(dataTable.Rows[i][0].ToString());
                            // A duplicate paraname, or a name already in sss from an earlier
                            // load, keeps the later row's value.
                            sss[dataTable.Rows[i][0].ToString()] = dataTable.Rows[i][1].ToString();
                                
                        }
                        // A four-space entry is added after all the names, so the list has one
                        // more item than there are QR rows.
                        listQr.Add("    ");
                        // Replaced only when at least one QR row exists; otherwise
                        // GlobalVars4.List5 keeps its earlier value.
                        GlobalVars4.List5 = listQr;
                    }
                  }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err2 " + ex.Message);
            }

            // The format file name is appended directly to the Label folder path.
            string filePath = Config.DataBaseDirectory + "\\Label\\" + _FormatFileName;
            
            path = filePath;
            
              // Shows the format file name in the label name box.
              tstxt_LabelName.Text = _FormatFileName;
            if (!File.Exists(filePath))
            {
                // A missing label file is created empty and its stream closed at once, so a new
                // format is read from an empty file instead of a missing one.
                File.Create(filePath).Dispose();
            }

            if (File.Exists(filePath))
            {
                initReadFile(filePath);
            }
            // The tree and UI are set up only after the label file has been read.
            InitTree();
            InitUI();
        }

        #region InitUI()

        /// <summary>
        /// 初始化界面效果
        /// </summary>
        private void InitUI()
        {
            // For the AU_SY_VTS user type the window is reduced to the design surface: both
            // toolbars, the side tree and the scale selector are hidden, and the menu is disabled.
            if (frm_Main.TTCUser == Common.APPUSER.AU_SY_VTS)
            {
                this.tsr1.Visible = false;
                this.tsr2.Visible = false;
                this.mns1.Enabled = false;
                // Height shrinks by 60 while Top moves down by 30, so the window's vertical centre
                // stays where it was.
                this.Height = this.Height - 60;
                this.Top = this.Top + 30;

                this.skinTreeView1.Visible = false;
                this.cbb_ScaleType.Visible = false;
            }
        }
        #endregion
    }

}
