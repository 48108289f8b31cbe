namespace MelvoRio
{
    partial class Frm_PLU_Style
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grp_Preview = new System.Windows.Forms.GroupBox();
            this.pnl_Preview = new System.Windows.Forms.Panel();
            this.lbl_Top = new System.Windows.Forms.Label();
            this.lbl_Center = new System.Windows.Forms.Label();
            this.lbl_Bottom = new System.Windows.Forms.Label();
            this.grp_PluCenter = new System.Windows.Forms.GroupBox();
            this.trb_PLU1_Transparency1 = new System.Windows.Forms.TrackBar();
            this.llb_PLU1Transparency1 = new System.Windows.Forms.LinkLabel();
            this.trb_PLU1_Transparency2 = new System.Windows.Forms.TrackBar();
            this.llb_PLU1Transparency2 = new System.Windows.Forms.LinkLabel();
            this.nud_Plu1 = new System.Windows.Forms.NumericUpDown();
            this.lbl_Plu_FontSize1 = new System.Windows.Forms.Label();
            this.lbl_PLU_BackColor1 = new System.Windows.Forms.Label();
            this.lbl_PLU_FontColor1 = new System.Windows.Forms.Label();
            this.btn_PLU_BackColor1 = new System.Windows.Forms.Button();
            this.btn_PLU_FontColor1 = new System.Windows.Forms.Button();
            this.grp_ShelfTop = new System.Windows.Forms.GroupBox();
            this.trb_Shelf_Transparency1 = new System.Windows.Forms.TrackBar();
            this.llb_ShelfTransparency1 = new System.Windows.Forms.LinkLabel();
            this.trb_Shelf_Transparency2 = new System.Windows.Forms.TrackBar();
            this.llb_ShelfTransparency2 = new System.Windows.Forms.LinkLabel();
            this.nud_Shelf = new System.Windows.Forms.NumericUpDown();
            this.lbl_Shelf_FontSize = new System.Windows.Forms.Label();
            this.lbl_Shelf_BackColor = new System.Windows.Forms.Label();
            this.lbl_Shelf_FontColor = new System.Windows.Forms.Label();
            this.btn_Shelf_BackColor = new System.Windows.Forms.Button();
            this.btn_Shelf_FontColor = new System.Windows.Forms.Button();
            this.lbl1 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.grp_PluBottom = new System.Windows.Forms.GroupBox();
            this.trb_PLU2_Transparency1 = new System.Windows.Forms.TrackBar();
            this.llb_PLU2Transparency1 = new System.Windows.Forms.LinkLabel();
            this.trb_PLU2_Transparency2 = new System.Windows.Forms.TrackBar();
            this.llb_PLU2Transparency2 = new System.Windows.Forms.LinkLabel();
            this.nud_Plu2 = new System.Windows.Forms.NumericUpDown();
            this.lbl_Plu_FontSize2 = new System.Windows.Forms.Label();
            this.lbl_PLU_BackColor2 = new System.Windows.Forms.Label();
            this.lbl_PLU_FontColor2 = new System.Windows.Forms.Label();
            this.btn_PLU_BackColor2 = new System.Windows.Forms.Button();
            this.btn_PLU_FontColor2 = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.nud_Plu_Align2 = new System.Windows.Forms.NumericUpDown();
            this.lbl_Plu_Align2 = new System.Windows.Forms.Label();
            this.grp_Preview.SuspendLayout();
            this.pnl_Preview.SuspendLayout();
            this.grp_PluCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb_PLU1_Transparency1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_PLU1_Transparency2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Plu1)).BeginInit();
            this.grp_ShelfTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb_Shelf_Transparency1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_Shelf_Transparency2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Shelf)).BeginInit();
            this.grp_PluBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb_PLU2_Transparency1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_PLU2_Transparency2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Plu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Plu_Align2)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_Preview
            // 
            this.grp_Preview.Controls.Add(this.pnl_Preview);
            this.grp_Preview.Font = new System.Drawing.Font("等线", 10F);
            this.grp_Preview.Location = new System.Drawing.Point(305, 278);
            this.grp_Preview.Name = "grp_Preview";
            this.grp_Preview.Size = new System.Drawing.Size(240, 239);
            this.grp_Preview.TabIndex = 4;
            this.grp_Preview.TabStop = false;
            this.grp_Preview.Text = "Preview";
            // 
            // pnl_Preview
            // 
            this.pnl_Preview.BackColor = System.Drawing.Color.White;
            this.pnl_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Preview.Controls.Add(this.lbl_Top);
            this.pnl_Preview.Controls.Add(this.lbl_Center);
            this.pnl_Preview.Controls.Add(this.lbl_Bottom);
            this.pnl_Preview.Location = new System.Drawing.Point(55, 60);
            this.pnl_Preview.Name = "pnl_Preview";
            this.pnl_Preview.Size = new System.Drawing.Size(130, 120);
            this.pnl_Preview.TabIndex = 41;
            // 
            // lbl_Top
            // 
            this.lbl_Top.AutoSize = true;
            this.lbl_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_Top.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Top.ForeColor = System.Drawing.Color.White;
            this.lbl_Top.Location = new System.Drawing.Point(0, 0);
            this.lbl_Top.Name = "lbl_Top";
            this.lbl_Top.Size = new System.Drawing.Size(29, 19);
            this.lbl_Top.TabIndex = 50;
            this.lbl_Top.Text = " 1 ";
            // 
            // lbl_Center
            // 
            this.lbl_Center.BackColor = System.Drawing.Color.White;
            this.lbl_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Center.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Center.ForeColor = System.Drawing.Color.Black;
            this.lbl_Center.Location = new System.Drawing.Point(0, 0);
            this.lbl_Center.Name = "lbl_Center";
            this.lbl_Center.Size = new System.Drawing.Size(128, 93);
            this.lbl_Center.TabIndex = 51;
            this.lbl_Center.Text = "Banana";
            this.lbl_Center.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Bottom
            // 
            this.lbl_Bottom.BackColor = System.Drawing.Color.DarkRed;
            this.lbl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_Bottom.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Bottom.ForeColor = System.Drawing.Color.White;
            this.lbl_Bottom.Location = new System.Drawing.Point(0, 93);
            this.lbl_Bottom.Name = "lbl_Bottom";
            this.lbl_Bottom.Size = new System.Drawing.Size(128, 25);
            this.lbl_Bottom.TabIndex = 52;
            this.lbl_Bottom.Text = "00001";
            this.lbl_Bottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grp_PluCenter
            // 
            this.grp_PluCenter.Controls.Add(this.trb_PLU1_Transparency1);
            this.grp_PluCenter.Controls.Add(this.llb_PLU1Transparency1);
            this.grp_PluCenter.Controls.Add(this.trb_PLU1_Transparency2);
            this.grp_PluCenter.Controls.Add(this.llb_PLU1Transparency2);
            this.grp_PluCenter.Controls.Add(this.nud_Plu1);
            this.grp_PluCenter.Controls.Add(this.lbl_Plu_FontSize1);
            this.grp_PluCenter.Controls.Add(this.lbl_PLU_BackColor1);
            this.grp_PluCenter.Controls.Add(this.lbl_PLU_FontColor1);
            this.grp_PluCenter.Controls.Add(this.btn_PLU_BackColor1);
            this.grp_PluCenter.Controls.Add(this.btn_PLU_FontColor1);
            this.grp_PluCenter.Font = new System.Drawing.Font("等线", 10F);
            this.grp_PluCenter.Location = new System.Drawing.Point(305, 50);
            this.grp_PluCenter.Name = "grp_PluCenter";
            this.grp_PluCenter.Size = new System.Drawing.Size(240, 220);
            this.grp_PluCenter.TabIndex = 2;
            this.grp_PluCenter.TabStop = false;
            this.grp_PluCenter.Text = "PLU Center";
            // 
            // trb_PLU1_Transparency1
            // 
            this.trb_PLU1_Transparency1.Location = new System.Drawing.Point(130, 84);
            this.trb_PLU1_Transparency1.Maximum = 255;
            this.trb_PLU1_Transparency1.Name = "trb_PLU1_Transparency1";
            this.trb_PLU1_Transparency1.Size = new System.Drawing.Size(98, 45);
            this.trb_PLU1_Transparency1.TabIndex = 34;
            this.trb_PLU1_Transparency1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_PLU1_Transparency1.Value = 255;
            this.trb_PLU1_Transparency1.Scroll += new System.EventHandler(this.trb_PLU1_Transparency1_Scroll);
            // 
            // llb_PLU1Transparency1
            // 
            this.llb_PLU1Transparency1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_PLU1Transparency1.AutoSize = true;
            this.llb_PLU1Transparency1.BackColor = System.Drawing.Color.Transparent;
            this.llb_PLU1Transparency1.Font = new System.Drawing.Font("等线", 10F);
            this.llb_PLU1Transparency1.LinkArea = new System.Windows.Forms.LinkArea(0, 100);
            this.llb_PLU1Transparency1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llb_PLU1Transparency1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_PLU1Transparency1.Location = new System.Drawing.Point(5, 95);
            this.llb_PLU1Transparency1.Name = "llb_PLU1Transparency1";
            this.llb_PLU1Transparency1.Size = new System.Drawing.Size(119, 19);
            this.llb_PLU1Transparency1.TabIndex = 35;
            this.llb_PLU1Transparency1.TabStop = true;
            this.llb_PLU1Transparency1.Text = "Color Transparency";
            this.llb_PLU1Transparency1.UseCompatibleTextRendering = true;
            this.llb_PLU1Transparency1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // trb_PLU1_Transparency2
            // 
            this.trb_PLU1_Transparency2.Location = new System.Drawing.Point(130, 170);
            this.trb_PLU1_Transparency2.Maximum = 255;
            this.trb_PLU1_Transparency2.Name = "trb_PLU1_Transparency2";
            this.trb_PLU1_Transparency2.Size = new System.Drawing.Size(98, 45);
            this.trb_PLU1_Transparency2.TabIndex = 32;
            this.trb_PLU1_Transparency2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_PLU1_Transparency2.Value = 255;
            this.trb_PLU1_Transparency2.Scroll += new System.EventHandler(this.trb_PLU1_Transparency2_Scroll);
            // 
            // llb_PLU1Transparency2
            // 
            this.llb_PLU1Transparency2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_PLU1Transparency2.AutoSize = true;
            this.llb_PLU1Transparency2.BackColor = System.Drawing.Color.Transparent;
            this.llb_PLU1Transparency2.Font = new System.Drawing.Font("等线", 10F);
            this.llb_PLU1Transparency2.LinkArea = new System.Windows.Forms.LinkArea(0, 100);
            this.llb_PLU1Transparency2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llb_PLU1Transparency2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_PLU1Transparency2.Location = new System.Drawing.Point(5, 171);
            this.llb_PLU1Transparency2.Name = "llb_PLU1Transparency2";
            this.llb_PLU1Transparency2.Size = new System.Drawing.Size(119, 19);
            this.llb_PLU1Transparency2.TabIndex = 33;
            this.llb_PLU1Transparency2.TabStop = true;
            this.llb_PLU1Transparency2.Text = "Color Transparency";
            this.llb_PLU1Transparency2.UseCompatibleTextRendering = true;
            this.llb_PLU1Transparency2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // nud_Plu1
            // 
            this.nud_Plu1.Location = new System.Drawing.Point(138, 20);
            this.nud_Plu1.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.nud_Plu1.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nud_Plu1.Name = "nud_Plu1";
            this.nud_Plu1.Size = new System.Drawing.Size(90, 21);
            this.nud_Plu1.TabIndex = 4;
            this.nud_Plu1.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nud_Plu1.ValueChanged += new System.EventHandler(this.nud_Plu1_ValueChanged);
            // 
            // lbl_Plu_FontSize1
            // 
            this.lbl_Plu_FontSize1.AutoSize = true;
            this.lbl_Plu_FontSize1.Location = new System.Drawing.Point(5, 23);
            this.lbl_Plu_FontSize1.Name = "lbl_Plu_FontSize1";
            this.lbl_Plu_FontSize1.Size = new System.Drawing.Size(57, 14);
            this.lbl_Plu_FontSize1.TabIndex = 23;
            this.lbl_Plu_FontSize1.Text = "FontSize";
            // 
            // lbl_PLU_BackColor1
            // 
            this.lbl_PLU_BackColor1.AutoSize = true;
            this.lbl_PLU_BackColor1.Location = new System.Drawing.Point(5, 135);
            this.lbl_PLU_BackColor1.Name = "lbl_PLU_BackColor1";
            this.lbl_PLU_BackColor1.Size = new System.Drawing.Size(68, 14);
            this.lbl_PLU_BackColor1.TabIndex = 25;
            this.lbl_PLU_BackColor1.Text = "BackColor";
            // 
            // lbl_PLU_FontColor1
            // 
            this.lbl_PLU_FontColor1.AutoSize = true;
            this.lbl_PLU_FontColor1.Location = new System.Drawing.Point(5, 59);
            this.lbl_PLU_FontColor1.Name = "lbl_PLU_FontColor1";
            this.lbl_PLU_FontColor1.Size = new System.Drawing.Size(67, 14);
            this.lbl_PLU_FontColor1.TabIndex = 24;
            this.lbl_PLU_FontColor1.Text = "FontColor";
            // 
            // btn_PLU_BackColor1
            // 
            this.btn_PLU_BackColor1.BackColor = System.Drawing.Color.White;
            this.btn_PLU_BackColor1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_PLU_BackColor1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PLU_BackColor1.Font = new System.Drawing.Font("等线", 10F);
            this.btn_PLU_BackColor1.ForeColor = System.Drawing.Color.White;
            this.btn_PLU_BackColor1.Location = new System.Drawing.Point(138, 136);
            this.btn_PLU_BackColor1.Name = "btn_PLU_BackColor1";
            this.btn_PLU_BackColor1.Size = new System.Drawing.Size(90, 27);
            this.btn_PLU_BackColor1.TabIndex = 6;
            this.btn_PLU_BackColor1.Text = "255:255:255:255";
            this.btn_PLU_BackColor1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_PLU_BackColor1.UseVisualStyleBackColor = false;
            this.btn_PLU_BackColor1.Click += new System.EventHandler(this.btn_PLU_BackColor1_Click);
            // 
            // btn_PLU_FontColor1
            // 
            this.btn_PLU_FontColor1.BackColor = System.Drawing.Color.Black;
            this.btn_PLU_FontColor1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_PLU_FontColor1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PLU_FontColor1.Font = new System.Drawing.Font("等线", 10F);
            this.btn_PLU_FontColor1.ForeColor = System.Drawing.Color.White;
            this.btn_PLU_FontColor1.Location = new System.Drawing.Point(138, 50);
            this.btn_PLU_FontColor1.Name = "btn_PLU_FontColor1";
            this.btn_PLU_FontColor1.Size = new System.Drawing.Size(90, 27);
            this.btn_PLU_FontColor1.TabIndex = 5;
            this.btn_PLU_FontColor1.Text = "0:0:0:255";
            this.btn_PLU_FontColor1.UseVisualStyleBackColor = false;
            this.btn_PLU_FontColor1.Click += new System.EventHandler(this.btn_PLU_FontColor1_Click);
            // 
            // grp_ShelfTop
            // 
            this.grp_ShelfTop.Controls.Add(this.trb_Shelf_Transparency1);
            this.grp_ShelfTop.Controls.Add(this.llb_ShelfTransparency1);
            this.grp_ShelfTop.Controls.Add(this.trb_Shelf_Transparency2);
            this.grp_ShelfTop.Controls.Add(this.llb_ShelfTransparency2);
            this.grp_ShelfTop.Controls.Add(this.nud_Shelf);
            this.grp_ShelfTop.Controls.Add(this.lbl_Shelf_FontSize);
            this.grp_ShelfTop.Controls.Add(this.lbl_Shelf_BackColor);
            this.grp_ShelfTop.Controls.Add(this.lbl_Shelf_FontColor);
            this.grp_ShelfTop.Controls.Add(this.btn_Shelf_BackColor);
            this.grp_ShelfTop.Controls.Add(this.btn_Shelf_FontColor);
            this.grp_ShelfTop.Font = new System.Drawing.Font("等线", 10F);
            this.grp_ShelfTop.Location = new System.Drawing.Point(40, 50);
            this.grp_ShelfTop.Name = "grp_ShelfTop";
            this.grp_ShelfTop.Size = new System.Drawing.Size(240, 220);
            this.grp_ShelfTop.TabIndex = 1;
            this.grp_ShelfTop.TabStop = false;
            this.grp_ShelfTop.Text = "Shelf Top";
            // 
            // trb_Shelf_Transparency1
            // 
            this.trb_Shelf_Transparency1.Location = new System.Drawing.Point(130, 84);
            this.trb_Shelf_Transparency1.Maximum = 255;
            this.trb_Shelf_Transparency1.Name = "trb_Shelf_Transparency1";
            this.trb_Shelf_Transparency1.Size = new System.Drawing.Size(98, 45);
            this.trb_Shelf_Transparency1.TabIndex = 30;
            this.trb_Shelf_Transparency1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_Shelf_Transparency1.Value = 255;
            this.trb_Shelf_Transparency1.Scroll += new System.EventHandler(this.trb_Shelf_Transparency1_Scroll);
            // 
            // llb_ShelfTransparency1
            // 
            this.llb_ShelfTransparency1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_ShelfTransparency1.AutoSize = true;
            this.llb_ShelfTransparency1.BackColor = System.Drawing.Color.Transparent;
            this.llb_ShelfTransparency1.Font = new System.Drawing.Font("等线", 10F);
            this.llb_ShelfTransparency1.LinkArea = new System.Windows.Forms.LinkArea(0, 100);
            this.llb_ShelfTransparency1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llb_ShelfTransparency1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_ShelfTransparency1.Location = new System.Drawing.Point(5, 95);
            this.llb_ShelfTransparency1.Name = "llb_ShelfTransparency1";
            this.llb_ShelfTransparency1.Size = new System.Drawing.Size(119, 19);
            this.llb_ShelfTransparency1.TabIndex = 31;
            this.llb_ShelfTransparency1.TabStop = true;
            this.llb_ShelfTransparency1.Text = "Color Transparency";
            this.llb_ShelfTransparency1.UseCompatibleTextRendering = true;
            this.llb_ShelfTransparency1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // trb_Shelf_Transparency2
            // 
            this.trb_Shelf_Transparency2.Location = new System.Drawing.Point(130, 170);
            this.trb_Shelf_Transparency2.Maximum = 255;
            this.trb_Shelf_Transparency2.Name = "trb_Shelf_Transparency2";
            this.trb_Shelf_Transparency2.Size = new System.Drawing.Size(98, 45);
            this.trb_Shelf_Transparency2.TabIndex = 30;
            this.trb_Shelf_Transparency2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_Shelf_Transparency2.Value = 255;
            this.trb_Shelf_Transparency2.Scroll += new System.EventHandler(this.trb_Shelf_Transparency2_Scroll);
            // 
            // llb_ShelfTransparency2
            // 
            this.llb_ShelfTransparency2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_ShelfTransparency2.AutoSize = true;
            this.llb_ShelfTransparency2.BackColor = System.Drawing.Color.Transparent;
            this.llb_ShelfTransparency2.Font = new System.Drawing.Font("等线", 10F);
            this.llb_ShelfTransparency2.LinkArea = new System.Windows.Forms.LinkArea(0, 100);
            this.llb_ShelfTransparency2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llb_ShelfTransparency2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_ShelfTransparency2.Location = new System.Drawing.Point(5, 171);
            this.llb_ShelfTransparency2.Name = "llb_ShelfTransparency2";
            this.llb_ShelfTransparency2.Size = new System.Drawing.Size(119, 19);
            this.llb_ShelfTransparency2.TabIndex = 31;
            this.llb_ShelfTransparency2.TabStop = true;
            this.llb_ShelfTransparency2.Text = "Color Transparency";
            this.llb_ShelfTransparency2.UseCompatibleTextRendering = true;
            this.llb_ShelfTransparency2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // nud_Shelf
            // 
            this.nud_Shelf.Location = new System.Drawing.Point(138, 20);
            this.nud_Shelf.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.nud_Shelf.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nud_Shelf.Name = "nud_Shelf";
            this.nud_Shelf.Size = new System.Drawing.Size(90, 21);
            this.nud_Shelf.TabIndex = 1;
            this.nud_Shelf.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nud_Shelf.ValueChanged += new System.EventHandler(this.nud_Shelf_ValueChanged);
            // 
            // lbl_Shelf_FontSize
            // 
            this.lbl_Shelf_FontSize.AutoSize = true;
            this.lbl_Shelf_FontSize.Location = new System.Drawing.Point(5, 23);
            this.lbl_Shelf_FontSize.Name = "lbl_Shelf_FontSize";
            this.lbl_Shelf_FontSize.Size = new System.Drawing.Size(57, 14);
            this.lbl_Shelf_FontSize.TabIndex = 20;
            this.lbl_Shelf_FontSize.Text = "FontSize";
            // 
            // lbl_Shelf_BackColor
            // 
            this.lbl_Shelf_BackColor.AutoSize = true;
            this.lbl_Shelf_BackColor.Location = new System.Drawing.Point(5, 135);
            this.lbl_Shelf_BackColor.Name = "lbl_Shelf_BackColor";
            this.lbl_Shelf_BackColor.Size = new System.Drawing.Size(68, 14);
            this.lbl_Shelf_BackColor.TabIndex = 22;
            this.lbl_Shelf_BackColor.Text = "BackColor";
            // 
            // lbl_Shelf_FontColor
            // 
            this.lbl_Shelf_FontColor.AutoSize = true;
            this.lbl_Shelf_FontColor.Location = new System.Drawing.Point(5, 59);
            this.lbl_Shelf_FontColor.Name = "lbl_Shelf_FontColor";
            this.lbl_Shelf_FontColor.Size = new System.Drawing.Size(67, 14);
            this.lbl_Shelf_FontColor.TabIndex = 21;
            this.lbl_Shelf_FontColor.Text = "FontColor";
            // 
            // btn_Shelf_BackColor
            // 
            this.btn_Shelf_BackColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_Shelf_BackColor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_Shelf_BackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Shelf_BackColor.Font = new System.Drawing.Font("等线", 10F);
            this.btn_Shelf_BackColor.ForeColor = System.Drawing.Color.White;
            this.btn_Shelf_BackColor.Location = new System.Drawing.Point(138, 136);
            this.btn_Shelf_BackColor.Name = "btn_Shelf_BackColor";
            this.btn_Shelf_BackColor.Size = new System.Drawing.Size(90, 27);
            this.btn_Shelf_BackColor.TabIndex = 3;
            this.btn_Shelf_BackColor.Text = "64:64:64:255";
            this.btn_Shelf_BackColor.UseVisualStyleBackColor = false;
            this.btn_Shelf_BackColor.Click += new System.EventHandler(this.btn_Shelf_BackColor_Click);
            // 
            // btn_Shelf_FontColor
            // 
            this.btn_Shelf_FontColor.BackColor = System.Drawing.Color.White;
            this.btn_Shelf_FontColor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_Shelf_FontColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Shelf_FontColor.Font = new System.Drawing.Font("等线", 10F);
            this.btn_Shelf_FontColor.ForeColor = System.Drawing.Color.White;
            this.btn_Shelf_FontColor.Location = new System.Drawing.Point(138, 50);
            this.btn_Shelf_FontColor.Name = "btn_Shelf_FontColor";
            this.btn_Shelf_FontColor.Size = new System.Drawing.Size(90, 27);
            this.btn_Shelf_FontColor.TabIndex = 2;
            this.btn_Shelf_FontColor.Text = "255:255:255:255";
            this.btn_Shelf_FontColor.UseVisualStyleBackColor = false;
            this.btn_Shelf_FontColor.Click += new System.EventHandler(this.btn_Shelf_FontColor_Click);
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl1.Font = new System.Drawing.Font("等线", 13F);
            this.lbl1.ForeColor = System.Drawing.Color.White;
            this.lbl1.Location = new System.Drawing.Point(0, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(584, 36);
            this.lbl1.TabIndex = 40;
            this.lbl1.Text = "PLU Style";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grp_PluBottom
            // 
            this.grp_PluBottom.Controls.Add(this.nud_Plu_Align2);
            this.grp_PluBottom.Controls.Add(this.lbl_Plu_Align2);
            this.grp_PluBottom.Controls.Add(this.trb_PLU2_Transparency1);
            this.grp_PluBottom.Controls.Add(this.llb_PLU2Transparency1);
            this.grp_PluBottom.Controls.Add(this.trb_PLU2_Transparency2);
            this.grp_PluBottom.Controls.Add(this.llb_PLU2Transparency2);
            this.grp_PluBottom.Controls.Add(this.nud_Plu2);
            this.grp_PluBottom.Controls.Add(this.lbl_Plu_FontSize2);
            this.grp_PluBottom.Controls.Add(this.lbl_PLU_BackColor2);
            this.grp_PluBottom.Controls.Add(this.lbl_PLU_FontColor2);
            this.grp_PluBottom.Controls.Add(this.btn_PLU_BackColor2);
            this.grp_PluBottom.Controls.Add(this.btn_PLU_FontColor2);
            this.grp_PluBottom.Font = new System.Drawing.Font("等线", 10F);
            this.grp_PluBottom.Location = new System.Drawing.Point(40, 278);
            this.grp_PluBottom.Name = "grp_PluBottom";
            this.grp_PluBottom.Size = new System.Drawing.Size(240, 241);
            this.grp_PluBottom.TabIndex = 3;
            this.grp_PluBottom.TabStop = false;
            this.grp_PluBottom.Text = "PLU Bottom";
            // 
            // trb_PLU2_Transparency1
            // 
            this.trb_PLU2_Transparency1.Location = new System.Drawing.Point(138, 84);
            this.trb_PLU2_Transparency1.Maximum = 255;
            this.trb_PLU2_Transparency1.Name = "trb_PLU2_Transparency1";
            this.trb_PLU2_Transparency1.Size = new System.Drawing.Size(98, 45);
            this.trb_PLU2_Transparency1.TabIndex = 36;
            this.trb_PLU2_Transparency1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_PLU2_Transparency1.Value = 255;
            this.trb_PLU2_Transparency1.Scroll += new System.EventHandler(this.trb_PLU2_Transparency1_Scroll);
            // 
            // llb_PLU2Transparency1
            // 
            this.llb_PLU2Transparency1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_PLU2Transparency1.AutoSize = true;
            this.llb_PLU2Transparency1.BackColor = System.Drawing.Color.Transparent;
            this.llb_PLU2Transparency1.Font = new System.Drawing.Font("等线", 10F);
            this.llb_PLU2Transparency1.LinkArea = new System.Windows.Forms.LinkArea(0, 100);
            this.llb_PLU2Transparency1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llb_PLU2Transparency1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_PLU2Transparency1.Location = new System.Drawing.Point(5, 95);
            this.llb_PLU2Transparency1.Name = "llb_PLU2Transparency1";
            this.llb_PLU2Transparency1.Size = new System.Drawing.Size(119, 19);
            this.llb_PLU2Transparency1.TabIndex = 37;
            this.llb_PLU2Transparency1.TabStop = true;
            this.llb_PLU2Transparency1.Text = "Color Transparency";
            this.llb_PLU2Transparency1.UseCompatibleTextRendering = true;
            this.llb_PLU2Transparency1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // trb_PLU2_Transparency2
            // 
            this.trb_PLU2_Transparency2.Location = new System.Drawing.Point(130, 170);
            this.trb_PLU2_Transparency2.Maximum = 255;
            this.trb_PLU2_Transparency2.Name = "trb_PLU2_Transparency2";
            this.trb_PLU2_Transparency2.Size = new System.Drawing.Size(98, 45);
            this.trb_PLU2_Transparency2.TabIndex = 34;
            this.trb_PLU2_Transparency2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_PLU2_Transparency2.Value = 255;
            this.trb_PLU2_Transparency2.Scroll += new System.EventHandler(this.trb_PLU2_Transparency2_Scroll);
            // 
            // llb_PLU2Transparency2
            // 
            this.llb_PLU2Transparency2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_PLU2Transparency2.AutoSize = true;
            this.llb_PLU2Transparency2.BackColor = System.Drawing.Color.Transparent;
            this.llb_PLU2Transparency2.Font = new System.Drawing.Font("等线", 10F);
            this.llb_PLU2Transparency2.LinkArea = new System.Windows.Forms.LinkArea(0, 100);
            this.llb_PLU2Transparency2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llb_PLU2Transparency2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.llb_PLU2Transparency2.Location = new System.Drawing.Point(5, 171);
            this.llb_PLU2Transparency2.Name = "llb_PLU2Transparency2";
            this.llb_PLU2Transparency2.Size = new System.Drawing.Size(119, 19);
            this.llb_PLU2Transparency2.TabIndex = 35;
            this.llb_PLU2Transparency2.TabStop = true;
            this.llb_PLU2Transparency2.Text = "Color Transparency";
            this.llb_PLU2Transparency2.UseCompatibleTextRendering = true;
            this.llb_PLU2Transparency2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // nud_Plu2
            // 
            this.nud_Plu2.Location = new System.Drawing.Point(138, 20);
            this.nud_Plu2.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.nud_Plu2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nud_Plu2.Name = "nud_Plu2";
            this.nud_Plu2.Size = new System.Drawing.Size(90, 21);
            this.nud_Plu2.TabIndex = 7;
            this.nud_Plu2.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nud_Plu2.ValueChanged += new System.EventHandler(this.nud_Plu2_ValueChanged);
            // 
            // lbl_Plu_FontSize2
            // 
            this.lbl_Plu_FontSize2.AutoSize = true;
            this.lbl_Plu_FontSize2.Location = new System.Drawing.Point(5, 23);
            this.lbl_Plu_FontSize2.Name = "lbl_Plu_FontSize2";
            this.lbl_Plu_FontSize2.Size = new System.Drawing.Size(57, 14);
            this.lbl_Plu_FontSize2.TabIndex = 26;
            this.lbl_Plu_FontSize2.Text = "FontSize";
            // 
            // lbl_PLU_BackColor2
            // 
            this.lbl_PLU_BackColor2.AutoSize = true;
            this.lbl_PLU_BackColor2.Location = new System.Drawing.Point(5, 135);
            this.lbl_PLU_BackColor2.Name = "lbl_PLU_BackColor2";
            this.lbl_PLU_BackColor2.Size = new System.Drawing.Size(68, 14);
            this.lbl_PLU_BackColor2.TabIndex = 30;
            this.lbl_PLU_BackColor2.Text = "BackColor";
            // 
            // lbl_PLU_FontColor2
            // 
            this.lbl_PLU_FontColor2.AutoSize = true;
            this.lbl_PLU_FontColor2.Location = new System.Drawing.Point(5, 59);
            this.lbl_PLU_FontColor2.Name = "lbl_PLU_FontColor2";
            this.lbl_PLU_FontColor2.Size = new System.Drawing.Size(67, 14);
            this.lbl_PLU_FontColor2.TabIndex = 27;
            this.lbl_PLU_FontColor2.Text = "FontColor";
            // 
            // btn_PLU_BackColor2
            // 
            this.btn_PLU_BackColor2.BackColor = System.Drawing.Color.DarkRed;
            this.btn_PLU_BackColor2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_PLU_BackColor2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PLU_BackColor2.Font = new System.Drawing.Font("等线", 10F);
            this.btn_PLU_BackColor2.ForeColor = System.Drawing.Color.White;
            this.btn_PLU_BackColor2.Location = new System.Drawing.Point(138, 136);
            this.btn_PLU_BackColor2.Name = "btn_PLU_BackColor2";
            this.btn_PLU_BackColor2.Size = new System.Drawing.Size(90, 27);
            this.btn_PLU_BackColor2.TabIndex = 9;
            this.btn_PLU_BackColor2.Text = "139:0:0:255";
            this.btn_PLU_BackColor2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_PLU_BackColor2.UseVisualStyleBackColor = false;
            this.btn_PLU_BackColor2.Click += new System.EventHandler(this.btn_PLU_BackColor2_Click);
            // 
            // btn_PLU_FontColor2
            // 
            this.btn_PLU_FontColor2.BackColor = System.Drawing.Color.White;
            this.btn_PLU_FontColor2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_PLU_FontColor2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PLU_FontColor2.Font = new System.Drawing.Font("等线", 10F);
            this.btn_PLU_FontColor2.ForeColor = System.Drawing.Color.White;
            this.btn_PLU_FontColor2.Location = new System.Drawing.Point(138, 50);
            this.btn_PLU_FontColor2.Name = "btn_PLU_FontColor2";
            this.btn_PLU_FontColor2.Size = new System.Drawing.Size(90, 27);
            this.btn_PLU_FontColor2.TabIndex = 8;
            this.btn_PLU_FontColor2.Text = "255:255:255:255";
            this.btn_PLU_FontColor2.UseVisualStyleBackColor = false;
            this.btn_PLU_FontColor2.Click += new System.EventHandler(this.btn_PLU_FontColor2_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Font = new System.Drawing.Font("等线", 12F);
            this.btn_Exit.Image = global::MelvoRio.Properties.Resources.Exit;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(455, 525);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 27);
            this.btn_Exit.TabIndex = 11;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Font = new System.Drawing.Font("等线", 12F);
            this.btn_Save.Image = global::MelvoRio.Properties.Resources.Save;
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new System.Drawing.Point(335, 525);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 27);
            this.btn_Save.TabIndex = 10;
            this.btn_Save.Text = "Save";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // nud_Plu_Align2
            // 
            this.nud_Plu_Align2.Location = new System.Drawing.Point(138, 203);
            this.nud_Plu_Align2.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nud_Plu_Align2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_Plu_Align2.Name = "nud_Plu_Align2";
            this.nud_Plu_Align2.Size = new System.Drawing.Size(90, 21);
            this.nud_Plu_Align2.TabIndex = 38;
            this.nud_Plu_Align2.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nud_Plu_Align2.ValueChanged += new System.EventHandler(this.nud_Plu_Align2_ValueChanged);
            // 
            // lbl_Plu_Align2
            // 
            this.lbl_Plu_Align2.AutoSize = true;
            this.lbl_Plu_Align2.Location = new System.Drawing.Point(5, 206);
            this.lbl_Plu_Align2.Name = "lbl_Plu_Align2";
            this.lbl_Plu_Align2.Size = new System.Drawing.Size(38, 14);
            this.lbl_Plu_Align2.TabIndex = 39;
            this.lbl_Plu_Align2.Text = "Align";

            // 
            // Frm_PLU_Style
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 562);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.grp_Preview);
            this.Controls.Add(this.grp_ShelfTop);
            this.Controls.Add(this.grp_PluBottom);
            this.Controls.Add(this.grp_PluCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_PLU_Style";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_PLU_Style_Load);
            this.grp_Preview.ResumeLayout(false);
            this.pnl_Preview.ResumeLayout(false);
            this.pnl_Preview.PerformLayout();
            this.grp_PluCenter.ResumeLayout(false);
            this.grp_PluCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb_PLU1_Transparency1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_PLU1_Transparency2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Plu1)).EndInit();
            this.grp_ShelfTop.ResumeLayout(false);
            this.grp_ShelfTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb_Shelf_Transparency1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_Shelf_Transparency2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Shelf)).EndInit();
            this.grp_PluBottom.ResumeLayout(false);
            this.grp_PluBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb_PLU2_Transparency1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_PLU2_Transparency2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Plu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Plu_Align2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grp_Preview;
        private System.Windows.Forms.Panel pnl_Preview;
        private System.Windows.Forms.Label lbl_Bottom;
        private System.Windows.Forms.GroupBox grp_PluCenter;
        private System.Windows.Forms.NumericUpDown nud_Plu1;
        private System.Windows.Forms.Label lbl_Plu_FontSize1;
        private System.Windows.Forms.Label lbl_PLU_BackColor1;
        private System.Windows.Forms.Label lbl_PLU_FontColor1;
        private System.Windows.Forms.Button btn_PLU_BackColor1;
        private System.Windows.Forms.Button btn_PLU_FontColor1;
        private System.Windows.Forms.GroupBox grp_ShelfTop;
        private System.Windows.Forms.NumericUpDown nud_Shelf;
        private System.Windows.Forms.Label lbl_Shelf_FontSize;
        private System.Windows.Forms.Label lbl_Shelf_BackColor;
        private System.Windows.Forms.Label lbl_Shelf_FontColor;
        private System.Windows.Forms.Button btn_Shelf_BackColor;
        private System.Windows.Forms.Button btn_Shelf_FontColor;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox grp_PluBottom;
        private System.Windows.Forms.NumericUpDown nud_Plu2;
        private System.Windows.Forms.Label lbl_Plu_FontSize2;
        private System.Windows.Forms.Label lbl_PLU_BackColor2;
        private System.Windows.Forms.Label lbl_PLU_FontColor2;
        private System.Windows.Forms.Button btn_PLU_BackColor2;
        private System.Windows.Forms.Button btn_PLU_FontColor2;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Label lbl_Top;
        private System.Windows.Forms.Label lbl_Center;
        private System.Windows.Forms.TrackBar trb_PLU1_Transparency2;
        private System.Windows.Forms.LinkLabel llb_PLU1Transparency2;
        private System.Windows.Forms.TrackBar trb_Shelf_Transparency2;
        private System.Windows.Forms.LinkLabel llb_ShelfTransparency2;
        private System.Windows.Forms.TrackBar trb_PLU2_Transparency2;
        private System.Windows.Forms.LinkLabel llb_PLU2Transparency2;
        private System.Windows.Forms.TrackBar trb_PLU1_Transparency1;
        private System.Windows.Forms.LinkLabel llb_PLU1Transparency1;
        private System.Windows.Forms.TrackBar trb_Shelf_Transparency1;
        private System.Windows.Forms.LinkLabel llb_ShelfTransparency1;
        private System.Windows.Forms.TrackBar trb_PLU2_Transparency1;
        private System.Windows.Forms.LinkLabel llb_PLU2Transparency1;
        private System.Windows.Forms.NumericUpDown nud_Plu_Align2;
        private System.Windows.Forms.Label lbl_Plu_Align2;
    }
}
