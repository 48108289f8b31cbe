/*
 * A dialog for choosing the colors of four preview buttons and turning them into a CSS string kept
 * in a caller-supplied dictionary under the PrintView key. On load it creates four empty mystyle
 * records; if the dictionary already has a PrintView entry, InitPrint parses its .css1 to .css4
 * blocks back into those records and buttons. Clicking a preview button sets print_selectindex
 * from the button's Tag, and the background, color and clear buttons then use that index to pick
 * which record and button to change. OK rebuilds the CSS through SetCss, replaces the dictionary's
 * contents with that single entry and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelvoRio.Common;
using MelvoRio.Log;

namespace MelvoRio.StyleForm
{
    public class FStyle_Widget : Form
    {

        /// <summary>
        /// Working color records for preview buttons 1 to 4, created new in the load handler; each
        /// field holds a #RRGGBB string or is empty.
        /// </summary>
        mystyle style_print1;
        mystyle style_print2;
        mystyle style_print3;
        mystyle style_print4;

        mystyle style_topbar;

        /// <summary>
        /// Holds the last CSS text loaded from or written to the dictionary; it is public, so it
        /// can be read after the dialog closes.
        /// </summary>
        public string css_print = "";
        public string css_topbar = "";

        /// <summary>
        /// Stays 0 until a preview button is clicked; while it is 0, the color, background and
        /// clear buttons change nothing.
        /// </summary>
        private int print_selectindex = 0;

        /// <summary>
        /// Stores the reference the caller passed, so the dictionary changes made in btn_OK_Click
        /// are seen by the caller without a copy.
        /// </summary>
        public Dictionary<string, string> dicWidgetCss;


        public FStyle_Widget(Dictionary<string, string> dic)
        {
            InitializeComponent();
            dicWidgetCss = dic;
        }

        #region  图标颜色处理
        #region 正则表达式判断Hex色值输入的正确性

        //图标颜色转换
        private Color HexToColor(string value)
        {
            int red = Convert.ToInt32("0x" + value.Substring(1, 2), 16);
            int green = Convert.ToInt32("0x" + value.Substring(3, 2), 16);
            int blue = Convert.ToInt32("0x" + value.Substring(5, 2), 16);

            return Color.FromArgb(red, green, blue);
        }
        
        string SetColor(Label label, String colorType)
        {
            if (colorType == "")
            {

            }
            return "{background-color: #000000;color: #000000;}";
        }

        // 正则表达式常量
        const string pattern = "^#[0-9A-Fa-f]{6}$";

        #endregion  正则表达式判断Hex色值输入的正确性

        #region 图标颜色获取
        //图标颜色获取
        private static string HexConverter(Color c)
        {
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        #endregion

        #endregion 图标颜色处理

        #region 设置CSS样式
        /// <summary>
        /// Builds one CSS rule from a record. An empty color falls back to the block's default:
        /// css2 gets gray #A9A9A9 with black text, and every other name gets #A72939 with white
        /// text. The rule therefore always has both declarations; for example, SetCss("css1", new
        /// mystyle()) gives ".css1{background-color:#A72939;color:#FFFFFF;}".
        /// </summary>
        private string SetCss(string name, mystyle style)
        {
            string css = "";
            if (style.backColor != "")
            {
                css = css + "background-color:" + style.backColor + ";";
            }
            else
            {
                if (name.Contains("css2"))
                {
                    css += "background-color:" + "#A9A9A9" + ";";
                }
                else
                    css += "background-color:" + "#A72939" + ";";               
            }

            if (style.foreColor != "")
            {
                css = css + "color:" + style.foreColor + ";";
            }
            else
            {
                if (name.Contains("css2"))
                {
                    css += "color:" + "#000000" + ";";
                }
                else
                    css += "color:" + "#FFFFFF" + ";";
                
            }

            if (css == "")
                return "";
            return "." + name + "{" + css + "}";
        }
        #endregion 


        #region Print 背景颜色点击事件

        /// <summary>
        /// Cancelling the dialog changes nothing. Otherwise the chosen color goes to the selected
        /// preview button, and as #RRGGBB to its record, so the next SetCss picks it up.
        /// </summary>
        private void btn_back_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            if (print_selectindex == 1)
            {
                Print1.BackColor = colorDialog1.Color;
                style_print1.backColor = HexConverter(colorDialog1.Color);
            }
            else if (print_selectindex == 2)
            {
                Print2.BackColor = colorDialog1.Color;
                style_print2.backColor = HexConverter(colorDialog1.Color);
            }
            else if (print_selectindex == 3)
            {
                Print3.BackColor = colorDialog1.Color;
                style_print3.backColor = HexConverter(colorDialog1.Color);
            }
            else if (print_selectindex == 4)
            {
                Print4.BackColor = colorDialog1.Color;
                style_print4.backColor = HexConverter(colorDialog1.Color);
            }
        }

        #endregion Print 背景颜色点击事件

        #region Print 字体颜色点击事件
        /// <summary>
        /// Same flow as btn_back_Click but for the text color; it also replaces the DarkGray
        /// selection border with ControlText.
        /// </summary>
        private void btn_color_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            if (print_selectindex == 1)
            {
                Print1.ForeColor = colorDialog1.Color;
                Print1.FlatAppearance.BorderColor = SystemColors.ControlText;
                style_print1.foreColor = HexConverter(colorDialog1.Color);
            }
            else if (print_selectindex == 2)
            {
                Print2.ForeColor = colorDialog1.Color;
                Print2.FlatAppearance.BorderColor = SystemColors.ControlText;
                style_print2.foreColor = HexConverter(colorDialog1.Color);
            }
            else if (print_selectindex == 3)
            {
                Print3.ForeColor = colorDialog1.Color;
                Print3.FlatAppearance.BorderColor = SystemColors.ControlText;
                style_print3.foreColor = HexConverter(colorDialog1.Color);
            }
            else if (print_selectindex == 4)
            {
                Print4.ForeColor = colorDialog1.Color;
                Print4.FlatAppearance.BorderColor = SystemColors.ControlText;
                style_print4.foreColor = HexConverter(colorDialog1.Color);
            }
        }

        #endregion Print 字体颜色点击事件

        #region panel 保存
        /// <summary>
        /// Builds css_print in the same way as btn_OK_Click but leaves the dictionary unchanged.
        /// </summary>
        private void panel_btn_save_Click(object sender, EventArgs e)
        {
            css_print = SetCss("css1", style_print1) + SetCss("css2", style_print2) + SetCss("css3", style_print3) + SetCss("css4", style_print4);
            // Setting DialogResult on a form shown with ShowDialog closes the form and returns
            // this value.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion panel 保存

        #region 获取样式字典
        /// <summary>
        /// Returns the same instance given to the constructor; after OK, it holds only the
        /// PrintView entry.
        /// </summary>
        public Dictionary<string, string> GetWigetStyle()
        {
            return dicWidgetCss;
        }
        #endregion

        #region 样式触发

        /// <summary>
        /// One handler serves all four preview buttons, which the designer wires here. It clears
        /// every border, marks the clicked button with a 2-pixel DarkGray border and reads its
        /// index from Tag "1" to "4". A button without a numeric Tag makes int.Parse throw.
        /// </summary>
        private void Print1_back_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            Print1.FlatAppearance.BorderSize = 0;
            Print2.FlatAppearance.BorderSize = 0;
            Print3.FlatAppearance.BorderSize = 0;
            Print4.FlatAppearance.BorderSize = 0;
            btn.FlatAppearance.BorderSize = 2;
            btn.FlatAppearance.BorderColor = Color.DarkGray;
            print_selectindex = int.Parse(btn.Tag.ToString());
            // Shows the selected index in the large label on the Print page.
            label2.Text = "" + print_selectindex;
        }
        private void Print2_back_Click(object sender, EventArgs e)
        {
        }
       
        #endregion


        /// <summary>
        /// Resets the selected block to the same colors SetCss uses for empty fields but stores
        /// them explicitly, so the rebuilt CSS is identical either way.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            if (print_selectindex == 1)
            {
                style_print1.backColor = "#A72939";
                style_print1.foreColor = "#FFFFFF";
                Print1.ForeColor = HexToColor(style_print1.foreColor);
                Print1.BackColor = HexToColor(style_print1.backColor);
            }
            else if (print_selectindex == 2)
            {
                style_print2.backColor = "#A9A9A9";
                style_print2.foreColor = "#000000";
                Print2.ForeColor = HexToColor(style_print2.foreColor);
                Print2.BackColor = HexToColor(style_print2.backColor);
            }
            else if (print_selectindex == 3)
            {
                style_print3.backColor = "#A72939";
                style_print3.foreColor = "#FFFFFF";
                Print3.ForeColor = HexToColor(style_print3.foreColor);
                Print3.BackColor = HexToColor(style_print3.backColor);
            }
            else if (print_selectindex == 4)
            {
                style_print4.backColor = "#A72939";
                style_print4.foreColor = "#FFFFFF";
                Print4.ForeColor = HexToColor(style_print4.foreColor);
                Print4.BackColor = HexToColor(style_print4.backColor);
            }
        }

        #region TopBar
        private void TopBar_btn_back_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            TopBar1.BackColor = colorDialog1.Color;
            style_topbar.backColor = HexConverter(colorDialog1.Color);
        }

        private void TopBar1_back_Click(object sender, EventArgs e)
        {
            
        }

        private void TopBar_btn_clear_Click(object sender, EventArgs e)
        {
            TopBar1.BackColor = Color.Transparent;
            style_topbar.backColor = ""; 
        }

        #endregion

        /// <summary>
        /// Runs before the form is shown; the records must exist here because InitPrint and the
        /// click handlers write into them.
        /// </summary>
        private void FStyle_Widget_Load(object sender, EventArgs e)
        {
            style_print1 = new mystyle();
            style_print2 = new mystyle();
            style_print3 = new mystyle();
            style_print4 = new mystyle();

            // Without a stored PrintView entry, the buttons keep their designer colors and the
            // records stay empty, so SetCss emits its defaults on OK.
            if (dicWidgetCss.ContainsKey(UICommon.styleKey_Printview))
            {
                css_print = dicWidgetCss[UICommon.styleKey_Printview];
                InitPrint();
                // Gives all four buttons the same ControlText border that the text-color handler
                // sets.
                Print1.FlatAppearance.BorderColor = SystemColors.ControlText;
                Print2.FlatAppearance.BorderColor = SystemColors.ControlText;
                Print3.FlatAppearance.BorderColor = SystemColors.ControlText;
                Print4.FlatAppearance.BorderColor = SystemColors.ControlText;
            }

            // tabPage2 was added to the tab control first, so index 0 is the TopBar page; clearing
            // its Parent removes that page and leaves only Print.
            tabControl1.TabPages[0].Parent = null;
        }
  
        /// <summary>
        /// Clear before Add drops any other keys the caller passed, such as a TopBar entry, and
        /// avoids the exception Add throws for an existing key.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            css_print = SetCss("css1", style_print1) + SetCss("css2", style_print2) + SetCss("css3", style_print3) + SetCss("css4", style_print4);
            dicWidgetCss.Clear();
            dicWidgetCss.Add(UICommon.styleKey_Printview, css_print);
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #region 初始化

        /// <summary>
        /// Reads text in the form SetCss writes back into the records and buttons, ignoring strings
        /// of 10 characters or fewer. For each .cssN{ found, it splits the body on ';' and then ':'
        /// and takes only the exact keys background-color and color. For example,
        /// ".css1{background-color:#A72939;color:#FFFFFF;}" sets record 1 to #A72939 and #FFFFFF. A
        /// value not in #RRGGBB form makes HexToColor throw.
        /// </summary>
        private void InitPrint()
        {
            string css1 = ".css1{";
            string css2 = ".css2{";
            string css3 = ".css3{";
            string css4 = ".css4{";
            string css_end = "}";

            if (css_print.Length > 10)
            {

                #region 初始化css1的样式
                if (css_print.Contains(css1))
                {
                    int end_index1 = css_print.IndexOf(css1) + css1.Length;
                    // The length runs from just past the opening brace to the first '}' after the
                    // block start, so the body excludes both braces.
                    string CssStyle1 = css_print.Substring(end_index1, css_print.IndexOf(css_end, css_print.IndexOf(css1)) - end_index1);
                    string[] css1_coll = CssStyle1.Split(';');
                    for (int i = 0; i < css1_coll.Length; i++)
                    {
                        string[] css1_coll_ = css1_coll[i].Split(':');
                        // Skips empty pieces, such as the one after the final ';', and any piece
                        // that does not split into exactly two parts.
                        if (css1_coll_.Length == 2)
                        {
                            if (css1_coll_[0] == "background-color")
                            {
                                style_print1.backColor = css1_coll_[1];
                                Print1.BackColor = HexToColor(style_print1.backColor);
                            }
                            else if (css1_coll_[0] == "color")
                            {
                                style_print1.foreColor = css1_coll_[1];
                                Print1.ForeColor = HexToColor(style_print1.foreColor);
                            }
                        }

                    }


                }
                #endregion
                #region 初始化css2的样式
                if (css_print.Contains(css2))
                {
                    int end_index2 = css_print.IndexOf(css2) + css2.Length;
                    string CssStyle2 = css_print.Substring(end_index2, css_print.IndexOf(css_end, css_print.IndexOf(css2)) - end_index2);
                    string[] css2_coll = CssStyle2.Split(';');
                    for (int i = 0; i < css2_coll.Length; i++)
                    {
                        string[] css2_coll_ = css2_coll[i].Split(':');
                        if (css2_coll_.Length == 2)
                        {
                            if (css2_coll_[0] == "background-color")
                            {
                                style_print2.backColor = css2_coll_[1];
                                Print2.BackColor = HexToColor(style_print2.backColor);
                            }
                            else if (css2_coll_[0] == "color")
                            {
                                style_print2.foreColor = css2_coll_[1];
                                Print2.ForeColor = HexToColor(style_print2.foreColor);
                            }
                        }

                    }
                }
                #endregion
                #region 初始化css3的样式
                if (css_print.Contains(css3))
                {
                    int end_index3 = css_print.IndexOf(css3) + css3.Length;
                    string CssStyle3 = css_print.Substring(end_index3, css_print.IndexOf(css_end, css_print.IndexOf(css3)) - end_index3);
                    string[] css3_coll = CssStyle3.Split(';');
                    for (int i = 0; i < css3_coll.Length; i++)
                    {
                        string[] css3_coll_ = css3_coll[i].Split(':');
                        if (css3_coll_.Length == 2)
                        {
                            if (css3_coll_[0] == "background-color")
                            {
                                style_print3.backColor = css3_coll_[1];
                                Print3.BackColor = HexToColor(style_print3.backColor);
                            }
                            else if (css3_coll_[0] == "color")
                            {
                                style_print3.foreColor = css3_coll_[1];
                                Print3.ForeColor = HexToColor(style_print3.foreColor);
                            }
                        }
                    }
                }
                #endregion

                #region 初始化css4的样式
                if (css_print.Contains(css4))
                {
                    int end_index4 = css_print.IndexOf(css4) + css4.Length;
                    string CssStyle4 = css_print.Substring(end_index4, css_print.IndexOf(css_end, css_print.IndexOf(css4)) - end_index4);
                    string[] css4_coll = CssStyle4.Split(';');
                    for (int i = 0; i < css4_coll.Length; i++)
                    {
                        string[] css4_coll_ = css4_coll[i].Split(':');
                        if (css4_coll_.Length == 2)
                        {
                            if (css4_coll_[0] == "background-color")
                            {
                                style_print4.backColor = css4_coll_[1];
                                Print4.BackColor = HexToColor(style_print4.backColor);
                            }
                            else if (css4_coll_[0] == "color")
                            {
                                style_print4.foreColor = css4_coll_[1];
                                Print4.ForeColor = HexToColor(style_print4.foreColor);
                            }
                        }
                    }
                }
                #endregion

            }
        }
        /// <summary>
        /// Same parsing as InitPrint, but for a single .css1 block read from css_topbar and applied
        /// to style_topbar and TopBar1.
        /// </summary>
        private void InitTopBar()
        {
            string css1 = ".css1{";
            string css_end = "}";

            if (css_topbar.Length > 10)
            {

                #region 初始化css1的样式
                if (css_topbar.Contains(css1))
                {
                    int end_index1 = css_topbar.IndexOf(css1) + css1.Length;
                    string CssStyle1 = css_topbar.Substring(end_index1, css_topbar.IndexOf(css_end, css_topbar.IndexOf(css1)) - end_index1);
                    string[] css1_coll = CssStyle1.Split(';');
                    for (int i = 0; i < css1_coll.Length; i++)
                    {
                        string[] css1_coll_ = css1_coll[i].Split(':');
                        if (css1_coll_.Length == 2)
                        {
                            if (css1_coll_[0] == "background-color")
                            {
                                style_topbar.backColor = css1_coll_[1];
                                TopBar1.BackColor = HexToColor(style_topbar.backColor);
                            }
                            else if (css1_coll_[0] == "color")
                            {
                                style_topbar.foreColor = css1_coll_[1];
                                TopBar1.ForeColor = HexToColor(style_topbar.foreColor);
                            }
                        }
                    }
                }

                #endregion

            }
        }
        #endregion 初始化


        #region Designer
        /// <summary>
        /// Container released in Dispose; the designer code adds no component to it, so it stays
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.Button panel_btn_color;
        private System.Windows.Forms.Button panel_btn_back;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button TopBar_btn_clear;
        private System.Windows.Forms.Button TopBar_btn_back;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button TopBar1;
        private System.Windows.Forms.Button Print1;
        private System.Windows.Forms.Button Print2;
        private System.Windows.Forms.Button Print4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Print3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Print1 to Print4 carry Tags "1" to "4" and all call Print1_back_Click.
        /// Their starting colors match SetCss defaults: 167,41,57 is #A72939, and DarkGray is
        /// #A9A9A9.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.TopBar1 = new System.Windows.Forms.Button();
            this.TopBar_btn_clear = new System.Windows.Forms.Button();
            this.TopBar_btn_back = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.Print4 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Print3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Print2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Print1 = new System.Windows.Forms.Button();
            this.btn_clear = new System.Windows.Forms.Button();
            this.panel_btn_color = new System.Windows.Forms.Button();
            this.panel_btn_back = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btn_OK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 12F);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(681, 432);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.TopBar1);
            this.tabPage2.Controls.Add(this.TopBar_btn_clear);
            this.tabPage2.Controls.Add(this.TopBar_btn_back);
            this.tabPage2.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(673, 402);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "TopBar";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Gray;
            this.label8.Font = new System.Drawing.Font("宋体", 12F);
            this.label8.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label8.Location = new System.Drawing.Point(617, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "1";
            // 
            // TopBar1
            // 
            this.TopBar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TopBar1.Font = new System.Drawing.Font("宋体", 11F);
            this.TopBar1.Location = new System.Drawing.Point(39, 16);
            this.TopBar1.Name = "TopBar1";
            this.TopBar1.Size = new System.Drawing.Size(594, 59);
            this.TopBar1.TabIndex = 11;
            this.TopBar1.Text = "TopBar";
            this.TopBar1.UseVisualStyleBackColor = true;
            // 
            // TopBar_btn_clear
            // 
            this.TopBar_btn_clear.Location = new System.Drawing.Point(484, 360);
            this.TopBar_btn_clear.Name = "TopBar_btn_clear";
            this.TopBar_btn_clear.Size = new System.Drawing.Size(181, 23);
            this.TopBar_btn_clear.TabIndex = 10;
            this.TopBar_btn_clear.Text = "Clear Color";
            this.TopBar_btn_clear.UseVisualStyleBackColor = true;
            this.TopBar_btn_clear.Click += new System.EventHandler(this.TopBar_btn_clear_Click);
            // 
            // TopBar_btn_back
            // 
            this.TopBar_btn_back.Location = new System.Drawing.Point(256, 165);
            this.TopBar_btn_back.Name = "TopBar_btn_back";
            this.TopBar_btn_back.Size = new System.Drawing.Size(135, 23);
            this.TopBar_btn_back.TabIndex = 7;
            this.TopBar_btn_back.Text = "background-color";
            this.TopBar_btn_back.UseVisualStyleBackColor = true;
            this.TopBar_btn_back.Click += new System.EventHandler(this.TopBar_btn_back_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.Print4);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.Print3);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.Print2);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.Print1);
            this.tabPage1.Controls.Add(this.btn_clear);
            this.tabPage1.Controls.Add(this.panel_btn_color);
            this.tabPage1.Controls.Add(this.panel_btn_back);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(673, 402);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Print";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Gray;
            this.label7.Font = new System.Drawing.Font("宋体", 12F);
            this.label7.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label7.Location = new System.Drawing.Point(480, 379);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "4";
            // 
            // Print4
            // 
            this.Print4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(41)))), ((int)(((byte)(57)))));
            this.Print4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print4.Font = new System.Drawing.Font("宋体", 11F);
            this.Print4.ForeColor = System.Drawing.Color.White;
            this.Print4.Location = new System.Drawing.Point(315, 336);
            this.Print4.Name = "Print4";
            this.Print4.Size = new System.Drawing.Size(182, 59);
            this.Print4.TabIndex = 17;
            this.Print4.Tag = "4";
            this.Print4.Text = "Print";
            this.Print4.UseVisualStyleBackColor = false;
            this.Print4.Click += new System.EventHandler(this.Print1_back_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Font = new System.Drawing.Font("宋体", 12F);
            this.label6.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label6.Location = new System.Drawing.Point(154, 379);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 16);
            this.label6.TabIndex = 16;
            this.label6.Text = "3";
            // 
            // Print3
            // 
            this.Print3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(41)))), ((int)(((byte)(57)))));
            this.Print3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print3.Font = new System.Drawing.Font("宋体", 11F);
            this.Print3.ForeColor = System.Drawing.Color.White;
            this.Print3.Location = new System.Drawing.Point(8, 336);
            this.Print3.Name = "Print3";
            this.Print3.Size = new System.Drawing.Size(162, 59);
            this.Print3.TabIndex = 15;
            this.Print3.Tag = "3";
            this.Print3.Text = "Back to main menu";
            this.Print3.UseVisualStyleBackColor = false;
            this.Print3.Click += new System.EventHandler(this.Print1_back_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(480, 301);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 16);
            this.label1.TabIndex = 14;
            this.label1.Text = "2";
            // 
            // Print2
            // 
            this.Print2.BackColor = System.Drawing.Color.DarkGray;
            this.Print2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print2.ForeColor = System.Drawing.Color.Black;
            this.Print2.Location = new System.Drawing.Point(8, 71);
            this.Print2.Name = "Print2";
            this.Print2.Size = new System.Drawing.Size(489, 246);
            this.Print2.TabIndex = 13;
            this.Print2.Tag = "2";
            this.Print2.UseVisualStyleBackColor = false;
            this.Print2.Click += new System.EventHandler(this.Print1_back_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Font = new System.Drawing.Font("宋体", 12F);
            this.label4.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label4.Location = new System.Drawing.Point(480, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "1";
            // 
            // Print1
            // 
            this.Print1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(41)))), ((int)(((byte)(57)))));
            this.Print1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print1.Font = new System.Drawing.Font("宋体", 11F);
            this.Print1.ForeColor = System.Drawing.Color.White;
            this.Print1.Location = new System.Drawing.Point(8, 6);
            this.Print1.Name = "Print1";
            this.Print1.Size = new System.Drawing.Size(489, 59);
            this.Print1.TabIndex = 12;
            this.Print1.Tag = "1";
            this.Print1.Text = "Confirmed printing";
            this.Print1.UseVisualStyleBackColor = false;
            this.Print1.Click += new System.EventHandler(this.Print1_back_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(520, 372);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(135, 23);
            this.btn_clear.TabIndex = 8;
            this.btn_clear.Text = "Clear Color";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // panel_btn_color
            // 
            this.panel_btn_color.Location = new System.Drawing.Point(520, 76);
            this.panel_btn_color.Name = "panel_btn_color";
            this.panel_btn_color.Size = new System.Drawing.Size(135, 23);
            this.panel_btn_color.TabIndex = 5;
            this.panel_btn_color.Text = "color";
            this.panel_btn_color.UseVisualStyleBackColor = true;
            this.panel_btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // panel_btn_back
            // 
            this.panel_btn_back.Location = new System.Drawing.Point(520, 24);
            this.panel_btn_back.Name = "panel_btn_back";
            this.panel_btn_back.Size = new System.Drawing.Size(135, 23);
            this.panel_btn_back.TabIndex = 6;
            this.panel_btn_back.Text = "background-color";
            this.panel_btn_back.UseVisualStyleBackColor = true;
            this.panel_btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Font = new System.Drawing.Font("宋体", 15F);
            this.btn_OK.Location = new System.Drawing.Point(488, 438);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(189, 33);
            this.btn_OK.TabIndex = 9;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 40F);
            this.label2.Location = new System.Drawing.Point(555, 187);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 54);
            this.label2.TabIndex = 18;
            this.label2.Text = "0";
            // 
            // FStyle_Widget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 483);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FStyle_Widget";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UI";
            this.Load += new System.EventHandler(this.FStyle_Widget_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion


        #region 样式变量

        /// <summary>
        /// Holds one block's color pair as #RRGGBB strings; an empty string means the color is not
        /// set, and SetCss then uses its default.
        /// </summary>
        public class mystyle
        {
            public mystyle()
            {
                backColor="";
                foreColor="";
            }

            public string backColor;
            public string foreColor;
        }
        #endregion
    }

    /// <summary>
    /// Dictionary keys for stored style strings; this form reads and writes only
    /// styleKey_Printview, and neither field is readonly.
    /// </summary>
    public class UICommon
    {
        public static string styleKey_TopBar = "TopBar";
        public static string styleKey_Printview = "PrintView";
    }//UI样式集合存取
}
