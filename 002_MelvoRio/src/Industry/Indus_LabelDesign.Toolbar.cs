/*
 * Handles the label designer's toolbar, menu and element tree. Double-clicking a leaf in treeView1
 * adds a label element through the NewLabel, NewRichTextBox, NewLine, NewRectangle, NewRound,
 * NewBarCode and NewQRCode helpers. The barcode path first reads tab_replace from SQLite and hands
 * the distinct remarks and their paravalues to GlobalVars3, then builds a token list for the
 * barcode. The shared `scale` field decides which data-field names go into barcode and QR token
 * lists. Other buttons nudge the selected control, open the barcode, QR and scale-label forms, or
 * forward to the open handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using System.Resources;
using System.Drawing;
using MelvoRio.Designer;
using System.Net.Sockets;
using System.Text;
using MelvoRio.Industry.IndusModel;
using MelvoRio.MyControl;
using System.Data.SQLite;

namespace MelvoRio.Industry
{
    public partial class Indus_LabelDesign : ClassLabel
    {
        #region "下移"
        //下移
        private void downToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when the property grid has no selection; otherwise the selected object
            // is assumed to be a Control, because the cast below needs that.
            if (IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
            Control ctl = (Control)IDesignerCore.PropertyGridHost.SelectedObject;
            // Moves the control one pixel down with X unchanged, e.g. from (30, 40) to (30, 41).
            ctl.Location = new Point(ctl.Location.X, ctl.Location.Y + 1);
            ctl.Refresh();
            // After the move, a Page Down keystroke is sent to whichever window has focus.
            SendKeys.Send("{PGDN}");
            }
        }
        #endregion

        #region "常规条形码设计"
        private void BarcodetoolStripButton_Click(object sender, EventArgs e)
        {
            // Opens the barcode form modally with an empty string argument, so this handler
            // returns only after the form is closed.
            Frm_BarCode1 f = new Frm_BarCode1("");
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();
        }
        #endregion

        #region "调入标签"

        private void tsBtn_getScaleLableFomat_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog f = new FolderBrowserDialog();
                f.ShowNewFolderButton = true;
                // The browser opens at Config.DataBaseDirectory, and the user may create a new
                // folder there.
                f.SelectedPath = Config.DataBaseDirectory;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The chosen folder is kept in the pathReceive field, so it outlives this
                    // handler, and it is passed on to the selection form.
                    pathReceive = f.SelectedPath;
                    // The selection form gets the folder and the "format_label" argument; it is
                    // shown modeless, so this method returns at once.
                    Frm_Scale_Select fss = new Frm_Scale_Select("", pathReceive, "format_label", "", "");      
                    fss.Name = "frm_Scale_Select";
                    fss.Show();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the folder dialog or from creating and showing the form is
                // reported in a message box and not rethrown.
                MessageBox.Show("Frm_Backup Err10" + ex.Message);
            }
        }
        #endregion

        #region "打开二维码"
        private void tsBtn_QRcode_Click(object sender, EventArgs e)
        {
            // The QR form is shown modeless; the designer stays usable while it is open.
            Frm_QR_Code f = new Frm_QR_Code();
            f.Show();
        }
        #endregion

        #region "新增元素功能"
        /// <summary>
        /// Only leaf nodes create elements; a node with children, or no selected node, does
        /// nothing.
        /// </summary>
        private void skinTreeView1_DoubleClick(object sender, EventArgs e)
        {
            TreeNode nd = treeView1.SelectedNode;
            if (nd != null)
            {
                if(nd.Nodes.Count>0)
                { }
                else
                {
                    string text = nd.Name;
                    // A node with a Tag becomes a rich text box that uses the node's Name as its
                    // key and its Text as its caption, with a fixed size of 16 instead of
                    // _fFontSize.
                    if(nd.Tag != null)
                    {
                        NewRichTextBox(nd.Name,nd.Text, 0, 0, 16, 1, 1,0,0,"1",16);
                    }
                    else
                    {                        
                        // Otherwise the node's Name picks the element; a name with no matching
                        // case adds nothing.
                        switch (text)
                        {
                           case "node_Text"://文本                
                                // A plain label whose caption comes from the "Text1" resource, or
                                // is the key itself when no resource exists.
                                NewLabel(rmGetString("Text1"), 0, 0, 15, 1,1,0);
                                break;
                            case "node_BarCode": //条形码
                                // Reuses the barcode menu handler; the null sender and args are
                                // not read there.
                                barCodeToolStripMenuItem_Click(null,null);        //条码
                                break;
                            case "node_QRCode": //二维码
                                qRCodeToolStripMenuItem_Click(null, null);        //二维码
                                break;
                            case "node_shape_Line": //直线
                                NewLine(10, 10,100,10,2,0);
                                break;
                            case "node_shape_Rectangle": //矩形
                                NewRectangle(10, 10, 110, 70, 2,0);
                                break;
                            case "node_shape_Round": //椭圆
                                NewRound(10, 10, 110, 70,2,0);
                                break;
                            case "node_product_ListNumber": //列表明细
                                // Calls with 11 arguments use the short NewRichTextBox overload;
                                // calls that also pass a pair such as 130, 24 or 100, 24 after the
                                // two zeros use the longer one. Some calls leave out the last
                                // number.
                                NewRichTextBox(ModelLabelData.ListNumber, rmGetString("List Number"), 0, 0, _fFontSize, 1, 1, 0, 0, "1", 16);
                                break;
                            case "node_product_ProductNumber": //产品数量
                                NewRichTextBox(ModelLabelData.Product_num, rmGetString("ProductNumber"), 0, 0, _fFontSize, 1, 1, 0, 0, "1", 16);
                                break;
                            case "node_product_ProductCode": //产品编码
                                // The last argument is the length of the literal "Product Code",
                                // i.e. 12.
                                NewRichTextBox(ModelLabelData.Product_Code, rmGetString("Product Code"), 0, 0, 130, 24, _fFontSize, 1, 1, 0, 0, "1", "Product Code".Length);
                                break;
                            case "node_product_ProductName": //产品名称
                                NewRichTextBox(ModelLabelData.Product_name, rmGetString("ProductName"), 0, 0, 130, 24, _fFontSize, 1, 1, 0, 0, "1", 25);
                                break;
                            case "node_product_Type": //类型
                                NewRichTextBox(ModelLabelData.Type, rmGetString("Type"), 0, 0, _fFontSize, 1, 1, 0, 0, "1", 20);
                                break;
                            case "node_product_Tare": //皮重
                                NewRichTextBox(ModelLabelData.Tare, rmGetString("Tare"), 0, 0, _fFontSize, 1, 1, 0, 0, "1", 20);
                                break;
                            case "node_product_TraceCode": //追溯码
                                NewRichTextBox(ModelLabelData.TraceCode, rmGetString("Trace Code"), 0, 0, _fFontSize, 1, 1, 0, 0, "1", 20);
                                break;
                            case "node_product_High": //上限值
                                NewRichTextBox(ModelLabelData.High, rmGetString("High"), 0, 0, 100, 24, _fFontSize, 1, 1, 0, 0, "1", 30);
                                break;
                            case "node_product_Low": //下限值
                                NewRichTextBox(ModelLabelData.Low, rmGetString("Low"), 0, 0, 100, 24, _fFontSize, 1, 1, 0, 0, "1", 30);
                                break;
                            case "node_product_Remarks1": //备注1
                                // The caption is the literal "Remarks1", not a resource lookup;
                                // "Net", "ScaleNo" and "User" below work the same way.
                                NewRichTextBox(ModelLabelData.Remark1, "Remarks1", 0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_product_Warningresults": //报警结果
                                NewRichTextBox(ModelLabelData.WarningResults, rmGetString("Warning results"), 0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_product_Scale1/2": //1号秤/2号秤
                                NewRichTextBox(ModelLabelData.Scale1Scale2, rmGetString("Scale1/2"),  0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_product_Net": //净重
                                NewRichTextBox(ModelLabelData.Net, "Net",  0, 0, _fFontSize, 1, 1, 0, 0, "1", 20);
                                break;
                            case "node_product_Gross": //毛重
                                NewRichTextBox(ModelLabelData.Gross, rmGetString("Gross Weight"),  0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_product_Quantity": //数量
                                NewRichTextBox(ModelLabelData.Quantity, rmGetString("Quantity"),  0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            // Both the short name and the node_product_ name reach the same
                            // unit-weight element; the same holds for UnitWeightUnit below.
                            case "UnitWeight":
                            case "node_product_UnitWeight": //单重
                                NewRichTextBox(ModelLabelData.UnitWeight, rmGetString("Unit Weight"),  0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "UnitWeightUnit":
                            case "node_product_UnitWeightUnit": //单重单位
                                NewRichTextBox(ModelLabelData.UnitWeightUnit, rmGetString("Unit Weight Unit"),  0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_product_WeightUnit": //重量单位
                                NewRichTextBox(ModelLabelData.WeightUnit, rmGetString("Weight unit"), 0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_product_PercentageUnit": //百分比单位
                                NewRichTextBox(ModelLabelData.PercentageUnit, rmGetString("Percentage Unit"), 0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_other_CompanyName": //公司名称
                                NewRichTextBox(ModelLabelData.CompanyName, rmGetString("Company Name"), 0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_other_DepartmentNo"://称重机人员编号
                                NewRichTextBox(ModelLabelData.DepartmentNo, rmGetString("DeptNo"), 0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_other_ScaleNo"://称重机编号
                                NewRichTextBox(ModelLabelData.ScaleNo, "ScaleNo", 0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_other_User"://称重机人员
                                NewRichTextBox(ModelLabelData.User, "User",  0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_other_Address"://公司地址
                                NewRichTextBox(ModelLabelData.Address, rmGetString("Address"),  0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_other_Phone"://公司电话
                                NewRichTextBox(ModelLabelData.Phone, rmGetString("Phone"),  0, 0, _fFontSize, 1, 1, 0, 0, "1");
                                break;
                            case "node_other_Date"://日期
                                // Date and Time use literal keys rather than ModelLabelData
                                // fields, and pass 2 where most other calls pass 0.
                                NewRichTextBox("Date", rmGetString("Date"),  0, 0, _fFontSize, 1, 1, 2, 0, "1");
                                break;
                            case "node_other_Time"://时间
                                NewRichTextBox("Time", rmGetString("Time"),  0, 0, _fFontSize, 1, 1, 2, 0, "1");
                                break;
                            case "Pcs"://件数
                                // The "Pcs" node creates an element keyed "Count" with the caption
                                // "Pcs".
                                NewRichTextBox("Count", "Pcs",  0, 0, _fFontSize, 1, 1, 2, 0, "1", 20);
                                break;
                            case "SpecMessage"://备注
                                // This element has an empty caption and passes 200 as the last
                                // argument, the largest value in this switch.
                                NewRichTextBox("SpecMessage", "",  0, 0, _fFontSize, 1, 1, 2, 0, "1", 200);
                                break;
                            case "node_total_TotalHigh": //上限统计
                                // Every total element uses the long overload with 100, 24 and a
                                // last argument of 30.
                                NewRichTextBox(ModelLabelData.TotalHigh, rmGetString("Total High"), 0, 0, 100, 24, _fFontSize, 1, 1, 0, 0, "1", 30);
                                break;      
                            case "node_total_TotalOK": //OK统计
                                NewRichTextBox(ModelLabelData.TotalOK, rmGetString("Total OK"), 0, 0, 100, 24, _fFontSize, 1, 1, 0, 0, "1", 30);
                                break;
                            case "node_total_TotalLow": //下限统计
                                NewRichTextBox(ModelLabelData.TotalLow, rmGetString("Total Low"), 0, 0, 100, 24, _fFontSize, 1, 1, 0, 0, "1", 30);
                                break;
                            case "node_total_TotalItems": //总笔数
                                NewRichTextBox(ModelLabelData.TotalItems, rmGetString("Total items"), 0, 0, 100, 24, _fFontSize, 1, 1, 0, 0, "1", 30);
                                break;
                            case "node_total_TotalGross": //毛重统计
                                NewRichTextBox(ModelLabelData.TotalGross, rmGetString("Total Gross"), 0, 0, 100, 24, _fFontSize, 1, 1, 0, 0, "1", 30);
                                break;
                            case "node_total_TotalNet": //净重统计
                                NewRichTextBox(ModelLabelData.TotalNet, rmGetString("Total Net"), 0, 0, 100, 24, _fFontSize, 1, 1, 0, 0, "1", 30);
                                break;
                            case "node_total_TotalTare": //皮重统计
                                NewRichTextBox(ModelLabelData.TotalTare, rmGetString("Total Tare"), 0, 0, 100, 24, _fFontSize, 1, 1, 0, 0, "1", 30);
                                break;
                            case "node_total_TotalCounts": //总数量
                                NewRichTextBox(ModelLabelData.TotalCounts, rmGetString("Total Counts"), 0, 0, 100, 24, _fFontSize, 1, 1, 0, 0, "1", 30);
                                break;
                        }                            
                    }
                }
            }        
        }

        /// <summary>
        /// ResourceManager.GetString returns null for a missing key, so the key itself is the
        /// fallback; e.g. "Total OK" with no resource entry yields "Total OK". A found value is
        /// looked up twice.
        /// </summary>
        private string rmGetString(string text)
        {
            if (rm.GetString(text) == null)
                return text;
            return rm.GetString(text);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Hands the button click to the open-menu handler with null sender and args.
            OpenToolStripMenuItem_Click(null, null);
        }
        #endregion
        #region "条形码设计"
        private void barCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shared list field is cleared first, so repeated clicks do not pile up remarks
            // from earlier reads.
            list.Clear();//每次进入清空之前的集合
            List<string> list1 = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // The result goes into the dt field, so it stays available after this handler
                    // ends.
                    dt = sh.Select("select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace;");
                    conn.Close();
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Rows are deduplicated by remark, and list1 gets the paravalue of the
                            // first row for each remark, so the two lists match index by index;
                            // e.g. rows (A,1), (B,2), (A,3) give list [A, B] and list1 [1, 2].
                            if (!list.Contains(dt.Rows[i]["remark"].ToString()))
                            {
                                list.Add(dt.Rows[i]["remark"].ToString());
                                list1.Add(dt.Rows[i]["paravalue"].ToString());
                            }
                        }
                    }
                }
            }
            // The remark list and its paravalues are shared through GlobalVars3 before the barcode
            // element is created.
            GlobalVars3.List3 = list;
            GlobalVars3.ListParaValue = list1;
            // The barcode content is a flat token list: "TEXT" with "20", then two "DATA" groups,
            // each a field name followed by "12345", "3" and "5".
            List<string> barcodelist = new List<string>();
            barcodelist.Add("TEXT");
            barcodelist.Add("20");
            barcodelist.Add("DATA");
            // An exact, case-sensitive match on "Industnal" picks "Price"; any other value of
            // scale, including null, picks "Total_price".
            if (scale == "Industnal")
            {
                barcodelist.Add("Price");
            }
            else
            {
                barcodelist.Add("Total_price");
            }
            barcodelist.Add("12345");
            barcodelist.Add("3");
            barcodelist.Add("5");
            barcodelist.Add("DATA");
            barcodelist.Add("Gross");
            barcodelist.Add("12345");
            barcodelist.Add("3");
            barcodelist.Add("5");
            // Places the barcode at 0, 0 with the fixed arguments shown and the token list built
            // above.
            NewBarCode(0, 0, 50, 60, 2, "E30", "0", "BC", barcodelist);
        }
        #endregion
        #region "二维码设计"
        private void qRCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The QR content is "TEXT" with "0123456789", then one "DATA" group of a field name,
            // "0123456789", "0" and "100".
            List<string> barcodelist = new List<string>();
            barcodelist.Add("TEXT");
            barcodelist.Add("0123456789");
            barcodelist.Add("DATA");
            // Industnal scales get "ID1_Remark"; every other scale value gets "remark1".
            if (scale == "Industnal")
            {
                barcodelist.Add("ID1_Remark");
            }
            else
            {
                barcodelist.Add("remark1");
            }
            barcodelist.Add("0123456789");
            barcodelist.Add("0");
            barcodelist.Add("100");
            NewQRCode(0, 0, 1, 6, 1, barcodelist);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Builds the same QR token list as the QR handler; only the field name for scales
            // other than Industnal differs, "qrcode_bar_add" instead of "remark1".
            List<string> barcodelist = new List<string>();
            barcodelist.Add("TEXT");
            barcodelist.Add("0123456789");
            barcodelist.Add("DATA");
            if (scale == "Industnal")
            {
                barcodelist.Add("ID1_Remark");
            }
            else
            {
                barcodelist.Add("qrcode_bar_add");
            }
            barcodelist.Add("0123456789");
            barcodelist.Add("0");
            barcodelist.Add("100");
            NewQRCode(0, 0, 1, 6, 1, barcodelist);
        }
        #endregion

        /// <summary>
        /// Selecting a tree node does nothing; elements are created only on double-click.
        /// </summary>
        private void skinTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when called from Dispose(true) and the container
            // exists; the base class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
