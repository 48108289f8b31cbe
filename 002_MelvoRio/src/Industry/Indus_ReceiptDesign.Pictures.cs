/*
 * Places elements on the label design surface and resolves picture files for them. Menu clicks and
 * double-clicks on leaf nodes of the field tree call NewTextBox, NewLabel or other click handlers
 * with fixed arguments. NewPicture creates a Picture control on each panel whose name contains
 * Home_Panel, in every open design surface. It maps a stored image reference to a local file by
 * removing a fixed device-side directory prefix, picked by the scale mode and by whether Sender
 * holds the localized Total Design caption. It then looks in the design file's folder, trying an
 * Image subfolder first.
 */
using CCWin;
using Designer;
using System;
using System.Windows.Forms;
using MelvoRio.DesignSurfaceExt;
using MelvoRio.Industry.IndusModel;
using System.Data;
using System.Linq;
using MelvoRio.Model;
using System.IO;
using MelvoRio.Common;
using System.Drawing;
using System.Drawing.Printing;
using Ionic.Zip;
using CCWin.SkinControl;

namespace MelvoRio.Industry
{
    public partial class Indus_ReceiptDesign : System.Windows.Forms.Form
    {
        #region 标签类型改变时事件
        /// <summary>
        /// 标签类型改变时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void temperatureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The field key and the caption are the same raw string here and are not localized.
            // The third numeric argument is 7 in these menu handlers, while the tree-view cases
            // below pass 5.
            NewTextBox("Temperature", "Temperature", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void timeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Time", "Time", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void total_priceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Total_price", "Total_price", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void unit_to_gToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Unit_to_g", "Unit_to_g", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void unit_weightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Unit_weight", "Unit_weight", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void used_by_dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key is passed exactly as written, in lower case, unlike most of its neighbours;
            // any code that matches on it compares this exact spelling.
            NewTextBox("used_by_date", "used_by_date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void vendorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("vendor", "vendor", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void websiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Website", "Website", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void weight_quantity_strToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewTextBox("Weight_quantity_str", "Weight_quantity_str", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        #endregion

        #region 图片
        /// <summary>
        /// 在标签纸上绘制一个图片
        /// </summary>
        private void NewPicture(int x, int y, int width, int height, string image)
        {
            // Any exception, for example from the surface or the file checks, stops the whole
            // loop. Pictures already added stay in place, and the message is shown to the user.
            try
            {
                //遍历IDesignSurface
                foreach (IDesignSurfaceExt ds in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    // The root component of each surface is cast to the nested Form type. Its
                    // top-level controls are then searched for the panel that should hold the
                    // picture.
                    Indus_ReceiptDesign.Form frm = ds.GetIDesignerHost().RootComponent as Indus_ReceiptDesign.Form;
                    foreach (Control ll in frm.Controls)
                    {
                        // Contains is a substring test, so every top-level control whose name
                        // includes Home_Panel gets its own Picture. With two matching surfaces or
                        // panels, two pictures are created.
                        if (ll.Name.Contains("Home_Panel"))
                        {
                            // The control is created through the surface with the requested size
                            // and position in the same units as the arguments. For example, the
                            // toolbar button asks for 100 by 100 at 0,0.
                            Picture pic = (Picture)ds.CreateControl(typeof(Picture), new Size(width, height), new Point(x, y));
                            // A non-empty reference is turned into a local file path. If neither
                            // candidate file exists, pic.image is never assigned and keeps
                            // whatever the new control starts with.
                            if (image != string.Empty)
                            {
                                // The scale mode picks which device-side prefix to strip. Only the
                                // exact value Industnal uses the two checkweighing prefixes; any
                                // other value uses the receipt-format prefix.
                                if (scale == "Industnal")
                                {
                                    // The test looks for the localized Total Design caption inside
                                    // Sender. A match strips the total-label prefix; otherwise the
                                    // format-label prefix is stripped.
                                    if (Sender.Contains(rm.GetString("Total Design")))
                                    {
                                        // path.Replace(FileName, "") leaves the design file's
                                        // folder, though it removes every occurrence of FileName
                                        // in the path. Example: path D:\lab\a.lbl with FileName
                                        // a.lbl gives D:\lab\. A reference made of the prefix
                                        // followed by logo.bmp becomes logo.bmp, so
                                        // D:\lab\Image\logo.bmp is tried first and D:\lab\logo.bmp
                                        // second. A reference without the prefix is used
                                        // unchanged.
                                        if (File.Exists(path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "")))
                                        {
                                            pic.image = path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "");
                                        }
                                        else if (File.Exists(path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "")))
                                        {
                                            pic.image = path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "");
                                        }
                                    }
                                    else
                                    {
                                        // This does the same two-step lookup as the total branch
                                        // but strips the format-label prefix, so a reference
                                        // carrying the total prefix is not shortened here.
                                        if (File.Exists(path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "")))
                                        {
                                            pic.image = path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "");
                                        }
                                        else if (File.Exists(path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "")))
                                        {
                                            pic.image = path.Replace(FileName, "") + image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "");
                                        }
                                    }
                                }
                                else
                                {
                                    // Outside the Industnal mode, only the receipt-format prefix
                                    // is removed before the Image-subfolder lookup and then the
                                    // plain-folder lookup.
                                    if (File.Exists(path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/Garvolio/format_receipt/", "")))
                                    {
                                        pic.image = path.Replace(FileName, "") + "Image\\" + image.Replace("/opt/Garvolio/format_receipt/", "");
                                    }
                                    else if (File.Exists(path.Replace(FileName, "") + image.Replace("/opt/Garvolio/format_receipt/", "")))
                                    {
                                        pic.image = path.Replace(FileName, "") + image.Replace("/opt/Garvolio/format_receipt/", "");
                                    }
                                }
                            }
                            else
                            {
                                // An empty reference explicitly clears the image, which is how the
                                // toolbar button makes a blank picture.
                                pic.image = null;
                            }
                            // The picture is parented to the matched panel, not to the root form,
                            // so it moves and clips with that panel.
                            ll.Controls.Add(pic);
                            // Bringing it to the front keeps it drawn above elements already on
                            // the panel.
                            pic.BringToFront();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // The error is reported rather than rethrown, so the caller continues as if the
                // picture had been placed.
                MessageBox.Show("Frm_LabelDesign Err22 " + ex.Message);
            }
        }

