namespace MelvoRio
{
    partial class Frm_Ranking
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Ranking));
            this.lbl_type = new System.Windows.Forms.Label();
            this.cbo_type = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.ll1 = new System.Windows.Forms.ImageList(this.components);
            this.nud_column = new System.Windows.Forms.NumericUpDown();
            this.lbl_row = new System.Windows.Forms.Label();
            this.nud_row = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_start = new System.Windows.Forms.ComboBox();
            this.cbo_end = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.nud_column)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_row)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_type
            // 
            this.lbl_type.AutoSize = true;
            this.lbl_type.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_type.Location = new System.Drawing.Point(35, 43);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(40, 17);
            this.lbl_type.TabIndex = 20;
            this.lbl_type.Text = "Type";
            // 
            // cbo_type
            // 
            this.cbo_type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.cbo_type.FormattingEnabled = true;
            this.cbo_type.Items.AddRange(new object[] {
            "PLU Number",
            "Product Name",
            "Popularity",
            "Category",
            "Shelf Number"});
            this.cbo_type.Location = new System.Drawing.Point(148, 40);
            this.cbo_type.Name = "cbo_type";
            this.cbo_type.Size = new System.Drawing.Size(309, 24);
            this.cbo_type.TabIndex = 1;
            this.cbo_type.Text = "PLU Number";
            this.cbo_type.SelectedIndexChanged += new System.EventHandler(this.cbo_type_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label2.Location = new System.Drawing.Point(35, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 17);
            this.label2.TabIndex = 24;
            this.label2.Text = "Column";
            // 
            // btn_Exit
            // 
            this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.btn_Exit.Image = global::MelvoRio.Properties.Resources.Exit;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(475, 260);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(80, 25);
            this.btn_Exit.TabIndex = 7;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Add.ImageIndex = 0;
            this.btn_Add.ImageList = this.ll1;
            this.btn_Add.Location = new System.Drawing.Point(362, 260);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(80, 25);
            this.btn_Add.TabIndex = 6;
            this.btn_Add.Text = "Add";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // ll1
            // 
            this.ll1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ll1.ImageStream")));
            this.ll1.TransparentColor = System.Drawing.Color.Transparent;
            this.ll1.Images.SetKeyName(0, "Add1.png");
            // 
            // nud_column
            // 
            this.nud_column.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.nud_column.Location = new System.Drawing.Point(148, 214);
            this.nud_column.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_column.Name = "nud_column";
            this.nud_column.Size = new System.Drawing.Size(309, 22);
            this.nud_column.TabIndex = 5;
            this.nud_column.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lbl_row
            // 
            this.lbl_row.AutoSize = true;
            this.lbl_row.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_row.Location = new System.Drawing.Point(35, 172);
            this.lbl_row.Name = "lbl_row";
            this.lbl_row.Size = new System.Drawing.Size(35, 17);
            this.lbl_row.TabIndex = 23;
            this.lbl_row.Text = "Row";
            // 
            // nud_row
            // 
            this.nud_row.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.nud_row.Location = new System.Drawing.Point(148, 172);
            this.nud_row.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_row.Name = "nud_row";
            this.nud_row.Size = new System.Drawing.Size(309, 22);
            this.nud_row.TabIndex = 4;
            this.nud_row.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label4.Location = new System.Drawing.Point(35, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 17);
            this.label4.TabIndex = 21;
            this.label4.Text = "Start";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label5.Location = new System.Drawing.Point(35, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 17);
            this.label5.TabIndex = 22;
            this.label5.Text = "End";
            // 
            // cbo_start
            // 
            this.cbo_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.cbo_start.FormattingEnabled = true;
            this.cbo_start.Location = new System.Drawing.Point(148, 84);
            this.cbo_start.Name = "cbo_start";
            this.cbo_start.Size = new System.Drawing.Size(309, 24);
            this.cbo_start.TabIndex = 2;
            this.cbo_start.Text = "1";
            // 
            // cbo_end
            // 
            this.cbo_end.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.cbo_end.FormattingEnabled = true;
            this.cbo_end.Location = new System.Drawing.Point(148, 128);
            this.cbo_end.Name = "cbo_end";
            this.cbo_end.Size = new System.Drawing.Size(309, 24);
            this.cbo_end.TabIndex = 3;
            this.cbo_end.Text = "20";
            // 
            // Frm_Ranking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(574, 306);
            this.Controls.Add(this.cbo_end);
            this.Controls.Add(this.cbo_start);
            this.Controls.Add(this.nud_row);
            this.Controls.Add(this.nud_column);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.lbl_row);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbo_type);
            this.Controls.Add(this.lbl_type);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Ranking";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm_Sort";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Sort_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Sort_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nud_column)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_row)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_type;
        private System.Windows.Forms.ComboBox cbo_type;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.NumericUpDown nud_column;
        private System.Windows.Forms.Label lbl_row;
        private System.Windows.Forms.NumericUpDown nud_row;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbo_start;
        private System.Windows.Forms.ComboBox cbo_end;
        private System.Windows.Forms.ImageList ll1;
    }
}
