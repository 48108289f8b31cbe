/*
 * Lets the user edit a ten-field PLU style string that covers three text areas (shelf top, PLU
 * centre, PLU bottom) and shows every change live on three preview labels. The constructor stores
 * the incoming string, Load parses it into the controls and the preview, and the colour, size,
 * alignment and transparency handlers update a control and its preview label together. Each colour
 * is kept as "R:G:B:A" text on its picker button, so the button text, not the button colour, is
 * what Save joins back into the string. Save writes the result to this form and to
 * Frm_UiDesign.PluStyle, and getPluStyle returns it to the caller afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_PLU_Style : Form
    {
        /// <summary>
        /// Holds the style string passed to the constructor until Save replaces it; getPluStyle
        /// returns whichever value is current.
        /// </summary>
        private string pluStyle;
        /// <summary>
        /// Bottom-label alignment code from 1 to 9, read row by row over a 3×3 grid (1 TopLeft, 2
        /// TopCenter … 9 BottomRight); it starts at 5, which matches the designer's MiddleCenter,
        /// and Save writes it as the tenth field.
        /// </summary>
        private int Align = 5;

        /// <summary>
        /// Looks up the localized captions in the resources of frm_Main; a missing key yields null,
        /// so concatenations such as "PLU" + null keep only the literal part.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));
        /// <summary>
        /// Only stores the string; parsing waits for Load, when the controls exist and the preview
        /// can be updated.
        /// </summary>
        public Frm_PLU_Style(string PluStyle)
        {
            InitializeComponent();
            pluStyle = PluStyle;
        }

        /// <summary>
        /// Sets the localized captions first and then, if a style string was given, applies it
        /// field by field; with a null or empty string, or any count other than ten fields, the
        /// designer defaults stay in place.
        /// </summary>
        private void Frm_PLU_Style_Load(object sender, EventArgs e)
        {
            lbl1.Text = "PLU" + rm.GetString("Style");
            grp_ShelfTop.Text = rm.GetString("Shelf");
            lbl_Shelf_FontSize.Text = rm.GetString("Font Size");
            lbl_Shelf_FontColor.Text = rm.GetString("Font") + rm.GetString("Color");
            lbl_Shelf_BackColor.Text = rm.GetString("BackColor");

            grp_PluCenter.Text = "Plu" + rm.GetString("Center1");
            lbl_Plu_FontSize1.Text = rm.GetString("Font Size");
            lbl_PLU_FontColor1.Text = rm.GetString("Font") + rm.GetString("Color");
            lbl_PLU_BackColor1.Text = rm.GetString("BackColor");

            grp_PluBottom.Text = "Plu" + rm.GetString("Bottom");
            lbl_Plu_FontSize2.Text = rm.GetString("Font Size");
            lbl_PLU_FontColor2.Text = rm.GetString("Font") + rm.GetString("Color");
            lbl_PLU_BackColor2.Text = rm.GetString("BackColor");

            grp_Preview.Text = rm.GetString("Preview");

            btn_Save.Text = rm.GetString("Save");
            btn_Exit.Text = rm.GetString("Exit");
            llb_ShelfTransparency1.Text = rm.GetString("Color Transparency");
            llb_ShelfTransparency2.Text = rm.GetString("Color Transparency");

            llb_PLU1Transparency1.Text = rm.GetString("Color Transparency");
            llb_PLU1Transparency2.Text = rm.GetString("Color Transparency");

            llb_PLU2Transparency1.Text = rm.GetString("Color Transparency");
            llb_PLU2Transparency2.Text = rm.GetString("Color Transparency");
            if (pluStyle != null)
                if (pluStyle != string.Empty)
                {
                    // The order of fields is fixed: size, font colour and back colour for the
                    // shelf, then for the PLU centre, then for the PLU bottom, and last the
                    // alignment code. With the designer defaults it reads
                    // "14,255:255:255:255,64:64:64:255,14,0:0:0:255,255:255:255:255,14,255:255:255:255,139:0:0:255,5".
                    string[] _style = pluStyle.Split(',');
                    // Only the field count is checked here, so each numeric field must also parse
                    // as an integer, each colour must have four parts, and the values must fit the
                    // control ranges (sizes 8–72, alpha 0–255). Otherwise int.Parse or the
                    // control's Value setter throws.
                    if (_style.Length == 10)
                    {
                        // Setting Value raises ValueChanged only when the number differs from the
                        // current one, so nud_Shelf_ValueChanged updates the preview font only for
                        // sizes other than 14.
                        nud_Shelf.Value = int.Parse(_style[0]);
                        // The stored order is R:G:B:A but FromArgb takes alpha first, which is why
                        // index 3 comes before 0, 1 and 2. For example "139:0:0:255" gives A=255,
                        // R=139, G=0, B=0.
                        btn_Shelf_FontColor.BackColor = Color.FromArgb(int.Parse(_style[1].Split(':')[3]), int.Parse(_style[1].Split(':')[0]), int.Parse(_style[1].Split(':')[1]), int.Parse(_style[1].Split(':')[2]));
                        lbl_Top.ForeColor = Color.FromArgb(int.Parse(_style[1].Split(':')[3]), int.Parse(_style[1].Split(':')[0]), int.Parse(_style[1].Split(':')[1]), int.Parse(_style[1].Split(':')[2]));
                        // The raw text is copied to the button because Save reads the colour back
                        // from Text, not from BackColor.
                        btn_Shelf_FontColor.Text = _style[1];
                        // A Value set in code does not raise Scroll, so the slider only moves to
                        // match the alpha; the colour has already been applied on the lines above.
                        trb_Shelf_Transparency1.Value = int.Parse(_style[1].Split(':')[3]);
                        btn_Shelf_BackColor.BackColor = Color.FromArgb(int.Parse(_style[2].Split(':')[3]), int.Parse(_style[2].Split(':')[0]), int.Parse(_style[2].Split(':')[1]), int.Parse(_style[2].Split(':')[2]));
                        lbl_Top.BackColor = Color.FromArgb(int.Parse(_style[2].Split(':')[3]), int.Parse(_style[2].Split(':')[0]), int.Parse(_style[2].Split(':')[1]), int.Parse(_style[2].Split(':')[2]));
                        btn_Shelf_BackColor.Text = _style[2];
                        trb_Shelf_Transparency2.Value = int.Parse(_style[2].Split(':')[3]);

                        nud_Plu1.Value = int.Parse(_style[3]);
                        btn_PLU_FontColor1.BackColor = Color.FromArgb(int.Parse(_style[4].Split(':')[3]), int.Parse(_style[4].Split(':')[0]), int.Parse(_style[4].Split(':')[1]), int.Parse(_style[4].Split(':')[2]));
                        lbl_Center.ForeColor = Color.FromArgb(int.Parse(_style[4].Split(':')[3]), int.Parse(_style[4].Split(':')[0]), int.Parse(_style[4].Split(':')[1]), int.Parse(_style[4].Split(':')[2]));
                        btn_PLU_FontColor1.Text = _style[4];
                        trb_PLU1_Transparency1.Value = int.Parse(_style[4].Split(':')[3]);
                        btn_PLU_BackColor1.BackColor = Color.FromArgb(int.Parse(_style[5].Split(':')[3]), int.Parse(_style[5].Split(':')[0]), int.Parse(_style[5].Split(':')[1]), int.Parse(_style[5].Split(':')[2]));
                        lbl_Center.BackColor = Color.FromArgb(int.Parse(_style[5].Split(':')[3]), int.Parse(_style[5].Split(':')[0]), int.Parse(_style[5].Split(':')[1]), int.Parse(_style[5].Split(':')[2]));
                        btn_PLU_BackColor1.Text = _style[5];
                        trb_PLU1_Transparency2.Value = int.Parse(_style[5].Split(':')[3]);

                        nud_Plu2.Value = int.Parse(_style[6]);
                        btn_PLU_FontColor2.BackColor = Color.FromArgb(int.Parse(_style[7].Split(':')[3]), int.Parse(_style[7].Split(':')[0]), int.Parse(_style[7].Split(':')[1]), int.Parse(_style[7].Split(':')[2]));
                        lbl_Bottom.ForeColor = Color.FromArgb(int.Parse(_style[7].Split(':')[3]), int.Parse(_style[7].Split(':')[0]), int.Parse(_style[7].Split(':')[1]), int.Parse(_style[7].Split(':')[2]));
                        btn_PLU_FontColor2.Text = _style[7];
                        trb_PLU2_Transparency1.Value = int.Parse(_style[7].Split(':')[3]);
                        btn_PLU_BackColor2.BackColor = Color.FromArgb(int.Parse(_style[8].Split(':')[3]), int.Parse(_style[8].Split(':')[0]), int.Parse(_style[8].Split(':')[1]), int.Parse(_style[8].Split(':')[2]));
                        lbl_Bottom.BackColor = Color.FromArgb(int.Parse(_style[8].Split(':')[3]), int.Parse(_style[8].Split(':')[0]), int.Parse(_style[8].Split(':')[1]), int.Parse(_style[8].Split(':')[2]));
                        btn_PLU_BackColor2.Text = _style[8];
                        trb_PLU2_Transparency2.Value = int.Parse(_style[8].Split(':')[3]);
                        // Uses the same 1–9 mapping as nud_Plu_Align2_ValueChanged, but only Align
                        // and the preview label are updated, not nud_Plu_Align2 itself.
                        switch (int.Parse(_style[9]))
                        {
                            case 1:
                                lbl_Bottom.TextAlign = ContentAlignment.TopLeft;
                                Align = 1;
                                break;
                            case 2:
                                lbl_Bottom.TextAlign = ContentAlignment.TopCenter;
                                Align = 2;
                                break;
                            case 3:
                                lbl_Bottom.TextAlign = ContentAlignment.TopRight;
                                Align = 3;
                                break;
                            case 4:
                                lbl_Bottom.TextAlign = ContentAlignment.MiddleLeft;
                                Align = 4;
                                break;
                            case 5:
                                lbl_Bottom.TextAlign = ContentAlignment.MiddleCenter;
                                Align = 5;
                                break;
                            case 6:
                                lbl_Bottom.TextAlign = ContentAlignment.MiddleRight;
                                Align = 6;
                                break;
                            case 7:
                                lbl_Bottom.TextAlign = ContentAlignment.BottomLeft;
                                Align = 7;
                                break;
                            case 8:
                                lbl_Bottom.TextAlign = ContentAlignment.BottomCenter;
                                Align = 8;
                                break;
                            case 9:
                                lbl_Bottom.TextAlign = ContentAlignment.BottomRight;
                                Align = 9;
                                break;
                            // Any code outside 1–9 falls back to 5, centred both ways, so Save
                            // never writes an out-of-range alignment.
                            default:
                                lbl_Bottom.TextAlign = ContentAlignment.MiddleCenter;
                                Align = 5;
                                break;
                        }
                    }
                }
        }

        /// <summary>
        /// The string is built from the controls in the same order Load reads it, so a saved string
        /// can be loaded again.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Decimal values from the size boxes turn into whole numbers here because the boxes
            // have no decimal places, and each colour comes from its button's "R:G:B:A" text. The
            // result is stored both on this form and in Frm_UiDesign.PluStyle.
            this.pluStyle = Frm_UiDesign.PluStyle = nud_Shelf.Value + "," + btn_Shelf_FontColor.Text + "," + btn_Shelf_BackColor.Text + "," + nud_Plu1.Value + "," + btn_PLU_FontColor1.Text + "," + btn_PLU_BackColor1.Text + "," + nud_Plu2.Value + "," + btn_PLU_FontColor2.Text + "," + btn_PLU_BackColor2.Text + "," + Align;
            // Setting DialogResult before Close lets a caller that used ShowDialog tell Save apart
            // from Exit.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // The stored style is not changed, so getPluStyle still returns the string from the
            // constructor or from an earlier Save.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The designer limits the value to 8–72, so the text of the whole-number decimal always
        /// parses as an int point size.
        /// </summary>
        private void nud_Shelf_ValueChanged(object sender, EventArgs e)
        {
            // Builds a new Font in the same family the designer uses, so only the size of the
            // preview changes.
            lbl_Top.Font = new Font("等线", int.Parse(nud_Shelf.Value.ToString()));
        }

        /// <summary>
        /// The three colour targets (button background, preview label, button text) must stay in
        /// step, because the text is what gets saved.
        /// </summary>
        private void btn_Shelf_FontColor_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled the method returns before anything changes, so the
            // previous colour stays.
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            btn_Shelf_FontColor.BackColor = colorDialog1.Color;
            lbl_Top.ForeColor = colorDialog1.Color;
            // Written in R:G:B:A order to match the parsing in Load; the alpha comes from the
            // chosen colour, and the shelf font slider is not moved here.
            btn_Shelf_FontColor.Text = colorDialog1.Color.R.ToString() + ":" + colorDialog1.Color.G.ToString() + ":" + colorDialog1.Color.B.ToString() + ":" + colorDialog1.Color.A.ToString();
        }

        private void btn_Shelf_BackColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            btn_Shelf_BackColor.BackColor = colorDialog1.Color;
            lbl_Top.BackColor = colorDialog1.Color;
            // The same pattern applies to the shelf background: this text becomes the third field
            // of the saved string.
            btn_Shelf_BackColor.Text = colorDialog1.Color.R.ToString() + ":" + colorDialog1.Color.G.ToString() + ":" + colorDialog1.Color.B.ToString() + ":" + colorDialog1.Color.A.ToString();
        }

        private void nud_Plu1_ValueChanged(object sender, EventArgs e)
        {
            // Does the same for the PLU centre label; its size is the fourth field.
            lbl_Center.Font = new Font("等线", int.Parse(nud_Plu1.Value.ToString()));
        }

        private void btn_PLU_FontColor1_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            btn_PLU_FontColor1.BackColor = colorDialog1.Color;
            lbl_Center.ForeColor = colorDialog1.Color;
            // This text becomes the fifth field of the saved string.
            btn_PLU_FontColor1.Text = colorDialog1.Color.R.ToString() + ":" + colorDialog1.Color.G.ToString() + ":" + colorDialog1.Color.B.ToString() + ":" + colorDialog1.Color.A.ToString();
        }

        private void btn_PLU_BackColor1_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            btn_PLU_BackColor1.BackColor = colorDialog1.Color;
            lbl_Center.BackColor = colorDialog1.Color;
            // This text becomes the sixth field of the saved string.
            btn_PLU_BackColor1.Text = colorDialog1.Color.R.ToString() + ":" + colorDialog1.Color.G.ToString() + ":" + colorDialog1.Color.B.ToString() + ":" + colorDialog1.Color.A.ToString();
        }

        private void nud_Plu2_ValueChanged(object sender, EventArgs e)
        {
            // Does the same for the PLU bottom label; its size is the seventh field.
            lbl_Bottom.Font = new Font("等线", int.Parse(nud_Plu2.Value.ToString()));
        }

        private void btn_PLU_FontColor2_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            btn_PLU_FontColor2.BackColor = colorDialog1.Color;
            lbl_Bottom.ForeColor = colorDialog1.Color;
            // This text becomes the eighth field of the saved string.
            btn_PLU_FontColor2.Text = colorDialog1.Color.R.ToString() + ":" + colorDialog1.Color.G.ToString() + ":" + colorDialog1.Color.B.ToString() + ":" + colorDialog1.Color.A.ToString();
        }

        private void btn_PLU_BackColor2_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            btn_PLU_BackColor2.BackColor = colorDialog1.Color;
            lbl_Bottom.BackColor = colorDialog1.Color;
            // This text becomes the ninth field of the saved string.
            btn_PLU_BackColor2.Text = colorDialog1.Color.R.ToString() + ":" + colorDialog1.Color.G.ToString() + ":" + colorDialog1.Color.B.ToString() + ":" + colorDialog1.Color.A.ToString();
        }

        /// <summary>
        /// Maps the spinner value to a ContentAlignment on the bottom preview label and records it
        /// in Align for Save. For example, 6 is row 2 and column 3, which gives MiddleRight.
        /// </summary>
        private void nud_Plu_Align2_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits the spinner to 1–9 with no decimals, so the text always parses
            // and the default branch is reached only if those limits change.
            switch (int.Parse(nud_Plu_Align2.Value.ToString()))
            {
                case 1:
                    lbl_Bottom.TextAlign = ContentAlignment.TopLeft;
                    Align = 1;
                    break;
                case 2:
                    lbl_Bottom.TextAlign = ContentAlignment.TopCenter;
                    Align = 2;
                    break;
                case 3:
                    lbl_Bottom.TextAlign = ContentAlignment.TopRight;
                    Align = 3;
                    break;
                case 4:
                    lbl_Bottom.TextAlign = ContentAlignment.MiddleLeft;
                    Align = 4;
                    break;
                case 5:
                    lbl_Bottom.TextAlign = ContentAlignment.MiddleCenter;
                    Align = 5;
                    break;
                case 6:
                    lbl_Bottom.TextAlign = ContentAlignment.MiddleRight;
                    Align = 6;
                    break;
                case 7:
                    lbl_Bottom.TextAlign = ContentAlignment.BottomLeft;
                    Align = 7;
                    break;
                case 8:
                    lbl_Bottom.TextAlign = ContentAlignment.BottomCenter;
                    Align = 8;
                    break;
                case 9:
                    lbl_Bottom.TextAlign = ContentAlignment.BottomRight;
                    Align = 9;
                    break;
                default:
                    lbl_Bottom.TextAlign = ContentAlignment.MiddleCenter;
                    Align = 5;
                    break;
            }
        }

        /// <summary>
        /// Each transparency slider keeps the RGB of its colour button and replaces only the alpha,
        /// then rewrites the button text so the new alpha is saved. With 139:0:0 and the slider at
        /// 128 the text becomes "139:0:0:128".
        /// </summary>
        private void trb_Shelf_Transparency1_Scroll(object sender, EventArgs e)
        {
            // The chained assignment sets the button colour first and then gives the same colour
            // to the preview label.
            lbl_Top.ForeColor = btn_Shelf_FontColor.BackColor = Color.FromArgb(trb_Shelf_Transparency1.Value, btn_Shelf_FontColor.BackColor.R, btn_Shelf_FontColor.BackColor.G, btn_Shelf_FontColor.BackColor.B);
            // Reads back from BackColor after the assignment above, so the A written here is the
            // slider value.
            btn_Shelf_FontColor.Text = btn_Shelf_FontColor.BackColor.R + ":" + btn_Shelf_FontColor.BackColor.G + ":" + btn_Shelf_FontColor.BackColor.B + ":" + btn_Shelf_FontColor.BackColor.A;
        }

        private void trb_Shelf_Transparency2_Scroll(object sender, EventArgs e)
        {
            lbl_Top.BackColor = btn_Shelf_BackColor.BackColor = Color.FromArgb(trb_Shelf_Transparency2.Value, btn_Shelf_BackColor.BackColor.R, btn_Shelf_BackColor.BackColor.G, btn_Shelf_BackColor.BackColor.B);
            // Alpha of the shelf background, the third field.
            btn_Shelf_BackColor.Text = btn_Shelf_BackColor.BackColor.R + ":" + btn_Shelf_BackColor.BackColor.G + ":" + btn_Shelf_BackColor.BackColor.B + ":" + btn_Shelf_BackColor.BackColor.A;
        }

        private void trb_PLU1_Transparency1_Scroll(object sender, EventArgs e)
        {
            lbl_Center.ForeColor = btn_PLU_FontColor1.BackColor = Color.FromArgb(trb_PLU1_Transparency1.Value, btn_PLU_FontColor1.BackColor.R, btn_PLU_FontColor1.BackColor.G, btn_PLU_FontColor1.BackColor.B);
            // Alpha of the PLU centre font colour, the fifth field.
            btn_PLU_FontColor1.Text = btn_PLU_FontColor1.BackColor.R + ":" + btn_PLU_FontColor1.BackColor.G + ":" + btn_PLU_FontColor1.BackColor.B + ":" + btn_PLU_FontColor1.BackColor.A;
        }

        private void trb_PLU1_Transparency2_Scroll(object sender, EventArgs e)
        {
            lbl_Center.BackColor = btn_PLU_BackColor1.BackColor = Color.FromArgb(trb_PLU1_Transparency2.Value, btn_PLU_BackColor1.BackColor.R, btn_PLU_BackColor1.BackColor.G, btn_PLU_BackColor1.BackColor.B);
            // Alpha of the PLU centre background, the sixth field.
            btn_PLU_BackColor1.Text = btn_PLU_BackColor1.BackColor.R + ":" + btn_PLU_BackColor1.BackColor.G + ":" + btn_PLU_BackColor1.BackColor.B + ":" + btn_PLU_BackColor1.BackColor.A;
        }

        private void trb_PLU2_Transparency1_Scroll(object sender, EventArgs e)
        {
            lbl_Bottom.ForeColor = btn_PLU_FontColor2.BackColor = Color.FromArgb(trb_PLU2_Transparency1.Value, btn_PLU_FontColor2.BackColor.R, btn_PLU_FontColor2.BackColor.G, btn_PLU_FontColor2.BackColor.B);
            // Alpha of the PLU bottom font colour, the eighth field.
            btn_PLU_FontColor2.Text = btn_PLU_FontColor2.BackColor.R + ":" + btn_PLU_FontColor2.BackColor.G + ":" + btn_PLU_FontColor2.BackColor.B + ":" + btn_PLU_FontColor2.BackColor.A;
        }

        private void trb_PLU2_Transparency2_Scroll(object sender, EventArgs e)
        {
            lbl_Bottom.BackColor = btn_PLU_BackColor2.BackColor = Color.FromArgb(trb_PLU2_Transparency2.Value, btn_PLU_BackColor2.BackColor.R, btn_PLU_BackColor2.BackColor.G, btn_PLU_BackColor2.BackColor.B);
            // Alpha of the PLU bottom background, the ninth field.
            btn_PLU_BackColor2.Text = btn_PLU_BackColor2.BackColor.R + ":" + btn_PLU_BackColor2.BackColor.G + ":" + btn_PLU_BackColor2.BackColor.B + ":" + btn_PLU_BackColor2.BackColor.A;
        }

        /// <summary>
        /// Returns the string built by Save after a Save click; otherwise it returns the value
        /// given to the constructor, which may be null.
        /// </summary>
        public string getPluStyle()
        {
            return pluStyle;
        }
    }
}
