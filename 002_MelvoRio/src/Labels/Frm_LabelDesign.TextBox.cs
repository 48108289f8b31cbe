// The rest of Frm_LabelDesign's nested TextBox (Frm_LabelDesign.TextAndPictures.cs holds its enums, property
// filter and rotation): the fields and properties that NewRichTextBox sets, as the other label
// designers' text fields have them; and the static text element (Label) that NewLabel places.
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace MelvoRio
{
    public partial class Frm_LabelDesign : System.Windows.Forms.Form
    {
        public partial class TextBox
        {
            /// <summary>
            /// Starts unrotated. The rotation enum and how it is used are defined in
            /// Frm_LabelDesign.TextAndPictures.cs.
            /// </summary>
            private Rotate _Rotate = Rotate._0;
            private int temp;
            private Alignment _alignment = Alignment.Left;
            private Style _style = Style.Regular;
            /// <summary>
            /// Stays 0 until the constructor sets FontSize to 10. Only the FontSize property reads
            /// or writes it.
            /// </summary>
            private float _FontSize;
            /// <summary>
            /// Both ratios start at 1. The _HeightRatio and _WidthRatio properties store any int
            /// they are given. NewLabel in Frm_LabelDesign1 turns 0 into 1 before it sets them.
            /// </summary>
            private int HeightRatio = 1;
            private int WidthRatio = 1;

            /// <summary>
            /// Every instance gets its own filter table. Keys are property names and values are
            /// null. The names listed here are left out of the property grid, including Font, so
            /// the font can only be changed through FontSize and style. Hashtable.Add throws on a
            /// repeated key, so each name may appear only once in the array.
            /// </summary>
            public TextBox()
            {
                FilterredPropertyNames = new Hashtable();
                foreach (string name in new[] { "ApplicationSettings", "DataBindings", "AccessibleDescription", "AccessibleName", "AccessibleRole", "AllowDrop", "Dock", "Anchor", "AutoEllipsis", "BorderStyle", "CausesValidation", "ContextMenuStrip", "Cursor", "Enabled", "FlatStyle", "GenerateMember", "Image", "ImageAlign", "ImageIndex", "ImageKey", "ImageList", "RightToLeft", "UseCompatibleTextRendering", "UseMnemonic", "UseWaitCursor", "Visible", "Margin", "Padding", "Tag", "MaximumSize", "MinimumSize", "Font" })
                    FilterredPropertyNames.Add(name, null);
                Width = 130;
                Height = 30;
                // Set after the filter table exists. It goes through the setter, so Font is
                // rebuilt at 10 points and keeps its current style.
                FontSize = 10;
            }

            [Browsable(true), LocalizedDisplayName("Name1")]
            public string name { get; set; }

            [Browsable(true), DefaultValue(20), LocalizedDisplayName("MaxLength")]
            public int MaxLength { get; set; }

            [Browsable(false), LocalizedDisplayName("Font Size")]
            public float FontSize
            {
                get { return _FontSize; }
                set
                {
                    // Rebuilds Font with the fixed family and the new size but the old Font.Style.
                    // As a result, a bold field stays bold when its size changes.
                    _FontSize = value;
                    Font = new Font("等线", value, Font.Style);
                }
            }

            [Browsable(true), DefaultValue(Style.Regular), LocalizedDisplayName("Style")]
            public Style style
            {
                get { return _style; }
                set
                {
                    // Keeps the current font name and size. Only Bold gives a bold font. Any other
                    // value, Regular included, gives a regular one.
                    Font = new Font(Font.Name, Font.Size, value == Style.Bold ? FontStyle.Bold : FontStyle.Regular);
                    _style = value;
                }
            }

            [Browsable(true), DefaultValue(Alignment.Left), LocalizedDisplayName("Alignment")]
            public Alignment alignment
            {
                get { return _alignment; }
                set
                {
                    // Always uses the middle row. Center maps to MiddleCenter and Right maps to
                    // MiddleRight. Every other value falls to MiddleLeft.
                    TextAlign = value == Alignment.Center ? ContentAlignment.MiddleCenter : value == Alignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                    _alignment = value;
                }
            }

            [Browsable(true), DefaultValue(1), LocalizedDisplayName("Ratio Height")]
            public int _HeightRatio
            {
                get { return HeightRatio; }
                // Invalidate repaints the element at once so the new ratio shows. There is no
                // range check here.
                set { HeightRatio = value; Invalidate(); }
            }

            [Browsable(true), DefaultValue(1), LocalizedDisplayName("Ratio Width")]
            public int _WidthRatio
            {
                get { return WidthRatio; }
                set { WidthRatio = value; Invalidate(); }
            }
        }

        /// <summary>The static text element: a text field whose style may also be Color (white on black).</summary>
        public class Label : TextBox
        {
            /// <summary>
            /// Hides TextBox.Style on this type only and adds Color.
            /// </summary>
            public new enum Style { Regular, Bold, Color }

            private Style _labelStyle = Style.Regular;

            [Browsable(true), LocalizedDisplayName("Style")]
            public new Style style
            {
                get { return _labelStyle; }
                set
                {
                    // The font is bold only for Bold. Color and Regular both give a regular font.
                    // For example, Color gives a regular font, a black background and white text,
                    // while Bold gives a bold font in black on white.
                    base.style = value == Style.Bold ? TextBox.Style.Bold : TextBox.Style.Regular;
                    BackColor = value == Style.Color ? Color.Black : Color.White;
                    ForeColor = value == Style.Color ? Color.White : Color.Black;
                    _labelStyle = value;
                }
            }
        }
    }
}
