using System;
using System.Drawing;
using System.Windows.Forms;

     namespace MelvoRio.MyControl
     {
        public partial class KeyLayout
        {
             private System.Windows.Forms.Label lb_Mid;
			 private System.Windows.Forms.Label lb_RightBottom;
			 private System.Windows.Forms.Label lb_LeftTop;
			 #region 组件设计器生成的代码

			 /// <summary> 
			 /// 设计器支持所需的方法 - 不要修改
			 /// 使用代码编辑器修改此方法的内容。
			 /// </summary>
			 private void InitializeComponent()
			 {
			 	 this.lb_Mid = new System.Windows.Forms.Label();
			 	 this.lb_RightBottom = new System.Windows.Forms.Label();
			 	 this.lb_LeftTop = new System.Windows.Forms.Label();
			 	 this.SuspendLayout();
			 	 // 
			 	 // lb_Mid
			 	 // 
			 	 this.lb_Mid.Font = new System.Drawing.Font("Arial", 10F);
			 	 this.lb_Mid.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			 	 this.lb_Mid.Location = new System.Drawing.Point(7, 40);
			 	 this.lb_Mid.Name = "lb_Mid";
			 	 this.lb_Mid.Size = new System.Drawing.Size(86, 25);
			 	 this.lb_Mid.TabIndex = 4;
			 	 this.lb_Mid.Click += new System.EventHandler(this.KeyLayout_Click);
			 	 // 
			 	 // lb_RightBottom
			 	 // 
			 	 this.lb_RightBottom.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			 	 this.lb_RightBottom.ForeColor = System.Drawing.Color.Silver;
			 	 this.lb_RightBottom.Location = new System.Drawing.Point(56, 77);
			 	 this.lb_RightBottom.Name = "lb_RightBottom";
			 	 this.lb_RightBottom.Size = new System.Drawing.Size(40, 23);
			 	 this.lb_RightBottom.TabIndex = 2;
			 	 this.lb_RightBottom.Text = "10";
			 	 this.lb_RightBottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			 	 this.lb_RightBottom.Click += new System.EventHandler(this.KeyLayout_Click);
			 	 // 
			 	 // lb_LeftTop
			 	 // 
			 	 this.lb_LeftTop.Font = new System.Drawing.Font("Arial", 10F);
			 	 this.lb_LeftTop.ForeColor = System.Drawing.Color.White;
			 	 this.lb_LeftTop.Location = new System.Drawing.Point(7, 12);
			 	 this.lb_LeftTop.Name = "lb_LeftTop";
			 	 this.lb_LeftTop.Size = new System.Drawing.Size(66, 24);
			 	 this.lb_LeftTop.TabIndex = 3;
			 	 this.lb_LeftTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			 	 this.lb_LeftTop.Click += new System.EventHandler(this.KeyLayout_Click);
			 	 // 
			 	 // KeyLayout
			 	 // 
			     this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(129)))), ((int)(((byte)(165)))));
			 	 this.Controls.Add(this.lb_Mid);
			 	 this.Controls.Add(this.lb_RightBottom);
			 	 this.Controls.Add(this.lb_LeftTop);
			 	 this.Name = "KeyLayout";
			 	 this.Size = new System.Drawing.Size(100, 100);
			 	 this.Click += new System.EventHandler(this.KeyLayout_Click);
			 	 this.ResumeLayout(false);
			 }
			 #endregion
         }
     }
