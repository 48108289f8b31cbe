/*
 * Exports the device table from the SQLite database to a CSV file, and replaces that table's
 * contents with rows read from a CSV file. The Load handler fills dicField with column names
 * mapped to header captions. Export and import both build their column lists by iterating that
 * same dictionary, so the CSV column order matches the INSERT column order. The separator is a
 * semicolon when the UI culture name is "es" and a comma otherwise, and the text encoding is taken
 * from the combo box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using MelvoRio.IP20.Data;
using MelvoRio.IP20.Model;
using MelvoRio.Properties;

namespace MelvoRio.IP20
{
	public class IP_DeviceInOut : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplies the localized message and title strings shown in this form's message boxes,
		/// looked up from frm_Main's resources.
		/// </summary>
		private System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));
		private System.Windows.Forms.Button btn_Exit;
		private System.Windows.Forms.Button btn_CsvToPlu;
		private System.Windows.Forms.Button btn_PluToCsv;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button btn_ExcelToPlu;
		private System.Windows.Forms.Button btn_PluToExcel;

		INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");

		private string TableName = CommonData.Table_DeviceInfo;
		private Label lbl1;
		private ComboBox cbb_code;
		private string scale = string.Empty;
		/// <summary>
		/// Keys are database column names and values are the captions written as the CSV header;
		/// both button handlers depend on it being filled.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, string> dicField = new Dictionary<string, string>();
		private System.ComponentModel.IContainer components = null;

		public IP_DeviceInOut()
		{
			this.InitializeComponent();
		}

		private void IP_DeviceInOut_Load(object sender, EventArgs e)
		{
			// This runs on Load, before either button can be clicked; with an empty dictionary
			// both handlers would build SQL with no column list.
			dicField.Add(ModelDevices.C_IPAddress._name, ModelDevices.C_IPAddress._text);
			dicField.Add(ModelDevices.C_DeviceName._name, ModelDevices.C_DeviceName._text);
			dicField.Add(ModelDevices.C_DeviceGroup._name, ModelDevices.C_DeviceGroup._text);
			dicField.Add(ModelDevices.C_CompanyName._name, ModelDevices.C_CompanyName._text);
			dicField.Add(ModelDevices.C_DepartmentCode._name, ModelDevices.C_DepartmentCode._text);
			dicField.Add(ModelDevices.C_DepartmentName._name, ModelDevices.C_DepartmentName._text);
			dicField.Add(ModelDevices.C_ScaleNo._name, ModelDevices.C_ScaleNo._text);
			dicField.Add(ModelDevices.C_Phone._name, ModelDevices.C_Phone._text);
			dicField.Add(ModelDevices.C_Address._name, ModelDevices.C_Address._text);
		}


		private void btn_PluToCsv_Click(System.Object sender, System.EventArgs e)
		{
			try {
				SaveFileDialog fileDialog = new SaveFileDialog();
				fileDialog.Filter = "csv files(*.csv)|*.csv";
				fileDialog.FilterIndex = 0;
				fileDialog.FileName = "Devices";
				fileDialog.RestoreDirectory = true;

				if (fileDialog.ShowDialog() == DialogResult.OK) {
					string name = Path.GetFileName(fileDialog.FileName);
					System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
					string split = ",";

					// This compares the whole culture name, so only "es" switches to semicolons,
					// and a name such as "es-ES" keeps commas.
					if (ci.Name.Equals("es")) {
						split = ";";
					}

					string sqlsplit = split;
					using (SQLiteConnection connection = new SQLiteConnection(Config.DataSource)) {
						using (SQLiteCommand cmd = new SQLiteCommand()) {
							cmd.Connection = connection;
							connection.Open();
							SQLiteHelper sh = new SQLiteHelper(cmd);
							StringBuilder sb = new StringBuilder();
							string sql = "";
							string head = "";
							foreach (KeyValuePair<string, string> kpv in dicField) {
								sql += kpv.Key + ",";
								head += kpv.Value + split;
							}

							// With keys a and b the loop builds "a,b,", and the trim leaves "a,b".
							sql = sql.TrimEnd(',');
							DataTable dt = sh.Select("select " + sql + " from " + TableName);
							connection.Close();

							FileStream fs = new FileStream(fileDialog.FileName, FileMode.Create, FileAccess.Write);
							// The combo box accepts free text, so an unknown encoding name throws
							// here and is reported by the catch as "Err8".
							StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding(cbb_code.Text));
							string data = "";
							// TrimEnd drops every trailing separator character, not just the last
							// one added by the loop.
							sw.WriteLine(head.TrimEnd((split).ToCharArray()));

							for (int i = 0; i < dt.Rows.Count; i++) {
								data = "";

								for (int j = 0; j < dt.Columns.Count; j++) {
									// The separator is removed from each value so it cannot shift
									// columns; with commas, "Main St, 5" is written as "Main St
									// 5".
									data += (dt.Rows[i][j].ToString().Replace(split, "") ?? "");

									if (j < dt.Columns.Count - 1) {
										data += split;
									}
								}

								sw.WriteLine(data);
							}

							sw.Close();
							fs.Close();
						}
					}

					if (MessageBox.Show("files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == 
						DialogResult.OK) {
						this.Close();
					}
				}
			} catch (System.Exception ex) {
				MessageBox.Show("Err8 " + ex.Message);
			}
		}

		private void btn_CsvToPlu_Click(System.Object sender, System.EventArgs e)
		{
			try {
				string pos = ".csv";
				OpenFileDialog dialog = new OpenFileDialog();
				dialog.Filter = "csv files(*.csv)|*.csv";
				dialog.FilterIndex = 0;
				dialog.RestoreDirectory = true;

				if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
					string path = dialog.FileName;
					string filePath = path;

					if (!string.IsNullOrEmpty(filePath)) {
						this.ImportProduct(filePath);
					}
				}
			} catch (System.Exception ex) {
				MessageBox.Show("Err2" + ex.Message);
			}
		}

		private void ImportProduct(System.String obj)
		{
			FileStream fs = null;
			StreamReader sr = null;
			System.Data.Common.DbTransaction dbtran = null;
			string del = "";
			List<string> sql = new List<string>();
			List<string[]> values = new List<string[]>();

			try {
				// FileShare.None opens the file exclusively, so a file held open by another
				// program raises an error that the catch reports.
				fs = new FileStream(obj, FileMode.Open, FileAccess.Read, FileShare.None);
				sr = new StreamReader(fs, Encoding.GetEncoding(cbb_code.Text));
				String str = String.Empty;
				System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;

				char split = ',';

				if (ci.Name.Equals("es")) {
					split = ';';
				}

				del = "delete from " + this.TableName;
				string sql1 = "INSERT INTO " + TableName + "(";

				foreach (KeyValuePair<string, string> kpv in dicField) {
					sql1 += kpv.Key;
					sql1 += ',';
				}

				sql1 = sql1.TrimEnd(new char[] { ',' });
				sql1 += ")  values(";
				sr.ReadLine();
				string sql2 = sql1;

				while ((str = sr.ReadLine()) != null) {
					sql1 = "";
					string[] data = str.Split(split);


					if (data.Length > 0) {
						// Rows whose first field has two characters or fewer, such as blank lines,
						// are skipped.
						if (data[0].Length > 2) {
							for (int i = 0; i < data.Length; i++) {
								sql1 += "@p" + i + ",";
							}

							// A row with three fields gets the placeholders "@p0,@p1,@p2".
							sql.Add(sql2 + sql1.TrimEnd(new char[] { ',' }) + ")");
							values.Add(data);
						}
					}
				}

				// If no row was accepted, the table is left untouched and the dialog result is
				// Cancel.
				if (sql.Count > 0) {
					using (SQLiteConnection connection = new SQLiteConnection(Config.DataSource)) {
						using (SQLiteCommand cmd = new SQLiteCommand()) {
							cmd.Connection = connection;
							connection.Open();
							// The delete and all inserts share one transaction, so a failing row
							// leaves the old rows in place instead of an emptied table.
							dbtran = connection.BeginTransaction();
							cmd.CommandText = del;
							cmd.ExecuteNonQuery();

							for (int i = 0; i < sql.Count; i++) {
								cmd.CommandText = sql[i];
								cmd.Parameters.Clear();

								for (int j = 0; j < values[i].Length; j++) {
									cmd.Parameters.AddWithValue("@p" + j, values[i][j]);
								}

								cmd.ExecuteNonQuery();
							}

							dbtran.Commit();
							connection.Close();
							this.DialogResult = System.Windows.Forms.DialogResult.OK;
						}
					}

					System.Windows.Forms.MessageBox.Show(rm.GetString("content6"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				} else {
					this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				}
			} catch (System.Exception e) {
				// dbtran is set only after the connection opened, so a failure while reading the
				// file skips the rollback.
				if (dbtran != null) {
					dbtran.Rollback();
				}
				System.Windows.Forms.MessageBox.Show(rm.GetString("Error") + e.Message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			} finally {
				// The reader and the stream are closed on both success and failure, which releases
				// the exclusive lock on the file.
				if (sr != null) {
					sr.Close();
				}
				if (fs != null) {
					fs.Close();
				}
			}
		}

		private void btn_Exit_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the two Excel buttons are hidden and get no click handler, and the
		/// encoding box offers utf-8, gb2312 and ISO-8859-9, with utf-8 as the default.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btn_Exit = new System.Windows.Forms.Button();
			this.btn_CsvToPlu = new System.Windows.Forms.Button();
			this.btn_PluToCsv = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.btn_ExcelToPlu = new System.Windows.Forms.Button();
			this.btn_PluToExcel = new System.Windows.Forms.Button();
			this.lbl1 = new System.Windows.Forms.Label();
			this.cbb_code = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// btn_Exit
			// 
			this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_Exit.Image = Resources.Exit;
			this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Exit.Location = new System.Drawing.Point(76, 279);
			this.btn_Exit.Name = "btn_Exit";
			this.btn_Exit.Size = new System.Drawing.Size(223, 30);
			this.btn_Exit.TabIndex = 51;
			this.btn_Exit.Text = "Exit";
			this.btn_Exit.UseVisualStyleBackColor = true;
			this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
			// 
			// btn_CsvToPlu
			// 
			this.btn_CsvToPlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
			this.btn_CsvToPlu.Location = new System.Drawing.Point(76, 117);
			this.btn_CsvToPlu.Name = "btn_CsvToPlu";
			this.btn_CsvToPlu.Size = new System.Drawing.Size(223, 30);
			this.btn_CsvToPlu.TabIndex = 49;
			this.btn_CsvToPlu.Text = "CSV->Devices";
			this.btn_CsvToPlu.UseVisualStyleBackColor = true;
			this.btn_CsvToPlu.Click += new System.EventHandler(this.btn_CsvToPlu_Click);
			// 
			// btn_PluToCsv
			// 
			this.btn_PluToCsv.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
			this.btn_PluToCsv.Location = new System.Drawing.Point(77, 65);
			this.btn_PluToCsv.Name = "btn_PluToCsv";
			this.btn_PluToCsv.Size = new System.Drawing.Size(223, 30);
			this.btn_PluToCsv.TabIndex = 47;
			this.btn_PluToCsv.Text = "Devices->CSV";
			this.btn_PluToCsv.UseVisualStyleBackColor = true;
			this.btn_PluToCsv.Click += new System.EventHandler(this.btn_PluToCsv_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 60000;
			// 
			// btn_ExcelToPlu
			// 
			this.btn_ExcelToPlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_ExcelToPlu.Location = new System.Drawing.Point(76, 189);
			this.btn_ExcelToPlu.Name = "btn_ExcelToPlu";
			this.btn_ExcelToPlu.Size = new System.Drawing.Size(223, 30);
			this.btn_ExcelToPlu.TabIndex = 50;
			this.btn_ExcelToPlu.Text = "Excel->PLU";
			this.btn_ExcelToPlu.UseVisualStyleBackColor = true;
			this.btn_ExcelToPlu.Visible = false;
			// 
			// btn_PluToExcel
			// 
			this.btn_PluToExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_PluToExcel.Location = new System.Drawing.Point(76, 153);
			this.btn_PluToExcel.Name = "btn_PluToExcel";
			this.btn_PluToExcel.Size = new System.Drawing.Size(223, 30);
			this.btn_PluToExcel.TabIndex = 48;
			this.btn_PluToExcel.Text = "PLU->Excel";
			this.btn_PluToExcel.UseVisualStyleBackColor = true;
			this.btn_PluToExcel.Visible = false;
			// 
			// lbl1
			// 
			this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
			this.lbl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.lbl1.ForeColor = System.Drawing.Color.White;
			this.lbl1.Location = new System.Drawing.Point(0, 0);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(375, 37);
			this.lbl1.TabIndex = 52;
			this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbb_code
			// 
			this.cbb_code.Font = new System.Drawing.Font("宋体", 11F);
			this.cbb_code.FormattingEnabled = true;
			this.cbb_code.Items.AddRange(new object[] {
				"utf-8",
				"gb2312",
				"ISO-8859-9"});
			this.cbb_code.Location = new System.Drawing.Point(76, 231);
			this.cbb_code.Name = "cbb_code";
			this.cbb_code.Size = new System.Drawing.Size(224, 23);
			this.cbb_code.TabIndex = 55;
			this.cbb_code.Text = "utf-8";
			// 
			// IP_DeviceInOut
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(375, 369);
			this.Controls.Add(this.btn_Exit);
			this.Controls.Add(this.btn_CsvToPlu);
			this.Controls.Add(this.btn_PluToCsv);
			this.Controls.Add(this.btn_ExcelToPlu);
			this.Controls.Add(this.btn_PluToExcel);
			this.Controls.Add(this.lbl1);
			this.Controls.Add(this.cbb_code);
			this.Name = "IP_DeviceInOut";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.IP_DeviceInOut_Load);
			this.ResumeLayout(false);
		}
	}
}
