namespace MelvoRio
{
    partial class Frm_SendFile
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
            this.txt_file = new System.Windows.Forms.TextBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.btn_Send = new System.Windows.Forms.Button();
            this.lbl_FileName = new System.Windows.Forms.Label();
            this.llb1 = new System.Windows.Forms.LinkLabel();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.lbl1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_file
            // 
            this.txt_file.BackColor = System.Drawing.Color.White;
            this.txt_file.Font = new System.Drawing.Font("等线", 12F);
            this.txt_file.Location = new System.Drawing.Point(281, 103);
            this.txt_file.Name = "txt_file";
            this.txt_file.Size = new System.Drawing.Size(353, 26);
            this.txt_file.TabIndex = 1;
            // 
            // pic2
            // 
            this.pic2.Image = global::MelvoRio.Properties.Resources.zip;
            this.pic2.Location = new System.Drawing.Point(60, 159);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(100, 100);
            this.pic2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic2.TabIndex = 2;
            this.pic2.TabStop = false;
            this.pic2.Visible = false;
            // 
            // btn_Send
            // 
            this.btn_Send.Font = new System.Drawing.Font("等线", 11.5F);
            this.btn_Send.Location = new System.Drawing.Point(634, 100);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(95, 30);
            this.btn_Send.TabIndex = 2;
            this.btn_Send.Text = "Send(&S)";
            this.btn_Send.UseVisualStyleBackColor = true;
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // lbl_FileName
            // 
            this.lbl_FileName.Font = new System.Drawing.Font("等线", 12F);
            this.lbl_FileName.Location = new System.Drawing.Point(190, 195);
            this.lbl_FileName.Name = "lbl_FileName";
            this.lbl_FileName.Size = new System.Drawing.Size(185, 45);
            this.lbl_FileName.TabIndex = 5;
            this.lbl_FileName.Visible = false;
            // 
            // llb1
            // 
            this.llb1.Font = new System.Drawing.Font("等线", 12F);
            this.llb1.Location = new System.Drawing.Point(32, 95);
            this.llb1.Name = "llb1";
            this.llb1.Size = new System.Drawing.Size(249, 45);
            this.llb1.TabIndex = 20;
            this.llb1.TabStop = true;
            this.llb1.Text = "Open  imagePackage.zip\r\n or  GarvoLioUpdate.zip  file\r\n";
            this.llb1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llb1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb1_LinkClicked);
            // 
            // lbl_Status
            // 
            this.lbl_Status.AutoSize = true;
            this.lbl_Status.Font = new System.Drawing.Font("等线", 12F);
            this.lbl_Status.Location = new System.Drawing.Point(380, 200);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(53, 18);
            this.lbl_Status.TabIndex = 21;
            this.lbl_Status.Text = "Ready";
            this.lbl_Status.Visible = false;
            // 
            // pic1
            // 
            this.pic1.Image = global::MelvoRio.Properties.Resources.folder1;
            this.pic1.Location = new System.Drawing.Point(0, 100);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(32, 32);
            this.pic1.TabIndex = 7;
            this.pic1.TabStop = false;
            this.pic1.Click += new System.EventHandler(this.pic1_Click);
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl1.Font = new System.Drawing.Font("等线", 14F);
            this.lbl1.ForeColor = System.Drawing.Color.White;
            this.lbl1.Location = new System.Drawing.Point(0, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(734, 36);
            this.lbl1.TabIndex = 22;
            this.lbl1.Text = "Send File";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Frm_SendFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(734, 276);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.pic1);
            this.Controls.Add(this.lbl_Status);
            this.Controls.Add(this.lbl_FileName);
            this.Controls.Add(this.btn_Send);
            this.Controls.Add(this.pic2);
            this.Controls.Add(this.txt_file);
            this.Controls.Add(this.llb1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_SendFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_SendPictures_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_file;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.Button btn_Send;
        private System.Windows.Forms.Label lbl_FileName;
        private System.Windows.Forms.LinkLabel llb1;
        private System.Windows.Forms.Label lbl_Status;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.Label lbl1;
    }
}
