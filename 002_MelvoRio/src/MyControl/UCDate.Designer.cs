namespace MelvoRio.MyControl
{
    partial class UCDate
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dtp = new System.Windows.Forms.DateTimePicker();
            this.btnok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dtp
            // 
            this.dtp.CalendarFont = new System.Drawing.Font("宋体", 11F);
            this.dtp.CustomFormat = "yyyy/MM/dd";
            this.dtp.Font = new System.Drawing.Font("宋体", 12F);
            this.dtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp.Location = new System.Drawing.Point(0, 0);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(101, 26);
            this.dtp.TabIndex = 0;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("宋体", 11F);
            this.btnok.Location = new System.Drawing.Point(103, 0);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(39, 26);
            this.btnok.TabIndex = 1;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // UCDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.dtp);
            this.Name = "UCDate";
            this.Size = new System.Drawing.Size(146, 25);
            this.ResumeLayout(false);

        }

        #endregion

        public delegate void BtnClickHandle(object sender, System.EventArgs e);//声明 委托类型

        private System.Windows.Forms.DateTimePicker dtp;
        private System.Windows.Forms.Button btnok;

    }
}
