/*
 * Shows one preset tare slot as a clickable tile. SetLabelTare writes "V" plus the slot id into
 * the bottom-right label, then joins the preset table with the tare table in SQLite to fill in the
 * tare code and weight. Clicking any part of the tile opens a dialog; on OK, the tile stores the
 * chosen code under that slot. The bottom-right label text is the shared key between these two
 * paths, so SetLabelTare must run before a click.
 */
using System;
using System.Windows.Forms;
using MelvoRio.Common;
using System.Data;
using MelvoRio.IP20.Data;
using MelvoRio.IP20.Model;
using MelvoRio.Model;

namespace MelvoRio.MyControl
{
    public partial class KeyLayout : UserControl
    {
        string tableNameTare = CommonData.Table_PresetTare;
        public KeyLayout()
        {
            InitializeComponent();
        }

        private int _tag;
        /// <summary>
        /// 向标签中添加标志值
        /// </summary>
        public int Tag1
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// Only the TARE type does anything; any other sType leaves the labels unchanged.
        /// </summary>
        public void SetLabel(string s, string pUser, APPTableName sType)
        {
            if (sType == APPTableName.TARE)
                SetLabelTare(s);
        }

        public void SetLabelTare(string s)
        {
            lb_RightBottom.Text = "V" + s;

            DataTable dt = InitPageTareContent(s);
            if (dt != null && dt.Rows.Count > 0)
            {
                lb_Mid.Text = dt.Rows[0][ModelPresetTare.C_TareWeight._name].ToString();
                lb_LeftTop.Text = dt.Rows[0][ModelPresetTare.C_TareCode._name].ToString();
            }
            else
            {
                // If no row matches, the code and weight labels are cleared but the slot label is
                // kept.
                setNull();
            }
        }

        private DataTable InitPageTareContent(string pIndex)
        {
            // Single quotes are doubled so the id stays inside its SQL literal, and a null id
            // becomes an empty string. Only the first joined row is displayed.
            string Sql = "SELECT a." + ModelIP20Tare.C_TareCode._name + ",a." + ModelIP20Tare.C_TareWeight._name + "  FROM " + CommonData.T_IP_Tare  + " a ," + tableNameTare + " b where b." + ModelPresetTare.C_ID._name + "='" + (pIndex ?? "").Replace("'", "''") + "' and  a." + ModelIP20Tare.C_TareCode._name+ "=b." + ModelPresetTare.C_TareCode._name;
            DataTable dt = TSQLite.getTable(Sql);
            return dt;
        }

        public void setNull()
        {
            lb_Mid.Text = "";
            lb_LeftTop.Text = "";
        }

        /// <summary>
        /// 重写父类重绘方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        private void KeyLayout_Click(object sender, EventArgs e)
        {
            Frm_Advertising_Screen frm = new Frm_Advertising_Screen();
            frm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {

                // Dropping the first character recovers the slot id from the label, for example
                // "V3" becomes "3".
                string s = lb_RightBottom.Text.Substring(1);
                lb_LeftTop.Text = frm.SNumber;
                lb_Mid.Text = frm.SText;
                string sId = s.Replace("'", "''");
                string sCode = (lb_LeftTop.Text ?? "").Replace("'", "''");
               
                // The existence check decides between update and insert, which keeps one preset
                // row per slot id. The tableNameTare field holds the same table name as
                // CommonData.Table_PresetTare.
                if (TSQLite.IsExist(tableNameTare, ModelPresetTare.C_ID._name, s))
                {
                    TSQLite.ExeSql("update " + CommonData.Table_PresetTare + " set " + ModelPresetTare.C_TareCode._name + "='" + sCode + "' where " + ModelPresetTare.C_ID._name + "='" + sId + "'");
                }
                else
                {
                    TSQLite.ExeSql("insert into " + CommonData.Table_PresetTare + "(" + ModelPresetTare.C_ID._name + "," + ModelPresetTare.C_TareCode._name + ") VALUES ('" + sId + "','" + sCode + "')");
                }
            }
        }
    }
}
