/*
 * Shows one preset key as an 86×86 tile with four labels: the key id at the bottom right, a code
 * at the top, a name in the middle and the key type at the bottom left. The setLabel overloads
 * look the key id up in SQLite through TSQLite and fill the labels, or blank them when nothing
 * matches. Clicking the tile, its code label or its id label opens Frm_PreKeyB and writes the
 * chosen type and code back to the current template's table. The tile's corners are clipped by a
 * region that is rebuilt on the next paint after a resize or a radius change.
 */
using System;
using System.Drawing.Drawing2D;
using System.Data;
using System.Drawing;
using System.Data.Common;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Text;
using MelvoRio.IP20.Data;
using MelvoRio.IP20;

namespace MelvoRio.MyControl
{
    using Model = MelvoRio.IP20.Model;
    using Ixnenor = MelvoRio.IP20.Ixnenor;

    public class KeyLayout1 : UserControl
    {
        private System.Windows.Forms.Label lb_pluNumber;
        private System.Windows.Forms.Label lb_pluName;
        /// <summary>
        /// Holds the key id. The click handler reads it back as the row ID to update or insert, so
        /// it must hold the id passed to the last setLabel call.
        /// </summary>
        private System.Windows.Forms.Label lb_number;
        private System.Windows.Forms.Label lb_leftbottom;
        /// <summary>
        /// _num, _name and _leftbottom follow the labels only on the template path of setLabel and
        /// in the click handler. SetLabel and the setLabelIxnenor variants set the labels alone.
        /// </summary>
        public string _num = "";
        public string _name = "";
        public string _leftbottom = "";
        private int _tag = 1;
        /// <summary>
        /// Set only by the template overload of setLabel. The click handler uses it to pick the
        /// table it writes to, so a click before that overload has run writes to template 1's
        /// table.
        /// </summary>
        private int _templateNum = 1;  //默認用第一個模板 主要是操作模板2用
        /// <summary>
        /// Read by Round. Writing this field directly skips the clamp and the count reset done by
        /// _setRoundRadius, so the region keeps its old shape until the next resize.
        /// </summary>
        public int _Radius = 10;
        /// <summary>
        /// Zero means the region must be rebuilt. Round raises it to 1 after building, and OnResize
        /// and the radius setter set it back to 0.
        /// </summary>
        int count = 0;
        public KeyLayout1()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// 顯示salu資料
        /// </summary>
        /// <param name="s"></param>
        public void setLabel(string s, string pUser, string pType = "",string pTemplateNum="1")
        {
     
            // Dispatches on the application user. The three Ixnenor users and the VTS user read
            // t_Prekey joined to their own product tables and ignore pTemplateNum. Every other
            // user goes through the template table numbered by pTemplateNum.
            if (pUser == Common.APPUSER.AU_IXNENOR)
            {
                setLabelIxnenor(s);

            }
            else if (pUser == Common.APPUSER.AU_IXNENOR_STANDARD)
            {
                setLabelIxnenorS(s);
            }
            else if (pUser == Common.APPUSER.AU_S_Ixnenor)
            {
                setLabelIxnenorS1_03(s);
            }
            else if (pUser == Common.APPUSER.AU_SY_VTS)//个客户秤的顯示
            {
                SetLabel(s, pUser, pType);
            }
            else
            {
                // int.Parse throws if pTemplateNum is not an integer, for example "2a", so this
                // branch needs a numeric template number.
                setLabel(s, pType, int.Parse(pTemplateNum));
            }
        }
        /// <summary>
        /// Reads the ProductName and ProductNumber aliases from InitPageContent. On a match
        /// lb_leftbottom keeps its previous text, and setNull clears it only when no row comes
        /// back.
        /// </summary>
        public void SetLabel(string s, string pUser,string sType)
        {
            this.lb_number.Text = s;
            //从数据库加载数据
            DataTable result = InitPageContent(s, sType, pUser);
            if (result != null && result.Rows.Count > 0)
            {
                this.lb_pluName.Text = result.Rows[0]["ProductName"].ToString();
                this.lb_pluNumber.Text = result.Rows[0]["ProductNumber"].ToString();
                
            }
            else
            {
                setNull();
            }
        }
        /// <summary>
        /// Reads columns by position because the per-type queries in initPageContent use different
        /// column names. Column 0 goes to the code label, column 1 to the name label and column 2,
        /// the C00 type name, to the bottom-left label.
        /// </summary>
        public void setLabel(string s, string sType = "", int templateNum = 1)
        {
            this.lb_number.Text = s;
            _templateNum = templateNum;
            //从数据库加载数据
            DataTable result = initPageContent(s, sType, templateNum);
            if (result != null && result.Rows.Count > 0)
            {
                lb_pluNumber.Text = _num = result.Rows[0][0].ToString(); ;//产品编码
                lb_pluName.Text = _name = result.Rows[0][1].ToString(); ;//产品名称
                lb_leftbottom.Text = _leftbottom = result.Rows[0][2].ToString(); ;//按键类型
            }
            else
            {
                // When there is no match, _num falls back to the key id s while the code label is
                // cleared. A later getLabel call therefore returns empty even though _num is set.
                _num = s;
                _name = "";
                _leftbottom = "";
                setNull();
            }

        }


