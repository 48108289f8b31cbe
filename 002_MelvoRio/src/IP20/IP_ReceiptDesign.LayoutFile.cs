/*
 * Rebuilds the receipt design surfaces from a comma-separated .fmt layout file and writes the
 * layout back out through save and save-as menu handlers. ReadFile reads the file line by line and
 * dispatches on each record's first field. Page records size the design forms, NEXT records
 * advance a vertical offset, and the other records place labels, text boxes, barcodes, QR codes
 * and pictures at that offset. The fields count, h and y carry that running layout state between
 * records, and each raw line is also appended to stringBuilder. Both save handlers hand their
 * target path to WriteFile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Web;
using System.Windows.Forms;



using MelvoRio;
using MelvoRio.Common;
using MelvoRio.MyControl;
using MelvoRio.DesignSurfaceExt;
using System.IO.Ports;


namespace MelvoRio.IP20
{
    public partial class IP_ReceiptDesign : System.Windows.Forms.Form
    {
        #region label
        public void ReadFile(string path)
        {
            try
            {
                int j = 0;
                // The file is opened read-only with FileShare.ReadWrite so another process may
                // still hold it open for writing; text is decoded with the system default ANSI
                // code page.
                using (FileStream fs = new FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Every raw line is kept in stringBuilder with a CRLF, whether or not its
                    // record type is recognised below.
                    stringBuilder.Append(line);
                    stringBuilder.Append("\r\n");
                    string[] arr = line.Split(',');
                    int itemCount = arr.Length;
                    int hasImg = -1;
                    switch (arr[0])
                    {
                        case "P":
                            // count grows with each P record and is never reset here, so two P
                            // records of height 300 and 200 give the forms a height of 500.
                            count += int.Parse(arr[2]);
                            foreach (IDesignSurfaceExt _surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                            {
                                Form fr = _surface.GetIDesignerHost().RootComponent as Form;
                                fr.Size = new Size(int.Parse(arr[1]), count);
                            }
                            // h holds the most recent page height and is what NEXT adds to y.
                            h = int.Parse(arr[2]);
                            break;
                        case "NEXT":
                      
                            // Only the first two NEXT records in a file move y and draw a divider;
                            // any further NEXT lines are read but have no effect.
                            if (j < 2)
                            {
                                j++;
                                y += h;
                                //海报分割线
                                foreach (IDesignSurfaceExt _surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                                {
                                    Form fr = _surface.GetIDesignerHost().RootComponent as Form;
                                    // The divider is a one-pixel horizontal Line spanning the full
                                    // form width at the new y offset.
                                    Line line1 = (Line)_surface.CreateControl(typeof(Line), new Size(fr.Width, 1), new System.Drawing.Point(0, y));
                                    line1.Orientation = LineOrientation.Horizontal;
                                    line1.Left = 0;
                                    line1.Top = y;
                                    line1.Height = 1;
                                    line1.Width = fr.Width;
                                    line1.LineWidth = 1;
                                    line1.BringToFront();
                                }
                            }
                            break;
                        case "A":   //A,QT1,36,50,38,0,9,0,TEXT,Quantity
                            // In an A record, field 8 chooses the control: TEXT makes a static
                            // label from field 9, DATA makes a bound text box using fields 9 to
                            // 12. Every Y coordinate has the current y offset added.
                            if (arr[8] == "TEXT")
                            {
                                NewLabel(arr[9], int.Parse(arr[1]), int.Parse(arr[2]) + y, int.Parse(arr[3]), int.Parse(arr[4]), int.Parse(arr[5]), int.Parse(arr[6]), int.Parse(arr[7]),-1);
                            }
                            else if (arr[8] == "DATA")
                            {
                                NewTextBox(arr[9], arr[10], int.Parse(arr[1]), int.Parse(arr[2])+y, int.Parse(arr[3]), int.Parse(arr[4]), int.Parse(arr[5]), int.Parse(arr[6]), int.Parse(arr[7]), arr[11], int.Parse(arr[12]));
                            }
                            break;
                        case "TB":
                            // TB records are only handled when they have more than 10 fields.
                            if (arr.Length > 10)
                            {
                                //转换编码
                                if (arr[10] == "TEXT")
                                {


                                    string enStr = "";
                                    // Label text may itself contain commas, so fields from index
                                    // 11 are joined back together, leaving out the last field.
                                    // With 14 fields the loop runs twice and gives
                                    // "arr[11],arr[12]" once the trailing comma is removed; with
                                    // exactly 12 fields the loop does not run and arr[11] is used
                                    // as is.
                                    for (int i = 0; i < arr.Length - 12; i++)
                                    {
                                        enStr += arr[i + 11] + ",";
                                    }
                                    if(arr.Length>12)enStr = enStr.Remove(enStr.Length - 1, 1);
                                    else enStr = arr[11];
                                    // The joined text is passed through PrintSpecialToFile before
                                    // it becomes the label caption.
                                    enStr = Common.FormatTo.PrintSpecialToFile(enStr);
                                    NewLabel(enStr, int.Parse(arr[1]), int.Parse(arr[2]) + y, int.Parse(arr[3]), int.Parse(arr[4]), int.Parse(arr[5]), int.Parse(arr[6]), int.Parse(arr[7]), int.Parse(arr[8]), int.Parse(arr[9]));
                                }
                                else if (arr[10] == "DATA")
                                {
                                    // The DATA form builds a rich text box from fields 11 to 14,
                                    // with fields 1 to 9 giving position, size and formatting.
                                    NewRichTextBox(arr[11], arr[12], int.Parse(arr[1]), int.Parse(arr[2]) + y, int.Parse(arr[3]), int.Parse(arr[4]), int.Parse(arr[5]), int.Parse(arr[6]), int.Parse(arr[7]), int.Parse(arr[8]), int.Parse(arr[9]), arr[13], int.Parse(arr[14]));
                                }

                            }
                            break;
                        case "B":   //B,<X座標>,<Y座標>,<窄條寬度>,<水平比例>,<高=<水平比例>xX窄條寬度>,<條碼型態>,<條碼資料>,<條碼的码的内容>//B,30,50,6,3,30,UPC_A,1,null
                            //条码
                            List<string> list = new List<string>();
                            // Every field from index 9 onward is collected, so an 11-field B
                            // record gives a list of two entries.
                            for (int i = 9; i < arr.Length; i++)
                            {
                                list.Add(arr[i]);
                            }
                            // A barcode is only created when the record has more than 10 fields;
                            // shorter B records are skipped silently.
                            if (arr.Length > 10)
                                NewBarCode(int.Parse(arr[1]), int.Parse(arr[2]) + y, int.Parse(arr[3]), int.Parse(arr[4]), int.Parse(arr[5]),
                       arr[6], arr[7], arr[8], list,-1);
                            break;
                        case "QR":   //QR,9,9,6,4,7,<資料列-1>,<資料列-2>,<資料列-3>,<資料列-4> //QR,X,Y,BarModeW,Graw,Level,h,<錯誤更正等級設定> QR,9,9,6,4,7,<data line-1>,<data line-2>,<data line-3>,<data line-4> //QR,167,63,6,4,1,528188220,null
                            List<string> list1 = new List<string>();
                            // Every field from index 6 onward is collected as QR data lines, and
                            // field 6 is also passed on its own as the final argument.
                            for (int i = 6; i < arr.Length; i++)
                            {
                                list1.Add(arr[i]);
                            }

                            NewQRCode(int.Parse(arr[1]), int.Parse(arr[2]) + y, int.Parse(arr[3]), int.Parse(arr[4]), int.Parse(arr[5]),
                   list1,-1,arr[6]);
                            break;
                        case "G":
                        case "G2":
                        case "G3":
                        //G,<X軸>,<Y軸>,<寬度>,<長度>,<Logo編號(鍵入登錄 1~30的數字)>  G,2,180,200,160 ,1//1為選擇的logo編號
                            if (Frm_LabelDesign.IsInt(arr[itemCount - 1]))
                            {
                                hasImg = int.Parse(arr[itemCount - 1]);
                            }
                            Picture.EName bt = Picture.EName.EAC;
                            if (arr[5] == Picture.EName.EAC.ToString()) { bt = Picture.EName.EAC; }
                            else if (arr[5] == Picture.EName.PCT.ToString()) { bt = Picture.EName.PCT; }
                            else if (arr[5] == Picture.EName.TAB.ToString()) { bt = Picture.EName.TAB; }
                            int uudd = 1;
                            // TryParse sets uudd to 0 when field 5 is not a number, such as EAC,
                            // so the initial value of 1 does not survive a failed parse.
                            int.TryParse(arr[5], out  uudd);
                            string iii = "image";
                            // The record type picks the image slot: G uses "image", G2 uses
                            // "image2" and G3 uses "image3".
                            if (arr[0] == "G2") iii = "image2"; else if (arr[0] == "G3") iii = "image3";
                            // The Y coordinate is passed as read, without the y offset that the
                            // other element records add.
                            NewPicture(int.Parse(arr[1]), int.Parse(arr[2]), int.Parse(arr[3]), int.Parse(arr[4]), uudd, hasImg,iii);
                            break;

                    }
                }
                }
                // After loading, every Line control on each surface is raised to the front so
                // dividers stay visible above the elements placed after them.
                foreach (IDesignSurfaceExt _surface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form fr = _surface.GetIDesignerHost().RootComponent as Form;
                    foreach (Control c in fr.Controls)
                    {
                        if (c.GetType().Name == "Line")
                        {
                            c.BringToFront();
                            c.Width = c.Width;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse, index or I/O error ends loading with this message, and controls
                // created before the failing line stay on the surface.
                MessageBox.Show("ReceiptDesign Err2 " + ex.Message);
            }
        }
        #endregion

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {//save format file
            try
            {
                // The save target is fixed: the Receipt folder under the database directory, named
                // after _FormatNumber with an .fmt extension.
                string fmtFile = Config.DataBaseDirectory + "\\Receipt\\" + _FormatNumber + ".fmt";
                if (!File.Exists(fmtFile))
                {
                    // A missing file is created empty and its handle disposed at once so WriteFile
                    // can open the path without a lock.
                    File.Create(fmtFile).Dispose();
                }
                WriteFile(fmtFile);
            }
            catch (Exception ed)
            {
                MessageBox.Show("Frm_LabelDesign Err28 " + ed.Message);
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialogSave = new SaveFileDialog();
            fileDialogSave.Filter = "Printer Format Files(*.fmt)|*.fmt";
            fileDialogSave.FilterIndex = 0;
            fileDialogSave.RestoreDirectory = true;
            // The dialog is prefilled with the receipt name from the toolbar text box.
            fileDialogSave.FileName = tstxt_ReceiptName.Text;
            if (fileDialogSave.ShowDialog() == DialogResult.OK)
            {
                path = string.Empty;
                FileName = string.Empty;
                // path and FileName are only updated when the dialog is confirmed; cancelling
                // leaves them and the file untouched.
                path = fileDialogSave.FileName;
                FileName = Path.GetFileName(fileDialogSave.FileName);

                // The toolbar name now shows the chosen file name with its extension.
                tstxt_ReceiptName.Text = FileName;
                #region 保存模板
                WriteFile(fileDialogSave.FileName);
                #endregion

                // The confirmation text is built from the localized Save, Success and title
                // strings in rm.
                MessageBox.Show(rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
              
            }
        }
    }
}
