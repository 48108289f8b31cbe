/*
 * A touch-screen product picker. It loads every row of the product table into a grid placed on the
 * left panel, then re-queries on each change to the text box. Side letter labels jump the grid to
 * the first name with that initial. An on-screen keypad, rebuilt by ModeSwitch as either letters
 * or digits, appends key text to the box, which triggers the next query. Clicking a grid cell's
 * content writes that row's first column into the static Plu of the form named in the constructor,
 * then closes. Load must build the grid before LoadData, because LoadData binds to that new grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio
{
    public class Frm_Search : Form
    {
        private System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));

        /// <summary>
        /// Placeholder grid; dataGridView_Initialize replaces it with the one actually shown and
        /// bound.
        /// </summary>
        DataGridView dgv = new DataGridView();

        /// <summary>
        /// Result of the latest query, used as the grid's DataSource; it is replaced on every
        /// reload rather than refilled.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Concatenated directly into each SELECT, so it must be a plain table name.
        /// </summary>
        String TableName = "tab_product";//數據表名稱
        /// <summary>
        /// True while the numeric keypad is shown. It starts false, and the first ModeSwitch call
        /// in Load flips it, so the form opens on digits.
        /// </summary>
        bool IsModeB = false;

        /// <summary>
        /// Caller's form name; dgv_CellContentClick compares it with "Frm_UiDesign" or
        /// "Frm_Price_Billboards" to choose which static Plu gets the pick.
        /// </summary>
        String frm;

        private System.ComponentModel.IContainer components = null;

        public Frm_Search(String Frm)
        {
            InitializeComponent();

            frm = Frm;
        }

        /// <summary>
        /// Order matters: the grid must exist before LoadData binds to it, and ModeSwitch fills the
        /// keypad panel and clears the text.
        /// </summary>
        private void Frm_Search_Load(object sender, EventArgs e)
        {
            dataGridView_Initialize();
            LoadData();
            ModeSwitch();

            this.ActiveControl = txt_text;
            // Puts the caret after any existing text so typing and key presses continue at the
            // end.
            txt_text.Select(txt_text.Text.Length, 0);
            txt_text.Focus();
        }

        private void Frm_Search_Paint(object sender, PaintEventArgs e)
        {
            Pen p = new Pen(System.Drawing.Color.Silver, 1);
            // The form has no border style, so this draws a one-pixel frame; the -1 keeps the
            // right and bottom edges inside the client area.
            e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            // Empties the pick on Frm_UiDesign before closing.
            Frm_UiDesign.Plu = "";
            Close();
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Appending raises TextChanged, so every key press re-runs the product query.
            txt_text.Text += (sender as Button).Text;
            txt_text.Select(txt_text.Text.Length, 0);
            txt_text.Focus();
        }

        /// <summary>
        /// Lays out a 7-by-4 grid of 28 slots; the check keeps codes 65 to 90, so only A to Z get
        /// buttons. For example i=6, j=1 gives 65+25=90, 'Z', while j=2 gives 91 and is skipped.
        /// Each 60x45 button sits at x+i*47 down and x+j*62 across, leaving a 2-pixel gap.
        /// </summary>
        private void AddLetterKey()
        {
            pnl_button1.Controls.Clear();

            for (int i = 0; i < 7; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if ((65 + (i * 4 + j)) <= 90)
                    {
                        //create Button
                        Button Btn = new Button();
                        Btn.Text = ((char)(65 + (i * 4 + j))).ToString();
                        Btn.Size = new Size(60, 45);
                        Btn.Font = new Font("等线", 17, FontStyle.Bold);
                        Btn.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);

                        //change Location and Size
                        Btn.Top = x + i * 47;
                        Btn.Left = x + j * 62;

                        Btn.Click += new EventHandler(button_Click);

                        pnl_button1.Controls.Add(Btn);
                    }
                }
            }
        }

        /// <summary>
        /// Lays out a 4-by-3 grid whose slot value is 1+i*3+j. Values 1 to 9 become 75x75 keys.
        /// Value 10 (i=3, j=0) becomes a "0" key 230 wide, spanning the three 77-pixel columns.
        /// Values 11 and 12 are skipped.
        /// </summary>
        private void AddNumberKey()
        {
            pnl_button1.Controls.Clear();

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    if ((1 + i * 3 + j) < 10)
                    {
                        //create Button
                        Button Btn = new Button();
                        Btn.Text = (1 + i * 3 + j).ToString();
                        Btn.Size = new Size(75, 75);
                        Btn.Font = new Font("等线", 17, FontStyle.Bold);
                        Btn.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
                        //change Location and Size
                        Btn.Top = x + i * 77;
                        Btn.Left = 10 + x + j * 77;

                        Btn.Click += new EventHandler(button_Click);

                        pnl_button1.Controls.Add(Btn);
                    }
                    else if ((1 + i * 3 + j) == 10)
                    {
                        //create Button
                        Button Btn = new Button();
                        Btn.Text = "0";
                        Btn.Size = new Size(230, 75);
                        Btn.Font = new Font("等线", 17, FontStyle.Bold);
                        Btn.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
                        //change Location and Size
                        Btn.Top = x + i * 77;
                        Btn.Left = 10 + x + j * 77;

                        Btn.Click += new EventHandler(button_Click);

                        pnl_button1.Controls.Add(Btn);
                    }
                }
            }
        }
        /// <summary>
        /// Shared margin for both keypads; as a field initializer it is already 13 when Load builds
        /// the keys.
        /// </summary>
        int x = 13;
        /// <summary>
        /// Toggles between keypads and clears the text first. It enlarges and yellows the label of
        /// the mode now shown: "123" on top for digits, "ABC" below for letters.
        /// </summary>
        private void ModeSwitch()
        {
            txt_text.Text = "";
            if (IsModeB)
            {
                IsModeB = false;
                lbl_top.Font = new Font("等线", 10, FontStyle.Bold);
                lbl_top.ForeColor = Color.Silver;

                lbl_bottom.Font = new Font("等线", 17, FontStyle.Bold);
                lbl_bottom.ForeColor = Color.Yellow;

                AddLetterKey();
            }
            else
            {
                IsModeB = true;
                lbl_top.Font = new Font("等线", 19, FontStyle.Bold);
                lbl_top.ForeColor = Color.Yellow;

                lbl_bottom.Font = new Font("等线", 8, FontStyle.Bold);
                lbl_bottom.ForeColor = Color.Silver;


                AddNumberKey();
            }
        }

        /// <summary>
        /// Builds the grid in code through DGV helpers with three text columns bound to
        /// product_num, product_name and Price.
        /// </summary>
        private void dataGridView_Initialize()
        {
            dgv = new DataGridView();

            //初始化DataGridView
            DGV.Layouts(dgv,
                           Color.FromArgb(25, 1, 1),
                           Color.White,
                           Color.White,
                           false,
                           Color.FromArgb(64, 64, 64),
                           false,
                           false,
                           false,
                           Color.White,
                           55, 45,
                           "big");


            DGV.Generategrid(dgv, pnl_left, pnl_left.Width, pnl_left.Height, pnl_left.Top, pnl_left.Left, false);


            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "product_num", "PLU", "product_num", true, 158,
                DataGridViewTriState.True,
                DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter,
               Color.FromArgb(25, 1, 1),
               null, "", "",
               Color.FromArgb(231, 66, 70), "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "product_name", "Product", "product_name", true, 158,
                DataGridViewTriState.True,
                DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter,
               Color.FromArgb(25, 1, 1),
               null, "", "",
               Color.White, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Price", "Price", "Price", true, 158,
                DataGridViewTriState.True,
                DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter,
               Color.FromArgb(25, 1, 1),
               null, "", "",
               Color.White, "");

            //#e74246

            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            // Index 2 is expected to be the Price column, added third; "N2" shows two decimals
            // with grouping, e.g. 1234.5 as 1,234.50 in en-US.
            dgv.Columns[2].DefaultCellStyle.Format = "N2";

            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(170, 255, 255);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Wired here rather than in the designer, because this grid is created at run time.
            dgv.CellContentClick += new DataGridViewCellEventHandler(dgv_CellContentClick);

            dgv.ReadOnly = true;
        }

        /// <summary>
        /// Fires only on a cell's content. Index -1 means a header was hit, so nothing is picked.
        /// </summary>
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;

            if (frm == "Frm_UiDesign")
            {
                // Cell 0 is the first column, product_num, so the caller receives the PLU code as
                // text.
                Frm_UiDesign.Plu = dgv.Rows[e.RowIndex].Cells[0].Value.ToString();
            }
            else if (frm == "Frm_Price_Billboards")
            {
                Frm_Price_Billboards.Plu = dgv.Rows[e.RowIndex].Cells[0].Value.ToString();
                
            }

            // Closes after any content click, whether or not frm matched either name.
            Close();
        }


        /// <summary>
        /// Loads the whole table. Unbinding first drops the old table, and an empty result leaves
        /// the grid unbound and blank.
        /// </summary>
        public void LoadData()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper helper = new SQLiteHelper(cmd);
                    dt = helper.Select("select _id,product_num,product_name,price,price_lowest  from " + TableName + ";");

                    conn.Close();

                    dgv.DataSource = null;
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
        }

        /// <summary>
        /// Both halves of the mode button toggle, so clicking the active label also switches.
        /// </summary>
        private void lbl_top_Click(object sender, EventArgs e)
        {
            ModeSwitch();
        }

        private void lbl_bottom_Click(object sender, EventArgs e)
        {
            ModeSwitch();
        }

        private void btn_left_Click(object sender, EventArgs e)
        {
            // The empty check avoids Remove with index -1 on an empty box; the shortened text
            // fires TextChanged and re-queries.
            if(txt_text.Text != "")
                txt_text.Text = txt_text.Text.Remove(txt_text.Text.Length - 1, 1);
            txt_text.Select(txt_text.Text.Length, 0);
            txt_text.Focus();
        }

        private void btn_ce_Click(object sender, EventArgs e)
        {
            txt_text.Text = "";
            txt_text.Select(txt_text.Text.Length, 0);
            txt_text.Focus();
        }

        /// <summary>
        /// Scans rows from the top and picks the first whose product name, cell 1, starts with the
        /// label's text, ignoring case. It scrolls that row to the top and selects it. If no row
        /// matches, selection and scroll stay as they were. Empty names are skipped so Substring(0,
        /// 1) has a character to read.
        /// </summary>
        private void label_Click(object sender, EventArgs e)
        {
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            for (int i = 0; i < dgv.RowCount; i++)
            {
                String name = Convert.ToString(dgv.Rows[i].Cells[1].Value);
                if (name != "" && name.Substring(0, 1).Equals((sender as Label).Text, StringComparison.CurrentCultureIgnoreCase))
                {
                    dgv.ClearSelection();
                    dgv.FirstDisplayedScrollingRowIndex = dgv.Rows[i].Index;
                    dgv.Rows[dgv.Rows[i].Index].Selected = true;

                    return;
                }
            }
        }

        /// <summary>
        /// Resets every side label to white, marks the pressed one light green, and shows label1 as
        /// a large copy of its letter over the grid panel.
        /// </summary>
        private void label_MouseDown(object sender, MouseEventArgs e)
        {
            foreach (var item in pnl_middle.Controls)
            {
                var LB = (item as Label);
                LB.ForeColor = System.Drawing.Color.White;
            }

            var label = sender as Label;
            label.ForeColor = System.Drawing.Color.LightGreen;

            label1.Visible = true;
            label1.BringToFront();
            label1.Text = label.Text;
        }

        /// <summary>
        /// Hides the preview only; the green mark stays until the next press.
        /// </summary>
        private void label_MouseUp(object sender, MouseEventArgs e)
        {
            label1.Visible = false;
        }
        /// <summary>
        /// Runs on every text change, including those from keys, backspace, CE and ModeSwitch.
        /// Non-empty text is matched as a prefix on code or name: "12" becomes LIKE '12%'. The
        /// value is bound as a parameter rather than spliced into the SQL. Empty text reloads the
        /// full table as LoadData does.
        /// </summary>
        private void txt_text_TextChanged(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper helper = new SQLiteHelper(cmd);

                    if (txt_text.Text != "")
                    {
                        cmd.CommandText = "select _id,product_num,product_name,price,price_lowest  from " + TableName + " where product_num like @keyword or product_name  like @keyword;";
                        cmd.Parameters.AddWithValue("@keyword", txt_text.Text + "%");
                        // A fresh table per search, so the previously bound table is not refilled
                        // in place.
                        dt = new DataTable();
                        using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                        {
                            adapter.Fill(dt);
                        }
                    }
                    else
                        dt = helper.Select("select _id,product_num,product_name,price,price_lowest  from " + TableName + ";");

                    conn.Close();

                    // Zero matches leave the grid unbound, so it shows no rows.
                    dgv.DataSource = null;
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes designer components before the base form.
        /// </summary>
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
            this.pnl_left = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnl_right = new System.Windows.Forms.Panel();
            this.pnl_button1 = new System.Windows.Forms.Panel();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            this.btn_back = new System.Windows.Forms.Button();
            this.btn_ce = new System.Windows.Forms.Button();
            this.btn_left = new System.Windows.Forms.Button();
            this.pnl_button = new System.Windows.Forms.Panel();
            this.lbl_bottom = new System.Windows.Forms.Label();
            this.lbl_top = new System.Windows.Forms.Label();
            this.pnl_top = new System.Windows.Forms.Panel();
            this.txt_text = new System.Windows.Forms.TextBox();
            this.pnl_middle = new System.Windows.Forms.Panel();
            this.lbl_Z = new System.Windows.Forms.Label();
            this.lbl_Y = new System.Windows.Forms.Label();
            this.lbl_X = new System.Windows.Forms.Label();
            this.lbl_W = new System.Windows.Forms.Label();
            this.lbl_V = new System.Windows.Forms.Label();
            this.lbl_U = new System.Windows.Forms.Label();
            this.lbl_T = new System.Windows.Forms.Label();
            this.lbl_S = new System.Windows.Forms.Label();
            this.lbl_R = new System.Windows.Forms.Label();
            this.lbl_Q = new System.Windows.Forms.Label();
            this.lbl_P = new System.Windows.Forms.Label();
            this.lbl_O = new System.Windows.Forms.Label();
            this.lbl_N = new System.Windows.Forms.Label();
            this.lbl_M = new System.Windows.Forms.Label();
            this.lbl_L = new System.Windows.Forms.Label();
            this.lbl_K = new System.Windows.Forms.Label();
            this.lbl_J = new System.Windows.Forms.Label();
            this.lbl_I = new System.Windows.Forms.Label();
            this.lbl_H = new System.Windows.Forms.Label();
            this.lbl_G = new System.Windows.Forms.Label();
            this.lbl_F = new System.Windows.Forms.Label();
            this.lbl_E = new System.Windows.Forms.Label();
            this.lbl_D = new System.Windows.Forms.Label();
            this.lbl_C = new System.Windows.Forms.Label();
            this.lbl_B = new System.Windows.Forms.Label();
            this.lbl_A = new System.Windows.Forms.Label();
            this.lbl_1 = new System.Windows.Forms.Label();
            this.pnl_left.SuspendLayout();
            this.pnl_right.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_button.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.pnl_middle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_left
            // 
            this.pnl_left.Controls.Add(this.label1);
            this.pnl_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_left.Location = new System.Drawing.Point(0, 0);
            this.pnl_left.Name = "pnl_left";
            this.pnl_left.Size = new System.Drawing.Size(495, 500);
            this.pnl_left.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label1.Font = new System.Drawing.Font("等线", 27F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(225, 195);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 80);
            this.label1.TabIndex = 0;
            this.label1.Text = "A";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // pnl_right
            // 
            this.pnl_right.Controls.Add(this.pnl_button1);
            this.pnl_right.Controls.Add(this.pnl_bottom);
            this.pnl_right.Controls.Add(this.pnl_top);
            this.pnl_right.Controls.Add(this.pnl_middle);
            this.pnl_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_right.Location = new System.Drawing.Point(495, 0);
            this.pnl_right.Name = "pnl_right";
            this.pnl_right.Size = new System.Drawing.Size(305, 500);
            this.pnl_right.TabIndex = 1;
            // 
            // pnl_button1
            // 
            this.pnl_button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_button1.Location = new System.Drawing.Point(29, 56);
            this.pnl_button1.Name = "pnl_button1";
            this.pnl_button1.Size = new System.Drawing.Size(276, 384);
            this.pnl_button1.TabIndex = 2;
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.Controls.Add(this.btn_back);
            this.pnl_bottom.Controls.Add(this.btn_ce);
            this.pnl_bottom.Controls.Add(this.btn_left);
            this.pnl_bottom.Controls.Add(this.pnl_button);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(29, 440);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.Size = new System.Drawing.Size(276, 60);
            this.pnl_bottom.TabIndex = 3;
            // 
            // btn_back
            // 
            this.btn_back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(41)))), ((int)(((byte)(57)))));
            this.btn_back.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(41)))), ((int)(((byte)(57)))));
            this.btn_back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_back.Font = new System.Drawing.Font("等线", 15F, System.Drawing.FontStyle.Bold);
            this.btn_back.ForeColor = System.Drawing.Color.White;
            this.btn_back.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_back.Location = new System.Drawing.Point(205, 5);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(65, 50);
            this.btn_back.TabIndex = 1;
            this.btn_back.Text = "Back";
            this.btn_back.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_back.UseVisualStyleBackColor = false;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // btn_ce
            // 
            this.btn_ce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(41)))), ((int)(((byte)(57)))));
            this.btn_ce.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(41)))), ((int)(((byte)(57)))));
            this.btn_ce.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ce.Font = new System.Drawing.Font("等线", 18.75F, System.Drawing.FontStyle.Bold);
            this.btn_ce.ForeColor = System.Drawing.Color.White;
            this.btn_ce.Location = new System.Drawing.Point(140, 5);
            this.btn_ce.Name = "btn_ce";
            this.btn_ce.Size = new System.Drawing.Size(60, 50);
            this.btn_ce.TabIndex = 1;
            this.btn_ce.Text = "CE";
            this.btn_ce.UseVisualStyleBackColor = false;
            this.btn_ce.Click += new System.EventHandler(this.btn_ce_Click);
            // 
            // btn_left
            // 
            this.btn_left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(41)))), ((int)(((byte)(57)))));
            this.btn_left.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(41)))), ((int)(((byte)(57)))));
            this.btn_left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_left.Font = new System.Drawing.Font("等线", 18.75F, System.Drawing.FontStyle.Bold);
            this.btn_left.ForeColor = System.Drawing.Color.White;
            this.btn_left.Location = new System.Drawing.Point(75, 5);
            this.btn_left.Name = "btn_left";
            this.btn_left.Size = new System.Drawing.Size(60, 50);
            this.btn_left.TabIndex = 1;
            this.btn_left.Text = "<<";
            this.btn_left.UseVisualStyleBackColor = false;
            this.btn_left.Click += new System.EventHandler(this.btn_left_Click);
            // 
            // pnl_button
            // 
            this.pnl_button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(41)))), ((int)(((byte)(57)))));
            this.pnl_button.Controls.Add(this.lbl_bottom);
            this.pnl_button.Controls.Add(this.lbl_top);
            this.pnl_button.Location = new System.Drawing.Point(5, 5);
            this.pnl_button.Name = "pnl_button";
            this.pnl_button.Size = new System.Drawing.Size(65, 50);
            this.pnl_button.TabIndex = 0;
            // 
            // lbl_bottom
            // 
            this.lbl_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_bottom.Font = new System.Drawing.Font("等线", 17F, System.Drawing.FontStyle.Bold);
            this.lbl_bottom.ForeColor = System.Drawing.Color.Yellow;
            this.lbl_bottom.Location = new System.Drawing.Point(0, 27);
            this.lbl_bottom.Name = "lbl_bottom";
            this.lbl_bottom.Size = new System.Drawing.Size(65, 23);
            this.lbl_bottom.TabIndex = 1;
            this.lbl_bottom.Text = "ABC";
            this.lbl_bottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_bottom.Click += new System.EventHandler(this.lbl_bottom_Click);
            // 
            // lbl_top
            // 
            this.lbl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_top.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_top.ForeColor = System.Drawing.Color.Silver;
            this.lbl_top.Location = new System.Drawing.Point(0, 0);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(65, 27);
            this.lbl_top.TabIndex = 0;
            this.lbl_top.Text = "123";
            this.lbl_top.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_top.Click += new System.EventHandler(this.lbl_top_Click);
            // 
            // pnl_top
            // 
            this.pnl_top.Controls.Add(this.txt_text);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(29, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.Size = new System.Drawing.Size(276, 56);
            this.pnl_top.TabIndex = 1;
            // 
            // txt_text
            // 
            this.txt_text.Font = new System.Drawing.Font("等线", 20F);
            this.txt_text.Location = new System.Drawing.Point(5, 10);
            this.txt_text.Name = "txt_text";
            this.txt_text.Size = new System.Drawing.Size(265, 35);
            this.txt_text.TabIndex = 0;
            this.txt_text.TextChanged += new System.EventHandler(this.txt_text_TextChanged);
            // 
            // pnl_middle
            // 
            this.pnl_middle.Controls.Add(this.lbl_Z);
            this.pnl_middle.Controls.Add(this.lbl_Y);
            this.pnl_middle.Controls.Add(this.lbl_X);
            this.pnl_middle.Controls.Add(this.lbl_W);
            this.pnl_middle.Controls.Add(this.lbl_V);
            this.pnl_middle.Controls.Add(this.lbl_U);
            this.pnl_middle.Controls.Add(this.lbl_T);
            this.pnl_middle.Controls.Add(this.lbl_S);
            this.pnl_middle.Controls.Add(this.lbl_R);
            this.pnl_middle.Controls.Add(this.lbl_Q);
            this.pnl_middle.Controls.Add(this.lbl_P);
            this.pnl_middle.Controls.Add(this.lbl_O);
            this.pnl_middle.Controls.Add(this.lbl_N);
            this.pnl_middle.Controls.Add(this.lbl_M);
            this.pnl_middle.Controls.Add(this.lbl_L);
            this.pnl_middle.Controls.Add(this.lbl_K);
            this.pnl_middle.Controls.Add(this.lbl_J);
            this.pnl_middle.Controls.Add(this.lbl_I);
            this.pnl_middle.Controls.Add(this.lbl_H);
            this.pnl_middle.Controls.Add(this.lbl_G);
            this.pnl_middle.Controls.Add(this.lbl_F);
            this.pnl_middle.Controls.Add(this.lbl_E);
            this.pnl_middle.Controls.Add(this.lbl_D);
            this.pnl_middle.Controls.Add(this.lbl_C);
            this.pnl_middle.Controls.Add(this.lbl_B);
            this.pnl_middle.Controls.Add(this.lbl_A);
            this.pnl_middle.Controls.Add(this.lbl_1);
            this.pnl_middle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_middle.Location = new System.Drawing.Point(0, 0);
            this.pnl_middle.Name = "pnl_middle";
            this.pnl_middle.Size = new System.Drawing.Size(29, 500);
            this.pnl_middle.TabIndex = 0;
            // 
            // lbl_Z
            // 
            this.lbl_Z.AutoSize = true;
            this.lbl_Z.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Z.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Z.ForeColor = System.Drawing.Color.White;
            this.lbl_Z.Location = new System.Drawing.Point(7, 449);
            this.lbl_Z.Name = "lbl_Z";
            this.lbl_Z.Size = new System.Drawing.Size(15, 14);
            this.lbl_Z.TabIndex = 0;
            this.lbl_Z.Text = "Z";
            this.lbl_Z.Click += new System.EventHandler(this.label_Click);
            this.lbl_Z.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_Z.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_Y
            // 
            this.lbl_Y.AutoSize = true;
            this.lbl_Y.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Y.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Y.ForeColor = System.Drawing.Color.White;
            this.lbl_Y.Location = new System.Drawing.Point(7, 433);
            this.lbl_Y.Name = "lbl_Y";
            this.lbl_Y.Size = new System.Drawing.Size(15, 14);
            this.lbl_Y.TabIndex = 0;
            this.lbl_Y.Text = "Y";
            this.lbl_Y.Click += new System.EventHandler(this.label_Click);
            this.lbl_Y.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_Y.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_X
            // 
            this.lbl_X.AutoSize = true;
            this.lbl_X.BackColor = System.Drawing.Color.Transparent;
            this.lbl_X.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_X.ForeColor = System.Drawing.Color.White;
            this.lbl_X.Location = new System.Drawing.Point(7, 417);
            this.lbl_X.Name = "lbl_X";
            this.lbl_X.Size = new System.Drawing.Size(15, 14);
            this.lbl_X.TabIndex = 0;
            this.lbl_X.Text = "X";
            this.lbl_X.Click += new System.EventHandler(this.label_Click);
            this.lbl_X.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_X.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_W
            // 
            this.lbl_W.AutoSize = true;
            this.lbl_W.BackColor = System.Drawing.Color.Transparent;
            this.lbl_W.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_W.ForeColor = System.Drawing.Color.White;
            this.lbl_W.Location = new System.Drawing.Point(5, 401);
            this.lbl_W.Name = "lbl_W";
            this.lbl_W.Size = new System.Drawing.Size(20, 14);
            this.lbl_W.TabIndex = 0;
            this.lbl_W.Text = "W";
            this.lbl_W.Click += new System.EventHandler(this.label_Click);
            this.lbl_W.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_W.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_V
            // 
            this.lbl_V.AutoSize = true;
            this.lbl_V.BackColor = System.Drawing.Color.Transparent;
            this.lbl_V.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_V.ForeColor = System.Drawing.Color.White;
            this.lbl_V.Location = new System.Drawing.Point(7, 385);
            this.lbl_V.Name = "lbl_V";
            this.lbl_V.Size = new System.Drawing.Size(15, 14);
            this.lbl_V.TabIndex = 0;
            this.lbl_V.Text = "V";
            this.lbl_V.Click += new System.EventHandler(this.label_Click);
            this.lbl_V.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_V.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_U
            // 
            this.lbl_U.AutoSize = true;
            this.lbl_U.BackColor = System.Drawing.Color.Transparent;
            this.lbl_U.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_U.ForeColor = System.Drawing.Color.White;
            this.lbl_U.Location = new System.Drawing.Point(7, 369);
            this.lbl_U.Name = "lbl_U";
            this.lbl_U.Size = new System.Drawing.Size(16, 14);
            this.lbl_U.TabIndex = 0;
            this.lbl_U.Text = "U";
            this.lbl_U.Click += new System.EventHandler(this.label_Click);
            this.lbl_U.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_U.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_T
            // 
            this.lbl_T.AutoSize = true;
            this.lbl_T.BackColor = System.Drawing.Color.Transparent;
            this.lbl_T.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_T.ForeColor = System.Drawing.Color.White;
            this.lbl_T.Location = new System.Drawing.Point(7, 353);
            this.lbl_T.Name = "lbl_T";
            this.lbl_T.Size = new System.Drawing.Size(14, 14);
            this.lbl_T.TabIndex = 0;
            this.lbl_T.Text = "T";
            this.lbl_T.Click += new System.EventHandler(this.label_Click);
            this.lbl_T.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_T.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_S
            // 
            this.lbl_S.AutoSize = true;
            this.lbl_S.BackColor = System.Drawing.Color.Transparent;
            this.lbl_S.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_S.ForeColor = System.Drawing.Color.White;
            this.lbl_S.Location = new System.Drawing.Point(7, 337);
            this.lbl_S.Name = "lbl_S";
            this.lbl_S.Size = new System.Drawing.Size(14, 14);
            this.lbl_S.TabIndex = 0;
            this.lbl_S.Text = "S";
            this.lbl_S.Click += new System.EventHandler(this.label_Click);
            this.lbl_S.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_S.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_R
            // 
            this.lbl_R.AutoSize = true;
            this.lbl_R.BackColor = System.Drawing.Color.Transparent;
            this.lbl_R.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_R.ForeColor = System.Drawing.Color.White;
            this.lbl_R.Location = new System.Drawing.Point(7, 321);
            this.lbl_R.Name = "lbl_R";
            this.lbl_R.Size = new System.Drawing.Size(15, 14);
            this.lbl_R.TabIndex = 0;
            this.lbl_R.Text = "R";
            this.lbl_R.Click += new System.EventHandler(this.label_Click);
            this.lbl_R.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_R.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_Q
            // 
            this.lbl_Q.AutoSize = true;
            this.lbl_Q.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Q.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Q.ForeColor = System.Drawing.Color.White;
            this.lbl_Q.Location = new System.Drawing.Point(6, 305);
            this.lbl_Q.Name = "lbl_Q";
            this.lbl_Q.Size = new System.Drawing.Size(17, 14);
            this.lbl_Q.TabIndex = 0;
            this.lbl_Q.Text = "Q";
            this.lbl_Q.Click += new System.EventHandler(this.label_Click);
            this.lbl_Q.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_Q.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_P
            // 
            this.lbl_P.AutoSize = true;
            this.lbl_P.BackColor = System.Drawing.Color.Transparent;
            this.lbl_P.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_P.ForeColor = System.Drawing.Color.White;
            this.lbl_P.Location = new System.Drawing.Point(7, 289);
            this.lbl_P.Name = "lbl_P";
            this.lbl_P.Size = new System.Drawing.Size(15, 14);
            this.lbl_P.TabIndex = 0;
            this.lbl_P.Text = "P";
            this.lbl_P.Click += new System.EventHandler(this.label_Click);
            this.lbl_P.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_O
            // 
            this.lbl_O.AutoSize = true;
            this.lbl_O.BackColor = System.Drawing.Color.Transparent;
            this.lbl_O.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_O.ForeColor = System.Drawing.Color.White;
            this.lbl_O.Location = new System.Drawing.Point(6, 273);
            this.lbl_O.Name = "lbl_O";
            this.lbl_O.Size = new System.Drawing.Size(17, 14);
            this.lbl_O.TabIndex = 0;
            this.lbl_O.Text = "O";
            this.lbl_O.Click += new System.EventHandler(this.label_Click);
            this.lbl_O.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_O.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_N
            // 
            this.lbl_N.AutoSize = true;
            this.lbl_N.BackColor = System.Drawing.Color.Transparent;
            this.lbl_N.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_N.ForeColor = System.Drawing.Color.White;
            this.lbl_N.Location = new System.Drawing.Point(7, 257);
            this.lbl_N.Name = "lbl_N";
            this.lbl_N.Size = new System.Drawing.Size(17, 14);
            this.lbl_N.TabIndex = 0;
            this.lbl_N.Text = "N";
            this.lbl_N.Click += new System.EventHandler(this.label_Click);
            this.lbl_N.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_N.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_M
            // 
            this.lbl_M.AutoSize = true;
            this.lbl_M.BackColor = System.Drawing.Color.Transparent;
            this.lbl_M.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_M.ForeColor = System.Drawing.Color.White;
            this.lbl_M.Location = new System.Drawing.Point(6, 241);
            this.lbl_M.Name = "lbl_M";
            this.lbl_M.Size = new System.Drawing.Size(19, 14);
            this.lbl_M.TabIndex = 0;
            this.lbl_M.Text = "M";
            this.lbl_M.Click += new System.EventHandler(this.label_Click);
            this.lbl_M.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_M.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_L
            // 
            this.lbl_L.AutoSize = true;
            this.lbl_L.BackColor = System.Drawing.Color.Transparent;
            this.lbl_L.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_L.ForeColor = System.Drawing.Color.White;
            this.lbl_L.Location = new System.Drawing.Point(7, 225);
            this.lbl_L.Name = "lbl_L";
            this.lbl_L.Size = new System.Drawing.Size(13, 14);
            this.lbl_L.TabIndex = 0;
            this.lbl_L.Text = "L";
            this.lbl_L.Click += new System.EventHandler(this.label_Click);
            this.lbl_L.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_L.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_K
            // 
            this.lbl_K.AutoSize = true;
            this.lbl_K.BackColor = System.Drawing.Color.Transparent;
            this.lbl_K.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_K.ForeColor = System.Drawing.Color.White;
            this.lbl_K.Location = new System.Drawing.Point(7, 209);
            this.lbl_K.Name = "lbl_K";
            this.lbl_K.Size = new System.Drawing.Size(15, 14);
            this.lbl_K.TabIndex = 0;
            this.lbl_K.Text = "K";
            this.lbl_K.Click += new System.EventHandler(this.label_Click);
            this.lbl_K.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_K.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_J
            // 
            this.lbl_J.AutoSize = true;
            this.lbl_J.BackColor = System.Drawing.Color.Transparent;
            this.lbl_J.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_J.ForeColor = System.Drawing.Color.White;
            this.lbl_J.Location = new System.Drawing.Point(7, 193);
            this.lbl_J.Name = "lbl_J";
            this.lbl_J.Size = new System.Drawing.Size(12, 14);
            this.lbl_J.TabIndex = 0;
            this.lbl_J.Text = "J";
            this.lbl_J.Click += new System.EventHandler(this.label_Click);
            this.lbl_J.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_J.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_I
            // 
            this.lbl_I.AutoSize = true;
            this.lbl_I.BackColor = System.Drawing.Color.Transparent;
            this.lbl_I.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_I.ForeColor = System.Drawing.Color.White;
            this.lbl_I.Location = new System.Drawing.Point(9, 177);
            this.lbl_I.Name = "lbl_I";
            this.lbl_I.Size = new System.Drawing.Size(11, 14);
            this.lbl_I.TabIndex = 0;
            this.lbl_I.Text = "I";
            this.lbl_I.Click += new System.EventHandler(this.label_Click);
            this.lbl_I.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_I.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_H
            // 
            this.lbl_H.AutoSize = true;
            this.lbl_H.BackColor = System.Drawing.Color.Transparent;
            this.lbl_H.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_H.ForeColor = System.Drawing.Color.White;
            this.lbl_H.Location = new System.Drawing.Point(7, 162);
            this.lbl_H.Name = "lbl_H";
            this.lbl_H.Size = new System.Drawing.Size(17, 14);
            this.lbl_H.TabIndex = 0;
            this.lbl_H.Text = "H";
            this.lbl_H.Click += new System.EventHandler(this.label_Click);
            this.lbl_H.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_H.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_G
            // 
            this.lbl_G.AutoSize = true;
            this.lbl_G.BackColor = System.Drawing.Color.Transparent;
            this.lbl_G.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_G.ForeColor = System.Drawing.Color.White;
            this.lbl_G.Location = new System.Drawing.Point(7, 146);
            this.lbl_G.Name = "lbl_G";
            this.lbl_G.Size = new System.Drawing.Size(16, 14);
            this.lbl_G.TabIndex = 0;
            this.lbl_G.Text = "G";
            this.lbl_G.Click += new System.EventHandler(this.label_Click);
            this.lbl_G.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_G.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_F
            // 
            this.lbl_F.AutoSize = true;
            this.lbl_F.BackColor = System.Drawing.Color.Transparent;
            this.lbl_F.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_F.ForeColor = System.Drawing.Color.White;
            this.lbl_F.Location = new System.Drawing.Point(8, 130);
            this.lbl_F.Name = "lbl_F";
            this.lbl_F.Size = new System.Drawing.Size(14, 14);
            this.lbl_F.TabIndex = 0;
            this.lbl_F.Text = "F";
            this.lbl_F.Click += new System.EventHandler(this.label_Click);
            this.lbl_F.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_F.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_E
            // 
            this.lbl_E.AutoSize = true;
            this.lbl_E.BackColor = System.Drawing.Color.Transparent;
            this.lbl_E.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_E.ForeColor = System.Drawing.Color.White;
            this.lbl_E.Location = new System.Drawing.Point(7, 114);
            this.lbl_E.Name = "lbl_E";
            this.lbl_E.Size = new System.Drawing.Size(14, 14);
            this.lbl_E.TabIndex = 0;
            this.lbl_E.Text = "E";
            this.lbl_E.Click += new System.EventHandler(this.label_Click);
            this.lbl_E.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_E.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_D
            // 
            this.lbl_D.AutoSize = true;
            this.lbl_D.BackColor = System.Drawing.Color.Transparent;
            this.lbl_D.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_D.ForeColor = System.Drawing.Color.White;
            this.lbl_D.Location = new System.Drawing.Point(7, 98);
            this.lbl_D.Name = "lbl_D";
            this.lbl_D.Size = new System.Drawing.Size(16, 14);
            this.lbl_D.TabIndex = 0;
            this.lbl_D.Text = "D";
            this.lbl_D.Click += new System.EventHandler(this.label_Click);
            this.lbl_D.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_C
            // 
            this.lbl_C.AutoSize = true;
            this.lbl_C.BackColor = System.Drawing.Color.Transparent;
            this.lbl_C.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_C.ForeColor = System.Drawing.Color.White;
            this.lbl_C.Location = new System.Drawing.Point(7, 82);
            this.lbl_C.Name = "lbl_C";
            this.lbl_C.Size = new System.Drawing.Size(15, 14);
            this.lbl_C.TabIndex = 0;
            this.lbl_C.Text = "C";
            this.lbl_C.Click += new System.EventHandler(this.label_Click);
            this.lbl_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_C.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_B
            // 
            this.lbl_B.AutoSize = true;
            this.lbl_B.BackColor = System.Drawing.Color.Transparent;
            this.lbl_B.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_B.ForeColor = System.Drawing.Color.White;
            this.lbl_B.Location = new System.Drawing.Point(7, 66);
            this.lbl_B.Name = "lbl_B";
            this.lbl_B.Size = new System.Drawing.Size(15, 14);
            this.lbl_B.TabIndex = 0;
            this.lbl_B.Text = "B";
            this.lbl_B.Click += new System.EventHandler(this.label_Click);
            this.lbl_B.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_B.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_A
            // 
            this.lbl_A.AutoSize = true;
            this.lbl_A.BackColor = System.Drawing.Color.Transparent;
            this.lbl_A.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_A.ForeColor = System.Drawing.Color.White;
            this.lbl_A.Location = new System.Drawing.Point(7, 50);
            this.lbl_A.Name = "lbl_A";
            this.lbl_A.Size = new System.Drawing.Size(16, 14);
            this.lbl_A.TabIndex = 0;
            this.lbl_A.Text = "A";
            this.lbl_A.Click += new System.EventHandler(this.label_Click);
            this.lbl_A.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_A.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // lbl_1
            // 
            this.lbl_1.AutoSize = true;
            this.lbl_1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_1.Font = new System.Drawing.Font("等线", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbl_1.ForeColor = System.Drawing.Color.White;
            this.lbl_1.Location = new System.Drawing.Point(7, 34);
            this.lbl_1.Name = "lbl_1";
            this.lbl_1.Size = new System.Drawing.Size(15, 14);
            this.lbl_1.TabIndex = 0;
            this.lbl_1.Text = "#";
            this.lbl_1.Click += new System.EventHandler(this.label_Click);
            this.lbl_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lbl_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // Frm_Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(1)))), ((int)(((byte)(1)))));
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.pnl_right);
            this.Controls.Add(this.pnl_left);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Search_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Frm_Search_Paint);
            this.pnl_left.ResumeLayout(false);
            this.pnl_right.ResumeLayout(false);
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_button.ResumeLayout(false);
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            this.pnl_middle.ResumeLayout(false);
            this.pnl_middle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_left;
        private System.Windows.Forms.Panel pnl_right;
        private System.Windows.Forms.Panel pnl_middle;
        /// <summary>
        /// The "#" entry at the top of the letter strip; label_Click compares "#" literally with
        /// names.
        /// </summary>
        private System.Windows.Forms.Label lbl_1;
        /// <summary>
        /// Host panel for the run-time keypad; both Add methods clear it before adding keys.
        /// </summary>
        private System.Windows.Forms.Panel pnl_button1;
        private System.Windows.Forms.Panel pnl_bottom;
        private System.Windows.Forms.Button btn_back;
        private System.Windows.Forms.Button btn_ce;
        private System.Windows.Forms.Button btn_left;
        /// <summary>
        /// Small panel holding lbl_top and lbl_bottom, which together act as the mode switch.
        /// </summary>
        private System.Windows.Forms.Panel pnl_button;
        private System.Windows.Forms.Label lbl_bottom;
        private System.Windows.Forms.Label lbl_top;
        private System.Windows.Forms.Panel pnl_top;
        private System.Windows.Forms.TextBox txt_text;
        private System.Windows.Forms.Label lbl_Z;
        private System.Windows.Forms.Label lbl_Y;
        private System.Windows.Forms.Label lbl_X;
        private System.Windows.Forms.Label lbl_W;
        private System.Windows.Forms.Label lbl_V;
        private System.Windows.Forms.Label lbl_U;
        private System.Windows.Forms.Label lbl_T;
        private System.Windows.Forms.Label lbl_S;
        private System.Windows.Forms.Label lbl_R;
        private System.Windows.Forms.Label lbl_Q;
        private System.Windows.Forms.Label lbl_P;
        private System.Windows.Forms.Label lbl_O;
        private System.Windows.Forms.Label lbl_N;
        private System.Windows.Forms.Label lbl_M;
        private System.Windows.Forms.Label lbl_L;
        private System.Windows.Forms.Label lbl_K;
        private System.Windows.Forms.Label lbl_J;
        private System.Windows.Forms.Label lbl_I;
        private System.Windows.Forms.Label lbl_H;
        private System.Windows.Forms.Label lbl_G;
        private System.Windows.Forms.Label lbl_F;
        private System.Windows.Forms.Label lbl_E;
        private System.Windows.Forms.Label lbl_D;
        private System.Windows.Forms.Label lbl_C;
        private System.Windows.Forms.Label lbl_B;
        private System.Windows.Forms.Label lbl_A;
        /// <summary>
        /// Large preview shown over the grid while a side letter is held down.
        /// </summary>
        private System.Windows.Forms.Label label1;
    }
}
