namespace MelvoRio
{
    partial class Frm_Store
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
            this.lbl_Title = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.lbl2 = new System.Windows.Forms.Label();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.lbl3 = new System.Windows.Forms.Label();
            this.txt3 = new System.Windows.Forms.TextBox();
            this.lbl4 = new System.Windows.Forms.Label();
            this.txt4 = new System.Windows.Forms.TextBox();
            this.lbl5 = new System.Windows.Forms.Label();
            this.txt5 = new System.Windows.Forms.TextBox();
            this.lbl6 = new System.Windows.Forms.Label();
            this.txt6 = new System.Windows.Forms.TextBox();
            this.lbl7 = new System.Windows.Forms.Label();
            this.txt7 = new System.Windows.Forms.TextBox();
            this.lbl8 = new System.Windows.Forms.Label();
            this.txt8 = new System.Windows.Forms.TextBox();
            this.lbl9 = new System.Windows.Forms.Label();
            this.txt9 = new System.Windows.Forms.TextBox();
            this.lbl10 = new System.Windows.Forms.Label();
            this.txt10 = new System.Windows.Forms.TextBox();
            this.pnl1 = new System.Windows.Forms.Panel();
            this.btn_Receive = new System.Windows.Forms.Button();
            this.btn_DownLoad = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.pic_Del = new System.Windows.Forms.PictureBox();
            this.btn_UploadImage = new System.Windows.Forms.Button();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Title.Font = new System.Drawing.Font("等线", 17F);
            this.lbl_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(784, 36);
            this.lbl_Title.TabIndex = 30;
            this.lbl_Title.Text = "店家";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("等线", 11F);
            this.lbl1.Location = new System.Drawing.Point(20, 52);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(104, 17);
            this.lbl1.TabIndex = 20;
            this.lbl1.Text = "市场主体码：";
            // 
            // txt1
            // 
            this.txt1.Font = new System.Drawing.Font("等线", 11F);
            this.txt1.Location = new System.Drawing.Point(134, 49);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(431, 24);
            this.txt1.TabIndex = 1;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("等线", 11F);
            this.lbl2.Location = new System.Drawing.Point(20, 88);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(88, 17);
            this.lbl2.TabIndex = 21;
            this.lbl2.Text = "市场名称：";
            // 
            // txt2
            // 
            this.txt2.Font = new System.Drawing.Font("等线", 11F);
            this.txt2.Location = new System.Drawing.Point(134, 85);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(431, 24);
            this.txt2.TabIndex = 2;
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Font = new System.Drawing.Font("等线", 11F);
            this.lbl3.Location = new System.Drawing.Point(20, 124);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(56, 17);
            this.lbl3.TabIndex = 22;
            this.lbl3.Text = "摊位：";
            // 
            // txt3
            // 
            this.txt3.Font = new System.Drawing.Font("等线", 11F);
            this.txt3.Location = new System.Drawing.Point(134, 121);
            this.txt3.Name = "txt3";
            this.txt3.Size = new System.Drawing.Size(431, 24);
            this.txt3.TabIndex = 3;
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Font = new System.Drawing.Font("等线", 11F);
            this.lbl4.Location = new System.Drawing.Point(20, 160);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(72, 17);
            this.lbl4.TabIndex = 23;
            this.lbl4.Text = "终端号：";
            // 
            // txt4
            // 
            this.txt4.Font = new System.Drawing.Font("等线", 11F);
            this.txt4.Location = new System.Drawing.Point(134, 157);
            this.txt4.Name = "txt4";
            this.txt4.Size = new System.Drawing.Size(431, 24);
            this.txt4.TabIndex = 4;
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.Font = new System.Drawing.Font("等线", 11F);
            this.lbl5.Location = new System.Drawing.Point(20, 196);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(72, 17);
            this.lbl5.TabIndex = 24;
            this.lbl5.Text = "负责人：";
            // 
            // txt5
            // 
            this.txt5.Font = new System.Drawing.Font("等线", 11F);
            this.txt5.Location = new System.Drawing.Point(134, 193);
            this.txt5.Name = "txt5";
            this.txt5.Size = new System.Drawing.Size(431, 24);
            this.txt5.TabIndex = 5;
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.Font = new System.Drawing.Font("等线", 11F);
            this.lbl6.Location = new System.Drawing.Point(20, 232);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(88, 17);
            this.lbl6.TabIndex = 25;
            this.lbl6.Text = "联系电话：";
            // 
            // txt6
            // 
            this.txt6.Font = new System.Drawing.Font("等线", 11F);
            this.txt6.Location = new System.Drawing.Point(134, 229);
            this.txt6.Name = "txt6";
            this.txt6.Size = new System.Drawing.Size(431, 24);
            this.txt6.TabIndex = 6;
            // 
            // lbl7
            // 
            this.lbl7.AutoSize = true;
            this.lbl7.Font = new System.Drawing.Font("等线", 11F);
            this.lbl7.Location = new System.Drawing.Point(20, 268);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(88, 17);
            this.lbl7.TabIndex = 26;
            this.lbl7.Text = "经营范围：";
            // 
            // txt7
            // 
            this.txt7.Font = new System.Drawing.Font("等线", 11F);
            this.txt7.Location = new System.Drawing.Point(134, 265);
            this.txt7.Name = "txt7";
            this.txt7.Size = new System.Drawing.Size(630, 24);
            this.txt7.TabIndex = 7;
            // 
            // lbl8
            // 
            this.lbl8.AutoSize = true;
            this.lbl8.Font = new System.Drawing.Font("等线", 11F);
            this.lbl8.Location = new System.Drawing.Point(20, 304);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(72, 17);
            this.lbl8.TabIndex = 27;
            this.lbl8.Text = "公众号：";
            // 
            // txt8
            // 
            this.txt8.Font = new System.Drawing.Font("等线", 11F);
            this.txt8.Location = new System.Drawing.Point(134, 301);
            this.txt8.Name = "txt8";
            this.txt8.Size = new System.Drawing.Size(630, 24);
            this.txt8.TabIndex = 8;
            // 
            // lbl9
            // 
            this.lbl9.AutoSize = true;
            this.lbl9.Font = new System.Drawing.Font("等线", 11F);
            this.lbl9.Location = new System.Drawing.Point(20, 340);
            this.lbl9.Name = "lbl9";
            this.lbl9.Size = new System.Drawing.Size(104, 17);
            this.lbl9.TabIndex = 28;
            this.lbl9.Text = "微信二维码：";
            // 
            // txt9
            // 
            this.txt9.Font = new System.Drawing.Font("等线", 11F);
            this.txt9.Location = new System.Drawing.Point(134, 337);
            this.txt9.Name = "txt9";
            this.txt9.Size = new System.Drawing.Size(630, 24);
            this.txt9.TabIndex = 9;
            // 
            // lbl10
            // 
            this.lbl10.AutoSize = true;
            this.lbl10.Font = new System.Drawing.Font("等线", 11F);
            this.lbl10.Location = new System.Drawing.Point(20, 376);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(120, 17);
            this.lbl10.TabIndex = 29;
            this.lbl10.Text = "支付宝二维码：";
            // 
            // txt10
            // 
            this.txt10.Font = new System.Drawing.Font("等线", 11F);
            this.txt10.Location = new System.Drawing.Point(134, 373);
            this.txt10.Name = "txt10";
            this.txt10.Size = new System.Drawing.Size(630, 24);
            this.txt10.TabIndex = 10;
            // 
            // pnl1
            // 
            this.pnl1.BackColor = System.Drawing.SystemColors.Control;
            this.pnl1.Controls.Add(this.btn_Receive);
            this.pnl1.Controls.Add(this.btn_DownLoad);
            this.pnl1.Controls.Add(this.btn_Save);
            this.pnl1.Controls.Add(this.btn_Exit);
            this.pnl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl1.Location = new System.Drawing.Point(0, 412);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(784, 50);
            this.pnl1.TabIndex = 31;
            // 
            // btn_Receive
            // 
            this.btn_Receive.Font = new System.Drawing.Font("等线", 12F);
            this.btn_Receive.Image = global::MelvoRio.Properties.Resources.Receive;
            this.btn_Receive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Receive.Location = new System.Drawing.Point(365, 10);
            this.btn_Receive.Name = "btn_Receive";
            this.btn_Receive.Size = new System.Drawing.Size(90, 29);
            this.btn_Receive.TabIndex = 51;
            this.btn_Receive.Text = "Receive";
            this.btn_Receive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Receive.UseVisualStyleBackColor = true;
            this.btn_Receive.Click += new System.EventHandler(this.btn_Receive_Click);
            // 
            // btn_DownLoad
            // 
            this.btn_DownLoad.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DownLoad.Image = global::MelvoRio.Properties.Resources.Down1;
            this.btn_DownLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_DownLoad.Location = new System.Drawing.Point(577, 10);
            this.btn_DownLoad.Name = "btn_DownLoad";
            this.btn_DownLoad.Size = new System.Drawing.Size(90, 29);
            this.btn_DownLoad.TabIndex = 12;
            this.btn_DownLoad.Text = "Down(&D)";
            this.btn_DownLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_DownLoad.UseVisualStyleBackColor = true;
            this.btn_DownLoad.Click += new System.EventHandler(this.btn_DownLoad_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.Image = global::MelvoRio.Properties.Resources.Save;
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new System.Drawing.Point(471, 10);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 29);
            this.btn_Save.TabIndex = 11;
            this.btn_Save.Text = "Save(&S)";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.Image = global::MelvoRio.Properties.Resources.Exit;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(683, 10);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 29);
            this.btn_Exit.TabIndex = 13;
            this.btn_Exit.Text = "Exit(&E)";
            this.btn_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // pic_Del
            // 
            this.pic_Del.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.pic_Del.BackgroundImage = global::MelvoRio.Properties.Resources.Trash;
            this.pic_Del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_Del.Location = new System.Drawing.Point(730, 205);
            this.pic_Del.Name = "pic_Del";
            this.pic_Del.Size = new System.Drawing.Size(38, 35);
            this.pic_Del.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Del.TabIndex = 280;
            this.pic_Del.TabStop = false;
            this.pic_Del.Click += new System.EventHandler(this.pic_Del_Click);
            // 
            // btn_UploadImage
            // 
            this.btn_UploadImage.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_UploadImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_UploadImage.FlatAppearance.BorderSize = 0;
            this.btn_UploadImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_UploadImage.Font = new System.Drawing.Font("等线", 14F, System.Drawing.FontStyle.Bold);
            this.btn_UploadImage.ForeColor = System.Drawing.Color.White;
            this.btn_UploadImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_UploadImage.Location = new System.Drawing.Point(583, 205);
            this.btn_UploadImage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_UploadImage.Name = "btn_UploadImage";
            this.btn_UploadImage.Size = new System.Drawing.Size(150, 35);
            this.btn_UploadImage.TabIndex = 278;
            this.btn_UploadImage.Text = "Upload Image";
            this.btn_UploadImage.UseVisualStyleBackColor = false;
            this.btn_UploadImage.Click += new System.EventHandler(this.btn_UploadImage_Click);
            // 
            // pic1
            // 
            this.pic1.BackColor = System.Drawing.Color.LightGray;
            this.pic1.Location = new System.Drawing.Point(583, 61);
            this.pic1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(185, 145);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic1.TabIndex = 279;
            this.pic1.TabStop = false;
            this.pic1.Click += new System.EventHandler(this.btn_UploadImage_Click);
            // 
            // Frm_Store
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.pic_Del);
            this.Controls.Add(this.btn_UploadImage);
            this.Controls.Add(this.pic1);
            this.Controls.Add(this.pnl1);
            this.Controls.Add(this.txt10);
            this.Controls.Add(this.lbl10);
            this.Controls.Add(this.txt9);
            this.Controls.Add(this.lbl9);
            this.Controls.Add(this.txt8);
            this.Controls.Add(this.lbl8);
            this.Controls.Add(this.txt7);
            this.Controls.Add(this.lbl7);
            this.Controls.Add(this.txt6);
            this.Controls.Add(this.lbl6);
            this.Controls.Add(this.txt5);
            this.Controls.Add(this.lbl5);
            this.Controls.Add(this.txt4);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.txt3);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lbl_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_Store";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "S 1.0";
            this.Load += new System.EventHandler(this.Frm_Store_Load);
            this.pnl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label lbl1;
        public System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.Label lbl2;
        public System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.Label lbl3;
        public System.Windows.Forms.TextBox txt3;
        private System.Windows.Forms.Label lbl4;
        public System.Windows.Forms.TextBox txt4;
        private System.Windows.Forms.Label lbl5;
        public System.Windows.Forms.TextBox txt5;
        private System.Windows.Forms.Label lbl6;
        public System.Windows.Forms.TextBox txt6;
        private System.Windows.Forms.Label lbl7;
        public System.Windows.Forms.TextBox txt7;
        private System.Windows.Forms.Label lbl8;
        public System.Windows.Forms.TextBox txt8;
        private System.Windows.Forms.Label lbl9;
        public System.Windows.Forms.TextBox txt9;
        private System.Windows.Forms.Label lbl10;
        public System.Windows.Forms.TextBox txt10;
        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.Button btn_DownLoad;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.PictureBox pic_Del;
        private System.Windows.Forms.Button btn_UploadImage;
        public System.Windows.Forms.PictureBox pic1;
        public System.Windows.Forms.Button btn_Receive;
    }
}
