/*
 * Windows form that moves data between this PC and scales listed in the device table, running one
 * worker thread per scale. The bottom grid is filled with every device when the form loads. The
 * user moves devices into the top grid by double-clicking or with the checkboxes and Up/Down.
 * Start gives each top row its own thread: a zip package goes out through SendFile, IP20 tables go
 * through IP20.IPTrans, and every other table goes through IndustryTrans in the send or receive
 * direction. Workers report back as "row,text" strings posted through sc1 to handlers that update
 * grid cells and the progress bar on the UI thread, while timer1 polls the Result column to
 * re-enable Start. In receive mode only one device may be selected, and closing after its success
 * returns DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using CCWin.SkinControl;
using Ionic.Zip;
using MelvoRio.Common;
using MelvoRio.Common;
using MelvoRio.Controls;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using NPOI.HSSF.Util;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using MelvoRio.Industry;

namespace MelvoRio.Industry
{
    public class Indus_Trans : Form
    {
        /// <summary>
        /// TCP port that SendFile connects to. The field is static, so every instance of the form
        /// shares it.
        /// </summary>
        private static int portNum40 = 1000, portNum15 = 1000;
        private static string scale = string.Empty;
        /// <summary>
        /// Parent window. TestRefsh asks it to reload.
        /// </summary>
        private BaseForm oForm; //父节点窗口

        /// <summary>
        /// Top grid of selected devices. dataGridView_Initialize replaces this instance, and each
        /// worker thread is handed it together with its row index.
        /// </summary>
        private DataGridView dgv = new DataGridView();
        private DataGridView dgv_Bottom = new DataGridView();
        /// <summary>
        /// Table copy of the bottom grid. It is rebuilt with TDataCommon.Get_DgvToTable after every
        /// move between the grids.
        /// </summary>
        private DataTable dt_Bottom = new DataTable();
        /// <summary>
        /// Device table read by LoadData and LoadData_Bottom.
        /// </summary>
        private String TableName = "tab_devices";

        /// <summary>
        /// Last device query result. LoadData_Bottom also hands it to dt_Bottom.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Rows of t_FiledRelation (TypeID, TTCField, ScaleField), loaded once in Frm_Trans_Load.
        /// </summary>
        private DataTable dtRelation = new DataTable();

        private List<int> rows = new List<int>();
        private string sqls = string.Empty;
        private string ids = string.Empty;
        private string col = string.Empty;
        private string row = string.Empty;
        private string rowImage = string.Empty;
        private INI Ini = new INI(Config.DataBaseDirectory + @"\Config.ini");
        private Dictionary<string, Socket> dictConn = new Dictionary<string, Socket>();
        private List<string> lst1 = new List<string>();
        private List<string> lstImageFile = new List<string>();
        /// <summary>
        /// Replaced in Frm_Trans_Load with the UI thread's context, so Post calls from worker
        /// threads run the grid and progress handlers on the UI thread. The plain instance created
        /// here would run them on the thread pool.
        /// </summary>
        private SynchronizationContext sc1 = new SynchronizationContext();
        private TcpClient tcpClient = new TcpClient();
        private Socket _SocketServer, _SocketClient;
        private String path = String.Empty;
        private int num1 = 0, num2 = 0;
        private int p = 0;
        private string message = "";
        private Thread t;
        private List<string> files = new List<string>();

        private List<string> paths = new List<string>();

        private ResourceManager rm = new ResourceManager(typeof(frm_Main));

        private ZipFile zip;

        /// <summary>
        /// Compared with TDataCommon.Transfer_Type_Send and Transfer_Type_Receive to pick the
        /// direction and the one-device rule.
        /// </summary>
        private string _CommunitactionType;
        private string _StringTableName;
        /// <summary>
        /// Data handed unchanged to each IPTrans or IndustryTrans worker. The page-index
        /// constructor leaves it null.
        /// </summary>
        private DataTable _DataTable;
        private DataTable _DataTable15;
        private DataTable _DataTable40;
        private string _CloumnField;
        /// <summary>
        /// When its extension is ".zip", ThreadMultiRun sends this file itself through SendFile
        /// instead of starting a table transfer.
        /// </summary>
        private string _CloumnFilePath;
        private string _CloumnFileName;
        private string _SelectFiled15 = "";
        private string _SelectFiled40 = "";
        private string _SelectFiled12 = "";

        //分页参数
        private string _PageIndex20 = "2";
        /// <summary>
        /// Page and file index strings handed to every worker. _PageIndex20 keeps "2" unless the
        /// page-index constructor sets it.
        /// </summary>
        private string _FileIndex = "1";

        private bool recevieOK = false;

        // Set when the window is opened for an IP20 table: IPTrans does the transfer.
        private bool _IP20 = false;
        /// <summary>
        /// Only read on the IP20 path. The constructors without it leave it at
        /// TDataSendCondition.none.
        /// </summary>
        private TDataSendCondition _SendCondition = TDataSendCondition.none;
        private Dictionary<string, string> _JsonDic;

        private IContainer components = null;
        private Panel panel1;
        private Button btn_Start;
        private Panel pnl_line;
        private Panel panel2;
        private Label lbl3;
        private ProgressBar prg1;
        private SplitContainer splitContainer1;
        private Panel panel3;
        private Button btn_Down;
        private Button btn_Up;
        private Panel pnl_gridview_bottom;
        private Button btn_CheckStatus;
        private Panel pnl_gridview;
        private SkinLabel skinLabel1;
        private SkinLabel skinLabel2;
        private Button button2;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Constructor for ordinary table transfers. It stores the table, its data and the three
        /// column arguments for the workers that Start creates; _IP20 stays false.
        /// </summary>
        public Indus_Trans(BaseForm form, string pCommunitactionType, string pTableName, DataTable pDataTable, string pCloumns1, string pCloumns2, string pCloumns3, string pFileIndex)
        {
            InitializeComponent();
            oForm = form;
            this._CommunitactionType = pCommunitactionType;
            this._StringTableName = pTableName;
            this._DataTable = pDataTable;
            this._CloumnField = pCloumns1;
            this._CloumnFilePath = pCloumns2;
            this._CloumnFileName = pCloumns3;
            this._FileIndex = pFileIndex;
        }

        /// <summary>
        /// Constructor for transfers of IP20 tables: the products are sent after what
        /// pSendCondition asks of the scale, and pJsonDic maps received product fields to columns.
        /// </summary>
        public Indus_Trans(BaseForm form, string pCommunitactionType, string pTableName, DataTable pDataTable, string pCloumns1, string pCloumns2, string pCloumns3, string pFileIndex, TDataSendCondition pSendCondition, Dictionary<string, string> pJsonDic = null)
            : this(form, pCommunitactionType, pTableName, pDataTable, pCloumns1, pCloumns2, pCloumns3, pFileIndex)
        {
            // The chained constructor has already run InitializeComponent and stored the shared
            // arguments; only the IP20 switch and its two extra inputs are set here.
            this._IP20 = true;
            this._SendCondition = pSendCondition;
            this._JsonDic = pJsonDic;
        }

        /// <summary>
        /// Constructor that takes only a page index. _DataTable and the column fields stay null,
        /// and those nulls are what the workers receive.
        /// </summary>
        public Indus_Trans(BaseForm form, string pCommunitactionType, string pTableName, string pPageIndex)
        {
            InitializeComponent();
            oForm = form;
            this._CommunitactionType = pCommunitactionType;
            this._StringTableName = pTableName;
            this._PageIndex20 = pPageIndex;
        }

        /// <summary>
        /// Create the dgvDataGridView
        /// </summary>
        private void dataGridView_Initialize()
        {
            // Column order matters elsewhere: 0 chk, 1 Result (painted by dgv_Paint), 2 Status, 3
            // IPAddress, 4 DeviceName, 5 ModelID, 6 ModelName, 7 ID. The row moves copy cells by
            // index, so both grids must keep the same order.
            try
            {
                //DataGridView
                dgv = new DataGridView();
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 32, 29, "small");
                DGV.Generategrid(dgv, this.pnl_gridview, this.pnl_gridview.Width, this.pnl_gridview.Height, this.pnl_gridview.Top, this.pnl_gridview.Left, false);
                DGV.Templatecolumn(dgv, ControlTypes.CheckBox, "chk", "", "", true, 73, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Result", "Result", "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Status", "Status", "", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "IPAddress", "IPAddress", "", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "DeviceName", "DeviceName", "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "ModelID", "ModelName", "ModelName", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "ModelName", "ModelName", "ModelName", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "ID", "", "", true, 73, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");

                // ID and ModelID stay in the grid, hidden, so their values travel with a row when
                // it is moved.
                dgv.Columns["ID"].Visible = false;
                dgv.Columns["ModelID"].Visible = false;
                dgv.CellDoubleClick += dgv_CellDoubleClick;

                dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                dgv.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(28, 28, 28);

                dgv.CellPainting += new DataGridViewCellPaintingEventHandler(dgv_Paint);

                dgv.ClearSelection();
                // Every column after the checkbox is read-only, so the user can only tick rows.
                for (int i = 1; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].ReadOnly = true;
                }

                // The header checkbox toggles every row through OnHeaderCheckBoxClicked.
                DataGridViewCheckboxHeaderCell headerCheck = new DataGridViewCheckboxHeaderCell(dgv);

                DataGridViewCheckBoxColumn chkCol = dgv.Columns[0] as DataGridViewCheckBoxColumn;
                chkCol.HeaderCell = headerCheck;
                chkCol.HeaderCell.Value = false;
                headerCheck.OnCheckBoxClicked += new DataGridViewCheckboxHeaderCell.HeaderEventHander(OnHeaderCheckBoxClicked);
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Frm_Porduct_Price Err1 " + ex.Message);
            }
        }

        /// <summary>
        /// Custom painting for the Result column (index 1) of the top grid. A value ending in "%"
        /// draws a green bar of that many pixels: "45%" parses to 45 and fills a 45-pixel-wide
        /// strip from the left edge. Otherwise a value containing "100" fills the whole cell. The
        /// text is then drawn white for "Successed"/"Fail" and crimson for anything else.
        /// </summary>
        private void dgv_Paint(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == 1)
                {
                    Rectangle rec = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 4, e.CellBounds.Height - 4);

                    int y = e.CellBounds.Y + 1;
                    int x = e.CellBounds.X;
                    int height = e.CellBounds.Height - 4;
                    int width = e.CellBounds.Width;

                    using (Brush gridbrush = new SolidBrush(Color.LightGreen))
                    {
                        using (Brush backcolorbrush = new SolidBrush(e.CellStyle.BackColor))
                        {
                            using (Pen gridLinePen = new Pen(gridbrush))
                            {
                                //Erase the cell.
                                e.Graphics.FillRectangle(backcolorbrush, e.CellBounds);
                                //Draw the grid lines.
                                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left,
                                    e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
                                    e.CellBounds.Bottom - 1);
                                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left,
                                    e.CellBounds.Top - 1, e.CellBounds.Left - 1,
                                    e.CellBounds.Bottom - 1);
                                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1,
                                    e.CellBounds.Top, e.CellBounds.Right - 1,
                                    e.CellBounds.Bottom);

                                if (e.Value != null)
                                {
                                    string value = e.Value.ToString();

                                    if (value.Contains("%"))
                                    {
                                        // Drops the trailing character, so "45%" becomes "45" for
                                        // int.Parse. A non-numeric value throws, and the empty
                                        // catch leaves the cell unpainted for that pass.
                                        string newValue = value.Substring(0, value.Length - 1);
                                        int widthNum = int.Parse(newValue);

                                        Rectangle rec1 = new Rectangle(x, y, widthNum, height);

                                        e.Graphics.FillRectangle(gridbrush, rec1);
                                    }

                                    else if (e.Value.ToString().Contains("100"))
                                    {
                                        e.Graphics.FillRectangle(gridbrush, e.CellBounds);
                                    }

                                    if (e.Value.ToString().Contains("Successed") || e.Value.ToString().Contains("Fail"))
                                    {
                                        e.Graphics.DrawString((string)e.Value,
                                        e.CellStyle.Font, Brushes.White, e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                                    }
                                    else
                                        e.Graphics.DrawString((string)e.Value,
                                        e.CellStyle.Font, Brushes.Crimson, e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                                }

                                // Marks the cell as painted so the grid does not draw its default
                                // content over the bar.
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the checkbox of every top-grid row to the header's state.
        /// </summary>
        private void OnHeaderCheckBoxClicked(object sender, DataGridViewCheckboxHeaderEventArgs e)
        {
            // Commits any checkbox still in edit mode first, so its pending value does not
            // overwrite the one set below.
            dgv.EndEdit();

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (e.CheckedState)
                {
                    row.Cells[0].Value = true;
                }
                else
                {
                    row.Cells[0].Value = false;
                }
            }
        }

        /// <summary>
        /// Create the dgvBottomDataGridView
        /// </summary>
        private void dataGridView_Initialize_bottom()
        {
            // Builds the bottom grid with the same columns and order as the top grid, because the
            // row moves copy cells by index between the two.
            try
            {
                //DataGridView
                dgv_Bottom = new DataGridView();
                DGV.Layouts(dgv_Bottom, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 32, 29, "small");
                DGV.Generategrid(dgv_Bottom, this.pnl_gridview_bottom, this.pnl_gridview_bottom.Width, this.pnl_gridview_bottom.Height, this.pnl_gridview_bottom.Top, this.pnl_gridview_bottom.Left, false);
                DGV.Templatecolumn(dgv_Bottom, ControlTypes.CheckBox, "chk", "", "", true, 73, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv_Bottom, ControlTypes.TextBox, "Result", "Result", "", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv_Bottom, ControlTypes.TextBox, "Status", "Status", "", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv_Bottom, ControlTypes.TextBox, "IPAddress", "IPAddress", "", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv_Bottom, ControlTypes.TextBox, "DeviceName", "DeviceName", "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv_Bottom, ControlTypes.TextBox, "ModelID", "ModelName", "ModelName", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv_Bottom, ControlTypes.TextBox, "ModelName", "ModelName", "ModelName", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv_Bottom, ControlTypes.TextBox, "ID", "", "", true, 73, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");

                dgv_Bottom.Columns["ID"].Visible = false;
                dgv_Bottom.Columns["ModelID"].Visible = false;
                dgv_Bottom.CellPainting += new DataGridViewCellPaintingEventHandler(dgv_CellPainting);
                dgv_Bottom.CellDoubleClick += dgvBottom_CellDoubleClick;

                //DataGridView
                dgv_Bottom.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                dgv_Bottom.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(28, 28, 28);

                dgv_Bottom.ClearSelection();
                for (int i = 1; i < dgv_Bottom.Columns.Count; i++)
                {
                    dgv_Bottom.Columns[i].ReadOnly = true;
                }

                DataGridViewCheckboxHeaderCell headerCheck = new DataGridViewCheckboxHeaderCell(dgv_Bottom);

                DataGridViewCheckBoxColumn chkCol = dgv_Bottom.Columns[0] as DataGridViewCheckBoxColumn;
                chkCol.HeaderCell = headerCheck;
                chkCol.HeaderCell.Value = false;
                headerCheck.OnCheckBoxClicked += new DataGridViewCheckboxHeaderCell.HeaderEventHander(OnHeaderCheckBoxClicked_Bottom);
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Frm_Porduct_Price Err1 " + ex.Message);
            }
        }

        /// <summary>
        /// Double-clicking a top row moves it to the bottom grid. Cells from index 1 on are copied
        /// as strings, the checkbox is left unset, and the source row is removed.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow newRow = new DataGridViewRow();
            newRow.CreateCells(dgv_Bottom);
            for (int i = 1; i < dgv_Bottom.Columns.Count; i++)
            {
                newRow.Cells[i].ValueType = typeof(string);
                newRow.Cells[i].Value = dgv.Rows[e.RowIndex].Cells[i].Value;
            }
            dgv_Bottom.Rows.Add(newRow);
            dgv.Rows.RemoveAt(e.RowIndex);
            // Keeps dt_Bottom in step with the bottom grid after the move.
            dt_Bottom = TDataCommon.Get_DgvToTable(dgv_Bottom);
            dgv_Bottom.ClearSelection();
        }

        /// <summary>
        /// Double-clicking a bottom row moves it to the top grid, copying cells from index 1 on.
        /// </summary>
        private void dgvBottom_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // In receive mode the top grid may hold only one device, so the move is refused with a
            // message while any row is already there.
            if (_CommunitactionType == TDataCommon.Transfer_Type_Receive)
            {
                if (dgv.Rows.Count > 0)
                {
                    MessageBox.Show("每次只能回收一台设备！");
                    return;
                }
            }

            DataGridViewRow newRow = new DataGridViewRow();
            newRow.CreateCells(dgv);
            for (int i = 1; i < dgv.Columns.Count; i++)
            {
                newRow.Cells[i].ValueType = typeof(string);
                newRow.Cells[i].Value = dgv_Bottom.Rows[e.RowIndex].Cells[i].Value;
            }
            dgv.Rows.Add(newRow);
            dgv_Bottom.Rows.RemoveAt(e.RowIndex);
            dt_Bottom = TDataCommon.Get_DgvToTable(dgv_Bottom);
            dgv.ClearSelection();
        }

        /// <summary>
        /// Bottom-grid version of the header checkbox: commits the pending edit, then sets every
        /// row.
        /// </summary>
        private void OnHeaderCheckBoxClicked_Bottom(object sender, DataGridViewCheckboxHeaderEventArgs e)
        {
            dgv_Bottom.EndEdit();

            foreach (DataGridViewRow row in dgv_Bottom.Rows)
            {
                if (e.CheckedState)
                {
                    row.Cells[0].Value = true;
                }
                else
                {
                    row.Cells[0].Value = false;
                }
            }
        }

        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 & e.ColumnIndex == 0)
            {
            }
        }

        /// <summary>
        /// 多选框CheckBox事件
        /// </summary>
        private void cb_chk_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // Fills the top grid from the device table. The comma-separated names in
            // TDataCommon.Devices_DataFiled_Show serve both as the SELECT list and as the grid
            // column names they are written to, so each name must exist in both.
            try
            {
                string cloums = TDataCommon.Devices_DataFiled_Show;

                string[] array = cloums.Split(',');
                dt = TMySQLite.getTable("SELECT  " + cloums + " from " + TableName + " order by ID;");
                dgv.DataSource = null;
                dgv.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgv.Rows.Add();
                    for (int j = 0; j < array.Length; j++)
                    {
                        string strCol = array[j];
                        dgv.Rows[i].Cells[strCol].ValueType = typeof(string);
                        dgv.Rows[i].Cells[strCol].Value = dt.Rows[i][strCol].ToString();
                    }
                }
                dgv.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "");
            }
        }

        /// <summary>
        /// Fills the bottom grid with all devices ordered by ID. Only the first five names from
        /// Devices_DataFiled_Show are copied into cells, so fewer than five names throws inside the
        /// loop and ends in the message box.
        /// </summary>
        private void LoadData_Bottom()
        {
            try
            {
                string cloums = TDataCommon.Devices_DataFiled_Show;

                string[] array = cloums.Split(',');

                dt = TMySQLite.getTable("SELECT  " + cloums + " from " + TableName + " order by ID;");
                dgv_Bottom.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgv_Bottom.Rows.Add();
                    for (int j = 0; j < 5; j++)
                    {
                        string strCol = array[j];
                        dgv_Bottom.Rows[i].Cells[strCol].ValueType = typeof(string);
                        dgv_Bottom.Rows[i].Cells[strCol].Value = dt.Rows[i][strCol].ToString();
                    }
                }

                dgv_Bottom.ClearSelection();

                // dt_Bottom takes the full query result, including columns that were not copied
                // into the grid.
                dt_Bottom = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "");
            }
        }

        private void loadRelationData()
        {
            try
            {
                dtRelation = TMySQLite.getTable("SELECT  TypeID,TTCField,ScaleField from t_FiledRelation");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "");
            }
        }

        #region btnStart_Click 开始传送单击事件

        /// <summary>
        /// Disables Start and turns on timer1, which re-enables it once every top row has a result;
        /// the worker threads run on without being joined.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            btn_Start.Text = "Doing";
            btn_Start.Enabled = false;
            timer1.Enabled = true;
            dgv.ClearSelection();
            ThreadMultiRun("");

        }

        #endregion btnStart_Click 开始传送单击事件

        /// <summary>
        /// Grids are built first because LoadData_Bottom writes cells by column name. The backup
        /// image folder is created if missing, and path is set to the BackUp folder.
        /// </summary>
        private void Frm_Trans_Load(object sender, EventArgs e)
        {
            dataGridView_Initialize();
            dataGridView_Initialize_bottom();
            LoadData_Bottom();
            loadRelationData();
            // Captured here, on the UI thread, so worker posts return to this thread.
            sc1 = SynchronizationContext.Current;
            if (!Directory.Exists(Config.DataBaseDirectory + "\\BackUp\\image_product"))
            {
                Directory.CreateDirectory(Config.DataBaseDirectory + "\\BackUp\\image_product");
            }
            path = Config.DataBaseDirectory + "\\BackUp";
        }

        /// <summary>
        /// 多线程启动方法
        /// </summary>
        /// <param name="obj"></param>
        private void ThreadMultiRun(object obj)
        {
            // Starts one thread per top-grid row and passes it the row index, so each worker
            // writes its own row's Result. Branches are checked in order: a zip package first,
            // then the IP20 switch, then the send or receive direction. A row that matches none
            // starts nothing.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataGridViewCell ipCell = dgv.Rows[i].Cells["IPAddress"];
                // A package (the zip that a format designer makes) goes to the scale as a file.
                if (Path.GetExtension(_CloumnFilePath + "") == ".zip")
                {
                    new Thread(SendFile).Start(i + "," + ipCell.Value);
                }
                else if (_IP20)
                {
                    IP20.IPTrans ipt = new IP20.IPTrans(
                        dgv, i, _StringTableName, _DataTable, ipCell.Value + "", _PageIndex20, _FileIndex, _CloumnFileName, _SendCondition, _JsonDic);
                    // The IP20 path picks PcToScale for send and ScaleToPc for any other
                    // direction.
                    Thread th = new Thread(_CommunitactionType == TDataCommon.Transfer_Type_Send ? new ThreadStart(ipt.PcToScale) : ipt.ScaleToPc);
                    th.Start();
                }
                else if (_CommunitactionType == TDataCommon.Transfer_Type_Send)
                {
                    IndustryTrans itft = new IndustryTrans(
                        dgv, i, _StringTableName, _DataTable, ipCell.Value + "", _PageIndex20, _FileIndex, _CloumnFileName, null);
                    Thread th = new Thread(itft.PcToScale_1);
                    th.Start();
                }
                else if (_CommunitactionType == TDataCommon.Transfer_Type_Receive)
                {
                    IndustryTrans itft = new IndustryTrans(
                        dgv, i, _StringTableName, _DataTable, ipCell.Value + "", _PageIndex20, _FileIndex, _CloumnFileName, null);
                    Thread th = new Thread(itft.ScaleToPc_1);
                    th.Start();
                }
            }
        }

        /// <summary>
        /// UI-thread handler for "row,text". For example, "3,Successed" writes Successed into row
        /// 3's Result and colours it green on white; any other text is shown white on red. A bad
        /// row index or format is swallowed.
        /// </summary>
        private void ProgressGrid(object obj)
        {
            try
            {
                string[] arr = obj.ToString().Split(',');
                dgv.Rows[int.Parse(arr[0])].Cells["Result"].Value = arr[1];
                if (arr[1] == "Successed")
                {
                    dgv.Rows[int.Parse(arr[0])].Cells["Result"].Style.BackColor = Color.Green;
                    dgv.Rows[int.Parse(arr[0])].Cells["Result"].Style.ForeColor = Color.White;
                }
                else
                {
                    dgv.Rows[int.Parse(arr[0])].Cells["Result"].Style.BackColor = Color.Red;
                    dgv.Rows[int.Parse(arr[0])].Cells["Result"].Style.ForeColor = Color.White;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the Start button to its idle state.
        /// </summary>
        private void UiRefsh(object obj)
        {
            btn_Start.Text = "Start";
            btn_Start.Enabled = true;
        }

        /// <summary>
        /// Asks the parent window to reload when one was given.
        /// </summary>
        private void TestRefsh(object obj)
        {
            if (oForm != null)
                oForm.Reload();
        }

        /// <summary>
        /// UI-thread handler for "row,status" on the top grid: "online" is shown green and any
        /// other text red.
        /// </summary>
        private void ProgressGridStatus(object obj)
        {
            try
            {
                string[] arr = obj.ToString().Split(',');
                dgv.Rows[int.Parse(arr[0])].Cells["Status"].Value = arr[1];
                if (arr[1] == "online")
                    dgv.Rows[int.Parse(arr[0])].Cells["Status"].Style.ForeColor = Color.Green;
                else
                    dgv.Rows[int.Parse(arr[0])].Cells["Status"].Style.ForeColor = Color.Red;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as ProgressGridStatus, but for a bottom-grid row.
        /// </summary>
        private void ProgressGridStatusBottom(object obj)
        {
            try
            {
                string[] arr = obj.ToString().Split(',');
                dgv_Bottom.Rows[int.Parse(arr[0])].Cells["Status"].Value = arr[1];
                if (arr[1] == "online")
                    dgv_Bottom.Rows[int.Parse(arr[0])].Cells["Status"].Style.ForeColor = Color.Green;
                else
                    dgv_Bottom.Rows[int.Parse(arr[0])].Cells["Status"].Style.ForeColor = Color.Red;
            }
            catch (Exception)
            {
            }
        }

        private void ProgressText(object obj)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// UI-thread handler for "max,value,title,name". A -1 leaves the maximum or the value
        /// unchanged, and "NULL" as the title leaves the label alone. For example,
        /// "10,5,Sending,Scale1" sets the bar to 5 of 10 and the label to "Scale1 Sending :
        /// processing progress 50.00%". A value above the maximum throws and is swallowed.
        /// </summary>
        private void ProgressBar(object obj)
        {
            try
            {
                string[] args = ((string)obj).Split(',');
                float i = 0;
                int p_bar_max = int.Parse(args[0]);
                int p_bar_value = int.Parse(args[1]);
                string str_title = args[2];
                string devices_name = args[3];
                if (p_bar_max != -1)
                {
                    prg1.Maximum = p_bar_max;
                }
                if (p_bar_value != -1)
                {
                    prg1.Value = p_bar_value;
                }
                if (str_title != "NULL")
                {
                    i = (float)p_bar_value / ((float)prg1.Maximum) * 100;

                    lbl3.Text = devices_name + " " + str_title + @" : processing progress " + i.ToString("0.00") + @"%";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// obj is "row,address": the package _CloumnFilePath goes to that scale as the scale-select
        /// window sends a file, "set:data:&lt;name&gt;:&lt;length&gt;" and its bytes, on port portNum40;
        /// the row shows the result.
        /// </summary>
        private void SendFile(object obj)
        {
            // strs[0] is the row index and strs[1] the host passed to TcpClient.
            string[] strs = ((string)obj).Split(',');
            string result = "Fail";
            try
            {
                // The whole package is read into memory so its length can go into the header
                // before the bytes.
                byte[] data = File.ReadAllBytes(_CloumnFilePath);
                using (TcpClient tc = new TcpClient(strs[1], portNum40))
                using (NetworkStream ns = tc.GetStream())
                {
                    // The header is encoded with the system default code page and ends in CRLF;
                    // the raw file bytes follow it on the same stream.
                    byte[] head = Encoding.Default.GetBytes("set:data:" + Path.GetFileName(_CloumnFilePath) + ":" + data.Length + "\r\n");
                    ns.Write(head, 0, head.Length);
                    ns.Write(data, 0, data.Length);
                }
                result = "Successed";
            }
            catch (Exception)
            {
            }
            // The result is posted whether or not the transfer threw, so every row ends with
            // Successed or Fail and timer1 can finish.
            sc1.Post(new SendOrPostCallback(ProgressGrid), strs[0] + "," + result);
        }

        /// <summary>
        /// Extracts every entry of a zip into strUnZipPath, reading entry names as UTF-8. It
        /// overwrites existing files silently or skips them, depending on overWrite. It returns the
        /// string "true" on success, or shows the error and returns "false".
        /// </summary>
        public static string Decompression(string strZipPath, string strUnZipPath, bool overWrite)
        {
            try
            {
                // Pauses 1500 ms before the archive is opened.
                Thread.Sleep(1500);
                ReadOptions options = new ReadOptions();
                options.Encoding = Encoding.UTF8;
                using (ZipFile zip = ZipFile.Read(strZipPath, options))
                {
                    foreach (ZipEntry ze in zip)
                    {
                        if (string.IsNullOrEmpty(strUnZipPath))
                        {
                            strUnZipPath = strZipPath.Split('.')[strZipPath.Split('.').Length - 1];
                        }

                        if (overWrite)
                        {
                            ze.Extract(strUnZipPath, ExtractExistingFileAction.OverwriteSilently);
                        }
                        else
                        {
                            ze.Extract(strUnZipPath, ExtractExistingFileAction.DoNotOverwrite);
                        }
                    }
                    return "true";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(" " + e.Message);
                return "false";
            }
        }

        /// <summary>
        /// 向上箭头传输所选择的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Up_Click(object sender, EventArgs e)
        {
            // Moves every checked bottom row to the top grid. In receive mode it refuses while the
            // top grid already holds a device.
            if (_CommunitactionType == TDataCommon.Transfer_Type_Receive)
            {
                if (dgv.Rows.Count > 0)
                {
                    MessageBox.Show("每次只能回收一台设备！");
                    return;
                }
            }

            int count = dgv_Bottom.Rows.Count;
            // Walks from the last row to the first, so RemoveAt never shifts a row that has not
            // yet been visited.
            while (count > 0)
            {
                // EditedFormattedValue also counts a checkbox whose tick is still being edited.
                if ((bool)dgv_Bottom.Rows[count - 1].Cells[0].EditedFormattedValue)
                {
                    DataGridViewRow newRow = new DataGridViewRow();
                    newRow.CreateCells(dgv);
                    for (int i = 1; i < dgv.Columns.Count; i++)
                    {
                        newRow.Cells[i].ValueType = typeof(string);
                        newRow.Cells[i].Value = dgv_Bottom.Rows[count - 1].Cells[i].Value;
                    }
                    dgv.Rows.Add(newRow);
                    dgv_Bottom.Rows.RemoveAt(count - 1);
                    // In receive mode only one row moves: the checked row nearest the bottom,
                    // since the walk starts there.
                    if (_CommunitactionType == TDataCommon.Transfer_Type_Receive)
                        break;
                }

                count--;
            }
            dt_Bottom = TDataCommon.Get_DgvToTable(dgv_Bottom);
        }

        /// <summary>
        /// 向下箭头传输数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Down_Click(object sender, EventArgs e)
        {
            // Moves every checked top row to the bottom grid, walking backwards so removals do not
            // shift unvisited rows.
            int count = dgv.Rows.Count;
            while (count > 0)
            {
                if ((bool)dgv.Rows[count - 1].Cells[0].EditedFormattedValue)
                {
                    DataGridViewRow newRow = new DataGridViewRow();
                    newRow.CreateCells(dgv_Bottom);
                    for (int i = 1; i < dgv_Bottom.Columns.Count; i++)
                    {
                        newRow.Cells[i].ValueType = typeof(string);
                        newRow.Cells[i].Value = dgv.Rows[count - 1].Cells[i].Value;
                    }
                    dgv_Bottom.Rows.Add(newRow);
                    dgv.Rows.RemoveAt(count - 1);
                }
                count--;
            }

            dt_Bottom = TDataCommon.Get_DgvToTable(dgv_Bottom);
        }

        /// <summary>
        /// 查看所选设备网络状态
        /// </summary>
        private void btn_CheckStatus_Click(object sender, EventArgs e)
        {
            // Runs the pings on a separate thread so the form stays responsive; results come back
            // through sc1.
            Thread th = new Thread(checkStatus);
            th.Start();
        }

        /// <summary>
        /// 异步ping
        /// </summary>
        private void checkStatus()
        {
            // Pings each top-grid address and then each bottom-grid address with a 120 ms timeout,
            // posting online or offline per row. Any exception, such as an empty IPAddress cell,
            // ends both loops without a message.
            Ping ping = new Ping();
            try
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    PingReply pr = ping.Send(dgv.Rows[i].Cells["IPAddress"].Value.ToString(), 120);
                    if (pr.Status == IPStatus.Success)
                    {
                        sc1.Post(new SendOrPostCallback(ProgressGridStatus), string.Format(@"{0},{1}", i, "online"));
                    }
                    else
                    {
                        sc1.Post(new SendOrPostCallback(ProgressGridStatus), string.Format(@"{0},{1}", i, "offline"));
                    }
                    // The progress string here is "max,index,<address>check network...," so the
                    // address and text form the title and the device name is empty.
                    sc1.Post(new SendOrPostCallback(ProgressBar), (dgv.Rows.Count + dgv_Bottom.Rows.Count - 1) + "," + i + "," + dgv.Rows[i].Cells["IPAddress"].Value + "check network...," + "");
                }

                for (int i = 0; i < dgv_Bottom.Rows.Count; i++)
                {
                    PingReply pr = ping.Send(dgv_Bottom.Rows[i].Cells["IPAddress"].Value.ToString(), 120);
                    if (pr.Status == IPStatus.Success)
                    {
                        sc1.Post(new SendOrPostCallback(ProgressGridStatusBottom), string.Format(@"{0},{1}", i, "online"));
                    }
                    else
                    {
                        sc1.Post(new SendOrPostCallback(ProgressGridStatusBottom), string.Format(@"{0},{1}", i, "offline"));
                    }
                    sc1.Post(new SendOrPostCallback(ProgressBar), (dgv_Bottom.Rows.Count + dgv_Bottom.Rows.Count - 1) + "," + (dgv_Bottom.Rows.Count + i) + "," + dgv_Bottom.Rows[i].Cells["IPAddress"].Value + "check network...," + "");
                }
                // Final update "1,1,check network over,": with maximum 1 and value 1 the label
                // reads " check network over : processing progress 100.00%".
                sc1.Post(new SendOrPostCallback(ProgressBar), 1 + "," + 1 + ",check network over" + ",");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the first run of allowed characters (the listed symbols, ASCII letters and
        /// digits, CJK characters, '|' and '-', plus ',' and '.' in the extraction pattern). For
        /// example, "  A1.b x" gives "A1.b". Input made only of ',' or '.' fails the first test and
        /// returns "".
        /// </summary>
        public String FilterChar(string inputValue)
        {
            if (Regex.IsMatch(inputValue, @"[#!@$%^&*|A-Za-z0-9一-龥|-]+"))
            {
                return Regex.Match(inputValue, @"[#!@$,.%^&*|A-Za-z0-9一-龥|-]+").Value;
            }
            else
                return "";
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In receive mode, closing the form after the single device's Result contains "Succ" sets
        /// DialogResult.OK, which the caller of ShowDialog sees as success.
        /// </summary>
        private void Frm_Trans_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_CommunitactionType == TDataCommon.Transfer_Type_Receive)
            {
                if (dgv.Rows.Count > 0)
                {
                    if (dgv.Rows[0].Cells["Result"].Value != null && dgv.Rows[0].Cells["Result"].Value.ToString().Contains("Succ"))
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// Runs every 2000 ms while a transfer is running and counts the top rows that already show
        /// a final result.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int num = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells["Result"].Value != null)
                {
                    string strStatus = dgv.Rows[i].Cells["Result"].Value.ToString();
                    if (strStatus.Contains("Succ") || strStatus.Contains("Fail"))
                    {
                        num++;
                    }
                }
            }

            // num counts the rows whose Result holds "Succ" or "Fail". With no rows, num and the
            // count are both 0, so the first tick stops the
            // timer and re-enables Start.
            if (num == dgv.Rows.Count)
            {
                timer1.Enabled = false;
                btn_Start.Text = "Start";
                btn_Start.Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form.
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
        /// Designer layout: a top bar with Start and Check Status, a horizontal split with the
        /// selected-devices grid panel above and the all-devices panel with Up and Down below, and
        /// a progress bar with a status label at the bottom. The timer runs every 2000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.pnl_line = new System.Windows.Forms.Panel();
            this.btn_CheckStatus = new System.Windows.Forms.Button();
            this.btn_Start = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl3 = new System.Windows.Forms.Label();
            this.prg1 = new System.Windows.Forms.ProgressBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnl_gridview = new System.Windows.Forms.Panel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.pnl_gridview_bottom = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.btn_Down = new System.Windows.Forms.Button();
            this.btn_Up = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.pnl_line);
            this.panel1.Controls.Add(this.btn_CheckStatus);
            this.panel1.Controls.Add(this.btn_Start);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(979, 63);
            this.panel1.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(392, 15);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pnl_line
            // 
            this.pnl_line.BackColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.pnl_line.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_line.Location = new System.Drawing.Point(0, 62);
            this.pnl_line.Name = "pnl_line";
            this.pnl_line.Size = new System.Drawing.Size(979, 1);
            this.pnl_line.TabIndex = 6;
            // 
            // btn_CheckStatus
            // 
            this.btn_CheckStatus.BackColor = System.Drawing.Color.White;
            this.btn_CheckStatus.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_CheckStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_CheckStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_CheckStatus.ForeColor = System.Drawing.Color.Black;
            this.btn_CheckStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_CheckStatus.Location = new System.Drawing.Point(807, 15);
            this.btn_CheckStatus.Margin = new System.Windows.Forms.Padding(0);
            this.btn_CheckStatus.Name = "btn_CheckStatus";
            this.btn_CheckStatus.Size = new System.Drawing.Size(153, 37);
            this.btn_CheckStatus.TabIndex = 5;
            this.btn_CheckStatus.Text = "Check Status";
            this.btn_CheckStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_CheckStatus.UseVisualStyleBackColor = false;
            this.btn_CheckStatus.Click += new System.EventHandler(this.btn_CheckStatus_Click);
            // 
            // btn_Start
            // 
            this.btn_Start.BackColor = System.Drawing.Color.White;
            this.btn_Start.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Start.ForeColor = System.Drawing.Color.Black;
            this.btn_Start.Image = MelvoRio.Properties.Resources.Play;
            this.btn_Start.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Start.Location = new System.Drawing.Point(629, 15);
            this.btn_Start.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(154, 37);
            this.btn_Start.TabIndex = 5;
            this.btn_Start.Text = "Start";
            this.btn_Start.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Start.UseVisualStyleBackColor = false;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl3);
            this.panel2.Controls.Add(this.prg1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 585);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(979, 49);
            this.panel2.TabIndex = 29;
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.Location = new System.Drawing.Point(0, 4);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(56, 20);
            this.lbl3.TabIndex = 29;
            this.lbl3.Text = "Ready";
            // 
            // prg1
            // 
            this.prg1.BackColor = System.Drawing.SystemColors.Control;
            this.prg1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prg1.Location = new System.Drawing.Point(0, 24);
            this.prg1.Name = "prg1";
            this.prg1.Size = new System.Drawing.Size(979, 25);
            this.prg1.TabIndex = 27;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 63);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnl_gridview);
            this.splitContainer1.Panel1.Controls.Add(this.skinLabel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnl_gridview_bottom);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new System.Drawing.Size(979, 522);
            this.splitContainer1.SplitterDistance = 249;
            this.splitContainer1.TabIndex = 30;
            // 
            // pnl_gridview
            // 
            this.pnl_gridview.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnl_gridview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_gridview.Location = new System.Drawing.Point(0, 20);
            this.pnl_gridview.Name = "pnl_gridview";
            this.pnl_gridview.Size = new System.Drawing.Size(975, 225);
            this.pnl_gridview.TabIndex = 30;
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel1.Location = new System.Drawing.Point(0, 0);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(121, 20);
            this.skinLabel1.TabIndex = 29;
            this.skinLabel1.Text = "Selected Devices";
            // 
            // pnl_gridview_bottom
            // 
            this.pnl_gridview_bottom.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnl_gridview_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_gridview_bottom.Location = new System.Drawing.Point(0, 40);
            this.pnl_gridview_bottom.Name = "pnl_gridview_bottom";
            this.pnl_gridview_bottom.Size = new System.Drawing.Size(975, 225);
            this.pnl_gridview_bottom.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.skinLabel2);
            this.panel3.Controls.Add(this.btn_Down);
            this.panel3.Controls.Add(this.btn_Up);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(975, 40);
            this.panel3.TabIndex = 1;
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel2.Location = new System.Drawing.Point(3, 10);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(82, 20);
            this.skinLabel2.TabIndex = 30;
            this.skinLabel2.Text = "All Devices";
            // 
            // btn_Down
            // 
            this.btn_Down.BackColor = System.Drawing.Color.White;
            this.btn_Down.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Down.FlatAppearance.BorderSize = 0;
            this.btn_Down.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Down.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Down.ForeColor = System.Drawing.Color.Black;
            this.btn_Down.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Down.Location = new System.Drawing.Point(844, 7);
            this.btn_Down.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Size = new System.Drawing.Size(114, 26);
            this.btn_Down.TabIndex = 25;
            this.btn_Down.Text = "Down";
            this.btn_Down.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Down.UseVisualStyleBackColor = false;
            this.btn_Down.Click += new System.EventHandler(this.btn_Down_Click);
            // 
            // btn_Up
            // 
            this.btn_Up.BackColor = System.Drawing.Color.White;
            this.btn_Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Up.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Up.FlatAppearance.BorderSize = 0;
            this.btn_Up.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Up.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Up.ForeColor = System.Drawing.Color.Black;
            this.btn_Up.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Up.Location = new System.Drawing.Point(706, 7);
            this.btn_Up.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.Size = new System.Drawing.Size(113, 26);
            this.btn_Up.TabIndex = 25;
            this.btn_Up.Text = "Up";
            this.btn_Up.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Up.UseVisualStyleBackColor = false;
            this.btn_Up.Click += new System.EventHandler(this.btn_Up_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Indus_Trans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 634);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Indus_Trans";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Trans_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Trans_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
