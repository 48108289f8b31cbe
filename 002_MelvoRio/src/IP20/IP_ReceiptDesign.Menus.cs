/*
 * Menu and toolbar handlers for the receipt designer form. Most of them place a new printable item
 * on the design surface through NewTextBox, NewQRCode or NewBarCode, each with fixed starting
 * arguments. Others align or nudge the items selected in the designer, re-sort the lines of a
 * saved format file, or send the saved format to a transfer dialog. The handlers share form
 * fields: the barcode handler overwrites dt and list, and the Ixnenor branch of the download
 * handler later sends whatever dt holds. The scale field decides which data key the new QR codes
 * and barcodes start with. The download handler saves the current design before it opens a
 * transfer dialog.
 */
namespace MelvoRio.IP20
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using MelvoRio;
    using MelvoRio.Common;
    using MelvoRio.Designer;
    using MelvoRio.Language;
    using MelvoRio.MyControl;
    using System.Text.RegularExpressions;

    public partial class IP_ReceiptDesign : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keeps the file text as a backup, truncates the file, and then writes the text built by
        /// MakeString in a new order. Each block ending in "NEXT\r\n" keeps its first line, and its
        /// item lines are sorted by the y and then x of the PrintObject made from them. If any step
        /// throws, the catch block writes the backup text back to the file and shows the error.
        /// </summary>
        private void WriteFile(string path)
        {
            // Holds each line read by ReadLine, which has its line ending removed.
            string sLine = string.Empty;
            // Backup of the file as it was before truncation; the catch block writes it back.
            StringBuilder str = new StringBuilder();

            try
            {

                // OpenOrCreate creates an empty file if none exists, so the backup is then empty
                // and nothing throws here.
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
                StreamReader rs = new StreamReader(fs, Encoding.UTF8);

                // ReadLine removes each line ending and the loop adds "\r\n" back, so the backup
                // always uses CRLF line endings.
                while ((sLine = rs.ReadLine()) != null)
                {
                    str.Append(sLine);
                    str.Append("\r\n");
                }
                // Both streams must be closed here, before the same path is opened again with
                // FileMode.Create below.
                rs.Close();
                fs.Close();

                // FileMode.Create truncates the file at once, so from here the old content exists
                // only in str until the new text is written or the catch block restores it.
                FileStream wfs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter sw = new StreamWriter(wfs, Encoding.UTF8);

                StringBuilder sb = new StringBuilder();
                StringBuilder sb1 = new StringBuilder();
                // The rebuilt text is taken from MakeString's output in sb, not from the backup
                // read above.
                MakeString(path, sb);
                // The pattern has no regex metacharacters, so it splits on the literal "NEXT\r\n";
                // text ending with that marker leaves an empty last piece.
                string[] split = System.Text.RegularExpressions.Regex.Split(sb.ToString(), "NEXT\r\n");
                for (int j = 0; j < split.Length; j++)
                {
                    // Skips pieces of zero or one character, such as the empty piece after the
                    // final "NEXT\r\n", so no empty block gets its own NEXT marker.
                    if (split[j].Length > 1)
                    {
                        // Splitting a block on "\r\n" also leaves an empty last element when the
                        // block ends with a line break.
                        string[] split1 = System.Text.RegularExpressions.Regex.Split(split[j], "\r\n");
                        List<PrintObject> lst = new List<PrintObject>();
                        // The first line of each block is copied unchanged and is not sorted with
                        // the item lines.
                        sb1.Append(split1[0] + "\r\n");
                        for (int i = 1; i < split1.Length; i++)
                        {
                            string[] str1 = split1[i].Split(',');
                            // Only lines with at least six comma fields count as items; shorter
                            // lines and the empty tail element are dropped from the output. Fields
                            // 1 and 2 must be integers, or Int32.Parse throws FormatException and
                            // the catch block restores the backup.
                            if (str1.Length > 5)
                            {
                                // The whole original line is kept as the body, so sorting changes
                                // only the order of lines, never their text.
                                lst.Add(new PrintObject(Int32.Parse(str1[1]), Int32.Parse(str1[2]), split1[i]));
                            }
                        }
                        // OrderBy and ThenBy are stable, so lines with equal y and x keep their
                        // file order. For example, items with (y,x) of (5,30), (2,10) and (5,4)
                        // are written in the order (2,10), (5,4), (5,30).
                        lst = lst.OrderBy(t => t.y).ThenBy(t => t.x).ToList();
                        for (int i = 0; i < lst.Count; i++)
                        {
                            // Joining a one-element array returns that element, so this appends
                            // the body line unchanged.
                            sb1.Append(string.Join(",", new string[] { lst[i].body }) + "\r\n");
                        }
                        // Every block written gets its NEXT marker back, so the output can be
                        // split again the same way.
                        sb1.Append("NEXT\r\n");
                    }
                }

                // The new text is written only after every block has been parsed, so a parse error
                // leaves nothing partial to write here.
                sw.Write(sb1.ToString());
                sw.Close();
                wfs.Close();
                MessageBox.Show("Success");
                
            }
            catch (Exception er)
            {
                // Writes back the text read at the start, so a failure after truncation does not
                // leave the file empty.
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter sr = new StreamWriter(fs, Encoding.UTF8);
                sr.Write(str.ToString());
                sr.Close();
                fs.Close();
                
                // The message shows only the exception text after a fixed prefix.
                MessageBox.Show("Frm_ReceiptDesign Err4 " + er.Message);
            }
            finally
            {
                str = null;
            }

        }

        /// <summary>
        /// Saves the design and then opens a modal transfer dialog in send mode. The table, the
        /// rows and the file name it passes depend on the current user.
        /// </summary>
        private void downLoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving first means the file and the table hold the current design before they
                // are sent.
                this.saveToolStripMenuItem_Click(sender, e);
                // The Ixnenor user gets the T_Ixnenor_Reciept target; all other users get the
                // receipt print format table.
                if (frm_Main.TTCUser == APPUSER.AU_IXNENOR)
                {
                    // This branch passes the dt field as it stands, so it sends whatever table was
                    // last loaded into dt. The barcode handler in this file, for example, fills dt
                    // with tab_replace rows.
                    Industry.Indus_Trans tran = new Industry.Indus_Trans(null
                        , TDataCommon.Transfer_Type_Send, MelvoRio.IP20.Data
                        .CommonData.T_Ixnenor_Reciept
                        , dt, null, this._FormatNumber + ".fmt",string.Empty, string.Empty);
                    tran.StartPosition = FormStartPosition.CenterScreen;
                    tran.ShowDialog();
                }
                else
                {
                    // Single quotes are doubled so that the format number stays one SQL string
                    // literal, and a null format number becomes an empty string. For example, O'1
                    // becomes WHERE PRINT_FORMAT_NUM='O''1'.
                    DataTable dt = TMySQLite.getTable("select * from " + this.TableName + " where PRINT_FORMAT_NUM='" + (this._FormatNumber ?? string.Empty).Replace("'", "''") + "'");
                    // Only the rows for this format number are passed to the transfer form, along
                    // with the path and the name of the file just saved in the Receipt folder.
                    Industry.Indus_Trans frm=new Industry.Indus_Trans(null, TDataCommon.Transfer_Type_Send, MelvoRio.IP20.Data.CommonData.Table_Print_Format_Receipt, dt, TDataCommon.Field_Print_Format, path, this._FormatNumber + ".fmt", this._FormatNumber, TDataSendCondition.none,null);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    // TopMost keeps the transfer dialog in front of the designer while it is
                    // shown.
                    frm.TopMost = true;
                    frm.ShowDialog();

                }
            }
            catch (Exception er)
            {
                // Errors from saving, querying or the transfer dialog all end up here.
                MessageBox.Show("Err5 " + er.Message);
            }
        }

        private void selectAllSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each alignment handler gets the menu command service from the active design surface
            // and calls GlobalInvoke with a standard command, so the designer's own handler
            // changes the selected components. If the surface has no such service, the cast gives
            // null and the call that follows throws.
            IMenuCommandService menuService = this.IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            // Selecting every component lets a following alignment command act on all of them.
            menuService.GlobalInvoke(StandardCommands.SelectAll);
        }

        private void leftLToolStripMenuItem_Click(object sender, EventArgs e)
        {

            IMenuCommandService menuService = this.IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            menuService.GlobalInvoke(StandardCommands.AlignLeft);
        }

        private void centerCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService menuService = this.IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            menuService.GlobalInvoke(StandardCommands.AlignHorizontalCenters);
        }

        private void rightRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService menuService = this.IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            menuService.GlobalInvoke(StandardCommands.AlignRight);
        }

        private void topTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService menuService = this.IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            menuService.GlobalInvoke(StandardCommands.AlignTop);
        }

        private void middleMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService menuService = this.IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            menuService.GlobalInvoke(StandardCommands.AlignVerticalCenters);
        }

        private void bottomBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService menuService = this.IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            menuService.GlobalInvoke(StandardCommands.AlignBottom);
        }

        /// <summary>
        /// Builds the starting QR content as a flat list of tokens, in which a "DATA" token is
        /// followed by a data key and sample values. The data key is ID1_Remark when scale is
        /// "Industnal" and remark1 otherwise.
        /// </summary>
        private void qRCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {

            List<string> body = new List<string> ();
            body.Add("TEXT");
            body.Add("0123456789");
            body.Add("DATA");

            if (scale == "Industnal")
            {
                body.Add("ID1_Remark");
            }
            else
            {
                body.Add("remark1");
            }
            body.Add("0123456789");
            body.Add("0");
            body.Add("100");

            // Uses the same fixed numbers as CreateNewQRCode; this menu item always passes the
            // type "QR".
            this.NewQRCode(0, 0, 1, 6, 1, body, -1, "QR");


        }

        /// <summary>
        /// Builds the same token list as the QR menu item, but the caller chooses the type string
        /// passed to NewQRCode.
        /// </summary>
        private void CreateNewQRCode(string sQRType)
        {
            List<string> body = new List<string>();
            body.Add("TEXT");
            body.Add("0123456789");
            body.Add("DATA");

            if (scale == "Industnal")
            {
                body.Add("ID1_Remark");
            }
            else
            {
                body.Add("remark1");
            }
            body.Add("0123456789");
            body.Add("0");
            body.Add("100");

            this.NewQRCode(0, 0, 1, 6, 1, body, -1, sQRType);
        }

        private void BarcodetoolStripButton_Click(object sender, EventArgs e)
        {
        }

      

      
        /// <summary>
        /// Loads the rows of tab_replace whose parakey is 'B' into the dt field, and publishes
        /// their distinct remarks and matching paravalues through GlobalVars3. It then adds a
        /// barcode with two DATA groups to the design.
        /// </summary>
        private void barCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing first stops remarks from earlier clicks from collecting in the shared list.
            list.Clear();
            List<string> listvalue = new List<string>();

            // The using blocks dispose the command and the connection even if the query throws,
            // and there is no catch here.
            using (SQLiteConnection myConn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand myCmd = new SQLiteCommand())
                {
                    myCmd.Connection = myConn;
                    myConn.Open();
                    SQLiteHelper myHelper = new SQLiteHelper(myCmd);
                    //get data
                    dt = myHelper.Select("select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace where parakey='B';");
                    //close connection
                    myConn.Close();
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Skips a repeated remark, so list and listvalue stay parallel and
                            // keep the first paravalue for each remark. For example, rows (A,1),
                            // (B,2) and (A,3) give list [A,B] and listvalue [1,2].
                            if (!list.Contains(dt.Rows[i]["remark"].ToString()))
                            {
                                list.Add(dt.Rows[i]["remark"].ToString());
                                listvalue.Add(dt.Rows[i]["paravalue"].ToString());
                            }
                        }
                    }

                }
            }
            // Static fields share the lists outside this form; List3 points at the same list
            // object as the form's list field.
            GlobalVars3.List3= list;
            GlobalVars3.ListParaValue = listvalue;

                // The body holds a TEXT token and its value, then two DATA groups with four tokens
                // each. The first group's key depends on scale, and the second group's key is
                // always Gross.
                List<string> body = new List<string>();

          
              
                    body.Add("TEXT");
                    body.Add("20");
                    body.Add("DATA");
                    if (scale == "Industnal")
                    {
                        body.Add("Price");
                    }
                    else
                    {
                        body.Add("Total_price");
                    }
                    body.Add("12345");
                    body.Add("3");
                    body.Add("5");
                   

                    body.Add("DATA");
                    body.Add("Gross");
                    body.Add("12345");
                    body.Add("3");
                    body.Add("5");

                // The barcode is given the type "BC" together with the fixed numbers and codes
                // shown here.
                this.NewBarCode(0, 0, 50, 60, 2, "E30", "0", "BC", body, -1);


        }

        /// <summary>
        /// Moves the selected component one pixel to the left, for example from (10,20) to (9,20).
        /// Nothing happens when nothing is selected.
        /// </summary>
        private void leftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                // The direct cast throws InvalidCastException if the selected object is not a
                // Control.
                Control oo = (Control)this.IDesignerCore.PropertyGridHost.SelectedObject;
                oo.Location = new Point(oo.Location.X - 1, oo.Location.Y);
                oo.Refresh();
                //把光标移到PropertyGrid属性值内.
                SendKeys.Send("{PGDN}");
            }
        }

        /// <summary>
        /// Moves the selected component one pixel to the right, for example from (10,20) to
        /// (11,20).
        /// </summary>
        private void rightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control oo = (Control)this.IDesignerCore.PropertyGridHost.SelectedObject;
                oo.Location = new Point(oo.Location.X + 1, oo.Location.Y);
                oo.Refresh();
                // Sends the same PageDown key as the left nudge, after the move and the repaint.
                SendKeys.Send("{PGDN}");
            }
        }

        /// <summary>
        /// Moves the selected component up by lowering Y, since screen Y grows downward; for
        /// example, (10,20) becomes (10,19).
        /// </summary>
        private void upToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control oo = (Control)this.IDesignerCore.PropertyGridHost.SelectedObject;
                oo.Location = new Point(oo.Location.X, oo.Location.Y - 1);
                oo.Refresh();
                SendKeys.Send("{PGDN}");
            }
        }

        /// <summary>
        /// Moves the selected component down one pixel, for example from (10,20) to (10,21).
        /// </summary>
        private void downToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control oo = (Control)this.IDesignerCore.PropertyGridHost.SelectedObject;
                oo.Location = new Point(oo.Location.X, oo.Location.Y + 1);
                oo.Refresh();
                SendKeys.Send("{PGDN}");
            }
        }

        /// <summary>
        /// Each handler from here on adds a text box that passes one field name as both of its
        /// first two arguments, with the same fixed numbers. New boxes therefore start from
        /// identical settings, and only the field name differs.
        /// </summary>
        private void acccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Acc_count", "Acc_count", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void accountchangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Account_change", "Account_change", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void accountdiscountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Account_discount", "Account_discount", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void accountsubtotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Account_subtotal", "Account_subtotal", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void accounttaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Account_tax", "Account_tax", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void accounttotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Account_total", "Account_total", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void addressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Address", "Address", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void areaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Area", "Area", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// Adds a text box for the barcode field; the barcode object itself comes from
        /// barCodeToolStripMenuItem_Click.
        /// </summary>
        private void barcodeToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.NewTextBox("barcode", "barcode", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void bestbeforedateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("best_before_date", "best_before_date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void bkpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("bkp", "bkp", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// Names that contain a space, such as this one, are passed as written.
        /// </summary>
        private void branchIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Branch ID", "Branch ID", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void companynameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Company_name", "Company_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void companytelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Company_tel", "Company_tel", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void currencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Currency", "Currency", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Date", "Date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void dateTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("DateTime", "DateTime", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void discountTotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("discountTotal", "discountTotal", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void footer1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Footer1", "Footer1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void footer2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Footer2", "Footer2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void footer3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Footer3", "Footer3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void footer4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Footer4", "Footer4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void free_shopIdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Free_shopId", "Free_shopId", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// Gross is also the key of the second DATA group that the barcode handler sets by default.
        /// </summary>
        private void grossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Gross", "Gross", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void header1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Header1", "Header1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void header2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Header2", "Header2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void header3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Header3", "Header3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void header4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Header4", "Header4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ingredientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Ingredient", "Ingredient", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void kill_dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("kill_date", "kill_date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void netToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Net", "Net", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void net_work_statusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("net_work_status", "net_work_status", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nutritionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("nutritional", "nutritional", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void operatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Operator", "Operator", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void packing_dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("packing_date", "packing_date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void paika_unitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Paika_unit", "Paika_unit", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("pay1", "pay1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay1_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("pay1_name", "pay1_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("pay2", "pay2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay2_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("pay2_name", "pay2_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("pay3", "pay3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay3_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("pay3_name", "pay3_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("pay4", "pay4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay4_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("pay4_name", "pay4_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void periodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Period", "Period", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void period_toToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Period_to", "Period_to", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pkpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("pkp", "pkp", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void placeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("place", "place", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void poklToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("pokl", "pokl", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pretareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Pretare", "Pretare", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// Price is also the first barcode data key when scale is "Industnal".
        /// </summary>
        private void priceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Price", "Price", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void price_unitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Price_unit", "Price_unit", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void priceUnit_500gToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("PriceUnit_500g", "PriceUnit_500g", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void priceUnit_kgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("PriceUnit_kg", "PriceUnit_kg", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void print_mode_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("print_mode_name", "print_mode_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void product_abbrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Product_abbr", "Product_abbr", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void product_codeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Product_code", "Product_code", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void product_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Product_name", "Product_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void product_numToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Product_num", "Product_num", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void product_traceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Product_trace", "Product_trace", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void provozToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("provoz", "provoz", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void qrcode_bar_addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("qrcode_bar_add", "qrcode_bar_add", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void qRcode_contentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("QRcode_content", "QRcode_content", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void recommendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Recommend", "Recommend", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// remark1 is also the data key that new QR codes start with when scale is not "Industnal".
        /// </summary>
        private void remark1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("remark1", "remark1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("remark2", "remark2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("remark3", "remark3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("remark4", "remark4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("remark5", "remark5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("remark6", "remark6", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("remark7", "remark7", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("remark8", "remark8", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void report_DateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Report_Date", "Report_Date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void report_discountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Report_discount", "Report_discount", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void report_itemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Report_item", "Report_item", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void report_subtotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Report_subtotal", "Report_subtotal", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void report_totalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Report_total", "Report_total", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void report_total_taxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Report_total_tax", "Report_total_tax", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void returnListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("ReturnList", "ReturnList", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void saletimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("saletime", "saletime", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// Passes the name with its space unchanged, like Branch ID and Shop ID.
        /// </summary>
        private void scaleIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Scale ID", "Scale ID", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void serial_numToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("serial_num", "serial_num", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void shopIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Shop ID", "Shop ID", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void single_discountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Single_discount", "Single_discount", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void sloganToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Slogan", "Slogan", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void tareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Tare", "Tare", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxBase1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxBase1", "TaxBase1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxBase2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxBase2", "TaxBase2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxBase3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxBase3", "TaxBase3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxBase4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxBase4", "TaxBase4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxBase5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxBase5", "TaxBase5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxName1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxName1", "TaxName1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxName2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxName2", "TaxName2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// Like the other handlers, it puts the same string in both name arguments.
        /// </summary>
        private void taxName3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxName3", "TaxName3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

    }
}
