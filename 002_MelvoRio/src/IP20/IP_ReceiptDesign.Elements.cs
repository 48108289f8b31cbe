// The element factories of the IP20 receipt designer, which the tree lacks: its layout reader
// (ReadFile), element tree and menus call them to place one element on every design surface, at
// the position the layout file gives, with the properties that MakeString writes back.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelvoRio.DesignSurfaceExt;

namespace MelvoRio.IP20
{
    public partial class IP_ReceiptDesign
    {
        /// <summary>Fixed text, sized to fit it.</summary>
        private void NewLabel(string text, int left, int top, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, int order = -1)
        {
            NewLabel(text, left, top, 0, 0, fontsize, WidthRatio, HeigtRatio, style, rotation, order);
        }

        /// <summary>Fixed text of the given size (a width of 0 sizes it to fit); style 0 regular, 1 white on black, 2 bold.</summary>
        private void NewLabel(string text, int left, int top, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, int order = -1)
        {
            foreach (IDesignSurfaceExt surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Label label = (Label)surface.CreateControl(typeof(Label), new Size(100, 24), new Point(left, top));
                if (style == 0) label.style = Label.Style.Regular;
                else if (style == 1) label.style = Label.Style.Color;
                else if (style == 2) label.style = Label.Style.Bold;
                SetText(label, text, width, height, fontsize, WidthRatio, HeigtRatio, rotation, order);
            }
        }

        /// <summary>A data field sized to fit its sample text.</summary>
        private void NewTextBox(string name, string text, int left, int top, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, string alignment, int Lenght, int order = -1)
        {
            NewRichTextBox(name, text, left, top, 0, 0, fontsize, WidthRatio, HeigtRatio, style, rotation, alignment, Lenght, order);
        }

        /// <summary>A data field: name is the field the scale fills in, Lenght its characters, alignment "1" left, "2" center, "3" right.</summary>
        private void NewRichTextBox(string name, string text, int left, int top, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, string alignment, int Lenght, int order = -1)
        {
            foreach (IDesignSurfaceExt surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                TextBox box = (TextBox)surface.CreateControl(typeof(TextBox), new Size(100, 24), new Point(left, top));
                box.name = name;
                box.MaxLength = Lenght;
                if (style == 0) box.style = TextBox.Style.Regular;
                else if (style == 2) box.style = TextBox.Style.Bold;
                box.alignment = alignment == "2" ? TextBox.Alignment.Center : alignment == "3" ? TextBox.Alignment.Right : TextBox.Alignment.Left;
                SetText(box, text, width, height, fontsize, WidthRatio, HeigtRatio, rotation, order);
            }
        }

        /// <summary>
        /// The text, font and size shared by fixed text and data fields. The font is 10 points more
        /// than the file's font number, as MakeString writes the size less 10.
        /// </summary>
        private static void SetText(Frm_LabelDesignNew.TextBox box, string text, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int rotation, int order)
        {
            box.Text = text.Replace("\\n", Environment.NewLine);
            box.FontSize = 10 + fontsize;
            box._WidthRatio = WidthRatio == 0 ? 1 : WidthRatio;
            box._HeightRatio = HeigtRatio == 0 ? 1 : HeigtRatio;
            box.rotate = rotation >= 0 && rotation <= 3 ? (TextBox.Rotate)rotation : TextBox.Rotate._0;
            box.Size = width > 0 ? new Size(width, height) : TextRenderer.MeasureText(box.Text, box.Font) + new Size(10, 2);
            if (order != -1) box.TabIndex = order;
            box.BringToFront();
        }

