namespace MelvoRio
{
    partial class Frm_Product_InOut
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_PluToCsv = new System.Windows.Forms.Button();
            this.btn_CsvToPlu = new System.Windows.Forms.Button();
            this.btn_DataWizard = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.pic_loading = new System.Windows.Forms.PictureBox();
            this.btn_AutoImport = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbl1 = new System.Windows.Forms.Label();
            this.btn_excelToplu = new System.Windows.Forms.Button();
            this.btn_pluToexcel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pic_loading)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_PluToCsv
            // 
            this.btn_PluToCsv.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PluToCsv.Location = new System.Drawing.Point(176, 52);
            this.btn_PluToCsv.Name = "btn_PluToCsv";
            this.btn_PluToCsv.Size = new System.Drawing.Size(223, 30);
            this.btn_PluToCsv.TabIndex = 1;
            this.btn_PluToCsv.Text = "PLU->CSV";
            this.btn_PluToCsv.UseVisualStyleBackColor = true;
            this.btn_PluToCsv.Click += new System.EventHandler(this.btn_PluToCsv_Click);
            // 
            // btn_CsvToPlu
            // 
            this.btn_CsvToPlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CsvToPlu.Location = new System.Drawing.Point(176, 101);
            this.btn_CsvToPlu.Name = "btn_CsvToPlu";
            this.btn_CsvToPlu.Size = new System.Drawing.Size(223, 30);
            this.btn_CsvToPlu.TabIndex = 2;
            this.btn_CsvToPlu.Text = "CSV->PLU";
            this.btn_CsvToPlu.UseVisualStyleBackColor = true;
            this.btn_CsvToPlu.Click += new System.EventHandler(this.btn_CsvToPlu_Click);
            // 
            // btn_DataWizard
            // 
            this.btn_DataWizard.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DataWizard.Location = new System.Drawing.Point(176, 259);
            this.btn_DataWizard.Name = "btn_DataWizard";
            this.btn_DataWizard.Size = new System.Drawing.Size(223, 30);
            this.btn_DataWizard.TabIndex = 4;
            this.btn_DataWizard.Text = "Data  Wizard";
            this.btn_DataWizard.UseVisualStyleBackColor = true;
            this.btn_DataWizard.Click += new System.EventHandler(this.btn_DataWizard_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.Image = global::MelvoRio.Properties.Resources.Exit;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(176, 349);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(223, 30);
            this.btn_Exit.TabIndex = 5;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::MelvoRio.Properties.Resources.loading;
            this.pic_loading.Location = new System.Drawing.Point(525, 305);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(48, 48);
            this.pic_loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_loading.TabIndex = 1;
            this.pic_loading.TabStop = false;
            this.pic_loading.Visible = false;
            // 
            // btn_AutoImport
            // 
            this.btn_AutoImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_AutoImport.Location = new System.Drawing.Point(176, 304);
            this.btn_AutoImport.Name = "btn_AutoImport";
            this.btn_AutoImport.Size = new System.Drawing.Size(223, 30);
            this.btn_AutoImport.TabIndex = 3;
            this.btn_AutoImport.Text = "Auto Import product.csv";
            this.btn_AutoImport.UseVisualStyleBackColor = true;
            this.btn_AutoImport.Visible = false;
            this.btn_AutoImport.Click += new System.EventHandler(this.btn_AutoImport_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lbl1.ForeColor = System.Drawing.Color.White;
            this.lbl1.Location = new System.Drawing.Point(0, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(584, 37);
            this.lbl1.TabIndex = 29;
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_excelToplu
            // 
            this.btn_excelToplu.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_excelToplu.Location = new System.Drawing.Point(176, 207);
            this.btn_excelToplu.Name = "btn_excelToplu";
            this.btn_excelToplu.Size = new System.Drawing.Size(223, 30);
            this.btn_excelToplu.TabIndex = 2;
            this.btn_excelToplu.Text = "Excel->PLU";
            this.btn_excelToplu.UseVisualStyleBackColor = true;
            this.btn_excelToplu.Click += new System.EventHandler(this.btn_excelToplu_Click);
            // 
            // btn_pluToexcel
            // 
            this.btn_pluToexcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_pluToexcel.Location = new System.Drawing.Point(176, 162);
            this.btn_pluToexcel.Name = "btn_pluToexcel";
            this.btn_pluToexcel.Size = new System.Drawing.Size(223, 30);
            this.btn_pluToexcel.TabIndex = 1;
            this.btn_pluToexcel.Text = "PLU->Excel";
            this.btn_pluToexcel.UseVisualStyleBackColor = true;
            this.btn_pluToexcel.Click += new System.EventHandler(this.btn_pluToexcel_Click);
            // 
            // Frm_Product_InOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 407);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.pic_loading);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_DataWizard);
            this.Controls.Add(this.btn_excelToplu);
            this.Controls.Add(this.btn_CsvToPlu);
            this.Controls.Add(this.btn_AutoImport);
            this.Controls.Add(this.btn_pluToexcel);
            this.Controls.Add(this.btn_PluToCsv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_Product_InOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Product_InOut_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_loading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_PluToCsv;
        private System.Windows.Forms.Button btn_CsvToPlu;
        private System.Windows.Forms.Button btn_DataWizard;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.PictureBox pic_loading;
        private System.Windows.Forms.Button btn_AutoImport;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Button btn_excelToplu;
        private System.Windows.Forms.Button btn_pluToexcel;
    }
}
