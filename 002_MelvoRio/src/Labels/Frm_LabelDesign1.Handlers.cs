// The part of Frm_LabelDesign1 that the tree lacks: its constructor and state, the design-surface
// kit that its factories and MakeString name (the kit of the other label designers of its line, as
// ClassLabel takes it), the reading of the layout file that MakeString writes (the record form of
// Indus_LabelDesign.ReadFile), and the handlers that its Designer wires. Most menu items place a
// data field of the label: a text box bound to the field name, through NewRichTextBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using MelvoRio.MyControl;

namespace MelvoRio
{
    public partial class Frm_LabelDesign1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The resource table of frm_Main. SaveToolStripMenuItem_Click reads its "Success" text.
        /// </summary>
        private static ResourceManager rm = new ResourceManager(typeof(frm_Main));
        /// <summary>
        /// Created in the constructor, not in InitializeComponent. Every loop over
        /// DesignSurfaceManager.DesignSurfaces in this class walks its surfaces.
        /// </summary>
        private global::Designer.Designer DesignerCore;

        /// <summary>The page margins that MakeString takes off the positions; the surface has none.</summary>
        public static int page_left_space, page_top_space, page_left_move;

        /// <summary>The project's OPTIONS/SCALE; the barcode letter tables depend on it.</summary>
        private static string scale = "";
        /// <summary>
        /// An empty path means the design has no file yet. SaveToolStripMenuItem_Click then goes to
        /// Save As, and downLoadToolStripMenuItem_Click stops when FileName is still empty.
        /// </summary>
        private string Sender = "", path = "", FileName = "";
        private DataTable dt = new DataTable();

        /// <summary>QR formats of tab_replace (parakey 'QR'): name to token string.</summary>
        private Dictionary<string, string> sss = new Dictionary<string, string>();

        /// <summary>
        /// The kit types are nested here, so ReadFile, NewControl and the handlers create and cast
        /// to Frm_LabelDesign1's own types. Round is the kit's oval and serves the "O" layout
        /// record.
        /// </summary>
        public class Form : MyControl.Form { }
        public class TextBox : Frm_LabelDesignNew.TextBox { }
        public class Label : Frm_LabelDesignNew.Label { }
        public class QRCode : Frm_LabelDesignNew.QRCode { }
        public class Picture : Frm_LabelDesign.Picture { }
        public class Logo : Frm_LabelDesign.Logo { }
        public class Line : Frm_LabelDesignNew.Line { }
        public class Rectangle : Frm_LabelDesignNew.Rectangle { }
        public class Round : Frm_LabelDesignNew.Round { }

        public partial class BarCode
        {
            private string _barCodeEdit;

            /// <summary>
            /// StartPosition and EndPosition appear in the property grid under the names "Checksum
            /// Start" and "Checksum End". Nothing here checks their range or their order.
            /// </summary>
            [Browsable(true), DisplayName("Checksum Start")]
            public int StartPosition { get; set; }

            [Browsable(true), DisplayName("Checksum End")]
            public int EndPosition { get; set; }
        }

        public Frm_LabelDesign1(string sender)
        {
            // Must run first. pnl_Designer and listBox1, which the next lines use, are set up
            // there.
            InitializeComponent();
            Sender = sender;
            DesignerCore = new global::Designer.Designer();
            // The same object, seen through its interface. The undo, redo, clipboard, delete,
            // tab-order, selection and nudge handlers all reach the active surface through it.
            IDesignerCore = DesignerCore;
            DesignerCore.Parent = pnl_Designer;
            IDesignerCore.Toolbox = listBox1;
            // One surface of 480 by 480 with snap lines and an 8 by 8 grid. At the 8 dots a
            // millimetre that the template box uses, this is a 60X60 label.
            DesignerCore.AddDesignSurface<Form>(480, 480, Designer.AlignmentModeEnum.SnapLines, new Size(8, 8));
        }

        private void Frm_LabelDesign1_Load(object sender, EventArgs e)
        {
            // The value is static, so every open Frm_LabelDesign1 shares it. It is read again on
            // each load, so the last window loaded decides which default fields the barcode and QR
            // menu items name.
            scale = new INI(Config.DataBaseDirectory + "\\Config.ini").ReadValue("OPTIONS", "SCALE");
            // Fills the barcode format lists before anything can be placed. The QR formats follow
            // into sss.
            ReadReplaceLists();
            // getTable may return null, and the check skips the fill in that case. A repeated
            // paraname overwrites the earlier one, so the last row wins.
            DataTable qr = TSQLite.getTable("select paraname,paravalue from tab_replace where parakey='QR'");
            if (qr != null)
                foreach (DataRow row in qr.Rows) sss[row[0].ToString()] = row[1].ToString();
        }

        /// <summary>The barcode formats of tab_replace (parakey 'B') that the barcode's format list offers, one per remark.</summary>
        private void ReadReplaceLists()
        {
            // The two lists run in parallel, index for index. Only the first paravalue of each
            // remark is kept. For example, rows (v1,"A"), (v2,"A"), (v3,"B") give the remarks
            // ["A","B"] and the values [v1,v3].
            List<string> list = new List<string>(), listParaValue = new List<string>();
            DataTable b = TSQLite.getTable("select paravalue,remark from tab_replace where parakey='B'");
            if (b != null)
                foreach (DataRow row in b.Rows)
                    if (!list.Contains(row["remark"].ToString()))
                    {
                        list.Add(row["remark"].ToString());
                        listParaValue.Add(row["paravalue"].ToString());
                    }
            // Both globals are replaced even when the query gives no rows, so a failed read leaves
            // two empty lists. barCodeToolStripMenuItem_Click calls this again just before it
            // places a barcode.
            GlobalVars3.List3 = list;
            GlobalVars3.ListParaValue = listParaValue;
        }

