/*
 * Menu handlers for the receipt and report format designer form: one packages the current format
 * for sending, and the rest act on the design surface. The send handler saves first through the
 * save menu handler, then rewrites the print-format table so the saved file becomes the single
 * default row. It then zips the format file, its numbered sibling variants, the image folder and a
 * default.txt that names the base format, and hands the archive to a transfer window. Select-all
 * and alignment items pass standard commands to the active design surface. Each field item places
 * a new text box through NewTextBox, and the items differ only in the two strings they pass.
 * WriteFile regenerates a file from MakeString and writes the earlier text back if that fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using Ionic.Zip;
using System.Resources;
using MelvoRio.Designer;

namespace MelvoRio
{
    public partial class frm_ReceiptDesign : System.Windows.Forms.Form    
    {
        #region ExportFile
        /// <summary>
        /// Replaces the file at path with the text MakeString builds for it. The old text is copied
        /// into sb first so the catch block can write it back. Lines are rejoined with CRLF, so a
        /// file that used bare LF, or had no final newline, comes back with CRLF after every line.
        /// OpenOrCreate in the read step creates a missing file empty rather than throwing, so the
        /// backup is then empty.
        /// </summary>
        private void WriteFile(string path)
        {
            string fileInput = string.Empty;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            try
            {
                // FileShare.ReadWrite lets this read open the file even while another handle has
                // it open for reading or writing.
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
                StreamReader sr = new StreamReader(fs, System.Text.Encoding.UTF8);
                // ReadLine strips the line ending, which is why a CRLF is appended by hand after
                // each line.
                while ((fileInput = sr.ReadLine()) != null)
                {
                    sb.Append(fileInput);
                    sb.Append("\r\n");
                }
                // The reader and its stream are closed before the file is reopened, so the read
                // handle is released before the write begins.
                sr.Close();
                fs.Close();
 
                // FileMode.Create truncates the existing file. From here until sw.Write completes,
                // the old content exists only in sb.
                FileStream fsw = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter sw = new StreamWriter(fsw, System.Text.Encoding.UTF8);
    
                System.Text.StringBuilder sp = new System.Text.StringBuilder();
                // MakeString fills sp with the new content for path. If it throws, nothing has
                // been written yet, and the catch writes sb back.
                MakeString(path, sp);
                sw.Write(sp.ToString());
                sw.Close();
                fsw.Close();
            }
            catch (Exception e3)
            {
                // Writes back the text captured before the failure. If the read step itself
                // failed, sb holds only the lines read up to that point.
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                sw.Write(sb.ToString());
                sw.Close();
                fs.Close();
                // The Err4 prefix separates this message from the Err5 message of the send
                // handler.
                System.Windows.Forms.MessageBox.Show("Frm_ReceiptDesign Err4 " + e3.Message);
            }
            finally { sb = null; }
        }      
        #endregion

        /// <summary>
        /// Saves the current design, registers it as the only default print format in the database,
        /// packs it into a zip and opens the transfer window with that zip. Everything runs inside
        /// one try block. A failure at any step shows an Err5 message and skips every later step,
        /// including building the archive and opening the transfer window.
        /// </summary>
        private void downLoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses the save handler so the file on disk matches the designer. If FileName is
                // still empty afterwards, no file name is set, and the method stops before
                // touching the database.
                saveToolStripMenuItem_Click(sender, e);
                if (FileName == string.Empty)
                {
                    return;
                }
                using (SQLiteConnection myConnection = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand myCommand = new SQLiteCommand())
                    {
                        myCommand.Connection = myConnection;
                        // The command is bound to the connection before it opens. SQLiteHelper
                        // wraps this same command object, so its calls below run on the same open
                        // connection.
                        myConnection.Open();
                        SQLiteHelper SQLiteH = new SQLiteHelper(myCommand);
                        // Deleting any existing row for this file first keeps the insert below
                        // from adding a second row with the same file_name. The file name goes in
                        // as a parameter, while TableName is concatenated because a table name
                        // cannot be passed as a parameter.
                        myCommand.CommandText = "delete from " + TableName + " where file_name=@file_name;";
                        myCommand.Parameters.AddWithValue("@file_name", FileName);
                        myCommand.ExecuteNonQuery();
                        // Clears @file_name so it is not carried into the commands SQLiteH runs
                        // next on the same command object.
                        myCommand.Parameters.Clear();
                        // Resets default_format on every row, so the row inserted below with
                        // default_format 1 is the only default.
                        SQLiteH.Execute("update  " + TableName + " set default_format= 0 ;");
                        // The new row takes the number after the highest existing
                        // print_format_num. With rows numbered 1, 2 and 3, it gets 4.
                        int MaxPrintformatnum = SQLiteH.ExecuteScalar<int>("select max(print_format_num) from " + TableName +";")+1;
      
                        // When the result is above 2, the same query runs again, so the value is
                        // max plus one on either path.
                        if (MaxPrintformatnum > 2) { MaxPrintformatnum=SQLiteH.ExecuteScalar<int>("select max(print_format_num) from "+ TableName +";")+1; }
                          
                       
                        // print_format_name is the file name with .fmt removed, so Shop.fmt is
                        // listed as Shop. file_name keeps the full name, which matches the delete
                        // above on the next send.
                        var dict = new Dictionary<string, object> {{"print_format_num",MaxPrintformatnum},{"print_format_name",FileName.Replace(".fmt","")},{"file_name", FileName }, {"default_format", 1}};
                        SQLiteH.Insert(TableName, dict);
                        myConnection.Close();
                    }
                }

                //create zip
                using (ZipFile zipFile = new ZipFile())
                {
                    // Removing FileName from path leaves the folder that holds the format, so
                    // images are read from an Image folder beside it. If that folder does not
                    // exist, no images are added.
                    if (Directory.Exists(path.Replace(FileName, "") + "Image"))
                    {
                        DirectoryInfo DirList = new DirectoryInfo(path.Replace(FileName, "") + "Image");
                        FileInfo[] fil = DirList.GetFiles();
                        foreach (FileInfo f in fil)
                        {
                            // Images go into format_report when Sender contains the localized
                            // Report Design text from rm, and into format_receipt for every other
                            // sender, including the Entry and Record cases below.
                            if (Sender.Contains(rm.GetString("Report Design")))
                            {
                                zipFile.AddFile(f.FullName, "format_report");
                            }
                            else
                            {
                                zipFile.AddFile(f.FullName, "format_receipt");
                            }
                        }
                    }
                    
                    // Sender selects the archive layout. The checks run in this order, so a Sender
                    // that contains both the Report Design text and Entry is packed as a report.
                    if (Sender.Contains(rm.GetString("Report Design")))
                    {
                        zipFile.AddFile(path, "format_report");
                        // default.txt is overwritten on each send (append is false) and holds one
                        // line: the base format name. The .fmt and #0 to #4 markers are stripped
                        // and .fmt is added back, so Sales#2.fmt becomes Sales.fmt.
                        using (StreamWriter sw = new StreamWriter(Config.DataBaseDirectory + "\\default.txt", false))
                        {
                            sw.WriteLine(Path.GetFileName(path).Replace(".fmt", "").Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + ".fmt");
                        }
                        zipFile.AddFile(Config.DataBaseDirectory + "\\default.txt", "format_report");
                    }
                    else if (Sender.Contains("Entry"))
                    {
                        // Entry formats go into a format_total folder in the archive, while their
                        // images above still go into format_receipt.
                        zipFile.AddFile(path, "format_total");
                        using (StreamWriter sw = new StreamWriter(Config.DataBaseDirectory + "\\default.txt", false))
                        {
                            sw.WriteLine(Path.GetFileName(path).Replace(".fmt", "").Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + ".fmt");
                        }
                        zipFile.AddFile(Config.DataBaseDirectory + "\\default.txt", "format_total");
                    }
                    else if (Sender.Contains("Record"))
                    {
                        // Record formats use the same format_report folder and the same
                        // default.txt line as report designs.
                        zipFile.AddFile(path, "format_report");
                        using (StreamWriter sw = new StreamWriter(Config.DataBaseDirectory + "\\default.txt", false))
                        {
                            sw.WriteLine(Path.GetFileName(path).Replace(".fmt", "").Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + ".fmt");
                        }
                        zipFile.AddFile(Config.DataBaseDirectory + "\\default.txt", "format_report");
                    }
                    else
                    {
                        // A receipt can exist as a base file plus numbered variants #0 to #4 in
                        // the same folder. Each one is added only if it exists, whichever of them
                        // path names. For path C:\f\Shop#1.fmt the base is Shop, and Shop.fmt and
                        // Shop#0.fmt through Shop#4.fmt are each checked.
                        if (File.Exists(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "").Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + ".fmt"))
                        {
                            zipFile.AddFile(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "")
                                .Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + ".fmt", "format_receipt");
                        }
                        if (File.Exists(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "").Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + "#0.fmt"))
                        {
                            zipFile.AddFile(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "")
                                .Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + "#0.fmt", "format_receipt");
                        }
                        if (File.Exists(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "").Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + "#1.fmt"))
                        {
                            zipFile.AddFile(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "")
                                .Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + "#1.fmt", "format_receipt");
                        }
                        if (File.Exists(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "").Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + "#2.fmt"))
                        {
                            zipFile.AddFile(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "")
                                .Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + "#2.fmt", "format_receipt");
                        }
                        if (File.Exists(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "").Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + "#3.fmt"))
                        {
                            zipFile.AddFile(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "")
                                .Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + "#3.fmt", "format_receipt");
                        }
                        if (File.Exists(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "").Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + "#4.fmt"))
                        {
                            zipFile.AddFile(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path).Replace(".fmt", "")
                                .Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + "#4.fmt", "format_receipt");
                        }

                        // default.txt names the stripped base file even when path points at a
                        // numbered variant, so it can name a base .fmt that was not found and not
                        // added above.
                        using (StreamWriter sw = new StreamWriter(Config.DataBaseDirectory + "\\default.txt", false))
                        {
                            sw.WriteLine(Path.GetFileName(path).Replace(".fmt", "").Replace("#0", "").Replace("#1", "").Replace("#2", "").Replace("#3", "").Replace("#4", "") + ".fmt");
                        }
                        zipFile.AddFile(Config.DataBaseDirectory + "\\default.txt", "format_receipt");
                    } 
                    // The UTC file-time stamp makes the archive name differ on each send, so an
                    // earlier data zip in the same folder is not overwritten.
                    string strPath = path.Replace(FileName, "") + "\\data-" + DateTime.Now.ToFileTimeUtc() + ".zip";
                    // The archive is written before the transfer window opens, because that window
                    // receives strPath and needs the finished file.
                    zipFile.Save(strPath);
                    // The transfer window receives the table name, the archive path and the file
                    // name. It is shown without blocking, so this handler returns while the window
                    // is still open.
                    Industry.Indus_Trans fs = new Industry.Indus_Trans(null, "Send", "tab_print_format", null, TDataCommon.Field_Print_Format, strPath, FileName, "");
                    fs.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    fs.Show();
                }
            }
            catch (Exception es)
            {
                // Any failure in saving, database work, zipping or opening the window ends here.
                // Database changes that already ran stay in place.
                System.Windows.Forms.MessageBox.Show("Frm_ReceiptDesign Err5 " + es.Message);
            }
        }
        //全选
        private void selectAllSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Select All and each alignment item below look up IMenuCommandService on the active
            // design surface and fire a standard designer command. The command acts on the
            // controls currently selected on that surface.
            IMenuCommandService menucommandService =
                           (IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(System.ComponentModel.Design.IMenuCommandService));
            menucommandService.GlobalInvoke(System.ComponentModel.Design.StandardCommands.SelectAll);
        }

        private void leftLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService menucommandService =
                           (IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(System.ComponentModel.Design.IMenuCommandService));
            // Lines the selected controls up on a shared left edge.
            menucommandService.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignLeft);
        }

        private void centerCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService menucommandService =
                           (IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(System.ComponentModel.Design.IMenuCommandService));
            // The Center item aligns controls on their horizontal centers, giving them one x
            // center. The Middle item further down uses vertical centers, giving them one y
            // center.
            menucommandService.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignHorizontalCenters);
        }

        private void rightRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService menucommandService =
                           (IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(System.ComponentModel.Design.IMenuCommandService));
            // Same pattern as the left item, aligning the selected controls on their right edges.
            menucommandService.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignRight);
        }

        private void topTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService menucommandService =
                           (IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(System.ComponentModel.Design.IMenuCommandService));
            // Aligns the selected controls on their top edges. The Bottom item below does the same
            // on bottom edges.
            menucommandService.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignTop);
        }

        private void middleMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService menucommandService =
                           (IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(System.ComponentModel.Design.IMenuCommandService));
            menucommandService.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignVerticalCenters);
        }

        private void bottomBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService menucommandService =
                           (IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(System.ComponentModel.Design.IMenuCommandService));
            menucommandService.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignBottom);
        }
        private void dateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Every field item calls NewTextBox with the same trailing arguments and varies only
            // the first two strings. Changing a trailing value in one handler changes only that
            // menu item, so the handlers must be edited together to keep the fields alike.
            NewTextBox("Date", "Date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void timeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Time", "Time", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void operatorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Operator", "Operator", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void totalItemsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Total items", "Total items", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void weightUnitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Weight Unit", "Weight Unit", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void scaleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Scale", "Scale", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void companyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This item, though its name refers to a company, passes Cli_SerialNumber with the
            // second string Serial Number.
            NewTextBox("Cli_SerialNumber", "Serial Number", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        } 

        private void addressToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Address", "Address", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void telephoneToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // telephone, website and slogan are passed in lower case exactly as written, unlike
            // most other items, which start with a capital.
            NewTextBox("telephone", "telephone", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void websiteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("website", "website", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void sloganToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("slogan", "slogan", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void itemNOToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Item NO.", "Item NO.", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void listNOToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("List NO.", "List NO.", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void totalWeightToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("total weight", "total weight", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void totalCountToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("total count", "total count", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void productToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Passes Product as the first string and Product Name as the second. Several later
            // items likewise pair a short first string with a longer second one, such as
            // Pro_Description with Description.
            NewTextBox("Product", "Product Name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void netToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Net", "Net", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void grossToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Gross", "Gross", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taretoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Tare", "Tare", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void product_codetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Product_code", "Product Code", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void product_descriptoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Pro_Description", "Description", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void client_addrtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The client items pass names beginning with Cli_, Client_ or cli_, with the prefix
            // case differing from item to item. Each string goes to NewTextBox exactly as written.
            NewTextBox("Cli_addr", "Company Addr", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void client_contactstoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Client_contacts", "Contacts", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void client_teltoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("cli_CompanyTel", "Company Tel", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void client_remarktoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Client_remark", "Remark", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        #region "产品信息"

        private void product_AbbrtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // In this region, most items pass the same text for both strings. The date and price
            // items instead pair Pro_ names with a plain second string.
            NewTextBox("Product_Abbr", "Product_Abbr", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void use_DatetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Pro_ExpiryDate", "Expiry Date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void third_DatetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Pro_ThirdDate", "Third Date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pricetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Pro_Price", "Price", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void price_UnittoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Price_Unit", "Price_Unit", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void product_GroupstoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Product_Groups", "Product_Groups", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void iD1_RemarktoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("ID1_Remark", "ID1_Remark", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void iD2_RemarktoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("ID2_Remark", "ID2_Remark", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void iD3_RemarktoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("ID3_Remark", "ID3_Remark", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void iD4_RemarktoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("ID4_Remark", "ID4_Remark", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void iD5_RemarktoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("ID5_Remark", "ID5_Remark", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void iD6_RemarktoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("ID6_Remark", "ID6_Remark", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void plu_NotoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Plu No is also passed as the first string by the serial number item further down,
            // which uses a different second string.
            NewTextBox("Plu No", "Plu No", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void total_PricetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Total_Price", "Total_Price", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void total_PriceUnittoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Total_PriceUnit", "Total_PriceUnit", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void client_barcodetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The barcode items pass names ending in _barcode, one for the client and one for each
            // of id1 to id6, each as its own text box.
            NewTextBox("client_barcode", "client_barcode", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id1_barcodetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("id1_barcode", "id1_barcode", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id2_barcodetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("id2_barcode", "id2_barcode", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id3_barcodetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("id3_barcode", "id3_barcode", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id4_barcodetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("id4_barcode", "id4_barcode", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id5_barcodetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("id5_barcode", "id5_barcode", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id6_barcodetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("id6_barcode", "id6_barcode", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        #endregion "产品信息"

        private void serial_numtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Uses the same first string, Plu No, as the PLU item, but shows Serial Number. That
            // is the same second string the company item pairs with Cli_SerialNumber.
            NewTextBox("Plu No", "Serial Number", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void limit_hightoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The limit items pass Limit_high and Limit_low, with second strings Hi limit and Low
            // Limit.
            NewTextBox("Limit_high", "Hi limit", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void limit_lowtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Limit_low", "Low Limit", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void counttoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Count", "Count", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void unitWeighttoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Pro_UnitWeight uses the same Pro_ prefix as the product region items, with Unit
            // Weight as the second string.
            NewTextBox("Pro_UnitWeight", "Unit Weight", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void resulttoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Result", "Result", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void suppliertoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("Supplier", "Supplier", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ClienttoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Passes Cli_name with the second string Company Name, in the same Cli_ family as
            // Cli_addr above.
            NewTextBox("Cli_name", "Company Name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id1toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The id items pass id1 to id6 as both strings, separate from the ID1_Remark to
            // ID6_Remark and id1_barcode to id6_barcode items.
            NewTextBox("id1", "id1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id2toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("id2", "id2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id3toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("id3", "id3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id4toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("id4", "id4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id5toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("id5", "id5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void id6toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewTextBox("id6", "id6", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void List_NotoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Makes the same call as listNOToolStripMenuItem1_Click, so both menu items create
            // identical text boxes.
            NewTextBox("List NO.", "List NO.", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        #region "追加条码"
        private void barcodeDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The items in this region use the underscore or camel-case names as both strings, so
            // the text shown is the raw name.
            NewTextBox("BarcodeDate", "BarcodeDate", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        private void barcodeExpDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("BarcodeExpDate", "BarcodeExpDate", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        private void callnumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("call_number", "call_number", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        private void categoryAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("CategoryA", "CategoryA", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void categoryBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("CategoryB", "CategoryB", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void expirationdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("expiration_date", "expiration_date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void inventorsourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("inventor_source", "inventor_source", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void inventorybillnumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The inventory items each pass an inventory_ name as both strings, one text box per
            // name.
            NewTextBox("inventory_billnum", "inventory_billnum", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void inventorybulkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("inventory_bulk", "inventory_bulk", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void inventorycartonsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("inventory_cartons", "inventory_cartons", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void inventoryinvoicenumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("inventory_invoicenum", "inventory_invoicenum", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void inventorynameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("inventory_name", "inventory_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void inventorynoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("inventory_no", "inventory_no", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void inventorypluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("inventory_plu", "inventory_plu", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void inventoryratioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("inventory_ratio", "inventory_ratio", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void inventoryreasonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("inventory_reason", "inventory_reason", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void inventorytotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("inventory_total", "inventory_total", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void naddedsugarsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The nutrition items come in pairs of a name and the same name with _p added, such as
            // n_added_sugars and n_added_sugars_p. Each is added as its own text box.
            NewTextBox("n_added_sugars", "n_added_sugars", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void naddedsugarspToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_added_sugars_p", "n_added_sugars_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ncalciumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_calcium", "n_calcium", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ncalciumpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_calcium_p", "n_calcium_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ncaloriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_calories", "n_calories", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ncholesterolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_cholesterol", "n_cholesterol", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ncholesterolpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_cholesterol_p", "n_cholesterol_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        private void ndietaryfiberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // n_dietary_fiber is added alone here, without a _p partner like the pairs above.
            NewTextBox("n_dietary_fiber", "n_dietary_fiber", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        #endregion
    }
}
