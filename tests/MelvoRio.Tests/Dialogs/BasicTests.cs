using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    [Collection("UI")]
    public class BasicTests
    {
        /// <summary>
        /// The stand-in scale's settings database (MariaDB at 127.0.0.1, as the scale's own) with
        /// these rows, the scale in the project, and the window: after edit, its button opens the
        /// scale select, where that scale is picked and started.
        /// </summary>
        static Frm_Basic ToTheScale(Ui p, string rows, Action<Frm_Basic> edit, string button)
        {
            Scale.Sql("delete from Misc.tab_setting;" + rows);
            Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', '1')");
            Frm_Basic basic = p.Show(() => new Frm_Basic(0));
            p.Run(() => edit(basic));
            p.Post(() => ((Button)Ui.Find(basic, button)).PerformClick());
            Frm_Scale_Select select = Ui.Open<Frm_Scale_Select>();
            p.Run(() => { });
            DataGridView dgv = Ui.Find(select, "pnl1").Controls.OfType<DataGridView>().Single();
            p.Run(() => dgv.Rows[0].Cells["Select"].Value = true);
            p.Post(() => ((Button)Ui.Find(select, "btn_Start")).PerformClick());
            return basic;
        }

        [Fact]
        public void ReceiveReadsTheScalesParametersIntoTheProjectAndTheWindow()
        {
            using (Ui p = new Ui(true))
            {
                Frm_Basic basic = ToTheScale(p, "insert into Misc.tab_setting (parakey, paravalue) values ('company_name', 'Acme Market'), ('company_address', 'Main St 1');", b => { }, "btn_Receive");
                Ui.WaitFor(() => Ui.Find(basic, "txt_CompanyName").Text == "Acme Market" ? "" : null);
                Assert.Equal("Main St 1", p.Run(() => Ui.Find(basic, "txt_Address").Text));
                Assert.Equal("Acme Market", Ui.Sql("select paravalue from tab_setting where parakey='company_name'"));
            }
        }

        [Fact]
        public void DownloadSendsTheSettingsToTheScaleOfTheProjectsSeries()
        {
            using (Ui p = new Ui(true))
            {
                // The series is the project's (the program's Config.ini says Industnal).
                new INI(p.Dir + "\\Config.ini").WriteValue("OPTIONS", "SCALE", "P Series");
                ToTheScale(p, "", b => Ui.Find(b, "txt_CompanyName").Text = "Fresh Corner", "btn_DownLoad");
                Ui.WaitFor(() => Scale.Sql("select paravalue from Misc.tab_setting where parakey='company_name'") == "Fresh Corner" ? "" : null);
            }
        }
    }
}