        /// <summary>
        /// Follows the same fill pattern as SetLabel and reads the ProductNumber and ProductName
        /// aliases. Only the query helper differs between this method and the two below.
        /// </summary>
        public void setLabelIxnenor(string s)
        {
            this.lb_number.Text = s;
            //从数据库加载数据
            DataTable result = initPageContentIxnenor(s);
            if (result != null && result.Rows.Count > 0)
            {
                this.lb_pluName.Text = result.Rows[0]["ProductName"].ToString();
                this.lb_pluNumber.Text = result.Rows[0]["ProductNumber"].ToString();

            }
            else
            {
                setNull();
            }
        }
        public void setLabelIxnenorS(string s)
        {
            this.lb_number.Text = s;
            //从数据库加载数据
            DataTable result = initPageContentIxnenorS(s);
            if (result != null && result.Rows.Count > 0)
            {
                this.lb_pluName.Text = result.Rows[0]["ProductName"].ToString();
                this.lb_pluNumber.Text = result.Rows[0]["ProductNumber"].ToString();

            }
            else
            {
                setNull();
            }
        }
        /// <summary>
        /// Uses the 1_03 query, which compares the product number as an integer, so a code stored
        /// as text with leading zeros still matches.
        /// </summary>
        public void setLabelIxnenorS1_03(string s)
        {
            this.lb_number.Text = s;
            //从数据库加载数据
            DataTable result = initPageContentIxnenor1_03(s);
            if (result != null && result.Rows.Count > 0)
            {
                this.lb_pluName.Text = result.Rows[0]["ProductName"].ToString();
                this.lb_pluNumber.Text = result.Rows[0]["ProductNumber"].ToString();

            }
            else
            {
                setNull();
            }
        }
        /// <summary>
        /// Gives public access to the template query. It returns the same three-column table
        /// without touching the labels or the fields.
        /// </summary>
        public System.Data.DataTable GetPageContent(string pIndex, string sType, int templateNum=1)
        {
            return initPageContent( pIndex,  sType, templateNum);
        }
        private System.Data.DataTable initPageContent(string pIndex, string sType, int templateNum=1)
        {
            System.Data.DataTable result = null;
            // CommonData maps the template number, passed as text, to the name of the table
            // holding that template's key rows with ID, ProductNum and type columns.
            string  templateTabName = CommonData.GetPresetKeyTabelName(templateNum + "");
            #region  關鍵部分
            // This first query reads only the key's stored type. If there is no row or the type is
            // not numeric, result stays null, and callers treat null like an empty table.
            DataTable dtTP = TSQLite.getTable("select type from " + templateTabName + " where id='" + pIndex + "'");
            if (dtTP != null && dtTP.Rows.Count > 0)
            {
                string preType = dtTP.Rows[0][0].ToString();
                int feedType = 0;
                if (int.TryParse(preType, out feedType))
                {
                    // Each case returns three columns: a code, a name and C00. C00 holds the enum
                    // member's name as a literal, for example 'PLU', because concatenating an enum
                    // into a string uses its name. A type value with no case here leaves result
                    // null.
                    switch ((ENUM_FeedKeyType)feedType)
                    {
                        case ENUM_FeedKeyType.PLU:
                            // PLU and Dept join the template row to the product or category table
                            // on ProductNum. A key whose code no longer exists there returns no
                            // rows and is shown blank.
                            string productTable = CommonData.Table_Product2;
                            string sql_salu = "";
                            sql_salu = "SELECT " + Model.ModelProducts.C_ProductNumber._name + " ProductNumber," +
                                 Model.ModelProducts.C_Name1._name + " ProductName,'" +
                                ENUM_FeedKeyType.PLU + "'" + " C00 FROM " + CommonData.Table_Product2 + " a ," + templateTabName + " b" +
                                    " where  b.ID=" + pIndex + " and " + Model.ModelProducts.C_ProductNumber._name + "=b.ProductNum";
                             result = TSQLite.getTable(sql_salu);
                            break;
                        case ENUM_FeedKeyType.Tare:
                            // Tare puts the tare code in the code column and the tare weight in
                            // the name column, so the name label shows the weight.
                            string sP_Tare = "SELECT " + MelvoRio.Model.ModelIP20Tare.C_TareCode._name + " ," +
                                 MelvoRio.Model.ModelIP20Tare.C_TareWeight._name + " ," +
                                "'" + ENUM_FeedKeyType.Tare + "'" + " C00  FROM " + CommonData.T_IP_Tare + "  a ," + templateTabName + " b" +
                                    " where   b.ID=" + pIndex +
                                    " and " + MelvoRio.Model.ModelIP20Tare.C_TareCode._name + "=b.ProductNum";
                             result = TSQLite.getTable(sP_Tare);
                            break;
                        case ENUM_FeedKeyType.Vendor:
                            // Vendor returns ProductNum in both the code and the name columns,
                            // read from the template row without a join.
                            string sP_Vendor = "SELECT ProductNum ," +
                                    "ProductNum ," +
                                 "'" + ENUM_FeedKeyType.Vendor + " '" + " C00  FROM " + templateTabName +
                                    " where   id='" + pIndex + "'";
                            result = TSQLite.getTable(sP_Vendor);
                            break;
                        case ENUM_FeedKeyType.Total:
                            // Total, Feed, Toggle and Weight return an empty code and ProductNum
                            // as the name. They read the template row alone, so the key shows its
                            // stored value even if no product has that code.
                            string sP_Total = "SELECT '' ," +
                                    "ProductNum ," +
                                 "'" + ENUM_FeedKeyType.Total + "'" + " C00  FROM " + templateTabName +
                                    " where   id='" + pIndex + "'";
                            result = TSQLite.getTable(sP_Total);
                            break;
                        case ENUM_FeedKeyType.Feed:
                            string sP_Feed = "SELECT '' ," +
                                    "ProductNum ," +
                                  "'" + ENUM_FeedKeyType.Feed + "'" + " C00  FROM " + templateTabName +
                                    " where   id='" + pIndex + "'";
                            result = TSQLite.getTable(sP_Feed);
                            break;
                        case ENUM_FeedKeyType.Toggle:
                            string sP_Toggle = "SELECT '' ," +
                                    "ProductNum ," +
                                   "'" + ENUM_FeedKeyType.Toggle + "'" + " C00  FROM " + templateTabName +
                                    " where   id='" + pIndex + "'";
                            result = TSQLite.getTable(sP_Toggle);
                            break;
                        case ENUM_FeedKeyType.Dept:
                            string sP_Dept = "SELECT " + Model.ModelCategory.C_CategoryCode._name + " ," +
                                 Model.ModelCategory.C_CategoryName._name + " ," +
                                "'" + ENUM_FeedKeyType.Dept + "'" + " C00  FROM " + CommonData.Table_Category + "  a ," + templateTabName + " b" +
                                    " where  b.ID=" + pIndex +
                                    " and " + Model.ModelCategory.C_CategoryCode._name + "=b.ProductNum";
                            result = TSQLite.getTable(sP_Dept);
                            break;
                        case ENUM_FeedKeyType.Weight:
                            string sP_Weight = "SELECT '' ," +
                                   "ProductNum ," +
                                 "'" + ENUM_FeedKeyType.Weight + "'" + " C00  FROM " + templateTabName +
                                    " where   id='" + pIndex + "'";
                            result = TSQLite.getTable(sP_Weight);
                            break;
                    }
                }
            }


            #endregion
            return result;
        }
        /// <summary>
        /// Joins the fixed t_Prekey table rather than a template table. The VTS user swaps both the
        /// product table and the column model. Every other caller reads Table_Product2.
        /// </summary>
        private System.Data.DataTable InitPageContent(string pIndex, string sType, string pUser)
        {
            string productTable = CommonData.Table_Product2;


            string s = "SELECT " + Model.ModelProducts.C_ProductNumber._name + " ProductNumber," +
                Model.ModelProducts.C_Name1._name + " ProductName FROM " + productTable + " a ,t_Prekey b where b.ID=" + pIndex + " and " + Model.ModelProducts.C_ProductNumber._name + "=b.ProductNum";
            if (pUser == Common.APPUSER.AU_SY_VTS)//客户使用plu5001
            {
                productTable = CommonData.T_Product5001;
                s = "SELECT " + Model.ModelPLU_VTS.C_ProductNumber._name + " ProductNumber," +
                   Model.ModelPLU_VTS.C_ProductName._name + " ProductName FROM " + productTable + " a ,t_Prekey b where b.ID=" + pIndex + " and " + Model.ModelPLU_VTS.C_ProductNumber._name + "=b.ProductNum";
            }


            System.Data.DataTable result = TSQLite.getTable(s);
            return result;
        }

