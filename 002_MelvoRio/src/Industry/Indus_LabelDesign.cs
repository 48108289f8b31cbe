/*
 * Handles the label designer's menu, print and template-size events, and adds labels, text boxes
 * and barcodes to the design surfaces. Most handlers walk
 * DesignerCore.DesignSurfaceManager.DesignSurfaces and work on each surface's root Form, so every
 * surface gets the same change. Editing commands pass straight to IDesignerCore, printing renders
 * each root form to a bitmap, and the template box turns a width-X-height entry into a form size
 * scaled by iDotLen. NewLabel, NewRichTextBox and NewBarCode follow one pattern: place a control,
 * converting coordinates for zebra printers, map small integer or string codes onto the control's
 * enums, then bring it to the front. Most handlers catch their own exceptions and show them in a
 * message box tagged with an error number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Designer;
using MelvoRio.MyControl;
using MelvoRio.Common;
using ZXing.Common;
using ZXing;
using System.Text;
using Ionic.Zip; using FScale = MelvoRio.Frm_LabelDesignNew.TextBox.FScale;

namespace MelvoRio.Industry
{
    public partial class Indus_LabelDesign : ClassLabel
    {
        //New Design
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the design for a new label, and first asks whether to save when the design
            // has changed. The whole body runs inside one try, so a failure anywhere stops the
            // reset and is reported as Err3.
            try
            {
                // strForm is rebuilt by MakeString from the file at path and compared below with
                // stringBuilder. When no file is open it stays empty and b decides instead.
                StringBuilder strForm = new StringBuilder();
                // b turns true as soon as any root form holds at least one control. It is only set
                // when path is empty, so an unsaved design with controls counts as changed.
                bool b = false;
                if (path != String.Empty)
                {
                    MakeString(path, strForm);
                }
                else
                    foreach (var desForm in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                    {
                        Form frm = desForm.GetIDesignerHost().RootComponent as Form;
                        foreach (Control ctrl in frm.Controls)
                            b = true;
                    }

                // The prompt is only shown while c is set. With c false the design is cleared
                // without asking.
                if (c)//저장한 후 변경 하면 저장유무
                {
                    // The single | evaluates both sides, and either a text difference or b alone
                    // is enough to ask. Example: path is empty and the form holds two controls, so
                    // b is true and the prompt appears even though both strings are empty.
                    if (stringBuilder.ToString() != strForm.ToString() | b)
                    {
                        Frm_MessageBox frm = new Frm_MessageBox("Frm_LabelDesign", rm.GetString("title"), rm.GetString("Do you want to save the changes?"), rm.GetString("If you select 'Do Not Save', the changes will be deleted."));
                        frm.ShowDialog();

                        // command is read after the dialog closes, so the choice must already be
                        // stored there. 1 saves through SaveToolStripMenuItem_Click, 2 drops the
                        // changes and clears c, and 3 cancels the whole reset. Any other value
                        // falls through, and the design is cleared without saving.
                        switch (command)
                        {
                            case 1:
                                SaveToolStripMenuItem_Click(null, null);
                                break;
                            case 2:
                                c = false;
                                break;
                            case 3:
                                return;
                        }
                    }
                }
                // Each root form is emptied, made the property grid's selection and focused before
                // the Ctrl+Delete keystroke is sent, so the keystroke goes to the focused form.
                foreach (var desForm in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form frm = desForm.GetIDesignerHost().RootComponent as Form;
                    frm.Controls.Clear();
                    IDesignerCore.PropertyGridHost.SelectedObject = frm;
                    this.ActiveControl = frm;
                    frm.Focus();
                    System.Windows.Forms.SendKeys.Send("^{Delete}");
                }
                // With path cleared, the next new-design check looks for controls on the forms
                // instead of rereading a file.
                path = String.Empty;
                FileName = String.Empty;
            }catch(Exception err) { MessageBox.Show("Frm_LabelDesign Err3 " + err.Message); }
        }

        /// <summary>
        /// Raised by printDocument1 for each page. It draws one bitmap per design surface, each at
        /// the page origin (0,0) and at its pixel size, with no scaling to the page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                foreach (var desForm in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form frm = desForm.GetIDesignerHost().RootComponent as Form;
                    // The bitmap matches the root form's full Width and Height, and DrawToBitmap
                    // fills it with the form as it appears on screen.
                    Bitmap bm = new Bitmap(frm.Width, frm.Height);
                    frm.DrawToBitmap(bm, new System.Drawing.Rectangle(0, 0, bm.Width, bm.Height));
                    // DrawElements runs after DrawToBitmap, so whatever it draws lands on top of
                    // the captured form image.
                    DrawElements(frm, bm);
                    e.Graphics.DrawImage(bm, 0, 0, bm.Width, bm.Height);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_LabelDesign Err4 " + err.Message);
            }
        }

        /// <summary>
        /// The document is assigned before ShowDialog, so the printer chosen in the dialog applies
        /// to printDocument1. Print then raises printDocument1_PrintPage.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                printDialog1.Document = printDocument1;
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_LabelDesign Err5 " + err.Message);
            }
        }

        /// <summary>
        /// Shows a preview of printDocument1 after the page setup dialog returns OK. Cancel skips
        /// the preview.
        /// </summary>
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PageSetupDialog pageSetupDialog = new PageSetupDialog();
                pageSetupDialog.Document = printDocument1;
                if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
                {
                    PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();

                    printPreviewDialog.Document = printDocument1;

                    // The document name is taken from the label name box at preview time, so it
                    // follows the current text.
                    printDocument1.DocumentName = tstxt_LabelName.Text;

                    printPreviewDialog.StartPosition = FormStartPosition.CenterScreen;

                    // Show rather than ShowDialog leaves the designer usable while the preview is
                    // open. The preview renders its pages through the same PrintPage handler.
                    printPreviewDialog.Show();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_LabelDesign Err6 " + err.Message);
            }
        }

        /// <summary>
        /// Undo, redo, cut, copy, paste, tab order and delete each pass straight to IDesignerCore.
        /// Each handler reports its own failure under its own number, Err7 through Err13, so a
        /// message identifies which command failed.
        /// </summary>
        private void UndoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IDesignerCore.UndoOnDesignSurface();
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err7 " + err.Message); }
        }

        private void RedoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IDesignerCore.RedoOnDesignSurface();
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err8 " + err.Message); }
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IDesignerCore.CutOnDesignSurface();
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err9 " + err.Message); }
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IDesignerCore.CopyOnDesignSurface();
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err10 " + err.Message); }
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IDesignerCore.PasteOnDesignSurface();
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err11 " + err.Message); }
        }
        private void TabOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IDesignerCore.SwitchTabOrder();
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err12 " + err.Message); }
        }

        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IDesignerCore.DeleteOnDesignSurface();
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err13 " + err.Message); }
        }

        /// <summary>
        /// Close raises FormClosing and FormClosed. The two closing handlers below have empty
        /// bodies, so nothing here prompts to save on close.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_LabelDesign_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Frm_LabelDesign_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Limits the template box to digits, backspace (8) and X or x, the characters of an entry
        /// such as 60x40. char.IsNumber also accepts other Unicode numeric characters, such as '½',
        /// which int.Parse rejects.
        /// </summary>
        private void tscbo_LabelTemplates_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 'X' && e.KeyChar != 'x')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter, resizes every root form to the typed template. The text is upper-cased so x
        /// and X both split it, and only the first two parts are used, so 60X40X5 is read as 60 by
        /// 40.
        /// </summary>
        private void tscbo_LabelTemplates_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (tscbo_LabelTemplates.Text.ToUpper().Contains("X"))
                {
                    // Both sides of the X must be non-empty, so an entry like 60X or X40 is
                    // ignored.
                    if (tscbo_LabelTemplates.Text.ToUpper().Split('X')[0] != "" && tscbo_LabelTemplates.Text.ToUpper().Split('X')[1] != "")
                    {
                        foreach (var desForm in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                        {
                            Form frm = desForm.GetIDesignerHost().RootComponent as Form;
                            // Size is template units times iDotLen: with iDotLen 8, 60X40 becomes
                            // 480 by 320 pixels. In the P Series or Industnal branch, the height
                            // is multiplied before iDotLen is truncated. So with a fractional
                            // iDotLen such as 7.5, a height of 40 gives 300 there, where the other
                            // branch gives 280.
                            if (scale == "P Series"||scale == "Industnal")
                                frm.Size = new Size(int.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[0]) * (int)iDotLen, (int)(int.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[1]) * iDotLen));
                            else
                                frm.Size = new Size(int.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[0]) * (int)iDotLen, int.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[1]) * (int)iDotLen);
                            // The resized form is selected in the property grid and focused, so
                            // the keystroke below reaches it and the grid shows the new size.
                            IDesignerCore.PropertyGridHost.SelectedObject = frm;
                            this.ActiveControl = frm;
                            frm.Focus();
                            // SelectedObject was just set to frm, so this tests the root form's
                            // own type name. A form whose type is named Home gets Ctrl+Delete, any
                            // other gets Ctrl+Home, and either way the form is repainted.
                            if (IDesignerCore.PropertyGridHost.SelectedObject.GetType().Name == "Home")
                            {
                                System.Windows.Forms.SendKeys.Send("^{Delete}");
                                frm.Refresh();
                            }
                            else
                            {
                                System.Windows.Forms.SendKeys.Send("^{Home}");
                                frm.Refresh();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same resize as the Enter handler, but when a template is picked from the list.
        /// There is no X or empty-part check here, so text without an X fails at Split('X')[1] and
        /// is reported as Err15. Both scale branches compute the same size.
        /// </summary>
        private void tscbo_LabelTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (var desForm in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form frm = desForm.GetIDesignerHost().RootComponent as Form;
                    if (scale == "P Series" || scale == "Industnal")
                        frm.Size = new Size(int.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[0]) * (int)iDotLen, int.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[1]) * (int)iDotLen);
                    else
                        frm.Size = new Size(int.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[0]) * (int)iDotLen, int.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[1]) * (int)iDotLen);
                    IDesignerCore.PropertyGridHost.SelectedObject = frm;
                    this.ActiveControl = frm;
                    frm.Focus();
                    if (IDesignerCore.PropertyGridHost.SelectedObject.GetType().Name == "Home")
                    {
                        System.Windows.Forms.SendKeys.Send("^{Delete}");
                        frm.Refresh();
                    }
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("^{Home}");
                        frm.Refresh();
                    }
                }
            }
            catch (Exception err) { MessageBox.Show("Err15 " + err.Message); }
        }


        /// <summary>
        /// Adds a Label of the default 130 by 24 size to each design surface. For zebra printers
        /// the position is converted with left / fDotLen * iDotLen, so with fDotLen 8 and iDotLen
        /// 4, a left of 80 becomes 40. Other printer types use left and top unchanged.
        /// </summary>
        private void NewLabel(string text, int left, int top, int fontsize, int WidthRatio,
                int HeigtRatio, int style, int rotation = 0, int order = -1)
        {
            try
            {
                foreach (var desForm in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form frm = desForm.GetIDesignerHost().RootComponent as Form;

                    int ncontrol_x = left;
                    int ncontrol_y = top;
                    //zebra_zpl
                    if (_printerType == PrinterType.zebra)
                    {
                        ncontrol_x = (int)(left / fDotLen * iDotLen);
                        ncontrol_y = (int)(top / fDotLen * iDotLen);
                    }

                    Label Lbl = (Label)desForm.CreateControl(typeof(Label), new Size(130, 24), new Point(ncontrol_x, ncontrol_y));
                    // A literal backslash-n pair in the stored text becomes a real line break.
                    Lbl.Text = text.Replace("\\n", Environment.NewLine);
                    // Style codes are 0 regular, 1 color and 2 bold. Any other value leaves the
                    // control's default style.
                    if (style == 0) Lbl.style = Label1.Style.Regular;
                    if (style == 1) Lbl.style = Label1.Style.Color;
                    if (style == 2) Lbl.style = Label1.Style.Bold;
                    // An order of -1 keeps the TabIndex the designer assigned; any other value
                    // replaces it.
                    if (order != -1) Lbl.TabIndex = order;
                    // A fontsize of 0 to 5 is cast straight to FScale, and 6 or more falls back to
                    // _Font1. Negative values also pass this test and are cast as they are.
                    if (fontsize < 6)
                    {
                        Lbl.FontLevel = (FScale)fontsize;
                    }
                    else
                    {
                        Lbl.FontLevel = FScale._Font1;
                    }

                    //zebra_zpl
                    if (_printerType == PrinterType.zebra)
                    {
                        // Zebra labels keep one _Ratio taken from WidthRatio and ignore
                        // HeigtRatio. In this overload a ratio of 0 becomes 1 in both branches.
                        Lbl._Ratio = WidthRatio == 0 ? 1 : WidthRatio;
                    }
                    else
                    {
                        Lbl._WidthRatio = WidthRatio == 0 ? 1 : WidthRatio;
                        Lbl._HeightRatio = HeigtRatio == 0 ? 1 : HeigtRatio;
                    }
                    // Rotation codes 0 to 3 map to 0, 90, 180 and 270 degrees, and anything else
                    // to 0. The int is turned into a string only to match the string cases.
                    switch (rotation.ToString())
                    {
                        case "0": Lbl.rotate = Label1.Rotate._0; break;
                        case "1": Lbl.rotate = Label1.Rotate._90; break;
                        case "2": Lbl.rotate = Label1.Rotate._180; break;
                        case "3": Lbl.rotate = Label1.Rotate._270; break;
                        default: Lbl.rotate = Label1.Rotate._0; break;
                    }
                    // BringToFront puts the new label above the controls already on the surface.
                    Lbl.BringToFront();
                }
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err16 " + err.Message); }
        }

        /// <summary>
        /// Same as the overload above, except that the caller supplies width and height and must
        /// pass rotation.
        /// </summary>
        private void NewLabel(string text, int left, int top, int width, int height, int fontsize, int WidthRatio,
                int HeigtRatio, int style, int rotation, int order = -1)
        {
            try
            {
                foreach (var desForm in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form frm = desForm.GetIDesignerHost().RootComponent as Form;

                    int ncontrol_x = left;
                    int ncontrol_y = top;
                    //zebra_zpl
                    if (_printerType == PrinterType.zebra)
                    {
                        ncontrol_x = (int)(left / fDotLen * iDotLen);
                        ncontrol_y = (int)(top / fDotLen * iDotLen);
                    }

                    Label Lbl = (Label)desForm.CreateControl(typeof(Label), new Size(width, height), new Point(ncontrol_x, ncontrol_y));
                    Lbl.Text = text.Replace("\\n", Environment.NewLine);
                    if (style == 0) Lbl.style = Label1.Style.Regular;
                    if (style == 1) Lbl.style = Label1.Style.Color;
                    if (style == 2) Lbl.style = Label1.Style.Bold;
                    if (order != -1) Lbl.TabIndex = order;
                    if (fontsize < 6)
                    {
                        Lbl.FontLevel = (FScale)fontsize;
                    }
                    else
                    {
                        Lbl.FontLevel = FScale._Font1;
                    }

                    //zebra_zpl
                    if (_printerType == PrinterType.zebra)
                    {
                        Lbl._Ratio = WidthRatio == 0 ? 1 : WidthRatio;
                    }
                    else
                    {
                        // Unlike the overload above, non-zebra ratios are copied as given here, so
                        // 0 stays 0 instead of becoming 1.
                        Lbl._WidthRatio = WidthRatio;
                        Lbl._HeightRatio = HeigtRatio;
                    }
                    switch (rotation.ToString())
                    {
                        case "0": Lbl.rotate = Label1.Rotate._0; break;
                        case "1": Lbl.rotate = Label1.Rotate._90; break;
                        case "2": Lbl.rotate = Label1.Rotate._180; break;
                        case "3": Lbl.rotate = Label1.Rotate._270; break;
                        default: Lbl.rotate = Label1.Rotate._0; break;
                    }
                    Lbl.BringToFront();
                }
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err17 " + err.Message); }
        }

        /// <summary>
        /// Adds an editable TextBox of the default 130 by 24 size to each surface. It uses the same
        /// coordinate conversion, font and rotation rules as NewLabel, and MaxLength defaults to 16
        /// characters.
        /// </summary>
        private void NewRichTextBox(string name, string text, int left, int top, int fontsize,
                int WidthRatio, int HeigtRatio, int style, int rotation,
                string alignment, int Lenght = 16, int order = -1)
        {
            try
            {
                foreach (var desForm in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form frm = desForm.GetIDesignerHost().RootComponent as Form;
                    int ncontrol_x = left;
                    int ncontrol_y = top;
                    //zebra_zpl
                    if (_printerType == PrinterType.zebra)
                    {
                        ncontrol_x = (int)(left / fDotLen * iDotLen);
                        ncontrol_y = (int)(top / fDotLen * iDotLen);
                    }
                    TextBox Lbl = (TextBox)desForm.CreateControl(typeof(TextBox), new Size(130, 24), new Point(ncontrol_x, ncontrol_y));
                    // The control's Name and its own name property both receive the same value.
                    Lbl.Name = name;
                    Lbl.name = name;
                    Lbl.Text = text.Replace("\\n", Environment.NewLine);
                    Lbl.MaxLength = Lenght;
                    // Only 0 and 2 are mapped here, so style 1 leaves the default. The sized
                    // overload below maps 1 to Regular instead.
                    if (style == 0) Lbl.style = TextBox.Style.Regular;
                    if (style == 2) Lbl.style = TextBox.Style.Bold;
                    if (order != -1) Lbl.TabIndex = order;
                    if (fontsize < 6)
                    {
                        Lbl.FontLevel = (FScale)fontsize;
                    }
                    else
                    {
                        Lbl.FontLevel = FScale._Font1;
                    }

                    //zebra_zpl
                    if (_printerType == PrinterType.zebra)
                    {
                        // Zebra printers keep one ratio, with 0 turned into 1. Other printers copy
                        // both ratios as given, including 0.
                        Lbl._Ratio = WidthRatio == 0 ? 1 : WidthRatio;
                    }
                    else
                    {
                        Lbl._WidthRatio = WidthRatio;
                        Lbl._HeightRatio = HeigtRatio;
                    }

                    // Alignment arrives as the strings 1, 2 and 3 for left, center and right. Any
                    // other string, including null, leaves the default.
                    if (alignment == "1")
                    {
                        Lbl.alignment = TextBox.Alignment.Left;
                    }
                    else if (alignment == "2")
                    {
                        Lbl.alignment = TextBox.Alignment.Center;
                    }
                    else if (alignment == "3")
                    {
                        Lbl.alignment = TextBox.Alignment.Right;
                    }
                    switch (rotation.ToString())
                    {
                        case "0": Lbl.rotate = TextBox.Rotate._0; break;
                        case "1": Lbl.rotate = TextBox.Rotate._90; break;
                        case "2": Lbl.rotate = TextBox.Rotate._180; break;
                        case "3": Lbl.rotate = TextBox.Rotate._270; break;
                        default: Lbl.rotate = TextBox.Rotate._0; break;
                    }
                    Lbl.BringToFront();
                }
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err18 " + err.Message); }
        }

        /// <summary>
        /// Sized version of the text box builder. Lenght has no default, and style 0 or 1 both give
        /// Regular.
        /// </summary>
        private void NewRichTextBox(string name, string text, int left, int top, int width, int height, int fontsize,
                int WidthRatio, int HeigtRatio, int style, int rotation,
                string alignment, int Lenght, int order = -1)
        {
            try
            {
                foreach (var desForm in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form frm = desForm.GetIDesignerHost().RootComponent as Form;
                    int ncontrol_x = left;
                    int ncontrol_y = top;
                    //zebra_zpl
                    if (_printerType == PrinterType.zebra)
                    {
                        ncontrol_x = (int)(left / fDotLen * iDotLen);
                        ncontrol_y = (int)(top / fDotLen * iDotLen);
                    }
                    TextBox Lbl = (TextBox)desForm.CreateControl(typeof(TextBox), new Size(width, height), new Point(ncontrol_x, ncontrol_y));
                    Lbl.Name = name;
                    Lbl.name = name;
                    Lbl.Text = text.Replace("\\n", Environment.NewLine);
                    Lbl.MaxLength = Lenght;
                    if (style == 0 || style == 1) Lbl.style = TextBox.Style.Regular;
                    if (style == 2) Lbl.style = TextBox.Style.Bold;
                    if (order != -1) Lbl.TabIndex = order;
                    if (fontsize < 6)
                    {
                        Lbl.FontLevel = (FScale)fontsize;
                    }
                    else
                    {
                        Lbl.FontLevel = FScale._Font1;
                    }

                    //zebra_zpl
                    if (_printerType == PrinterType.zebra)
                    {
                        Lbl._Ratio = WidthRatio == 0 ? 1 : WidthRatio;
                    }
                    else
                    {
                        Lbl._WidthRatio = WidthRatio;
                        Lbl._HeightRatio = HeigtRatio;
                    }

                    if (alignment == "1")
                    {
                        Lbl.alignment = TextBox.Alignment.Left;
                    }
                    else if (alignment == "2")
                    {
                        Lbl.alignment = TextBox.Alignment.Center;
                    }
                    else if (alignment == "3")
                    {
                        Lbl.alignment = TextBox.Alignment.Right;
                    }
                    switch (rotation.ToString())
                    {
                        case "0": Lbl.rotate = TextBox.Rotate._0; break;
                        case "1": Lbl.rotate = TextBox.Rotate._90; break;
                        case "2": Lbl.rotate = TextBox.Rotate._180; break;
                        case "3": Lbl.rotate = TextBox.Rotate._270; break;
                        default: Lbl.rotate = TextBox.Rotate._0; break;
                    }
                    Lbl.BringToFront();
                }
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err19 " + err.Message); }
        }

        /// <summary>
        /// Adds a barcode control to each surface and draws a preview image for it with ZXing. The
        /// control's width comes from h and its height from nb.
        /// </summary>
        private void NewBarCode(int left, int top, int h, int nb, int wb, string Bar, string rotation,
                string hr, List<string> content, int order = -1)
        {
            try
            {
                // Replace works on substrings, so EAN128 becomes EAN and EAN128C becomes EANC
                // before the switch below picks the type.
                Bar = Bar.Replace("EAN128", "EAN");
                foreach (var desForm in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form frm = desForm.GetIDesignerHost().RootComponent as Form;

                    int ncontrol_x = left;
                    int ncontrol_y = top;
                    //zebra_zpl
                    if (_printerType == PrinterType.zebra)
                    {
                        ncontrol_x = (int)(left / fDotLen * iDotLen);
                        ncontrol_y = (int)(top / fDotLen * iDotLen);
                    }
                    BarCode bar = (BarCode)desForm.CreateControl(typeof(BarCode), new Size(h, nb), new Point(ncontrol_x, ncontrol_y));

                    // The preview image is sized to the control. PureBarcode false lets ZXing
                    // print the encoded text along with the bars.
                    EncodingOptions options = new EncodingOptions()
                    {
                        Width = bar.Width,
                        Height = bar.Height,
                        PureBarcode = false
                    };

                    BarcodeWriter writer = new BarcodeWriter();
                    // Maps the type code to the control's BarCodeType and to a ZXing format for
                    // the preview. Several codes, such as ITF25, EAN and E18, preview as CODE_128.
                    // A code not listed, including E30_SWEDEN, gets the E30 type and All_1D here.
                    switch (Bar)
                    {
                        case "0":
                            bar.barCodeType = MyControl.BarCode.BarCodeType._0;
                            writer.Format = BarcodeFormat.CODE_128;
                            break;
                        case "EAN128":
                            bar.barCodeType = MyControl.BarCode.BarCodeType.EAN128;
                            writer.Format = BarcodeFormat.CODE_128;
                            break;
                        case "1":
                            bar.barCodeType = MyControl.BarCode.BarCodeType._1;
                            writer.Format = BarcodeFormat.CODE_128;
                            break;
                        case "2":
                            bar.barCodeType = MyControl.BarCode.BarCodeType._2;
                            writer.Format = BarcodeFormat.ITF;
                            break;
                        case "ITF25":
                            bar.barCodeType = MyControl.BarCode.BarCodeType.ITF25;
                            writer.Format = BarcodeFormat.CODE_128;
                            break;
                        case "ITF25C":
                            bar.barCodeType = MyControl.BarCode.BarCodeType.ITF25;
                            writer.Format = BarcodeFormat.CODE_128;
                            break;
                        case "3":
                            bar.barCodeType = MyControl.BarCode.BarCodeType._3;
                            writer.Format = BarcodeFormat.CODE_39;
                            break;
                        case "E30":
                            bar.barCodeType = MyControl.BarCode.BarCodeType.E30;
                            writer.Format = BarcodeFormat.EAN_13;
                            break;
                        case "E18":
                            bar.barCodeType = MyControl.BarCode.BarCodeType.E18;
                            writer.Format = BarcodeFormat.CODE_128;
                            break;
                        case "EAN":
                            bar.barCodeType = MyControl.BarCode.BarCodeType.EAN;
                            writer.Format = BarcodeFormat.CODE_128;
                            break;
                        case "EANC":
                            bar.barCodeType = MyControl.BarCode.BarCodeType.EANC;
                            writer.Format = BarcodeFormat.CODE_128;
                            break;
                        case "E80":
                            bar.barCodeType = MyControl.BarCode.BarCodeType.E80;
                            writer.Format = BarcodeFormat.EAN_8;
                            break;
                        case "K":
                            bar.barCodeType = MyControl.BarCode.BarCodeType.K;
                            writer.Format = BarcodeFormat.CODABAR;
                            break;
                        case "UA0":
                            bar.barCodeType = MyControl.BarCode.BarCodeType.UA0;
                            writer.Format = BarcodeFormat.UPC_A;
                            break;
                        default:
                            bar.barCodeType = MyControl.BarCode.BarCodeType.E30;
                            writer.Format = BarcodeFormat.All_1D;
                            break;
                    }
                    writer.Options = options;
                    // text collects the preview string, barHead the comma-separated definition
                    // stored in bar.Code, and barContent the TEXT values only.
                    string text = null;
                    List<string> barHead = new List<string>();
                    String barContent = null;
                    MyControl.BarCode.CheckSum barChkSum = MyControl.BarCode.CheckSum.CS_STANDARD;
                    int barStartLB = 0;
                    int barEndFB = 0;

                    // The content list is read as tokens. TEXT is followed by one value. DATA is
                    // followed by four slots, of which the fourth is rewritten. The loop does not
                    // skip the values it has consumed, so a value that is exactly "TEXT" or "DATA"
                    // is read as a token too. A token at the end with too few followers throws and
                    // ends up in the catch, which reports it.
                    for (var z = 0; z < content.Count; z++)
                    {
                        if (content[z].ToString() == "TEXT")
                        {
                            text += content[z + 1];
                            barHead.Add("TEXT");
                            barHead.Add(content[z + 1]);

                            barContent += content[z + 1].ToString();
                        }
                        else if (content[z].ToString() == "DATA")
                        {
                            text += content[z + 2];
                            barHead.Add("DATA");
                            barHead.Add(content[z + 1]);
                            barHead.Add(content[z + 2]);
                            barHead.Add(content[z + 3]);

                            // content refers to the caller's List, so this write is visible to the
                            // caller. The slot after the DATA value becomes that value's length,
                            // so 12345 stores 5. For TEXT, AB, DATA, x, 123, y, 0, the head
                            // becomes TEXT,AB,DATA,x,123,y,3 and text becomes AB123.
                            content[z + 4] = (content[z + 2].Length).ToString();

                            barHead.Add(content[z + 4]);
                        }
                    }
                    string Barcode_Head = string.Join(",", barHead.ToArray());
                    bar.Code = Barcode_Head;
                    // The C-suffixed codes fold back to their base names and add a trailing C to
                    // barContent. EAN128C arrives here as EANC because of the replace at the top.
                    switch (Bar)
                    {
                        case "EANC":
                            Bar = "EAN";
                            barContent += "C";
                            break;
                        case "ITF25C":
                            Bar = "ITF25";
                            barContent += "C"; break;
                    }
                    // E30_SWEDEN overrides what the first switch set: an EAN_13 preview,
                    // bottom-centred text, and an edit pattern chosen by whether any content entry
                    // is exactly Net. Setting hr to BC sends the check below to its bottom-centre
                    // branch.
                    if(Bar == "E30_SWEDEN")
                    {
                        if (content.Contains("Net"))
                            bar.barCodeEdit = "SWEDENWWWWWW,E30_SWEDEN";
                        else
                            bar.barCodeEdit = "SWEDENPPPPPP,E30_SWEDEN";
                        writer.Format = BarcodeFormat.EAN_13;
                        bar.hrAlignment = MyControl.BarCode.Alignment.BOTTOM_CENTER;
                        hr = "BC";
                    }
                    else
                    {
                        // Other types take their edit name from TMySQLite.getBarCodeName, keyed by
                        // the joined head string.
                        bar.barCodeEdit = TMySQLite.getBarCodeName(Barcode_Head);
                    }
                    // An hr of TC puts the readable text on top, N hides it, and anything else,
                    // null included, puts it at the bottom centre. Calling Equals on the constant
                    // keeps a null hr from being dereferenced.
                    if ("TC".Equals(hr))
                    {
                        bar.hrAlignment = MyControl.BarCode.Alignment.TOP_CENTER;
                    }
                    else if ("N".Equals(hr))
                    {
                        bar.hrAlignment = MyControl.BarCode.Alignment.NONE;
                    }
                    else
                    {
                        bar.hrAlignment = MyControl.BarCode.Alignment.BOTTOM_CENTER;
                    }
                    // Controls made here always get the standard checksum and start and end
                    // positions of 0.
                    bar.CheckSumMode = barChkSum;
                    bar.StartPosition = barStartLB;
                    bar.EndPosition = barEndFB;

                    // The image is written from the TEXT and DATA values padded on the left with
                    // zeros to at least 12 characters, so "123" is drawn as "000000000123" and
                    // longer values are left as they are. If content holds no TEXT or DATA entry,
                    // text is still null here and the call throws. The catch at the end then
                    // drops the rest of this element's setup and shows the error message.
                    var result = writer.Write(text.PadLeft(12, '0'));
                    // The image shows the padded text, while bar.Code keeps the unpadded head
                    // string.
                    bar.Image = result;
                    if (order != -1) bar.TabIndex = order;

                    // Rotation arrives here as a string, unlike in the label builders. 0 to 3 map
                    // to 0, 90, 180 and 270 degrees, and anything else to 0.
                    switch (rotation)
                    {
                        case "0": bar.rotate = MyControl.BarCode.Rotate._0; break;
                        case "1": bar.rotate = MyControl.BarCode.Rotate._90; break;
                        case "2": bar.rotate = MyControl.BarCode.Rotate._180; break;
                        case "3": bar.rotate = MyControl.BarCode.Rotate._270; break;
                        default: bar.rotate = MyControl.BarCode.Rotate._0; break;
                    }
                    bar.BringToFront();
                }
            }
            catch (Exception err) { MessageBox.Show("Frm_LabelDesign Err20 " + err.Message); }
        }
    }
}
