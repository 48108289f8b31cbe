using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    [Collection("UI")]
    public class DeviceListTests
    {
        static void Fill(Ui p, Form data, string name, string ip)
        {
            p.Run(() =>
            {
                Ui.Find(data, "txt_SCALENAME").Text = name;
                Ui.Find(data, "txt_IPADDRESS").Text = ip;
                Ui.Find(data, "txt_POS_NO").Text = "7";
                ((Button)Ui.Find(data, "btn_Save")).PerformClick();
            });
        }

        // A click in the middle of a cell, as the grid takes it from the mouse.
        static void ClickCell(Ui p, DataGridView dgv, string column, int row)
        {
            p.Run(() =>
            {
                System.Drawing.Rectangle c = dgv.GetCellDisplayRectangle(dgv.Columns[column].Index, row, false);
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, c.X + c.Width / 2, c.Y + c.Height / 2, 0);
                foreach (string on in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) Ui.Call(dgv, on, e);
            });
        }

        [Fact]
        public void AScaleIsAddedEditedAndDeleted()
        {
            using (Ui p = new Ui(true))
            {
                Frm_Scale form = p.Show(() => new Frm_Scale { Name = "frm_Scale" });
                DataGridView dgv = Ui.Find(form, "pnl3").Controls.OfType<DataGridView>().Single();

                p.Run(() => ((Button)Ui.Find(form, "btn_Add")).PerformClick());
                Fill(p, Ui.Open<Frm_Scale_Data>(), "Scale A", "127.0.0.1");
                Assert.Equal("Scale A", Ui.Sql("select SCALENAME from SCALES where IPADDRESS='127.0.0.1'"));
                Assert.Equal(1, dgv.RowCount);
                // Enabled as the grid and the timed jobs read it (ENABLE='TRUE').
                Assert.Equal("Yes", p.Run(() => dgv.Rows[0].Cells["enable"].FormattedValue));

                ClickCell(p, dgv, "Edit", 0);
                Frm_Scale_Data data = Ui.Open<Frm_Scale_Data>();
                p.Run(() => { });
                Assert.Equal("Scale A", Ui.Find(data, "txt_SCALENAME").Text);
                Fill(p, data, "Scale B", "127.0.0.1");
                Assert.Equal("Scale B", Ui.Sql("select SCALENAME from SCALES"));
                Assert.Equal("1", Ui.Sql("select count(*) from SCALES"));

                ClickCell(p, dgv, "Select", 0);
                p.Answer = "Yes";
                Assert.Equal("Do you want to delete", p.Click(form, "btn_Delete"));
                p.Run(() => { });
                Assert.Equal("0", Ui.Sql("select count(*) from SCALES"));
                Assert.Equal(0, dgv.RowCount);
            }
        }

        [Fact]
        public void TheCheckedScaleIsTheOneDeleted_AfterARowIsDeletedADepartmentPickedOrAScaleAdded()
        {
            using (Ui p = new Ui(true))
            {
                Ui.Sql("insert into tab_department(department_num,department_name) values(1,'Bakery'),(2,'Fruit')");
                Ui.Sql("insert into scales(branch_id,pos_no,scalename,ipaddress) values('1',11,'A','127.0.0.1'),('1',12,'B','127.0.0.1'),('1',13,'C','127.0.0.1')");
                Frm_Scale form = p.Show(() => new Frm_Scale { Name = "frm_Scale" });
                ListView depts = (ListView)Ui.Find(form, "lvw_Dept");
                DataGridView dgv = Ui.Find(form, "pnl3").Controls.OfType<DataGridView>().Single();
                Func<string> shown = () => p.Run(() => string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["scalename"].Value)));
                Func<string> kept = () => Ui.Sql("select group_concat(scalename) from (select scalename from scales order by scalename)");
                p.Answer = "Yes";

                // B checked, then C deleted by its own Delete image: the reloaded grid shows none
                // checked, and the bulk Delete deletes none.
                Assert.Equal("C,B,A", shown());
                ClickCell(p, dgv, "Select", 1);
                ClickCell(p, dgv, "Delete", 0);
                Assert.Equal("B,A", shown());
                p.Click(form, "btn_Delete");
                p.Run(() => { });
                Assert.Equal("A,B", kept());

                // F checked, then Bakery picked: the same.
                Ui.Sql("insert into scales(branch_id,pos_no,scalename,ipaddress) values('2',21,'F','127.0.0.1'),('1',14,'D','127.0.0.1')");
                p.Run(() => ((Button)Ui.Find(form, "btn_Search")).PerformClick());
                Assert.Equal("D,F,B,A", shown());
                ClickCell(p, dgv, "Select", 1);
                p.Run(() => depts.Items[1].Selected = true);
                Assert.Equal("D,B,A", shown());
                p.Click(form, "btn_Delete");
                p.Run(() => { });
                // Show All again: the filter is kept for the next window.
                p.Run(() => depts.Items[0].Selected = true);
                Assert.Equal("A,B,D,F", kept());
                // The data form open, A checked, then the new scale saved: the same.
                Assert.Equal("D,F,B,A", shown());
                p.Run(() => ((Button)Ui.Find(form, "btn_Add")).PerformClick());
                ClickCell(p, dgv, "Select", 3);
                Fill(p, Ui.Open<Frm_Scale_Data>(), "E", "127.0.0.1");
                Assert.Equal("E,D,F,B,A", shown());
                p.Click(form, "btn_Delete");
                p.Run(() => { });
                Assert.Equal("A,B,D,E,F", kept());
            }
        }

        [Fact]
        public void TheScalesTileListsTheDepartments_OneShowsItsScales_AndTheClosedWindowStopsItsPing()
        {
            using (Ui p = new Ui(true))
            {
                Ui.Sql("insert into tab_department(department_num,department_name) values(1,'Bakery'),(2,'Fruit')");
                Ui.Sql("insert into scales(branch_id,pos_no,scalename,ipaddress) values('1',11,'B1','127.0.0.1'),('1',12,'B2','127.0.0.1'),('2',21,'F1','127.0.0.1')");
                p.Run(() => ((Button)Ui.Find(p.Main, "btn_Configurations")).PerformClick());
                Frm_Scale form = Ui.Open<Frm_Scale>();
                ListView depts = (ListView)Ui.Find(form, "lvw_Dept");
                DataGridView dgv = Ui.Find(form, "pnl3").Controls.OfType<DataGridView>().Single();
                Assert.Equal("*,1,2", p.Run(() => string.Join(",", depts.Items.Cast<ListViewItem>().Select(i => i.Text))));

                // A click on an item selects it, as the list does.
                p.Run(() => depts.Items[1].Selected = true);
                Assert.Equal("B2,B1", p.Run(() => string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["scalename"].Value))));
                // Show All again: the filter is kept for the next window.
                p.Run(() => depts.Items[0].Selected = true);

                // The window's ping loop, on a thread of the test that sees what it throws (the test
                // host lets a thread die quietly, the program ends on it); closed during its wait.
                Exception thrown = null;
                Thread ping = new Thread(() => { try { Ui.Call(form, "ThreadFun"); } catch (Exception e) { thrown = e; } });
                ping.Start();
                Thread.Sleep(1000);
                p.Run(() => form.Close());
                ping.Join();
                Assert.Null(thrown);
            }
        }

        [Fact]
        public void ADepartmentChosenDuringAPingPass_EndsThePassRatherThanTheProgram()
        {
            using (Ui p = new Ui(true))
            {
                Ui.Sql("insert into tab_department(department_num,department_name) values(1,'Bakery'),(2,'Fruit')");
                Frm_Scale form = p.Show(() => new Frm_Scale { Name = "frm_Scale" });
                // The window's own first pass ran on the empty grid; the scales come after it.
                Thread.Sleep(1000);
                Ui.Sql("insert into scales(branch_id,pos_no,scalename,ipaddress) values('1',11,'B1','127.0.0.1'),('1',12,'B2','127.0.0.1'),('2',21,'F1','127.0.0.1')");
                p.Run(() => Frm_Scale.LoadData());
                ListView depts = (ListView)Ui.Find(form, "lvw_Dept");
                DataGridView dgv = Ui.Find(form, "pnl3").Controls.OfType<DataGridView>().Single();
                Assert.Equal(3, dgv.RowCount);

                // A pass on a thread of the test, as ThreadFun runs it. While it writes the second
                // row (B2) the user picks Fruit, which leaves one row (F1) in the grid.
                Exception thrown = null;
                Thread ping = null;
                int opened = 0;
                System.Data.SQLite.SQLiteConnectionEventHandler picked = (o, e) =>
                {
                    if (Thread.CurrentThread == ping && e.EventType == System.Data.SQLite.SQLiteConnectionEventType.Opened && ++opened == 2)
                        p.Run(() => depts.Items[2].Selected = true);
                };
                System.Data.SQLite.SQLiteConnection.Changed += picked;
                try
                {
                    ping = new Thread(() => { try { Ui.Call(form, "Ping", new List<int>()); } catch (Exception e) { thrown = e; } });
                    ping.Start();
                    ping.Join();
                }
                finally
                {
                    System.Data.SQLite.SQLiteConnection.Changed -= picked;
                }
                string shown = p.Run(() => string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["scalename"].Value)));
                // Show All again: the filter is kept for the next window.
                p.Run(() => depts.Items[0].Selected = true);
                Assert.Equal(2, opened);
                Assert.Equal("F1", shown);
                Assert.Null(thrown);
                Assert.Equal("TRUE", Ui.Sql("select connectedstate from scales where scalename='F1'"));
            }
        }

        [Fact]
        public void AScaleWithAMistypedAddress_IsMarkedOffline_AndThePassGoesOn()
        {
            using (Ui p = new Ui(true))
            {
                Frm_Scale form = p.Show(() => new Frm_Scale { Name = "frm_Scale" });
                // The window's own first pass ran on the empty grid; the scales come after it.
                Thread.Sleep(1000);
                Ui.Sql("insert into scales(branch_id,pos_no,scalename,ipaddress,connectedstate) values('1',11,'A','127.0.0.1',''),('1',12,'B','192.168.1.300','')");
                p.Run(() => Frm_Scale.LoadData());

                // A pass on a thread of the test that sees what it throws, as ThreadFun runs it.
                Exception thrown = null;
                Thread ping = new Thread(() => { try { Ui.Call(form, "Ping", new List<int>()); } catch (Exception e) { thrown = e; } });
                ping.Start();
                ping.Join();
                Assert.Null(thrown);
                Assert.Equal("FALSE", Ui.Sql("select connectedstate from scales where scalename='B'"));
                Assert.Equal("TRUE", Ui.Sql("select connectedstate from scales where scalename='A'"));
            }
        }
    }
}