        private DataTable initPageContentIxnenor(string pIndex)
        {
            // Matches the Ixnenor PLU table's number column to t_Prekey.ProductNum for the row
            // whose ID is the key id.
            string s = "SELECT " + Ixnenor.Model.ModelPLU.C_PLUNumber._name + " ProductNumber," +
                Ixnenor.Model.ModelPLU.C_PLUName._name + " ProductName FROM " + CommonData.T_Ixnenor_Plu + " a ,t_Prekey b where b.ID=" + pIndex + " and " + Ixnenor.Model.ModelPLU.C_PLUNumber._name + "=b.ProductNum";

            System.Data.DataTable result = TSQLite.getTable(s);
            return result;
        }

        private DataTable initPageContentIxnenorS(string pIndex)
        {
            string s = "SELECT " + Ixnenor.Model.ModelPLUStandard.C_PLUNumber._name + " ProductNumber," +
                Ixnenor.Model.ModelPLUStandard.C_Name1._name + " ProductName FROM " + CommonData.T_Ixnenor_Standard_Plu + " a ,t_Prekey b where b.ID=" + pIndex + " and " + Ixnenor.Model.ModelPLUStandard.C_PLUNumber._name + "=b.ProductNum";

            System.Data.DataTable result = TSQLite.getTable(s);
            return result;
        }
        private DataTable initPageContentIxnenor1_03(string pIndex)
        {
            // CAST(... as integer) in SQLite turns text such as "0012" into 12, so it matches a
            // ProductNum stored as 12.
            string s = "SELECT " + Ixnenor.Model.ModelPLUStandard.C_PLUNumber._name + " ProductNumber," +
                Ixnenor.Model.ModelPLUStandard.C_Name1._name + " ProductName FROM " + CommonData.T_Product103 + " a ,t_Prekey b where b.ID=" + pIndex + " and CAST(" + Ixnenor.Model.ModelPLUStandard.C_PLUNumber._name + " as integer)=b.ProductNum";

            System.Data.DataTable result = TSQLite.getTable(s);
            return result;
        }
        /// <summary>
        /// 清空內容
        /// </summary>
        public void setNull()
        {
            // Clears the three data labels but leaves the key id label and the _num, _name and
            // _leftbottom fields unchanged.
            this.lb_pluName.Text = "";
            this.lb_pluNumber.Text = "";
            this.lb_leftbottom.Text = "";
        }
        /// <summary>
        /// 獲取pluNumber
        /// </summary>
        /// <returns></returns>
        public string getLabel()
        {
            // Returns the code label's text. The Total, Feed, Toggle and Weight queries leave this
            // label empty.
            return this.lb_pluNumber.Text;
        }

