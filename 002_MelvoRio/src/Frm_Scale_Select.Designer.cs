namespace MelvoRio
{
    // The view of Frm_Scale_Select (its Designer file was missing): the scale grid is built in pnl1
    // at load, btn_Start sends, prg1 and lbl3 show the progress that sc1 posts.
    partial class Frm_Scale_Select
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

        private void InitializeComponent()
        {
            pnl1 = new System.Windows.Forms.Panel();
            btn_Start = new System.Windows.Forms.Button();
            btn_Exit = new System.Windows.Forms.Button();
            prg1 = new System.Windows.Forms.ProgressBar();
            lbl3 = new System.Windows.Forms.Label();
            SuspendLayout();
            //
            // pnl1
            //
            pnl1.Location = new System.Drawing.Point(0, 0);
            pnl1.Name = "pnl1";
            pnl1.Size = new System.Drawing.Size(720, 400);
            pnl1.TabIndex = 0;
            //
            // btn_Start
            //
            btn_Start.Font = new System.Drawing.Font("等线", 12F);
            btn_Start.Location = new System.Drawing.Point(470, 460);
            btn_Start.Name = "btn_Start";
            btn_Start.Size = new System.Drawing.Size(115, 40);
            btn_Start.TabIndex = 1;
            btn_Start.Text = "Start";
            btn_Start.UseVisualStyleBackColor = true;
            btn_Start.Click += new System.EventHandler(btn_Start_Click);
            //
            // btn_Exit
            //
            btn_Exit.Font = new System.Drawing.Font("等线", 12F);
            btn_Exit.Location = new System.Drawing.Point(595, 460);
            btn_Exit.Name = "btn_Exit";
            btn_Exit.Size = new System.Drawing.Size(115, 40);
            btn_Exit.TabIndex = 2;
            btn_Exit.Text = "Exit";
            btn_Exit.UseVisualStyleBackColor = true;
            btn_Exit.Click += new System.EventHandler(btn_Exit_Click);
            //
            // prg1
            //
            prg1.Location = new System.Drawing.Point(10, 410);
            prg1.Name = "prg1";
            prg1.Size = new System.Drawing.Size(700, 20);
            prg1.TabIndex = 3;
            prg1.Visible = false;
            //
            // lbl3
            //
            lbl3.Location = new System.Drawing.Point(10, 435);
            lbl3.Name = "lbl3";
            lbl3.Size = new System.Drawing.Size(700, 20);
            lbl3.TabIndex = 4;
            lbl3.Visible = false;
            //
            // Frm_Scale_Select
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(720, 510);
            Controls.Add(pnl1);
            Controls.Add(prg1);
            Controls.Add(lbl3);
            Controls.Add(btn_Start);
            Controls.Add(btn_Exit);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Frm_Scale_Select";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Scale Select";
            Load += new System.EventHandler(Frm_Scale_Select_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Frm_Scale_Select_FormClosing);
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.ProgressBar prg1;
        private System.Windows.Forms.Label lbl3;
    }
}
