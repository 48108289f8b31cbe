/*
 * Builds and drives a receipt layout designer on top of a design-surface engine, with file, edit,
 * print and page-break commands wired to its menu items. Every design surface gets a root form
 * holding one panel named Home_Panel. The page-break handler and the insert helpers find that
 * panel by name and add Line, label and text-box controls into it. Loading the form also reads a
 * SCALE option, which decides which variable drop-downs are visible. It then loads a
 * replacement-variable table from SQLite and publishes two index-aligned lists for other controls
 * to read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel.Design;

using System.IO;
using Designer;
using MelvoRio.DesignSurfaceExt;
using MelvoRio.Designer;
using System.Resources;
using MelvoRio.MyControl;
using CCWin.SkinControl;
using System.Drawing.Printing;
using System.Media;
using Panel = MelvoRio.MyControl.Panel;
using ExTextBox = MelvoRio.frm_ReceiptDesign.TextBox;
using ExtLabel = MelvoRio.Industry.Indus_ReceiptDesign.Label;

namespace MelvoRio
{
    public partial class frm_ReceiptDesign : System.Windows.Forms.Form
    {
        /// <summary>
        /// Settings file whose OPTIONS/SCALE value, read during load, picks which variable
        /// drop-down buttons are shown.
        /// </summary>
        private INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");

        /// <summary>
        /// Designer engine that owns the design surfaces walked by every handler here; the
        /// constructor makes IDesignerCore refer to this same instance.
        /// </summary>
        public global::Designer.Designer DesignerCore = new global::Designer.Designer();

        private ToolboxItem toolPointer = new ToolboxItem();

        /// <summary>
        /// Menu captions are looked up by key in the resources of frm_Main, not of this form, so a
        /// new caption key has to exist there.
        /// </summary>
        private  ResourceManager rm = new ResourceManager(typeof(frm_Main));

        private StringBuilder stringBuilder = new StringBuilder();

        private string Sender = "";

        /// <summary>
        /// h, y and count are reset to 0 both on load and when a new receipt is started, so every
        /// receipt starts from zero.
        /// </summary>
        private int h = 0;

        private int y = 0;

        private int count = 0;

        /// <summary>
        /// l and l1 are the Top positions, in pixels, of the first and second page-break line
        /// placed by tsddbtn_PageBreak_Click.
        /// </summary>
        int l = 148;

        int l1 = 297;

        /// <summary>
        /// Holds the tab_replace rows after load; the load code reaches it as this.dt because a
        /// local variable named dt shadows it there.
        /// </summary>
        private DataTable dt = new DataTable();

        private string TableName = "tab_print_format";//系统的打印语言名称，系统内部表

        private System.ComponentModel.IContainer components = null;

        public frm_ReceiptDesign(string sender)
        {
            this.InitializeComponent();
            // Load and the menu handlers use both IDesignerCore and DesignerCore, so the two must
            // point at the same designer.
            this.IDesignerCore = DesignerCore;
            DesignerCore.Parent = pnl_Designer;
            // The pointer entry goes into listBox1 before listBox1 becomes the toolbox, making it
            // the first item; the empty 16x16 bitmap gives it a blank icon.
            toolPointer.DisplayName = "<Pointer>";
            toolPointer.Bitmap = new Bitmap(16, 16);
            listBox1.Items.Add(toolPointer);
            IDesignerCore.Toolbox = listBox1;
            Sender = sender;
        }

        private void Frm_ReceiptDesign_Load(object sender, System.EventArgs e)
        {
            // Clearing path and FileName means the designer starts with no associated file, so a
            // later save has no earlier target to reuse.
            path = string.Empty;
            FileName = string.Empty;
            y = 0;
            h = 0;
            count = 0;
            fileToolStripMenuItem.Text = rm.GetString("File");
            newToolStripMenuItem.Text = rm.GetString("New");
            openToolStripMenuItem.Text = rm.GetString("Open");
            saveToolStripMenuItem.Text = rm.GetString("Save");
            saveAsToolStripMenuItem.Text = rm.GetString("SaveAs");
            printToolStripMenuItem.Text = rm.GetString("Print");
            printPreviewToolStripMenuItem.Text = rm.GetString("PrintPreview");
            exitToolStripMenuItem.Text = rm.GetString("Exit");
            editToolStripMenuItem.Text = rm.GetString("Edit");
            undoToolStripMenuItem.Text = rm.GetString("Undo");
            // The key really is "Re do" with a space, so the resource entry must use that exact
            // key.
            redoToolStripMenuItem.Text = rm.GetString("Re do");
            cutToolStripMenuItem.Text = rm.GetString("Cut");
            copyToolStripMenuItem.Text = rm.GetString("Copy");
            pasteToolStripMenuItem.Text = rm.GetString("Paste");
            toolToolStripMenuItem.Text = rm.GetString("Tool");
            helpToolStripMenuItem.Text = rm.GetString("Help");
            downLoadToolStripMenuItem.Text = rm.GetString("DownLoad");
            tabOrderToolStripMenuItem.Text = rm.GetString("Tab Order");
            deleteToolStripMenuItem.Text = rm.GetString("Delete");
            tslbl_ReceiptName.Text = rm.GetString("Receipt Name");
            tsmi_Receipt.Text = rm.GetString("Receipt");
            selectAllSToolStripMenuItem.Text = rm.GetString("SelectAll");
            alignAToolStripMenuItem.Text = rm.GetString("Align");
            leftLToolStripMenuItem.Text = rm.GetString("Left1") + rm.GetString("Align");
            centerCToolStripMenuItem.Text = rm.GetString("Center");
            rightRToolStripMenuItem.Text = rm.GetString("Right") + rm.GetString("Align");
            topTToolStripMenuItem.Text = rm.GetString("Top1") + rm.GetString("Align");
            middleMToolStripMenuItem.Text = rm.GetString("Middle");
            bottomBToolStripMenuItem.Text = rm.GetString("Bottom") + rm.GetString("Align");
            moveToolStripMenuItem.Text = rm.GetString("Move");
            leftToolStripMenuItem.Text = rm.GetString("Left1");
            rightToolStripMenuItem.Text = rm.GetString("Right");
            upToolStripMenuItem.Text = rm.GetString("Up1");
            downToolStripMenuItem.Text = rm.GetString("Down1");
            BarcodetoolStripButton.Text = rm.GetString("BarCode Format");
            // The first surface is 384 by 445 with snap-line alignment and an 8x8 grid;
            // newToolStripMenuItem_Click rebuilds it with NoGuides instead.
            IDesignerCore.AddDesignSurface<Form>(384, 445, AlignmentModeEnum.SnapLines, new Size(8, 8));
            foreach (IDesignSurfaceExt ids in this.DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form fom = (ids.GetIDesignerHost().RootComponent) as Form;
                fom.AutoScroll = true;
                fom.AutoSize = true;
                // Home_Panel covers the whole root form from the origin; the insert helpers and
                // the page-break handler look it up by name and place their controls inside it
                // rather than on the form.
                Panel panel = (Panel)ids.CreateControl(typeof(Panel), new Size(fom.Width, fom.Height), new Point(0, 0));
                panel.Name = "Home_Panel";
                fom.Controls.Add(panel);
                fom.ClientSize = new Size(fom.Width, fom.Height);
            }
            scale = Ini.ReadValue("OPTIONS", "SCALE");
            // Net effect: with "Industnal" only tsddbtn_Variable1 shows; with any other value
            // tsddbtn_Variable shows, tsddbtn_Variable1 hides, and tsddbtn_Variable2 shows only
            // for the "P Series" value.
            if (scale == "Industnal")
            {
                tsddbtn_Variable.Visible = false;
                tsddbtn_Variable1.Visible = true;
                tsddbtn_Variable2.Visible = false;
            }
            else
            {
                tsddbtn_Variable2.Visible = true;
                tsddbtn_Variable1.Visible = false;
                tsddbtn_Variable.Visible = true;
                if (scale == "P Series")
                {
                    tsddbtn_Variable2.Visible = true;
                }
                else
                {
                    tsddbtn_Variable2.Visible = false;
                }
            }
            // list is cleared first so that reloading the form does not keep remarks from an
            // earlier load.
            list.Clear();
            List<string> datalist2 = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper dt = new SQLiteHelper(cmd);

                    string sql = @"select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace;";
                    this.dt = dt.Select(sql);
                    conn.Close();
                    if (this.dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < this.dt.Rows.Count; i++)
                        {
                            // Rows are de-duplicated by remark, and only the first row's paravalue
                            // is kept for each remark; for rows (A,1), (A,2), (B,3) the lists
                            // become [A,B] and [1,3].
                            if (!list.Contains(this.dt.Rows[i]["remark"].ToString()))
                            {
                                list.Add(this.dt.Rows[i]["remark"].ToString());
                                datalist2.Add(this.dt.Rows[i]["paravalue"].ToString());
                            }
                        }
                    }
                }
            }
            // The two published lists stay index-aligned: entry i of ListParaValue belongs to
            // remark i of List3.
            MyControl.GlobalVars3.List3 = list;
            MyControl.GlobalVars3.ListParaValue = datalist2;
            cbb_ScaleType.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds at most two horizontal page-break lines to Home_Panel, first at Top l and then at
        /// Top l1. It first counts the existing Line controls and remembers the position of the
        /// last one it found.
        /// </summary>
        private void tsddbtn_PageBreak_Click(object sender, System.EventArgs e)
        {
            var num = 0;
            var num1 = 0;
            foreach (IDesignSurfaceExt ids in this.DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form fom = (ids.GetIDesignerHost().RootComponent) as Form;
                foreach (Control control in fom.Controls)
                {
                    // A Line is matched by its type name containing "Line", both directly on the
                    // form and one level inside Home_Panel; num counts the matches and num1 ends
                    // as the Top of the last one visited.
                    if (control.GetType().ToString().Contains("Line"))
                    {
                        num = num + 1;
                        num1 = control.Top;
                    }
                    if (control.Name.Contains("Home_Panel"))
                    {
                        foreach (Control control1 in control.Controls)
                        {
                            if (control1.GetType().ToString().Contains("Line"))
                            {
                                num = num + 1;
                                num1 = control1.Top;
                            }
                        }
                    }
                }
            }
            foreach (IDesignSurfaceExt ids in this.DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form fom = (ids.GetIDesignerHost().RootComponent) as Form;
                foreach (Control control in fom.Controls)
                {
                    if (control.Name.Contains("Home_Panel"))
                    {
                        // Trace with l = 148: with no lines (num 0, num1 0) a line goes to Top
                        // 148; with one line at 148 (num 1, num1 148) the else branch puts one at
                        // 297; once two lines exist (num 2) nothing is added. A single line below
                        // 148, for example at 200, still leads to a line at 148.
                        if ((num1 == 0 || num1 > l) && num < 2)
                        {
                            Line path = (Line)ids.CreateControl(typeof(Line), new Size(fom.Width - 6, 1), new Point(0, l));
                            path.Orientation = LineOrientation.Horizontal;
                            path.Left = 0;
                            path.Top = l;
                            path.Height = 1;
                            path.Width = fom.Width - 6;
                            path.LineWidth = 1;
                            control.Controls.Add(path);
                            path.BringToFront();
                            // num1 goes from 0 to 1 here, so a second Home_Panel in the same pass
                            // would take the else branch and get its line at l1.
                            num1 = num1 + 1;
                        }
                        else if (num1 > 0 && num1 <= l && num < 2)
                        {
                            Line line = (Line)ids.CreateControl(typeof(Line), new Size(fom.Width - 6, 1), new Point(0, l1));
                            line.Orientation = LineOrientation.Horizontal;
                            line.Left = 0;
                            line.Top = l1;
                            line.Height = 1;
                            line.Width = fom.Width - 6;
                            line.LineWidth = 1;
                            control.Controls.Add(line);
                            line.BringToFront();
                            // Setting num and num1 to the same incremented value makes num at
                            // least 2 in this case (num1 was 1 to 148), which stops any further
                            // Home_Panel in this pass from getting a line.
                            num = num1 = num1 + 1;
                        }
                    }
                }
            }
        }

        private void newToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            IDesignSurfaceExt activeDesignSurface = this.IDesignerCore.ActiveDesignSurface;
            if (activeDesignSurface != null)
            {
                // The previous surface is removed before the new one is added, so only the fresh
                // surface is walked by the loop below.
                this.IDesignerCore.RemoveDesignSurface(this.IDesignerCore.ActiveDesignSurface);
            }
            // Unlike the surface created at load, this one uses NoGuides alignment; its size, grid
            // and Home_Panel set-up match load.
            this.IDesignerCore.AddDesignSurface<Form>(384, 445, AlignmentModeEnum.NoGuides, new Size(8, 8));
            foreach (IDesignSurfaceExt ids in this.DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form fom = (ids.GetIDesignerHost().RootComponent) as Form;
                fom.AutoScroll = true;
                fom.AutoSize = true;
                Panel panel = (Panel)ids.CreateControl(typeof(Panel), new Size(fom.Width, fom.Height), new Point(0, 0));
                panel.Name = "Home_Panel";
                fom.Controls.Add(panel);
                fom.ClientSize = new Size(fom.Width, fom.Height);
            }
            // The counters are reset only after the new surface exists, matching the state set
            // during load.
            h = 0;
            y = 0;
            count = 0;
        }

        /// <summary>  
        /// 打印每一页的通知 
        /// </summary>  
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Each root form is rendered to a bitmap at its own size and drawn at the page origin.
            // With several surfaces the later ones are drawn over the earlier ones, and
            // HasMorePages is left false, so a job prints one page.
            foreach (IDesignSurfaceExt ids in this.DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form fom = (ids.GetIDesignerHost().RootComponent) as Form;
                Bitmap bit = new Bitmap(fom.Width, fom.Height);
                fom.DrawToBitmap(bit, new Rectangle(0, 0, bit.Width, bit.Height));
                e.Graphics.DrawImage(bit, 0, 0, bit.Width, bit.Height);
            }
        }

        private void printToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The dialog is bound to printDocument1 so the chosen printer settings apply to it
            // before Print raises PrintPage.
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void printPreviewToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            PageSetupDialog pageset = new PageSetupDialog();
            pageset.Document = printDocument1;
            // Preview opens only when page setup is confirmed; it is shown non-modally and named
            // after the receipt name box.
            if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
            {
                PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                printPreviewDialog.Document = printDocument1;
                printDocument1.DocumentName = this.tstxt_ReceiptName.Text;
                printPreviewDialog.StartPosition = FormStartPosition.CenterScreen;
                printPreviewDialog.Show();
            }
        }

        private void undoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.IDesignerCore.UndoOnDesignSurface();
        }

        private void redoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.IDesignerCore.RedoOnDesignSurface();
        }

        private void cutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.IDesignerCore.CutOnDesignSurface();
        }

        private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.IDesignerCore.CopyOnDesignSurface();
        }

        private void pasteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.IDesignerCore.PasteOnDesignSurface();
        }

        private void tabOrderToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.IDesignerCore.SwitchTabOrder();
        }

        private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Any selected component whose type name is exactly "Panel" is not deleted, and that
            // includes Home_Panel, which every insert helper needs.
            if (IDesignerCore.PropertyGridHost.SelectedObject.GetType().Name != "Panel")
            {
                this.IDesignerCore.DeleteOnDesignSurface();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void Frm_ReceiptDesign_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (this.IDesignerCore.ActiveDesignSurface != null)
                {
                    // The toolbox service is removed from the host before the surface is disposed;
                    // any exception during this teardown is caught and ignored, so the form still
                    // closes.
                    IDesignerHost host = (IDesignerHost)this.IDesignerCore.ActiveDesignSurface.GetService(typeof(IDesignerHost));
                    if (host != null)
                        host.RemoveService(typeof(IToolboxService));
                    IDesignerCore.ActiveDesignSurface.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds an ExtLabel to every Home_Panel at (left, top) and sizes it to its measured text.
        /// fontsize is an offset added to the label's current font size, and style 0, 1 or 2
        /// selects Regular, Color or Bold; any other style value leaves the default.
        /// </summary>
        private void NewLabel(string text, int left, int top, int fontsize, int Notdefined, int Notdefined1, int style, int Notdefined2)
        {
            foreach (IDesignSurfaceExt s in this.DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form f = (Form)s.GetIDesignerHost().RootComponent;
                foreach (Control control in f.Controls)
                {
                    if (control.Name.Contains("Home_Panel"))
                    {
                        ExtLabel uControl = (ExtLabel)s.CreateControl(typeof(ExtLabel), new Size(130, 30), new Point(left, top));
                        // A literal backslash-n sequence in the text becomes a real line break, so
                        // "A\nB" shows on two lines.
                        uControl.Text = text.Replace(@"\n", Environment.NewLine);
                        // The size is relative, for example a 9-point default font with fontsize 3
                        // gives 12.
                        uControl.FontSize = (uControl.Font.Size + fontsize);
                        if (style == 0)
                        {
                            uControl.style = ExtLabel.Style.Regular;
                        }
                        if (style == 1)
                        {
                            uControl.style = ExtLabel.Style.Color;
                        }

                        if (style == 2)
                        {
                            uControl.style = ExtLabel.Style.Bold;
                        }
                        SizeF size = new SizeF();
                        Font font = uControl.Font;
                        using (Graphics g = this.CreateGraphics())
                        {
                            size = g.MeasureString(uControl.Text, font);
                        }
                        // The size is measured with the label's Font as read after FontSize is
                        // set, rounded and padded by 2 pixels; a measured width of 57.6 gives 58 +
                        // 2 = 60.
                        uControl.Height = (int)Math.Round(size.Height, 0) + 2;
                        uControl.Width = (int)Math.Round(size.Width, 0) + 2;
                        control.Controls.Add(uControl);
                        uControl.BringToFront();
                    }
                }
            }
        }

        /// <summary>
        /// Works like the shorter overload, but it uses the given width and height as they are and
        /// does no text measurement.
        /// </summary>
        private void NewLabel(string text, int left, int top, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation)
        {
            foreach (IDesignSurfaceExt s in this.DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form f = (Form)s.GetIDesignerHost().RootComponent;
                foreach (Control control in f.Controls)
                {
                    if (control.Name.Contains("Home_Panel"))
                    {
                        ExtLabel uControl = (ExtLabel)s.CreateControl(typeof(ExtLabel), new Size(width, height), new Point(left, top));
                        uControl.Text = text.Replace(@"\n", Environment.NewLine);
                        uControl.FontSize = (uControl.Font.Size + fontsize);
                        if (style == 0)
                        {
                            uControl.style = ExtLabel.Style.Regular;
                        }
                        if (style == 1)
                        {
                            uControl.style = ExtLabel.Style.Color;
                        }
                        if (style == 2)
                        {
                            uControl.style = ExtLabel.Style.Bold;
                        }
                        control.Controls.Add(uControl);
                        uControl.BringToFront();
                    }
                }
            }
        }

        /// <summary>
        /// Adds an ExTextBox to every Home_Panel with a field name, a maximum length and
        /// text-measured size. style 0 or 2 selects Regular or Bold, and style 1 is not mapped
        /// here. alignment "1", "2" or "3" selects Left, Center or Right; any other value keeps the
        /// default.
        /// </summary>
        private void NewTextBox(string name, string text, int left, int top, int fontsize, int x, int y, int style, int Rotation, string alignment, int Lenght)
        {
            foreach (IDesignSurfaceExt s in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form f = (Form)s.GetIDesignerHost().RootComponent;
                foreach (Control control in f.Controls)
                {
                    if (control.Name.Contains("Home_Panel"))
                    {
                        ExTextBox uControl = (ExTextBox)s.CreateControl(typeof(ExTextBox), new Size(130, 30), new Point(left, top));
                        uControl.name = name;
                        uControl.Text = text.Replace(@"\n", Environment.NewLine);
                        // MaxLength caps how much text a user can type into the box; it does not
                        // shorten the text set just above.
                        uControl.MaxLength = Lenght;
                        uControl.FontSize = (uControl.Font.Size + fontsize);
                        if (style == 0)
                        {
                            uControl.style = ExTextBox.Style.Regular;
                        }
                        if (style == 2)
                        {
                            uControl.style = ExTextBox.Style.Bold;
                        }
                        SizeF size = new SizeF();
                        Font font = uControl.Font;
                        using (Graphics g = this.CreateGraphics())
                        {
                            size = g.MeasureString(uControl.Text, font);
                        }
                        uControl.Height = (int)Math.Round(size.Height, 0) + 2;
                        // The width gets 10 pixels of padding against the 2 pixels of the label
                        // helper, while the height still gets 2.
                        uControl.Width = (int)Math.Round(size.Width, 0) + 10;
                        control.Controls.Add(uControl);
                        // Alignment is applied after the box is added to Home_Panel; any alignment
                        // string other than the three listed leaves it unchanged.
                        if (alignment == "1")
                        {
                            uControl.alignment = ExTextBox.Alignment.Left;
                        }
                        else if (alignment == "2")
                        {
                            uControl.alignment = ExTextBox.Alignment.Center;
                        }
                        else if (alignment == "3")
                        {
                            uControl.alignment = ExTextBox.Alignment.Right;
                        }
                        uControl.BringToFront();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the same ExTextBox as NewTextBox, but at the given width and height instead of a
        /// measured size. It uses the same style and alignment mapping and the same MaxLength and
        /// newline handling.
        /// </summary>
        private void NewRichTextBox(string name, string text, int left, int top, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, string alignment, int Lenght)
        {
            foreach (IDesignSurfaceExt s in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form f = (Form)s.GetIDesignerHost().RootComponent;
                foreach (Control control in f.Controls)
                {
                    if (control.Name.Contains("Home_Panel"))
                    {
                        ExTextBox uControl = (ExTextBox)s.CreateControl(typeof(ExTextBox), new Size(width, height), new Point(left, top));
                        uControl.name = name;
                        uControl.Text = text.Replace(@"\n", Environment.NewLine);
                        uControl.MaxLength = Lenght;
                        uControl.FontSize = (uControl.Font.Size + fontsize);
                        if (style == 0)
                        {
                            uControl.style = ExTextBox.Style.Regular;
                        }

                        if (style == 2)
                        {
                            uControl.style = ExTextBox.Style.Bold;
                        }
                        control.Controls.Add(uControl);
                        if (alignment == "1")
                        {
                            uControl.alignment = ExTextBox.Alignment.Left;
                        }
                        else if (alignment == "2")
                        {
                            uControl.alignment = ExTextBox.Alignment.Center;
                        }
                        else if (alignment == "3")
                        {
                            uControl.alignment = ExTextBox.Alignment.Right;
                        }
                        uControl.BringToFront();
                    }
                }
            }
        }
    }
}
