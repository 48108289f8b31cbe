/*
 * Turns each design surface's receipt layout into comma-separated command lines appended to sb,
 * and exports the pictures it uses as JPEG files in an Image folder next to path. For each surface
 * it writes a P line with the size of the control whose name contains Home_Panel, then collects
 * the Y positions of that panel's Line children. Zero lines leave the panel as one page; one or
 * two lines split it into two or three sections, each opened by its own P line and closed by NEXT.
 * Each child becomes one command chosen by a substring of its type name: TB for labels and text
 * boxes, B for bar codes, QR for QR codes and G for pictures. Top-level controls outside the panel
 * are written in the same formats, and the length of sb recorded at each surface's start lets a
 * split panel discard that surface's earlier output. The first exception ends the whole export and
 * is shown in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using MelvoRio.MyControl;
using MelvoRio.DesignSurfaceExt;

namespace MelvoRio
{
    public partial class frm_ReceiptDesign : System.Windows.Forms.Form
    {
        #region
        /// <summary>
        /// Builds the export text in the caller's sb and writes image files, returning nothing, so
        /// the caller reads sb afterwards. The image folder is path with every occurrence of the
        /// field FileName removed, plus \Image. For example, path C:\out\r.txt with FileName r.txt
        /// gives C:\out\ as the base. If path does not contain FileName, it is used unchanged as
        /// the base. The fields scale, Sender and FileName and the call rm.GetString are read
        /// during the export, so they must be set before this runs.
        /// </summary>
        private void MakeString(string path, StringBuilder sb)
        {
            // One try block covers every surface and every control. The first exception ends the
            // export at once, and sb keeps everything appended up to that point, possibly
            // including a command line cut off in the middle.
            try
            {
                // Holds the panel-relative Y of each Line child found in the current panel. It is
                // cleared before each panel is scanned, so split positions never carry over to
                // another panel or surface. Its order follows the panel's Controls collection, not
                // the vertical position. This is why the two-line case uses Math.Min and Math.Max
                // rather than indexes 0 and 1 directly.
                List<int> HorizontalLineLocalY = new List<int>();

                // Each design surface is exported in turn and appends its own block to the same
                // sb. Nothing marks where one surface's block ends except the next block's opening
                // P line.
                foreach (IDesignSurfaceExt surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    // The root component is cast with as, so a root of another type gives null.
                    // The first use of form.Controls then throws NullReferenceException, and the
                    // catch at the end of the method reports it and stops the export.
                    MelvoRio.frm_ReceiptDesign.Form form = surface.GetIDesignerHost().RootComponent as MelvoRio.frm_ReceiptDesign.Form;

                    #region ==第一行表示 页面的起始大小==
                    // Marks where this surface's output starts. The one-line and two-line cases
                    // cut sb back to this length, which removes only this surface's text. Output
                    // from earlier surfaces lies before the mark and is kept.
                    int pageStart = sb.Length;
                    // The opening line has the shape P,width,height, for example P,384,600 for a
                    // panel 384 wide and 600 tall. The unsplit case keeps this line as it is. The
                    // split cases remove it and write their own P lines instead.
                    sb.Append("P");
                    sb.Append(",");
                    // The panel is found only by a substring of its Name, so any name containing
                    // Home_Panel matches. With no match the line is just P followed by a comma.
                    // Each matching control appends its own width and height to this same line.
                    foreach (Control c in form.Controls)
                    {
                        if (c.Name.Contains("Home_Panel"))
                        {
                            sb.Append(c.Width);
                            sb.Append(",");
                            sb.Append(c.Height);
                        }
                    }
                    // Ends the P line. Every command line in this format ends with
                    // Environment.NewLine, which is CR LF on Windows.
                    sb.Append(Environment.NewLine);
                    #endregion 表示页面的起始大小以及换行标志
                    // This second pass over the same top-level controls expands the panel into its
                    // children and writes every other control directly in the else branch. Order
                    // matters: when the panel is split, it cuts sb back to pageStart, which also
                    // removes commands already written for top-level controls that come before the
                    // panel in this collection.
                    foreach (Control C in form.Controls)
                    {
                        #region ==在容器的载体中完成纵向扫描的命令组合==
                        // This is the same Name substring test as in the first pass, so the panel
                        // that set the P size is the one expanded here. A second matching panel
                        // would also be expanded, and if it were split, its cut back to pageStart
                        // would erase the first panel's sections.
                        if (C.Name.Contains("Home_Panel"))//页面标准的输出内容
                        {

                            // Reset for each panel so that a later panel, or the next surface,
                            // never sees the split positions found here.
                            HorizontalLineLocalY.Clear();
                            #region ==扫描检测线的Y坐标==
                            // Only the panel's direct children are searched. A Line placed inside
                            // a nested container is not seen and does not split the page.
                            foreach (Control c in C.Controls)
                            {
                                // The test uses the full type name, so any child type whose name
                                // contains Line counts as a separator. A separator writes a
                                // command of its own only if its type name also contains one of
                                // the words tested below.
                                if (c.GetType().ToString().Contains("Line"))
                                {
                                    // Location.Y is relative to the panel, the same coordinate
                                    // space as the Top values of the children it is later compared
                                    // with.
                                    HorizontalLineLocalY.Add(c.Location.Y);//获取多分断线条的本地Y坐标
                                }
                            }
                            #endregion
                            #region ==根据检测线检测到的Y坐标判断是换页还是分单==

                            // With no separator, the panel is one page: the P line from the first
                            // pass stays, every child is written with its panel coordinates
                            // unchanged, and no NEXT follows. Three or more Line children match
                            // none of the branches here, so the panel then adds nothing after that
                            // P line.
                            if (HorizontalLineLocalY.Count == 0)
                            {
                                #region ==当前整页略过检测线但是存在控件==
                                // Each child is tested against every type word with separate if
                                // statements, not else-if. A type name containing two of the words
                                // would produce two commands for one control. Children whose type
                                // name contains none of the words are skipped without output.
                                foreach (Control c in C.Controls)
                                {
                                    // The label command reads
                                    // TB,left,top,width,height,fontstep,1,1,style,0,TEXT,text. The
                                    // two 1 fields and the 0 after the style are constants,
                                    // written the same way for every label in every section.
                                    if (c.GetType().ToString().Contains("Label"))
                                    {
                                        sb.Append("TB");
                                        sb.Append(",");
                                        sb.Append(c.Left);
                                        sb.Append(",");
                                        sb.Append(c.Top);
                                        sb.Append(",");
                                        sb.Append(c.Width);
                                        sb.Append(",");
                                        sb.Append(c.Height);
                                        sb.Append(",");
                                        // Turns the point size into a step relative to 10pt by
                                        // adding 0.5 and casting to int. For example, 12pt gives
                                        // (int)2.5 = 2, 12.5pt gives 3, 14.25pt gives (int)4.75 =
                                        // 4, and 10pt gives 0. Because the cast truncates toward
                                        // zero, 9pt gives (int)(-0.5) = 0 and 8pt gives
                                        // (int)(-1.5) = -1, so smaller fonts produce negative
                                        // steps.
                                        sb.Append((int)(c.Font.Size - 10 + .5));
                                        sb.Append(",");
                                        sb.Append("1");
                                        sb.Append(",");
                                        sb.Append("1");
                                        sb.Append(",");
                                        // The style is 1 only for white text on a black
                                        // background, 2 for a bold font, and 0 otherwise.
                                        // System.Drawing.Color equality also compares whether a
                                        // color is a named color, so a black built with
                                        // Color.FromArgb is not equal to Color.Black and falls
                                        // through to the bold test.
                                        if (c.BackColor == Color.Black && c.ForeColor == Color.White)
                                        {
                                            sb.Append("1");
                                            sb.Append(",");
                                        }
                                        else
                                        {
                                            if (c.Font.Bold)
                                            {
                                                sb.Append("2");
                                                sb.Append(",");
                                            }
                                            else
                                            {
                                                sb.Append("0");
                                                sb.Append(",");
                                            }
                                        }
                                        sb.Append("0");
                                        sb.Append(",");
                                        // TEXT marks the label line. The text box line has DATA in
                                        // the same column and adds a field name before the text,
                                        // then alignment and MaxLength after it.
                                        sb.Append("TEXT");
                                        sb.Append(",");
                                        // The text is escaped so the command stays on one line
                                        // with a fixed field count. Each Environment.NewLine
                                        // becomes a literal backslash followed by n, and each
                                        // ASCII comma becomes a full-width comma, so splitting on
                                        // ',' never breaks the text apart. For example, "Total,"
                                        // then a line break then "Paid" is written as
                                        // Total，\nPaid. A lone line feed without a carriage return
                                        // does not match Environment.NewLine on Windows and is
                                        // written as it is.
                                        sb.Append(c.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                        sb.Append(Environment.NewLine);
                                    }
                                    #region ==输入框输出处理==
                                    // The text box command reads
                                    // TB,left,top,width,height,fontstep,1,1,style,0,DATA,field,text,align,maxlength.
                                    // Its first ten fields follow the same rules as the label
                                    // command, except for the style test.
                                    if (c.GetType().ToString().Contains("TextBox"))
                                    {
                                        sb.Append("TB");
                                        sb.Append(",");
                                        sb.Append(c.Left);
                                        sb.Append(",");
                                        sb.Append(c.Top);
                                        sb.Append(",");
                                        sb.Append(c.Width);
                                        sb.Append(",");
                                        sb.Append(c.Height);
                                        sb.Append(",");
                                        sb.Append((int)(c.Font.Size - 10 + .5));
                                        sb.Append(",");
                                        sb.Append("1");
                                        sb.Append(",");
                                        sb.Append("1");
                                        sb.Append(",");
                                        // Unlike the label test, this one checks only the
                                        // background. Any text box with a Color.Black background
                                        // is written as style 1, whatever its text color.
                                        if (c.BackColor == Color.Black)//当背景色为黑色时自动将字体输出设置为反白
                                        {
                                            sb.Append("1");
                                            sb.Append(",");
                                        }
                                        else
                                        {
                                            if (c.Font.Bold)
                                            {
                                                sb.Append("2");
                                                sb.Append(",");
                                            }
                                            else
                                            {
                                                sb.Append("0");
                                                sb.Append(",");
                                            }
                                        }
                                        sb.Append("0");
                                        sb.Append(",");
                                        // DATA sits in the column where labels write TEXT. After
                                        // it come two values, the field and then the text, where a
                                        // label has only the text.
                                        sb.Append("DATA");
                                        sb.Append(",");
                                        // The field column uses the control's name property when
                                        // it is non-empty and does not contain TextBox; otherwise
                                        // it uses Text. For example, name Weight writes Weight,
                                        // while name TextBox3 writes the control's Text instead.
                                        // This value is written without the newline and comma
                                        // escaping applied to the text column that follows.
                                        sb.Append(((TextBox)c).name != "" && !(((TextBox)c).name.ToString().Contains("TextBox")) ? ((TextBox)c).name : ((TextBox)c).Text);
                                        sb.Append(",");
                                        sb.Append(c.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));

                                        sb.Append(",");//还有位置标识
                                        // Left maps to 1, Center to 2 and Right to 3. Any other
                                        // alignment value appends nothing, which leaves an empty
                                        // field between the two commas, so the column count stays
                                        // the same.
                                        if (((TextBox)c).alignment == TextBox.Alignment.Left) { sb.Append("1"); }
                                        else if (((TextBox)c).alignment == TextBox.Alignment.Center) { sb.Append("2"); }
                                        else if (((TextBox)c).alignment == TextBox.Alignment.Right) { sb.Append("3"); }
                                        sb.Append(",");
                                        // MaxLength is the last field of the text box line, so no
                                        // comma follows it.
                                        sb.Append(((TextBox)c).MaxLength);
                                        sb.Append(Environment.NewLine);
                                    }
                                    #endregion

                                    #region ==条码输出处理==
                                    // The bar code command reads
                                    // B,x,y,a,b,2,mode,rotation,textflag,data... where the pair
                                    // a,b depends on scale and rotation. The data values come from
                                    // Code and follow as separate fields, so these lines have a
                                    // variable length.
                                    if (c.GetType().ToString().Contains("BarCode"))
                                    {
                                        // Code is split on commas before anything is written, and
                                        // each piece becomes its own trailing field, in order.
                                        // Split always returns at least one element, so even an
                                        // empty Code adds one empty field and one comma.
                                        string[] st = ((BarCode)c).Code.Split(',');
                                        sb.Append("B");
                                        sb.Append(",");
                                        sb.Append(c.Left);
                                        sb.Append(",");
                                        sb.Append(c.Top);
                                        sb.Append(",");
                                        // When scale is Industnal, the pair is the control's
                                        // height and a constant 2, whatever the rotation.
                                        // Otherwise it is the control's two dimensions, ordered by
                                        // rotation. Both branches write exactly two fields, so the
                                        // columns after them line up in either mode.
                                        if (scale == "Industnal")
                                        {
                                            sb.Append(c.Height);
                                            sb.Append(",");
                                            sb.Append("2");
                                        }
                                        else
                                        {
                                            // For 0 and 180 degrees the height comes first; for 90
                                            // and 270 degrees the width comes first. For example,
                                            // a control 200 wide and 60 tall writes 60,200 at 0
                                            // degrees and 200,60 at 90 degrees. Any other rotation
                                            // value is treated like 0.
                                            switch (((BarCode)c).rotate)
                                            {
                                                case BarCode.Rotate._0: sb.Append(c.Height + "," + c.Width); break;
                                                case BarCode.Rotate._90: sb.Append(c.Width + "," + c.Height); break;
                                                case BarCode.Rotate._180: sb.Append(c.Height + "," + c.Width); break;
                                                case BarCode.Rotate._270: sb.Append(c.Width + "," + c.Height); break;
                                                default: sb.Append(c.Height + "," + c.Width); break;
                                            }
                                        }
                                        sb.Append(",");
                                        // This constant 2 follows the size pair in both scale
                                        // modes, so in Industnal mode the line reads
                                        // x,y,height,2,2 before the mode field.
                                        sb.Append("2");
                                        sb.Append(",");

                                        // The mode field starts as the enum name of barCodeType
                                        // and may be rewritten from barCodeEdit. barCodeEdit must
                                        // contain at least one comma, because element [1] of its
                                        // split is read in every test below. Without a comma,
                                        // IndexOutOfRangeException ends the export through the
                                        // catch.
                                        string BarCodeMode = ((BarCode)c).barCodeType.ToString();
                                        
                                        // barCodeEdit is split into a first part, tested for the
                                        // letter C, and a second part, tested for EAN or ITF25.
                                        // For EAN, underscores are dropped and each EAN in the
                                        // name becomes EAN128, with C appended when the first part
                                        // contains C. For ITF25, only the underscores are dropped,
                                        // with the same rule for C. For example, type name EAN
                                        // with barCodeEdit C,EAN gives EAN128C, and with A,EAN
                                        // gives EAN128. Any other second part keeps the enum name.
                                        if (((BarCode)c).barCodeEdit.Split(',')[1] == "EAN" && ((BarCode)c).barCodeEdit.Split(',')[0].Contains("C"))
                                        {
                                            BarCodeMode = ((BarCode)c).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128") + "C";
                                        }
                                        else if (((BarCode)c).barCodeEdit.Split(',')[1] == "EAN" && !((BarCode)c).barCodeEdit.Split(',')[0].Contains("C"))
                                        {
                                            BarCodeMode = ((BarCode)c).barCodeType.ToString().Replace("_", "").Replace("EAN","EAN128");
                                        }
                                        else if (((BarCode)c).barCodeEdit.Split(',')[1] == "ITF25" && ((BarCode)c).barCodeEdit.Split(',')[0].Contains("C"))
                                        {
                                            BarCodeMode = ((BarCode)c).barCodeType.ToString().Replace("_", "") + "C";
                                        }
                                        else if (((BarCode)c).barCodeEdit.Split(',')[1] == "ITF25" && !((BarCode)c).barCodeEdit.Split(',')[0].Contains("C"))
                                        {
                                            BarCodeMode = ((BarCode)c).barCodeType.ToString().Replace("_", "");
                                        }
                                        // Underscores are removed again here, so the enum name
                                        // kept by the fallthrough case is also written without
                                        // them. The four branches above have already removed them
                                        // from their own results.
                                        sb.Append(BarCodeMode.Replace("_", ""));
                                        sb.Append(",");
                                        // The rotation code maps 0, 90, 180 and 270 degrees to 0,
                                        // 1, 2 and 3, and any other value to 0. It is written in
                                        // both scale modes, even when Industnal mode ignored the
                                        // rotation in the size pair.
                                        switch (((BarCode)c).rotate)
                                        {
                                            case BarCode.Rotate._0: sb.Append(0); break;
                                            case BarCode.Rotate._90: sb.Append(1); break;
                                            case BarCode.Rotate._180: sb.Append(2); break;
                                            case BarCode.Rotate._270: sb.Append(3); break;
                                            default: sb.Append(0); break;
                                        }
                                        sb.Append(",");
                                        // The flag is BC when the enum name without underscores is
                                        // exactly 1, E18 or ITF25, or when the second part of
                                        // barCodeEdit is EAN. Every other bar code gets N.
                                        if (((BarCode)c).barCodeType.ToString().Replace("_", "") == "1" || ((BarCode)c).barCodeType.ToString().Replace("_", "") == "E18"
                                            || ((BarCode)c).barCodeEdit.Split(',')[1] == "EAN" || ((BarCode)c).barCodeType.ToString().Replace("_", "") == "ITF25")//一维码附加文字
                                        {
                                            sb.Append("BC");
                                        }
                                        else
                                        {
                                            sb.Append("N");
                                        }
                                        sb.Append(",");
                                        // Each Code piece is followed by a comma, which leaves one
                                        // comma too many at the end of the line.
                                        for (int i = 0; i < st.Length; i++)
                                        {
                                            sb.Append(st[i]);
                                            sb.Append(",");
                                        }
                                        // LastIndexOf searches the whole buffer, but the last
                                        // character appended is always the comma written by the
                                        // loop, so exactly that comma is removed. For example,
                                        // Code A1,B2 is written as A1,B2, and then becomes A1,B2.
                                        sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                        sb.Append(Environment.NewLine);
                                    }
                                    #endregion

                                    #region ==二维码输出处理==
                                    // The QR command reads QR,x,y,10,2,1,data... with three fixed
                                    // middle values. Unlike the bar code command, it carries no
                                    // width, height or rotation code, so only the control's
                                    // position is exported.
                                    if (c.GetType().ToString().Contains("QRCode"))
                                    {
                                        // Code is split and written back one field per piece, the
                                        // same way as for bar codes, including the removal of the
                                        // trailing comma below.
                                        string[] st = ((QRCode)c).Code.Split(',');
                                        sb.Append("QR");
                                        sb.Append(",");
                                        sb.Append(c.Left);
                                        sb.Append(",");
                                        sb.Append(c.Top);
                                        sb.Append(",");
                                        sb.Append("10");//二维码放大倍数
                                        sb.Append(",");
                                        sb.Append("2");//二维码纠错等级
                                        sb.Append(",");
                                        sb.Append("1");//二维码布尔类型--扩位
                                        sb.Append(",");
                                        for (int i = 0; i < st.Length; i++)
                                        {
                                            sb.Append(st[i]);
                                            sb.Append(",");
                                        }
                                        sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                        sb.Append(Environment.NewLine);
                                    }
                                    #endregion

                                    #region ==图片输出处理==
                                    // The picture command reads G,x,y,width,height,path, where
                                    // path is a device folder followed by a JPEG file name derived
                                    // from the source file name.
                                    if (c.GetType().ToString().Contains("Picture"))
                                    {
                                        // A null or empty image skips the control completely: no G
                                        // line is written and the folder step below is not
                                        // reached.
                                        if (((Picture)c).image != null && ((Picture)c).image != string.Empty)
                                        {
                                            sb.Append("G");
                                            sb.Append(",");
                                            sb.Append(c.Left);//x坐标
                                            sb.Append(",");
                                            sb.Append(c.Top);//y坐标
                                            sb.Append(",");
                                            sb.Append(c.Width);//宽
                                            sb.Append(",");
                                            sb.Append(c.Height);//高
                                            sb.Append(",");

                                            // File.Exists returns false for a directory, so this
                                            // test is true even when the Image folder already
                                            // exists. CreateDirectory leaves an existing folder as
                                            // it is, so the call simply repeats for every picture.
                                            if (!System.IO.File.Exists(path.Replace(FileName, "") + "\\Image"))
                                            {
                                                Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");//最后拼音图片
                                            }
                                            // Only an image value containing a directory separator
                                            // is treated as a source file to read and copy. A bare
                                            // file name goes into the command below without any
                                            // file being read or written.
                                            if ((((Picture)c).image).Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                                            {
                                                // The image is loaded, copied into a new Bitmap, and
                                                // the loaded original is disposed. Disposing
                                                // releases the lock that Image.FromFile keeps on the
                                                // source file before the copy is saved. A missing or
                                                // unreadable file throws here and ends the whole
                                                // export through the catch.
                                                Image image = Image.FromFile(((Picture)c).image);
                                                Image ximage = new Bitmap(image);
                                                image.Dispose();
                                                // The saved name is GetPinyin of the source file
                                                // name, with spaces removed and the extension
                                                // replaced by .jpeg. The image is re-encoded as JPEG
                                                // whatever its source format. The command below
                                                // builds the same name, so both expressions must
                                                // change together or the device path will not match
                                                // the exported file. Replace swaps every occurrence
                                                // of the extension text in the name, not only the
                                                // ending.
                                                ximage.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)c).image)).Replace(" ", "") 
                                                    .Replace(System.IO.Path.GetExtension(((Picture)c).image), ".jpeg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                                            }
                                            // The device folder depends on scale. In Industnal
                                            // mode, Sender must contain the exact text returned by
                                            // rm.GetString for Total Design to get the total
                                            // folder; otherwise the format folder is used. Any
                                            // other scale uses the receipt folder. Only the folder
                                            // changes; the file name part is always the name
                                            // derived above.
                                            if (scale == "Industnal")
                                            {
                                                if (Sender.Contains(rm.GetString("Total Design")))
                                                {
                                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)c).image)).Replace(" ", "")
                                                    .Replace(System.IO.Path.GetExtension(((Picture)c).image), ".jpeg"));
                                                }
                                                else
                                                {
                                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)c).image)).Replace(" ", "")
                                                    .Replace(System.IO.Path.GetExtension(((Picture)c).image), ".jpeg"));
                                                }
                                            }
                                            else
                                            {
                                                sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)c).image)).Replace(" ", "")
                                                    .Replace(System.IO.Path.GetExtension(((Picture)c).image), ".jpeg"));
                                            }

                                            // Ends the G line; the path is its last field.
                                            sb.Append(Environment.NewLine);
                                        }
                                    }
                                    #endregion
                                }
                                #endregion 对于当前单项无分割但有控件的输出
                            }
                            #region ==检测有一条的时候==
                            else if (HorizontalLineLocalY.Count == 1)
                            {
                                #region ==前段单据的换页框架==
                                // Clears what this surface has built so far, including its opening
                                // P line. Each section writes its own P header, and the first
                                // section is "P,width,lineY".
                                sb.Length = pageStart;//清空字符串
                                // For example, a line at Y 150 in a panel 384 wide gives
                                // P,384,150. The panel's own height is not used for this section.
                                sb.Append("P");
                                sb.Append(",");
                                sb.Append(C.Width);
                                sb.Append(",");
                                sb.Append(HorizontalLineLocalY[0]);
                                sb.Append(Environment.NewLine);
                                // Each section walks the full child collection again and keeps
                                // only the controls whose top falls inside its range, so the cost
                                // grows with the number of sections.
                                foreach (Control cc in C.Controls)
                                {
                                    #region ==扫描当前分割线以上的控件内容==
                                    // Controls are assigned to sections by their top edge only. A
                                    // control at or above the line, including one exactly at the
                                    // line's Y, belongs to this section even if its height reaches
                                    // below the line. Coordinates stay unchanged because this
                                    // section starts at the panel's top.
                                    if (cc.Location.Y <= HorizontalLineLocalY[0])
                                    {
                                        #region ==类型判定==
                                        // Because this section shares the panel's origin, a label
                                        // here gets exactly the command the unsplit case would
                                        // write for it.
                                        if (cc.GetType().ToString().Contains("Label"))
                                        {
                                            sb.Append("TB");
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            sb.Append(cc.Top);
                                            sb.Append(",");
                                            sb.Append(cc.Width);
                                            sb.Append(",");
                                            sb.Append(cc.Height);
                                            sb.Append(",");
                                            // The same size rule applies here: a 10.5pt font gives
                                            // (int)1.0 = 1, while a 10.4pt font gives (int)0.9 =
                                            // 0.
                                            sb.Append((int)(cc.Font.Size - 10 + .5));
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            // The label test requires white text on black, while
                                            // the text box test further down checks only the
                                            // background. The same colors can therefore give
                                            // different style codes for the two control types.
                                            if (cc.BackColor == Color.Black && cc.ForeColor == Color.White)//当背景色为黑色时自动将字体输出设置为反白
                                            {
                                                sb.Append("1");
                                                sb.Append(",");
                                            }
                                            else
                                            {
                                                if (cc.Font.Bold)
                                                {
                                                    sb.Append("2");
                                                    sb.Append(",");
                                                }
                                                else
                                                {
                                                    sb.Append("0");
                                                    sb.Append(",");
                                                }
                                            }
                                            sb.Append("0");
                                            sb.Append(",");
                                            sb.Append("TEXT");
                                            sb.Append(",");
                                            sb.Append(cc.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                            sb.Append(Environment.NewLine);
                                        }
                                        #region ==输入框输出处理==
                                        // Only Top changes between sections for a text box. Its
                                        // field name, alignment code and MaxLength are the same
                                        // wherever the panel is split.
                                        if (cc.GetType().ToString().Contains("TextBox"))
                                        {
                                            sb.Append("TB");
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            sb.Append(cc.Top);
                                            sb.Append(",");
                                            sb.Append(cc.Width);
                                            sb.Append(",");
                                            sb.Append(cc.Height);
                                            sb.Append(",");
                                            sb.Append((int)(cc.Font.Size - 10 + .5));
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            // A text box with a black background and a bold font
                                            // is written as 1, not 2. The inverse test comes
                                            // first, and the bold test runs only in its else
                                            // branch.
                                            if (cc.BackColor == Color.Black)//当背景色为黑色时自动将字体输出设置为反白
                                            {
                                                sb.Append("1");
                                                sb.Append(",");
                                            }
                                            else
                                            {
                                                if (cc.Font.Bold)
                                                {
                                                    sb.Append("2");
                                                    sb.Append(",");
                                                }
                                                else
                                                {
                                                    sb.Append("0");
                                                    sb.Append(",");
                                                }
                                            }
                                            sb.Append("0");
                                            sb.Append(",");
                                            sb.Append("DATA");
                                            sb.Append(",");
                                            // An empty name fails the first comparison and Text is
                                            // used. That Text also appears, escaped, in the next
                                            // column, so the two columns differ only when Text
                                            // contains commas or line breaks.
                                            sb.Append(((TextBox)cc).name != "" && !(((TextBox)cc).name.ToString().Contains("TextBox")) ? ((TextBox)cc).name : ((TextBox)cc).Text);
                                            sb.Append(",");
                                            sb.Append(cc.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));

                                            sb.Append(",");//还有位置标识
                                            if (((TextBox)cc).alignment == TextBox.Alignment.Left) { sb.Append("1"); }
                                            else if (((TextBox)cc).alignment == TextBox.Alignment.Center) { sb.Append("2"); }
                                            else if (((TextBox)cc).alignment == TextBox.Alignment.Right) { sb.Append("3"); }
                                            sb.Append(",");
                                            sb.Append(((TextBox)cc).MaxLength);
                                            sb.Append(Environment.NewLine);
                                        }
                                        #endregion

                                        #region ==条码输出处理==
                                        // Bar codes are assigned to a section by their top edge
                                        // like every other control. The size pair written for them
                                        // does not depend on where the line falls.
                                        if (cc.GetType().ToString().Contains("BarCode"))
                                        {
                                            string[] st = ((BarCode)cc).Code.Split(',');
                                            sb.Append("B");
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            sb.Append(cc.Top);
                                            sb.Append(",");
                                            // In Industnal mode a bar code rotated by 90 degrees
                                            // still writes its height first. Only the rotation
                                            // code further on tells the orientations apart.
                                            if (scale == "Industnal")
                                            {
                                                sb.Append(cc.Height);
                                                sb.Append(",");
                                                sb.Append("2");
                                            }
                                            else
                                            {
                                                switch (((BarCode)cc).rotate)
                                                {
                                                    case BarCode.Rotate._0: sb.Append(cc.Height + "," + cc.Width); break;
                                                    case BarCode.Rotate._90: sb.Append(cc.Width + "," + cc.Height); break;
                                                    case BarCode.Rotate._180: sb.Append(cc.Height + "," + cc.Width); break;
                                                    case BarCode.Rotate._270: sb.Append(cc.Width + "," + cc.Height); break;
                                                    default: sb.Append(cc.Height + "," + cc.Width); break;
                                                }
                                            }
                                            sb.Append(",");
                                            sb.Append("2");
                                            sb.Append(",");

                                            // Each branch rebuilds the mode from barCodeType, not
                                            // from BarCodeMode, so the branches never build on one
                                            // another. At most one applies, since each pairs EAN
                                            // or ITF25 with the presence or absence of C.
                                            string BarCodeMode = ((BarCode)cc).barCodeType.ToString();
                                            if (((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" && ((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128") + "C";
                                            }
                                            else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" && !((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128");
                                            }
                                            else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "ITF25" && ((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "") + "C";
                                            }
                                            else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "ITF25" && !((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "");
                                            }
                                            sb.Append(BarCodeMode.Replace("_", ""));
                                            sb.Append(",");
                                            switch (((BarCode)cc).rotate)
                                            {
                                                case BarCode.Rotate._0: sb.Append(0); break;
                                                case BarCode.Rotate._90: sb.Append(1); break;
                                                case BarCode.Rotate._180: sb.Append(2); break;
                                                case BarCode.Rotate._270: sb.Append(3); break;
                                                default: sb.Append(0); break;
                                            }
                                            sb.Append(",");
                                            // The EAN test reads barCodeEdit, not the enum name,
                                            // so any bar code whose barCodeEdit second part is EAN
                                            // gets BC, whatever its barCodeType.
                                            if (((BarCode)cc).barCodeType.ToString().Replace("_", "") == "1" || ((BarCode)cc).barCodeType.ToString().Replace("_", "") == "E18"
                                            || ((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" || ((BarCode)cc).barCodeType.ToString().Replace("_", "") == "ITF25")//一维码附加文字
                                            {
                                                sb.Append("BC");
                                            }
                                            else
                                            {
                                                sb.Append("N");
                                            }
                                            sb.Append(",");
                                            for (int i = 0; i < st.Length; i++)
                                            {
                                                sb.Append(st[i]);
                                                sb.Append(",");
                                            }
                                            sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                            sb.Append(Environment.NewLine);
                                        }
                                        #endregion

                                        #region ==二维码输出处理==
                                        if (cc.GetType().ToString().Contains("QRCode"))
                                        {
                                            // A QR code at or above the line keeps its panel
                                            // coordinates, because this section starts where the
                                            // panel starts.
                                            string[] st = ((QRCode)cc).Code.Split(',');
                                            sb.Append("QR");
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            sb.Append(cc.Top);
                                            sb.Append(",");
                                            sb.Append("10");//二维码放大倍数
                                            sb.Append(",");
                                            sb.Append("2");//二维码纠错等级
                                            sb.Append(",");
                                            sb.Append("1");//二维码布尔类型--扩位
                                            sb.Append(",");
                                            for (int i = 0; i < st.Length; i++)
                                            {
                                                sb.Append(st[i]);
                                                sb.Append(",");
                                            }
                                            sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                            sb.Append(Environment.NewLine);
                                        }
                                        #endregion

                                        #region ==图片输出处理==
                                        if (cc.GetType().ToString().Contains("Picture"))
                                        {
                                            // A picture with no image writes nothing in any
                                            // section, so a section can end up with only its P
                                            // line and NEXT.
                                            if (((Picture)cc).image != null && ((Picture)cc).image != string.Empty)
                                            {
                                                sb.Append("G");
                                                sb.Append(",");
                                                sb.Append(cc.Left);//x坐标
                                                sb.Append(",");
                                                sb.Append(cc.Top);//y坐标
                                                sb.Append(",");
                                                sb.Append(cc.Width);//宽
                                                sb.Append(",");
                                                sb.Append(cc.Height);//高
                                                sb.Append(",");

                                                if (!System.IO.File.Exists(path.Replace(FileName, "") + "\\Image"))
                                                {
                                                    Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");//最后拼音图片
                                                }
                                                // A source file shared by several picture controls
                                                // is read and saved again for each one, always under
                                                // the same derived JPEG name.
                                                if ((((Picture)cc).image).Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                                                {
                                                    Image image = Image.FromFile(((Picture)cc).image);
                                                    Image ximage = new Bitmap(image);
                                                    image.Dispose();
                                                    ximage.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                        .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                                                }
                                                // The folder choice is made per picture but depends
                                                // only on scale and Sender, so every picture in one
                                                // export gets the same folder prefix.
                                                if (scale == "Industnal")
                                                {
                                                    if (Sender.Contains(rm.GetString("Total Design")))
                                                    {
                                                        sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                             .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                    }
                                                    else
                                                    {
                                                        sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                            .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                    }
                                                }
                                                else
                                                {
                                                    sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                        .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                }
                                                sb.Append(Environment.NewLine);
                                            }
                                        }
                                        #endregion
                                        #endregion
                                    }
                                    #endregion
                                }
                                // NEXT ends the first section's group of commands. In this case a
                                // new P line for the second section always follows it.
                                sb.Append("NEXT");  //换页标志
                                sb.Append(Environment.NewLine);
                                #endregion

                                #region ==后段单据==

                                // For example, a panel 600 tall with its line at 150 gives
                                // P,width,450 for this section.
                                sb.Append("P");
                                sb.Append(",");
                                sb.Append(C.Width);
                                sb.Append(",");
                                //读取线条的位置= 顶端整页高度-最后线条的位置
                                sb.Append(C.Height - HorizontalLineLocalY[0]);
                                sb.Append(Environment.NewLine);
                                // This second scan of the same children keeps only those whose top
                                // lies strictly below the line.
                                foreach (Control cc in C.Controls)
                                {
                                    #region ==扫描当前分割线以下的控件内容==
                                    // The test is strictly greater, so a control exactly at the
                                    // line's Y, already written in the first section, is not
                                    // written twice. There is no lower limit here: a child placed
                                    // below the panel's height is still included, with a top
                                    // beyond this section's height.
                                    if (cc.Location.Y > HorizontalLineLocalY[0])
                                    {
                                        if (cc.GetType().ToString().Contains("Label"))
                                        {
                                            sb.Append("TB");
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            // Tops are made relative to the line: with the line at
                                            // 150, a label at top 180 is written at 30. Left,
                                            // width and height are not changed by the split.
                                            sb.Append(cc.Top - HorizontalLineLocalY[0]);
                                            sb.Append(",");
                                            sb.Append(cc.Width);
                                            sb.Append(",");
                                            sb.Append(cc.Height);
                                            sb.Append(",");
                                            sb.Append((int)(cc.Font.Size - 10 + .5));
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            if (cc.BackColor == Color.Black && cc.ForeColor == Color.White)//当背景色为黑色时自动将字体输出设置为反白
                                            {
                                                sb.Append("1");
                                                sb.Append(",");
                                            }
                                            else
                                            {
                                                if (cc.Font.Bold)
                                                {
                                                    sb.Append("2");
                                                    sb.Append(",");
                                                }
                                                else
                                                {
                                                    sb.Append("0");
                                                    sb.Append(",");
                                                }
                                            }
                                            sb.Append("0");
                                            sb.Append(",");
                                            sb.Append("TEXT");
                                            sb.Append(",");
                                            sb.Append(cc.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                            sb.Append(Environment.NewLine);
                                        }
                                        #region ==输入框输出处理==
                                        if (cc.GetType().ToString().Contains("TextBox"))
                                        {
                                            sb.Append("TB");//文本类型参数
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            // Every command in this section subtracts the same
                                            // line Y from Top. Leaving the subtraction out for one
                                            // control type would place only that type too low in
                                            // the section.
                                            sb.Append(cc.Top - HorizontalLineLocalY[0]);
                                            sb.Append(",");
                                            sb.Append(cc.Width);
                                            sb.Append(",");
                                            sb.Append(cc.Height);
                                            sb.Append(",");
                                            sb.Append((int)(cc.Font.Size - 10 + .5));
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            if (cc.BackColor == Color.Black)//当背景色为黑色时自动将字体输出设置为反白
                                            {
                                                sb.Append("1");
                                                sb.Append(",");
                                            }
                                            else
                                            {
                                                if (cc.Font.Bold)
                                                {
                                                    sb.Append("2");
                                                    sb.Append(",");
                                                }
                                                else
                                                {
                                                    sb.Append("0");
                                                    sb.Append(",");
                                                }
                                            }
                                            sb.Append("0");
                                            sb.Append(",");
                                            sb.Append("DATA");
                                            sb.Append(",");
                                            sb.Append(((TextBox)cc).name != "" && !(((TextBox)cc).name.ToString().Contains("TextBox")) ? ((TextBox)cc).name : ((TextBox)cc).Text);
                                            sb.Append(",");
                                            sb.Append(cc.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));//文本内容

                                            sb.Append(",");//还有位置标识
                                            if (((TextBox)cc).alignment == TextBox.Alignment.Left) { sb.Append("1"); }
                                            else if (((TextBox)cc).alignment == TextBox.Alignment.Center) { sb.Append("2"); }
                                            else if (((TextBox)cc).alignment == TextBox.Alignment.Right) { sb.Append("3"); }
                                            sb.Append(",");
                                            sb.Append(((TextBox)cc).MaxLength);
                                            sb.Append(Environment.NewLine);
                                        }
                                        #endregion

                                        #region ==条码输出处理==
                                        if (cc.GetType().ToString().Contains("BarCode"))
                                        {
                                            string[] st = ((BarCode)cc).Code.Split(',');
                                            sb.Append("B");
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            // Only the Y coordinate is shifted. The size pair
                                            // written after it still uses the control's full
                                            // height and width.
                                            sb.Append(cc.Top - HorizontalLineLocalY[0]);
                                            sb.Append(",");
                                            if (scale == "Industnal")
                                            {
                                                // In Industnal mode the written height is the
                                                // control's own height, even when it reaches past
                                                // the section's bottom edge.
                                                sb.Append(cc.Height);
                                                sb.Append(",");
                                                sb.Append("2");
                                            }
                                            else
                                            {
                                                switch (((BarCode)cc).rotate)
                                                {
                                                    case BarCode.Rotate._0: sb.Append(cc.Height + "," + cc.Width); break;
                                                    case BarCode.Rotate._90: sb.Append(cc.Width + "," + cc.Height); break;
                                                    case BarCode.Rotate._180: sb.Append(cc.Height + "," + cc.Width); break;
                                                    case BarCode.Rotate._270: sb.Append(cc.Width + "," + cc.Height); break;
                                                    default: sb.Append(cc.Height + "," + cc.Width); break;
                                                }
                                            }
                                            sb.Append(",");
                                            sb.Append("2");
                                            sb.Append(",");

                                            string BarCodeMode = ((BarCode)cc).barCodeType.ToString();
                                            if (((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" && ((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128") + "C";
                                            }
                                            else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" && !((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128");
                                            }
                                            else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "ITF25" && ((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "") + "C";
                                            }
                                            else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "ITF25" && !((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "");
                                            }
                                            sb.Append(BarCodeMode.Replace("_", ""));
                                            sb.Append(",");
                                            switch (((BarCode)cc).rotate)
                                            {
                                                case BarCode.Rotate._0: sb.Append(0); break;
                                                case BarCode.Rotate._90: sb.Append(1); break;
                                                case BarCode.Rotate._180: sb.Append(2); break;
                                                case BarCode.Rotate._270: sb.Append(3); break;
                                                default: sb.Append(0); break;
                                            }
                                            sb.Append(",");
                                            if (((BarCode)cc).barCodeType.ToString().Replace("_", "") == "1" || ((BarCode)cc).barCodeType.ToString().Replace("_", "") == "E18"
                                            || ((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" || ((BarCode)cc).barCodeType.ToString().Replace("_", "") == "ITF25")//一维码附加文字
                                            {
                                                sb.Append("BC");
                                            }
                                            else
                                            {
                                                sb.Append("N");
                                            }
                                            sb.Append(",");
                                            for (int i = 0; i < st.Length; i++)
                                            {
                                                sb.Append(st[i]);
                                                sb.Append(",");
                                            }
                                            sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                            sb.Append(Environment.NewLine);
                                        }
                                        #endregion

                                        #region ==二维码输出处理==
                                        if (cc.GetType().ToString().Contains("QRCode"))
                                        {
                                            string[] st = ((QRCode)cc).Code.Split(',');
                                            sb.Append("QR");
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            // For example, a QR code at top 400 with the line at
                                            // 150 is written at y 250.
                                            sb.Append(cc.Top - HorizontalLineLocalY[0]);
                                            sb.Append(",");
                                            sb.Append("10");//二维码放大倍数
                                            sb.Append(",");
                                            sb.Append("2");//二维码纠错等级
                                            sb.Append(",");
                                            sb.Append("1");//二维码布尔类型--扩位
                                            sb.Append(",");
                                            for (int i = 0; i < st.Length; i++)
                                            {
                                                sb.Append(st[i]);
                                                sb.Append(",");
                                            }
                                            sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                            sb.Append(Environment.NewLine);
                                        }
                                        #endregion

                                        #region ==图片输出处理==
                                        if (cc.GetType().ToString().Contains("Picture"))
                                        {
                                            if (((Picture)cc).image != null && ((Picture)cc).image != string.Empty)
                                            {
                                                sb.Append("G");
                                                sb.Append(",");
                                                sb.Append(cc.Left);//x坐标
                                                sb.Append(",");
                                                // The picture's y is shifted like every other
                                                // command in this section. Its width and height are
                                                // written unchanged, as is the device path.
                                                sb.Append(cc.Top - HorizontalLineLocalY[0]);//y坐标
                                                sb.Append(",");
                                                sb.Append(cc.Width);//宽
                                                sb.Append(",");
                                                sb.Append(cc.Height);//高
                                                sb.Append(",");

                                                if (!System.IO.File.Exists(path.Replace(FileName, "") + "\\Image"))
                                                {
                                                    Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");//最后拼音图片
                                                }
                                                if ((((Picture)cc).image).Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                                                {
                                                    Image image = Image.FromFile(((Picture)cc).image);
                                                    Image ximage = new Bitmap(image);
                                                    image.Dispose();
                                                    ximage.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                        .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                                                }
                                                if (scale == "Industnal")
                                                {
                                                    if (Sender.Contains(rm.GetString("Total Design")))
                                                    {
                                                        sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                             .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                    }
                                                    else
                                                    {
                                                        sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                            .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                    }
                                                }
                                                else
                                                {
                                                    sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                        .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                }
                                                sb.Append(Environment.NewLine);
                                            }
                                        }
                                        #endregion
                                    }
                                    #endregion
                                }
                                // Unlike the unsplit case, a split panel also ends its last
                                // section with NEXT.
                                sb.Append("NEXT");
                                sb.Append(Environment.NewLine);
                                #endregion
                            }
                            //=============检测到有两条线================//
                            else if (HorizontalLineLocalY.Count == 2)
                            {
                                #region ==第一段==
                                // The cut back to pageStart works as in the one-line case and
                                // drops the first-pass P line, so each of the three sections
                                // carries its own P line.
                                sb.Length = pageStart;//清空字符串
                                sb.Append("P");
                                sb.Append(",");
                                sb.Append(C.Width);
                                sb.Append(",");
                                // The first section ends at the upper of the two lines. Because
                                // list order follows collection order, Math.Min picks the smaller
                                // Y whichever Line was found first. For example, lines found at
                                // 300 and 120 write 120 here.
                                sb.Append(Math.Min(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));
                                sb.Append(Environment.NewLine);
                                // The three ranges are: at or above the upper line, between the
                                // two lines, and below the lower line up to the panel height.
                                // Together they assign each child to at most one section.
                                foreach (Control cc in C.Controls)
                                {
                                    #region ==扫描当前分割线以上的控件内容==
                                    // A control whose top is at or above the upper line goes to
                                    // this section with its coordinates unchanged.
                                    if (cc.Location.Y <= Math.Min(HorizontalLineLocalY[0], HorizontalLineLocalY[1]))
                                    {
                                        #region ==类型判定==
                                        if (cc.GetType().ToString().Contains("Label"))
                                        {
                                            sb.Append("TB");
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            // Top is written unchanged because this section starts
                                            // at the panel's top, as the first section does in the
                                            // one-line case.
                                            sb.Append(cc.Top);
                                            sb.Append(",");
                                            sb.Append(cc.Width);
                                            sb.Append(",");
                                            sb.Append(cc.Height);
                                            sb.Append(",");
                                            sb.Append((int)(cc.Font.Size - 10 + .5));
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            if (cc.BackColor == Color.Black && cc.ForeColor == Color.White)//当背景色为黑色时自动将字体输出设置为反白
                                            {
                                                sb.Append("1");
                                                sb.Append(",");
                                            }
                                            else
                                            {
                                                if (cc.Font.Bold)
                                                {
                                                    sb.Append("2");
                                                    sb.Append(",");
                                                }
                                                else
                                                {
                                                    sb.Append("0");
                                                    sb.Append(",");
                                                }
                                            }
                                            sb.Append("0");
                                            sb.Append(",");
                                            sb.Append("TEXT");
                                            sb.Append(",");
                                            sb.Append(cc.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                            sb.Append(Environment.NewLine);
                                        }
                                        #region ==输入框输出处理==
                                        if (cc.GetType().ToString().Contains("TextBox"))
                                        {
                                            sb.Append("TB");//文本类型参数
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            // The text box's top is also written unshifted here.
                                            // The shifted forms appear only in the middle and last
                                            // sections.
                                            sb.Append(cc.Top);
                                            sb.Append(",");
                                            sb.Append(cc.Width);
                                            sb.Append(",");
                                            sb.Append(cc.Height);
                                            sb.Append(",");
                                            sb.Append((int)(cc.Font.Size - 10 + .5));
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            sb.Append("1");
                                            sb.Append(",");
                                            if (cc.BackColor == Color.Black)//当背景色为黑色时自动将字体输出设置为反白
                                            {
                                                sb.Append("1");
                                                sb.Append(",");
                                            }
                                            else
                                            {
                                                if (cc.Font.Bold)
                                                {
                                                    sb.Append("2");
                                                    sb.Append(",");
                                                }
                                                else
                                                {
                                                    sb.Append("0");
                                                    sb.Append(",");
                                                }
                                            }
                                            sb.Append("0");
                                            sb.Append(",");
                                            sb.Append("DATA");
                                            sb.Append(",");
                                            sb.Append(((TextBox)cc).name != "" && !(((TextBox)cc).name.ToString().Contains("TextBox")) ? ((TextBox)cc).name : ((TextBox)cc).Text);
                                            sb.Append(",");
                                            sb.Append(cc.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));//文本内容

                                            sb.Append(",");//还有位置标识
                                            if (((TextBox)cc).alignment == TextBox.Alignment.Left) { sb.Append("1"); }
                                            else if (((TextBox)cc).alignment == TextBox.Alignment.Center) { sb.Append("2"); }
                                            else if (((TextBox)cc).alignment == TextBox.Alignment.Right) { sb.Append("3"); }
                                            sb.Append(",");
                                            sb.Append(((TextBox)cc).MaxLength);
                                            sb.Append(Environment.NewLine);
                                        }
                                        #endregion
                                        #region ==条码输出处理==
                                        if (cc.GetType().ToString().Contains("BarCode"))
                                        {
                                            string[] st = ((BarCode)cc).Code.Split(',');//截取数据源
                                            sb.Append("B");
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            // The bar code's y is unshifted here, as in every
                                            // command of this first section.
                                            sb.Append(cc.Top);
                                            sb.Append(",");
                                            if (scale == "Industnal")
                                            {
                                                sb.Append(cc.Height);
                                                sb.Append(",");
                                                sb.Append("2");
                                            }
                                            else
                                            {
                                                switch (((BarCode)cc).rotate)
                                                {
                                                    case BarCode.Rotate._0: sb.Append(cc.Height + "," + cc.Width); break;
                                                    case BarCode.Rotate._90: sb.Append(cc.Width + "," + cc.Height); break;
                                                    case BarCode.Rotate._180: sb.Append(cc.Height + "," + cc.Width); break;
                                                    case BarCode.Rotate._270: sb.Append(cc.Width + "," + cc.Height); break;
                                                    default: sb.Append(cc.Height + "," + cc.Width); break;
                                                }
                                            }
                                            sb.Append(",");
                                            sb.Append("2");
                                            sb.Append(",");

                                            string BarCodeMode = ((BarCode)cc).barCodeType.ToString();
                                            if (((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" && ((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128") + "C";
                                            }
                                            else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" && !((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128");
                                            }
                                            else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "ITF25" && ((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "") + "C";
                                            }
                                            else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "ITF25" && !((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                            {
                                                BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "");
                                            }
                                            sb.Append(BarCodeMode.Replace("_", ""));
                                            sb.Append(",");
                                            switch (((BarCode)cc).rotate)
                                            {
                                                case BarCode.Rotate._0: sb.Append(0); break;
                                                case BarCode.Rotate._90: sb.Append(1); break;
                                                case BarCode.Rotate._180: sb.Append(2); break;
                                                case BarCode.Rotate._270: sb.Append(3); break;
                                                default: sb.Append(0); break;
                                            }
                                            sb.Append(",");
                                            if (((BarCode)cc).barCodeType.ToString().Replace("_", "") == "1" || ((BarCode)cc).barCodeType.ToString().Replace("_", "") == "E18"
                                            || ((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" || ((BarCode)cc).barCodeType.ToString().Replace("_", "") == "ITF25")//一维码附加文字
                                            {
                                                sb.Append("BC");
                                            }
                                            else
                                            {
                                                sb.Append("N");
                                            }
                                            sb.Append(",");
                                            for (int i = 0; i < st.Length; i++)
                                            {
                                                sb.Append(st[i]);
                                                sb.Append(",");
                                            }
                                            sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                            sb.Append(Environment.NewLine);
                                        }
                                        #endregion

                                        #region ==二维码输出处理==
                                        if (cc.GetType().ToString().Contains("QRCode"))
                                        {
                                            string[] st = ((QRCode)cc).Code.Split(',');
                                            sb.Append("QR");
                                            sb.Append(",");
                                            sb.Append(cc.Left);
                                            sb.Append(",");
                                            // A QR code in this first section keeps its panel
                                            // coordinates, like every other control here.
                                            sb.Append(cc.Top);
                                            sb.Append(",");
                                            sb.Append("10");//二维码放大倍数
                                            sb.Append(",");
                                            sb.Append("2");//二维码纠错等级
                                            sb.Append(",");
                                            sb.Append("1");//二维码布尔类型--扩位
                                            sb.Append(",");
                                            for (int i = 0; i < st.Length; i++)
                                            {
                                                sb.Append(st[i]);
                                                sb.Append(",");
                                            }
                                            sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                            sb.Append(Environment.NewLine);
                                        }
                                        #endregion

                                        #region ==图片输出处理==
                                        if (cc.GetType().ToString().Contains("Picture"))
                                        {
                                            if (((Picture)cc).image != null && ((Picture)cc).image != string.Empty)
                                            {
                                                sb.Append("G");
                                                sb.Append(",");
                                                sb.Append(cc.Left);//x坐标
                                                sb.Append(",");
                                                // The picture's y is written as its panel Top, with
                                                // no shift in this first section.
                                                sb.Append(cc.Top);//y坐标
                                                sb.Append(",");
                                                sb.Append(cc.Width);//宽
                                                sb.Append(",");
                                                sb.Append(cc.Height);//高
                                                sb.Append(",");

                                                if (!System.IO.File.Exists(path.Replace(FileName, "") + "\\Image"))
                                                {
                                                    Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");//最后拼音图片
                                                }
                                                if ((((Picture)cc).image).Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                                                {
                                                    Image image = Image.FromFile(((Picture)cc).image);
                                                    Image ximage = new Bitmap(image);
                                                    image.Dispose();
                                                    ximage.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                        .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                                                }
                                                if (scale == "Industnal")
                                                {
                                                    if (Sender.Contains(rm.GetString("Total Design")))
                                                    {
                                                        sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                             .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                    }
                                                    else
                                                    {
                                                        sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                            .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                    }
                                                }
                                                else
                                                {
                                                    sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                        .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                }
                                                sb.Append(Environment.NewLine);
                                            }
                                        }
                                        #endregion
                                        #endregion
                                    }
                                    #endregion
                                }
                                // Closes the first of the three sections; a P line for the middle
                                // section follows.
                                sb.Append("NEXT");
                                sb.Append(Environment.NewLine);
                                #endregion

                                #region ==区段（两条分割线之间）页面==
                                // The middle section's height is the distance between the lines.
                                // Math.Abs makes it independent of their order, so lines at 300
                                // and 120 give 180. If both lines share the same Y, the height is
                                // 0 and no control can pass both tests below, so the section stays
                                // empty.
                                sb.Append("P");
                                sb.Append(",");
                                sb.Append(C.Width);
                                sb.Append(",");
                                sb.Append(Math.Abs(HorizontalLineLocalY[1] - HorizontalLineLocalY[0]));
                                sb.Append(Environment.NewLine);
                                // The full child collection is scanned again. Only controls
                                // strictly below the upper line and at or above the lower line are
                                // kept.
                                foreach (Control cc in C.Controls)
                                {
                                    // The lower limit is strict, so a control exactly on the upper
                                    // line, already written in the first section, is not repeated
                                    // here.
                                    if (cc.Location.Y > Math.Min(HorizontalLineLocalY[0], HorizontalLineLocalY[1]))
                                    {
                                        // The upper limit is inclusive, so a control exactly on
                                        // the lower line belongs to this middle section and not to
                                        // the last one.
                                        if (cc.Location.Y <= Math.Max(HorizontalLineLocalY[0], HorizontalLineLocalY[1]))
                                        {
                                            if (cc.GetType().ToString().Contains("Label"))
                                            {
                                                sb.Append("TB");
                                                sb.Append(",");
                                                sb.Append(cc.Left);
                                                sb.Append(",");
                                                // Tops are shifted by the upper line. With lines at
                                                // 120 and 300, a label at top 250 is written at 130.
                                                sb.Append(cc.Top - Math.Min(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));
                                                sb.Append(",");
                                                sb.Append(cc.Width);
                                                sb.Append(",");
                                                sb.Append(cc.Height);
                                                sb.Append(",");
                                                sb.Append((int)(cc.Font.Size - 10 + .5));
                                                sb.Append(",");
                                                sb.Append("1");
                                                sb.Append(",");
                                                sb.Append("1");
                                                sb.Append(",");
                                                if (cc.BackColor == Color.Black && cc.ForeColor == Color.White)//当背景色为黑色时自动将字体输出设置为反白
                                                {
                                                    sb.Append("1");
                                                    sb.Append(",");
                                                }
                                                else
                                                {
                                                    if (cc.Font.Bold)
                                                    {
                                                        sb.Append("2");
                                                        sb.Append(",");
                                                    }
                                                    else
                                                    {
                                                        sb.Append("0");
                                                        sb.Append(",");
                                                    }
                                                }
                                                sb.Append("0");
                                                sb.Append(",");
                                                sb.Append("TEXT");
                                                sb.Append(",");
                                                sb.Append(cc.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                                sb.Append(Environment.NewLine);
                                            }
                                            #region ==输入框输出处理==
                                            if (cc.GetType().ToString().Contains("TextBox"))
                                            {
                                                sb.Append("TB");//文本类型参数
                                                sb.Append(",");
                                                sb.Append(cc.Left);
                                                sb.Append(",");
                                                // A text box gets the same shift as the label above.
                                                // Its alignment, MaxLength and field name do not
                                                // depend on the section.
                                                sb.Append(cc.Top - Math.Min(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));
                                                sb.Append(",");
                                                sb.Append(cc.Width);
                                                sb.Append(",");
                                                sb.Append(cc.Height);
                                                sb.Append(",");
                                                sb.Append((int)(cc.Font.Size - 10 + .5));
                                                sb.Append(",");
                                                sb.Append("1");
                                                sb.Append(",");
                                                sb.Append("1");
                                                sb.Append(",");
                                                if (cc.BackColor == Color.Black)//当背景色为黑色时自动将字体输出设置为反白
                                                {
                                                    sb.Append("1");
                                                    sb.Append(",");
                                                }
                                                else
                                                {
                                                    if (cc.Font.Bold)
                                                    {
                                                        sb.Append("2");
                                                        sb.Append(",");
                                                    }
                                                    else
                                                    {
                                                        sb.Append("0");
                                                        sb.Append(",");
                                                    }
                                                }
                                                sb.Append("0");
                                                sb.Append(",");
                                                sb.Append("DATA");
                                                sb.Append(",");
                                                sb.Append(((TextBox)cc).name != "" && !(((TextBox)cc).name.ToString().Contains("TextBox")) ? ((TextBox)cc).name : ((TextBox)cc).Text);
                                                sb.Append(",");
                                                sb.Append(cc.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));//文本内容

                                                sb.Append(",");//还有位置标识
                                                if (((TextBox)cc).alignment == TextBox.Alignment.Left) { sb.Append("1"); }
                                                else if (((TextBox)cc).alignment == TextBox.Alignment.Center) { sb.Append("2"); }
                                                else if (((TextBox)cc).alignment == TextBox.Alignment.Right) { sb.Append("3"); }
                                                sb.Append(",");
                                                sb.Append(((TextBox)cc).MaxLength);
                                                sb.Append(Environment.NewLine);
                                            }
                                            #endregion
                                            #region ==条码输出处理==
                                            if (cc.GetType().ToString().Contains("BarCode"))
                                            {
                                                string[] st = ((BarCode)cc).Code.Split(',');//截取数据源
                                                sb.Append("B");
                                                sb.Append(",");
                                                sb.Append(cc.Left);
                                                sb.Append(",");
                                                // With lines at 120 and 300, a bar code at top 200
                                                // is written at y 80. Its size pair is not affected
                                                // by the shift.
                                                sb.Append(cc.Top - Math.Min(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));
                                                sb.Append(",");
                                                if (scale == "Industnal")
                                                {
                                                    sb.Append(cc.Height);
                                                    sb.Append(",");
                                                    sb.Append("2");
                                                }
                                                else
                                                {
                                                    switch (((BarCode)cc).rotate)
                                                    {
                                                        case BarCode.Rotate._0: sb.Append(cc.Height + "," + cc.Width); break;
                                                        case BarCode.Rotate._90: sb.Append(cc.Width + "," + cc.Height); break;
                                                        case BarCode.Rotate._180: sb.Append(cc.Height + "," + cc.Width); break;
                                                        case BarCode.Rotate._270: sb.Append(cc.Width + "," + cc.Height); break;
                                                        default: sb.Append(cc.Height + "," + cc.Width); break;
                                                    }
                                                }
                                                sb.Append(",");
                                                sb.Append("2");
                                                sb.Append(",");

                                                string BarCodeMode = ((BarCode)cc).barCodeType.ToString();
                                                if (((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" && ((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                                {
                                                    BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128") + "C";
                                                }
                                                else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" && !((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                                {
                                                    BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128");
                                                }
                                                else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "ITF25" && ((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                                {
                                                    BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "") + "C";
                                                }
                                                else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "ITF25" && !((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                                {
                                                    BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "");
                                                }
                                                sb.Append(BarCodeMode.Replace("_", ""));
                                                sb.Append(",");
                                                switch (((BarCode)cc).rotate)
                                                {
                                                    case BarCode.Rotate._0: sb.Append(0); break;
                                                    case BarCode.Rotate._90: sb.Append(1); break;
                                                    case BarCode.Rotate._180: sb.Append(2); break;
                                                    case BarCode.Rotate._270: sb.Append(3); break;
                                                    default: sb.Append(0); break;
                                                }
                                                sb.Append(",");
                                                if (((BarCode)cc).barCodeType.ToString().Replace("_", "") == "1" || ((BarCode)cc).barCodeType.ToString().Replace("_", "") == "E18"
                                                || ((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" || ((BarCode)cc).barCodeType.ToString().Replace("_", "") == "ITF25")//一维码附加文字
                                                {
                                                    sb.Append("BC");
                                                }
                                                else
                                                {
                                                    sb.Append("N");
                                                }
                                                sb.Append(",");
                                                for (int i = 0; i < st.Length; i++)
                                                {
                                                    sb.Append(st[i]);
                                                    sb.Append(",");
                                                }
                                                sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                                sb.Append(Environment.NewLine);
                                            }
                                            #endregion

                                            #region ==二维码输出处理==
                                            if (cc.GetType().ToString().Contains("QRCode"))
                                            {
                                                string[] st = ((QRCode)cc).Code.Split(',');
                                                sb.Append("QR");
                                                sb.Append(",");
                                                sb.Append(cc.Left);
                                                sb.Append(",");
                                                // A QR code in the middle section is also measured
                                                // from the upper line, so one at top 121 is written
                                                // at 1.
                                                sb.Append(cc.Top - Math.Min(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));
                                                sb.Append(",");
                                                sb.Append("10");//二维码放大倍数
                                                sb.Append(",");
                                                sb.Append("2");//二维码纠错等级
                                                sb.Append(",");
                                                sb.Append("1");//二维码布尔类型--扩位
                                                sb.Append(",");
                                                for (int i = 0; i < st.Length; i++)
                                                {
                                                    sb.Append(st[i]);
                                                    sb.Append(",");
                                                }
                                                sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                                sb.Append(Environment.NewLine);
                                            }
                                            #endregion

                                            #region ==图片输出处理==
                                            if (cc.GetType().ToString().Contains("Picture"))
                                            {
                                                if (((Picture)cc).image != null && ((Picture)cc).image != string.Empty)
                                                {
                                                    sb.Append("G");
                                                    sb.Append(",");
                                                    sb.Append(cc.Left);//x坐标
                                                    sb.Append(",");
                                                    // The picture's y uses the same upper-line origin as
                                                    // the other commands of this section. The exported
                                                    // JPEG and its name do not depend on the section.
                                                    sb.Append(cc.Top - Math.Min(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));//y坐标
                                                    sb.Append(",");
                                                    sb.Append(cc.Width);//宽
                                                    sb.Append(",");
                                                    sb.Append(cc.Height);//高
                                                    sb.Append(",");

                                                    if (!System.IO.File.Exists(path.Replace(FileName, "") + "\\Image"))
                                                    {
                                                        Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");//最后拼音图片
                                                    }
                                                    if ((((Picture)cc).image).Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                                                    {
                                                        Image image = Image.FromFile(((Picture)cc).image);
                                                        Image ximage = new Bitmap(image);
                                                        image.Dispose();
                                                        ximage.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                        .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                                                    }
                                                    if (scale == "Industnal")
                                                    {
                                                        if (Sender.Contains(rm.GetString("Total Design")))
                                                        {
                                                            sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                             .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                        }
                                                        else
                                                        {
                                                            sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                            .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                            .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                    }
                                                    sb.Append(Environment.NewLine);
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                }
                                // Closes the middle section; the last section's P line follows.
                                sb.Append("NEXT");
                                sb.Append(Environment.NewLine);
                                #endregion

                                #region ==第二段==
                                // The last section runs from the lower line to the panel's bottom.
                                // For example, a panel 500 tall with lines at 120 and 300 gives
                                // P,width,200.
                                sb.Append("P");
                                sb.Append(",");
                                sb.Append(C.Width);
                                sb.Append(",");
                                //读取线条的位置= 顶端整页高度-最后线条的位置
                                sb.Append(C.Height - Math.Max(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));
                                sb.Append(Environment.NewLine);
                                // This final scan over all children keeps the ones below the lower
                                // line that still start within the panel's height.
                                foreach (Control cc in C.Controls)
                                {
                                    #region ==扫描当前分割线以下的控件内容==
                                    // The test is strictly greater, so a control exactly on the
                                    // lower line stays in the middle section.
                                    if (cc.Location.Y > Math.Max(HorizontalLineLocalY[0], HorizontalLineLocalY[1]))
                                    {
                                        // Unlike the one-line case, this section also requires the
                                        // top to be at most the panel height. A child placed below
                                        // the panel is therefore left out of the output.
                                        if (cc.Location.Y <= C.Height)
                                        {
                                            if (cc.GetType().ToString().Contains("Label"))
                                            {
                                                sb.Append("TB");
                                                sb.Append(",");
                                                sb.Append(cc.Left);
                                                sb.Append(",");
                                                // Tops are shifted by the lower line. With the lower
                                                // line at 300, a label at top 420 is written at 120.
                                                sb.Append(cc.Top - Math.Max(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));
                                                sb.Append(",");
                                                sb.Append(cc.Width);
                                                sb.Append(",");
                                                sb.Append(cc.Height);
                                                sb.Append(",");
                                                sb.Append((int)(cc.Font.Size - 10 + .5));
                                                sb.Append(",");
                                                sb.Append("1");
                                                sb.Append(",");
                                                sb.Append("1");
                                                sb.Append(",");
                                                if (cc.BackColor == Color.Black && cc.ForeColor == Color.White)//当背景色为黑色时自动将字体输出设置为反白
                                                {
                                                    sb.Append("1");
                                                    sb.Append(",");
                                                }
                                                else
                                                {
                                                    if (cc.Font.Bold)
                                                    {
                                                        sb.Append("2");
                                                        sb.Append(",");
                                                    }
                                                    else
                                                    {
                                                        sb.Append("0");
                                                        sb.Append(",");
                                                    }
                                                }
                                                sb.Append("0");
                                                sb.Append(",");
                                                sb.Append("TEXT");
                                                sb.Append(",");
                                                sb.Append(cc.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                                sb.Append(Environment.NewLine);
                                            }
                                            #region ==输入框输出处理==
                                            if (cc.GetType().ToString().Contains("TextBox"))
                                            {
                                                sb.Append("TB");//文本类型参数
                                                sb.Append(",");
                                                sb.Append(cc.Left);
                                                sb.Append(",");
                                                // A text box in this section is measured from the
                                                // lower line, the same origin as the label above.
                                                sb.Append(cc.Top - Math.Max(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));
                                                sb.Append(",");
                                                sb.Append(cc.Width);
                                                sb.Append(",");
                                                sb.Append(cc.Height);
                                                sb.Append(",");
                                                sb.Append((int)(cc.Font.Size - 10 + .5));
                                                sb.Append(",");
                                                sb.Append("1");
                                                sb.Append(",");
                                                sb.Append("1");
                                                sb.Append(",");
                                                if (cc.BackColor == Color.Black)//当背景色为黑色时自动将字体输出设置为反白
                                                {
                                                    sb.Append("1");
                                                    sb.Append(",");
                                                }
                                                else
                                                {
                                                    if (cc.Font.Bold)
                                                    {
                                                        sb.Append("2");
                                                        sb.Append(",");
                                                    }
                                                    else
                                                    {
                                                        sb.Append("0");
                                                        sb.Append(",");
                                                    }
                                                }
                                                sb.Append("0");
                                                sb.Append(",");
                                                sb.Append("DATA");
                                                sb.Append(",");
                                                sb.Append(((TextBox)cc).name != "" && !(((TextBox)cc).name.ToString().Contains("TextBox")) ? ((TextBox)cc).name : ((TextBox)cc).Text);
                                                sb.Append(",");
                                                sb.Append(cc.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));//文本内容

                                                sb.Append(",");//还有位置标识
                                                if (((TextBox)cc).alignment == TextBox.Alignment.Left) { sb.Append("1"); }
                                                else if (((TextBox)cc).alignment == TextBox.Alignment.Center) { sb.Append("2"); }
                                                else if (((TextBox)cc).alignment == TextBox.Alignment.Right) { sb.Append("3"); }
                                                sb.Append(",");
                                                sb.Append(((TextBox)cc).MaxLength);
                                                sb.Append(Environment.NewLine);
                                            }
                                            #endregion
                                            #region ==条码输出处理==
                                            if (cc.GetType().ToString().Contains("BarCode"))
                                            {
                                                string[] st = ((BarCode)cc).Code.Split(',');//截取数据源
                                                sb.Append("B");
                                                sb.Append(",");
                                                sb.Append(cc.Left);
                                                sb.Append(",");
                                                // With the lower line at 300, a bar code at top 310
                                                // is written at y 10. Its width, height and rotation
                                                // fields are unchanged.
                                                sb.Append(cc.Top - Math.Max(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));
                                                sb.Append(",");
                                                if (scale == "Industnal")
                                                {
                                                    sb.Append(cc.Height);
                                                    sb.Append(",");
                                                    sb.Append("2");
                                                }
                                                else
                                                {
                                                    switch (((BarCode)cc).rotate)
                                                    {
                                                        case BarCode.Rotate._0: sb.Append(cc.Height + "," + cc.Width); break;
                                                        case BarCode.Rotate._90: sb.Append(cc.Width + "," + cc.Height); break;
                                                        case BarCode.Rotate._180: sb.Append(cc.Height + "," + cc.Width); break;
                                                        case BarCode.Rotate._270: sb.Append(cc.Width + "," + cc.Height); break;
                                                        default: sb.Append(cc.Height + "," + cc.Width); break;
                                                    }
                                                }
                                                sb.Append(",");
                                                sb.Append("2");
                                                sb.Append(",");

                                                string BarCodeMode = ((BarCode)cc).barCodeType.ToString();
                                                if (((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" && ((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                                {
                                                    BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128") + "C";
                                                }
                                                else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" && !((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                                {
                                                    BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128");
                                                }
                                                else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "ITF25" && ((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                                {
                                                    BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "") + "C";
                                                }
                                                else if (((BarCode)cc).barCodeEdit.Split(',')[1] == "ITF25" && !((BarCode)cc).barCodeEdit.Split(',')[0].Contains("C"))
                                                {
                                                    BarCodeMode = ((BarCode)cc).barCodeType.ToString().Replace("_", "");
                                                }
                                                sb.Append(BarCodeMode.Replace("_", ""));
                                                sb.Append(",");
                                                switch (((BarCode)cc).rotate)
                                                {
                                                    case BarCode.Rotate._0: sb.Append(0); break;
                                                    case BarCode.Rotate._90: sb.Append(1); break;
                                                    case BarCode.Rotate._180: sb.Append(2); break;
                                                    case BarCode.Rotate._270: sb.Append(3); break;
                                                    default: sb.Append(0); break;
                                                }
                                                sb.Append(",");
                                                if (((BarCode)cc).barCodeType.ToString().Replace("_", "") == "1" || ((BarCode)cc).barCodeType.ToString().Replace("_", "") == "E18"
                                                || ((BarCode)cc).barCodeEdit.Split(',')[1] == "EAN" || ((BarCode)cc).barCodeType.ToString().Replace("_", "") == "ITF25")//一维码附加文字
                                                {
                                                    sb.Append("BC");
                                                }
                                                else
                                                {
                                                    sb.Append("N");
                                                }
                                                sb.Append(",");
                                                for (int i = 0; i < st.Length; i++)
                                                {
                                                    sb.Append(st[i]);
                                                    sb.Append(",");
                                                }
                                                sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                                sb.Append(Environment.NewLine);
                                            }
                                            #endregion

                                            #region ==二维码输出处理==
                                            if (cc.GetType().ToString().Contains("QRCode"))
                                            {
                                                string[] st = ((QRCode)cc).Code.Split(',');
                                                sb.Append("QR");
                                                sb.Append(",");
                                                sb.Append(cc.Left);
                                                sb.Append(",");
                                                // A QR code at top 480 under a lower line at 300 is
                                                // written at y 180.
                                                sb.Append(cc.Top - Math.Max(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));
                                                sb.Append(",");
                                                sb.Append("10");//二维码放大倍数
                                                sb.Append(",");
                                                sb.Append("2");//二维码纠错等级
                                                sb.Append(",");
                                                sb.Append("1");//二维码布尔类型--扩位
                                                sb.Append(",");
                                                for (int i = 0; i < st.Length; i++)
                                                {
                                                    sb.Append(st[i]);
                                                    sb.Append(",");
                                                }
                                                sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                                sb.Append(Environment.NewLine);
                                            }
                                            #endregion

                                            #region ==图片输出处理==
                                            if (cc.GetType().ToString().Contains("Picture"))
                                            {
                                                if (((Picture)cc).image != null && ((Picture)cc).image != string.Empty)
                                                {
                                                    sb.Append("G");
                                                    sb.Append(",");
                                                    sb.Append(cc.Left);//x坐标
                                                    sb.Append(",");
                                                    // The picture's y is measured from the lower line.
                                                    // If its top equals the panel height, it still
                                                    // passes the test above and is written at y equal to
                                                    // this section's height.
                                                    sb.Append(cc.Top - Math.Max(HorizontalLineLocalY[0], HorizontalLineLocalY[1]));//y坐标
                                                    sb.Append(",");
                                                    sb.Append(cc.Width);//宽
                                                    sb.Append(",");
                                                    sb.Append(cc.Height);//高
                                                    sb.Append(",");

                                                    if (!System.IO.File.Exists(path.Replace(FileName, "") + "\\Image"))
                                                    {
                                                        Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");//最后拼音图片
                                                    }
                                                    if ((((Picture)cc).image).Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                                                    {
                                                        Image image = Image.FromFile(((Picture)cc).image);
                                                        Image ximage = new Bitmap(image);
                                                        image.Dispose();
                                                        ximage.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                        .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                                                    }
                                                    if (scale == "Industnal")
                                                    {
                                                        if (Sender.Contains(rm.GetString("Total Design")))
                                                        {
                                                            sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                             .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                        }
                                                        else
                                                        {
                                                            sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                            .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)cc).image)).Replace(" ", "")
                                                            .Replace(System.IO.Path.GetExtension(((Picture)cc).image), ".jpeg"));
                                                    }
                                                    sb.Append(Environment.NewLine);
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                    #endregion
                                }
                                // The final NEXT means a panel with two lines writes three P lines
                                // and three NEXT markers in all.
                                sb.Append("NEXT");
                                sb.Append(Environment.NewLine);
                                #endregion
                            }
                            #endregion
                        }
                        #endregion
                        #endregion
                        #region ==未成层的内容输出(顶层未被容器包裹的控件)==
                        else//剩余容器的载体
                        {
                            // Appends this control's commands after whatever has been written so
                            // far, including earlier sections.
                            // A top-level control outside the panel is written with its form
                            // coordinates. The command formats are the same as inside the panel.
                            if (C.GetType().ToString().Contains("Label"))
                            {
                                // If this control comes before the panel in form.Controls and the
                                // panel has one or two lines, the command written here is removed
                                // again by the panel's cut back to pageStart. Only top-level
                                // controls that follow the panel in the collection keep their
                                // output in that case.
                                sb.Append("TB");
                                sb.Append(",");
                                sb.Append(C.Left);
                                sb.Append(",");
                                sb.Append(C.Top);
                                sb.Append(",");
                                sb.Append(C.Width);
                                sb.Append(",");
                                sb.Append(C.Height);
                                sb.Append(",");
                                // The font step follows the same rule as inside the panel, so a
                                // 12pt label outside the panel still writes 2.
                                sb.Append((int)(C.Font.Size - 10 + .5));
                                sb.Append(",");
                                sb.Append("1");
                                sb.Append(",");
                                sb.Append("1");
                                sb.Append(",");
                                if (C.BackColor == Color.Black && C.ForeColor == Color.White)
                                {
                                    sb.Append("1");
                                    sb.Append(",");
                                }
                                else
                                {
                                    if (C.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                }
                                sb.Append("0");
                                sb.Append(",");
                                sb.Append("TEXT");
                                sb.Append(",");
                                sb.Append(C.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));
                                sb.Append(Environment.NewLine);
                            }
                            // This is again a separate if, so a top-level control is checked
                            // against all five type words just like a panel child.
                            if (C.GetType().ToString().Contains("TextBox"))
                            {
                                sb.Append("TB");//文本类型参数
                                sb.Append(",");
                                sb.Append(C.Left);
                                sb.Append(",");
                                sb.Append(C.Top);
                                sb.Append(",");
                                sb.Append(C.Width);
                                sb.Append(",");
                                sb.Append(C.Height);
                                sb.Append(",");
                                sb.Append((int)(C.Font.Size - 10 + .5));
                                sb.Append(",");
                                sb.Append("1");
                                sb.Append(",");
                                sb.Append("1");
                                sb.Append(",");
                                // A top-level text box is written as inverse whenever its
                                // background is Color.Black, the same background-only test used
                                // for panel text boxes.
                                if (C.BackColor == Color.Black)
                                {
                                    sb.Append("1");
                                    sb.Append(",");
                                }
                                else
                                {
                                    if (C.Font.Bold)
                                    {
                                        sb.Append("2");
                                        sb.Append(",");
                                    }
                                    else
                                    {
                                        sb.Append("0");
                                        sb.Append(",");
                                    }
                                }
                                sb.Append("0");
                                sb.Append(",");
                                sb.Append("DATA");
                                sb.Append(",");
                                sb.Append(((TextBox)C).name != "" && !(((TextBox)C).name.ToString().Contains("TextBox")) ? ((TextBox)C).name : ((TextBox)C).Text);
                                sb.Append(",");
                                sb.Append(C.Text.Replace(Environment.NewLine, "\\n").Replace(",", "，"));

                                sb.Append(",");//还有位置标识
                                if (((TextBox)C).alignment == TextBox.Alignment.Left) { sb.Append("1"); }
                                else if (((TextBox)C).alignment == TextBox.Alignment.Center) { sb.Append("2"); }
                                else if (((TextBox)C).alignment == TextBox.Alignment.Right) { sb.Append("3"); }
                                sb.Append(",");
                                sb.Append(((TextBox)C).MaxLength);
                                sb.Append(Environment.NewLine);
                            }
                            // A top-level bar code follows the same size, mode, rotation and
                            // text-flag rules. Its Top is the form-level position with no section
                            // shift.
                            if (C.GetType().ToString().Contains("BarCode"))
                            {
                                string[] st = ((BarCode)C).Code.Split(',');
                                sb.Append("B");
                                sb.Append(",");
                                sb.Append(C.Left);
                                sb.Append(",");
                                sb.Append(C.Top);
                                sb.Append(",");
                                if (scale == "Industnal")
                                {
                                    sb.Append(C.Height);
                                    sb.Append(",");
                                    sb.Append("2");
                                }
                                else
                                {
                                    switch (((BarCode)C).rotate)
                                    {
                                        case BarCode.Rotate._0: sb.Append(C.Height + "," + C.Width); break;
                                        case BarCode.Rotate._90: sb.Append(C.Width + "," + C.Height); break;
                                        case BarCode.Rotate._180: sb.Append(C.Height + "," + C.Width); break;
                                        case BarCode.Rotate._270: sb.Append(C.Width + "," + C.Height); break;
                                        default: sb.Append(C.Height + "," + C.Width); break;
                                    }
                                }
                                sb.Append(",");
                                sb.Append("2");
                                sb.Append(",");

                                // barCodeEdit must contain a comma here as well. Otherwise
                                // indexing [1] throws and the export stops, leaving the surface's
                                // output unfinished.
                                string BarCodeMode = ((BarCode)C).barCodeType.ToString();
                                
                                if (((BarCode)C).barCodeEdit.Split(',')[1] == "EAN" && ((BarCode)C).barCodeEdit.Split(',')[0].Contains("C"))
                                {
                                    BarCodeMode = ((BarCode)C).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128") + "C";
                                }
                                else if (((BarCode)C).barCodeEdit.Split(',')[1] == "EAN" && !((BarCode)C).barCodeEdit.Split(',')[0].Contains("C"))
                                {
                                    BarCodeMode = ((BarCode)C).barCodeType.ToString().Replace("_", "").Replace("EAN","EAN128");
                                }
                                else if (((BarCode)C).barCodeEdit.Split(',')[1] == "ITF25" && ((BarCode)C).barCodeEdit.Split(',')[0].Contains("C"))
                                {
                                    BarCodeMode = ((BarCode)C).barCodeType.ToString().Replace("_", "") + "C";
                                }
                                else if (((BarCode)C).barCodeEdit.Split(',')[1] == "ITF25" && !((BarCode)C).barCodeEdit.Split(',')[0].Contains("C"))
                                {
                                    BarCodeMode = ((BarCode)C).barCodeType.ToString().Replace("_", "");
                                }
                                sb.Append(BarCodeMode.Replace("_", ""));
                                sb.Append(",");
                                switch (((BarCode)C).rotate)
                                {
                                    case BarCode.Rotate._0: sb.Append(0); break;
                                    case BarCode.Rotate._90: sb.Append(1); break;
                                    case BarCode.Rotate._180: sb.Append(2); break;
                                    case BarCode.Rotate._270: sb.Append(3); break;
                                    default: sb.Append(0); break;
                                }
                                sb.Append(",");
                                if (((BarCode)C).barCodeType.ToString().Replace("_", "") == "1" || ((BarCode)C).barCodeType.ToString().Replace("_", "") == "E18"
                                    || ((BarCode)C).barCodeEdit.Split(',')[1] == "EAN" || ((BarCode)C).barCodeType.ToString().Replace("_", "") == "ITF25")//一维码附加文字
                                {
                                    sb.Append("BC");
                                }
                                else
                                {
                                    sb.Append("N");
                                }
                                sb.Append(",");
                                for (int i = 0; i < st.Length; i++)
                                {
                                    sb.Append(st[i]);
                                    sb.Append(",");
                                }
                                sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                sb.Append(Environment.NewLine);
                            }
                            if (C.GetType().ToString().Contains("QRCode"))
                            {
                                string[] st = ((QRCode)C).Code.Split(',');
                                sb.Append("QR");
                                sb.Append(",");
                                sb.Append(C.Left);
                                sb.Append(",");
                                sb.Append(C.Top);
                                sb.Append(",");
                                sb.Append("10");//二维码放大倍数
                                sb.Append(",");
                                sb.Append("2");//二维码纠错等级
                                sb.Append(",");
                                sb.Append("1");//二维码布尔类型--扩位
                                sb.Append(",");
                                for (int i = 0; i < st.Length; i++)
                                {
                                    sb.Append(st[i]);
                                    sb.Append(",");
                                }
                                sb.Remove(sb.ToString().LastIndexOf(','), 1);//移除末尾的“，”。
                                sb.Append(Environment.NewLine);
                            }
                            if (C.GetType().ToString().Contains("Picture"))
                            {
                                // An empty image produces no G line, and no folder is created
                                // either, because the folder step sits inside this test.
                                if (((Picture)C).image != null && ((Picture)C).image != string.Empty)
                                {
                                    sb.Append("G");
                                    sb.Append(",");
                                    sb.Append(C.Left);//x坐标
                                    sb.Append(",");
                                    sb.Append(C.Top);//y坐标
                                    sb.Append(",");
                                    sb.Append(C.Width);//宽
                                    sb.Append(",");
                                    sb.Append(C.Height);//高
                                    sb.Append(",");

                                    if (!System.IO.File.Exists(path.Replace(FileName, "") + "\\Image"))
                                    {
                                        Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
                                    }
                                    // A top-level picture with a full source path is copied into
                                    // the Image folder in the same way, under the same derived
                                    // name.
                                    if ((((Picture)C).image).Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                                    {
                                        Image image = Image.FromFile(((Picture)C).image);
                                        Image ximage = new Bitmap(image);
                                        image.Dispose();
                                        ximage.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)C).image)).Replace(" ", "")
                                        .Replace(System.IO.Path.GetExtension(((Picture)C).image), ".jpeg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                                    }
                                    // The folder prefix is chosen by the same scale and Sender
                                    // tests as for panel pictures.
                                    if (scale == "Industnal")
                                    {
                                        if (Sender.Contains(rm.GetString("Total Design")))
                                        {
                                            sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)C).image)).Replace(" ", "")
                                             .Replace(System.IO.Path.GetExtension(((Picture)C).image), ".jpeg"));
                                        }
                                        else
                                        {
                                            sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)C).image)).Replace(" ", "")
                                            .Replace(System.IO.Path.GetExtension(((Picture)C).image), ".jpeg"));
                                        }
                                    }
                                    else
                                    {
                                        sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(System.IO.Path.GetFileName(((Picture)C).image)).Replace(" ", "")
                                            .Replace(System.IO.Path.GetExtension(((Picture)C).image), ".jpeg"));
                                    }

                                    sb.Append(Environment.NewLine);
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the first failure with a fixed prefix and the exception message, then the
                // method returns normally. sb keeps the partial output, and the caller gets no
                // other sign that the export failed.
                MessageBox.Show("Frm_ReceiptDesign Err3 " + ex.Message);
            }
        }
        #endregion
    }
}