        /// <summary>
        /// Forwards label clicks to the tile's own click handler with null arguments, which that
        /// handler does not read.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            KeyLayout1_Click(null, null);
        }

        private void label1_Click(object sender, EventArgs e)
        {
            KeyLayout1_Click(null, null);
        }

        private void KeyLayout1_Load(object sender, EventArgs e)
        {

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Round ignores its argument and builds the region on the first paint after it was
            // reset by a resize or by the radius property.
            Round(this.Region);

        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Without this reset, the region built for the old size would keep clipping the
            // resized tile.
            count = 0;
            this.Invalidate();
        }

        private void KeyLayout1_Click(object sender, EventArgs e)
        {
            Frm_PreKeyB frmPreKeyType = new Frm_PreKeyB();
            frmPreKeyType.StartPosition = FormStartPosition.CenterScreen;
            // Shows the preset dialog modally. Any result other than OK changes nothing, on screen
            // or in the table.
            DialogResult result = frmPreKeyType.ShowDialog();

            if (result == DialogResult.OK)
            {
                this.lb_pluName.Text = _name = frmPreKeyType.ProductName1;
                this.lb_pluNumber.Text =_num= frmPreKeyType.ProductNumber;
                this.lb_leftbottom.Text=_leftbottom = frmPreKeyType.PresetType.ToString();

                // Upserts on the key id shown in lb_number. An existing row gets the new type,
                // stored as the enum's integer, and the new code; otherwise a row is inserted.
                // Single quotes in the code are doubled for SQL literals.
                string templateTab = CommonData.GetPresetKeyTabelName(_templateNum + "");
                if (TSQLite.IsExist(templateTab, " ID = " + this.lb_number.Text))
                    TSQLite.ExeSql("update " + templateTab + " set type='" + (int)frmPreKeyType.PresetType + "', ProductNum='" + lb_pluNumber.Text.Replace("'", "''") + "' where ID=" + this.lb_number.Text);
                else
                    TSQLite.ExeSql("insert into " + templateTab + "(ID,ProductNum,type) values('" + this.lb_number.Text.Replace("'", "''") + "','" + lb_pluNumber.Text.Replace("'", "''") + "','" + (int)frmPreKeyType.PresetType + "')");
                // The label blanking happens after the write, so the table keeps the dialog's code
                // even for types whose code label is then cleared. Weight keeps the name, and
                // Vendor clears only the code label while _num keeps the code.
                if (ENUM_FeedKeyType.Feed == frmPreKeyType.PresetType)
                {
                    this.lb_pluName.Text = _name = "";
                    this.lb_pluNumber.Text =_num= "";
                    
                }
                else if (ENUM_FeedKeyType.Weight == frmPreKeyType.PresetType)
                {
                    this.lb_pluNumber.Text = _num = "";
                   
                }
                else if (ENUM_FeedKeyType.Vendor == frmPreKeyType.PresetType)
                {
                    this.lb_pluNumber.Text = "";
                    
                }
                else if (ENUM_FeedKeyType.Total == frmPreKeyType.PresetType)
                {
                    this.lb_pluName.Text =_name= "";
                    this.lb_pluNumber.Text =_num= "";

                }
                else if (ENUM_FeedKeyType.Toggle == frmPreKeyType.PresetType)
                {
                    this.lb_pluName.Text = _name="";
                    this.lb_pluNumber.Text = _num="";

                }
            }
        }
        //圖形弧度屬性
        public int _setRoundRadius
        {
            get
            {
                return this._Radius;
            }

            set
            {
                // Negative radii are clamped to 0, for example -4 becomes 0, which Round turns
                // into a plain rectangle.
                if (value < 0)
                {
                    this._Radius = 0;
                }
                else
                {
                    this._Radius = value;
                }
                // Resetting count lets Round rebuild the region when Refresh repaints the tile.
                count = 0;
                this.Refresh();//自訂控件一定要有這行代碼，不然修改了屬性之後不能即時看到圖形發生變化  
            }

        }
        //tag值得意義
        public int Tag1
        {
            get { return _tag; }
            set { _tag = value; }
        }

