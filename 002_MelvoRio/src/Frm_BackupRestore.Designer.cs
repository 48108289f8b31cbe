namespace MelvoRio
{
    partial class Frm_BackupRestore
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            pnl1 = new System.Windows.Forms.Panel();
            pnl2 = new System.Windows.Forms.Panel();
            btn_Exit = new System.Windows.Forms.Button();
            btn_Export = new System.Windows.Forms.Button();
            btn_Import = new System.Windows.Forms.Button();
            btn_Folder = new System.Windows.Forms.Button();
            btn_Delete = new System.Windows.Forms.Button();
            llb1 = new System.Windows.Forms.LinkLabel();
            pnl2.SuspendLayout();
            SuspendLayout();
            //
            // pnl1
            //
            pnl1.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnl1.Location = new System.Drawing.Point(0, 0);
            pnl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pnl1.Name = "pnl1";
            pnl1.Size = new System.Drawing.Size(720, 500);
            pnl1.TabIndex = 10;
            //
            // pnl2
            //
            pnl2.Controls.Add(btn_Exit);
            pnl2.Controls.Add(btn_Export);
            pnl2.Controls.Add(btn_Import);
            pnl2.Controls.Add(btn_Folder);
            pnl2.Controls.Add(btn_Delete);
            pnl2.Location = new System.Drawing.Point(715, 0);
            pnl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pnl2.Name = "pnl2";
            pnl2.Size = new System.Drawing.Size(200, 500);
            pnl2.TabIndex = 11;
            //
            // btn_Exit
            //
            btn_Exit.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn_Exit.Image = Properties.Resources.Exit;
            btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_Exit.Location = new System.Drawing.Point(13, 456);
            btn_Exit.Margin = new System.Windows.Forms.Padding(4);
            btn_Exit.Name = "btn_Exit";
            btn_Exit.Size = new System.Drawing.Size(173, 36);
            btn_Exit.TabIndex = 5;
            btn_Exit.Text = "Exit(&E)";
            btn_Exit.UseVisualStyleBackColor = true;
            btn_Exit.Click += new System.EventHandler(btn_Exit_Click);
            //
            // btn_Export
            //
            btn_Export.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn_Export.Image = Properties.Resources.rightarrow;
            btn_Export.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_Export.Location = new System.Drawing.Point(13, 69);
            btn_Export.Margin = new System.Windows.Forms.Padding(4);
            btn_Export.Name = "btn_Export";
            btn_Export.Size = new System.Drawing.Size(173, 36);
            btn_Export.TabIndex = 2;
            btn_Export.Text = "Export";
            btn_Export.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_Export.UseVisualStyleBackColor = true;
            btn_Export.Click += new System.EventHandler(btn_Export_Click);
            //
            // btn_Import
            //
            btn_Import.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn_Import.Image = Properties.Resources.leftarrow;
            btn_Import.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_Import.Location = new System.Drawing.Point(13, 12);
            btn_Import.Margin = new System.Windows.Forms.Padding(4);
            btn_Import.Name = "btn_Import";
            btn_Import.Size = new System.Drawing.Size(173, 36);
            btn_Import.TabIndex = 1;
            btn_Import.Text = "Import";
            btn_Import.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btn_Import.UseVisualStyleBackColor = true;
            btn_Import.Click += new System.EventHandler(btn_Import_Click);
            //
            // btn_Folder
            //
            btn_Folder.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn_Folder.Image = Properties.Resources.folder;
            btn_Folder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_Folder.Location = new System.Drawing.Point(13, 344);
            btn_Folder.Margin = new System.Windows.Forms.Padding(4);
            btn_Folder.Name = "btn_Folder";
            btn_Folder.Size = new System.Drawing.Size(173, 36);
            btn_Folder.TabIndex = 3;
            btn_Folder.Text = "Folder(&F)";
            btn_Folder.UseVisualStyleBackColor = true;
            btn_Folder.Click += new System.EventHandler(btn_folder_Click);
            //
            // btn_Delete
            //
            btn_Delete.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn_Delete.Image = Properties.Resources.Delete2;
            btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_Delete.Location = new System.Drawing.Point(13, 400);
            btn_Delete.Margin = new System.Windows.Forms.Padding(4);
            btn_Delete.Name = "btn_Delete";
            btn_Delete.Size = new System.Drawing.Size(173, 36);
            btn_Delete.TabIndex = 4;
            btn_Delete.Text = "Delete(&D)";
            btn_Delete.UseVisualStyleBackColor = true;
            btn_Delete.Click += new System.EventHandler(btn_Delete_Click);
            //
            // llb1
            //
            llb1.AutoSize = true;
            llb1.Font = new System.Drawing.Font("等线", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            llb1.Location = new System.Drawing.Point(13, 525);
            llb1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            llb1.Name = "llb1";
            llb1.Size = new System.Drawing.Size(0, 23);
            llb1.TabIndex = 25;
            llb1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llb1_LinkClicked);
            //
            // Frm_BackupRestore
            //
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(912, 576);
            Controls.Add(llb1);
            Controls.Add(pnl2);
            Controls.Add(pnl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            MaximizeBox = false;
            Name = "Frm_BackupRestore";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += new System.EventHandler(Frm_Backup_Load);
            pnl2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.Panel pnl2;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_Export;
        private System.Windows.Forms.Button btn_Import;
        private System.Windows.Forms.LinkLabel llb1;
        private System.Windows.Forms.Button btn_Folder;
    }
}
