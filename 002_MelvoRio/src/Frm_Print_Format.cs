/*
 * Manages the list of label print formats stored in the SQLite table tab_print_format and shows
 * them in a grid built at load time inside pnl1. Load builds the grid, fills it from the table and
 * fills the search column list; Find, New, Select, Save and Delete then query or change the table
 * and refresh the grid. The rows list holds row indexes filled only by the select-all, invert and
 * header-checkbox handlers, and the download handler reads it. Selecting a .fmt file copies it
 * into the Label folder under Config.DataBaseDirectory, and the download handler zips files from
 * that folder for transfer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using MelvoRio.Controls;
using Ionic.Zip;
using MelvoRio.Language;

namespace MelvoRio
{
	public class Frm_Print_Format : Form
	{
		private ResourceManager rm = new ResourceManager(typeof(frm_Main));

		/// <summary>
		/// Indexes of grid rows checked through the header checkbox, select-all or invert links;
		/// clicking a single row's checkbox does not add to it, and btn_DownLoad_Click reads it.
		/// </summary>
		private List<int> rows = new List<int>();

		private DataGridView dgv = new DataGridView();

		/// <summary>
		/// Holds the most recent query result; in Search it also becomes the grid's DataSource.
		/// </summary>
		private DataTable dt = new DataTable();

		private string TableName = "tab_print_format";

		/// <summary>
		/// Grid contents turned into a table by btn_Save_Click and named after TableName before it
		/// is written back.
		/// </summary>
		private DataTable dtDataTable = null;

		/// <summary>
		/// _id values of the checked rows that btn_Delete_Click passes to the delete call.
		/// </summary>
		private List<string> _RowsID = new List<string>();

		private IContainer components = null;

		private ImageList ll1;

		private Panel panel1;

		private Panel pnl1;

		private Panel pnl2;

		private Button btn_Find;

		private TextBox txt_Find;

		private Label lbl_Content;

		private Button btn_Exit;

		private Button btn_DownLoad;

		private Button btn_Save;

		private Button btn_Add;

		private Button btn_Delete;

		private ComboBox cbo_Column;

		private Label lbl_Column;

		private LinkLabel llb_SelectAll;

		private LinkLabel llb_Unselected;

		private LinkLabel llb_UncheckAll;

		private LinkLabel llb1;

		private Button btn_new;

		public Frm_Print_Format()
		{
			this.InitializeComponent();
		}

		private void Frm_Print_Format_Load(object sender, EventArgs e)
		{
			// The link shows the DataBaseDirectory Label path, and the folder is created here so
			// later file copies and zips find it.
			this.llb1.Text = Config.DataBaseDirectory + "\\Label";
			bool flag = !Directory.Exists(Config.DataBaseDirectory + "\\Label");
			if (flag)
			{
				Directory.CreateDirectory(Config.DataBaseDirectory + "\\Label");
			}
			this.lbl_Column.Text = this.rm.GetString("Column");
			this.lbl_Content.Text = this.rm.GetString("Contents");
			this.btn_Find.Text = this.rm.GetString("Find");
			this.llb_SelectAll.Text = this.rm.GetString("SelectAll");
			this.llb_UncheckAll.Text = this.rm.GetString("UncheckAll");
			this.llb_Unselected.Text = this.rm.GetString("Unselected");
			this.btn_Add.Text = this.rm.GetString("Add");
			this.btn_Save.Text = this.rm.GetString("Save");
			this.btn_Delete.Text = this.rm.GetString("Delete");
			this.btn_Exit.Text = this.rm.GetString("Exit");
			// The grid must exist before LoadData fills its rows.
			this.dataGridView_Initialize();
			this.LoadData();
			// When the resource string is empty the combo gets English names; btn_Find_Click
			// compares the selected item with the resource strings, so searching matches only when
			// the items came from resources.
			bool flag2 = this.rm.GetString("Label Number") == "";
			if (flag2)
			{
				this.cbo_Column.Items.Add("Label Number");
				this.cbo_Column.Items.Add("Label Name");
				this.cbo_Column.Items.Add("File Name");
			}
			else
			{
				this.cbo_Column.Items.Add(this.rm.GetString("Label Number"));
				this.cbo_Column.Items.Add(this.rm.GetString("Label Name"));
				this.cbo_Column.Items.Add(this.rm.GetString("File Name"));
			}
			// Index 0 is the label number, so Search starts on print_format_num.
			this.cbo_Column.SelectedIndex = 0;
			this.txt_Find.Focus();
            // Runs last so its texts replace the ones set above, e.g. btn_Add ends up showing the
            // "Select" text, not "Add".
            this.updateLanguage();
		}

        private void updateLanguage()
        {
            this.btn_new.Text = Lang.rmGetString("Add");
            this.btn_Add.Text = Lang.rmGetString("Select");
        }

		/// <summary>
		/// Column order fixes the indexes used below and elsewhere: 0 chk, 1 _id, 2
		/// print_format_num, 3 print_format_name, 4 file_name, 5 default_format, 6 Edit button.
		/// </summary>
		private void dataGridView_Initialize()
		{
			this.dgv = new DataGridView();
			DGV.Layouts(this.dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 32, 29, "small");
			DGV.Generategrid(this.dgv, this.pnl1, this.pnl1.Width, this.pnl1.Height, this.pnl1.Top, this.pnl1.Left, false);
			DGV.Templatecolumn(this.dgv, ControlTypes.CheckBox, "chk", this.rm.GetString("Select"), "select", true, 63, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
			DGV.Templatecolumn(this.dgv, ControlTypes.TextBox, "_id", "_id", "_id", false, 63, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
			DGV.Templatecolumn(this.dgv, ControlTypes.TextBox, "print_format_num", this.rm.GetString("Label Number"), "print_format_num", true, 130, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
			DGV.Templatecolumn(this.dgv, ControlTypes.TextBox, "print_format_name", this.rm.GetString("Label Name"), "print_format_name", true, 180, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
			DGV.Templatecolumn(this.dgv, ControlTypes.TextBox, "file_name", this.rm.GetString("File Name"), "file_name", true, 180, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
			DGV.Templatecolumn(this.dgv, ControlTypes.CheckBox, "default_format", this.rm.GetString("Default Label"), "default_format", true, 115, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
			DGV.Templatecolumn(this.dgv, ControlTypes.Button, "Edit", "", this.rm.GetString("Edit"), true, 115, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
			this.dgv.Columns[1].ReadOnly = true;
			this.dgv.Columns["file_name"].ReadOnly = true;
			// The Edit button column keeps its button text but gets an empty header.
			this.dgv.Columns[6].HeaderText = "";
			this.dgv.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgv.Columns[1].ReadOnly = true;
			this.dgv.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgv.Columns[2].ReadOnly = true;
			this.dgv.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgv.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgv.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgv.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;
			// Having any DataError handler stops the grid from showing its default error dialog
			// for bad cell values.
			this.dgv.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e)
			{
				e.Cancel = false;
			};
			this.dgv.CellEnter += new DataGridViewCellEventHandler(this.dgv_CellEnter);
			this.dgv.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			this.dgv.SelectionChanged += new EventHandler(this.dgv_SelectionChanged);
			this.dgv.CellContentClick += new DataGridViewCellEventHandler(this.dgv_CellContentClick);
			// Commits each edit at once, so a clicked checkbox stores its value in Value without
			// leaving the cell.
			this.dgv.CurrentCellDirtyStateChanged += new EventHandler(this.dgv_CurrentCellDirtyStateChanged);
			// Replaces the header of the chk column with a checkbox header whose click checks or
			// clears every row.
			DataGridViewCheckboxHeaderCell dataGridViewCheckboxHeaderCell = new DataGridViewCheckboxHeaderCell(this.dgv);
			DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = (this.dgv.Columns[0] as DataGridViewCheckBoxColumn);
			dataGridViewCheckBoxColumn.HeaderCell = dataGridViewCheckboxHeaderCell;
			dataGridViewCheckBoxColumn.HeaderCell.Value = false;
			dataGridViewCheckboxHeaderCell.OnCheckBoxClicked += new DataGridViewCheckboxHeaderCell.HeaderEventHander(this.OnHeaderCheckBoxClicked);
		}

		private void dgv_CellEnter(object sender, EventArgs e)
		{
			// Every column except chk enters edit mode on entry, so one click is enough to start
			// typing.
			bool flag = !this.dgv.CurrentCell.OwningColumn.Name.Equals("chk");
			if (flag)
			{
				this.dgv.BeginEdit(true);
			}
		}

		private void OnHeaderCheckBoxClicked(object sender, DataGridViewCheckboxHeaderEventArgs e)
		{
			// Ends any open edit first so the cell being edited also takes the new value.
			this.dgv.EndEdit();
			bool checkedState = e.CheckedState;
			if (checkedState)
			{
				// The list is rebuilt from scratch, so with 3 rows it becomes [0, 1, 2]; clearing
				// leaves it empty.
				this.rows.Clear();
				for (int i = 0; i < this.dgv.RowCount; i++)
				{
					this.dgv.Rows[i].Cells["chk"].Value = true;
					this.rows.Add(i);
				}
			}
			else
			{
				this.rows.Clear();
				for (int j = 0; j < this.dgv.RowCount; j++)
				{
					this.dgv.Rows[j].Cells["chk"].Value = false;
				}
			}
		}

		private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
		}

		private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			bool isCurrentCellDirty = this.dgv.IsCurrentCellDirty;
			if (isCurrentCellDirty)
			{
				this.dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}

		private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only the Edit button column reacts; clicks on checkbox content are handled by the
			// dirty-state commit.
			bool flag = this.dgv.Columns[e.ColumnIndex].Name.Equals("Edit");
			if (flag)
			{
				LoadingHelper.ShowLoadingScreen();
				// A designer window already open under this name is brought forward as it is,
				// without loading the clicked row into it.
				bool flag2 = Application.OpenForms["frm_labelDesign"] != null;
				if (flag2)
				{
                    Application.OpenForms["frm_labelDesign"].Show();
                    Application.OpenForms["frm_labelDesign"].WindowState = FormWindowState.Normal;
                    Application.OpenForms["frm_labelDesign"].ShowInTaskbar = true;
                    Application.OpenForms["frm_labelDesign"].Activate();
                    LoadingHelper.CloseForm();
				}
				else
				{
                    // The new designer gets the current row's number, name and file name as
                    // strings, and the name set below lets the check above find it next time.
                    Frm_LabelDesignNew FLD = new Frm_LabelDesignNew(sender.ToString(), Convert.ToString(this.dgv.CurrentRow.Cells["print_format_num"].Value), Convert.ToString(this.dgv.CurrentRow.Cells["print_format_name"].Value), Convert.ToString(this.dgv.CurrentRow.Cells["file_name"].Value));
					FLD.Name = "frm_labelDesign";
                    FLD.StartPosition = FormStartPosition.CenterScreen;
                    FLD.Show();
                    LoadingHelper.CloseForm();
				}
			}
		}

		private void dgv_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void LoadData()
		{
			try
			{
				// Column names copied into the grid; names the grid lacks are skipped by the
				// Contains check.
				string text = "_id,print_format_num,print_format_name,file_name,default_format";
				string[] array = text.Split(new char[]{ ',' });
				this.dt = TMySQLite.getTable("select _id,print_format_num,print_format_name,file_name,default_format  from " + this.TableName + " order by print_format_num ;");
				// Unbinds any DataSource set by Search, since Rows.Clear and Rows.Add only work on
				// an unbound grid.
				this.dgv.DataSource = null;
				this.dgv.Rows.Clear();
				for (int i = 0; i < this.dt.Rows.Count; i++)
				{
					this.dgv.Rows.Add();
					for (int j = 0; j < array.Length; j++)
					{
						string text2 = array[j];
						bool flag = this.dgv.Columns.Contains(text2);
						if (flag)
						{
							// Cells are typed as string so the number and flag columns hold the
							// raw database text.
							this.dgv.Rows[i].Cells[text2].ValueType = typeof(string);
							// DataRow values go through ToString, so a null field shows as an
							// empty string.
							this.dgv.Rows[i].Cells[text2].Value = this.dt.Rows[i][text2].ToString();
						}
					}
				}
				this.dgv.ClearSelection();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + ex.StackTrace);
			}
		}

		/// <summary>
		/// rowIndex picks the column: 0 number, 1 name, 2 file name; any other value leaves the
		/// grid unchanged. An empty value or "*" lists every row, otherwise a prefix LIKE match is
		/// used.
		/// </summary>
		public void Search(int rowIndex, string searchValue)
		{
			try
			{
				// Doubling single quotes keeps the value inside the SQL literal, e.g. O'Neil
				// becomes O''Neil.
				string escapedValue = (searchValue ?? string.Empty).Replace("'", "''");
				bool flag = rowIndex == 0;
				if (flag)
				{
					SQLiteConnection sQLiteConnection = new SQLiteConnection(Config.DataSource);
					SQLiteCommand sQLiteCommand = new SQLiteCommand();
					sQLiteCommand.Connection = sQLiteConnection;
					sQLiteConnection.Open();
					SQLiteHelper sQLiteHelper = new SQLiteHelper(sQLiteCommand);
					bool flag2 = searchValue == string.Empty || searchValue == "*";
					if (flag2)
					{
						this.dt = sQLiteHelper.Select("select _id,print_format_num,print_format_name,file_name,default_format  from " + this.TableName + " order by print_format_num;");
					}
					else
					{
						this.dt = sQLiteHelper.Select("select _id,print_format_num,print_format_name,file_name,default_format  from " + this.TableName + " where  print_format_num like '" + escapedValue + "%' order by print_format_num;");
					}
					sQLiteConnection.Close();
					// Unlike LoadData, a match is shown by binding the table; with no matches the
					// grid is left empty and unbound.
					this.dgv.DataSource = null;
					this.dgv.Rows.Clear();
					bool flag3 = this.dt.Rows.Count > 0;
					if (flag3)
					{
						this.dgv.DataSource = this.dt;
					}
				}
				else
				{
					bool flag4 = rowIndex == 1;
					if (flag4)
					{
						SQLiteConnection sQLiteConnection2 = new SQLiteConnection(Config.DataSource);
						SQLiteCommand sQLiteCommand2 = new SQLiteCommand();
						sQLiteCommand2.Connection = sQLiteConnection2;
						sQLiteConnection2.Open();
						SQLiteHelper sQLiteHelper2 = new SQLiteHelper(sQLiteCommand2);
						bool flag5 = searchValue == string.Empty || searchValue == "*";
						if (flag5)
						{
							this.dt = sQLiteHelper2.Select("select _id,print_format_num,print_format_name,file_name,default_format  from " + this.TableName + " order by print_format_num;");
						}
						else
						{
							this.dt = sQLiteHelper2.Select("select _id,print_format_num,print_format_name,file_name,default_format  from " + this.TableName + " where  print_format_name like '" + escapedValue + "%' order by print_format_num;");
						}
						sQLiteConnection2.Close();
						this.dgv.DataSource = null;
						this.dgv.Rows.Clear();
						bool flag6 = this.dt.Rows.Count > 0;
						if (flag6)
						{
							this.dgv.DataSource = this.dt;
						}
					}
					else
					{
						bool flag7 = rowIndex == 2;
						if (flag7)
						{
							SQLiteConnection sQLiteConnection3 = new SQLiteConnection(Config.DataSource);
							SQLiteCommand sQLiteCommand3 = new SQLiteCommand();
							sQLiteCommand3.Connection = sQLiteConnection3;
							sQLiteConnection3.Open();
							SQLiteHelper sQLiteHelper3 = new SQLiteHelper(sQLiteCommand3);
							bool flag8 = searchValue == string.Empty || searchValue == "*";
							if (flag8)
							{
								this.dt = sQLiteHelper3.Select("select _id,print_format_num,print_format_name,file_name,default_format  from " + this.TableName + " order by print_format_num;");
							}
							else
							{
								this.dt = sQLiteHelper3.Select("select _id,print_format_num,print_format_name,file_name,default_format  from " + this.TableName + " where  file_name like '" + escapedValue + "%' order by print_format_num;");
							}
							sQLiteConnection3.Close();
							this.dgv.DataSource = null;
							this.dgv.Rows.Clear();
							bool flag9 = this.dt.Rows.Count > 0;
							if (flag9)
							{
								this.dgv.DataSource = this.dt;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Frm_Print_Format Err2 " + ex.Message);
			}
		}

		private void btn_Find_Click(object sender, EventArgs e)
		{
			// The three checks are independent, but only one item can match, so at most one Search
			// runs.
			bool flag = this.cbo_Column.SelectedItem.ToString() == this.rm.GetString("Label Number");
			if (flag)
			{
				this.Search(0, this.txt_Find.Text);
			}
			bool flag2 = this.cbo_Column.SelectedItem.ToString() == this.rm.GetString("Label Name");
			if (flag2)
			{
				this.Search(1, this.txt_Find.Text);
			}
			bool flag3 = this.cbo_Column.SelectedItem.ToString() == this.rm.GetString("File Name");
			if (flag3)
			{
				this.Search(2, this.txt_Find.Text);
			}
		}

		private void llb_SelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.rows.Clear();
			for (int i = 0; i < this.dgv.RowCount; i++)
			{
				this.dgv.Rows[i].Cells["chk"].Value = true;
				this.rows.Add(i);
			}
		}

		private void llb_UncheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.rows.Clear();
			for (int i = 0; i < this.dgv.RowCount; i++)
			{
				this.dgv.Rows[i].Cells["chk"].Value = false;
			}
		}

		/// <summary>
		/// Inverts every row's check: a null or false box becomes true and is recorded in rows, a
		/// true box becomes false.
		/// </summary>
		private void llb_Unselected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.rows.Clear();
			for (int i = 0; i < this.dgv.RowCount; i++)
			{
				// A null cell counts as unchecked, so newly added rows get checked.
				bool flag = this.dgv.Rows[i].Cells["chk"].Value == null || !(bool)this.dgv.Rows[i].Cells["chk"].Value;
				if (flag)
				{
					this.dgv.Rows[i].Cells["chk"].Value = true;
					this.rows.Add(i);
				}
				else
				{
					this.dgv.Rows[i].Cells["chk"].Value = false;
				}
			}
		}

		private void btn_Add_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				// The dialog opens in the Label folder under the startup path, while the chosen
				// file is copied to the DataBaseDirectory Label folder below.
				openFileDialog.Filter = "Printer Format Files(*.fmt)|*.fmt";
				openFileDialog.FilterIndex = 0;
				openFileDialog.InitialDirectory = Application.StartupPath + "\\Label";
				openFileDialog.RestoreDirectory = true;
				bool flag = openFileDialog.ShowDialog() == DialogResult.OK;
				if (flag)
				{
					using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Config.DataSource))
					{
						using (SQLiteCommand sQLiteCommand = new SQLiteCommand())
						{
							sQLiteCommand.Connection = sQLiteConnection;
							sQLiteConnection.Open();
							// The delete, reset, max lookup and insert run inside one transaction
							// so they are committed together.
							DbTransaction dbTransaction = sQLiteConnection.BeginTransaction();
							SQLiteHelper sQLiteHelper = new SQLiteHelper(sQLiteCommand);
							// Removes any earlier record for the same file name, so choosing a
							// file again replaces its record instead of duplicating it.
							sQLiteHelper.Execute("delete from " + this.TableName + " where file_name='" + Path.GetFileName(openFileDialog.FileName).Replace("'", "''") + "';");
							// Clears the default flag on every record so the record inserted
							// below, with default_format 1, is the only default.
							sQLiteHelper.Execute("update  " + this.TableName + " set default_format= 0 ;");
							// The new number follows the highest one, e.g. existing numbers 1, 2
							// and 5 give 6.
							int num = sQLiteHelper.ExecuteScalar<int>("select max(print_format_num) from " + this.TableName + ";") + 1;
							bool flag2 = num > 2;
							if (flag2)
							{
								num = sQLiteHelper.ExecuteScalar<int>("select max(print_format_num) from " + this.TableName + ";") + 1;
							}
							Dictionary<string, object> dictionary = new Dictionary<string, object>();
							dictionary["print_format_num"] = num;
							// The label name is the file name with ".fmt" removed, e.g. Shelf.fmt
							// becomes Shelf.
							dictionary["print_format_name"] = Path.GetFileName(openFileDialog.FileName).Replace(".fmt", "");
							dictionary["file_name"] = Path.GetFileName(openFileDialog.FileName);
							dictionary["default_format"] = 1;
							sQLiteHelper.Insert(this.TableName, dictionary);
							dbTransaction.Commit();
							sQLiteConnection.Close();
							string destFileName = Config.DataBaseDirectory + "\\Label\\" + Path.GetFileName(openFileDialog.FileName);
							// The copy overwrites any file of the same name; it runs after the
							// commit, so a failed copy leaves the database record in place.
							File.Copy(openFileDialog.FileName, destFileName, true);
						}
					}
					this.LoadData();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Frm_Print_Format Err3 " + ex.Message);
			}
		}

		/// <summary>
		/// Every row needs a name; file_name is then rebuilt as name plus ".fmt", e.g. Shelf gives
		/// Shelf.fmt, and the grid is written back with print_format_num passed as the key column.
		/// </summary>
		private void btn_Save_Click(object sender, EventArgs e)
		{
			bool flag = false;
			for (int i = 0; i < this.dgv.Rows.Count; i++)
			{
				bool flag2 = this.dgv.Rows[i].Cells["print_format_name"].Value != null && this.dgv.Rows[i].Cells["print_format_name"].Value.ToString() != "";
				if (flag2)
				{
					this.dgv.Rows[i].Cells["file_name"].Value = this.dgv.Rows[i].Cells["print_format_name"].Value + ".fmt";
				}
				else
				{
					// The first row without a name stops the save, but file names already
					// rewritten in earlier rows stay changed in the grid.
					MessageBox.Show("Must Input Name");
					return;
				}
			}
			this.dtDataTable = TDataCommon.Get_DgvToTable(this.dgv);
			this.dtDataTable.TableName = this.TableName;
			flag = TMySQLite.FillDataTableFrom1_Commit(this.dtDataTable, "print_format_num,print_format_name,file_name,default_format", "print_format_num");
			bool flag3 = flag;
			if (flag3)
			{
				MessageBox.Show("Save Success");
			}
			else
			{
				MessageBox.Show("Save Failure");
			}
		}

		/// <summary>
		/// Checks use EditedFormattedValue, which holds a checkbox state even if its edit has not
		/// been committed yet.
		/// </summary>
		private void btn_Delete_Click(object sender, EventArgs e)
		{
			int num = 0;
			for (int i = 0; i < this.dgv.Rows.Count; i++)
			{
				bool flag = (bool)this.dgv.Rows[i].Cells[0].EditedFormattedValue;
				if (flag)
				{
					num = 1;
				}
			}
			bool flag2 = num == 0;
			if (flag2)
			{
				MessageBox.Show("请选择需要删除的行！");
			}
			else
			{
				bool flag3 = MessageBox.Show("数据一旦删除，将无法恢复，是否继续删除数据?", this.rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
				if (flag3)
				{
					this._RowsID.Clear();
					for (int j = 0; j < this.dgv.Rows.Count; j++)
					{
						bool flag4 = (bool)this.dgv.Rows[j].Cells[0].EditedFormattedValue;
						if (flag4)
						{
							// Rows without an _id, such as rows added with New and not saved, only
							// leave the grid.
							bool flag5 = this.dgv.Rows[j].Cells["_id"].Value != null;
							if (flag5)
							{
								this._RowsID.Add(this.dgv.Rows[j].Cells["_id"].Value.ToString());
							}
						}
					}
					bool flag6 = true;
					// With no ids to delete the database call is skipped and the grid rows are
					// still removed.
					if (this._RowsID.Count > 0)
					{
						flag6 = TMySQLite.ExeTrnasSql_ByKey(this.TableName, this._RowsID, "_id");
					}
					bool flag7 = flag6;
					if (flag7)
					{
						// Walks from the last row up so that RemoveAt does not shift the rows
						// still to be checked.
						int num2 = this.dgv.Rows.Count;
						while (num2 > 0)
						{
							bool flag8 = (bool)this.dgv.Rows[num2 - 1].Cells[0].EditedFormattedValue;
							if (flag8)
							{
								this.dgv.Rows.RemoveAt(num2 - 1);
							}
							num2--;
						}
					}
				}
			}
		}

		private void btn_DownLoad_Click(object sender, EventArgs e)
		{
			try
			{
				// The grid is saved first so file names and numbers in the database match the grid
				// before sending.
				this.btn_Save_Click(sender, e);
				bool flag = this.rows.Count == 0;
				if (flag)
				{
					MessageBox.Show(this.rm.GetString("DownLoad") + " " + this.rm.GetString("content9") + " " + this.rm.GetString("content8"), this.rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					List<string> list = new List<string>();
					List<string> list2 = new List<string>();
					List<string> list3 = new List<string>();
					foreach (int current in this.rows)
					{
						list.Add(this.dgv.Rows[current].Cells["_id"].Value.ToString());
						list2.Add(this.dgv.Rows[current].Cells["print_format_num"].Value.ToString());
						list3.Add(this.dgv.Rows[current].Cells["file_name"].Value.ToString());
					}
					StringBuilder stringBuilder = new StringBuilder();
					stringBuilder.Append("select _id,print_format_num,print_format_name,file_name,default_format ");
					// Builds an SQL IN list from the selected numbers, e.g. numbers 3 and 7 give
					// ('00000','3','7'); the fixed first entry keeps the list valid when it has
					// only one number.
					string text = "('00000',";
					for (int i = 0; i < list2.Count; i++)
					{
						text = text + "'" + list2[i] + "',";
					}
					// Drops the trailing comma left by the loop and closes the list.
					text = text.Remove(text.LastIndexOf(','), 1) + ")";
					DataTable table = TSQLite.getTable("select print_format_num,print_format_name,file_name,default_format from " + TDataCommon.Table_Print_Format + " where print_format_num in" + text);
					using (ZipFile zipFile = new ZipFile())
					{
						bool flag2 = Directory.Exists(Config.DataBaseDirectory + "\\Label");
						if (flag2)
						{
							DirectoryInfo directoryInfo = new DirectoryInfo(Config.DataBaseDirectory + "\\Label");
							FileInfo[] files = directoryInfo.GetFiles();
							FileInfo[] array = files;
							for (int j = 0; j < array.Length; j++)
							{
								FileInfo fileInfo = array[j];
								// Files from the Label and Label\Image folders whose extension
								// contains neither "fmt" nor "zip" all go into the archive; .fmt
								// files go in only if selected, through the loop below.
								bool flag3 = !fileInfo.Extension.Contains("fmt") && !fileInfo.Extension.Contains("zip");
								if (flag3)
								{
									zipFile.AddFile(fileInfo.FullName, "format_label");
								}
							}
						}
						bool flag4 = Directory.Exists(Config.DataBaseDirectory + "\\Label\\Image");
						if (flag4)
						{
							DirectoryInfo directoryInfo2 = new DirectoryInfo(Config.DataBaseDirectory + "\\Label\\Image");
							FileInfo[] files = directoryInfo2.GetFiles();
							FileInfo[] array = files;
							for (int j = 0; j < array.Length; j++)
							{
								FileInfo fileInfo = array[j];
								bool flag5 = !fileInfo.Extension.Contains("fmt") && !fileInfo.Extension.Contains("zip");
								if (flag5)
								{
									zipFile.AddFile(fileInfo.FullName, "format_label");
								}
							}
						}
						for (int k = 0; k < list3.Count; k++)
						{
							bool flag6 = File.Exists(Config.DataBaseDirectory + "\\Label\\" + list3[k]);
							if (flag6)
							{
								zipFile.AddFile(Config.DataBaseDirectory + "\\Label\\" + list3[k], "format_label");
							}
						}
						// The file-time suffix gives each archive a new name, so earlier zips in
						// the folder are not overwritten.
						string text2 = Config.DataBaseDirectory + "\\Label\\\\data-" + DateTime.Now.ToFileTimeUtc() + ".zip";
						string sourceZip = text2;
						zipFile.Save(text2);
						// The transfer form gets the matching records and the zip path and runs
						// modally, so the cleanup below waits until it closes.
						Industry.Indus_Trans frm_Trans = new Industry.Indus_Trans((BaseForm)null, TDataCommon.Transfer_Type_Send, TDataCommon.Table_Print_Format, table, TDataCommon.Field_Print_Format, sourceZip, (string)null, "");
						frm_Trans.Name = "frm_Scale_Select";
						frm_Trans.ShowDialog();
					}
					list.Clear();
					// After sending, the selection list is cleared and the grid reloaded, which
					// also clears every checkbox.
					this.rows.Clear();
					this.LoadData();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Frm_Print_Format Err5 " + ex.Message);
			}
		}

		private void btn_Exit_Click(object sender, EventArgs e)
		{
            this.Close();
		}

		private void llb1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the Label folder under the startup path, creating it if missing; this is not
			// the DataBaseDirectory folder shown in the link text.
			bool flag = !Directory.Exists(Application.StartupPath + "\\Label");
			if (flag)
			{
				Directory.CreateDirectory(Application.StartupPath + "\\Label");
			}
			Process.Start("Explorer.exe", Application.StartupPath + "\\Label");
		}

		private void pnl2_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Adds an unsaved row with the smallest free number from 1 to 50, e.g. existing 1, 2 and 4
		/// give 3; if all fifty are taken the number is 0.
		/// </summary>
		private void btn_new_Click(object sender, EventArgs e)
		{
			try
			{
				DataGridViewRow dataGridViewRow = new DataGridViewRow();
				dataGridViewRow.CreateCells(this.dgv);
				for (int i = 1; i < this.dgv.Columns.Count; i++)
				{
					// Every column except the chk checkbox is typed as string, matching rows
					// filled by LoadData.
					dataGridViewRow.Cells[i].ValueType = typeof(string);
				}
				int num = 0;
				bool flag = false;
				for (int i = 0; i < 50; i++)
				{
					flag = false;
					for (int j = 0; j < this.dgv.Rows.Count; j++)
					{
						// A row with an empty or non-numeric number makes int.Parse throw, and the
						// empty catch below then drops the new row without a message.
						int num2 = int.Parse(this.dgv.Rows[j].Cells["print_format_num"].Value.ToString());
						bool flag2 = i + 1 == num2;
						if (flag2)
						{
							flag = true;
							break;
						}
					}
					bool flag3 = !flag;
					if (flag3)
					{
						num = i + 1;
						break;
					}
				}
				// Column 2 is print_format_num; the row is added without an _id, so it reaches the
				// database only through Save.
				dataGridViewRow.Cells[2].Value = num;
				this.dgv.Rows.Add(dataGridViewRow);
			}
			catch (Exception)
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, not when called
			// from a finalizer.
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places the designer controls: pnl1 fills the space left of pnl2 and later
		/// hosts the grid, pnl2 on the right holds the search and action controls, and panel1 at
		/// the bottom holds the folder link. The download button and the three select links start
		/// hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Print_Format));
			this.ll1 = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.llb1 = new System.Windows.Forms.LinkLabel();
			this.pnl1 = new System.Windows.Forms.Panel();
			this.pnl2 = new System.Windows.Forms.Panel();
			this.btn_Find = new System.Windows.Forms.Button();
			this.txt_Find = new System.Windows.Forms.TextBox();
			this.lbl_Content = new System.Windows.Forms.Label();
			this.btn_Exit = new System.Windows.Forms.Button();
			this.btn_DownLoad = new System.Windows.Forms.Button();
			this.btn_Save = new System.Windows.Forms.Button();
			this.btn_new = new System.Windows.Forms.Button();
			this.btn_Add = new System.Windows.Forms.Button();
			this.btn_Delete = new System.Windows.Forms.Button();
			this.cbo_Column = new System.Windows.Forms.ComboBox();
			this.lbl_Column = new System.Windows.Forms.Label();
			this.llb_SelectAll = new System.Windows.Forms.LinkLabel();
			this.llb_Unselected = new System.Windows.Forms.LinkLabel();
			this.llb_UncheckAll = new System.Windows.Forms.LinkLabel();
			this.panel1.SuspendLayout();
			this.pnl2.SuspendLayout();
			base.SuspendLayout();
			this.ll1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ll1.ImageStream");
			this.ll1.TransparentColor = System.Drawing.Color.Transparent;
			this.ll1.Images.SetKeyName(0, "Add1.png");
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.llb1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 601);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1034, 38);
			this.panel1.TabIndex = 23;
			this.llb1.AutoSize = true;
			this.llb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.llb1.Location = new System.Drawing.Point(22, 9);
			this.llb1.Name = "llb1";
			this.llb1.Size = new System.Drawing.Size(134, 20);
			this.llb1.TabIndex = 26;
			this.llb1.TabStop = true;
			this.llb1.Text = "                         ";
			this.llb1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb1_LinkClicked);
			this.pnl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl1.Location = new System.Drawing.Point(0, 0);
			this.pnl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnl1.Name = "pnl1";
			this.pnl1.Size = new System.Drawing.Size(866, 601);
			this.pnl1.TabIndex = 20;
			this.pnl2.BackColor = System.Drawing.SystemColors.Control;
			this.pnl2.Controls.Add(this.btn_Find);
			this.pnl2.Controls.Add(this.txt_Find);
			this.pnl2.Controls.Add(this.lbl_Content);
			this.pnl2.Controls.Add(this.btn_Exit);
			this.pnl2.Controls.Add(this.btn_DownLoad);
			this.pnl2.Controls.Add(this.btn_Save);
			this.pnl2.Controls.Add(this.btn_new);
			this.pnl2.Controls.Add(this.btn_Add);
			this.pnl2.Controls.Add(this.btn_Delete);
			this.pnl2.Controls.Add(this.cbo_Column);
			this.pnl2.Controls.Add(this.lbl_Column);
			this.pnl2.Controls.Add(this.llb_SelectAll);
			this.pnl2.Controls.Add(this.llb_Unselected);
			this.pnl2.Controls.Add(this.llb_UncheckAll);
			this.pnl2.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl2.Location = new System.Drawing.Point(866, 0);
			this.pnl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnl2.Name = "pnl2";
			this.pnl2.Size = new System.Drawing.Size(168, 601);
			this.pnl2.TabIndex = 21;
			this.pnl2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl2_Paint);
			this.btn_Find.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.btn_Find.Image = global::MelvoRio.Properties.Resources.Find;
			this.btn_Find.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Find.Location = new System.Drawing.Point(35, 144);
			this.btn_Find.Name = "btn_Find";
			this.btn_Find.Size = new System.Drawing.Size(110, 29);
			this.btn_Find.TabIndex = 3;
			this.btn_Find.Text = "Find Next";
			this.btn_Find.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Find.UseVisualStyleBackColor = true;
			this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
			this.txt_Find.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_Find.Location = new System.Drawing.Point(35, 113);
			this.txt_Find.Name = "txt_Find";
			this.txt_Find.Size = new System.Drawing.Size(110, 23);
			this.txt_Find.TabIndex = 2;
			this.lbl_Content.AutoSize = true;
			this.lbl_Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.lbl_Content.Location = new System.Drawing.Point(32, 85);
			this.lbl_Content.Name = "lbl_Content";
			this.lbl_Content.Size = new System.Drawing.Size(57, 17);
			this.lbl_Content.TabIndex = 11;
			this.lbl_Content.Text = "Content";
			this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.btn_Exit.Image = global::MelvoRio.Properties.Resources.Exit;
			this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Exit.Location = new System.Drawing.Point(35, 559);
			this.btn_Exit.Name = "btn_Exit";
			this.btn_Exit.Size = new System.Drawing.Size(110, 29);
			this.btn_Exit.TabIndex = 11;
			this.btn_Exit.Text = "Exit";
			this.btn_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Exit.UseVisualStyleBackColor = true;
			this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
			this.btn_DownLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.btn_DownLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_DownLoad.Location = new System.Drawing.Point(35, 512);
            this.btn_DownLoad.Name = "btn_DownLoad";
            this.btn_DownLoad.Size = new System.Drawing.Size(110, 29);
            this.btn_DownLoad.TabIndex = 10;
            this.btn_DownLoad.Text = "PC->Scale";
            this.btn_DownLoad.UseVisualStyleBackColor = true;
            this.btn_DownLoad.Visible = false;
            this.btn_DownLoad.Click += new System.EventHandler(this.btn_DownLoad_Click);

			this.btn_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Save.Location = new System.Drawing.Point(35, 418);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.Size = new System.Drawing.Size(110, 29);
			this.btn_Save.TabIndex = 8;
			this.btn_Save.Text = "Save";
			this.btn_Save.UseVisualStyleBackColor = true;
			this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
			
			this.btn_new.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_new.ImageIndex = 0;
			this.btn_new.Location = new System.Drawing.Point(35, 324);
			this.btn_new.Name = "btn_new";
			this.btn_new.Size = new System.Drawing.Size(110, 29);
			this.btn_new.TabIndex = 7;
			this.btn_new.Text = "New";
			this.btn_new.UseVisualStyleBackColor = true;
			this.btn_new.Click += new System.EventHandler(this.btn_new_Click);

			this.btn_Add.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Add.ImageList = this.ll1;
			this.btn_Add.Location = new System.Drawing.Point(35, 371);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new System.Drawing.Size(110, 29);
			this.btn_Add.TabIndex = 7;
			this.btn_Add.Text = "Select";
			this.btn_Add.UseVisualStyleBackColor = true;
			this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
			this.btn_Delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Delete.Location = new System.Drawing.Point(35, 465);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new System.Drawing.Size(110, 29);
			this.btn_Delete.TabIndex = 9;
			this.btn_Delete.Text = "Delete";
			this.btn_Delete.UseVisualStyleBackColor = true;
			this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
			this.cbo_Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Column.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5f);
			this.cbo_Column.FormattingEnabled = true;
			this.cbo_Column.Location = new System.Drawing.Point(35, 54);
			this.cbo_Column.Name = "cbo_Column";
			this.cbo_Column.Size = new System.Drawing.Size(110, 25);
			this.cbo_Column.TabIndex = 1;
			this.lbl_Column.AutoSize = true;
			this.lbl_Column.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.lbl_Column.Location = new System.Drawing.Point(33, 27);
			this.lbl_Column.Name = "lbl_Column";
			this.lbl_Column.Size = new System.Drawing.Size(55, 17);
			this.lbl_Column.TabIndex = 10;
			this.lbl_Column.Text = "Column";
			this.llb_SelectAll.ActiveLinkColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.llb_SelectAll.AllowDrop = true;
			this.llb_SelectAll.AutoSize = true;
			this.llb_SelectAll.BackColor = System.Drawing.Color.Transparent;
			this.llb_SelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.llb_SelectAll.ForeColor = System.Drawing.Color.Black;
			this.llb_SelectAll.LinkArea = new System.Windows.Forms.LinkArea(0, 300);
			this.llb_SelectAll.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.llb_SelectAll.LinkColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.llb_SelectAll.Location = new System.Drawing.Point(53, 194);
			this.llb_SelectAll.Name = "llb_SelectAll";
			this.llb_SelectAll.Size = new System.Drawing.Size(59, 20);
			this.llb_SelectAll.TabIndex = 4;
			this.llb_SelectAll.TabStop = true;
			this.llb_SelectAll.Text = "SelectAll";
			this.llb_SelectAll.UseCompatibleTextRendering = true;
			this.llb_SelectAll.Visible = false;
			this.llb_SelectAll.VisitedLinkColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.llb_SelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_SelectAll_LinkClicked);
			this.llb_Unselected.ActiveLinkColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.llb_Unselected.AllowDrop = true;
			this.llb_Unselected.AutoSize = true;
			this.llb_Unselected.BackColor = System.Drawing.Color.Transparent;
			this.llb_Unselected.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.llb_Unselected.ForeColor = System.Drawing.Color.Black;
			this.llb_Unselected.LinkArea = new System.Windows.Forms.LinkArea(0, 300);
			this.llb_Unselected.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.llb_Unselected.LinkColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.llb_Unselected.Location = new System.Drawing.Point(53, 276);
			this.llb_Unselected.Name = "llb_Unselected";
			this.llb_Unselected.Size = new System.Drawing.Size(74, 20);
			this.llb_Unselected.TabIndex = 6;
			this.llb_Unselected.TabStop = true;
			this.llb_Unselected.Text = "Unselected";
			this.llb_Unselected.UseCompatibleTextRendering = true;
			this.llb_Unselected.Visible = false;
			this.llb_Unselected.VisitedLinkColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.llb_Unselected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_Unselected_LinkClicked);
			this.llb_UncheckAll.ActiveLinkColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.llb_UncheckAll.AllowDrop = true;
			this.llb_UncheckAll.AutoSize = true;
			this.llb_UncheckAll.BackColor = System.Drawing.Color.Transparent;
			this.llb_UncheckAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.llb_UncheckAll.ForeColor = System.Drawing.Color.Black;
			this.llb_UncheckAll.LinkArea = new System.Windows.Forms.LinkArea(0, 300);
			this.llb_UncheckAll.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.llb_UncheckAll.LinkColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.llb_UncheckAll.Location = new System.Drawing.Point(53, 237);
			this.llb_UncheckAll.Name = "llb_UncheckAll";
			this.llb_UncheckAll.Size = new System.Drawing.Size(74, 20);
			this.llb_UncheckAll.TabIndex = 5;
			this.llb_UncheckAll.TabStop = true;
			this.llb_UncheckAll.Text = "UncheckAll";
			this.llb_UncheckAll.UseCompatibleTextRendering = true;
			this.llb_UncheckAll.Visible = false;
			this.llb_UncheckAll.VisitedLinkColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.llb_UncheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_UncheckAll_LinkClicked);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(1034, 639);
			base.Controls.Add(this.pnl1);
			base.Controls.Add(this.pnl2);
			base.Controls.Add(this.panel1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.Name = "Frm_Print_Format";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			base.Load += new System.EventHandler(this.Frm_Print_Format_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnl2.ResumeLayout(false);
			this.pnl2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