        /// <summary>Places a data field of the label: a text box bound to the field name.</summary>
        private void NewField(string name)
        {
            // The field name is used both as the text shown on the surface and as the bound field.
            // The element is placed at 0,0 at 120 by 24, with font offset 0, both ratios 1, style
            // 0 and rotation 0. The last two arguments fill the same slots as fields 13 and 14 of
            // a DATA record in ReadFile.
            NewRichTextBox(name, name, 0, 0, 120, 24, 0, 1, 1, 0, 0, "1", 20);
        }

        /// <summary>Places an element of the kit on every design surface and returns the last one made.</summary>
        private Control NewControl(Type type, int x, int y, int width, int height, int order = -1)
        {
            // Stays null when there is no design surface. With several surfaces, each gets its own
            // copy, and only the one on the last surface is returned to the caller.
            Control control = null;
            foreach (DesignSurfaceExt.IDesignSurfaceExt ext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                // Only x is shifted, by the static page_left_space. For example, with
                // page_left_space 16, an element at x 10 lands at 26, and y is left as given.
                control = ext.CreateControl(type, new Size(width, height), new Point(x + page_left_space, y));
                // -1 keeps the tab index that the surface gave. Any other value restores the order
                // that ReadFile read from the record's last field.
                if (order != -1) control.TabIndex = order;
                // The newest element goes on top. DrawElements paints from the last child index to
                // the first, so the topmost element is painted last when printing.
                control.BringToFront();
            }
            return control;
        }

        /// <summary>Places a static text: style 0 regular, 1 white on black, 2 bold; rotation in quarter turns.</summary>
        private void NewLabel(string text, int left, int top, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, int order = -1)
        {
            Label label = (Label)NewControl(typeof(Label), left, top, width, height, order);
            // A literal backslash-n in the stored text becomes a real line break. This lets a
            // one-line record hold text of several lines.
            label.Text = text.Replace("\\n", Environment.NewLine);
            // fontsize is an offset, not a size. It is added to the element's current size, so 0
            // keeps the default and 2 makes the text two points larger.
            label.FontSize = label.Font.Size + fontsize;
            // A 0 ratio is read as 1, so a record with empty scaling still shows at normal size.
            label._WidthRatio = WidthRatio == 0 ? 1 : WidthRatio;
            label._HeightRatio = HeigtRatio == 0 ? 1 : HeigtRatio;
            // Code 1 maps to Color, code 2 maps to Bold, and every other code maps to Regular.
            label.style = style == 1 ? Label.Style.Color : style == 2 ? Label.Style.Bold : Label.Style.Regular;
            // Any value outside 0 to 3 falls to 0 before the cast. For example, 5 becomes 0 and 2
            // stays 2.
            label.rotate = (Label.Rotate)(rotation < 0 || rotation > 3 ? 0 : rotation);
        }

        /// <summary>The line styles in the order of the codes that MakeString writes.</summary>
        private static readonly System.Drawing.Drawing2D.DashStyle[] DashStyles = { System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Drawing2D.DashStyle.Dot, System.Drawing.Drawing2D.DashStyle.Dash, System.Drawing.Drawing2D.DashStyle.DashDot, System.Drawing.Drawing2D.DashStyle.DashDotDot, System.Drawing.Drawing2D.DashStyle.Custom };

        private static int SortByOrder(Control x, Control y)
        {
            return x.TabIndex.CompareTo(y.TabIndex);
        }

