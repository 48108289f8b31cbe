/*
 * Shows the rows of one report table between two chosen days in a read-only grid, with their count
 * and summed weight. The user can also receive new rows from the scales or save the shown rows as
 * a CSV file. The constructor fixes the table, its columns, the date column and the weight column;
 * the parameterless one sets up the sales report, and IP_ReportReceipt the receipt report. Each
 * read goes through Reload, which runs on Load, on Search and after a receive. The export writes
 * what dt holds from the last Reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MelvoRio.IP20.Data;
using MelvoRio.Language;
using MelvoRio.Model;
using ModelReports = MelvoRio.IP20.Ixnenor.Model.ModelReports;
using ModelReportReceipt = MelvoRio.IP20.Model.ModelReportReceipt;

namespace MelvoRio
{
    /// <summary>
    /// The sales report of the IP scales: the rows of one report table of the project database
    /// (t_Report, filled by the transfer's receive) between two dates, with their count and net
    /// total, received from the scales with "Scale to PC" and exported to a CSV file.
    /// </summary>
    public class IP_Reports : BaseForm
    {
        protected string TableName;
        /// <summary>
        /// Column names of Columns joined by commas. Both the select and the receive form get this
        /// list, so the grid and the transfer work on the same columns.
        /// </summary>
        protected string Fields;
        protected string DateField;
        /// <summary>
        /// The column summed into the weight total; its text may carry a "kg" suffix.
        /// </summary>
        protected string NetField;
        protected DataTable dt = new DataTable();
        protected DataGridView dgv = new DataGridView();
        protected DateTimePicker dtp_start = new DateTimePicker();
        protected DateTimePicker dtp_end = new DateTimePicker();
        protected Label lb_totalitems = new Label();
        protected Label lb_totalNet = new Label();
        private Panel pnl_top = new Panel();

        protected ClassData[] Columns;

        /// <summary>
        /// Sales report: 17 columns of ModelReports, days filtered on C_Date, the weight total
        /// taken from C_Net.
        /// </summary>
        public IP_Reports() : this(CommonData.Table_Report, new ClassData[] { ModelReports.C_No, ModelReports.C_Date, ModelReports.C_Time, ModelReports.C_ScaleNumber, ModelReports.C_Gross, ModelReports.C_Net,
            ModelReports.C_Tare, ModelReports.C_Mode, ModelReports.C_PLUNumber, ModelReports.C_ProductName, ModelReports.C_ProductCode, ModelReports.C_Pcs, ModelReports.C_PrintQuantity,
            ModelReports.C_UnitPrice, ModelReports.C_TotalPrice, ModelReports.C_PriceUnit, ModelReports.C_User }, ModelReports.C_Date._name, ModelReports.C_Net._name, "Report")
        {
        }

        protected IP_Reports(string tableName, ClassData[] columns, string dateField, string netField, string title)
        {
            TableName = tableName;
            Columns = columns;
            // Columns whose _name are C00, C01 and C02 give "C00,C01,C02".
            Fields = string.Join(",", Array.ConvertAll(columns, c => c._name));
            DateField = dateField;
            NetField = netField;
            Name = GetType().Name;
            // The title and the button texts are resource keys looked up through Lang, not the
            // shown text.
            Text = Lang.rmGetString(title);
            Size = new Size(1000, 620);
            dtp_start.Format = dtp_end.Format = DateTimePickerFormat.Custom;
            dtp_start.CustomFormat = dtp_end.CustomFormat = "yyyy-MM-dd";
            dtp_start.SetBounds(10, 12, 110, 24);
            dtp_end.SetBounds(130, 12, 110, 24);
            pnl_top.Controls.Add(dtp_start);
            pnl_top.Controls.Add(dtp_end);
            AddButton("btn_Search", "Search", 250, (s, e) => Reload());
            AddButton("btn_scaleTopc", "Scale to PC", 380, btn_scaleTopc_Click);
            AddButton("btn_csv", "Export", 510, (s, e) => ExportCsv(null));
            lb_totalitems.SetBounds(650, 16, 150, 20);
            lb_totalNet.SetBounds(810, 16, 170, 20);
            pnl_top.Controls.Add(lb_totalitems);
            pnl_top.Controls.Add(lb_totalNet);
            pnl_top.Dock = DockStyle.Top;
            pnl_top.Height = 48;
            dgv.Dock = DockStyle.Fill;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.BackgroundColor = Color.White;
            Controls.Add(dgv);
            // The grid is added before the top panel, so the panel docks first and the grid fills
            // only the space left below it.
            Controls.Add(pnl_top);
            // CreateTableReport gets the same table name and runs before the first Reload, so what
            // it prepares is in place for the first select.
            Load += (s, e) => { CommonData.CreateTableReport(TableName); Reload(); };
        }

        private void AddButton(string name, string text, int x, EventHandler click)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = Lang.rmGetString(text);
            b.SetBounds(x, 10, 120, 28);
            b.Click += click;
            pnl_top.Controls.Add(b);
        }

        /// <summary>Shows the rows of the chosen days (both ends inclusive) and their totals.</summary>
        public override void Reload()
        {
            // Days are compared as yyyy-MM-dd text, so both ends are inclusive. Rows are ordered
            // by the date column alone.
            dt = TMySQLite.getTable("select " + Fields + " from " + TableName + " where " + DateField + " >= '" + dtp_start.Value.ToString("yyyy-MM-dd")
                + "' and " + DateField + " <= '" + dtp_end.Value.ToString("yyyy-MM-dd") + "' order by " + DateField);
            dgv.DataSource = dt;
            foreach (ClassData c in Columns)
                if (dgv.Columns.Contains(c._name)) dgv.Columns[c._name].HeaderText = c._text;
            double net = 0, v;
            foreach (DataRow r in dt.Rows)
            {
                // "1.250kg" and " 1.25 " both add 1.25, parsed with invariant culture. "1,250" and
                // empty or null cells fail to parse and add nothing; they still count toward the
                // total of items.
                if (double.TryParse(Convert.ToString(r[NetField]).Replace("kg", "").Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v))
                    net += v;
            }
            lb_totalitems.Text = Lang.rmGetString("Total items") + ": " + dt.Rows.Count;
            // "0.###" keeps at most three decimals: 2.0 shows as 2, 1.23456 as 1.235.
            lb_totalNet.Text = Lang.rmGetString("Total Weight") + ": " + net.ToString("0.###");
        }

        private void btn_scaleTopc_Click(object sender, EventArgs e)
        {
            // The receive uses this table and column list. The dialog is modal, so the Reload
            // after it runs only once the dialog has closed, and then shows the rows received.
            Industry.Indus_Trans frm = new Industry.Indus_Trans(this, TDataCommon.Transfer_Type_Receive, TableName, null, Fields, "", "", "", TDataSendCondition.none, null);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
            Reload();
        }

        /// <summary>Writes the rows shown to a CSV file; a null path asks for one.</summary>
        public void ExportCsv(string path)
        {
            if (path == null)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "CSV files (*.csv)|*.csv";
                // The suggested name is the form title plus the current time as yyyyMMddHHmm in
                // brackets.
                dlg.FileName = Text + "(" + DateTime.Now.ToString("yyyyMMddHHmm") + ")";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                path = dlg.FileName;
            }
            // false overwrites an existing file. Encoding.UTF8 writes a byte-order mark first.
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                string[] cols = new string[dt.Columns.Count];
                // Grid headers are used where the grid has a column at that index, otherwise dt's
                // column names. This relies on the grid's columns following dt's order.
                for (int i = 0; i < cols.Length; i++) cols[i] = dgv.Columns.Count > i ? dgv.Columns[i].HeaderText : dt.Columns[i].ColumnName;
                sw.WriteLine(string.Join(",", cols));
                foreach (DataRow r in dt.Rows)
                {
                    // "a,b" becomes "a，b", with a full-width comma, and each Environment.NewLine
                    // becomes the two characters \n. Each record then stays on one line with its
                    // field count intact, without quoting. The cols array is reused for every row.
                    for (int i = 0; i < cols.Length; i++) cols[i] = Convert.ToString(r[i]).Replace(",", "，").Replace(Environment.NewLine, "\\n");
                    sw.WriteLine(string.Join(",", cols));
                }
            }
        }
    }

    /// <summary>The receipt report of the IP scales (t_ReportReceipt).</summary>
    public class IP_ReportReceipt : IP_Reports
    {
        /// <summary>
        /// Receipt report: the 9 columns of ModelReportReceipt, days filtered on C02 (Date), the
        /// weight total taken from C05 (ResultWeight).
        /// </summary>
        public IP_ReportReceipt() : base(CommonData.Table_ReportReceipt, new ClassData[] { ModelReportReceipt.C_SerialNumber, ModelReportReceipt.C_PLUNumber, ModelReportReceipt.C_Date,
            ModelReportReceipt.C_Time, ModelReportReceipt.C_GNT, ModelReportReceipt.C_ResultWeight, ModelReportReceipt.C_UnitPrice, ModelReportReceipt.C_TotalPrice, ModelReportReceipt.C_PriceUnit },
            ModelReportReceipt.C_Date._name, ModelReportReceipt.C_ResultWeight._name, "Report")
        {
        }
    }
}
