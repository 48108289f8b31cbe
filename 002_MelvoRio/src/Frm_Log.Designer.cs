using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio
{
	public partial class Frm_Log : Form
	{
		private IContainer components = null;

		private Label lbl1;

		private Panel pnl_Bottom;

		private Panel pnl_Center;

		private Button btn_Exit;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lbl1 = new System.Windows.Forms.Label();
			this.pnl_Bottom = new System.Windows.Forms.Panel();
			this.btn_Exit = new System.Windows.Forms.Button();
			this.pnl_Center = new System.Windows.Forms.Panel();
			this.pnl_Bottom.SuspendLayout();
			base.SuspendLayout();
			this.lbl1.BackColor = System.Drawing.Color.FromArgb(44, 129, 195);
			this.lbl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl1.Font = new System.Drawing.Font("等线", 13f);
			this.lbl1.ForeColor = System.Drawing.Color.White;
			this.lbl1.Location = new System.Drawing.Point(0, 0);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(784, 36);
			this.lbl1.TabIndex = 41;
			this.lbl1.Text = "Error Log ";
			this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pnl_Bottom.Controls.Add(this.btn_Exit);
			this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_Bottom.Location = new System.Drawing.Point(0, 522);
			this.pnl_Bottom.Name = "pnl_Bottom";
			this.pnl_Bottom.Size = new System.Drawing.Size(784, 40);
			this.pnl_Bottom.TabIndex = 43;
			this.btn_Exit.BackColor = System.Drawing.Color.Red;
			this.btn_Exit.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btn_Exit.FlatAppearance.BorderSize = 0;
			this.btn_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Exit.Font = new System.Drawing.Font("等线", 14f, System.Drawing.FontStyle.Bold);
			this.btn_Exit.ForeColor = System.Drawing.Color.White;
			this.btn_Exit.Location = new System.Drawing.Point(670, 0);
			this.btn_Exit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btn_Exit.Name = "btn_Exit";
			this.btn_Exit.Size = new System.Drawing.Size(100, 35);
			this.btn_Exit.TabIndex = 7;
			this.btn_Exit.Text = "Eixt";
			this.btn_Exit.UseVisualStyleBackColor = false;
			this.btn_Exit.Click += new System.EventHandler(btn_Save_Click);
			this.pnl_Center.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_Center.Location = new System.Drawing.Point(0, 36);
			this.pnl_Center.Name = "pnl_Center";
			this.pnl_Center.Size = new System.Drawing.Size(784, 486);
			this.pnl_Center.TabIndex = 44;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(784, 562);
			base.Controls.Add(this.pnl_Center);
			base.Controls.Add(this.pnl_Bottom);
			base.Controls.Add(this.lbl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Frm_Log";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "E1.0";
			base.Load += new System.EventHandler(Frm_Log_Load);
			this.pnl_Bottom.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
