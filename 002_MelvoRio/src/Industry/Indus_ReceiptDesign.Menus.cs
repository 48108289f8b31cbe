/*
 * Menu and toolbar handlers for a receipt-layout form that edits controls on a design surface held
 * by IDesignerCore. Most handlers add one named text element through NewTextBox with fixed
 * arguments. The others run standard designer commands, move the selected control by one pixel,
 * insert preset QR code or barcode elements, save and send the format, or rewrite a file through
 * MakeString. The QR and barcode presets choose a data field from the shared `scale` value, and
 * the barcode handler first loads rows from tab_replace into shared state that
 * MyControl.GlobalVars3 also exposes.
 */
namespace MelvoRio.Industry
{
    using MelvoRio;
    using MelvoRio.Designer;
    using System;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class Indus_ReceiptDesign : Form
    {
        /// <summary>
        /// Rewrites the file at path with the text MakeString produces. It first keeps a copy of
        /// the current contents in memory. If any later step throws, the catch writes that copy
        /// back before reporting the error, so the copy must be read before the file is truncated.
        /// </summary>
        private void WriteFile(string path)
        {
            // ReadLine strips line endings, so each line gets "\r\n" added back. For example, a
            // file holding "a\nb" is kept as "a\r\nb\r\n", and the last line always ends with
            // CRLF.
            string str = string.Empty;
            StringBuilder builder = new StringBuilder();
            try
            {
                // OpenOrCreate means a missing file is created empty, which leaves builder empty
                // and gives the catch nothing to restore. FileShare.ReadWrite lets other handles
                // keep the file open during the read.
                FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                while ((str = reader.ReadLine()) != null)
                {
                    builder.Append(str);
                    builder.Append("\r\n");
                }
                // The reader and stream are closed before the file is reopened, because
                // FileMode.Create below needs its own handle and truncates the file to zero
                // length.
                reader.Close();
                stream.Close();

                // From here until the writer flushes, the file on disk is empty. The in-memory
                // copy in builder is the only remaining version of the old contents.
                FileStream stream2 = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter writer = new StreamWriter(stream2, Encoding.UTF8);
                StringBuilder newLineStr = new StringBuilder();

                // MakeString receives only the path and an empty builder, not the text read above.
                // Whatever it appends to newLineStr becomes the entire new file.
                MakeString(path, newLineStr);
                writer.Write(newLineStr.ToString());
                writer.Close();
                stream2.Close();
                MessageBox.Show("Success");
            }
            catch (Exception exception)
            {
                // Recovery path: the saved text is written back, so a failure in MakeString or the
                // write does not leave the file truncated to nothing. The success message is never
                // shown on this path.
                FileStream stream3 = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter writer2 = new StreamWriter(stream3, Encoding.UTF8);
                writer2.Write(builder.ToString());
                writer2.Close();
                stream3.Close();
                // The "Frm_ReceiptDesign Err4" prefix tells this message apart from the other
                // error boxes on this form, such as Err5 below.
                MessageBox.Show("Frm_ReceiptDesign Err4 " + exception.Message);
            }
            finally
            {
                builder = null;
            }
        }

        /// <summary>
        /// Saves the current layout, then opens the transfer dialog to send it. The order matters:
        /// the save runs first so the format that gets sent includes the latest edits on the
        /// surface.
        /// </summary>
        private void downLoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This calls the save handler directly with the same sender and event arguments.
                // Anything it throws skips the send and reaches the Err5 message box.
                this.saveToolStripMenuItem_Click(sender, e);
                // FileName is set to the same value as _FormatFileName, so the dialog receives the
                // format file name in both of those argument positions.
                FileName = _FormatFileName;
                // Indus_Trans is built in "Send" mode with the receipt format table and field from
                // IndusCommon and the current format number. ShowDialog blocks this handler until
                // the transfer window is closed.
                new Indus_Trans(null, "Send", IndusCommon.IndusCommon.Table_Print_FormatReceipt, null, IndusCommon.IndusCommon.Field_Print_Format, _FormatFileName, FileName, _FormatNumber) { StartPosition = FormStartPosition.CenterScreen }.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show("Frm_ReceiptDesign Err5 " + exception.Message);
            }
        }

        /// <summary>
        /// Selects every component on the active design surface. This handler and the alignment
        /// handlers below all depend on IDesignerCore.ActiveDesignSurface being non-null and
        /// offering an IMenuCommandService.
        /// </summary>
        private void selectAllSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cast of a null service result gives null, and the next line would then throw.
            // GlobalInvoke returns false and does nothing when no handler is registered for the
            // command id.
            IMenuCommandService service = (IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService));
            service.GlobalInvoke(StandardCommands.SelectAll);
        }

        /// <summary>
        /// Aligns the left edges of the selected components through the surface's standard command
        /// handler. The other alignment handlers use the same pattern and change only the
        /// StandardCommands id.
        /// </summary>
        private void leftLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService service = (IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService));
            service.GlobalInvoke(StandardCommands.AlignLeft);
        }

        /// <summary>
        /// AlignHorizontalCenters lines up the horizontal centres of the selection. It has no
        /// effect unless more than one component is selected and the surface handles the command.
        /// </summary>
        private void centerCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService service = (IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService));
            service.GlobalInvoke(StandardCommands.AlignHorizontalCenters);
        }

        private void rightRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService service = (IMenuCommandService)IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService));
            service.GlobalInvoke(StandardCommands.AlignRight);
        }

        private void topTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // this.IDesignerCore refers to the same member that the earlier handlers use without
            // the "this." qualifier.
            IMenuCommandService service = (IMenuCommandService)this.IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService));
            service.GlobalInvoke(StandardCommands.AlignTop);
        }

        /// <summary>
        /// AlignVerticalCenters is the vertical counterpart of the horizontal-centre handler above.
        /// </summary>
        private void middleMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService service = (IMenuCommandService)this.IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService));
            service.GlobalInvoke(StandardCommands.AlignVerticalCenters);
        }

        private void bottomBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IMenuCommandService service = (IMenuCommandService)this.IDesignerCore.ActiveDesignSurface.GetService(typeof(IMenuCommandService));
            service.GlobalInvoke(StandardCommands.AlignBottom);
        }

        /// <summary>
        /// Inserts a preset QR code element at the origin of the surface. The list is a flat
        /// parameter sequence that NewQRCode reads by position: a "TEXT" group, a "DATA" group
        /// naming one field, then the remaining values.
        /// </summary>
        private void qRCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<string> list12 = new System.Collections.Generic.List<string>();
            list12.Add("TEXT");
            list12.Add("0123456789");
            list12.Add("DATA");
            // This is an exact, case-sensitive string comparison. Any other value of scale,
            // including null, takes the else branch and binds the QR code to "remark1".
            if (scale == "Industnal")
            {
                list12.Add("ID1_Remark");
            }
            else
            {
                list12.Add("remark1");
            }
            list12.Add("0123456789");
            list12.Add("0");
            list12.Add("100");
            // The arguments 0, 0 place the element at the top-left corner. The remaining numbers
            // and the trailing -1 are passed unchanged to NewQRCode.
            this.NewQRCode(0, 0, 1, 6, 1, list12, -1);
        }

        private void BarcodetoolStripButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads every tab_replace row whose parakey is 'B' and publishes the distinct remarks,
        /// with their values, through MyControl.GlobalVars3. It then inserts a preset barcode
        /// element. The database read happens on every click.
        /// </summary>
        private void barCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shared list is emptied first so repeated clicks do not pile up old remarks.
            // GlobalVars3.List3 is set to this same list object below, so clearing it also clears
            // what List3 exposes from the previous click.
            list.Clear();
            System.Collections.Generic.List<string> list12 = new System.Collections.Generic.List<string>();
            // The using blocks dispose the command and connection even if the query throws. An
            // exception here is not caught in this handler.
            using (SQLiteConnection connection = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {
                    command.Connection = connection;
                    connection.Open();
                    SQLiteHelper helper = new SQLiteHelper(command);
                    // The result replaces the shared dt field rather than a local table, so dt
                    // keeps the latest barcode rows after the handler returns.
                    dt = helper.Select("select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace " +
                        " where parakey='B';");
                    // The connection is closed right after the query. A DataTable holds its rows
                    // in memory, so the loop below can still read them.
                    connection.Close();
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Only the first row for each remark is kept, which keeps list and
                            // list12 aligned by index. For rows (A,1), (A,2), (B,3), list becomes
                            // [A,B] and list12 becomes [1,3]. A DBNull remark becomes "" through
                            // ToString and counts as one key.
                            if (!list.Contains(dt.Rows[i]["remark"].ToString()))
                            {
                                list.Add(dt.Rows[i]["remark"].ToString());
                                list12.Add(dt.Rows[i]["paravalue"].ToString());
                            }
                        }

                    }
                }

            }
            // This assigns references, not copies. List3 and ListParaValue share these list
            // objects, so later changes to them show through GlobalVars3.
            MyControl.GlobalVars3.List3 = list;
            MyControl.GlobalVars3.ListParaValue = list12;
            // Parameter list for NewBarCode, read by position: a "TEXT" group, then two "DATA"
            // groups. Each "DATA" group names a field followed by "12345", "3" and "5".
            System.Collections.Generic.List<string> list2 = new System.Collections.Generic.List<string>();
            list2.Add("TEXT");
            list2.Add("20");
            list2.Add("DATA");
            // This uses the same case-sensitive scale test as the QR preset. "Industnal" binds the
            // first data group to "Price", and any other value binds it to "Total_price".
            if (scale == "Industnal")
            {
                list2.Add("Price");
            }
            else
            {
                list2.Add("Total_price");
            }
            list2.Add("12345");
            list2.Add("3");
            list2.Add("5");
            list2.Add("DATA");
            // The second data group always uses "Gross", whatever the value of scale.
            list2.Add("Gross");
            list2.Add("12345");
            list2.Add("3");
            list2.Add("5");
            // The element is placed at 0, 0. The 50, 2, 2, the "E30", "0" and "BC" strings and the
            // -1 are passed unchanged to NewBarCode.
            this.NewBarCode(0, 0, 50, 2, 2, "E30", "0", "BC", list2, -1);
        }

        /// <summary>
        /// Moves the control selected in the property grid one pixel left. The selection must be a
        /// Control, or the cast throws InvalidCastException. When nothing is selected, the handler
        /// does nothing.
        /// </summary>
        private void leftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control selectedObject = (Control)this.IDesignerCore.PropertyGridHost.SelectedObject;
                // The Location is replaced with a new Point, because Point is a struct and
                // changing X on the copy returned by the getter would not move the control. For
                // example, (10,20) becomes (9,20).
                selectedObject.Location = new Point(selectedObject.Location.X - 1, selectedObject.Location.Y);
                selectedObject.Refresh();
                // SendKeys sends a Page Down keystroke to whichever window has focus when the key
                // is processed, not to a specific control.
                SendKeys.Send("{PGDN}");
            }
        }

        private void rightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control selectedObject = (Control)this.IDesignerCore.PropertyGridHost.SelectedObject;
                // This is the mirror of the left handler: (10,20) becomes (11,20).
                selectedObject.Location = new Point(selectedObject.Location.X + 1, selectedObject.Location.Y);
                selectedObject.Refresh();
                SendKeys.Send("{PGDN}");
            }
        }

        private void upToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control selectedObject = (Control)this.IDesignerCore.PropertyGridHost.SelectedObject;
                // Window coordinates grow downward, so subtracting 1 from Y moves the control up:
                // (10,20) becomes (10,19).
                selectedObject.Location = new Point(selectedObject.Location.X, selectedObject.Location.Y - 1);
                selectedObject.Refresh();
                SendKeys.Send("{PGDN}");
            }
        }

        private void downToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control selectedObject = (Control)this.IDesignerCore.PropertyGridHost.SelectedObject;
                // Adding 1 to Y moves the control down one pixel: (10,20) becomes (10,21).
                selectedObject.Location = new Point(selectedObject.Location.X, selectedObject.Location.Y + 1);
                selectedObject.Refresh();
                SendKeys.Send("{PGDN}");
            }
        }

        /// <summary>
        /// Adds a text element named "Acc_count" at the origin. Every field handler from here to
        /// the end passes the same numeric arguments and the same "1" to NewTextBox, and only the
        /// repeated name string differs between them.
        /// </summary>
        private void acccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The name is passed twice, once for each of the first two parameters. Spelling, case
            // and spaces are carried into the element exactly as written.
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
        /// This inserts a text element named "barcode", not a barcode graphic. The barcode graphic
        /// comes from barCodeToolStripMenuItem_Click through NewBarCode.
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

        private void branchIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This name contains a space. "Scale ID" and "Shop ID" below follow the same form,
            // unlike the underscore-joined names elsewhere.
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
            // "Date" and "DateTime" are separate names, so each handler adds its own element.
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

        private void grossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "Gross" is also the second data field that the barcode preset binds to.
            this.NewTextBox("Gross", "Gross", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void header1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The four header handlers and the four footer handlers above differ only by the
            // numeric suffix in the name.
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
            // The pay1 to pay4 handlers come in pairs with pay1_name to pay4_name, and each adds a
            // separate element.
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

        private void priceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "Price" is also the field the barcode preset uses when scale is "Industnal".
            this.NewTextBox("Price", "Price", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void price_unitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Price_unit", "Price_unit", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void priceUnit_500gToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The names "PriceUnit_500g" and "PriceUnit_kg" use a different capital letter than
            // the "Price_unit" name above. Each is passed exactly as written.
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

        /// <summary>
        /// "QRcode_content" adds a text element, not a QR code. QR code elements come from
        /// qRCodeToolStripMenuItem_Click.
        /// </summary>
        private void qRcode_contentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("QRcode_content", "QRcode_content", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void recommendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("Recommend", "Recommend", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "remark1" is also the field the QR preset binds to when scale is not "Industnal".
            // The remark2 to remark8 handlers below change only the suffix.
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

        private void scaleIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This name also contains a space, like "Branch ID" and "Shop ID".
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

        /// <summary>
        /// The tax handlers cover indices 1 to 5 for each of TaxBase, TaxName, TaxTotal and
        /// TaxValue. Adding a sixth index would need a new handler in each group.
        /// </summary>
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

        private void taxName3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxName3", "TaxName3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxName4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxName4", "TaxName4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxName5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxName5", "TaxName5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// The handler names in this group use a lowercase "toolStrip" segment, unlike the handlers
        /// around them. This only matters when wiring menu items to these methods.
        /// </summary>
        private void taxTotal1toolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxTotal1", "TaxTotal1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxTotal2toolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxTotal2", "TaxTotal2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxTotal3toolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxTotal3", "TaxTotal3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxTotal4toolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxTotal4", "TaxTotal4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxTotal5toolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxTotal5", "TaxTotal5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxValue1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxValue1", "TaxValue1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxValue2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxValue2", "TaxValue2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxValue3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxValue3", "TaxValue3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxValue4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewTextBox("TaxValue4", "TaxValue4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void taxValue5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is the last of the TaxValue handlers and the last field handler. Like the
            // others, it only adds a text element at position 0, 0.
            this.NewTextBox("TaxValue5", "TaxValue5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
    }
}
