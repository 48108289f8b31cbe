using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using MelvoRio.IP20.Data;
using MelvoRio.IP20.Model;

namespace MelvoRio
{
    /// <summary>
    /// The advertising screen's adverts (t_Ads: number and file path, ModelAds). Shown as a
    /// dialog, a double-clicked row is the choice: SNumber and SText hold its number and path.
    /// </summary>
    public class Frm_Advertising_Screen : TableWindow
    {
        public string SNumber = "";
        public string SText = "";

        public Frm_Advertising_Screen() : this(CommonData.Table_Ads) { }

        protected Frm_Advertising_Screen(string table) : base(table, ModelAds.C_ID._name, "Advertising Screen")
        {
            dgv.CellDoubleClick += (s, e) =>
            {
                if (!Modal || e.RowIndex < 0)
                {
                    return;
                }
                DataRowView row = (DataRowView)dgv.Rows[e.RowIndex].DataBoundItem;
                SNumber = row[ModelAds.C_Ads_Num._name].ToString();
                SText = row[ModelAds.C_Ads_Path._name].ToString();
                DialogResult = DialogResult.OK;
            };
        }

        protected override void EnsureTable()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            using (SQLiteCommand cmd = new SQLiteCommand("create table if not exists " + TableName + " (" + ModelAds.C_ID._name + " integer primary key autoincrement, " + ModelAds.C_Ads_Num._name + " varchar, " + ModelAds.C_Ads_Path._name + " varchar);", conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>The adverts of the IP20 scales (t_Ads_IP20, which IPTrans sends as files).</summary>
    public class IP_Ads : Frm_Advertising_Screen
    {
        public IP_Ads() : base(CommonData.Table_Ads_IP20) { }
    }
}
