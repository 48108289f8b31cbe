namespace MelvoRio
{
    partial class Frm_MessageBox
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
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Nosave = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.lbl_Text = new System.Windows.Forms.Label();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.lbl_Text1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Save
            // 
            this.btn_Save.Font = new System.Drawing.Font("等线", 9F);
            this.btn_Save.Location = new System.Drawing.Point(51, 95);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(80, 30);
            this.btn_Save.TabIndex = 1;
            this.btn_Save.Text = "Save(S)";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Nosave
            // 
            this.btn_Nosave.Font = new System.Drawing.Font("等线", 9F);
            this.btn_Nosave.Location = new System.Drawing.Point(147, 95);
            this.btn_Nosave.Name = "btn_Nosave";
            this.btn_Nosave.Size = new System.Drawing.Size(80, 30);
            this.btn_Nosave.TabIndex = 2;
            this.btn_Nosave.Text = "Not save(N)";
            this.btn_Nosave.UseVisualStyleBackColor = true;
            this.btn_Nosave.Click += new System.EventHandler(this.btn_Nosave_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("等线", 9F);
            this.btn_Cancel.Location = new System.Drawing.Point(241, 95);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 30);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // lbl_Text
            // 
            this.lbl_Text.AutoSize = true;
            this.lbl_Text.Font = new System.Drawing.Font("等线", 9F);
            this.lbl_Text.Location = new System.Drawing.Point(50, 20);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(0, 15);
            this.lbl_Text.TabIndex = 1;
            // 
            // pic1
            // 
            this.pic1.Image = global::MelvoRio.Properties.Resources.warning;
            this.pic1.Location = new System.Drawing.Point(5, 15);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(33, 33);
            this.pic1.TabIndex = 2;
            this.pic1.TabStop = false;
            // 
            // lbl_Text1
            // 
            this.lbl_Text1.AutoSize = true;
            this.lbl_Text1.Font = new System.Drawing.Font("等线", 9F);
            this.lbl_Text1.Location = new System.Drawing.Point(50, 58);
            this.lbl_Text1.Name = "lbl_Text1";
            this.lbl_Text1.Size = new System.Drawing.Size(0, 15);
            this.lbl_Text1.TabIndex = 1;
            // 
            // Frm_MessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(354, 141);
            this.Controls.Add(this.pic1);
            this.Controls.Add(this.lbl_Text1);
            this.Controls.Add(this.lbl_Text);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Nosave);
            this.Controls.Add(this.btn_Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_MessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_MessageBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Nosave;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label lbl_Text;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.Label lbl_Text1;
    }
}