        //獲取round region
        public void Round(Region region)
        {
            // Runs only while count is 0; resizing and the radius setter reset it. Each arc box is _Radius wide, so
            // the corner radius is half of it: the default 10 gives 5-pixel corners on the 86×86
            // tile.
            GraphicsPath oPath = new GraphicsPath();
            if (count == 0)
            {
                int x = 0;
                int y = 0;
                int width = this.Width;
                int height = this.Height;
                // A zero radius takes the line branch, where every _Radius offset is 0, so the
                // path is the full Width × Height rectangle.
                if (_Radius > 0)
                {
                    using (Graphics oGraphic = this.CreateGraphics())
                    {
                        // The arcs run clockwise from the top-left corner, each starting at 180°,
                        // 270°, 0° or 90° and sweeping 90°. CloseAllFigures joins them with the
                        // straight edges.
                        oPath.AddArc(x, y, _Radius, _Radius, 180, 90);
                        oPath.AddArc(width - _Radius, y, _Radius, _Radius, 270, 90);
                        oPath.AddArc(width - _Radius, height - _Radius, _Radius, _Radius, 0, 90);
                        oPath.AddArc(x, height - _Radius, _Radius, _Radius, 90, 90);
                        oPath.CloseAllFigures();

                        // Setting Region clips both painting and mouse hits to the path. Pixels
                        // outside the rounded corners show the parent instead.
                        this.Region = new Region(oPath);
                    }
                }
                else
                {
                    oPath.AddLine(x + _Radius, y, width - _Radius, y);
                    oPath.AddLine(width, y + _Radius, width, height - _Radius);
                    oPath.AddLine(width - _Radius, height, x + _Radius, height);
                    oPath.AddLine(x, y + _Radius, x, height - _Radius);
                    oPath.CloseAllFigures();

                    this.Region = new Region(oPath);
                }
                count++;
            }
        }
        
        
        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_pluNumber = new System.Windows.Forms.Label();
            this.lb_pluName = new System.Windows.Forms.Label();
            this.lb_number = new System.Windows.Forms.Label();
            this.lb_leftbottom = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lb_pluNumber
            // 
            this.lb_pluNumber.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_pluNumber.ForeColor = System.Drawing.Color.White;
            this.lb_pluNumber.Location = new System.Drawing.Point(6, 9);
            this.lb_pluNumber.Name = "lb_pluNumber";
            this.lb_pluNumber.Size = new System.Drawing.Size(66, 24);
            this.lb_pluNumber.TabIndex = 0;
            this.lb_pluNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_pluNumber.Click += new System.EventHandler(this.label1_Click);
            // 
            // lb_pluName
            // 
            this.lb_pluName.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_pluName.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lb_pluName.Location = new System.Drawing.Point(6, 37);
            this.lb_pluName.Name = "lb_pluName";
            this.lb_pluName.Size = new System.Drawing.Size(86, 25);
            this.lb_pluName.TabIndex = 1;
            this.lb_pluName.Click += new System.EventHandler(this.label2_Click);
            // 
            // lb_number
            // 
            this.lb_number.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.lb_number.ForeColor = System.Drawing.Color.Silver;
            this.lb_number.Location = new System.Drawing.Point(45, 62);
            this.lb_number.Name = "lb_number";
            this.lb_number.Size = new System.Drawing.Size(40, 23);
            this.lb_number.TabIndex = 0;
            this.lb_number.Text = "10";
            this.lb_number.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_number.Click += new System.EventHandler(this.label1_Click);
            // 
            // lb_leftbottom
            // 
            this.lb_leftbottom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic);
            this.lb_leftbottom.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lb_leftbottom.Location = new System.Drawing.Point(0, 62);
            this.lb_leftbottom.Name = "lb_leftbottom";
            this.lb_leftbottom.Size = new System.Drawing.Size(58, 23);
            this.lb_leftbottom.TabIndex = 3;
            this.lb_leftbottom.Text = "PLU";
            this.lb_leftbottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // KeyLayout1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(129)))), ((int)(((byte)(165)))));
            this.Controls.Add(this.lb_leftbottom);
            this.Controls.Add(this.lb_pluName);
            this.Controls.Add(this.lb_number);
            this.Controls.Add(this.lb_pluNumber);
            this.Name = "KeyLayout1";
            this.Size = new System.Drawing.Size(86, 86);
            this.Load += new System.EventHandler(this.KeyLayout1_Load);
            this.Click += new System.EventHandler(this.KeyLayout1_Click);
            this.ResumeLayout(false);
        }
    }
}