        /// <summary>Reads a layout file that MakeString wrote onto the design surface: one element per record, the last field its tab order.</summary>
        private void ReadFile(string sFile)
        {
            // The whole file is read inside one try. The first bad record shows the Err26 message
            // and skips the records after it, but elements already placed stay on the surface.
            try
            {
                foreach (string strLine in File.ReadAllLines(sFile, Encoding.UTF8))
                {
                    // Fields are separated by plain commas with no quoting. Field 0 is the record
                    // type that the switch reads.
                    string[] s = strLine.Split(',');
                    int order;
                    // A last field that is not a number gives -1, so the element keeps the tab
                    // index the surface assigns.
                    if (!int.TryParse(s[s.Length - 1], out order)) order = -1;
                    // A copy of the fields. The B and QR records use it to take their variable
                    // tail with GetRange.
                    List<string> content = new List<string>(s);
                    switch (s[0])
                    {
                        case "P":
                            // Resizes the root of every surface to width s[1] and height s[2].
                            foreach (DesignSurfaceExt.IDesignSurfaceExt ext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                                ((Form)ext.GetIDesignerHost().RootComponent).Size = new Size(int.Parse(s[1]), int.Parse(s[2]));
                            // Integer division by 8 turns the stored size back into millimetres.
                            // For example, 480 and 320 give "60X40", and a width of 485 would also
                            // give 60.
                            tscbo_LabelTemplates.Text = int.Parse(s[1]) / 8 + "X" + int.Parse(s[2]) / 8;
                            break;
                        case "TB":
                            // Field 10 picks the kind. TEXT places a static text with field 11 as
                            // its text. DATA places a bound field with field 11 as its text and
                            // field 12 as its field name. Any other value places nothing.
                            if (s[10] == "TEXT")
                                NewLabel(s[11], int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), int.Parse(s[6]), int.Parse(s[7]), int.Parse(s[8]), int.Parse(s[9]), order);
                            else if (s[10] == "DATA")
                                NewRichTextBox(s[11], s[12], int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), int.Parse(s[6]), int.Parse(s[7]), int.Parse(s[8]), int.Parse(s[9]), s[13], int.Parse(s[14]), order);
                            break;
                        case "B":
                            // After the five numbers and the three text fields, the rest of the
                            // record from field 9 to the end is passed as one list, and that list
                            // includes the trailing tab-order field.
                            NewBarCode(int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), s[6], s[7], s[8], content.GetRange(9, s.Length - 9), order);
                            break;
                        case "QR":
                            // Field 6 is not passed. The tail starts at field 7 and, like the
                            // barcode's tail, runs to the end of the record.
                            NewQRCode(int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), int.Parse(s[5]), content.GetRange(7, s.Length - 7), order);
                            break;
                        case "G":
                            ((Picture)NewControl(typeof(Picture), int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), order)).image = s[5];
                            break;
                        case "GP":
                            ((Logo)NewControl(typeof(Logo), int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]), int.Parse(s[4]), order)).image = s[5];
                            break;
                        case "L":
                            // A line record holds two end points: x1 and y1 in fields 1 and 2, x2
                            // and y2 in fields 3 and 4. The line counts as horizontal when the two
                            // y fields match as text.
                            bool horizontal = s[2] == s[4];
                            Line line = (Line)NewControl(typeof(Line), int.Parse(s[1]), int.Parse(s[2]), horizontal ? int.Parse(s[3]) - int.Parse(s[1]) : int.Parse(s[5]), horizontal ? int.Parse(s[5]) : int.Parse(s[4]) - int.Parse(s[2]), order);
                            line.Orientation = horizontal ? LineOrientation.Horizontal : LineOrientation.Vertical;
                            // Field 5 is the stroke width, which is the same number used as the
                            // line's thin dimension.
                            line.LineWidth = int.Parse(s[5]);
                            line.DashStyle = DashStyles[int.Parse(s[6])];
                            break;
                        case "R":
                        case "O":
                            // R gives a rectangle and O gives a round element. Both are sized from
                            // corner to corner. For example, R,10,10,110,70 gives 100 by 60 at
                            // 10,10.
                            ShapeControl.CustomControl shape = (ShapeControl.CustomControl)NewControl(s[0] == "R" ? typeof(Rectangle) : typeof(Round), int.Parse(s[1]), int.Parse(s[2]), int.Parse(s[3]) - int.Parse(s[1]), int.Parse(s[4]) - int.Parse(s[2]), order);
                            shape.BorderWidth = int.Parse(s[5]);
                            shape.BorderStyle = DashStyles[int.Parse(s[6])];
                            break;
                        case "ROTATE":
                            foreach (DesignSurfaceExt.IDesignSurfaceExt ext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                                ((Form)ext.GetIDesignerHost().RootComponent).rotate = (MyControl.Form.Rotate)Enum.Parse(typeof(MyControl.Form.Rotate), "_" + s[1]);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the exception's message after a fixed prefix. The error is shown but not
                // raised further.
                MessageBox.Show("Frm_LabelDesign Err26 " + ex.Message);
            }
        }

        private void WriteFile(string sFile)
        {
            // The whole text is built before anything is written, so an exception in MakeString
            // leaves the file as it was. UTF-8 is used, matching ReadFile. Write errors go back to
            // the caller, which SaveToolStripMenuItem_Click catches.
            StringBuilder sb = new StringBuilder();
            MakeString(sFile, sb);
            File.WriteAllText(sFile, sb.ToString(), Encoding.UTF8);
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes only the elements. The surface size and rotation stay as they were.
            foreach (DesignSurfaceExt.IDesignSurfaceExt ext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                ((Form)ext.GetIDesignerHost().RootComponent).Controls.Clear();
            // With no path left, the next Save asks for a file name.
            path = FileName = string.Empty;
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Printer Format Files(*.fmt)|*.fmt";
            ofd.InitialDirectory = Config.DataBaseDirectory + "\\Label";
            // Cancelling leaves the current design untouched.
            if (ofd.ShowDialog() != DialogResult.OK) return;
            // Clears the surfaces first, so the opened file replaces the design instead of adding
            // to it.
            newToolStripMenuItem_Click(sender, e);
            path = ofd.FileName;
            FileName = Path.GetFileName(path);
            tstxt_LabelName.Text = FileName;
            ReadFile(path);
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no file yet, Save As asks for a name and then calls back here. If Save As is
            // cancelled, path stays empty and nothing is written.
            if (path == string.Empty)
            {
                SaveAsToolStripMenuItem_Click(sender, e);
                return;
            }
            try
            {
                WriteFile(path);
                MessageBox.Show(rm.GetString("Success"));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_LabelDesign Err28 " + ex.Message);
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Printer Format Files(*.fmt)|*.fmt";
            sfd.InitialDirectory = Config.DataBaseDirectory + "\\Label";
            // The name in the label-name box is offered as the default file name.
            sfd.FileName = tstxt_LabelName.Text;
            if (sfd.ShowDialog() != DialogResult.OK) return;
            // path is set before the call back to Save, so that call writes the file instead of
            // opening Save As again.
            path = sfd.FileName;
            FileName = Path.GetFileName(path);
            tstxt_LabelName.Text = FileName;
            SaveToolStripMenuItem_Click(sender, e);
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            foreach (DesignSurfaceExt.IDesignSurfaceExt ext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form frm = (Form)ext.GetIDesignerHost().RootComponent;
                Bitmap bm = new Bitmap(frm.Width, frm.Height);
                // Paints the surface itself. DrawElements then paints the elements on top, since
                // DrawToBitmap leaves out child controls here.
                frm.DrawToBitmap(bm, new System.Drawing.Rectangle(0, 0, bm.Width, bm.Height));
                Industry.ClassLabel.DrawElements(frm, bm);
                // Each surface is drawn at the page origin at its own pixel size. HasMorePages is
                // never set, so one page is printed.
                e.Graphics.DrawImage(bm, 0, 0, bm.Width, bm.Height);
            }
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The document is printed only when the print dialog is confirmed.
            if (printDialog1.ShowDialog() == DialogResult.OK) printDocument1.Print();
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The preview opens only after the page setup is confirmed. It opens non-modal, so the
            // designer stays usable.
            if (pageSetupDialog1.ShowDialog() != DialogResult.OK) return;
            printDocument1.DocumentName = tstxt_LabelName.Text;
            new PrintPreviewDialog { Document = printDocument1, StartPosition = FormStartPosition.CenterScreen }.Show();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) { Close(); }
        private void Frm_LabelDesign_FormClosing(object sender, FormClosingEventArgs e) { }
        private void Frm_LabelDesign_FormClosed(object sender, FormClosedEventArgs e) { }

        /// <summary>
        /// These run on whichever surface the designer marks active.
        /// </summary>
        private void UndoToolStripMenuItem_Click(object sender, EventArgs e) { IDesignerCore.UndoOnDesignSurface(); }
        private void RedoToolStripMenuItem_Click(object sender, EventArgs e) { IDesignerCore.RedoOnDesignSurface(); }
        private void CutToolStripMenuItem_Click(object sender, EventArgs e) { IDesignerCore.CutOnDesignSurface(); }
        private void CopyToolStripMenuItem_Click(object sender, EventArgs e) { IDesignerCore.CopyOnDesignSurface(); }
        private void PasteToolStripMenuItem_Click(object sender, EventArgs e) { IDesignerCore.PasteOnDesignSurface(); }
        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e) { IDesignerCore.DeleteOnDesignSurface(); }
        private void TabOrderToolStripMenuItem_Click(object sender, EventArgs e) { IDesignerCore.SwitchTabOrder(); }

        /// <summary>Runs a command of the active design surface on its selection (select all, align).</summary>
        private void Command(CommandID command)
        {
            ((IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService))).GlobalInvoke(command);
        }

        /// <summary>
        /// Each item passes a standard designer command to Command, which runs it on the current
        /// selection.
        /// </summary>
        private void selectAllSToolStripMenuItem_Click(object sender, EventArgs e) { Command(StandardCommands.SelectAll); }
        private void leftLToolStripMenuItem_Click(object sender, EventArgs e) { Command(StandardCommands.AlignLeft); }
        private void centerCToolStripMenuItem_Click(object sender, EventArgs e) { Command(StandardCommands.AlignHorizontalCenters); }
        private void rightRToolStripMenuItem_Click(object sender, EventArgs e) { Command(StandardCommands.AlignRight); }
        private void topTToolStripMenuItem_Click(object sender, EventArgs e) { Command(StandardCommands.AlignTop); }
        private void middleMToolStripMenuItem_Click(object sender, EventArgs e) { Command(StandardCommands.AlignVerticalCenters); }
        private void bottomBToolStripMenuItem_Click(object sender, EventArgs e) { Command(StandardCommands.AlignBottom); }

        /// <summary>Moves the selected element by one dot.</summary>
        private void Nudge(int dx, int dy)
        {
            // Nothing happens when there is no selection or when the selected object is not a
            // control.
            Control control = IDesignerCore.PropertyGridHost.SelectedObject as Control;
            if (control == null) return;
            control.Location = new Point(control.Left + dx, control.Top + dy);
            // Refreshes the grid so it shows the new Location. One step is one surface pixel,
            // which is 1/8 mm at the template's 8 dots a millimetre.
            IDesignerCore.PropertyGridHost.Refresh();
        }

        /// <summary>
        /// Each arrow item moves the selection by one unit in its direction.
        /// </summary>
        private void leftToolStripMenuItem_Click(object sender, EventArgs e) { Nudge(-1, 0); }
        private void rightToolStripMenuItem_Click(object sender, EventArgs e) { Nudge(1, 0); }
        private void upToolStripMenuItem_Click(object sender, EventArgs e) { Nudge(0, -1); }
        private void downToolStripMenuItem_Click(object sender, EventArgs e) { Nudge(0, 1); }

        private void tscbo_LabelTemplates_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (code 8) and X or x get through. Other characters are
            // dropped, but pasted text is not filtered. Any bad size text is caught later by
            // TryParse.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 'X' && e.KeyChar != 'x') e.Handled = true;
        }

        private void tscbo_LabelTemplates_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the typed template the same way as picking one from the list.
            if (e.KeyCode == Keys.Return) tscbo_LabelTemplates_SelectedIndexChanged(sender, e);
        }

        /// <summary>The template "widthXheight" in millimetres sizes the surface at 8 dots a millimetre.</summary>
        private void tscbo_LabelTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ToUpper lets "60x40" work as well as "60X40". Text that is not two numbers leaves
            // the size as it is. For example, "60X40" gives 480 by 320.
            string[] size = tscbo_LabelTemplates.Text.ToUpper().Split('X');
            int width, height;
            if (size.Length != 2 || !int.TryParse(size[0], out width) || !int.TryParse(size[1], out height)) return;
            foreach (DesignSurfaceExt.IDesignSurfaceExt ext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                ((Form)ext.GetIDesignerHost().RootComponent).Size = new Size(width * 8, height * 8);
        }

        private void downLoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves first so the sent file matches the surface. If the Save As dialog is
            // cancelled, FileName stays empty and nothing is sent.
            SaveToolStripMenuItem_Click(sender, e);
            if (FileName == string.Empty) return;
            // Opens the transfer window modally in "Send" mode with the saved file's path and
            // name.
            new Industry.Indus_Trans(null, "Send", Industry.IndusCommon.IndusCommon.Table_Print_Format, null, Industry.IndusCommon.IndusCommon.Field_Print_Format, path, FileName, "1").ShowDialog();
        }

        private void editTableEToolStripMenuItem_Click(object sender, EventArgs e) { new Frm_Print_Format().Show(this); }
        private void BarcodetoolStripButton_Click(object sender, EventArgs e) { new Frm_BarCode1("").ShowDialog(); }
        private void tsBtn_QRcode_Click(object sender, EventArgs e) { new Frm_QR_Code().Show(); }

        private void tsBtn_getScaleLableFomat_Click(object sender, EventArgs e)
        {
            // The folder picker starts at the data directory. Only a confirmed folder opens the
            // scale-select window, which is given "format_label".
            FolderBrowserDialog f = new FolderBrowserDialog { ShowNewFolderButton = true, SelectedPath = Config.DataBaseDirectory };
            if (f.ShowDialog() == DialogResult.OK) new Frm_Scale_Select("", f.SelectedPath, "format_label", "", "") { Name = "frm_Scale_Select" }.Show();
        }

        private void barCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the barcode formats from tab_replace so the new barcode's format list
            // matches the current rows.
            ReadReplaceLists();
            // The tail list takes the same form as the tail of a B record in ReadFile. The price
            // field it names depends on whether scale is "Industnal".
            NewBarCode(0, 0, 50, 150, 2, "E30", "0", "BC", new List<string> { "TEXT", "20", "DATA", scale == "Industnal" ? "Price" : "Total_price", "12345", "3", "5", "DATA", "Gross", "12345", "3", "5" });
        }

        /// <summary>
        /// The tail takes the same form as a QR record's tail. The data field is ID1_Remark when
        /// scale is "Industnal" and remark1 otherwise.
        /// </summary>
        private void qRCodeToolStripMenuItem_Click(object sender, EventArgs e) { NewQRCode(0, 0, 1, 6, 1, new List<string> { "TEXT", "0123456789", "DATA", scale == "Industnal" ? "ID1_Remark" : "remark1", "0123456789", "0", "100" }); }
        /// <summary>
        /// The same as the QR item above, except that outside "Industnal" the data field is
        /// qrcode_bar_add.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e) { NewQRCode(0, 0, 1, 6, 1, new List<string> { "TEXT", "0123456789", "DATA", scale == "Industnal" ? "ID1_Remark" : "qrcode_bar_add", "0123456789", "0", "100" }); }
        /// <summary>
        /// Places a static text with the same size as a placed data field, 120 by 24.
        /// </summary>
        private void tsddbtn_Text_Click(object sender, EventArgs e) { NewLabel("Text", 0, 0, 120, 24, 0, 1, 1, 0, 0); }
        private void tsddbtn_Picture_Click(object sender, EventArgs e) { NewControl(typeof(Picture), 0, 0, 48, 48); }
        private void tsddbtn_Logo_Click(object sender, EventArgs e) { NewControl(typeof(Logo), 0, 0, 48, 48); }
        /// <summary>
        /// The height of 2 matches the stroke width, as in a horizontal L record.
        /// </summary>
        private void lineToolStripMenuItem_Click(object sender, EventArgs e) { ((Line)NewControl(typeof(Line), 10, 10, 90, 2)).LineWidth = 2; }
        /// <summary>
        /// The default rectangle and the default round element are both 100 by 60 at 10,10.
        /// </summary>
        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e) { NewControl(typeof(Rectangle), 10, 10, 100, 60); }
        private void roundToolStripMenuItem_Click(object sender, EventArgs e) { NewControl(typeof(Round), 10, 10, 100, 60); }

        // Menu items that share a handler name their field by their own text, the nutrients by their name.
        private void tsmi_15_Click(object sender, EventArgs e) { NewField(((ToolStripItem)sender).Text); }
        /// <summary>
        /// Like tsmi_15, it names the field after the clicked item's text, so renaming that text
        /// changes the field.
        /// </summary>
        private void tsmi_40_Click(object sender, EventArgs e) { NewField(((ToolStripItem)sender).Text); }
        /// <summary>
        /// Takes its field name from the clicked item's text.
        /// </summary>
        private void formula_PrtActualWeight0_Click(object sender, EventArgs e) { NewField(((ToolStripItem)sender).Text); }
        /// <summary>
        /// Drops the first seven characters of the item's name, removes "n_", puts an underscore
        /// after "vitamin", lowercases the result and adds "n_" in front. For example,
        /// "tsmi_n_vitaminC" gives "n_vitamin_c". Each item name must be at least seven characters
        /// long.
        /// </summary>
        private void vitamin_Click(object sender, EventArgs e) { NewField("n_" + ((ToolStripItem)sender).Name.Substring(7).Replace("n_", "").Replace("vitamin", "vitamin_").ToLower()); }

        /// <summary>
        /// From here on, each item places one fixed data field through NewField. Field names are
        /// kept exactly, with case and spaces. Clicking the same item twice places two elements.
        /// </summary>
        private void productNameToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Product_name"); }
        private void productnumToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Product_num"); }
        private void tsmi_Product_abbr_Click(object sender, EventArgs e) { NewField("Product_abbr"); }
        /// <summary>
        /// This field name contains a space, and that space is kept in the element.
        /// </summary>
        private void departmentToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Branch ID"); }
        private void scaleIDToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Scale ID"); }
        private void companynameToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Company_name"); }
        private void companyPhoneToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Company_tel"); }
        private void addressToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Address"); }
        private void ingredientToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Ingredient"); }
        private void nutritionToolStripMenuItem_Click(object sender, EventArgs e) { NewField("nutritional"); }
        private void producedToolStripMenuItem_Click_1(object sender, EventArgs e) { NewField("place"); }
        private void areatoolStripMenuItem_Click(object sender, EventArgs e) { NewField("Area"); }
        private void serial_numtoolStripMenuItem_Click(object sender, EventArgs e) { NewField("serial_num"); }
        private void SNtoolStripMenuItem_Click(object sender, EventArgs e) { NewField("SN"); }
        private void call_numbertoolStripMenuItem_Click(object sender, EventArgs e) { NewField("call_number"); }
        private void TemperaturetoolStripMenuItem_Click(object sender, EventArgs e) { NewField("Temperature"); }
        private void MI_label_tax_Click(object sender, EventArgs e) { NewField("Tax"); }
        private void tsmi_15Repeat_Print_Counter_Click(object sender, EventArgs e) { NewField("Repeat_Print_Counter"); }
        private void tsmi_15Repeat_Print_Flg_Click(object sender, EventArgs e) { NewField("Repeat_Print_Flg"); }
        /// <summary>
        /// The trailing dot is part of the field name.
        /// </summary>
        private void List_NOtoolStripMenuItem1_Click(object sender, EventArgs e) { NewField("List NO."); }
        private void serialNumberToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Plu No"); }
        /// <summary>
        /// The case differs from Product_abbr in tsmi_Product_abbr_Click, so the two items bind
        /// different names.
        /// </summary>
        private void tsmi_40Product_Abbr_Click(object sender, EventArgs e) { NewField("Product_Abbr"); }
        private void productCodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Product_code"); }
        private void productToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Product"); }
        private void tsmi_40price_Click(object sender, EventArgs e) { NewField("Pro_Price"); }
        private void limitHighToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Limit_high"); }
        private void tsmi_40target_Click(object sender, EventArgs e) { NewField("Pro_TargetValue"); }
        private void limitLowToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Limit_low"); }
        private void tsmi_40MinimumLimit_Click(object sender, EventArgs e) { NewField("Pro_MinimumLimit"); }
        private void tsmi_40ExpiryDate_Click(object sender, EventArgs e) { NewField("Pro_ExpiryDate"); }
        private void tsmi_40ThirdDate_Click(object sender, EventArgs e) { NewField("Pro_ThirdDate"); }
        private void tsmi_40Groups_Click(object sender, EventArgs e) { NewField("Pro_Groups"); }
        private void tsmi_40TraceGroups_Click(object sender, EventArgs e) { NewField("Pro_TraceGroups"); }
        private void productDescriptionToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Pro_Description"); }
        /// <summary>
        /// Binds the same field as productDescriptionToolStripMenuItem_Click.
        /// </summary>
        private void tsmi_40Description_Click(object sender, EventArgs e) { NewField("Pro_Description"); }
        private void tsmi_40optional1_Click(object sender, EventArgs e) { NewField("Pro_Optional1"); }
        private void tsmi_40optional2_Click(object sender, EventArgs e) { NewField("Pro_Optional2"); }
        private void tsmi_40optional3_Click(object sender, EventArgs e) { NewField("Pro_Optional3"); }
        private void tsmi_40optional4_Click(object sender, EventArgs e) { NewField("Pro_Optional4"); }
        private void tsmi_40optional5_Click(object sender, EventArgs e) { NewField("Pro_Optional5"); }
        private void tsmi_40actual_low_Click(object sender, EventArgs e) { NewField("Actual_low"); }
        private void tsmi_40actual_hi_Click(object sender, EventArgs e) { NewField("Actual_high"); }
        private void timi_40averageweight_Click(object sender, EventArgs e) { NewField("Average_weight"); }
        private void tsmi_40Serialnumber_Click(object sender, EventArgs e) { NewField("Cli_SerialNumber"); }
        private void tsmi_40CompanyCode_Click(object sender, EventArgs e) { NewField("Cli_CompanyCode"); }
        private void companyToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Cli_name"); }
        private void addressToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("Cli_addr"); }
        /// <summary>
        /// Starts with a lowercase c, unlike the other Cli_ fields.
        /// </summary>
        private void telephoneToolStripMenuItem_Click(object sender, EventArgs e) { NewField("cli_CompanyTel"); }
        private void clientContactsToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Client_contacts"); }
        private void clientRemarkToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Client_remark"); }
        private void operatorToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Operator"); }
        private void clientToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Client"); }
        private void clientBarcodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("client_barcode"); }
        private void clientAddressToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Client_address"); }
        private void clientTelephoneToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Client_telephone"); }
        private void websiteToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Website"); }
        private void sloganToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Slogan"); }
        private void priceToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("Price"); }
        private void totalPriceToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Total_price"); }
        private void salepriceToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("sale_price"); }
        private void saletotalToolStripMenuItem_Click(object sender, EventArgs e) { NewField("sale_total"); }
        private void discountTotalToolStripMenuItem_Click(object sender, EventArgs e) { NewField("discountTotal"); }
        private void currencyToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Currency"); }
        private void priceunitToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Price_unit"); }
        private void accountsubtotalToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Account_subtotal"); }
        private void TSMI_TotalPriceNoTax_Click(object sender, EventArgs e) { NewField("Total_price_NoTax"); }
        /// <summary>
        /// Account_subtotal is also placed by accountsubtotalToolStripMenuItem_Click and
        /// tsmi_accountsubtotal_Click.
        /// </summary>
        private void tsmi_Account_subtotal_Click_1(object sender, EventArgs e) { NewField("Account_subtotal"); }
        private void tsmi_Account_total_Click_1(object sender, EventArgs e) { NewField("Account_total"); }
        private void tsmi_Account_pcs_Click_1(object sender, EventArgs e) { NewField("Account_pcs"); }
        private void tsmi_Acc_count1_Click(object sender, EventArgs e) { NewField("Acc_count"); }
        private void tsmi_tax_name_Click(object sender, EventArgs e) { NewField("TaxName1"); }
        private void tsmi_tax_value_Click(object sender, EventArgs e) { NewField("TaxValue1"); }
        private void tsmi_account_tax_Click(object sender, EventArgs e) { NewField("Account_tax"); }
        /// <summary>
        /// Binds the same field as tsmi_Account_total_Click_1.
        /// </summary>
        private void tsmi_accounttotal_Click(object sender, EventArgs e) { NewField("Account_total"); }
        private void tsmi_accountsubtotal_Click(object sender, EventArgs e) { NewField("Account_subtotal"); }
        /// <summary>
        /// The currency2_ items bind the same figures as the items above under a second-currency
        /// name.
        /// </summary>
        private void tsmi_currency2_Price_Click(object sender, EventArgs e) { NewField("currency2_Price"); }
        private void tsmi_currency2_Total_price_Click(object sender, EventArgs e) { NewField("currency2_Total_price"); }
        private void tsmi_currency2_sale_price_Click(object sender, EventArgs e) { NewField("currency2_sale_price"); }
        private void tsmi_currency2_sale_total_Click(object sender, EventArgs e) { NewField("currency2_sale_total"); }
        private void tsmi_currency2_discountTotal_Click(object sender, EventArgs e) { NewField("currency2_discountTotal"); }
        private void tsmi_currency2_TaxTotal1_Click(object sender, EventArgs e) { NewField("currency2_TaxTotal1"); }
        private void tsmi_currency2_TaxTotal2_Click(object sender, EventArgs e) { NewField("currency2_TaxTotal2"); }
        private void tsmi_currency2_TaxTotal3_Click(object sender, EventArgs e) { NewField("currency2_TaxTotal3"); }
        private void tsmi_currency2_TaxTotal4_Click(object sender, EventArgs e) { NewField("currency2_TaxTotal4"); }
        private void tsmi_currency2_TaxTotal5_Click(object sender, EventArgs e) { NewField("currency2_TaxTotal5"); }
        private void tsmi_currency2_Account_tax_Click(object sender, EventArgs e) { NewField("currency2_Account_tax"); }
        private void tsmi_currency2_Account_subtotal_Click(object sender, EventArgs e) { NewField("currency2_Account_subtotal"); }
        private void tsmi_currency2_Account_discount_Click(object sender, EventArgs e) { NewField("currency2_Account_discount"); }
        private void tsmi_currency2_Account_total_Click(object sender, EventArgs e) { NewField("currency2_Account_total"); }
        private void tsmi_currency2_Account_change_Click(object sender, EventArgs e) { NewField("currency2_Account_change"); }
        private void tsmi_currency2_Report_subtotal_Click(object sender, EventArgs e) { NewField("currency2_Report_subtotal"); }
        private void tsmi_currency2_total_tax_Click(object sender, EventArgs e) { NewField("currency2_total_tax"); }
        private void tsmi_currency2_Report_discount_Click(object sender, EventArgs e) { NewField("currency2_Report_discount"); }
        private void tsmi_currency2_Report_total_Click(object sender, EventArgs e) { NewField("currency2_Report_total"); }
        private void netToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Net"); }
        private void grossToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Gross"); }
        private void tareToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Tare"); }
        /// <summary>
        /// This name contains a space, unlike Unit_weight further down.
        /// </summary>
        private void unitWeightToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Weight Unit"); }
        private void totalWeightToolStripMenuItem_Click(object sender, EventArgs e) { NewField("total weight"); }
        /// <summary>
        /// The count item binds "Item NO.", with its space and trailing dot.
        /// </summary>
        private void countToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Item NO."); }
        private void totalCountToolStripMenuItem_Click(object sender, EventArgs e) { NewField("total count"); }
        private void unitWeightToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("Unit_weight"); }
        private void tsmi_Unit_Click(object sender, EventArgs e) { NewField("Unit"); }
        private void unitUnitToolStripMenuItem_Click(object sender, EventArgs e) { NewField("SingleWeightUnit"); }
        private void variableToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Variable"); }
        private void variable1ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Variable_1"); }
        private void subNetToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Sub_Net"); }
        private void subPiecesToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Sub_Pieces"); }
        private void subAccCountToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Sub_Acc_count"); }
        private void tsmi_Pretare_Click(object sender, EventArgs e) { NewField("Pretare"); }
        private void tsmi40_pcs_Click(object sender, EventArgs e) { NewField("Pcs"); }
        private void tsmi40_loosesweight_Click(object sender, EventArgs e) { NewField("Looses_weight"); }
        private void tsmi40_dryweight_Click(object sender, EventArgs e) { NewField("Dry_weight"); }
        private void dateToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Date"); }
        private void timeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Time"); }
        private void dateTimeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("DateTime"); }
        private void periodToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Period"); }
        private void periodToToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Period_to"); }
        private void recommendToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Recommend"); }
        private void recommendToToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Recommend_to"); }
        private void thirdDateToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Third_date"); }
        private void toolStripMenuItemProductionDate_Click(object sender, EventArgs e) { NewField("production_date"); }
        private void toolStripMenuItemPackingDate_Click(object sender, EventArgs e) { NewField("packing_date"); }
        private void toolStripMenuItemExpirationDate_Click(object sender, EventArgs e) { NewField("expiration_date"); }
        private void solarDaysToolStripMenuItem_Click(object sender, EventArgs e) { NewField("SolarDays"); }
        /// <summary>
        /// Binds the same field as toolStripMenuItemProductionDate_Click. The packing and
        /// expiration items below also repeat earlier ones.
        /// </summary>
        private void productiondateToolStripMenuItem_Click(object sender, EventArgs e) { NewField("production_date"); }
        private void packageDateToolStripMenuItem_Click(object sender, EventArgs e) { NewField("packing_date"); }
        /// <summary>
        /// Binds BarcodeExpDate, not the expiration_date field that the neighbouring items use.
        /// </summary>
        private void expiredDateToolStripMenuItem_Click(object sender, EventArgs e) { NewField("BarcodeExpDate"); }
        private void expirationDateToolStripMenuItem_Click(object sender, EventArgs e) { NewField("expiration_date"); }
        private void tsmi40_kill_date_Click(object sender, EventArgs e) { NewField("kill_date"); }
        private void tsmi40_packing_date_Click(object sender, EventArgs e) { NewField("packing_date"); }
        private void tsmi40_used_date_Click(object sender, EventArgs e) { NewField("used_date"); }
        private void tsmi40_qrcode_content_Click(object sender, EventArgs e) { NewField("QRcode_content"); }
        private void header1ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Header1"); }
        private void header2ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Header2"); }
        private void header3ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Header3"); }
        private void header4ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Header4"); }
        private void footer1ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Footer1"); }
        private void footer2ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Footer2"); }
        private void footer3ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Footer3"); }
        private void footer4ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("Footer4"); }
        private void freeTxtToolStripMenuItem_Click(object sender, EventArgs e) { NewField("FreeTxt"); }
        private void servingPerContainerToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_serving_per_container"); }
        private void servingSizeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_serving_size"); }
        private void caloriesToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_calories"); }
        private void tsddbtn_plate_plate_Click(object sender, EventArgs e) { NewField("plate"); }
        private void tsddbtn_plate_Barcode_Click(object sender, EventArgs e) { NewField("plate_barcode"); }
        private void tsddbtn_plate_Make_Click(object sender, EventArgs e) { NewField("make"); }
        private void tsddbtn_plate_Weight_Click(object sender, EventArgs e) { NewField("weight"); }
        private void tsddbtn_plate_owner_Click(object sender, EventArgs e) { NewField("owner"); }
        private void tsddbtn_plate_remark_Click(object sender, EventArgs e) { NewField("remark"); }
        private void tsddbtn_plate_weight1_Click(object sender, EventArgs e) { NewField("weight1"); }
        private void tsddbtn_plate_weight2_Click(object sender, EventArgs e) { NewField("weight2"); }
        /// <summary>
        /// The plate items use lowercase names such as date and time, which differ from Date and
        /// Time above.
        /// </summary>
        private void tsddbtn_plate_date_Click(object sender, EventArgs e) { NewField("date"); }
        private void tsddbtn_plate_date1_Click(object sender, EventArgs e) { NewField("date1"); }
        private void tsddbtn_plate_date2_Click(object sender, EventArgs e) { NewField("date2"); }
        private void tsddbtn_plate_time_Click(object sender, EventArgs e) { NewField("time"); }
        private void tsddbtn_plate_time1_Click(object sender, EventArgs e) { NewField("time1"); }
        private void tsddbtn_plate_time2_Click(object sender, EventArgs e) { NewField("time2"); }
        /// <summary>
        /// The generic text items bind remark1 through remark8, in order.
        /// </summary>
        private void genericText1ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("remark1"); }
        private void genericText2ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("remark2"); }
        private void genericText3ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("remark3"); }
        private void genericText4ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("remark4"); }
        private void genericText5ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("remark5"); }
        private void genericText6ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("remark6"); }
        private void genericText7ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("remark7"); }
        private void genericText8ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("remark8"); }
        /// <summary>
        /// For each number there are three fields: the id, its barcode and its remark.
        /// </summary>
        private void id1ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id1"); }
        private void id1barcodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id1_barcode"); }
        private void iD1RemarkToolStripMenuItem_Click(object sender, EventArgs e) { NewField("ID1_Remark"); }
        private void id2ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id2"); }
        private void id2barcodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id2_barcode"); }
        private void iD2RemarkToolStripMenuItem_Click(object sender, EventArgs e) { NewField("ID2_Remark"); }
        private void id3ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id3"); }
        private void id3barcodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id3_barcode"); }
        private void iD3RemarkToolStripMenuItem_Click(object sender, EventArgs e) { NewField("ID3_Remark"); }
        private void id4ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id4"); }
        private void id4barcodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id4_barcode"); }
        private void iD4RemarkToolStripMenuItem_Click(object sender, EventArgs e) { NewField("ID4_Remark"); }
        private void id5ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id5"); }
        private void id5barcodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id5_barcode"); }
        private void iD5RemarkToolStripMenuItem_Click(object sender, EventArgs e) { NewField("ID5_Remark"); }
        private void id6ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id6"); }
        private void id6barcodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id6_barcode"); }
        private void iD6RemarkToolStripMenuItem_Click(object sender, EventArgs e) { NewField("ID6_Remark"); }
        private void id7ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id7"); }
        private void id7barcodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id7_barcode"); }
        /// <summary>
        /// The remark names keep the ID prefix in uppercase, as ID7_Remark.
        /// </summary>
        private void id7RemarkToolStripMenuItem_Click(object sender, EventArgs e) { NewField("ID7_Remark"); }
        private void id8ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id8"); }
        private void id8barcodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id8_barcode"); }
        private void id8RemarkToolStripMenuItem_Click(object sender, EventArgs e) { NewField("ID8_Remark"); }
        private void id9ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id9"); }
        private void id9barcodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id9_barcode"); }
        private void id9RemarkToolStripMenuItem_Click(object sender, EventArgs e) { NewField("ID9_Remark"); }
        private void id10ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id10"); }
        private void id10barcodeToolStripMenuItem_Click(object sender, EventArgs e) { NewField("id10_barcode"); }
        private void id10RemarkToolStripMenuItem_Click(object sender, EventArgs e) { NewField("ID10_Remark"); }
        /// <summary>
        /// Nutrient fields come in pairs. The plain name is the amount and the _p name is its
        /// companion field.
        /// </summary>
        private void totalFatToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_total_fat"); }
        private void totalFatToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_total_fat_p"); }
        private void saturatedFatToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_saturated_fat"); }
        private void saturatedFatToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_saturated_fat_p"); }
        private void transFatToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_trans_fat"); }
        private void transFatToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_trans_fat_p"); }
        private void cholesterolToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_cholesterol"); }
        private void cholesterolToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_cholesterol_p"); }
        private void sodiumToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_sodium"); }
        private void sodiumToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_sodium_p"); }
        private void totalCarbohydrateToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_total_carbohydrate"); }
        private void totalCarbohydrateToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_total_carbohydrate_p"); }
        private void dietaryFiberToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_dietary_fiber"); }
        private void dietaryFiberToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_dietary_fiber_p"); }
        private void totalSugarsToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_total_sugars"); }
        private void totalSugarsToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_total_sugars_p"); }
        private void addedSugarsToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_added_sugars"); }
        private void addedSugarsToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_added_sugars_p"); }
        private void proteinToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_protein"); }
        private void proteinToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_protein_p"); }
        private void calciumToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_calcium"); }
        private void calciumToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_calcium_p"); }
        private void ironToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_iron"); }
        private void ironToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_iron_p"); }
        private void potassiumToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_potassium"); }
        private void potassiumToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_potassium_p"); }
        private void vitaminAToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_vitamin_a"); }
        private void vitaminAToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_vitamin_a_p"); }
        private void vitaminB1ToolStripMenuItem_Click(object sender, EventArgs e) { NewField("n_vitamin_b1"); }
        /// <summary>
        /// The last vitamin pair, following the same n_ naming as the pairs above.
        /// </summary>
        private void vitaminB1ToolStripMenuItem1_Click(object sender, EventArgs e) { NewField("n_vitamin_b1_p"); }
    }
}
