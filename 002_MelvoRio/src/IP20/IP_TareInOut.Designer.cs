namespace MelvoRio.IP20
{
    partial class IP_TareInOut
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
            this.cbb_code = new System.Windows.Forms.ComboBox();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_ExcelToPlu = new System.Windows.Forms.Button();
            this.btn_PluToExcel = new System.Windows.Forms.Button();
            this.btn_CsvToPlu = new System.Windows.Forms.Button();
            this.btn_PluToCsv = new System.Windows.Forms.Button();
            this.lbl1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbb_code
            // 
            this.cbb_code.Font = new System.Drawing.Font("宋体", 11F);
            this.cbb_code.FormattingEnabled = true;
            this.cbb_code.Items.AddRange(new object[] {
            "utf-8",
            "gb2312"});
            this.cbb_code.Location = new System.Drawing.Point(103, 271);
            this.cbb_code.Name = "cbb_code";
            this.cbb_code.Size = new System.Drawing.Size(223, 23);
            this.cbb_code.TabIndex = 53;
            this.cbb_code.Text = "utf-8";
            this.cbb_code.Visible = false;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.Image = global::MelvoRio.Properties.Resources.Exit;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(103, 315);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(223, 30);
            this.btn_Exit.TabIndex = 51;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_ExcelToPlu
            // 
            this.btn_ExcelToPlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ExcelToPlu.Location = new System.Drawing.Point(103, 204);
            this.btn_ExcelToPlu.Name = "btn_ExcelToPlu";
            this.btn_ExcelToPlu.Size = new System.Drawing.Size(223, 30);
            this.btn_ExcelToPlu.TabIndex = 49;
            this.btn_ExcelToPlu.Text = "Excel->Tare";
            this.btn_ExcelToPlu.UseVisualStyleBackColor = true;
            this.btn_ExcelToPlu.Click += new System.EventHandler(this.btn_ExcelToPlu_Click);
            // 
            // btn_PluToExcel
            // 
            this.btn_PluToExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PluToExcel.Location = new System.Drawing.Point(103, 162);
            this.btn_PluToExcel.Name = "btn_PluToExcel";
            this.btn_PluToExcel.Size = new System.Drawing.Size(223, 30);
            this.btn_PluToExcel.TabIndex = 47;
            this.btn_PluToExcel.Text = "Tare->Excel";
            this.btn_PluToExcel.UseVisualStyleBackColor = true;
            this.btn_PluToExcel.Click += new System.EventHandler(this.btn_PluToExcel_Click);
            // 
            // btn_CsvToPlu
            // 
            this.btn_CsvToPlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.btn_CsvToPlu.Location = new System.Drawing.Point(103, 110);
            this.btn_CsvToPlu.Name = "btn_CsvToPlu";
            this.btn_CsvToPlu.Size = new System.Drawing.Size(223, 30);
            this.btn_CsvToPlu.TabIndex = 50;
            this.btn_CsvToPlu.Text = "CSV->Tare";
            this.btn_CsvToPlu.UseVisualStyleBackColor = true;
            this.btn_CsvToPlu.Click += new System.EventHandler(this.btn_CsvToPlu_Click);
            // 
            // btn_PluToCsv
            // 
            this.btn_PluToCsv.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.btn_PluToCsv.Location = new System.Drawing.Point(103, 65);
            this.btn_PluToCsv.Name = "btn_PluToCsv";
            this.btn_PluToCsv.Size = new System.Drawing.Size(223, 30);
            this.btn_PluToCsv.TabIndex = 48;
            this.btn_PluToCsv.Text = "Tare->CSV";
            this.btn_PluToCsv.UseVisualStyleBackColor = true;
            this.btn_PluToCsv.Click += new System.EventHandler(this.btn_PluToCsv_Click);
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lbl1.ForeColor = System.Drawing.Color.White;
            this.lbl1.Location = new System.Drawing.Point(0, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(431, 37);
            this.lbl1.TabIndex = 52;
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IP_TareInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 392);
            this.Controls.Add(this.cbb_code);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_ExcelToPlu);
            this.Controls.Add(this.btn_PluToExcel);
            this.Controls.Add(this.btn_CsvToPlu);
            this.Controls.Add(this.btn_PluToCsv);
            this.Controls.Add(this.lbl1);
            this.Name = "IP_TareInOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.IP_TareInOut_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbb_code;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_ExcelToPlu;
        private System.Windows.Forms.Button btn_PluToExcel;
        private System.Windows.Forms.Button btn_CsvToPlu;
        private System.Windows.Forms.Button btn_PluToCsv;
        private System.Windows.Forms.Label lbl1;
    }
}
