/*
 * Turns the forms on the designer surfaces into comma-separated printer layout text appended to a
 * caller's StringBuilder. Per surface, a first pass collects divider Y values. Their count decides
 * whether the form is written as one page or as two or three sections, each opened by a P size
 * header and, when dividers exist, closed by NEXT. A second pass matches controls by a substring
 * of their type name and writes TB, B, QR or G records, with text, barcode and QR Y measured from
 * the section top. QR content comes from the control's Code or, given a format name, from the
 * SQLite tab_replace table.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using MelvoRio.Common;
using MelvoRio.DesignSurfaceExt;
using MelvoRio.MyControl;
using Label = MelvoRio.MyControl.Label;
using TextBox = MelvoRio.frm_ReceiptDesign.TextBox;

namespace MelvoRio.IP20
{
    public partial class IP_ReceiptDesign : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the printer command text for every design surface into sb, one record per line,
        /// each ended by "\r\n". Fields are separated by plain commas, so any text written into a
        /// record must not add stray commas or line breaks. The path argument is not read here. On
        /// any exception the message is shown and sb keeps whatever was appended before the
        /// failure.
        /// </summary>
        private void MakeString(string path, StringBuilder sb)
        {
            // The try spans every surface, so a failure on one control also skips all remaining
            // controls and surfaces. Nothing is rolled back. The record being built at that moment
            // stays in sb half-written, without its closing "\r\n", after any complete lines
            // written before it.
            try
            {
                // Collects the Y position of every divider control. The count chooses the layout:
                // no divider writes one page, one divider writes two sections, two dividers write
                // three. With any other count only the "P" header line below is written. The list
                // is created once, outside the surface loop.
                List<int> list = new List<int>();
                // Each design surface adds its own "P" header and records to the same builder.
                foreach (IDesignSurfaceExt designSurface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    // The surface's root component is the Form whose size and child controls
                    // describe the layout.
                    Form form = designSurface.GetIDesignerHost().RootComponent as Form;
                    // Clearing at the start of each surface keeps divider positions from an
                    // earlier surface out of this surface's count. Without it, a second surface
                    // with no dividers of its own would still be split at the first surface's Y
                    // values, and a surface after a one-divider surface could never reach the
                    // no-divider branch.
                    list.Clear();
                    // The page header is "P,width,height" in the form's pixel size.
                    sb.Append("P");
                    sb.Append(",");
                    // form comes from an as cast, so a root component that is not a Form leaves it
                    // null. Reading Width here then throws, and the catch reports the error and
                    // stops the whole build, including any surfaces after this one.
                    sb.Append(form.Width);
                    sb.Append(",");
                    sb.Append(form.Height);
                    // The header is written before the divider count is known. The one- and
                    // two-divider branches remove it again by subtracting its length from the end
                    // of sb, so nothing may be appended between this point and those branches. The
                    // scan loop that follows only reads positions.
                    sb.Append("\r\n");
                    // This pass writes nothing; it only collects divider positions. Every record
                    // below comes from a second pass over the same Controls collection, made after
                    // the number of sections is known, so a divider anywhere in the collection
                    // affects controls that come before it.
                    foreach (Control control in form.Controls)
                    {
                        // Controls are recognised by a substring of their full type name, not by
                        // their type. Any type whose name contains "Line" counts as a divider, and
                        // its Y is the cut point between sections.
                        if (control.GetType().ToString().Contains("Line"))
                        {
                            // Location.Y is the divider's top edge in the form's client
                            // coordinates, and every section test and rebased Y below is measured
                            // against it. Two dividers at the same Y still count as two entries.
                            // With both at 300, for example, the middle section gets a height of 0
                            // and no control can satisfy its test.
                            list.Add(control.Location.Y);
                        }
                    }
                    // With no divider every control is written with its own position, in one
                    // section.
                    if (list.Count == 0)
                    {
                        // Single-page pass: each control is tested against all five type-name
                        // substrings in turn, and its position is written as it is apart from
                        // clamping negative values to 0. Controls whose type name matches none of
                        // the substrings write nothing.
                        foreach (Control control2 in form.Controls)
                        {
                            // The type checks are separate ifs, not else-ifs. A type name
                            // containing more than one of the substrings writes one record for
                            // each match.
                            if (control2.GetType().ToString().Contains("Label"))
                            {
                                // A text record has thirteen fields: TB, X, Y, width, height,
                                // font, two ratios, style, a fixed 0, TEXT, the converted text and
                                // TabIndex. For example, a 120x30 regular 12pt label at (10,5)
                                // with TabIndex 3 starts "TB,10,5,120,30,2,1,1,0,0,TEXT," and ends
                                // with its converted text, a comma and 3.
                                sb.Append("TB");
                                sb.Append(",");
                                // Negative positions are clamped to 0, so a control dragged partly
                                // off the left or top edge prints at the edge.
                                sb.Append((control2.Left < 0) ? 0 : control2.Left);
                                sb.Append(",");
                                sb.Append((control2.Top < 0) ? 0 : control2.Top);
                                sb.Append(",");
                                // Width and height are never clamped, even when the position was.
                                // A control 100 wide at X -20 spans -20 to 80 on the form but is
                                // written as 0 to 100, so it reaches 20 pixels further right in
                                // the output than on the design surface.
                                sb.Append(control2.Width);
                                sb.Append(",");
                                sb.Append(control2.Height);
                                sb.Append(",");
                                // The font field is the point size minus 10, rounded half up and
                                // then truncated toward zero. For example, 12pt gives 2, 10.4pt
                                // gives 0, and 8pt gives -1 because -1.5 truncates to -1.
                                sb.Append((int)(control2.Font.Size - 10f + 0.5f));
                                sb.Append(",");
                                // Width ratio is fixed at 1 in this layout.
                                sb.Append("1");
                                sb.Append(",");
                                // Height ratio is fixed at 1 in this layout.
                                sb.Append("1");
                                sb.Append(",");
                                // Style code: 1 for reverse print, meaning black background with
                                // white text; 2 for bold; 0 otherwise. Reverse wins over bold when
                                // both apply.
                                if (control2.BackColor == Color.Black && control2.ForeColor == Color.White)
                                {
                                    // Color's == operator also compares how a colour was made, not
                                    // only its ARGB value. A background built with
                                    // Color.FromArgb(0, 0, 0) therefore does not equal Color.Black
                                    // and falls through to the bold or plain code, even though it
                                    // looks identical on the surface.
                                    sb.Append("1");
                                    sb.Append(",");
                                }
                                else if (control2.Font.Bold)
                                {
                                    sb.Append("2");
                                    sb.Append(",");
                                }
                                else
                                {
                                    // Every remaining combination lands here, including white text
                                    // on a grey background, black text on black, or a black
                                    // background with any text colour other than white, as long as
                                    // the font is not bold.
                                    sb.Append("0");
                                    sb.Append(",");
                                }
                                // Fixed field, always "0" in text records.
                                sb.Append("0");
                                sb.Append(",");
                                // "TEXT" marks fixed text as opposed to a "DATA" field.
                                sb.Append("TEXT");
                                sb.Append(",");
                                // Label text goes through Common.FormatTo.PrintSpecialFileTo before
                                // writing.
                                string text = Common.FormatTo.PrintSpecialFileTo(control2.Text);
                                // Line breaks become the two characters backslash and n, so the
                                // record stays on one output line.
                                sb.Append(text.Replace(Environment.NewLine, "\\n"));
                                // Only the exact Environment.NewLine sequence was replaced above,
                                // so a lone line feed or carriage return in the converted text
                                // reaches the output unchanged. Unlike the sample text of data
                                // fields further down, label text gets no comma replacement after
                                // the conversion call.
                                sb.Append(",");
                                // TabIndex is the last field of the record.
                                sb.Append(control2.TabIndex.ToString());
                                // The record ends with a literal "\r\n" rather than
                                // Environment.NewLine, so every line in sb ends in CR LF on any
                                // platform, and the header length computed in the divider branches
                                // counts those same two characters.
                                sb.Append("\r\n");
                            }
                            // Text boxes are written as "TB" records with "DATA" content, meaning
                            // a field filled in at print time.
                            if (control2.GetType().ToString().Contains("TextBox"))
                            {
                                // A data record has sixteen fields: the same first ten as a text
                                // record, then DATA, the key, the sample text, the alignment code,
                                // MaxLength and TabIndex. Every TextBox cast below assumes the
                                // matched control really is frm_ReceiptDesign.TextBox; any other
                                // type with TextBox in its name throws and the catch ends the
                                // build.
                                sb.Append("TB");
                                sb.Append(",");
                                sb.Append((control2.Left < 0) ? 0 : control2.Left);
                                sb.Append(",");
                                sb.Append((control2.Top < 0) ? 0 : control2.Top);
                                sb.Append(",");
                                sb.Append(control2.Width);
                                sb.Append(",");
                                sb.Append(control2.Height);
                                sb.Append(",");
                                // Same size-minus-ten rounding as labels. For example, 14pt gives
                                // 14 - 10 + 0.5 = 4.5, which the int cast truncates to 4, while
                                // 14.6pt gives 5.1 and writes 5.
                                sb.Append((int)(control2.Font.Size - 10f + 0.5f));
                                sb.Append(",");
                                sb.Append("1");
                                sb.Append(",");
                                sb.Append("1");
                                sb.Append(",");
                                // For data fields only a black background is checked for reverse
                                // print. The text colour is not considered.
                                if (control2.BackColor == Color.Black)
                                {
                                    // Because only the background is tested, a black data field
                                    // with black, red or any other text colour writes style 1
                                    // here. A label with the same colours would need white text to
                                    // get 1 and would otherwise fall back to the bold or plain
                                    // code.
                                    sb.Append("1");
                                    sb.Append(",");
                                }
                                else if (control2.Font.Bold)
                                {
                                    sb.Append("2");
                                    sb.Append(",");
                                }
                                else
                                {
                                    sb.Append("0");
                                    sb.Append(",");
                                }
                                sb.Append("0");
                                sb.Append(",");
                                // After this marker a data record carries three more fields than a
                                // text record: the key and the sample text come before alignment,
                                // MaxLength and the closing TabIndex, where a text record has only
                                // its text before TabIndex.
                                sb.Append("DATA");
                                sb.Append(",");
                                // The field key is the control's name. When the name is empty, or
                                // still contains "TextBox" as a designer default would, the
                                // control's Text is used as the key instead.
                                sb.Append((((TextBox)control2).name == "" || ((TextBox)control2).name.ToString().Contains("TextBox")) ? ((TextBox)control2).Text : ((TextBox)control2).name);
                                // The check uses the ordinal, case-sensitive string Contains. A
                                // name such as invoiceTextBox2 falls back to the control's Text as
                                // the key, while textBox2, with a lower-case t, does not contain
                                // the substring and is written as the key unchanged.
                                sb.Append(",");
                                // The sample text has line breaks escaped and ASCII commas
                                // replaced with full-width commas, so the text cannot split the
                                // record into extra fields.
                                sb.Append(control2.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                sb.Append(",");
                                // Alignment code: 1 left, 2 center, 3 right. Any other value
                                // writes nothing, leaving this field empty.
                                if (((TextBox)control2).alignment == TextBox.Alignment.Left)
                                {
                                    sb.Append("1");
                                }
                                else if (((TextBox)control2).alignment == TextBox.Alignment.Center)
                                {
                                    sb.Append("2");
                                }
                                else if (((TextBox)control2).alignment == TextBox.Alignment.Right)
                                {
                                    sb.Append("3");
                                }
                                // This separator is appended whether or not an alignment code was
                                // written, so an unlisted alignment yields an empty field between
                                // two commas and MaxLength and TabIndex keep their positions in
                                // the record.
                                sb.Append(",");
                                // MaxLength is written as the field's character limit.
                                sb.Append(((TextBox)control2).MaxLength);
                                sb.Append(",");
                                sb.Append(control2.TabIndex.ToString());
                                sb.Append("\r\n");
                            }
                            // Barcode records hold B, X, Y, two size fields, a fixed 2, the type
                            // name, the rotation code, the readable-text position, one field per
                            // Code part, and TabIndex. The field count therefore grows with the
                            // number of Code parts: a Code of "A,B,C" adds three fields where "A"
                            // adds one.
                            if (control2.GetType().ToString().Contains("BarCode"))
                            {
                                // Code holds comma-separated parts. Each part is written as its
                                // own field of the barcode record, and an empty Code yields one
                                // empty part.
                                string[] array = ((BarCode)control2).Code.Split(new char[]
                                {
                                    ','
                                });
                                // For example, a 200x60 barcode at (30,40) with rotate _0,
                                // hrAlignment NONE, Code "123" and TabIndex 4 is written as
                                // "B,30,40,200,60,2," then the type name, then ",0,N,123,4".
                                sb.Append("B");
                                sb.Append(",");
                                sb.Append((control2.Left < 0) ? 0 : control2.Left);
                                sb.Append(",");
                                sb.Append((control2.Top < 0) ? 0 : control2.Top);
                                sb.Append(",");
                                // For 90 and 270 degree rotation, width and height are swapped so
                                // the record gives the bar's own size. For example, a 200x60
                                // control at 90 degrees is written as 60,200. A rotate value
                                // outside these four writes no size at all.
                                switch (((BarCode)control2).rotate)
                                {
                                    case BarCode.Rotate._0:
                                        sb.Append(control2.Width);
                                        sb.Append(",");
                                        sb.Append(control2.Height);
                                        break;
                                    case BarCode.Rotate._90:
                                        sb.Append(control2.Height);
                                        sb.Append(",");
                                        sb.Append(control2.Width);
                                        break;
                                    case BarCode.Rotate._180:
                                        sb.Append(control2.Width);
                                        sb.Append(",");
                                        sb.Append(control2.Height);
                                        break;
                                    case BarCode.Rotate._270:
                                        sb.Append(control2.Height);
                                        sb.Append(",");
                                        sb.Append(control2.Width);
                                        break;
                                }
                                // With a rotate value outside the four cases nothing was written
                                // after the comma following Y, so the record reads "...,Y,,2,..."
                                // with one empty field standing where the two size fields would
                                // be. Each later field moves one position earlier.
                                sb.Append(",");
                                // Fixed field, always "2" in barcode records.
                                sb.Append("2");
                                sb.Append(",");
                                // Enum ToString returns the member's name for a defined value and
                                // the number itself for a value that matches no member, so an
                                // undefined barcode type is written as digits once underscores are
                                // stripped.
                                string text2 = ((BarCode)control2).barCodeType.ToString();
                                // The barcode type is the enum member's name with every underscore
                                // removed.
                                sb.Append(text2.Replace("_", ""));
                                sb.Append(",");
                                // Rotation code: 0, 1, 2 or 3 for 0, 90, 180 or 270 degrees.
                                // Unknown values fall back to 0.
                                switch (((BarCode)control2).rotate)
                                {
                                    case BarCode.Rotate._0:
                                        sb.Append(0);
                                        break;
                                    case BarCode.Rotate._90:
                                        sb.Append(1);
                                        break;
                                    case BarCode.Rotate._180:
                                        sb.Append(2);
                                        break;
                                    case BarCode.Rotate._270:
                                        sb.Append(3);
                                        break;
                                    default:
                                        sb.Append(0);
                                        break;
                                }
                                sb.Append(",");
                                // Position of the human-readable text: "BC" below, "TC" above, "N"
                                // none. Other values leave the field empty.
                                switch (((BarCode)control2).hrAlignment)
                                {
                                    case BarCode.Alignment.BOTTOM_CENTER:
                                        sb.Append("BC");
                                        break;
                                    case BarCode.Alignment.TOP_CENTER:
                                        sb.Append("TC");
                                        break;
                                    case BarCode.Alignment.NONE:
                                        sb.Append("N");
                                        break;
                                }
                                // The Code parts follow this comma. String.Split returns at least
                                // one element for any non-null string, an empty one included, so
                                // the loop below appends at least one part and one trailing comma.
                                sb.Append(",");
                                // Each code part is followed by a comma.
                                for (int i = 0; i < array.Length; i++)
                                {
                                    // Each part is written unchanged. The commas between parts
                                    // become record separators, which is how several parts become
                                    // several fields. A part that contains a line break would
                                    // split the record across output lines, because no escaping is
                                    // applied here.
                                    sb.Append(array[i]);
                                    sb.Append(",");
                                }
                                // The comma after the last code part is removed and a single comma
                                // is appended again, so exactly one separator precedes TabIndex.
                                // This still holds when Code is empty.
                                sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                // The comma that LastIndexOf found in the builder's full text is
                                // the one the loop just appended, since nothing was written after
                                // it. For Code "A,B" the builder held "A,B," and now ends with
                                // "A,B" before this separator and TabIndex.
                                sb.Append(",");
                                sb.Append(control2.TabIndex.ToString());
                                sb.Append("\r\n");
                            }
                            // QR records hold QR, X, Y, Version, MatrixSize, FaultTolerant,
                            // QRType, then either the looked-up value or the Code parts, then
                            // TabIndex. The control's Width and Height do not appear in this
                            // record.
                            if (control2.GetType().ToString().Contains("QRCode"))
                            {
                                // QR content is also split on commas when no lookup format is set.
                                string[] array2 = ((QRCode)control2).Code.Split(new char[]
                                {
                                    ','
                                });
                                // array2 is used only by the branch without a lookup format. When
                                // QRFormat is set, the split result is computed and then ignored,
                                // and the content comes from the database instead.
                                sb.Append("QR");
                                sb.Append(",");
                                sb.Append((control2.Left < 0) ? 0 : control2.Left);
                                sb.Append(",");
                                sb.Append((control2.Top < 0) ? 0 : control2.Top);
                                sb.Append(",");
                                // Version, matrix size and error-correction level are written as
                                // they are, in that order.
                                sb.Append(((QRCode)control2).Version);
                                sb.Append(",");
                                sb.Append(((QRCode)control2).MatrixSize);
                                sb.Append(",");
                                sb.Append(((QRCode)control2).FaultTolerant);
                                sb.Append(",");
                                // When QRFormat names a format, the content is read from
                                // tab_replace (parakey 'QR', paraname equal to QRFormat) instead
                                // of from Code. Single quotes in the name are doubled so they stay
                                // inside the SQL string literal.
                                if (((QRCode)control2).QRFormat != "" && ((QRCode)control2).QRFormat != null)
                                {
                                    // QRType is written with its own trailing comma in both
                                    // branches, so the looked-up value or the first Code part
                                    // starts a new field right after it.
                                    sb.Append(((QRCode)control2).QRType + ",");
                                    // A new connection is opened for each QR code and closed by
                                    // the using blocks.
                                    using (SQLiteConnection sqliteConnection = new SQLiteConnection(Config.DataSource))
                                    {
                                        // Each QR code with a lookup format opens its own
                                        // connection, so a form with several such codes queries
                                        // the database once per control, and each connection is
                                        // disposed as soon as its record is written.
                                        using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                                        {
                                            sqliteCommand.Connection = sqliteConnection;
                                            // The command is attached to the connection before the
                                            // connection is opened, and both happen before
                                            // SQLiteHelper is built on the command, so Select runs
                                            // on an open connection. Config.DataSource is the
                                            // connection string used for every lookup.
                                            sqliteConnection.Open();
                                            SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                                            this.dt = sqliteHelper.Select("select paraname,paravalue from tab_replace where parakey='QR' and paraname='" + ((QRCode)control2).QRFormat.Replace("'", "''") + "'");
                                            // Only the first matching row's paravalue is written.
                                            // With no match, nothing follows the QRType field.
                                            if (this.dt != null && this.dt.Rows.Count > 0)
                                            {
                                                // Column 1 is paravalue, the second column in the
                                                // select list. Only the first row is used even if
                                                // several rows share the name. The value is appended
                                                // as stored, so any commas in it separate fields in
                                                // the same way the Code parts do.
                                                sb.Append(this.dt.Rows[0][1].ToString());
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a lookup format the QR type is followed by the Code
                                    // parts, separated by commas.
                                    sb.Append(((QRCode)control2).QRType + ",");
                                    // For example, a Code of "a,b" with TabIndex 7 gives the QR
                                    // type, a comma, then "a," and "b,"; the trailing comma is
                                    // removed and ",7" is added, so the record ends with the type,
                                    // then ",a,b,7".
                                    for (int j = 0; j < array2.Length; j++)
                                    {
                                        sb.Append(array2[j]);
                                        sb.Append(",");
                                    }
                                    // As with barcodes, the comma removed is the one just appended
                                    // by the loop, because the split always yields at least one
                                    // part.
                                    sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                }
                                // When the lookup finds no row, the builder already ends with the
                                // QR type and its comma. This separator then follows directly,
                                // leaving an empty content field such as "...,<type>,,7" before
                                // TabIndex.
                                sb.Append(",");
                                sb.Append(control2.TabIndex.ToString());
                                sb.Append("\r\n");
                            }
                            // Image records carry six fields: G, X, Y, width, height and
                            // ImageName. Unlike the other record types, they are written without a
                            // TabIndex field in this section.
                            if (control2.GetType().ToString().Contains("Picture"))
                            {
                                // "G" writes an image by its ImageName at the control's position
                                // and size.
                                sb.Append("G");
                                sb.Append(",");
                                sb.Append((control2.Left < 0) ? 0 : control2.Left);
                                sb.Append(",");
                                sb.Append((control2.Top < 0) ? 0 : control2.Top);
                                sb.Append(",");
                                sb.Append(control2.Width);
                                sb.Append(",");
                                sb.Append(control2.Height);
                                sb.Append(",");
                                // ImageName is the record's last field and is followed directly by
                                // the line end, with no separator after it.
                                sb.Append(((Picture)control2).ImageName);
                                sb.Append("\r\n");
                            }
                        }
                    }
                    else if (list.Count == 1)
                    {
                        // With one divider the "P" header written above for this surface is removed
                        // first, and the output restarts with a
                        // header whose height is the divider's Y. For example, a divider at Y 250
                        // gives "P,<width>,250".
                        sb.Length -= ("P," + form.Width + "," + form.Height + "\r\n").Length;
                        // The replacement header keeps the form's width and uses the divider's Y
                        // as the section height. Because the original header was removed first,
                        // this surface has exactly one header before its first section.
                        sb.Append("P");
                        sb.Append(",");
                        sb.Append(form.Width);
                        sb.Append(",");
                        sb.Append(list[0]);
                        sb.Append("\r\n");
                        // Top-section pass: only controls whose Y is at or above the divider are
                        // written, and their positions are written as they are, apart from
                        // clamping negative values to 0.
                        foreach (Control control3 in form.Controls)
                        {
                            // A control belongs to the top section when its Y is at or above the
                            // divider, so a control starting exactly on the divider line stays on
                            // top. The divider itself matches none of the type names below, so it
                            // writes nothing.
                            if (control3.Location.Y <= list[0])
                            {
                                if (control3.GetType().ToString().Contains("Label"))
                                {
                                    // Text records in the top section have the same thirteen
                                    // fields, fixed ratios and size-minus-ten font as the
                                    // single-page case.
                                    sb.Append("TB");
                                    sb.Append(",");
                                    sb.Append((control3.Left < 0) ? 0 : control3.Left);
                                    sb.Append(",");
                                    sb.Append((control3.Top < 0) ? 0 : control3.Top);
                                    sb.Append(",");
                                    sb.Append(control3.Width);
                                    sb.Append(",");
                                    sb.Append(control3.Height);
                                    sb.Append(",");
                                    // For example, 11pt gives 11 - 10 + 0.5 = 1.5, which the int
                                    // cast truncates to 1, while 9pt gives -0.5, which truncates
                                    // to 0.
                                    sb.Append((int)(control3.Font.Size - 10f + 0.5f));
                                    sb.Append(",");
                                    sb.Append("1");
                                    sb.Append(",");
                                    sb.Append("1");
                                    sb.Append(",");
                                    if (control3.BackColor == Color.Black && control3.ForeColor == Color.White)
                                    {
                                        sb.Append("1");
                                        sb.Append(",");
                                    }
                                    else if (control3.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                    sb.Append("0");
                                    sb.Append(",");
                                    sb.Append("TEXT");
                                    sb.Append(",");
                                    string text3 = Common.FormatTo.PrintSpecialFileTo(control3.Text);
                                    sb.Append(text3.Replace(Environment.NewLine, "\\n"));
                                    sb.Append(",");
                                    sb.Append(control3.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // Data fields in the top section use the same layout as the
                                // no-divider case.
                                if (control3.GetType().ToString().Contains("TextBox"))
                                {
                                    sb.Append("TB");
                                    sb.Append(",");
                                    sb.Append((control3.Left < 0) ? 0 : control3.Left);
                                    sb.Append(",");
                                    sb.Append((control3.Top < 0) ? 0 : control3.Top);
                                    sb.Append(",");
                                    sb.Append(control3.Width);
                                    sb.Append(",");
                                    sb.Append(control3.Height);
                                    sb.Append(",");
                                    sb.Append((int)(control3.Font.Size - 10f + 0.5f));
                                    sb.Append(",");
                                    sb.Append("1");
                                    sb.Append(",");
                                    sb.Append("1");
                                    sb.Append(",");
                                    if (control3.BackColor == Color.Black)
                                    {
                                        sb.Append("1");
                                        sb.Append(",");
                                    }
                                    else if (control3.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                    sb.Append("0");
                                    sb.Append(",");
                                    sb.Append("DATA");
                                    sb.Append(",");
                                    sb.Append((((TextBox)control3).name == "" || ((TextBox)control3).name.ToString().Contains("TextBox")) ? ((TextBox)control3).Text : ((TextBox)control3).name);
                                    sb.Append(",");
                                    sb.Append(control3.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                    sb.Append(",");
                                    if (((TextBox)control3).alignment == TextBox.Alignment.Left)
                                    {
                                        sb.Append("1");
                                    }
                                    else if (((TextBox)control3).alignment == TextBox.Alignment.Center)
                                    {
                                        sb.Append("2");
                                    }
                                    else if (((TextBox)control3).alignment == TextBox.Alignment.Right)
                                    {
                                        sb.Append("3");
                                    }
                                    sb.Append(",");
                                    sb.Append(((TextBox)control3).MaxLength);
                                    sb.Append(",");
                                    sb.Append(control3.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // Barcode records in the top section use the same layout as the
                                // no-divider case.
                                if (control3.GetType().ToString().Contains("BarCode"))
                                {
                                    // Barcodes in the top section split Code on commas before the
                                    // record starts, so an exception from a missing Code leaves no
                                    // partial B record in sb.
                                    string[] array3 = ((BarCode)control3).Code.Split(new char[]
                                    {
                                        ','
                                    });
                                    sb.Append("B");
                                    sb.Append(",");
                                    sb.Append((control3.Left < 0) ? 0 : control3.Left);
                                    sb.Append(",");
                                    sb.Append((control3.Top < 0) ? 0 : control3.Top);
                                    sb.Append(",");
                                    switch (((BarCode)control3).rotate)
                                    {
                                        case BarCode.Rotate._0:
                                            sb.Append(control3.Width);
                                            sb.Append(",");
                                            sb.Append(control3.Height);
                                            break;
                                        case BarCode.Rotate._90:
                                            sb.Append(control3.Height);
                                            sb.Append(",");
                                            sb.Append(control3.Width);
                                            break;
                                        case BarCode.Rotate._180:
                                            sb.Append(control3.Width);
                                            sb.Append(",");
                                            sb.Append(control3.Height);
                                            break;
                                        case BarCode.Rotate._270:
                                            sb.Append(control3.Height);
                                            sb.Append(",");
                                            sb.Append(control3.Width);
                                            break;
                                    }
                                    sb.Append(",");
                                    sb.Append("2");
                                    sb.Append(",");
                                    string text4 = ((BarCode)control3).barCodeType.ToString();
                                    sb.Append(text4.Replace("_", ""));
                                    sb.Append(",");
                                    switch (((BarCode)control3).rotate)
                                    {
                                        case BarCode.Rotate._0:
                                            sb.Append(0);
                                            break;
                                        case BarCode.Rotate._90:
                                            sb.Append(1);
                                            break;
                                        case BarCode.Rotate._180:
                                            sb.Append(2);
                                            break;
                                        case BarCode.Rotate._270:
                                            sb.Append(3);
                                            break;
                                        default:
                                            sb.Append(0);
                                            break;
                                    }
                                    sb.Append(",");
                                    switch (((BarCode)control3).hrAlignment)
                                    {
                                        case BarCode.Alignment.BOTTOM_CENTER:
                                            sb.Append("BC");
                                            break;
                                        case BarCode.Alignment.TOP_CENTER:
                                            sb.Append("TC");
                                            break;
                                        case BarCode.Alignment.NONE:
                                            sb.Append("N");
                                            break;
                                    }
                                    sb.Append(",");
                                    for (int k = 0; k < array3.Length; k++)
                                    {
                                        sb.Append(array3[k]);
                                        sb.Append(",");
                                    }
                                    sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                    sb.Append(",");
                                    sb.Append(control3.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // QR records in the top section follow the no-divider layout,
                                // including the tab_replace lookup.
                                if (control3.GetType().ToString().Contains("QRCode"))
                                {
                                    string[] array4 = ((QRCode)control3).Code.Split(new char[]
                                    {
                                        ','
                                    });
                                    // QR records in the top section write the same fields as the
                                    // single-page case, with Y only clamped, not rebased.
                                    sb.Append("QR");
                                    sb.Append(",");
                                    sb.Append((control3.Left < 0) ? 0 : control3.Left);
                                    sb.Append(",");
                                    sb.Append((control3.Top < 0) ? 0 : control3.Top);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control3).Version);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control3).MatrixSize);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control3).FaultTolerant);
                                    sb.Append(",");
                                    // A null QRFormat compares unequal to "" without being
                                    // dereferenced, so the first test passes; the second test then
                                    // sends it to the branch that writes the Code parts, as
                                    // happens for an empty name.
                                    if (((QRCode)control3).QRFormat != "" && ((QRCode)control3).QRFormat != null)
                                    {
                                        sb.Append(((QRCode)control3).QRType + ",");
                                        using (SQLiteConnection sqliteConnection2 = new SQLiteConnection(Config.DataSource))
                                        {
                                            using (SQLiteCommand sqliteCommand2 = new SQLiteCommand())
                                            {
                                                sqliteCommand2.Connection = sqliteConnection2;
                                                sqliteConnection2.Open();
                                                SQLiteHelper sqliteHelper2 = new SQLiteHelper(sqliteCommand2);
                                                // Single quotes in the format name are doubled
                                                // before it is placed inside the SQL literal. For
                                                // example, a format named it's appears as it''s, so
                                                // the string literal stays closed around the whole
                                                // name.
                                                this.dt = sqliteHelper2.Select("select paraname,paravalue from tab_replace where parakey='QR' and paraname='" + ((QRCode)control3).QRFormat.Replace("'", "''") + "'");
                                                if (this.dt != null && this.dt.Rows.Count > 0)
                                                {
                                                    sb.Append(this.dt.Rows[0][1].ToString());
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        sb.Append(((QRCode)control3).QRType + ",");
                                        for (int l = 0; l < array4.Length; l++)
                                        {
                                            sb.Append(array4[l]);
                                            sb.Append(",");
                                        }
                                        sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                    }
                                    sb.Append(",");
                                    sb.Append(control3.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // Image records in the top section use the form's own coordinates,
                                // clamped at 0, like the single-page case.
                                if (control3.GetType().ToString().Contains("Picture"))
                                {
                                    sb.Append("G");
                                    sb.Append(",");
                                    sb.Append((control3.Left < 0) ? 0 : control3.Left);
                                    sb.Append(",");
                                    sb.Append((control3.Top < 0) ? 0 : control3.Top);
                                    sb.Append(",");
                                    sb.Append(control3.Width);
                                    sb.Append(",");
                                    sb.Append(control3.Height);
                                    sb.Append(",");
                                    sb.Append(((Picture)control3).ImageName);
                                    sb.Append("\r\n");
                                }
                            }
                        }
                        // "NEXT" closes one section; the next "P" header opens the following one.
                        sb.Append("NEXT");
                        sb.Append("\r\n");
                        // The lower section's header follows NEXT directly, so this surface's
                        // output is header, top records, NEXT, header, lower records, NEXT.
                        sb.Append("P");
                        sb.Append(",");
                        sb.Append(form.Width);
                        sb.Append(",");
                        // The lower section's height is what remains of the form below the
                        // divider. For example, a form 600 high with a divider at 250 gives 350.
                        sb.Append(form.Height - list[0]);
                        sb.Append("\r\n");
                        // Lower-section pass: every control is tested again, and only those
                        // strictly below the divider are written, so each control is written in
                        // exactly one of the two sections.
                        foreach (Control control4 in form.Controls)
                        {
                            // There is no upper bound in this test, unlike the last section of the
                            // two-divider layout, so a control whose Y is beyond the form's height
                            // is still written, with a Y larger than the section height in the
                            // header.
                            if (control4.Location.Y > list[0])
                            {
                                if (control4.GetType().ToString().Contains("Label"))
                                {
                                    // Text records in the lower section keep the fixed ratios and
                                    // size-minus-ten font of the single-page case; only the Y
                                    // field changes.
                                    sb.Append("TB");
                                    sb.Append(",");
                                    sb.Append((control4.Left < 0) ? 0 : control4.Left);
                                    sb.Append(",");
                                    // Y is rebased to the top of the lower section by subtracting
                                    // the divider's Y, so a Top of 300 with a divider at 250 is
                                    // written as 50. The value is not clamped here, unlike the top
                                    // section.
                                    sb.Append(control4.Top - list[0]);
                                    sb.Append(",");
                                    sb.Append(control4.Width);
                                    sb.Append(",");
                                    sb.Append(control4.Height);
                                    sb.Append(",");
                                    // The font field is computed exactly as in the top section;
                                    // moving a control across the divider changes only its Y, not
                                    // its size or font code.
                                    sb.Append((int)(control4.Font.Size - 10f + 0.5f));
                                    sb.Append(",");
                                    sb.Append("1");
                                    sb.Append(",");
                                    sb.Append("1");
                                    sb.Append(",");
                                    if (control4.BackColor == Color.Black && control4.ForeColor == Color.White)
                                    {
                                        sb.Append("1");
                                        sb.Append(",");
                                    }
                                    else if (control4.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                    sb.Append("0");
                                    sb.Append(",");
                                    sb.Append("TEXT");
                                    sb.Append(",");
                                    string text5 = Common.FormatTo.PrintSpecialFileTo(control4.Text);
                                    sb.Append(text5.Replace(Environment.NewLine, "\\n"));
                                    sb.Append(",");
                                    sb.Append(control4.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                if (control4.GetType().ToString().Contains("TextBox"))
                                {
                                    // Lower-section data records differ from top-section ones only
                                    // in the Y field.
                                    sb.Append("TB");
                                    sb.Append(",");
                                    // X is still clamped to 0 in the lower section; only Y is
                                    // rebased.
                                    sb.Append((control4.Left < 0) ? 0 : control4.Left);
                                    sb.Append(",");
                                    // Only controls with Y greater than the divider reach this
                                    // point, so the rebased value is at least 1. For example, a
                                    // Top of 251 with the divider at 250 is written as 1, and a
                                    // Top of 400 as 150.
                                    sb.Append(control4.Top - list[0]);
                                    sb.Append(",");
                                    sb.Append(control4.Width);
                                    sb.Append(",");
                                    sb.Append(control4.Height);
                                    sb.Append(",");
                                    sb.Append((int)(control4.Font.Size - 10f + 0.5f));
                                    sb.Append(",");
                                    sb.Append("1");
                                    sb.Append(",");
                                    sb.Append("1");
                                    sb.Append(",");
                                    if (control4.BackColor == Color.Black)
                                    {
                                        sb.Append("1");
                                        sb.Append(",");
                                    }
                                    else if (control4.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                    sb.Append("0");
                                    sb.Append(",");
                                    sb.Append("DATA");
                                    sb.Append(",");
                                    sb.Append((((TextBox)control4).name == "" || ((TextBox)control4).name.ToString().Contains("TextBox")) ? ((TextBox)control4).Text : ((TextBox)control4).name);
                                    sb.Append(",");
                                    sb.Append(control4.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                    sb.Append(",");
                                    if (((TextBox)control4).alignment == TextBox.Alignment.Left)
                                    {
                                        sb.Append("1");
                                    }
                                    else if (((TextBox)control4).alignment == TextBox.Alignment.Center)
                                    {
                                        sb.Append("2");
                                    }
                                    else if (((TextBox)control4).alignment == TextBox.Alignment.Right)
                                    {
                                        sb.Append("3");
                                    }
                                    sb.Append(",");
                                    sb.Append(((TextBox)control4).MaxLength);
                                    sb.Append(",");
                                    sb.Append(control4.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                if (control4.GetType().ToString().Contains("BarCode"))
                                {
                                    string[] array5 = ((BarCode)control4).Code.Split(new char[]
                                    {
                                        ','
                                    });
                                    // Lower-section barcode records keep the rotation-dependent
                                    // size order and the Code-part fields of the other sections.
                                    sb.Append("B");
                                    sb.Append(",");
                                    sb.Append((control4.Left < 0) ? 0 : control4.Left);
                                    sb.Append(",");
                                    // Barcode Y is rebased the same way as text records. For
                                    // example, a barcode at Top 320 below a divider at 250 is
                                    // written with Y 70.
                                    sb.Append(control4.Top - list[0]);
                                    sb.Append(",");
                                    switch (((BarCode)control4).rotate)
                                    {
                                        case BarCode.Rotate._0:
                                            sb.Append(control4.Width);
                                            sb.Append(",");
                                            sb.Append(control4.Height);
                                            break;
                                        case BarCode.Rotate._90:
                                            sb.Append(control4.Height);
                                            sb.Append(",");
                                            sb.Append(control4.Width);
                                            break;
                                        case BarCode.Rotate._180:
                                            sb.Append(control4.Width);
                                            sb.Append(",");
                                            sb.Append(control4.Height);
                                            break;
                                        case BarCode.Rotate._270:
                                            sb.Append(control4.Height);
                                            sb.Append(",");
                                            sb.Append(control4.Width);
                                            break;
                                    }
                                    sb.Append(",");
                                    sb.Append("2");
                                    sb.Append(",");
                                    string text6 = ((BarCode)control4).barCodeType.ToString();
                                    sb.Append(text6.Replace("_", ""));
                                    sb.Append(",");
                                    switch (((BarCode)control4).rotate)
                                    {
                                        case BarCode.Rotate._0:
                                            sb.Append(0);
                                            break;
                                        case BarCode.Rotate._90:
                                            sb.Append(1);
                                            break;
                                        case BarCode.Rotate._180:
                                            sb.Append(2);
                                            break;
                                        case BarCode.Rotate._270:
                                            sb.Append(3);
                                            break;
                                        default:
                                            sb.Append(0);
                                            break;
                                    }
                                    sb.Append(",");
                                    switch (((BarCode)control4).hrAlignment)
                                    {
                                        case BarCode.Alignment.BOTTOM_CENTER:
                                            sb.Append("BC");
                                            break;
                                        case BarCode.Alignment.TOP_CENTER:
                                            sb.Append("TC");
                                            break;
                                        case BarCode.Alignment.NONE:
                                            sb.Append("N");
                                            break;
                                    }
                                    sb.Append(",");
                                    for (int m = 0; m < array5.Length; m++)
                                    {
                                        sb.Append(array5[m]);
                                        sb.Append(",");
                                    }
                                    sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                    sb.Append(",");
                                    sb.Append(control4.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                if (control4.GetType().ToString().Contains("QRCode"))
                                {
                                    string[] array6 = ((QRCode)control4).Code.Split(new char[]
                                    {
                                        ','
                                    });
                                    // Lower-section QR records keep the lookup or Code-part
                                    // content of the other sections; only Y is rebased.
                                    sb.Append("QR");
                                    sb.Append(",");
                                    sb.Append((control4.Left < 0) ? 0 : control4.Left);
                                    sb.Append(",");
                                    // For example, a QR code at Top 260 below a divider at 250 is
                                    // written with Y 10.
                                    sb.Append(control4.Top - list[0]);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control4).Version);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control4).MatrixSize);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control4).FaultTolerant);
                                    sb.Append(",");
                                    if (((QRCode)control4).QRFormat != "" && ((QRCode)control4).QRFormat != null)
                                    {
                                        sb.Append(((QRCode)control4).QRType + ",");
                                        using (SQLiteConnection sqliteConnection3 = new SQLiteConnection(Config.DataSource))
                                        {
                                            using (SQLiteCommand sqliteCommand3 = new SQLiteCommand())
                                            {
                                                sqliteCommand3.Connection = sqliteConnection3;
                                                sqliteConnection3.Open();
                                                SQLiteHelper sqliteHelper3 = new SQLiteHelper(sqliteCommand3);
                                                // Same lookup as in the top section: first row only,
                                                // with the quote-doubled format name inside the SQL
                                                // literal.
                                                this.dt = sqliteHelper3.Select("select paraname,paravalue from tab_replace where parakey='QR' and paraname='" + ((QRCode)control4).QRFormat.Replace("'", "''") + "'");
                                                if (this.dt != null && this.dt.Rows.Count > 0)
                                                {
                                                    sb.Append(this.dt.Rows[0][1].ToString());
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        sb.Append(((QRCode)control4).QRType + ",");
                                        for (int n = 0; n < array6.Length; n++)
                                        {
                                            sb.Append(array6[n]);
                                            sb.Append(",");
                                        }
                                        sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                    }
                                    sb.Append(",");
                                    sb.Append(control4.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                if (control4.GetType().ToString().Contains("Picture"))
                                {
                                    // Lower-section image records have the same six fields as the
                                    // top section and no TabIndex.
                                    sb.Append("G");
                                    sb.Append(",");
                                    sb.Append((control4.Left < 0) ? 0 : control4.Left);
                                    sb.Append(",");
                                    sb.Append(control4.Top);
                                    sb.Append(",");
                                    sb.Append(control4.Width);
                                    sb.Append(",");
                                    sb.Append(control4.Height);
                                    sb.Append(",");
                                    sb.Append(((Picture)control4).ImageName);
                                    sb.Append("\r\n");
                                }
                            }
                        }
                        // A one-divider surface ends with this NEXT. The next surface's output, if
                        // any, starts with its own P header immediately after it.
                        sb.Append("NEXT");
                        sb.Append("\r\n");
                    }
                    else if (list.Count == 2)
                    {
                        // With two dividers this surface's "P" header is also removed before the
                        // first section header.
                        // The dividers may appear in either order in Controls, so Min and Max pick
                        // the upper and lower cut.
                        sb.Length -= ("P," + form.Width + "," + form.Height + "\r\n").Length;
                        // As in the one-divider branch, the removed header is recomputed from the
                        // same width and height values, so the subtraction takes off exactly the
                        // characters appended before the divider scan.
                        sb.Append("P");
                        sb.Append(",");
                        sb.Append(form.Width);
                        sb.Append(",");
                        // The first section ends at the upper divider. For example, dividers at
                        // 400 and 150 give a height of 150.
                        sb.Append(Math.Min(list[0], list[1]));
                        sb.Append("\r\n");
                        // Top-section pass for three sections: controls at or above the upper
                        // divider are written with their own clamped positions.
                        foreach (Control control5 in form.Controls)
                        {
                            // The top section takes controls whose Y is at or above the upper
                            // divider.
                            if (control5.Location.Y <= Math.Min(list[0], list[1]))
                            {
                                // In the three-section layout, text records take their font code
                                // and ratios from elsewhere instead of the size-minus-ten value
                                // and fixed ratios.
                                if (control5.GetType().ToString().Contains("Label"))
                                {
                                    sb.Append("TB");
                                    sb.Append(",");
                                    sb.Append((control5.Left < 0) ? 0 : control5.Left);
                                    sb.Append(",");
                                    sb.Append((control5.Top < 0) ? 0 : control5.Top);
                                    sb.Append(",");
                                    sb.Append(control5.Width);
                                    sb.Append(",");
                                    sb.Append(control5.Height);
                                    sb.Append(",");
                                    // In the three-section layout the font field is no longer size
                                    // minus ten. Sizes up to and including 15 points take
                                    // UserDatas._font1, and larger sizes take UserDatas._font2.
                                    // For example, 15pt gives _font1 and 15.5pt gives _font2.
                                    if (control5.Font.Size <= 15f)
                                    {
                                        // UserDatas._font1 and _font2 are read each time a record
                                        // is written, so the values they hold when MakeString runs
                                        // go into every record of this layout.
                                        sb.Append(UserDatas._font1);
                                    }
                                    else
                                    {
                                        sb.Append(UserDatas._font2);
                                    }
                                    sb.Append(",");
                                    // Width and height ratios come from the control itself in the
                                    // three-section layout, instead of the fixed "1,1" written
                                    // elsewhere.
                                    sb.Append(((Label)control5)._WidthRatio);
                                    sb.Append(",");
                                    // Label here is the MyControl.Label alias. A control whose
                                    // type name contains Label but which is another type fails the
                                    // cast above, and the catch ends the build. The one-section
                                    // and two-section layouts never cast labels.
                                    sb.Append(((Label)control5)._HeightRatio);
                                    sb.Append(",");
                                    if (control5.BackColor == Color.Black && control5.ForeColor == Color.White)
                                    {
                                        sb.Append("1");
                                        sb.Append(",");
                                    }
                                    else if (control5.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                    sb.Append("0");
                                    sb.Append(",");
                                    sb.Append("TEXT");
                                    sb.Append(",");
                                    string text7 = Common.FormatTo.PrintSpecialFileTo(control5.Text);
                                    sb.Append(text7.Replace(Environment.NewLine, "\\n"));
                                    sb.Append(",");
                                    sb.Append(control5.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // Data fields in the three-section layout follow the sixteen-field
                                // order of the others but take their font code and ratios from the
                                // control and UserDatas.
                                if (control5.GetType().ToString().Contains("TextBox"))
                                {
                                    sb.Append("TB");
                                    sb.Append(",");
                                    sb.Append((control5.Left < 0) ? 0 : control5.Left);
                                    sb.Append(",");
                                    sb.Append((control5.Top < 0) ? 0 : control5.Top);
                                    sb.Append(",");
                                    sb.Append(control5.Width);
                                    sb.Append(",");
                                    sb.Append(control5.Height);
                                    sb.Append(",");
                                    if (control5.Font.Size <= 15f)
                                    {
                                        sb.Append(UserDatas._font1);
                                    }
                                    else
                                    {
                                        sb.Append(UserDatas._font2);
                                    }
                                    sb.Append(",");
                                    // The TextBox alias is frm_ReceiptDesign.TextBox; its
                                    // _WidthRatio and _HeightRatio are written as they are, with
                                    // no rounding or cast.
                                    sb.Append(((TextBox)control5)._WidthRatio);
                                    sb.Append(",");
                                    sb.Append(((TextBox)control5)._HeightRatio);
                                    sb.Append(",");
                                    // As in the other layouts, data fields test only the
                                    // background for the reverse code, while labels also need
                                    // white text.
                                    if (control5.BackColor == Color.Black)
                                    {
                                        sb.Append("1");
                                        sb.Append(",");
                                    }
                                    else if (control5.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                    sb.Append("0");
                                    sb.Append(",");
                                    sb.Append("DATA");
                                    sb.Append(",");
                                    sb.Append((((TextBox)control5).name == "" || ((TextBox)control5).name.ToString().Contains("TextBox")) ? ((TextBox)control5).Text : ((TextBox)control5).name);
                                    sb.Append(",");
                                    sb.Append(control5.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                    sb.Append(",");
                                    if (((TextBox)control5).alignment == TextBox.Alignment.Left)
                                    {
                                        sb.Append("1");
                                    }
                                    else if (((TextBox)control5).alignment == TextBox.Alignment.Center)
                                    {
                                        sb.Append("2");
                                    }
                                    else if (((TextBox)control5).alignment == TextBox.Alignment.Right)
                                    {
                                        sb.Append("3");
                                    }
                                    sb.Append(",");
                                    sb.Append(((TextBox)control5).MaxLength);
                                    sb.Append(",");
                                    sb.Append(control5.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                if (control5.GetType().ToString().Contains("BarCode"))
                                {
                                    string[] array7 = ((BarCode)control5).Code.Split(new char[]
                                    {
                                        ','
                                    });
                                    // Barcode records in the top of three sections are identical
                                    // to the single-page form, with Y only clamped at 0.
                                    sb.Append("B");
                                    sb.Append(",");
                                    sb.Append((control5.Left < 0) ? 0 : control5.Left);
                                    sb.Append(",");
                                    sb.Append((control5.Top < 0) ? 0 : control5.Top);
                                    sb.Append(",");
                                    switch (((BarCode)control5).rotate)
                                    {
                                        case BarCode.Rotate._0:
                                            sb.Append(control5.Width);
                                            sb.Append(",");
                                            sb.Append(control5.Height);
                                            break;
                                        case BarCode.Rotate._90:
                                            sb.Append(control5.Height);
                                            sb.Append(",");
                                            sb.Append(control5.Width);
                                            break;
                                        case BarCode.Rotate._180:
                                            sb.Append(control5.Width);
                                            sb.Append(",");
                                            sb.Append(control5.Height);
                                            break;
                                        case BarCode.Rotate._270:
                                            sb.Append(control5.Height);
                                            sb.Append(",");
                                            sb.Append(control5.Width);
                                            break;
                                    }
                                    sb.Append(",");
                                    sb.Append("2");
                                    sb.Append(",");
                                    string text8 = ((BarCode)control5).barCodeType.ToString();
                                    sb.Append(text8.Replace("_", ""));
                                    sb.Append(",");
                                    switch (((BarCode)control5).rotate)
                                    {
                                        case BarCode.Rotate._0:
                                            sb.Append(0);
                                            break;
                                        case BarCode.Rotate._90:
                                            sb.Append(1);
                                            break;
                                        case BarCode.Rotate._180:
                                            sb.Append(2);
                                            break;
                                        case BarCode.Rotate._270:
                                            sb.Append(3);
                                            break;
                                        default:
                                            sb.Append(0);
                                            break;
                                    }
                                    sb.Append(",");
                                    switch (((BarCode)control5).hrAlignment)
                                    {
                                        case BarCode.Alignment.BOTTOM_CENTER:
                                            sb.Append("BC");
                                            break;
                                        case BarCode.Alignment.TOP_CENTER:
                                            sb.Append("TC");
                                            break;
                                        case BarCode.Alignment.NONE:
                                            sb.Append("N");
                                            break;
                                    }
                                    sb.Append(",");
                                    for (int num = 0; num < array7.Length; num++)
                                    {
                                        sb.Append(array7[num]);
                                        sb.Append(",");
                                    }
                                    sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                    sb.Append(",");
                                    sb.Append(control5.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                if (control5.GetType().ToString().Contains("QRCode"))
                                {
                                    string[] array8 = ((QRCode)control5).Code.Split(new char[]
                                    {
                                        ','
                                    });
                                    // QR records in the top of three sections write the same
                                    // fields as every other layout, with Y only clamped at 0.
                                    sb.Append("QR");
                                    sb.Append(",");
                                    sb.Append((control5.Left < 0) ? 0 : control5.Left);
                                    sb.Append(",");
                                    sb.Append((control5.Top < 0) ? 0 : control5.Top);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control5).Version);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control5).MatrixSize);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control5).FaultTolerant);
                                    sb.Append(",");
                                    if (((QRCode)control5).QRFormat != "" && ((QRCode)control5).QRFormat != null)
                                    {
                                        // Lookup-based QR content works the same way in every
                                        // section: first matching row only, nothing written when
                                        // there is no match.
                                        sb.Append(((QRCode)control5).QRType + ",");
                                        using (SQLiteConnection sqliteConnection4 = new SQLiteConnection(Config.DataSource))
                                        {
                                            using (SQLiteCommand sqliteCommand4 = new SQLiteCommand())
                                            {
                                                sqliteCommand4.Connection = sqliteConnection4;
                                                sqliteConnection4.Open();
                                                SQLiteHelper sqliteHelper4 = new SQLiteHelper(sqliteCommand4);
                                                // The format name is quote-doubled and inserted into
                                                // the SQL literal, as in the single-page and
                                                // two-section layouts.
                                                this.dt = sqliteHelper4.Select("select paraname,paravalue from tab_replace where parakey='QR' and paraname='" + ((QRCode)control5).QRFormat.Replace("'", "''") + "'");
                                                if (this.dt != null && this.dt.Rows.Count > 0)
                                                {
                                                    sb.Append(this.dt.Rows[0][1].ToString());
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        sb.Append(((QRCode)control5).QRType + ",");
                                        for (int num2 = 0; num2 < array8.Length; num2++)
                                        {
                                            sb.Append(array8[num2]);
                                            sb.Append(",");
                                        }
                                        sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                    }
                                    sb.Append(",");
                                    sb.Append(control5.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                if (control5.GetType().ToString().Contains("Picture"))
                                {
                                    // Image records in the top of three sections have the same six
                                    // fields as the other layouts.
                                    sb.Append("G");
                                    sb.Append(",");
                                    sb.Append((control5.Left < 0) ? 0 : control5.Left);
                                    sb.Append(",");
                                    sb.Append((control5.Top < 0) ? 0 : control5.Top);
                                    sb.Append(",");
                                    sb.Append(control5.Width);
                                    sb.Append(",");
                                    sb.Append(control5.Height);
                                    sb.Append(",");
                                    sb.Append(((Picture)control5).ImageName);
                                    sb.Append("\r\n");
                                }
                            }
                        }
                        // Closes the top section. The middle section's header follows immediately
                        // after.
                        sb.Append("NEXT");
                        sb.Append("\r\n");
                        // The middle header again uses the full form width. Only the height
                        // changes from section to section.
                        sb.Append("P");
                        sb.Append(",");
                        sb.Append(form.Width);
                        sb.Append(",");
                        // The middle section's height is the gap between the two dividers,
                        // whichever comes first. For example, 150 and 400 give 250.
                        sb.Append(Math.Abs(list[1] - list[0]));
                        sb.Append("\r\n");
                        // Middle-section pass over every control, writing only those whose Y lies
                        // between the two dividers.
                        foreach (Control control6 in form.Controls)
                        {
                            // The middle section takes controls strictly below the upper divider
                            // and at or above the lower one. A control sitting exactly on the
                            // upper divider therefore belongs to the top section.
                            if (control6.Location.Y > Math.Min(list[0], list[1]) && control6.Location.Y <= Math.Max(list[0], list[1]))
                            {
                                if (control6.GetType().ToString().Contains("Label"))
                                {
                                    // Middle-section text records use the UserDatas font and the
                                    // control's own ratios, like the top of this layout, with Y
                                    // rebased.
                                    sb.Append("TB");
                                    sb.Append(",");
                                    sb.Append((control6.Left < 0) ? 0 : control6.Left);
                                    sb.Append(",");
                                    // Middle-section Y is measured from the upper divider. For
                                    // example, a Top of 210 with the upper divider at 150 gives
                                    // 60.
                                    sb.Append(control6.Top - Math.Min(list[0], list[1]));
                                    sb.Append(",");
                                    sb.Append(control6.Width);
                                    sb.Append(",");
                                    sb.Append(control6.Height);
                                    sb.Append(",");
                                    // For example, a 16pt label exceeds the 15-point threshold and
                                    // writes _font2, while a 15pt label writes _font1. The test
                                    // uses the float size, so 15.1pt also writes _font2.
                                    if (control6.Font.Size <= 15f)
                                    {
                                        sb.Append(UserDatas._font1);
                                    }
                                    else
                                    {
                                        sb.Append(UserDatas._font2);
                                    }
                                    sb.Append(",");
                                    sb.Append(((Label)control6)._WidthRatio);
                                    sb.Append(",");
                                    sb.Append(((Label)control6)._HeightRatio);
                                    sb.Append(",");
                                    if (control6.BackColor == Color.Black && control6.ForeColor == Color.White)
                                    {
                                        sb.Append("1");
                                        sb.Append(",");
                                    }
                                    else if (control6.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                    sb.Append("0");
                                    sb.Append(",");
                                    sb.Append("TEXT");
                                    sb.Append(",");
                                    string text9 = Common.FormatTo.PrintSpecialFileTo(control6.Text);
                                    sb.Append(text9.Replace(Environment.NewLine, "\\n"));
                                    sb.Append(",");
                                    sb.Append(control6.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // Middle-section data fields use the control's ratios and the font
                                // chosen by size, like the top section.
                                if (control6.GetType().ToString().Contains("TextBox"))
                                {
                                    // Middle-section data records follow the top-section layout
                                    // except for the rebased Y.
                                    sb.Append("TB");
                                    sb.Append(",");
                                    sb.Append((control6.Left < 0) ? 0 : control6.Left);
                                    sb.Append(",");
                                    // Only controls strictly below the upper divider reach this
                                    // point, so the value is at least 1. For example, a Top of 151
                                    // with the upper divider at 150 is written as 1.
                                    sb.Append(control6.Top - Math.Min(list[0], list[1]));
                                    sb.Append(",");
                                    sb.Append(control6.Width);
                                    sb.Append(",");
                                    sb.Append(control6.Height);
                                    sb.Append(",");
                                    if (control6.Font.Size <= 15f)
                                    {
                                        sb.Append(UserDatas._font1);
                                    }
                                    else
                                    {
                                        sb.Append(UserDatas._font2);
                                    }
                                    sb.Append(",");
                                    sb.Append(((TextBox)control6)._WidthRatio);
                                    sb.Append(",");
                                    sb.Append(((TextBox)control6)._HeightRatio);
                                    sb.Append(",");
                                    if (control6.BackColor == Color.Black)
                                    {
                                        sb.Append("1");
                                        sb.Append(",");
                                    }
                                    else if (control6.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                    sb.Append("0");
                                    sb.Append(",");
                                    sb.Append("DATA");
                                    sb.Append(",");
                                    sb.Append((((TextBox)control6).name == "" || ((TextBox)control6).name.ToString().Contains("TextBox")) ? ((TextBox)control6).Text : ((TextBox)control6).name);
                                    sb.Append(",");
                                    sb.Append(control6.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                    sb.Append(",");
                                    if (((TextBox)control6).alignment == TextBox.Alignment.Left)
                                    {
                                        sb.Append("1");
                                    }
                                    else if (((TextBox)control6).alignment == TextBox.Alignment.Center)
                                    {
                                        sb.Append("2");
                                    }
                                    else if (((TextBox)control6).alignment == TextBox.Alignment.Right)
                                    {
                                        sb.Append("3");
                                    }
                                    sb.Append(",");
                                    sb.Append(((TextBox)control6).MaxLength);
                                    sb.Append(",");
                                    sb.Append(control6.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // Middle-section barcodes swap width and height for 90 and 270
                                // degree rotation, like elsewhere.
                                if (control6.GetType().ToString().Contains("BarCode"))
                                {
                                    string[] array9 = ((BarCode)control6).Code.Split(new char[]
                                    {
                                        ','
                                    });
                                    // Middle-section barcode records write the same fields as
                                    // elsewhere in the three-section layout.
                                    sb.Append("B");
                                    sb.Append(",");
                                    sb.Append((control6.Left < 0) ? 0 : control6.Left);
                                    sb.Append(",");
                                    // For example, a barcode at Top 300 with dividers at 150 and
                                    // 400 is written with Y 150, measured from the upper divider.
                                    sb.Append(control6.Top - Math.Min(list[0], list[1]));
                                    sb.Append(",");
                                    switch (((BarCode)control6).rotate)
                                    {
                                        case BarCode.Rotate._0:
                                            sb.Append(control6.Width);
                                            sb.Append(",");
                                            sb.Append(control6.Height);
                                            break;
                                        case BarCode.Rotate._90:
                                            sb.Append(control6.Height);
                                            sb.Append(",");
                                            sb.Append(control6.Width);
                                            break;
                                        case BarCode.Rotate._180:
                                            sb.Append(control6.Width);
                                            sb.Append(",");
                                            sb.Append(control6.Height);
                                            break;
                                        case BarCode.Rotate._270:
                                            sb.Append(control6.Height);
                                            sb.Append(",");
                                            sb.Append(control6.Width);
                                            break;
                                    }
                                    sb.Append(",");
                                    sb.Append("2");
                                    sb.Append(",");
                                    string text10 = ((BarCode)control6).barCodeType.ToString();
                                    sb.Append(text10.Replace("_", ""));
                                    sb.Append(",");
                                    switch (((BarCode)control6).rotate)
                                    {
                                        case BarCode.Rotate._0:
                                            sb.Append(0);
                                            break;
                                        case BarCode.Rotate._90:
                                            sb.Append(1);
                                            break;
                                        case BarCode.Rotate._180:
                                            sb.Append(2);
                                            break;
                                        case BarCode.Rotate._270:
                                            sb.Append(3);
                                            break;
                                        default:
                                            sb.Append(0);
                                            break;
                                    }
                                    sb.Append(",");
                                    switch (((BarCode)control6).hrAlignment)
                                    {
                                        case BarCode.Alignment.BOTTOM_CENTER:
                                            sb.Append("BC");
                                            break;
                                        case BarCode.Alignment.TOP_CENTER:
                                            sb.Append("TC");
                                            break;
                                        case BarCode.Alignment.NONE:
                                            sb.Append("N");
                                            break;
                                    }
                                    sb.Append(",");
                                    for (int num3 = 0; num3 < array9.Length; num3++)
                                    {
                                        sb.Append(array9[num3]);
                                        sb.Append(",");
                                    }
                                    sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                    sb.Append(",");
                                    sb.Append(control6.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // Middle-section QR codes rebase Y to the upper divider, like its
                                // other records; pictures keep their own Y, as in every section.
                                if (control6.GetType().ToString().Contains("QRCode"))
                                {
                                    string[] array10 = ((QRCode)control6).Code.Split(new char[]
                                    {
                                        ','
                                    });
                                    // Middle-section QR records write the same fields as the other
                                    // layouts.
                                    sb.Append("QR");
                                    sb.Append(",");
                                    sb.Append((control6.Left < 0) ? 0 : control6.Left);
                                    sb.Append(",");
                                    // For example, a QR code at Top 380 between dividers at 150
                                    // and 400 is written with Y 230.
                                    sb.Append(control6.Top - Math.Min(list[0], list[1]));
                                    sb.Append(",");
                                    sb.Append(((QRCode)control6).Version);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control6).MatrixSize);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control6).FaultTolerant);
                                    sb.Append(",");
                                    if (((QRCode)control6).QRFormat != "" && ((QRCode)control6).QRFormat != null)
                                    {
                                        sb.Append(((QRCode)control6).QRType + ",");
                                        using (SQLiteConnection sqliteConnection5 = new SQLiteConnection(Config.DataSource))
                                        {
                                            using (SQLiteCommand sqliteCommand5 = new SQLiteCommand())
                                            {
                                                sqliteCommand5.Connection = sqliteConnection5;
                                                sqliteConnection5.Open();
                                                SQLiteHelper sqliteHelper5 = new SQLiteHelper(sqliteCommand5);
                                                // Here the format name goes to the Select overload
                                                // as the value of @name, in a dictionary, instead of
                                                // being written into the SQL text, and no quotes are
                                                // doubled before it is passed.
                                                this.dt = sqliteHelper5.Select("select paraname,paravalue from tab_replace where parakey='QR' and paraname=@name", new Dictionary<string, object> { { "@name", ((QRCode)control6).QRFormat } });
                                                if (this.dt != null && this.dt.Rows.Count > 0)
                                                {
                                                    sb.Append(this.dt.Rows[0][1].ToString());
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        sb.Append(((QRCode)control6).QRType + ",");
                                        for (int num4 = 0; num4 < array10.Length; num4++)
                                        {
                                            sb.Append(array10[num4]);
                                            sb.Append(",");
                                        }
                                        sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                    }
                                    sb.Append(",");
                                    sb.Append(control6.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                if (control6.GetType().ToString().Contains("Picture"))
                                {
                                    // Middle-section image records have the same six fields as the
                                    // other non-final sections.
                                    sb.Append("G");
                                    sb.Append(",");
                                    sb.Append((control6.Left < 0) ? 0 : control6.Left);
                                    sb.Append(",");
                                    sb.Append(control6.Top);
                                    sb.Append(",");
                                    sb.Append(control6.Width);
                                    sb.Append(",");
                                    sb.Append(control6.Height);
                                    sb.Append(",");
                                    sb.Append(((Picture)control6).ImageName);
                                    sb.Append("\r\n");
                                }
                            }
                        }
                        // Closes the middle section. The last section's header follows immediately
                        // after.
                        sb.Append("NEXT");
                        sb.Append("\r\n");
                        // The last header completes the three-section split: heights taken from
                        // the smaller divider, the gap between the dividers, and the remainder of
                        // the form add up to the form's height.
                        sb.Append("P");
                        sb.Append(",");
                        sb.Append(form.Width);
                        sb.Append(",");
                        // The last section's height is the form height minus the lower divider.
                        // For example, 600 minus 400 gives 200.
                        sb.Append(form.Height - Math.Max(list[0], list[1]));
                        sb.Append("\r\n");
                        // Last-section pass over every control, writing only those below the lower
                        // divider, up to and including the form's height.
                        foreach (Control control7 in form.Controls)
                        {
                            // The last section takes controls below the lower divider up to the
                            // form's height. A control whose Y is past form.Height is left out of
                            // every section.
                            if (control7.Location.Y > Math.Max(list[0], list[1]) && control7.Location.Y <= form.Height)
                            {
                                if (control7.GetType().ToString().Contains("Label"))
                                {
                                    // Last-section text records use the UserDatas font and the
                                    // control's ratios, with Y measured from the lower divider.
                                    sb.Append("TB");
                                    sb.Append(",");
                                    sb.Append((control7.Left < 0) ? 0 : control7.Left);
                                    sb.Append(",");
                                    // Last-section Y is measured from the lower divider. For
                                    // example, a Top of 450 with the divider at 400 gives 50.
                                    sb.Append(control7.Top - Math.Max(list[0], list[1]));
                                    sb.Append(",");
                                    sb.Append(control7.Width);
                                    sb.Append(",");
                                    sb.Append(control7.Height);
                                    sb.Append(",");
                                    // The 15-point threshold applies in every section of this
                                    // layout, so moving a label between sections never changes its
                                    // font code.
                                    if (control7.Font.Size <= 15f)
                                    {
                                        sb.Append(UserDatas._font1);
                                    }
                                    else
                                    {
                                        sb.Append(UserDatas._font2);
                                    }
                                    sb.Append(",");
                                    sb.Append(((Label)control7)._WidthRatio);
                                    sb.Append(",");
                                    sb.Append(((Label)control7)._HeightRatio);
                                    sb.Append(",");
                                    if (control7.BackColor == Color.Black && control7.ForeColor == Color.White)
                                    {
                                        sb.Append("1");
                                        sb.Append(",");
                                    }
                                    else if (control7.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                    sb.Append("0");
                                    sb.Append(",");
                                    sb.Append("TEXT");
                                    sb.Append(",");
                                    string text11 = Common.FormatTo.PrintSpecialFileTo(control7.Text);
                                    sb.Append(text11.Replace(Environment.NewLine, "\\n"));
                                    sb.Append(",");
                                    sb.Append(control7.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // Last-section data fields follow the same field order as the
                                // other sections.
                                if (control7.GetType().ToString().Contains("TextBox"))
                                {
                                    // Last-section data records follow the same sixteen-field
                                    // order, with Y rebased to the lower divider.
                                    sb.Append("TB");
                                    sb.Append(",");
                                    sb.Append((control7.Left < 0) ? 0 : control7.Left);
                                    sb.Append(",");
                                    // Only controls below the lower divider reach this point, so
                                    // the value is at least 1. For example, a Top of 401 with the
                                    // lower divider at 400 gives 1, and a Top of 560 gives 160.
                                    sb.Append(control7.Top - Math.Max(list[0], list[1]));
                                    sb.Append(",");
                                    sb.Append(control7.Width);
                                    sb.Append(",");
                                    sb.Append(control7.Height);
                                    sb.Append(",");
                                    if (control7.Font.Size <= 15f)
                                    {
                                        sb.Append(UserDatas._font1);
                                    }
                                    else
                                    {
                                        sb.Append(UserDatas._font2);
                                    }
                                    sb.Append(",");
                                    sb.Append(((TextBox)control7)._WidthRatio);
                                    sb.Append(",");
                                    sb.Append(((TextBox)control7)._HeightRatio);
                                    sb.Append(",");
                                    if (control7.BackColor == Color.Black)
                                    {
                                        sb.Append("1");
                                        sb.Append(",");
                                    }
                                    else if (control7.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                    sb.Append("0");
                                    sb.Append(",");
                                    sb.Append("DATA");
                                    sb.Append(",");
                                    sb.Append((((TextBox)control7).name == "" || ((TextBox)control7).name.ToString().Contains("TextBox")) ? ((TextBox)control7).Text : ((TextBox)control7).name);
                                    sb.Append(",");
                                    sb.Append(control7.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                    sb.Append(",");
                                    if (((TextBox)control7).alignment == TextBox.Alignment.Left)
                                    {
                                        sb.Append("1");
                                    }
                                    else if (((TextBox)control7).alignment == TextBox.Alignment.Center)
                                    {
                                        sb.Append("2");
                                    }
                                    else if (((TextBox)control7).alignment == TextBox.Alignment.Right)
                                    {
                                        sb.Append("3");
                                    }
                                    sb.Append(",");
                                    sb.Append(((TextBox)control7).MaxLength);
                                    sb.Append(",");
                                    sb.Append(control7.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // Last-section barcodes write the same fields, with Y rebased to
                                // the lower divider.
                                if (control7.GetType().ToString().Contains("BarCode"))
                                {
                                    string[] array11 = ((BarCode)control7).Code.Split(new char[]
                                    {
                                        ','
                                    });
                                    // Last-section barcode records write the same fields as the
                                    // other sections of this layout.
                                    sb.Append("B");
                                    sb.Append(",");
                                    sb.Append((control7.Left < 0) ? 0 : control7.Left);
                                    sb.Append(",");
                                    // For example, a barcode at Top 480 with dividers at 150 and
                                    // 400 is written with Y 80.
                                    sb.Append(control7.Top - Math.Max(list[0], list[1]));
                                    sb.Append(",");
                                    switch (((BarCode)control7).rotate)
                                    {
                                        case BarCode.Rotate._0:
                                            sb.Append(control7.Width);
                                            sb.Append(",");
                                            sb.Append(control7.Height);
                                            break;
                                        case BarCode.Rotate._90:
                                            sb.Append(control7.Height);
                                            sb.Append(",");
                                            sb.Append(control7.Width);
                                            break;
                                        case BarCode.Rotate._180:
                                            sb.Append(control7.Width);
                                            sb.Append(",");
                                            sb.Append(control7.Height);
                                            break;
                                        case BarCode.Rotate._270:
                                            sb.Append(control7.Height);
                                            sb.Append(",");
                                            sb.Append(control7.Width);
                                            break;
                                    }
                                    sb.Append(",");
                                    sb.Append("2");
                                    sb.Append(",");
                                    string text12 = ((BarCode)control7).barCodeType.ToString();
                                    sb.Append(text12.Replace("_", ""));
                                    sb.Append(",");
                                    switch (((BarCode)control7).rotate)
                                    {
                                        case BarCode.Rotate._0:
                                            sb.Append(0);
                                            break;
                                        case BarCode.Rotate._90:
                                            sb.Append(1);
                                            break;
                                        case BarCode.Rotate._180:
                                            sb.Append(2);
                                            break;
                                        case BarCode.Rotate._270:
                                            sb.Append(3);
                                            break;
                                        default:
                                            sb.Append(0);
                                            break;
                                    }
                                    sb.Append(",");
                                    switch (((BarCode)control7).hrAlignment)
                                    {
                                        case BarCode.Alignment.BOTTOM_CENTER:
                                            sb.Append("BC");
                                            break;
                                        case BarCode.Alignment.TOP_CENTER:
                                            sb.Append("TC");
                                            break;
                                        case BarCode.Alignment.NONE:
                                            sb.Append("N");
                                            break;
                                    }
                                    sb.Append(",");
                                    for (int num5 = 0; num5 < array11.Length; num5++)
                                    {
                                        sb.Append(array11[num5]);
                                        sb.Append(",");
                                    }
                                    sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                    sb.Append(",");
                                    sb.Append(control7.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // Last-section QR codes rebase Y to the lower divider; other
                                // fields are as in the other sections.
                                if (control7.GetType().ToString().Contains("QRCode"))
                                {
                                    string[] array12 = ((QRCode)control7).Code.Split(new char[]
                                    {
                                        ','
                                    });
                                    // Last-section QR records write the same fields as the other
                                    // sections of this layout.
                                    sb.Append("QR");
                                    sb.Append(",");
                                    sb.Append((control7.Left < 0) ? 0 : control7.Left);
                                    sb.Append(",");
                                    // For example, a QR code at Top 420 below a lower divider at
                                    // 400 is written with Y 20.
                                    sb.Append(control7.Top - Math.Max(list[0], list[1]));
                                    sb.Append(",");
                                    sb.Append(((QRCode)control7).Version);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control7).MatrixSize);
                                    sb.Append(",");
                                    sb.Append(((QRCode)control7).FaultTolerant);
                                    sb.Append(",");
                                    if (((QRCode)control7).QRFormat != "" && ((QRCode)control7).QRFormat != null)
                                    {
                                        sb.Append(((QRCode)control7).QRType + ",");
                                        using (SQLiteConnection sqliteConnection6 = new SQLiteConnection(Config.DataSource))
                                        {
                                            using (SQLiteCommand sqliteCommand6 = new SQLiteCommand())
                                            {
                                                sqliteCommand6.Connection = sqliteConnection6;
                                                sqliteConnection6.Open();
                                                SQLiteHelper sqliteHelper6 = new SQLiteHelper(sqliteCommand6);
                                                // Same quote-doubled lookup as the other
                                                // non-parameterised sections, with only the first
                                                // matching row written.
                                                this.dt = sqliteHelper6.Select("select paraname,paravalue from tab_replace where parakey='QR' and paraname='" + ((QRCode)control7).QRFormat.Replace("'", "''") + "'");
                                                if (this.dt != null && this.dt.Rows.Count > 0)
                                                {
                                                    sb.Append(this.dt.Rows[0][1].ToString());
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        sb.Append(((QRCode)control7).QRType + ",");
                                        for (int num6 = 0; num6 < array12.Length; num6++)
                                        {
                                            sb.Append(array12[num6]);
                                            sb.Append(",");
                                        }
                                        sb.Remove(sb.ToString().LastIndexOf(','), 1);
                                    }
                                    sb.Append(",");
                                    sb.Append(control7.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                                // Images in the last section write ratios and TabIndex instead of
                                // pixel width and height.
                                if (control7.GetType().ToString().Contains("Picture"))
                                {
                                    sb.Append("G");
                                    sb.Append(",");
                                    // X goes through SetX with 1 after negative values are clamped
                                    // to 0.
                                    sb.Append(this.SetX((control7.Left < 0) ? 0 : control7.Left, 1));
                                    sb.Append(",");
                                    sb.Append((control7.Top < 0) ? 0 : control7.Top);
                                    sb.Append(",");
                                    // The ratios are cast to int, so any fractional part is cut
                                    // off. For example, 1.9 is written as 1.
                                    sb.Append((int)((Picture)control7).WidthRatio);
                                    sb.Append(",");
                                    sb.Append((int)((Picture)control7).HeightRatio);
                                    sb.Append(",");
                                    sb.Append((int)((Picture)control7).ImageName);
                                    sb.Append(",");
                                    sb.Append(control7.TabIndex.ToString());
                                    sb.Append("\r\n");
                                }
                            }
                        }
                        // The final "NEXT" also closes the last section.
                        sb.Append("NEXT");
                        // After this line the loop moves to the next surface, whose P header is
                        // appended straight after this NEXT in the same builder.
                        sb.Append("\r\n");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any surface or control end the whole build. The message is prefixed
                // "Err3" and the text already in sb is left as it was.
                MessageBox.Show("Err3 " + ex.Message);
            }
        }
    }
}
