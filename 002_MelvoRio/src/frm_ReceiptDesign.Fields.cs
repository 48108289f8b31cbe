/*
 * Menu handlers for the receipt designer form. Most of them add one named text field to the layout
 * by calling NewTextBox, and only the name changes from call to call, so every field is added with
 * the same fixed values. The barcode handler reads the tab_replace table from the SQLite database
 * and builds two parallel lists: the distinct remark values and the paravalue that goes with each.
 * It publishes both lists through GlobalVars3 and then adds a barcode element whose fixed item
 * list depends on the scale setting. Four nudge handlers move the object selected in the
 * IDesignerCore property grid by one pixel and then send a Page Down keystroke. The static fields
 * list and scale are shared by every instance of this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MelvoRio.Designer;
using System.Runtime.Serialization.Formatters.Binary;
using MelvoRio.MyControl;
using System.Windows.Forms.Design.Behavior;
using System.Reflection.Emit;
using System.Xml.Serialization;
using MelvoRio;
using log4net;

namespace MelvoRio
{
    /// <summary>
    /// Receipt Designer
    /// </summary>
    public partial class frm_ReceiptDesign : System.Windows.Forms.Form
    {
        /// <summary>
        /// 構成Form Core
        /// </summary>
        private IDesigner1 IDesignerCore = null;
        /// <summary>
        /// This is read once, when the type is first used. A change to frm_Main.scale
        /// after that is not seen until the program restarts.
        /// </summary>
        private static string scale = frm_Main.scale;
        /// <summary>
        /// Holds the distinct remark values from tab_replace in the order they were first read. It
        /// is static, so it outlives any one form and is shared by all of them. It is emptied and
        /// refilled on each barcode menu click, and it is the same list object handed to
        /// GlobalVars3.List3.
        /// </summary>
        public static List<string> list = new List<string>(); //add by 20110928 
        
        /// <summary>
        /// Each field handler passes the field name as both the first and the second argument,
        /// followed by the same ten literal values. To give one field different starting values,
        /// only that handler's own call needs to change, because no constant is shared between the
        /// calls.
        /// </summary>
        private void ndietaryfiberpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_dietary_fiber_p", "n_dietary_fiber_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// Most nutrient fields come in pairs: a plain name such as n_iron and the same name ending
        /// in _p. Each member of a pair is a separate text field with its own handler and its own
        /// call.
        /// </summary>
        private void nironToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_iron", "n_iron", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nironpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_iron_p", "n_iron_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void npotassiumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_potassium", "n_potassium", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void npotassiumpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_potassium_p", "n_potassium_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nproteinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_protein", "n_protein", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nproteinpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_protein_p", "n_protein_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nsaturatedfatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_saturated_fat", "n_saturated_fat", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nsaturatedfatpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_saturated_fat_p", "n_saturated_fat_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// n_serving_per_container and n_serving_size have no _p partner, unlike most of the n_
        /// names around them.
        /// </summary>
        private void nservingpercontainerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_serving_per_container", "n_serving_per_container", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nservingsizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_serving_size", "n_serving_size", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nsodiumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_sodium", "n_sodium", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nsodiumpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_sodium_p", "n_sodium_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ntotalcarbohydrateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_total_carbohydrate", "n_total_carbohydrate", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ntotalcarbohydratepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_total_carbohydrate_p", "n_total_carbohydrate_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ntotalfatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_total_fat", "n_total_fat", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ntotalfatpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_total_fat_p", "n_total_fat_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ntotalsugarsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_total_sugars", "n_total_sugars", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ntotalsugarspToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_total_sugars_p", "n_total_sugars_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ntransfatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_trans_fat", "n_trans_fat", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ntransfatpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_trans_fat_p", "n_trans_fat_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nvitaminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_vitamin_a", "n_vitamin_a", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nvitaminapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_vitamin_a_p", "n_vitamin_a_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nvitamincToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_vitamin_c", "n_vitamin_c", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nvitamincpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_vitamin_c_p", "n_vitamin_c_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nvitamindToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_vitamin_d", "n_vitamin_d", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nvitamindpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("n_vitamin_d_p", "n_vitamin_d_p", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// The name is passed exactly as written, including the capital P. Names in this file mix
        /// upper and lower case freely, and NewTextBox receives them unchanged.
        /// </summary>
        private void piecesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Pieces", "Pieces", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void productiondateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("production_date", "production_date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void recommendtoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Recommend_to", "Recommend_to", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// REPLACE_B and REPLACE_GP are plain text fields added through NewTextBox. They do not
        /// read tab_replace the way the barcode handler does.
        /// </summary>
        private void rEPLACEBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("REPLACE_B", "REPLACE_B", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void rEPLACEGPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("REPLACE_GP", "REPLACE_GP", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void salepriceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("sale_price", "sale_price", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void saletotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("sale_total", "sale_total", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void selfinputweightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("self_input_weight", "self_input_weight", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void solarDaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("SolarDays", "SolarDays", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// The handler's name and the text it passes are spelled differently. The call uses
        /// Sub_Acc_count, and only that string reaches NewTextBox.
        /// </summary>
        private void subAcccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Sub_Acc_count", "Sub_Acc_count", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void subNetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Sub_Net", "Sub_Net", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void subPiecesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Sub_Pieces", "Sub_Pieces", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void tradesnumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("trades_num", "trades_num", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void typeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Type", "Type", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void variableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Variable", "Variable", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void variable1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Variable_1", "Variable_1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void BarcodetoolStripButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds a barcode element rather than a text field. It first reloads the replacement
        /// keywords from tab_replace so that GlobalVars3 holds current keyword and value lists
        /// before NewBarCode runs.
        /// </summary>
        private void barCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This Clear is required because list is static and survives between clicks, while
            // listbarcordvalue is created fresh each time. Without it, a second click would find
            // every remark already present and add nothing. List3 would keep its old entries while
            // ListParaValue would be empty, and the two would no longer line up by index.
            list.Clear(); //add by 20110928
            List<string> listbarcordvalue = new List<string>(); //add by 20110928
            // The using blocks dispose the command and the connection even if the query throws. In
            // that case the handler stops before GlobalVars3 is updated or a barcode is added.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    // The connection is opened only after it is attached to the command.
                    // SQLiteHelper receives that command and runs the select through it.
                    conn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);

                    // dt is a field of the form, so each click replaces whatever an earlier query
                    // or other code left there.
                    dt = sh.Select("select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace;");
                    // The connection is closed before the rows are read, so the loop below reads
                    // only results already held in dt and makes no further database calls.
                    conn.Close();
                    if (dt.Rows.Count > 0)
                    {
                        // When tab_replace has no rows, both lists stay empty. They are still
                        // published to GlobalVars3, and the barcode element is still added.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Only the first row for each remark is kept. For example, rows (A,
                            // 1), (A, 2), (B, 3) give the keyword list [A, B] and the value list
                            // [1, 3], so the 2 is dropped. Each check is a linear search of list,
                            // and a null remark is turned into text by ToString and checked like
                            // any other value.
                            if (!list.Contains(dt.Rows[i]["remark"].ToString())) //modify by 20110928,增加判斷去除重複數據
                            {
                                list.Add(dt.Rows[i]["remark"].ToString()); //add by 20110928
                                // The value is added in the same step as its remark. Index i in
                                // listbarcordvalue therefore always belongs to index i in list,
                                // and code that reads the two GlobalVars3 lists relies on that
                                // pairing.
                                listbarcordvalue.Add(dt.Rows[i]["paravalue"].ToString()); //add by 20110928
                            }
                        }
                    }
                }
            }
            // Keywords and values are published as two separate lists. They must both be set here,
            // together, so that they come from the same query.
            GlobalVars3.List3 = list; //add by 20110928,存儲關鍵字
            GlobalVars3.ListParaValue = listbarcordvalue; //add by 20110928,存儲關鍵字對應的值
            // Builds the twelve fixed strings given to NewBarCode: TEXT and 20, then two groups
            // that each start with DATA followed by a name and the values 12345, 3 and 5. Only the
            // name in the first group changes.
            List<string> list2 = new List<string>();
            list2.Add("TEXT");
            list2.Add("20");
            list2.Add("DATA");
            // This is an exact, case-sensitive string comparison. Any other value of scale,
            // including null, selects Total_price.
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
            // The second DATA group always uses Gross, whatever the scale setting, and repeats the
            // same three values as the first group.
            list2.Add("DATA");
            list2.Add("Gross");
            list2.Add("12345");
            list2.Add("3");
            list2.Add("5");
            // The list built above is the only part of this call that changes between clicks. The
            // remaining arguments are fixed literals.
            NewBarCode(0, 0, 50, 2, 2, "E30", "0", "BC", list2);
        }

        /// <summary>
        /// Moves the selected designer object one pixel left. Repeated clicks keep subtracting, and
        /// nothing stops X at zero, so the control can move past the left edge of its parent.
        /// </summary>
        private void leftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the property grid has nothing selected, the click does nothing.
            if (IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                // The selected object must be a Control. Any other type makes this cast throw, and
                // the handler does not catch the exception.
                Control control = (Control)IDesignerCore.PropertyGridHost.SelectedObject;
                // Location returns a copy of a Point struct, so its X cannot be changed in place.
                // A new Point is built and assigned. For example, a control at (10, 5) ends up at
                // (9, 5).
                control.Location = new Point(control.Location.X - 1, control.Location.Y);
                control.Refresh();
                // The Page Down keystroke goes to whichever window has focus when SendKeys runs,
                // not necessarily the property grid.
                SendKeys.Send("{PGDN}");
            }
        }

        /// <summary>
        /// Same steps as the left nudge, with X increased by one, so (10, 5) becomes (11, 5).
        /// </summary>
        private void rightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control control = (Control)IDesignerCore.PropertyGridHost.SelectedObject;
                control.Location = new Point(control.Location.X + 1, control.Location.Y);
                control.Refresh();
                SendKeys.Send("{PGDN}");
            }
        }

        /// <summary>
        /// In Windows Forms, Y grows downward, so moving up subtracts one from Y: (10, 5) becomes
        /// (10, 4).
        /// </summary>
        private void upToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control control = (Control)IDesignerCore.PropertyGridHost.SelectedObject;
                control.Location = new Point(control.Location.X, control.Location.Y - 1);
                control.Refresh();
                SendKeys.Send("{PGDN}");
            }
        }

        /// <summary>
        /// Adds one to Y to move the control down one pixel. No upper limit is checked against the
        /// size of the parent.
        /// </summary>
        private void downToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IDesignerCore.PropertyGridHost.SelectedObject != null)
            {
                Control control = (Control)IDesignerCore.PropertyGridHost.SelectedObject;
                control.Location = new Point(control.Location.X, control.Location.Y + 1);
                control.Refresh();
                SendKeys.Send("{PGDN}");
            }
        }

        /// <summary>
        /// The arguments are written without spaces here, but the values match every other field
        /// handler: the name twice, then the same ten literals.
        /// </summary>
        private void acccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Acc_count","Acc_count",0,0,7,1,1,0,0,"1", 10);
        }

        private void accountchangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Account_change","Account_change",0,0,7,1,1,0,0,"1", 10);
        }

        private void accountdiscountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Account_discount","Account_discount",0,0,7,1,1,0,0,"1", 10);
        }

        private void accountsubtotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Account_subtotal","Account_subtotal",0,0,7,1,1,0,0,"1", 10);
        }

        private void accounttaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Account_tax","Account_tax",0,0,7,1,1,0,0,"1", 10);
        }

        private void accounttotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Account_total", "Account_total", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void addressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Address", "Address", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void areaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Area", "Area", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// The _1 suffix distinguishes this handler from barCodeToolStripMenuItem_Click. This one
        /// adds a plain text field named barcode through NewTextBox and does not query the
        /// database.
        /// </summary>
        private void barcodeToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            NewTextBox("barcode", "barcode", 0, 0, 7, 1, 1, 0, 0, "1",10);
        }

        private void bestbeforedateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("best_before_date", "best_before_date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void bkpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("bkp", "bkp", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// Branch ID contains a space where most names use an underscore. The string is passed
        /// unchanged, so it must be written exactly like this wherever it has to match.
        /// </summary>
        private void branchIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Branch ID", "Branch ID",0,0,7,1,1,0,0, "1", 10);
        }

        private void companynameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Company_name", "Company_name",0,0,7,1,1,0,0, "1", 10);
        }

        private void companytelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Company_tel", "Company_tel",0,0,7,1,1,0,0, "1", 10);
        }

        private void currencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Currency", "Currency",0,0,7,1,1,0,0, "1", 10);
        }

        private void dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Date", "Date",0,0,7,1,1,0,0, "1", 10);
        }

        private void dateTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("DateTime", "DateTime",0,0,7,1,1,0,0, "1", 10);
        }

        private void discountTotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("discountTotal", "discountTotal", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void footer1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Footer1", "Footer1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void footer2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Footer2", "Footer2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void footer3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Footer3", "Footer3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void footer4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Footer4", "Footer4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void free_shopIdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Free_shopId", "Free_shopId",0,0,7,1,1,0,0, "1", 10);
        }

        /// <summary>
        /// Gross also appears in the barcode item list, but here it is added as an ordinary text
        /// field through NewTextBox.
        /// </summary>
        private void grossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Gross", "Gross", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void header1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Header1", "Header1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void header2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Header2", "Header2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void header3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Header3", "Header3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void header4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Header4", "Header4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void ingredientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Ingredient", "Ingredient", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void kill_dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("kill_date", "kill_date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// Net is added with the same fixed values as every other field. Only the two name
        /// arguments differ.
        /// </summary>
        private void netToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Net", "Net",0,0,7,1,1,0, 0, "1", 10);
        }

        private void net_work_statusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("net_work_status", "net_work_status", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void nutritionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("nutritional", "nutritional",0,0,7,1,1,0,0, "1", 10);
        }

        private void operatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Operator", "Operator", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void packing_dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("packing_date", "packing_date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void paika_unitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Paika_unit", "Paika_unit", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// pay1 to pay4 each have a matching _name field. Every one of the eight names has its own
        /// handler and its own call.
        /// </summary>
        private void pay1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("pay1", "pay1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay1_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("pay1_name", "pay1_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("pay2", "pay2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay2_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("pay2_name", "pay2_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("pay3", "pay3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay3_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("pay3_name", "pay3_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("pay4", "pay4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pay4_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("pay4_name", "pay4_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// Period and Period_to are separate fields, each added independently with the same fixed
        /// values.
        /// </summary>
        private void periodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Period", "Period",0,0,7,1,1,0,0,"1", 10);
        }

        private void period_toToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Period_to", "Period_to",0,0,7,1,1,0,0,"1", 10);
        }

        private void pkpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("pkp", "pkp", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void placeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("place", "place", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void poklToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("pokl", "pokl", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void pretareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Pretare","Pretare",0,0,7,1,1,0,0,"1",10);
        }

        /// <summary>
        /// Price is also one of the two names the barcode handler can put in its first DATA group.
        /// That choice depends on scale and does not use this text field.
        /// </summary>
        private void priceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Price","Price",0,0,7,1,1,0,0,"1", 10);
        }

        private void price_unitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Price_unit","Price_unit",0,0,7,1,1,0,0, "1", 10);
        }

        /// <summary>
        /// PriceUnit_500g and PriceUnit_kg are two separate fields. Neither handler checks scale or
        /// any other setting before adding its field.
        /// </summary>
        private void priceUnit_500gToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("PriceUnit_500g", "PriceUnit_500g",0,0,7,1,1,0,0, "1", 10);
        }

        private void priceUnit_kgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("PriceUnit_kg", "PriceUnit_kg",0,0,7,1,1,0,0, "1", 10);
        }

        private void print_mode_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("print_mode_name", "print_mode_name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void product_abbrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Product_abbr", "Product_abbr", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void product_codeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Product_code", "Product_code",0,0,7,1,1,0,0, "1", 10);
        }

        private void product_nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Product_name", "Product_name",0,0,7,1,1,0,0,"1", 10);
        }

        private void product_numToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Product_num", "Product_num",0,0,7,1,1,0,0, "1", 10);
        }

        private void product_traceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Product_trace", "Product_trace", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void provozToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("provoz", "provoz", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void qrcode_bar_addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("qrcode_bar_add", "qrcode_bar_add", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void qRcode_contentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("QRcode_content", "QRcode_content", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void recommendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Recommend", "Recommend",0,0,7,1,1,0,0, "1", 10);
        }

        /// <summary>
        /// remark1 to remark8 are eight handlers that differ only in the trailing digit of the name
        /// they pass.
        /// </summary>
        private void remark1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("remark1", "remark1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("remark2", "remark2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("remark3", "remark3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("remark4", "remark4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("remark5", "remark5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("remark6", "remark6", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("remark7", "remark7", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void remark8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("remark8", "remark8", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// The Report_ fields follow the same pattern as every other text field. Each passes its
        /// own name twice with identical fixed values.
        /// </summary>
        private void report_DateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Report_Date", "Report_Date",0,0,7,1,1,0,0, "1", 10);
        }

        private void report_discountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Report_discount", "Report_discount",0,0,7,1,1,0,0, "1", 10);
        }

        private void report_itemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Report_item", "Report_item", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void report_subtotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Report_subtotal","Report_subtotal",0,0,7,1,1,0,0, "1", 10);
        }

        private void report_totalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Report_total","Report_total",0,0,7,1,1,0,0, "1", 10);
        }

        private void report_total_taxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Report_total_tax","Report_total_tax",0,0,7,1,1,0,0, "1", 10);
        }

        private void returnListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("ReturnList", "ReturnList", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void saletimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("saletime","saletime",0,0,7,1,1,0,0, "1", 10);
        }

        /// <summary>
        /// Like Branch ID and Shop ID, this name contains a space and is passed exactly as written.
        /// </summary>
        private void scaleIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Scale ID","Scale ID",0,0,7,1,1,0,0, "1", 10);
        }

        private void serial_numToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("serial_num", "serial_num", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// Shop ID keeps its space, which sets it apart from Free_shopId above, where the parts are
        /// joined with an underscore and different casing.
        /// </summary>
        private void shopIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Shop ID","Shop ID",0,0,7,1,1,0,0, "1", 10);
        }

        private void single_discountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Single_discount","Single_discount",0,0,7,1,1,0,0, "1", 10);
        }

        private void sloganToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Slogan","Slogan",0,0,7,1,1,0,0, "1", 10);
        }

        private void tareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Tare", "Tare", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        /// <summary>
        /// TaxBase1 to TaxBase3 close the list of field handlers. Each adds one text field with the
        /// same fixed values as all the others.
        /// </summary>
        private void taxBase1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("TaxBase1","TaxBase1",0,0,7,1,1,0,0, "1", 10);
        }

        private void taxBase2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("TaxBase2", "TaxBase2",0,0,7,1,1,0,0, "1", 10);
        }

        private void taxBase3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("TaxBase3", "TaxBase3",0,0,7,1,1,0,0, "1", 10);
        }
    }
}
