namespace MelvoRio
{
    partial class Frm_PLU_Ixnenor3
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PLU_Ixnenor3));
            this.panel6 = new System.Windows.Forms.Panel();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_In_Out = new System.Windows.Forms.Button();
            this.btn_BatchPcToScale = new System.Windows.Forms.Button();
            this.btn_scaleTopc = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.pnl_gridview = new System.Windows.Forms.Panel();
            this.pnl_line = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cb_isdelete = new System.Windows.Forms.CheckBox();
            this.btn_Rules = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel6.Location = new System.Drawing.Point(0, 97);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1115, 1);
            this.panel6.TabIndex = 19;
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.White;
            this.btn_Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Save.ForeColor = System.Drawing.Color.Black;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Save.Location = new System.Drawing.Point(9, 8);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Save.Size = new System.Drawing.Size(80, 80);
            this.btn_Save.TabIndex = 18;
            this.btn_Save.Text = "Save";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_In_Out
            // 
            this.btn_In_Out.BackColor = System.Drawing.Color.White;
            this.btn_In_Out.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_In_Out.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_Out.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_In_Out.ForeColor = System.Drawing.Color.Black;
            this.btn_In_Out.Image = global::MelvoRio.Properties.Resources.In_Out;
            this.btn_In_Out.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_In_Out.Location = new System.Drawing.Point(676, 7);
            this.btn_In_Out.Margin = new System.Windows.Forms.Padding(0);
            this.btn_In_Out.Name = "btn_In_Out";
            this.btn_In_Out.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_In_Out.Size = new System.Drawing.Size(80, 80);
            this.btn_In_Out.TabIndex = 17;
            this.btn_In_Out.Text = "In/Out";
            this.btn_In_Out.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_In_Out.UseVisualStyleBackColor = false;
            this.btn_In_Out.Click += new System.EventHandler(this.btn_In_Out_Click);
            // 
            // btn_BatchPcToScale
            // 
            this.btn_BatchPcToScale.BackColor = System.Drawing.Color.White;
            this.btn_BatchPcToScale.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_BatchPcToScale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_BatchPcToScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic);
            this.btn_BatchPcToScale.ForeColor = System.Drawing.Color.Black;
            this.btn_BatchPcToScale.Image = ((System.Drawing.Image)(resources.GetObject("btn_BatchPcToScale.Image")));
            this.btn_BatchPcToScale.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_BatchPcToScale.Location = new System.Drawing.Point(293, 8);
            this.btn_BatchPcToScale.Margin = new System.Windows.Forms.Padding(0);
            this.btn_BatchPcToScale.Name = "btn_BatchPcToScale";
            this.btn_BatchPcToScale.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_BatchPcToScale.Size = new System.Drawing.Size(83, 80);
            this.btn_BatchPcToScale.TabIndex = 14;
            this.btn_BatchPcToScale.Text = "Fast Send";
            this.btn_BatchPcToScale.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_BatchPcToScale.UseVisualStyleBackColor = false;
            this.btn_BatchPcToScale.Click += new System.EventHandler(this.btn_BatchPcToScale_Click);
            // 
            // btn_scaleTopc
            // 
            this.btn_scaleTopc.BackColor = System.Drawing.Color.White;
            this.btn_scaleTopc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_scaleTopc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_scaleTopc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_scaleTopc.ForeColor = System.Drawing.Color.Black;
            this.btn_scaleTopc.Image = ((System.Drawing.Image)(resources.GetObject("btn_scaleTopc.Image")));
            this.btn_scaleTopc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_scaleTopc.Location = new System.Drawing.Point(387, 9);
            this.btn_scaleTopc.Margin = new System.Windows.Forms.Padding(0);
            this.btn_scaleTopc.Name = "btn_scaleTopc";
            this.btn_scaleTopc.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_scaleTopc.Size = new System.Drawing.Size(82, 80);
            this.btn_scaleTopc.TabIndex = 15;
            this.btn_scaleTopc.Text = "Scale to PC";
            this.btn_scaleTopc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_scaleTopc.UseVisualStyleBackColor = false;
            this.btn_scaleTopc.Click += new System.EventHandler(this.btn_scaleTopc_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.Color.White;
            this.btn_Delete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Delete.ForeColor = System.Drawing.Color.Black;
            this.btn_Delete.Image = global::MelvoRio.Properties.Resources.delete5;
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Delete.Location = new System.Drawing.Point(187, 8);
            this.btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Delete.Size = new System.Drawing.Size(80, 80);
            this.btn_Delete.TabIndex = 12;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click_1);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.Color.White;
            this.btn_Add.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Add.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Add.ForeColor = System.Drawing.Color.Black;
            this.btn_Add.Image = global::MelvoRio.Properties.Resources.add3;
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Add.Location = new System.Drawing.Point(98, 8);
            this.btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Add.Size = new System.Drawing.Size(80, 80);
            this.btn_Add.TabIndex = 11;
            this.btn_Add.Text = "Add";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click_1);
            // 
            // pnl_gridview
            // 
            this.pnl_gridview.AutoScroll = true;
            this.pnl_gridview.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pnl_gridview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_gridview.Location = new System.Drawing.Point(0, 99);
            this.pnl_gridview.Name = "pnl_gridview";
            this.pnl_gridview.Size = new System.Drawing.Size(1115, 511);
            this.pnl_gridview.TabIndex = 12;
            // 
            // pnl_line
            // 
            this.pnl_line.BackColor = System.Drawing.Color.White;
            this.pnl_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_line.Location = new System.Drawing.Point(0, 98);
            this.pnl_line.Name = "pnl_line";
            this.pnl_line.Size = new System.Drawing.Size(1115, 1);
            this.pnl_line.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 610);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1115, 10);
            this.panel2.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.cb_isdelete);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.btn_Save);
            this.panel1.Controls.Add(this.btn_Rules);
            this.panel1.Controls.Add(this.btn_In_Out);
            this.panel1.Controls.Add(this.btn_BatchPcToScale);
            this.panel1.Controls.Add(this.btn_scaleTopc);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1115, 98);
            this.panel1.TabIndex = 9;
            // 
            // cb_isdelete
            // 
            this.cb_isdelete.AutoSize = true;
            this.cb_isdelete.Location = new System.Drawing.Point(921, 28);
            this.cb_isdelete.Name = "cb_isdelete";
            this.cb_isdelete.Size = new System.Drawing.Size(144, 16);
            this.cb_isdelete.TabIndex = 26;
            this.cb_isdelete.Text = "Delete PLUs on scale";
            this.cb_isdelete.UseVisualStyleBackColor = true;
            // 
            // btn_Rules
            // 
            this.btn_Rules.BackColor = System.Drawing.Color.White;
            this.btn_Rules.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Rules.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Rules.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Rules.ForeColor = System.Drawing.Color.Black;
            this.btn_Rules.Image = global::MelvoRio.Properties.Resources.Technician;
            this.btn_Rules.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Rules.Location = new System.Drawing.Point(775, 7);
            this.btn_Rules.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Rules.Name = "btn_Rules";
            this.btn_Rules.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Rules.Size = new System.Drawing.Size(80, 80);
            this.btn_Rules.TabIndex = 17;
            this.btn_Rules.Text = "Rules";
            this.btn_Rules.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Rules.UseVisualStyleBackColor = false;
            this.btn_Rules.Click += new System.EventHandler(this.btn_Rules_Click);
            // 
            // Frm_PLU_Ixnenor3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1115, 620);
            this.Controls.Add(this.pnl_gridview);
            this.Controls.Add(this.pnl_line);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_PLU_Ixnenor3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "C 1.0";
            this.Load += new System.EventHandler(this.Frm_Client_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_In_Out;
        private System.Windows.Forms.Button btn_BatchPcToScale;
        private System.Windows.Forms.Button btn_scaleTopc;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Panel pnl_gridview;
        private System.Windows.Forms.Panel pnl_line;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cb_isdelete;
        private System.Windows.Forms.Button btn_Rules;
    }
}
