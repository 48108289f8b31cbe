using System.Windows.Forms;

namespace MelvoRio
{
    partial class Frm_Online
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /** <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        */
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /** <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        */
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Online));
            this.il1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tab1 = new MelvoRio.TabControl1();
            this.tp1 = new System.Windows.Forms.TabPage();
            this.tp5 = new System.Windows.Forms.TabPage();
            this.tp6 = new System.Windows.Forms.TabPage();
            this.tp2 = new System.Windows.Forms.TabPage();
            this.tp3 = new System.Windows.Forms.TabPage();
            this.tp4 = new System.Windows.Forms.TabPage();
            this.tab1.SuspendLayout();
            this.SuspendLayout();
            // 
            // il1
            // 
            this.il1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il1.ImageStream")));
            this.il1.TransparentColor = System.Drawing.Color.Transparent;
            this.il1.Images.SetKeyName(0, "Page.png");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.tp1);
            this.tab1.Controls.Add(this.tp5);
            this.tab1.Controls.Add(this.tp6);
            this.tab1.Controls.Add(this.tp2);
            this.tab1.Controls.Add(this.tp3);
            this.tab1.Controls.Add(this.tp4);
            this.tab1.Font = new System.Drawing.Font("等线", 8.75F);
            this.tab1.ImageList = this.il1;
            this.tab1.ItemSize = new System.Drawing.Size(50, 52);
            this.tab1.Location = new System.Drawing.Point(0, 0);
            this.tab1.Name = "tab1";
            this.tab1.Padding = new System.Drawing.Point(0, 0);
            this.tab1.SelectedIndex = 0;
            this.tab1.Size = new System.Drawing.Size(835, 610);
            this.tab1.TabIndex = 0;
            // 
            // tp1
            // 
            this.tp1.Font = new System.Drawing.Font("等线", 9F);
            this.tp1.ImageIndex = 0;
            this.tp1.Location = new System.Drawing.Point(4, 56);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new System.Windows.Forms.Padding(3);
            this.tp1.Size = new System.Drawing.Size(827, 550);
            this.tp1.TabIndex = 0;
            this.tp1.Tag = 0;
            this.tp1.Text = "Page1";
            this.tp1.UseVisualStyleBackColor = true;
            // 
            // tp5
            // 
            this.tp5.ImageIndex = 0;
            this.tp5.Location = new System.Drawing.Point(4, 56);
            this.tp5.Name = "tp5";
            this.tp5.Size = new System.Drawing.Size(827, 550);
            this.tp5.TabIndex = 4;
            this.tp5.Tag = 0;
            this.tp5.Text = "Page5";
            this.tp5.UseVisualStyleBackColor = true;
            // 
            // tp6
            // 
            this.tp6.ImageIndex = 0;
            this.tp6.Location = new System.Drawing.Point(4, 56);
            this.tp6.Name = "tp6";
            this.tp6.Size = new System.Drawing.Size(827, 550);
            this.tp6.TabIndex = 5;
            this.tp6.Tag = 0;
            this.tp6.Text = "Page6";
            this.tp6.UseVisualStyleBackColor = true;
            // 
            // tp2
            // 
            this.tp2.Font = new System.Drawing.Font("等线", 9F);
            this.tp2.ImageIndex = 0;
            this.tp2.Location = new System.Drawing.Point(4, 56);
            this.tp2.Name = "tp2";
            this.tp2.Padding = new System.Windows.Forms.Padding(3);
            this.tp2.Size = new System.Drawing.Size(827, 550);
            this.tp2.TabIndex = 1;
            this.tp2.Tag = 0;
            this.tp2.Text = "Page2";
            this.tp2.UseVisualStyleBackColor = true;
            // 
            // tp3
            // 
            this.tp3.ImageIndex = 0;
            this.tp3.Location = new System.Drawing.Point(4, 56);
            this.tp3.Name = "tp3";
            this.tp3.Padding = new System.Windows.Forms.Padding(3);
            this.tp3.Size = new System.Drawing.Size(827, 550);
            this.tp3.TabIndex = 2;
            this.tp3.Tag = 0;
            this.tp3.Text = "Page3";
            this.tp3.UseVisualStyleBackColor = true;
            // 
            // tp4
            // 
            this.tp4.ImageIndex = 0;
            this.tp4.Location = new System.Drawing.Point(4, 56);
            this.tp4.Name = "tp4";
            this.tp4.Padding = new System.Windows.Forms.Padding(3);
            this.tp4.Size = new System.Drawing.Size(827, 550);
            this.tp4.TabIndex = 3;
            this.tp4.Tag = 0;
            this.tp4.Text = "Page4";
            this.tp4.UseVisualStyleBackColor = true;
            // 
            // Frm_Online
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(834, 611);
            this.Controls.Add(this.tab1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Frm_Online";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Online_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Online_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Online_KeyDown);
            this.tab1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel1 pnl1;
        private Panel1 pnl2;
        private Panel1 pnl3;
        private Panel1 pnl4;
        private Panel1 pnl5;
        private Panel1 pnl6;
        private System.Net.Sockets.Socket s;
        private System.Net.Sockets.Socket c;
        private System.Threading.Thread t;
        private System.Windows.Forms.TabPage tp2;
        private System.Windows.Forms.TabPage tp1;
        private MelvoRio.TabControl1 tab1;
        private System.Windows.Forms.ImageList il1;
        private System.Windows.Forms.TabPage tp3;
        private System.Windows.Forms.TabPage tp4;
        private System.Windows.Forms.Timer timer1;
        public class NewPanel : System.Windows.Forms.Panel
        {
            public NewPanel()
            {
                this.DoubleBuffered = true;
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.DoubleBuffer, true);
            }
            public NewPanel(System.ComponentModel.IContainer container)
            {
                container.Add(this);
                this.DoubleBuffered = true;
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.DoubleBuffer, true);
            }
        }

        private System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> connect = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ip = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> type = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> status = new System.Collections.Generic.List<string>();
        private int col = 5, x = 155, y = 180, width = 150, height = 150, num = 15;
        private System.Collections.Generic.Dictionary<string,System.Net.Sockets.Socket> dictConn = new System.Collections.Generic.Dictionary<string,System.Net.Sockets.Socket>();
        private bool p = true;
        private string recvStr = "";
        private byte[] recvBytes = new byte[1024];
        private int bytes = 0;
        private System.Windows.Forms.TabPage tp5;
        private System.Windows.Forms.TabPage tp6;
    }
}
