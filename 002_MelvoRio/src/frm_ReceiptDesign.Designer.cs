namespace MelvoRio {
    using Designer;
    
    
    public partial class frm_ReceiptDesign : System.Windows.Forms.Form {
        
        private void taxBase4ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxBase4", "TaxBase4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxBase5ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxBase5", "TaxBase5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxName1ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxName1", "TaxName1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxName2ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxName2", "TaxName2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxName3ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxName3", "TaxName3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxName4ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxName4", "TaxName4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxName5ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxName5", "TaxName5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxTotal1toolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxTotal1", "TaxTotal1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxTotal2toolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxTotal2", "TaxTotal2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxTotal3toolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxTotal3", "TaxTotal3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxTotal4toolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxTotal4", "TaxTotal4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxTotal5toolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxTotal5", "TaxTotal5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxValue1ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxValue1", "TaxValue1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxValue2ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxValue2", "TaxValue2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxValue3ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxValue3", "TaxValue3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxValue4ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxValue4", "TaxValue4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void taxValue5ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("TaxValue5", "TaxValue5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void temperatureToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("Temperature", "Temperature", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void timeToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("Time", "Time", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void total_priceToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("Total_price", "Total_price", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void unit_to_gToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("Unit_to_g", "Unit_to_g", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void unit_weightToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("Unit_weight", "Unit_weight", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void used_by_dateToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("used_by_date", "used_by_date", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void vendorToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("vendor", "vendor", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void websiteToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("Website", "Website", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void weight_quantity_strToolStripMenuItem_Click(object sender, System.EventArgs e) {
            NewTextBox("Weight_quantity_str", "Weight_quantity_str", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }

        private void NewPicture(int x, int y, int width, int height, string image)
        {
            try
            {
                foreach (MelvoRio.DesignSurfaceExt.IDesignSurfaceExt designSurface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    MelvoRio.frm_ReceiptDesign.Form sss = designSurface.GetIDesignerHost().RootComponent as MelvoRio.frm_ReceiptDesign.Form;
                    foreach (System.Windows.Forms.Control f in sss.Controls)
                    {
                        if (f.Name.Contains("Home_Panel"))
                        {
                            Picture newPicture = (Picture)designSurface.CreateControl(typeof(Picture),
                                new System.Drawing.Size(width, height),
                                new System.Drawing.Point(x, y));
                            if (image != string.Empty)
                            {
                                if (scale == "Industnal")
                                {
                                    if (Sender.Contains(rm.GetString("Total Design")))
                                    {
                                        if (System.IO.File.Exists(path.Replace(FileName, "") + "Image\\" +
                                            image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "")))
                                        {
                                            newPicture.image = path.Replace(FileName, "") + "Image\\" + image.Replace(
                                                "/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "");
                                        }
                                        else if (System.IO.File.Exists(path.Replace(FileName, "") +
                                            image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "")))
                                        {
                                            newPicture.image = path.Replace(FileName, "") +
                                                image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/", "");
                                        }
                                    }
                                    else
                                    {
                                        if (System.IO.File.Exists(path.Replace(FileName, "") + "Image\\" +
                                            image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "")))
                                        {
                                            newPicture.image = path.Replace(FileName, "") + "Image\\" + image.Replace(
                                                "/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "");
                                        }
                                        else if (System.IO.File.Exists(path.Replace(FileName, "") +
                                            image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "")))
                                        {
                                            newPicture.image = path.Replace(FileName, "") +
                                                image.Replace("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/", "");
                                        }
                                    }                                    
                                }
                                else
                                {
                                    if (System.IO.File.Exists(path.Replace(FileName, "") + "Image\\" +
                                        image.Replace("/opt/Garvolio/format_receipt/", "")))
                                    {
                                        newPicture.image = path.Replace(FileName, "") + "Image\\" + image.Replace(
                                            "/opt/Garvolio/format_receipt/", "");
                                    }
                                    else if (System.IO.File.Exists(path.Replace(FileName, "") +
                                        image.Replace("/opt/Garvolio/format_receipt/", "")))
                                    {
                                        newPicture.image = path.Replace(FileName, "") +
                                            image.Replace("/opt/Garvolio/format_receipt/", "");
                                    }
                                }
                            }
                            else
                            {
                                newPicture.image = null;
                            }
                            f.Controls.Add(newPicture);
                            newPicture.BringToFront();
                        }
                    }
                }
            }
            catch (System.Exception er)
            {
                System.Windows.Forms.MessageBox.Show("Frm_LabelDesign Err22 "+er.Message);
            }
        }
        
        private void tsddbtn_Picture_Click(object sender, System.EventArgs e)
        {
            NewPicture(0, 0, 100, 100, "");
        }
        
        private void tsmi_40CompanyCode_Click(object sender, System.EventArgs e) {
            NewTextBox("Cli_CompanyCode", "Company Code", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void tsmi_40optional5_Click(object sender, System.EventArgs e) {
            NewTextBox("Pro_Optional5", "Optional5", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void tsmi_40optional4_Click(object sender, System.EventArgs e) {
            NewTextBox("Pro_Optional4", "Optional4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void tsmi_40optional3_Click(object sender, System.EventArgs e) {
            NewTextBox("Pro_Optional3", "Optional3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void tsmi_40optional2_Click(object sender, System.EventArgs e) {
            NewTextBox("Pro_Optional2", "Optional2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void tsmi_40optional1_Click(object sender, System.EventArgs e) {
            NewTextBox("Pro_Optional1", "Optional1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void tsmi_40traceGroups_Click(object sender, System.EventArgs e) {
            NewTextBox("Pro_TraceGroups", "Trace Groups", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void tsmi_40groups_Click(object sender, System.EventArgs e) {
            NewTextBox("Pro_Groups", "Groups", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void tsmi_40minimumlimit_Click(object sender, System.EventArgs e) {
            NewTextBox("Pro_MinimumLimit", "Minimum Limit", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void tsmi_40targetvalue_Click(object sender, System.EventArgs e) {
            NewTextBox("Pro_TargetValue", "Target Value", 0, 0, 7, 1, 1, 0, 0, "1", 10);
        }
        
        private void tsmi_40pretare_Click(object sender, System.EventArgs e) {
        }
        
        private void tsddbtn_plate_plate_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Plate", "Plate", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 30);
        }
        
        private void tsddbtn_plate_Barcode_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Barcode", "Barcode", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 30);
        }
        
        private void tsddbtn_plate_Make_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Make", "Make", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 30);
        }
        
        private void tsddbtn_plate_Weight_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Weight", "Weight", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 30);
        }
        
        private void tsddbtn_plate_owner_Click(object sender, System.EventArgs e) {
            NewRichTextBox("owner", "owner", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 30);
        }
        
        private void tsddbtn_plate_remark_Click(object sender, System.EventArgs e) {
            NewRichTextBox("remark", "remark", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 30);
        }
        
        private void tsddbtn_plate_weight1_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Weight(1st)", "Weight(1st)", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 30);
        }
        
        private void tsddbtn_plate_weight2_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Weight(2nd)", "Weight(2nd)", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 30);
        }
        
        private void tsddbtn_plate_date_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Date", "Date", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 12);
        }
        
        private void tsddbtn_plate_date1_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Date(1st)", "Date(1st)", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 12);
        }
        
        private void tsddbtn_plate_date2_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Date(2nd)", "Date(2nd)", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 12);
        }
        
        private void tsddbtn_plate_time_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Time", "Time", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 12);
        }
        
        private void tsddbtn_plate_time1_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Time(1st)", "Time(1st)", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 12);
        }
        
        private void tsddbtn_plate_time2_Click(object sender, System.EventArgs e) {
            NewRichTextBox("Time(2nd)", "Time(2nd)", 0, 0, 130, 30, 0, 1, 1, 2, 0, "1", 12);
        }
        
        private void skinTreeView1_DoubleClick(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TreeNode selectNode =  ((System.Windows.Forms.TreeView)this.skinTreeView1).SelectedNode;
            if (selectNode == null) return;
            if (selectNode.Nodes.Count == 0)
            {//单击节点没有子节点
                switch (selectNode.Text)
                {
                    case "Text":
                        NewLabel("Label", 0, 0, 7, 1, 1, 0, 0);
                        break;
                    case "Page Break":
                        tsddbtn_PageBreak_Click(null,null);
                        break;
                    case "Product Number":
                        NewTextBox("Product_num", "Product Number", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Product Code":
                        NewTextBox("Product_code", "Product Code", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Product Name":
                        NewTextBox("Product_name", "Product Name", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Product Abbr":
                        NewTextBox("Product_abbr", "Product Abbr", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Product Trace":
                        NewTextBox("Product_trace", "Product_trace", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Header1":
                        NewTextBox("Header1", "Header1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Header2":
                        NewTextBox("Header2", "Header2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Header3":
                        NewTextBox("Header3", "Header3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Header4":
                        NewTextBox("Header4", "Header4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Footer1":
                        NewTextBox("Footer1", "Footer1", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Footer2":
                        NewTextBox("Footer2", "Footer2", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Footer3":
                        NewTextBox("Footer3", "Footer3", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "Footer4":
                        NewTextBox("Footer4", "Footer4", 0, 0, 7, 1, 1, 0, 0, "1", 10);
                        break;
                    case "BarCode":
                        barCodeToolStripMenuItem_Click(null,null);
                        break;
                    default:
                        break;
                }
            }
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private string rmGetString(string text) {
            if (rm.GetString(text) == null) return text;
            else return rm.GetString(text);
        }
    }
}
