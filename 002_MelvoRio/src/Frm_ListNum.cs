/*
 * Shows a borderless dialog for choosing a range of list_num values from tab_change. On load it
 * fills two combo boxes from the database, From sorted ascending and To sorted descending, so by
 * default they show the lowest and highest value. Ok copies both boxes' text into static fields on
 * Frm_Report1 and closes; Cancel closes without setting them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio
{
	public class Frm_ListNum : Form
	{
		private IContainer components = null;

		public Frm_ListNum()
		{
			InitializeComponent();
		}

		private void Frm_ListNum_Paint(object sender, PaintEventArgs e)
		{
			Pen pen = new Pen(Color.FromArgb(167, 41, 57), 5f);
			e.Graphics.DrawRectangle(pen, 0, 0, base.Width - 5, base.Height - 5);
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btn_Ok_Click(object sender, EventArgs e)
		{
			// Text is taken rather than the selected value, so whatever is shown or typed in the
			// editable box is passed on as a string.
			Frm_Report1.listnumFrom = this.txt_From.Text;
			Frm_Report1.listnumTo = this.txt_To.Text;
			base.Close();
		}

		private void Frm_ListNum_Load(object sender, EventArgs e)
		{
			using (SQLiteConnection sqliteConnection = new SQLiteConnection(Config.DataSource))
			{
				using (SQLiteCommand sqliteCommand = new SQLiteCommand())
				{
					sqliteCommand.Connection = sqliteConnection;
					sqliteConnection.Open();
					SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
					DataTable from = sqliteHelper.Select("select  list_num from tab_change;");
					// With no rows the box stays unbound and empty, and Ok passes its typed text,
					// possibly empty.
					if (from.Rows.Count > 0)
					{
						from.DefaultView.Sort = "list_num ASC";
						// ToTable turns the sorted view into a new table, so the binding follows
						// the sorted order.
						from = from.DefaultView.ToTable();
						this.txt_From.DataSource = from;
						this.txt_From.DisplayMember = "list_num";
						this.txt_From.ValueMember = "list_num";
					}
					DataTable to = sqliteHelper.Select("select  list_num from tab_change;");
					if (to.Rows.Count > 0)
					{
						to.DefaultView.Sort = "list_num DESC";
						to = to.DefaultView.ToTable();
						this.txt_To.DataSource = to;
						this.txt_To.DisplayMember = "list_num";
						this.txt_To.ValueMember = "list_num";
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lbl_Title = new Label();
			this.lbl_From = new Label();
			this.btn_Ok = new Button();
			this.btn_Cancel = new Button();
			this.lbl_To = new Label();
			this.txt_From = new ComboBox();
			this.txt_To = new ComboBox();
			base.SuspendLayout();
			this.lbl_Title.BackColor = Color.FromArgb(167, 41, 57);
			this.lbl_Title.Font = new Font("等线", 17.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbl_Title.ForeColor = Color.White;
			this.lbl_Title.Location = new Point(0, 0);
			this.lbl_Title.Name = "lbl_Title";
			this.lbl_Title.Size = new Size(480, 40);
			this.lbl_Title.TabIndex = 20;
			this.lbl_Title.Text = "Please Select Tickets";
			this.lbl_Title.TextAlign = ContentAlignment.MiddleCenter;
			this.lbl_From.AutoSize = true;
			this.lbl_From.Font = new Font("等线", 14.5f);
			this.lbl_From.ForeColor = Color.White;
			this.lbl_From.Location = new Point(35, 88);
			this.lbl_From.Name = "lbl_From";
			this.lbl_From.Size = new Size(59, 21);
			this.lbl_From.TabIndex = 21;
			this.lbl_From.Text = "From:";
			this.btn_Ok.BackColor = Color.FromArgb(74, 74, 74);
			this.btn_Ok.FlatAppearance.BorderColor = Color.FromArgb(74, 74, 74);
			this.btn_Ok.FlatStyle = FlatStyle.Flat;
			this.btn_Ok.Font = new Font("等线", 11.5f, FontStyle.Bold);
			this.btn_Ok.ForeColor = Color.White;
			this.btn_Ok.Location = new Point(334, 220);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new Size(86, 43);
			this.btn_Ok.TabIndex = 4;
			this.btn_Ok.Text = "Ok";
			this.btn_Ok.UseVisualStyleBackColor = false;
			this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
			this.btn_Cancel.BackColor = Color.FromArgb(167, 41, 57);
			this.btn_Cancel.FlatAppearance.BorderColor = Color.FromArgb(167, 41, 57);
			this.btn_Cancel.FlatStyle = FlatStyle.Flat;
			this.btn_Cancel.Font = new Font("等线", 11.5f, FontStyle.Bold);
			this.btn_Cancel.ForeColor = Color.White;
			this.btn_Cancel.Location = new Point(90, 220);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new Size(86, 43);
			this.btn_Cancel.TabIndex = 3;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = false;
			this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
			this.lbl_To.AutoSize = true;
			this.lbl_To.Font = new Font("等线", 14.5f);
			this.lbl_To.ForeColor = Color.White;
			this.lbl_To.Location = new Point(35, 155);
			this.lbl_To.Name = "lbl_To";
			this.lbl_To.Size = new Size(35, 21);
			this.lbl_To.TabIndex = 22;
			this.lbl_To.Text = "To:";
			this.txt_From.Font = new Font("等线", 18f);
			this.txt_From.FormattingEnabled = true;
			this.txt_From.Location = new Point(150, 81);
			this.txt_From.Name = "txt_From";
			this.txt_From.Size = new Size(270, 33);
			this.txt_From.TabIndex = 23;
			this.txt_To.Font = new Font("等线", 18f);
			this.txt_To.FormattingEnabled = true;
			this.txt_To.Location = new Point(150, 148);
			this.txt_To.Name = "txt_To";
			this.txt_To.Size = new Size(270, 33);
			this.txt_To.TabIndex = 23;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(25, 1, 1);
			base.ClientSize = new Size(480, 290);
			base.Controls.Add(this.txt_To);
			base.Controls.Add(this.txt_From);
			base.Controls.Add(this.btn_Ok);
			base.Controls.Add(this.btn_Cancel);
			base.Controls.Add(this.lbl_To);
			base.Controls.Add(this.lbl_From);
			base.Controls.Add(this.lbl_Title);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "Frm_ListNum";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "frm_ListNum";
			base.Load += new EventHandler(this.Frm_ListNum_Load);
			base.Paint += new PaintEventHandler(this.Frm_ListNum_Paint);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private Label lbl_Title;

		private Label lbl_From;

		private Button btn_Ok;

		private Button btn_Cancel;

		private Label lbl_To;

		private ComboBox txt_From;

		private ComboBox txt_To;
	}
}
