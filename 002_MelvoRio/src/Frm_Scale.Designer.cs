namespace MelvoRio
{
    partial class Frm_Scale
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
            this.components = new System.ComponentModel.Container();
            this.pnl1 = new System.Windows.Forms.Panel();
            this.lbl_ScaleInformation = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnl2 = new System.Windows.Forms.Panel();
            this.btn_DownLoad = new System.Windows.Forms.Button();
            this.llb_SelectAll = new System.Windows.Forms.LinkLabel();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.txt_ScaleNo = new System.Windows.Forms.TextBox();
            this.lbl_Scale_No = new System.Windows.Forms.Label();
            this.btn_Search = new System.Windows.Forms.Button();
            this.llb_Unselected = new System.Windows.Forms.LinkLabel();
            this.llb_UncheckAll = new System.Windows.Forms.LinkLabel();
            this.lvw_Dept = new System.Windows.Forms.ListView();
            this.pnl3 = new System.Windows.Forms.Panel();
            this.pnl1.SuspendLayout();
            this.pnl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl1
            // 
            this.pnl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.pnl1.Controls.Add(this.lbl_ScaleInformation);
            this.pnl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl1.Location = new System.Drawing.Point(0, 0);
            this.pnl1.Margin = new System.Windows.Forms.Padding(4);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(1259, 62);
            this.pnl1.TabIndex = 30;
            // 
            // lbl_ScaleInformation
            // 
            this.lbl_ScaleInformation.AutoSize = true;
            this.lbl_ScaleInformation.Font = new System.Drawing.Font("等线", 15F, System.Drawing.FontStyle.Bold);
            this.lbl_ScaleInformation.ForeColor = System.Drawing.Color.White;
            this.lbl_ScaleInformation.Location = new System.Drawing.Point(13, 12);
            this.lbl_ScaleInformation.Name = "lbl_ScaleInformation";
            this.lbl_ScaleInformation.Size = new System.Drawing.Size(338, 26);
            this.lbl_ScaleInformation.TabIndex = 20;
            this.lbl_ScaleInformation.Text = "Intelligent Scale Information";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            // 
            // pnl2
            // 
            this.pnl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(211)))), ((int)(((byte)(210)))));
            this.pnl2.Controls.Add(this.btn_DownLoad);
            this.pnl2.Controls.Add(this.llb_SelectAll);
            this.pnl2.Controls.Add(this.btn_Delete);
            this.pnl2.Controls.Add(this.btn_Add);
            this.pnl2.Controls.Add(this.txt_ScaleNo);
            this.pnl2.Controls.Add(this.lbl_Scale_No);
            this.pnl2.Controls.Add(this.btn_Search);
            this.pnl2.Controls.Add(this.llb_Unselected);
            this.pnl2.Controls.Add(this.llb_UncheckAll);
            this.pnl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl2.Location = new System.Drawing.Point(0, 62);
            this.pnl2.Margin = new System.Windows.Forms.Padding(4);
            this.pnl2.Name = "pnl2";
            this.pnl2.Size = new System.Drawing.Size(1259, 75);
            this.pnl2.TabIndex = 31;
            // 
            // btn_DownLoad
            // 
            this.btn_DownLoad.BackColor = System.Drawing.Color.White;
            this.btn_DownLoad.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_DownLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DownLoad.Font = new System.Drawing.Font("等线", 11F);
            this.btn_DownLoad.ForeColor = System.Drawing.Color.Black;
            this.btn_DownLoad.Image = global::MelvoRio.Properties.Resources.p2s;
            this.btn_DownLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_DownLoad.Location = new System.Drawing.Point(979, 12);
            this.btn_DownLoad.Margin = new System.Windows.Forms.Padding(0);
            this.btn_DownLoad.Name = "btn_DownLoad";
            this.btn_DownLoad.Size = new System.Drawing.Size(198, 44);
            this.btn_DownLoad.TabIndex = 5;
            this.btn_DownLoad.Text = "Down";
            this.btn_DownLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_DownLoad.UseVisualStyleBackColor = false;
            this.btn_DownLoad.Click += new System.EventHandler(this.btn_DownLoad_Click);
            // 
            // llb_SelectAll
            // 
            this.llb_SelectAll.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_SelectAll.AllowDrop = true;
            this.llb_SelectAll.AutoSize = true;
            this.llb_SelectAll.BackColor = System.Drawing.Color.Transparent;
            this.llb_SelectAll.Font = new System.Drawing.Font("等线", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llb_SelectAll.ForeColor = System.Drawing.Color.Black;
            this.llb_SelectAll.LinkArea = new System.Windows.Forms.LinkArea(0, 300);
            this.llb_SelectAll.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.llb_SelectAll.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_SelectAll.Location = new System.Drawing.Point(0, 52);
            this.llb_SelectAll.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.llb_SelectAll.Name = "llb_SelectAll";
            this.llb_SelectAll.Size = new System.Drawing.Size(77, 25);
            this.llb_SelectAll.TabIndex = 22;
            this.llb_SelectAll.TabStop = true;
            this.llb_SelectAll.Text = "SelectAll";
            this.llb_SelectAll.UseCompatibleTextRendering = true;
            this.llb_SelectAll.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_SelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_SelectAll_LinkClicked);
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.Color.White;
            this.btn_Delete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Delete.Font = new System.Drawing.Font("等线", 11F);
            this.btn_Delete.ForeColor = System.Drawing.Color.Black;
            this.btn_Delete.Image = global::MelvoRio.Properties.Resources.Delete;
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new System.Drawing.Point(821, 12);
            this.btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(147, 44);
            this.btn_Delete.TabIndex = 4;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.Color.White;
            this.btn_Add.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Add.Font = new System.Drawing.Font("等线", 11F);
            this.btn_Add.ForeColor = System.Drawing.Color.Black;
            this.btn_Add.Image = global::MelvoRio.Properties.Resources.Add1;
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new System.Drawing.Point(664, 12);
            this.btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(147, 44);
            this.btn_Add.TabIndex = 3;
            this.btn_Add.Text = "Add";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // txt_ScaleNo
            // 
            this.txt_ScaleNo.Font = new System.Drawing.Font("等线", 14F);
            this.txt_ScaleNo.Location = new System.Drawing.Point(220, 12);
            this.txt_ScaleNo.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ScaleNo.MaxLength = 100;
            this.txt_ScaleNo.Name = "txt_ScaleNo";
            this.txt_ScaleNo.Size = new System.Drawing.Size(265, 32);
            this.txt_ScaleNo.TabIndex = 1;
            this.txt_ScaleNo.TextChanged += new System.EventHandler(this.txt_ScaleNo_TextChanged);
            this.txt_ScaleNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_USER_Name_KeyDown);
            // 
            // lbl_Scale_No
            // 
            this.lbl_Scale_No.AutoSize = true;
            this.lbl_Scale_No.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Scale_No.Location = new System.Drawing.Point(3, 18);
            this.lbl_Scale_No.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Scale_No.Name = "lbl_Scale_No";
            this.lbl_Scale_No.Size = new System.Drawing.Size(84, 21);
            this.lbl_Scale_No.TabIndex = 21;
            this.lbl_Scale_No.Text = "Scale No";
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.White;
            this.btn_Search.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Search.Font = new System.Drawing.Font("等线", 11F);
            this.btn_Search.ForeColor = System.Drawing.Color.Black;
            this.btn_Search.Image = global::MelvoRio.Properties.Resources.Search;
            this.btn_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Search.Location = new System.Drawing.Point(507, 12);
            this.btn_Search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(147, 44);
            this.btn_Search.TabIndex = 2;
            this.btn_Search.Text = "Search";
            this.btn_Search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // llb_Unselected
            // 
            this.llb_Unselected.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_Unselected.AllowDrop = true;
            this.llb_Unselected.AutoSize = true;
            this.llb_Unselected.BackColor = System.Drawing.Color.Transparent;
            this.llb_Unselected.Font = new System.Drawing.Font("等线", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llb_Unselected.ForeColor = System.Drawing.Color.Black;
            this.llb_Unselected.LinkArea = new System.Windows.Forms.LinkArea(0, 300);
            this.llb_Unselected.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.llb_Unselected.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_Unselected.Location = new System.Drawing.Point(267, 52);
            this.llb_Unselected.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.llb_Unselected.Name = "llb_Unselected";
            this.llb_Unselected.Size = new System.Drawing.Size(98, 25);
            this.llb_Unselected.TabIndex = 24;
            this.llb_Unselected.TabStop = true;
            this.llb_Unselected.Text = "Unselected";
            this.llb_Unselected.UseCompatibleTextRendering = true;
            this.llb_Unselected.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_Unselected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_Unselected_LinkClicked);
            // 
            // llb_UncheckAll
            // 
            this.llb_UncheckAll.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_UncheckAll.AllowDrop = true;
            this.llb_UncheckAll.AutoSize = true;
            this.llb_UncheckAll.BackColor = System.Drawing.Color.Transparent;
            this.llb_UncheckAll.Font = new System.Drawing.Font("等线", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llb_UncheckAll.ForeColor = System.Drawing.Color.Black;
            this.llb_UncheckAll.LinkArea = new System.Windows.Forms.LinkArea(0, 300);
            this.llb_UncheckAll.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.llb_UncheckAll.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_UncheckAll.Location = new System.Drawing.Point(133, 52);
            this.llb_UncheckAll.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.llb_UncheckAll.Name = "llb_UncheckAll";
            this.llb_UncheckAll.Size = new System.Drawing.Size(98, 25);
            this.llb_UncheckAll.TabIndex = 23;
            this.llb_UncheckAll.TabStop = true;
            this.llb_UncheckAll.Text = "UncheckAll";
            this.llb_UncheckAll.UseCompatibleTextRendering = true;
            this.llb_UncheckAll.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_UncheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_UncheckAll_LinkClicked);
            // 
            // lvw_Dept
            // 
            this.lvw_Dept.AllowColumnReorder = true;
            this.lvw_Dept.BackColor = System.Drawing.Color.White;
            this.lvw_Dept.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvw_Dept.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvw_Dept.Font = new System.Drawing.Font("等线", 9.75F);
            this.lvw_Dept.ForeColor = System.Drawing.Color.Black;
            this.lvw_Dept.FullRowSelect = true;
            this.lvw_Dept.GridLines = true;
            this.lvw_Dept.Location = new System.Drawing.Point(0, 137);
            this.lvw_Dept.Margin = new System.Windows.Forms.Padding(4);
            this.lvw_Dept.MultiSelect = false;
            this.lvw_Dept.Name = "lvw_Dept";
            this.lvw_Dept.OwnerDraw = true;
            this.lvw_Dept.Size = new System.Drawing.Size(220, 614);
            this.lvw_Dept.TabIndex = 32;
            this.lvw_Dept.UseCompatibleStateImageBehavior = false;
            this.lvw_Dept.View = System.Windows.Forms.View.Details;
            this.lvw_Dept.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvw_Dept_DrawColumnHeader);
            this.lvw_Dept.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lvw_Dept_DrawItem);
            this.lvw_Dept.SelectedIndexChanged += new System.EventHandler(this.lvw_Dept_SelectedIndexChanged);
            // 
            // pnl3
            // 
            this.pnl3.AutoScroll = true;
            this.pnl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl3.Location = new System.Drawing.Point(220, 137);
            this.pnl3.Margin = new System.Windows.Forms.Padding(4);
            this.pnl3.Name = "pnl3";
            this.pnl3.Size = new System.Drawing.Size(1039, 614);
            this.pnl3.TabIndex = 33;
            // 
            // Frm_Scale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1259, 751);
            this.Controls.Add(this.pnl3);
            this.Controls.Add(this.lvw_Dept);
            this.Controls.Add(this.pnl2);
            this.Controls.Add(this.pnl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Frm_Scale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "D 1.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Scale_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Scale_Load);
            this.Resize += new System.EventHandler(this.Frm_Scale_Resize);
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            this.pnl2.ResumeLayout(false);
            this.pnl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.Label lbl_ScaleInformation;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel pnl2;
        private System.Windows.Forms.LinkLabel llb_SelectAll;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.TextBox txt_ScaleNo;
        private System.Windows.Forms.Label lbl_Scale_No;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.LinkLabel llb_Unselected;
        private System.Windows.Forms.LinkLabel llb_UncheckAll;
        private System.Windows.Forms.Button btn_DownLoad;
        private System.Windows.Forms.ListView lvw_Dept;
        private System.Windows.Forms.Panel pnl3;
    }
}
