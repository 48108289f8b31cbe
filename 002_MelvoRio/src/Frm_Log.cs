/*
 * Shows the rows of the Error table from a MySQL database, at the server address given to the
 * constructor, in a grid placed in the center panel. On Load, the header label and exit button
 * take their texts from a resource manager built on frm_Main. The grid and its columns are then
 * built, and only after that is the data loaded. This order matters because
 * dataGridView_Initialize replaces the dgv field that LoadData binds to. The exit button closes
 * the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace MelvoRio
{
	public partial class Frm_Log : Form
	{
		/// <summary>
		/// Server address set once by the constructor and used as the Server part of the connection
		/// string in LoadData.
		/// </summary>
		private string ipaddress;

		/// <summary>
		/// dataGridView_Initialize replaces this grid with a new one, so binding must happen after
		/// that call.
		/// </summary>
		private DataGridView dgv = new DataGridView();

		private DataTable dt = new DataTable();

		private System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));

		public Frm_Log(string ip)
		{
			InitializeComponent();
			ipaddress = ip;
		}

		private void dataGridView_Initialize()
		{
			try
			{
				dgv = new DataGridView();
				DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 50, 50, "small");
				DGV.Generategrid(dgv, pnl_Center, pnl_Center.Width, pnl_Center.Height, pnl_Center.Top, pnl_Center.Left, false);
				// The _id column is added first, so it sits at index 0, which the loop below
				// leaves out.
				DGV.Templatecolumn(dgv, ControlTypes.TextBox, "_id", "ID", "_id", true, 30, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
				DGV.Templatecolumn(dgv, ControlTypes.TextBox, "User", rm.GetString("User Name"), "User", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
				DGV.Templatecolumn(dgv, ControlTypes.TextBox, "No", rm.GetString("Number"), "No", true, 70, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
				DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Type", rm.GetString("Type"), "Type", true, 70, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
				DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Level", rm.GetString("Level"), "Level", true, 60, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
				DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Message", rm.GetString("Message"), "Message", true, 200, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
				DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Date", rm.GetString("Date"), "Date", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
				DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Remark", rm.GetString("REMARK"), "Remark", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
				// Starts at index 0 but skips it, so every column except _id is made read-only.
				for (int i = 0; i < dgv.ColumnCount; i++)
				{
					if (i > 0)
					{
						dgv.Columns[i].ReadOnly = true;
					}
				}
			}
			catch (Exception ex)
			{
				// The Err1 tag marks a failure in grid setup, and Err2 below marks a failure in
				// loading. Either way the form stays open with whatever was built.
				MessageBox.Show("Frm_Log Err1 " + ex.Message);
			}
		}

		private void LoadData()
		{
			try
			{
				MySqlHelper.ConnectionStringManager = "Server=" + ipaddress + "; UserId=root;Password=YOUR_DB_PASSWORD;Database=Log";
				StringBuilder strSelectCmd = new StringBuilder();
				// Sorting by _id descending puts the highest ids, and so the newest entries, at
				// the top.
				strSelectCmd.Append("SELECT _id,User,No,Type,Level,Message,Date,Remark from Error order by _id desc;");
				using (MySqlConnection myCon2 = new MySqlConnection(MySqlHelper.ConnectionStringManager))
				{
					myCon2.Open();
					using (MySqlDataAdapter adapter = new MySqlDataAdapter(strSelectCmd.ToString(), myCon2))
					{
						adapter.Fill(dt);
					}
					// Clearing the binding first and setting it only when rows came back leaves
					// the grid unbound when the table is empty.
					dgv.DataSource = null;
					if (dt.Rows.Count > 0)
					{
						dgv.DataSource = dt;
					}
					myCon2.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Frm_Log Err2 " + ex.Message);
			}
		}

		private void Frm_Log_Load(object sender, EventArgs e)
		{
			// Replaces the designer's fixed header text with two resource strings joined by a
			// space.
			lbl1.Text = rm.GetString("Error") + " " + rm.GetString("Log");
			btn_Exit.Text = rm.GetString("Exit");
			dataGridView_Initialize();
			LoadData();
		}

		private void btn_Save_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
