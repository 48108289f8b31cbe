namespace MelvoRio
{
    partial class Frm_UserRole
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1_Admin = new System.Windows.Forms.TabPage();
            this.tabPage2_operator = new System.Windows.Forms.TabPage();
            this.btn_Select = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.pnl1 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1_Admin);
            this.tabControl1.Controls.Add(this.tabPage2_operator);
            this.tabControl1.Location = new System.Drawing.Point(-4, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(440, 51);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1_Admin
            // 
            this.tabPage1_Admin.Location = new System.Drawing.Point(4, 22);
            this.tabPage1_Admin.Name = "tabPage1_Admin";
            this.tabPage1_Admin.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1_Admin.Size = new System.Drawing.Size(432, 25);
            this.tabPage1_Admin.TabIndex = 0;
            this.tabPage1_Admin.Text = "Administrator";
            this.tabPage1_Admin.UseVisualStyleBackColor = true;
            this.tabPage1_Admin.Click += new System.EventHandler(this.tabPage1_Admin_Click);
            // 
            // tabPage2_operator
            // 
            this.tabPage2_operator.Location = new System.Drawing.Point(4, 22);
            this.tabPage2_operator.Name = "tabPage2_operator";
            this.tabPage2_operator.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2_operator.Size = new System.Drawing.Size(432, 25);
            this.tabPage2_operator.TabIndex = 1;
            this.tabPage2_operator.Text = "Operator";
            this.tabPage2_operator.UseVisualStyleBackColor = true;
            this.tabPage2_operator.Click += new System.EventHandler(this.tabPage2_operator_Click);
            // 
            // btn_Select
            // 
            this.btn_Select.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.btn_Select.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Select.Location = new System.Drawing.Point(77, 498);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(90, 35);
            this.btn_Select.TabIndex = 5;
            this.btn_Select.Text = "SelectAll";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.btn_Save.Image = global::MelvoRio.Properties.Resources.Save;
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new System.Drawing.Point(242, 498);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 35);
            this.btn_Save.TabIndex = 6;
            this.btn_Save.Text = "Save(&S)";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click_1);
            // 
            // pnl1
            // 
            this.pnl1.Location = new System.Drawing.Point(12, 36);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(401, 448);
            this.pnl1.TabIndex = 8;
            // 
            // Frm_UserRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 545);
            this.Controls.Add(this.pnl1);
            this.Controls.Add(this.btn_Select);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_UserRole";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm_UserRole";
            this.Load += new System.EventHandler(this.Frm_UserRole_Load);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1_Admin;
        private System.Windows.Forms.TabPage tabPage2_operator;
        private System.Windows.Forms.Button btn_Select;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Panel pnl1;
    }
}
