/*
 * A report window for weighing records stored in SQLite. On load it translates every caption
 * through a ResourceManager and stamps today's date and month into the daily and monthly headers.
 * The Receive button empties the record_check table and then opens a scale-selection form, giving
 * it that table name and a column list. Export reads record_check together with temp_record_chk
 * and writes the rows to a CSV file whose headers are translated. The paint handlers draw the
 * group box borders and the row numbers in the two grids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace MelvoRio
{
	public partial class Frm_Report2 : Form
	{
		/// <summary>
		/// The designer's InitializeComponent creates the controls, so it must run before the Load
		/// handler touches any control's Text.
		/// </summary>
		public Frm_Report2()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Fills every caption from the resource set in rm, keyed by English phrases; then sets the
		/// date headers and loads the daily figures for today.
		/// </summary>
		private void Frm_Report2_Load(object sender, EventArgs e)
		{
			// Each key is looked up in the culture of the current UI thread. When a key is not
			// found, GetString returns null and the control is left with an empty caption.
			this.btn_Receive.Text = this.rm.GetString("Receive");
			this.btn_Back.Text = this.rm.GetString("Back");
			this.btn_Export.Text = this.rm.GetString("Export");
			this.rdo_Daily.Text = this.rm.GetString("Daily report");
			this.rdo_Monthly.Text = this.rm.GetString("Monthly report");
			this.rdo_Product.Text = this.rm.GetString("Product report");
			this.rdo_Client.Text = this.rm.GetString("Client report");
			this.rdo_IDGroups.Text = this.rm.GetString("IDGroups report");
			this.rdo_Operator.Text = this.rm.GetString("Username report");
			this.lbl_Daily_Total_items.Text = this.rm.GetString("Total items");
			this.lbl_Daily_Total_Weight.Text = this.rm.GetString("Total Weight");
			this.btn_Daily_Detail.Text = this.rm.GetString("Detail");
			this.btn_Daily_Detail_Print.Text = this.rm.GetString("Print");
			this.btn_Daily_Detail_Export.Text = this.rm.GetString("Export");
			this.btn_Daily_Detail_Back.Text = this.rm.GetString("Back");
			this.lbl_Monthly_Total_items.Text = this.rm.GetString("Total items");
			this.lbl_Monthly_Total_Weight.Text = this.rm.GetString("Total Weight");
			this.btn_Monthly_Detail.Text = this.rm.GetString("Detail");
			this.btn_Monthly_Detail_Print.Text = this.rm.GetString("Print");
			this.btn_Monthly_Detail_Export.Text = this.rm.GetString("Export");
			this.btn_Monthly_Detail_Back.Text = this.rm.GetString("Back");
			this.grp_Product.Text = this.rm.GetString("Product1");
			this.lbl_Product_From.Text = this.rm.GetString("From");
			this.lbl_Product_To.Text = this.rm.GetString("To");
			this.grp_Product_Date.Text = this.rm.GetString("Date");
			this.lbl_Product_Date_From.Text = this.rm.GetString("From");
			this.lbl_Product_Date_To.Text = this.rm.GetString("To");
			this.btn_Product_Ok.Text = this.rm.GetString("Ok");
			this.btn_Product_Detail_Print.Text = this.rm.GetString("Print");
			this.btn_Product_Detail_Detail.Text = this.rm.GetString("Detail");
			this.btn_Product_Detail_Back.Text = this.rm.GetString("Back");
			// The detail range label joins two lookups around a colon, so the text reads as the
			// "Date" entry, a colon and then the "From" entry, with no space added.
			this.lbl_Product_Detail_From.Text = this.rm.GetString("Date") + ":" + this.rm.GetString("From");
			this.lbl_Product_Detail_To.Text = this.rm.GetString("To");
			// These two lookups are joined with no separator. Any space between the words has to
			// come from the resource strings themselves.
			this.lbl_Product_Detail_Detail.Text = this.rm.GetString("Product1") + this.rm.GetString("Report");
			this.btn_Product_Detail_Detail_Print.Text = this.rm.GetString("Print");
			this.btn_Product_Detail_Detail_Export.Text = this.rm.GetString("Export");
			this.btn_Product_Detail_Detail_Back.Text = this.rm.GetString("Back");
			this.grp_Client.Text = this.rm.GetString("Client");
			this.lbl_Client_From.Text = this.rm.GetString("From");
			this.lbl_Client_To.Text = this.rm.GetString("To");
			this.grp_Client_Date.Text = this.rm.GetString("Date");
			this.lbl_Client_Date_From.Text = this.rm.GetString("From");
			this.lbl_Client_Date_To.Text = this.rm.GetString("To");
			this.btn_Client_Ok.Text = this.rm.GetString("Ok");
			this.btn_Client_Detail_Print.Text = this.rm.GetString("Print");
			this.btn_Client_Detail_Detail.Text = this.rm.GetString("Detail");
			this.btn_Client_Detail_Back.Text = this.rm.GetString("Back");
			this.lbl_Client_Detail_From.Text = this.rm.GetString("Date") + ":" + this.rm.GetString("From");
			this.lbl_Client_Detail_To.Text = this.rm.GetString("To");
			this.lbl_Client_Detail_Detail.Text = this.rm.GetString("Client") + this.rm.GetString("Report");
			this.btn_Client_Detail_Detail_Print.Text = this.rm.GetString("Print");
			this.btn_Client_Detail_Detail_Export.Text = this.rm.GetString("Export");
			this.btn_Client_Detail_Detail_Back.Text = this.rm.GetString("Back");
			this.grp_IDGroups.Text = this.rm.GetString("IDGroups");
			this.lbl_IDGroups_From.Text = this.rm.GetString("From");
			this.lbl_IDGroups_To.Text = this.rm.GetString("To");
			this.grp_IDGroups_Date.Text = this.rm.GetString("Date");
			this.lbl_IDGroups_Date_From.Text = this.rm.GetString("From");
			this.lbl_IDGroups_Date_To.Text = this.rm.GetString("To");
			this.btn_IDGroups_Ok.Text = this.rm.GetString("Ok");
			this.btn_IDGroups_Detail_Print.Text = this.rm.GetString("Print");
			this.btn_IDGroups_Detail_Detail.Text = this.rm.GetString("Detail");
			this.btn_IDGroups_Detail_Back.Text = this.rm.GetString("Back");
			this.lbl_IDGroups_Detail_From.Text = this.rm.GetString("Date") + ":" + this.rm.GetString("From");
			this.lbl_IDGroups_Detail_To.Text = this.rm.GetString("To");
			this.lbl_IDGroups_Detail_Detail.Text = this.rm.GetString("IDGroups") + this.rm.GetString("Report");
			this.btn_IDGroups_Detail_Detail_Print.Text = this.rm.GetString("Print");
			this.btn_IDGroups_Detail_Detail_Export.Text = this.rm.GetString("Export");
			this.btn_IDGroups_Detail_Detail_Back.Text = this.rm.GetString("Back");
			this.grp_Username.Text = this.rm.GetString("Username");
			this.lbl_Username_From.Text = this.rm.GetString("From");
			this.lbl_Username_To.Text = this.rm.GetString("To");
			this.grp_Username_Date.Text = this.rm.GetString("Date");
			this.lbl_Username_Date_From.Text = this.rm.GetString("From");
			this.lbl_Username_Date_To.Text = this.rm.GetString("To");
			this.btn_Username_Ok.Text = this.rm.GetString("Ok");
			this.btn_Username_Detail_Print.Text = this.rm.GetString("Print");
			this.btn_Username_Detail_Detail.Text = this.rm.GetString("Detail");
			this.btn_Username_Detail_Back.Text = this.rm.GetString("Back");
			this.lbl_Username_Detail_From.Text = this.rm.GetString("Date") + ":" + this.rm.GetString("From");
			this.lbl_Username_Detail_To.Text = this.rm.GetString("To");
			this.lbl_Username_Detail_Detail.Text = this.rm.GetString("Username") + this.rm.GetString("Report");
			this.btn_Username_Detail_Detail_Print.Text = this.rm.GetString("Print");
			this.btn_Username_Detail_Detail_Export.Text = this.rm.GetString("Export");
			this.btn_Username_Detail_Detail_Back.Text = this.rm.GetString("Back");
			// The chained assignment gives the detail title and the date label the same text. In
			// the custom format, "/" stands for the culture's date separator, so the result need
			// not contain slashes.
			this.lbl_Daily_Detail_Title.Text = (this.lbl_Daily_Date.Text = DateTime.Now.ToString("yyyy/MM/dd"));
			// The daily figures are loaded from the label's text rather than from a DateTime, so
			// the string passed in follows the format produced on the line above.
			this.GetDaily(this.lbl_Daily_Date.Text);
			// The month header gets only its text here. Nothing in this handler loads monthly
			// figures.
			this.lbl_Monthly_Detail_Title.Text = (this.lbl_Monthly_Date.Text = DateTime.Now.ToString("yyyy/MM"));
		}

		/// <summary>
		/// Draws a group box by hand: it clears the box, writes the caption at (10,1) and traces a
		/// rectangle in the RGB colour (0,137,196). The top edge sits at y = 7, halfway through the
		/// caption line.
		/// </summary>
		private void groupBox_Paint(object sender, PaintEventArgs e)
		{
			// Clearing first wipes the default frame and text, so only what this handler draws
			// stays visible.
			e.Graphics.Clear(((GroupBox)sender).BackColor);
			e.Graphics.DrawString(((GroupBox)sender).Text, ((GroupBox)sender).Font, Brushes.Black, 10f, 1f);
			e.Graphics.DrawLine(new Pen(Color.FromArgb(0, 137, 196), 1f), 1, 7, 8, 7);
			// The top edge is split so that it does not cross the caption. For a box 200 wide with
			// a caption 40 wide, the top segments run from x = 1 to 8 and from 48 to 198.
			e.Graphics.DrawLine(new Pen(Color.FromArgb(0, 137, 196), 1f), e.Graphics.MeasureString(((GroupBox)sender).Text, ((GroupBox)sender).Font).Width + 8f, 7f, (float)(((GroupBox)sender).Width - 2), 7f);
			// The left, bottom and right edges are inset to Width - 2 and Height - 2, so the
			// one-pixel pen stays inside the control's client area.
			e.Graphics.DrawLine(new Pen(Color.FromArgb(0, 137, 196), 1f), 1, 7, 1, ((GroupBox)sender).Height - 2);
			e.Graphics.DrawLine(new Pen(Color.FromArgb(0, 137, 196), 1f), 1, ((GroupBox)sender).Height - 2, ((GroupBox)sender).Width - 2, ((GroupBox)sender).Height - 2);
			e.Graphics.DrawLine(new Pen(Color.FromArgb(0, 137, 196), 1f), ((GroupBox)sender).Width - 2, 7, ((GroupBox)sender).Width - 2, ((GroupBox)sender).Height - 2);
		}

		/// <summary>
		/// Writes a 1-based row number into each row of dgv after the row is painted. Row index 0
		/// shows "1" at 10 pixels right of and 10 below the row's top-left corner.
		/// </summary>
		private void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			Color foreColor = this.dgv.RowHeadersDefaultCellStyle.ForeColor;
			if (this.dgv.Rows[e.RowIndex].Selected)
			{
				foreColor = this.dgv.RowHeadersDefaultCellStyle.SelectionForeColor;
			}
			else
			{
				foreColor = this.dgv.RowHeadersDefaultCellStyle.ForeColor;
			}
			// This replaces the colour chosen from the selection state, so the number is drawn in
			// black whether or not the row is selected.
			foreColor = Color.Black;
			// The brush is created for each row painted and disposed straight after the single
			// DrawString call.
			using (SolidBrush solidBrush = new SolidBrush(foreColor))
			{
				e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, solidBrush, (float)(e.RowBounds.Location.X + 10), (float)(e.RowBounds.Location.Y + 10));
			}
		}

		/// <summary>
		/// Does the same numbering for dgv1, but with the text offset by (5,19) from the row's
		/// corner instead of (10,10).
		/// </summary>
		private void dgv1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			Color foreColor = this.dgv1.RowHeadersDefaultCellStyle.ForeColor;
			if (this.dgv1.Rows[e.RowIndex].Selected)
			{
				foreColor = this.dgv1.RowHeadersDefaultCellStyle.SelectionForeColor;
			}
			else
			{
				foreColor = this.dgv1.RowHeadersDefaultCellStyle.ForeColor;
			}
			foreColor = Color.Black;
			using (SolidBrush solidBrush = new SolidBrush(foreColor))
			{
				e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, solidBrush, (float)(e.RowBounds.Location.X + 5), (float)(e.RowBounds.Location.Y + 19));
			}
		}

		/// <summary>
		/// Empties record_check and then opens Frm_Scale_Select, giving it the table name and a
		/// column list. The delete finishes, and its connection is closed, before the form is
		/// created.
		/// </summary>
		private void btn_Receive_Click(object sender, EventArgs e)
		{
			using (SQLiteConnection sqliteConnection = new SQLiteConnection(Config.DataSource))
			{
				using (SQLiteCommand sqliteCommand = new SQLiteCommand())
				{
					sqliteCommand.Connection = sqliteConnection;
					
					sqliteConnection.Open();
					SQLiteHelper sqlserverHelper = new SQLiteHelper(sqliteCommand);
					// Every row of record_check is deleted, with no filter. Anything received
					// earlier is gone before the new receive starts.
					sqlserverHelper.Execute("delete from record_check;");
					
					sqliteConnection.Close();
				}
			}
			StringBuilder stringBuilder = new StringBuilder();
			// The column list is built as one comma-separated string with no trailing comma. It
			// leaves out _id, is_idgroup_record, pro_price and pro_num, which the export query
			// below reads from record_check.
			stringBuilder.Append("select pro_name,supplier,client,id1_name,id2_name,id3_name,id4_name,weight,weight_unit,result,tare,date,time,user_name,hide,");
			stringBuilder.Append("unit_weight,pcs,picture,idgroup_name,prt_list_no,id5_name,id6_name,id7_name,id8_name,id9_name,id10_name,hi_limit,low_limit,limit_unit,pro_code,pro_desc,cmpy_addr,");
			stringBuilder.Append("cmpy_people,cmpy_tel,cmpy_desc,pro_abbr,use_date,third_date,pro_price_unit,product_groups,id1_remark,id2_remark,id3_remark,");
			stringBuilder.Append("id4_remark,id5_remark,id6_remark,id7_remark,id8_remark,id9_remark,id10_remark,product_target,product_targetunit,product_percent,total_price,total_priceunit,product_target_current,");
			stringBuilder.Append("cmpy_barcode,id1_barcode,id2_barcode,id3_barcode,id4_barcode,id5_barcode,id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode,product_format_path,swift_serial,scale_id");
			Frm_Scale_Select frm_Scale_Select = new Frm_Scale_Select("record_check", stringBuilder.ToString(), "", "", "");
			frm_Scale_Select.Name = "frm_Scale_Select";
			// Show opens the form without blocking, so this handler returns while the selection
			// form stays open.
			frm_Scale_Select.Show();
		
		}

		/// <summary>
		/// Exports the rows of record_check and temp_record_chk to a CSV file that the user
		/// chooses. If the query returns no rows, no dialog and no message are shown.
		/// </summary>
		private void btn_Export_Click(object sender, EventArgs e)
		{
			using (SQLiteConnection sqliteConnection = new SQLiteConnection(Config.DataSource))
			{
				using (SQLiteCommand sqliteCommand = new SQLiteCommand())
				{
					sqliteCommand.Connection = sqliteConnection;
					
					sqliteConnection.Open();
					SQLiteHelper sqlserverHelper = new SQLiteHelper(sqliteCommand);
					StringBuilder stringBuilder = new StringBuilder();
					// Every column is given an alias. Each alias is used later as the resource key
					// for the CSV header, so renaming an alias changes which translation gets
					// looked up.
					stringBuilder.Append("SELECT DISTINCT record._id AS 'Number', record.pro_name AS 'Product1', record.supplier AS 'Supplier', record.client AS 'Client',");
					stringBuilder.Append(" record.id1_name AS 'id1', record.id2_name AS 'id2', record.id3_name AS 'id3', record.id4_name AS 'id4',");
                    // The unit codes '0' to '4' become kg, g, lb, oz and t. Any other code, or a
                    // null one, falls through every CASE and gives NULL, which the export writes
                    // as an empty field.
                    stringBuilder.Append("record.weight AS 'Weight', CASE WHEN record.weight_unit = '0' THEN 'kg' ELSE CASE WHEN record.weight_unit = '1' THEN 'g' ELSE CASE WHEN record.weight_unit = '2' THEN 'lb' ELSE CASE WHEN record.weight_unit = '3' THEN 'oz' ELSE CASE WHEN record.weight_unit = '4' THEN 't' END END END END END AS 'Unit',");
					stringBuilder.Append("record.result AS 'Result', record.tare AS 'Tare', record.date AS 'Date', record.time AS 'Time', record.user_name AS 'User Name', record.hide AS 'Hide', record.unit_weight AS 'unit_weight', record.pcs AS 'Quantity', record.picture AS 'Image', record.idgroup_name AS 'IDGroup name',");
					// The weight column is selected a second time under the alias 'Ok', so the
					// file contains the same value under two headers.
					stringBuilder.Append("record.is_idgroup_record AS 'IDGroup record', record.prt_list_no AS 'Print No', record.id5_name AS 'id5', record.id6_name AS 'id6',record.id7_name AS 'id7',record.id8_name AS 'id8',record.id9_name AS 'id9',record.id10_name AS 'id10',record.weight AS 'Ok', record.hi_limit AS 'hi_limit', record.low_limit AS 'low_limit', CASE WHEN record.limit_unit = '0' THEN 'kg' ELSE CASE WHEN record.limit_unit = '1' THEN 'g' ELSE CASE WHEN record.limit_unit = '2' THEN 'lb' ELSE CASE WHEN record.limit_unit = '3' THEN 'oz' ELSE CASE WHEN record.limit_unit = '4' THEN 't' END END END END END AS 'Limit unit', record.pro_code AS 'Product Code', record.pro_desc AS 'Product remark', ");
					stringBuilder.Append("record.cmpy_addr AS 'Company Address', record.cmpy_people AS 'Contacts', record.cmpy_tel AS 'Phone', record.cmpy_desc AS 'Company remark', record.pro_abbr AS 'Product Abbr', record.use_date AS 'use_date', record.third_date AS 'third_date', record.pro_price_unit AS 'Price Unit', record.product_groups AS 'product_groups', ");
					stringBuilder.Append(" record.id1_remark AS 'id1_remark', record.id2_remark AS 'id2_remark', record.id3_remark AS 'id3_remark', record.id4_remark AS 'id4_remark', record.id5_remark AS 'id5_remark', record.id6_remark AS 'id6_remark',record.id7_remark AS 'id7_remark',record.id8_remark AS 'id8_remark',record.id9_remark AS 'id9_remark',record.id10_remark AS 'id10_remark', record.pro_price AS 'pro_price',");
					stringBuilder.Append("record.pro_num AS 'Product No', record.product_target AS 'Target', record.product_targetunit AS 'Target Unit', record.product_percent AS 'Percent', record.total_price AS 'Total price', record.total_priceunit AS 'Total price unit', record.product_target_current AS 'Current', record.cmpy_barcode AS 'Client barcode', ");
					stringBuilder.Append("record.id1_barcode AS 'id1_barcode', record.id2_barcode AS 'id2_barcode', record.id3_barcode AS 'id3_barcode', record.id4_barcode AS 'id4_barcode', record.id5_barcode AS 'id5_barcode', record.id6_barcode AS 'id6_barcode',record.id7_barcode AS 'id7_barcode',record.id8_barcode AS 'id8_barcode',record.id9_barcode AS 'id9_barcode',record.id10_barcode AS 'id10_barcode', record.product_format_path AS 'Print Fromat Path',");
                    // UNION ALL keeps the rows of both tables even when they repeat. The outer
                    // DISTINCT then removes only those rows in which every selected column, _id
                    // included, is the same.
                    stringBuilder.Append("record.swift_serial AS 'Swift Serial' FROM ( SELECT DISTINCT * FROM record_check UNION ALL SELECT DISTINCT * FROM temp_record_chk ) AS record");
					DataTable dataTable = sqlserverHelper.Select(stringBuilder.ToString());
					
					// The connection is closed before the file dialog opens, so no database handle
					// stays open while the user chooses a file.
					sqliteConnection.Close();
					if (dataTable.Rows.Count > 0)
					{
						SaveFileDialog saveFileDialog = new SaveFileDialog();
						saveFileDialog.Filter = "CSV files (*.csv)|*.csv";
						saveFileDialog.FilterIndex = 0;
						saveFileDialog.RestoreDirectory = true;
						// With CreatePrompt set, the dialog asks the user for confirmation before
						// it names a file that does not yet exist.
						saveFileDialog.CreatePrompt = true;
						saveFileDialog.Title = "Export CSV File";
						saveFileDialog.FileName = "record";
						if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName.Length > 0)
						{
							FileStream stream = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write);
							// The text is written in Encoding.Default, so the bytes in the file
							// depend on the runtime and the system's code page.
							StreamWriter streamWriter = new StreamWriter(stream, Encoding.Default);
							string text = "";
							int num = 0;
							// Builds the header line from the translated column aliases, with a
							// comma after every column except the last. For columns A, B and C
							// this gives "A,B,C". A missing translation leaves that field empty,
							// because appending null adds nothing.
							while (num < dataTable.Columns.Count)
							{
								text += this.rm.GetString(dataTable.Columns[num].ColumnName.ToString());
								if (num < dataTable.Columns.Count - 1)
								{
									text += ",";
								}
								num++;
							}
							streamWriter.WriteLine(text);
							int num2 = 0;
							while (num2 < dataTable.Rows.Count)
							{
								text = "";
								int num3 = 0;
								while (num3 < dataTable.Columns.Count)
								{
									// Fields are not quoted. To keep the columns lined up, each
									// ASCII comma in a value becomes a full-width comma, so "1,5"
									// becomes "1，5". Each Environment.NewLine sequence becomes the
									// two characters backslash and n, which keeps a record on one
									// line.
									text += dataTable.Rows[num2][num3].ToString().Replace(",", "，").Replace(Environment.NewLine, "\\n");
									if (num3 < dataTable.Columns.Count - 1)
									{
										text += ",";
									}
									num3++;
								}
								// Each row becomes one line, with its values in the same column
								// order as the header.
								streamWriter.WriteLine(text);
								num2++;
							}
							// The writer is closed first so that its buffered text is flushed to
							// the stream, and the stream is closed after it.
							streamWriter.Close();
							stream.Close();
							// The caption and the message come from resource keys. The message is
							// built as "CSV Files" followed by the translated "Save" and "Success"
							// and an exclamation mark.
							MessageBox.Show("CSV Files " + this.rm.GetString("Save") + " " + this.rm.GetString("Success") + "!", this.rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
						}
					}
				}
			}
		}

		/// <summary>
		/// Closes only this window. Any Frm_Scale_Select opened from it was shown as a separate
		/// window.
		/// </summary>
		private void btn_Back_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private Panel pnl1;

		private RadioButton rdo_Daily;

		private RadioButton rdo_Operator;

		private RadioButton rdo_IDGroups;

		private RadioButton rdo_Client;

		private RadioButton rdo_Product;

		private RadioButton rdo_Monthly;

		private Button btn_Back;

		private TabControl tab1;

		private TabPage tp_Daily;

		private TabPage tp_Monthly;

		private TabPage tp_Product;

		private TabPage tp_Client;

		private TabPage tp_IDGroups;

		private TabPage tp_Operator;

		private Panel pnl_Monthly_Report;

		private Panel pnl_Daily_Center;

		private Label lbl_Daily_Total_Weight;

		private Label lbl_Daily_Weight;

		private Label lbl_Daily_items;

		private Label lbl_Daily_Total_items;

		private Panel pnl_Daily_Top;

		private Label lbl_Daily_Date;

		private Button btn_Daily_Next;

		private Button btn_Daily_Previous;

		private Button btn_Daily_Detail;

		private Panel pnl_Daily_Detail;

		private Panel pnl_Daily_Detail_Center;

		private Button btn_Daily_Detail_Back;

		private Button btn_Daily_Detail_Export;

		private Button btn_Daily_Detail_Print;

		private Panel pnl_Daily_Detail_Top;

		private Label lbl_Daily_Detail_Title;

		private Panel pnl_Monthly_Detail;

		private Button btn_Monthly_Detail_Back;

		private Button btn_Monthly_Detail_Export;

		private Button btn_Monthly_Detail_Print;

		private Panel pnl_Monthly_Detail_Center;

		private Panel pnl_Monthly_Detail_Top;

		private Label lbl_Monthly_Detail_Title;

		private Button btn_Monthly_Detail;

		private Panel pnl_Monthly_Center;

		private Label lbl_Monthly_Total_Weight;

		private Label lbl_Monthly_Weight;

		private Label lbl_Monthly_items;

		private Label lbl_Monthly_Total_items;

		private Panel pnl_Monthly_Top;

		private Label lbl_Monthly_Date;

		private Button btn_Monthly_Next;

		private Button btn_Monthly_Previous;

		private Panel pnl_Product_Detail;

		private Panel pnl_Product_Detail_Center;

		private Button btn_Product_Detail_Back;

		private Button btn_Product_Detail_Detail;

		private Button btn_Product_Detail_Print;

		private Panel pnl_Product_Detail_Top;

		private Label lbl_Product_Detail_To;

		private Label lbl_Product_Detail_Table;

		private Label lbl_Product_Detail_From;

		private Label lbl_Product_Detail_EndDate;

		private Label lbl_Product_Detail_BeginDate;

		private Button btn_Product_Ok;

		private GroupBox grp_Product_Date;

		private DateTimePicker dtp_Product_Date_EndDate;

		private DateTimePicker dtp_Product_Date_BeginDate;

		private Label lbl_Product_Date_To;

		private Label lbl_Product_Date_From;

		private GroupBox grp_Product;

		private ComboBox cbo_Product_To;

		private ComboBox cbo_Product_From;

		private Label lbl_Product_To;

		private Label lbl_Product_From;

		private Button btn_Client_Ok;

		private GroupBox grp_Client_Date;

		private DateTimePicker dtp_Client_Date_EndDate;

		private DateTimePicker dtp_Client_Date_BeginDate;

		private Label lbl_Client_Date_To;

		private Label lbl_Client_Date_From;

		private GroupBox grp_Client;

		private ComboBox cbo_Client_To;

		private ComboBox cbo_Client_From;

		private Label lbl_Client_To;

		private Label lbl_Client_From;

		private Button btn_IDGroups_Ok;

		private GroupBox grp_IDGroups_Date;

		private DateTimePicker dtp_IDGroups_Date_EndDate;

		private DateTimePicker dtp_IDGroups_Date_BeginDate;

		private Label lbl_IDGroups_Date_To;

		private Label lbl_IDGroups_Date_From;

		private GroupBox grp_IDGroups;

		private ComboBox cbo_IDGroups_To;

		private ComboBox cbo_IDGroups_From;

		private Label lbl_IDGroups_To;

		private Label lbl_IDGroups_From;

		private Button btn_Username_Ok;

		private GroupBox grp_Username_Date;

		private DateTimePicker dtp_Username_Date_EndDate;

		private DateTimePicker dtp_Username_Date_BeginDate;

		private Label lbl_Username_Date_To;

		private Label lbl_Username_Date_From;

		private GroupBox grp_Username;

		private ComboBox cbo_Username_To;

		private ComboBox cbo_Username_From;

		private Label lbl_Username_To;

		private Label lbl_Username_From;

		private Panel pnl_Client_Detail;

		private Panel pnl_Client_Detail_Center;

		private Button btn_Client_Detail_Back;

		private Button btn_Client_Detail_Detail;

		private Button btn_Client_Detail_Print;

		private Panel pnl_Client_Detail_Top;

		private Label lbl_Client_Detail_To;

		private Label lbl_Client_Detail_Table;

		private Label lbl_Client_Detail_From;

		private Label lbl_Client_Detail_EndDate;

		private Label lbl_Client_Detail_BeginDate;

		private Panel pnl_IDGroups_Detail;

		private Panel pnl_IDGroups_Detail_Center;

		private Button btn_IDGroups_Detail_Back;

		private Button btn_IDGroups_Detail_Detail;

		private Button btn_IDGroups_Detail_Print;

		private Panel pnl_IDGroups_Detail_Top;

		private Label lbl_IDGroups_Detail_To;

		private Label lbl_IDGroups_Detail_Table;

		private Label lbl_IDGroups_Detail_From;

		private Label lbl_IDGroups_Detail_EndDate;

		private Label lbl_IDGroups_Detail_BeginDate;

		private Panel pnl_Username_Detail;

		private Panel pnl_Username_Detail_Center;

		private Button btn_Username_Detail_Back;

		private Button btn_Username_Detail_Detail;

		private Button btn_Username_Detail_Print;

		private Panel pnl_Username_Detail_Top;

		private Label lbl_Username_Detail_To;

		private Label lbl_Username_Detail_Table;

		private Label lbl_Username_Detail_From;

		private Label lbl_Username_Detail_EndDate;

		private Label lbl_Username_Detail_BeginDate;

		private Button btn_Receive;

		private Panel pnl_Product_Detail_Detail;

		private Panel pnl_Product_Detail_Detail_Center;

		private Button btn_Product_Detail_Detail_Back;

		private Button btn_Product_Detail_Detail_Export;

		private Button btn_Product_Detail_Detail_Print;

		private Panel pnl_Product_Detail_Detail_Top;

		private Label lbl_Product_Detail_Detail;

		private Panel pnl_Client_Detail_Detail;

		private Panel pnl_Client_Detail_Detail_Center;

		private Button btn_Client_Detail_Detail_Back;

		private Button btn_Client_Detail_Detail_Export;

		private Button btn_Client_Detail_Detail_Print;

		private Panel pnl_Client_Detail_Detail_Top;

		private Label lbl_Client_Detail_Detail;

		private Panel pnl_IDGroups_Detail_Detail;

		private Panel pnl_IDGroups_Detail_Detail_Center;

		private Button btn_IDGroups_Detail_Detail_Back;

		private Button btn_IDGroups_Detail_Detail_Export;

		private Button btn_IDGroups_Detail_Detail_Print;

		private Panel pnl_IDGroups_Detail_Detail_Top;

		private Label lbl_IDGroups_Detail_Detail;

		private Panel pnl_Username_Detail_Detail;

		private Panel pnl_Username_Detail_Detail_Center;

		private Button btn_Username_Detail_Detail_Back;

		private Button btn_Username_Detail_Detail_Export;

		private Button btn_Username_Detail_Detail_Print;

		private Panel pnl_Username_Detail_Detail_Top;

		private Label lbl_Username_Detail_Detail;

		private PrintDocument printDocument1;

		private PageSetupDialog pageSetupDialog1;

		private Button btn_Export;

		/// <summary>
		/// The resource set is loaded from frm_Main's type, so this form uses that form's keys for
		/// all its captions and CSV headers.
		/// </summary>
		private ResourceManager rm = new ResourceManager(typeof(frm_Main));

		/// <summary>
		/// dgv and dgv1 are created when the form is constructed. The row-number handlers refer to
		/// these two fields directly rather than to the sender of the event.
		/// </summary>
		private DataGridView dgv = new DataGridView();

		private DataGridView dgv1 = new DataGridView();

		/// <summary>
		/// dt and dt1 start out as empty tables when the form is constructed.
		/// </summary>
		private DataTable dt = new DataTable();

		private DataTable dt1 = new DataTable();

		/// <summary>
		/// Holds the designer's components. It starts as null until something is assigned to it.
		/// </summary>
		private IContainer components = null;
	}
}