        private void tsddbtn_Picture_Click(object sender, EventArgs e)
        {
            // This creates an empty 100 by 100 picture at the panel origin, with no file lookup
            // because the reference is empty.
            NewPicture(0, 0, 100, 100, "");
        }
        #endregion

        private void skinTreeView1_DoubleClick(object sender, EventArgs e)
        {
            // SelectedNode is used directly, so this handler relies on a node being selected when
            // the double-click arrives.
            TreeNode node = skinTreeView1.SelectedNode;
            // Nodes that have children are group headings and do nothing. Only leaf nodes add an
            // element.
            if (node.Nodes.Count > 0)
            {

            }
            else
            {
                // The node's Name, not its displayed text, selects the element. A leaf whose name
                // matches no case is ignored without any message.
                switch (node.Name)
                {
                    case "Text":
                        // A plain text node becomes a label with a localized default caption. All
                        // field nodes become text boxes bound to a field key.
                        NewLabel(rmGetString("Text"), 0, 0, 7, 1, 1, 0, 0);
                        break;
                    case "PageBreak":
                        // Page-break, bar-code and QR-code nodes reuse their toolbar or menu click
                        // handlers with null sender and args, so those handlers must not depend on
                        // either argument.
                        tsddbtn_PageBreak_Click(null, null);
                        break;
                    case "Product_num":
                        // The field key comes from ModelLabelData and the caption from the
                        // resource lookup. If the resource key is missing, the key text itself,
                        // such as PLU Num, is shown.
                        NewTextBox(ModelLabelData.Product_num, rmGetString("PLU Num"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Product_code":
                        NewTextBox(ModelLabelData.Product_Code, rmGetString("Product Code"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Product_name":
                        NewTextBox(ModelLabelData.Product_name, rmGetString("Product Name"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Date":
                        NewTextBox(ModelLabelData.Date, rmGetString("Date"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Time":
                        NewTextBox(ModelLabelData.Time, rmGetString("Time"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "High":
                        NewTextBox(ModelLabelData.High, rmGetString("High"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Low":
                        NewTextBox(ModelLabelData.Low, rmGetString("Low"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "WarningResults":
                        NewTextBox(ModelLabelData.WarningResults, rmGetString("WarningResults"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "TotalHigh":
                        NewTextBox(ModelLabelData.TotalHigh, rmGetString("TotalHigh"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "TotalOK":
                        NewTextBox(ModelLabelData.TotalOK, rmGetString("TotalOK"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "TotalLow":
                        NewTextBox(ModelLabelData.TotalLow, rmGetString("TotalLow"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Scale1Scale2":
                        // The resource key Scale1/2 differs from the node name Scale1Scale2, so
                        // renaming either one affects only its own side.
                        NewTextBox(ModelLabelData.Scale1Scale2, rmGetString("Scale1/2"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Gross":
                        NewTextBox(ModelLabelData.Gross, rmGetString("Gross"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Net":
                        NewTextBox(ModelLabelData.Net, rmGetString("Net"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Tare":
                        NewTextBox(ModelLabelData.Tare, rmGetString("Tare"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "UnitWeight":
                        NewTextBox(ModelLabelData.UnitWeight, rmGetString("UnitWeight"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "UnitWeightUnit":
                        NewTextBox(ModelLabelData.UnitWeightUnit, rmGetString("UnitWeightUnit"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "WeightUnit":
                        NewTextBox(ModelLabelData.WeightUnit, rmGetString("WeightUnit"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "PercentageUnit":
                        NewTextBox(ModelLabelData.PercentageUnit, rmGetString("PercentageUnit"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "ListNumber":
                        NewTextBox(ModelLabelData.ListNumber, rmGetString("ListNumber"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "CompanyName":
                        NewTextBox(ModelLabelData.CompanyName, rmGetString("Company Name"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "DepartmentNo":
                        NewTextBox(ModelLabelData.DepartmentNo, rmGetString("Department No"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "ScaleNo":
                        NewTextBox(ModelLabelData.ScaleNo, rmGetString("Scale No"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Address":
                        NewTextBox(ModelLabelData.Address, rmGetString("Address"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Phone":
                        NewTextBox(ModelLabelData.Phone, rmGetString("Phone"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "TotalItems":
                        NewTextBox(ModelLabelData.TotalItems, rmGetString("TotalItems"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "TotalGross":
                        NewTextBox(ModelLabelData.TotalGross, rmGetString("TotalGross"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "TotalNet":
                        NewTextBox(ModelLabelData.TotalNet, rmGetString("TotalNet"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "TotalTare":
                        NewTextBox(ModelLabelData.TotalTare, rmGetString("TotalTare"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "TotalCounts":
                        NewTextBox(ModelLabelData.TotalCounts, rmGetString("Total Counts"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;

                    // Header, footer and accumulated-total nodes pass the node name itself as the
                    // field key instead of a ModelLabelData member, so the key depends on the tree
                    // node's name staying the same.
                    case "Header1":
                        NewTextBox("Header1", rmGetString("Header1"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Header2":
                        NewTextBox("Header2", rmGetString("Header2"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Header3":
                        NewTextBox("Header3", rmGetString("Header3"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Header4":
                        NewTextBox("Header4", rmGetString("Header4"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;

                    case "Footer1":
                        NewTextBox("Footer1", rmGetString("Footer1"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Footer2":
                        NewTextBox("Footer2", rmGetString("Footer2"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Footer3":
                        NewTextBox("Footer3", rmGetString("Footer3"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Footer4":
                        NewTextBox("Footer4", rmGetString("Footer4"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;

                    // The ACC_ captions go through the same lookup, so an untranslated key appears
                    // on the label as the raw upper-case key.
                    case "ACC_GROSS":
                        NewTextBox("ACC_GROSS", rmGetString("ACC_GROSS"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "ACC_NET":
                        NewTextBox("ACC_NET", rmGetString("ACC_NET"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "ACC_TARE":
                        NewTextBox("ACC_TARE", rmGetString("ACC_TARE"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "ACC_RESULT":
                        NewTextBox("ACC_RESULT", rmGetString("ACC_RESULT"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "ACC_RESULTWEIGHT":
                        NewTextBox("ACC_RESULTWEIGHT", rmGetString("ACC_RESULTWEIGHT"), 0, 0, 5, 1, 1, 0, 0, "1", 10);
                        break;
                    case "BarCode":
                        barCodeToolStripMenuItem_Click(null, null);
                        break;
                    case "QRCode":
                        qRCodeToolStripMenuItem_Click(null, null);
                        break;


                }
            }
        }

        /// <summary>
        /// This returns the localized string for text, or text itself when the lookup yields null.
        /// For example, a key with no entry, such as Footer4, is shown as Footer4. An empty string
        /// from the lookup is returned as is, not replaced.
        /// </summary>
        private string rmGetString(string text)
        {
            // The lookup runs twice when it succeeds, once for the null test and once for the
            // return value.
            if (rm.GetString(text) == null)
                return text;
            else
                return rm.GetString(text);
        }

        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose. During
            // finalization (disposing false), managed children are left for their own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form disposal runs in both cases and after the container is released, so
            // the form's own handle and controls are torn down last.
            base.Dispose(disposing);
        }
        #endregion
    }
}