        /// <summary>
        /// A barcode of h by nb pixels. Bar is the type as MakeString writes it (its name without
        /// underscores); content holds its parts: TEXT, text or DATA, field, sample, two numbers.
        /// </summary>
        private void NewBarCode(int x, int y, int h, int nb, int wb, string Bar, string rotation, string hr, List<string> content, int order = -1)
        {
            try
            {
                foreach (IDesignSurfaceExt surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    BarCode barCode = (BarCode)surface.CreateControl(typeof(BarCode), new Size(h, nb), new Point(x, y));
                    string type = Array.Find(Enum.GetNames(typeof(MyControl.BarCode.BarCodeType)), n => n.Replace("_", "") == Bar);
                    barCode.barCodeType = type == null ? MyControl.BarCode.BarCodeType.E30 : (MyControl.BarCode.BarCodeType)Enum.Parse(typeof(MyControl.BarCode.BarCodeType), type);
                    string sample;
                    barCode.Code = ElementCode(content, out sample);
                    barCode.Image = Sample(ZXing.BarcodeFormat.CODE_128, barCode.Size, sample);
                    barCode.hrAlignment = hr == "TC" ? MyControl.BarCode.Alignment.TOP_CENTER : hr == "N" ? MyControl.BarCode.Alignment.NONE : MyControl.BarCode.Alignment.BOTTOM_CENTER;
                    int turn;
                    barCode.rotate = int.TryParse(rotation, out turn) && turn >= 0 && turn <= 3 ? (MyControl.BarCode.Rotate)turn : MyControl.BarCode.Rotate._0;
                    if (order != -1) barCode.TabIndex = order;
                    barCode.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("receipt Err20 " + ex.Message);
            }
        }

        /// <summary>A QR code: h is its version, nb its matrix size (7: 150 pixels, 6: 125, else 100), wb its fault tolerance.</summary>
        private void NewQRCode(int x, int y, int h, int nb, int wb, List<string> content, int order = -1, string qrCodeType = "QR")
        {
            try
            {
                foreach (IDesignSurfaceExt surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    int side = nb == 7 ? 150 : nb == 6 ? 125 : 100;
                    QRCode qr = (QRCode)surface.CreateControl(typeof(QRCode), new Size(side, side), new Point(x, y));
                    qr.Version = h;
                    qr.MatrixSize = nb;
                    qr.FaultTolerant = wb;
                    qr.QRType = qrCodeType;
                    string sample;
                    qr.Code = ElementCode(content, out sample);
                    qr.Image = Sample(ZXing.BarcodeFormat.QR_CODE, qr.Size, sample);
                    if (order != -1) qr.TabIndex = order;
                    qr.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("receipt Err21 " + ex.Message);
            }
        }

        /// <summary>
        /// The code of a barcode or QR code: its TEXT (2 items) and DATA (5 items) parts joined by
        /// commas, other items left out; sample is its text and sample values run together.
        /// </summary>
        private static string ElementCode(List<string> content, out string sample)
        {
            List<string> code = new List<string>();
            sample = "";
            for (int i = 0; i < content.Count; i++)
            {
                if (content[i] == "TEXT")
                {
                    code.AddRange(content.GetRange(i, 2));
                    sample += content[i + 1];
                }
                else if (content[i] == "DATA")
                {
                    code.AddRange(content.GetRange(i, 5));
                    sample += content[i + 2];
                }
            }
            return string.Join(",", code.ToArray());
        }

        private static Bitmap Sample(ZXing.BarcodeFormat format, Size size, string text)
        {
            ZXing.BarcodeWriter writer = new ZXing.BarcodeWriter { Format = format };
            writer.Options = new ZXing.Common.EncodingOptions { Width = size.Width, Height = size.Height, PureBarcode = true, Margin = 0 };
            return writer.Write(text == "" ? "0" : text);
        }

        /// <summary>
        /// A section break: a line across the page at l (148), and a second at l1 (297); a receipt
        /// has at most three sections.
        /// </summary>
        private void tsddbtn_PageBreak_Click(object sender, EventArgs e)
        {
            foreach (IDesignSurfaceExt surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
            {
                Form form = surface.GetIDesignerHost().RootComponent as Form;
                int breaks = 0;
                foreach (Control control in form.Controls)
                {
                    if (control is Line) breaks++;
                }
                if (breaks >= 2)
                    continue;
                Line line = (Line)surface.CreateControl(typeof(Line), new Size(form.Width, 1), new Point(0, breaks == 0 ? l : l1));
                line.Orientation = MyControl.LineOrientation.Horizontal;
                line.LineWidth = 1;
                line.BringToFront();
            }
        }
    }
}
