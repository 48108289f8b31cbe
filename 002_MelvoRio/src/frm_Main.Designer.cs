namespace MelvoRio
{
    partial class frm_Main
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ttcSettingstoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.productInformationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.priceBillboardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.electronicPriceTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.promotionManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advertisingScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelFormat1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.storeManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userRoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iD1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iD2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iD3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iD4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iD5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iD6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iD7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iD8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iD9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iD10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iDGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslabel_ProjectPath = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnl_DeviceManagement = new System.Windows.Forms.Panel();
            this.pnl_Devices = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Devices = new System.Windows.Forms.Button();
            this.btn_Model = new System.Windows.Forms.Button();
            this.btn_DeviceGroups = new System.Windows.Forms.Button();
            this.btn_Department = new System.Windows.Forms.Button();
            this.btn_Store = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btn_Configurations = new System.Windows.Forms.Button();
            this.btn_plu = new System.Windows.Forms.Button();
            this.btn_Categories = new System.Windows.Forms.Button();
            this.btn_PresetKeys = new System.Windows.Forms.Button();
            this.btn_promotionManagement = new System.Windows.Forms.Button();
            this.btn_priceBillboards = new System.Windows.Forms.Button();
            this.btn_electronicPriceTag = new System.Windows.Forms.Button();
            this.btn_electronicPriceTag1 = new System.Windows.Forms.Button();
            this.btn_Formats = new System.Windows.Forms.Button();
            this.btn_LabelFormats = new System.Windows.Forms.Button();
            this.btn_2nd = new System.Windows.Forms.Button();
            this.btn_ReceiptFormats = new System.Windows.Forms.Button();
            this.btn_FormatsReceipt = new System.Windows.Forms.Button();
            this.btn_BarCodeFormats = new System.Windows.Forms.Button();
            this.btn_QRCodeFormats = new System.Windows.Forms.Button();
            this.btn_ui = new System.Windows.Forms.Button();
            this.btn_TotalReport = new System.Windows.Forms.Button();
            this.btn_TraceGroup = new System.Windows.Forms.Button();
            this.btn_softupdate = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.btn_test = new System.Windows.Forms.Button();
            this.btn_basicParameterSettings = new System.Windows.Forms.Button();
            this.btn_backupRestore = new System.Windows.Forms.Button();
            this.btn_sendFile = new System.Windows.Forms.Button();
            this.btn_reportManagement4 = new System.Windows.Forms.Button();
            this.pnl_StartPage = new System.Windows.Forms.Panel();
            this.btn_startnew = new System.Windows.Forms.Button();
            this.btn_openexisting = new System.Windows.Forms.Button();
            this.cb_isstart = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnl_DeviceManagement.SuspendLayout();
            this.pnl_Devices.SuspendLayout();
            this.pnl_StartPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.ttcSettingstoolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.saveAsToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Text = "New";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Text = "Open";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "Close";
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Text = "Save As";
            // 
            // ttcSettingstoolStripMenuItem
            // 
            this.ttcSettingstoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.productInformationToolStripMenuItem1,
            this.priceBillboardsToolStripMenuItem,
            this.electronicPriceTagToolStripMenuItem,
            this.promotionManagementToolStripMenuItem,
            this.advertisingScreenToolStripMenuItem,
            this.groupsToolStripMenuItem,
            this.clientToolStripMenuItem,
            this.operatorToolStripMenuItem,
            this.iDToolStripMenuItem,
            this.labelFormat1ToolStripMenuItem,
            this.storeManagementToolStripMenuItem,
            this.ReportToolStripMenuItem,
            this.changePasswordToolStripMenuItem,
            this.userRoleToolStripMenuItem,
            this.onlineToolStripMenuItem});
            this.ttcSettingstoolStripMenuItem.Name = "ttcSettingstoolStripMenuItem";
            this.ttcSettingstoolStripMenuItem.Text = "Settings";
            this.ttcSettingstoolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Car";
            // 
            // productInformationToolStripMenuItem1
            // 
            this.productInformationToolStripMenuItem1.Name = "productInformationToolStripMenuItem1";
            this.productInformationToolStripMenuItem1.Text = "Product Information";
            // 
            // priceBillboardsToolStripMenuItem
            // 
            this.priceBillboardsToolStripMenuItem.Name = "priceBillboardsToolStripMenuItem";
            this.priceBillboardsToolStripMenuItem.Text = "Price Billboards";
            // 
            // electronicPriceTagToolStripMenuItem
            // 
            this.electronicPriceTagToolStripMenuItem.Name = "electronicPriceTagToolStripMenuItem";
            this.electronicPriceTagToolStripMenuItem.Text = "Electronic Price Tag";
            // 
            // promotionManagementToolStripMenuItem
            // 
            this.promotionManagementToolStripMenuItem.Name = "promotionManagementToolStripMenuItem";
            this.promotionManagementToolStripMenuItem.Text = "Promotion Management";
            // 
            // advertisingScreenToolStripMenuItem
            // 
            this.advertisingScreenToolStripMenuItem.Name = "advertisingScreenToolStripMenuItem";
            this.advertisingScreenToolStripMenuItem.Text = "Advertising Screen";
            // 
            // groupsToolStripMenuItem
            // 
            this.groupsToolStripMenuItem.Name = "groupsToolStripMenuItem";
            this.groupsToolStripMenuItem.Text = "Groups";
            // 
            // clientToolStripMenuItem
            // 
            this.clientToolStripMenuItem.Name = "clientToolStripMenuItem";
            this.clientToolStripMenuItem.Text = "Client";
            // 
            // operatorToolStripMenuItem
            // 
            this.operatorToolStripMenuItem.Name = "operatorToolStripMenuItem";
            this.operatorToolStripMenuItem.Text = "Operator";
            // 
            // iDToolStripMenuItem
            // 
            this.iDToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iD1ToolStripMenuItem,
            this.iD2ToolStripMenuItem,
            this.iD3ToolStripMenuItem,
            this.iD4ToolStripMenuItem,
            this.iD5ToolStripMenuItem,
            this.iD6ToolStripMenuItem,
            this.iD7ToolStripMenuItem,
            this.iD8ToolStripMenuItem,
            this.iD9ToolStripMenuItem,
            this.iD10ToolStripMenuItem,
            this.iDGroupsToolStripMenuItem});
            this.iDToolStripMenuItem.Name = "iDToolStripMenuItem";
            this.iDToolStripMenuItem.Text = "ID";
            // 
            // labelFormat1ToolStripMenuItem
            // 
            this.labelFormat1ToolStripMenuItem.Name = "labelFormat1ToolStripMenuItem";
            this.labelFormat1ToolStripMenuItem.Text = "Label Format";
            // 
            // storeManagementToolStripMenuItem
            // 
            this.storeManagementToolStripMenuItem.Name = "storeManagementToolStripMenuItem";
            this.storeManagementToolStripMenuItem.Text = "Store Management";
            // 
            // ReportToolStripMenuItem
            // 
            this.ReportToolStripMenuItem.Name = "ReportToolStripMenuItem";
            this.ReportToolStripMenuItem.Text = "Report";
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Text = "Change Password";
            // 
            // userRoleToolStripMenuItem
            // 
            this.userRoleToolStripMenuItem.Name = "userRoleToolStripMenuItem";
            this.userRoleToolStripMenuItem.Text = "Menu Rights";
            // 
            // onlineToolStripMenuItem
            // 
            this.onlineToolStripMenuItem.Name = "onlineToolStripMenuItem";
            this.onlineToolStripMenuItem.Text = "Online Scales";
            // 
            // iD1ToolStripMenuItem
            // 
            this.iD1ToolStripMenuItem.Name = "iD1ToolStripMenuItem";
            this.iD1ToolStripMenuItem.Text = "ID1";
            // 
            // iD2ToolStripMenuItem
            // 
            this.iD2ToolStripMenuItem.Name = "iD2ToolStripMenuItem";
            this.iD2ToolStripMenuItem.Text = "ID2";
            // 
            // iD3ToolStripMenuItem
            // 
            this.iD3ToolStripMenuItem.Name = "iD3ToolStripMenuItem";
            this.iD3ToolStripMenuItem.Text = "ID3";
            // 
            // iD4ToolStripMenuItem
            // 
            this.iD4ToolStripMenuItem.Name = "iD4ToolStripMenuItem";
            this.iD4ToolStripMenuItem.Text = "ID4";
            // 
            // iD5ToolStripMenuItem
            // 
            this.iD5ToolStripMenuItem.Name = "iD5ToolStripMenuItem";
            this.iD5ToolStripMenuItem.Text = "ID5";
            // 
            // iD6ToolStripMenuItem
            // 
            this.iD6ToolStripMenuItem.Name = "iD6ToolStripMenuItem";
            this.iD6ToolStripMenuItem.Text = "ID6";
            // 
            // iD7ToolStripMenuItem
            // 
            this.iD7ToolStripMenuItem.Name = "iD7ToolStripMenuItem";
            this.iD7ToolStripMenuItem.Text = "ID7";
            // 
            // iD8ToolStripMenuItem
            // 
            this.iD8ToolStripMenuItem.Name = "iD8ToolStripMenuItem";
            this.iD8ToolStripMenuItem.Text = "ID8";
            // 
            // iD9ToolStripMenuItem
            // 
            this.iD9ToolStripMenuItem.Name = "iD9ToolStripMenuItem";
            this.iD9ToolStripMenuItem.Text = "ID9";
            // 
            // iD10ToolStripMenuItem
            // 
            this.iD10ToolStripMenuItem.Name = "iD10ToolStripMenuItem";
            this.iD10ToolStripMenuItem.Text = "ID10";
            // 
            // iDGroupsToolStripMenuItem
            // 
            this.iDGroupsToolStripMenuItem.Name = "iDGroupsToolStripMenuItem";
            this.iDGroupsToolStripMenuItem.Text = "ID Groups";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslabel_ProjectPath,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 706);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1024, 22);
            // 
            // tsslabel_ProjectPath
            // 
            this.tsslabel_ProjectPath.Name = "tsslabel_ProjectPath";
            this.tsslabel_ProjectPath.Text = "";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Text = "";
            // 
            // pnl_DeviceManagement
            // 
            this.pnl_DeviceManagement.Controls.Add(this.pnl_Devices);
            this.pnl_DeviceManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_DeviceManagement.Name = "pnl_DeviceManagement";
            this.pnl_DeviceManagement.Visible = false;
            // 
            // pnl_Devices
            // 
            this.pnl_Devices.AutoScroll = true;
            this.pnl_Devices.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.btn_Devices,
            this.btn_Model,
            this.btn_DeviceGroups,
            this.btn_Department,
            this.btn_Store,
            this.button4,
            this.btn_Configurations,
            this.btn_plu,
            this.btn_Categories,
            this.btn_PresetKeys,
            this.btn_promotionManagement,
            this.btn_priceBillboards,
            this.btn_electronicPriceTag,
            this.btn_electronicPriceTag1,
            this.btn_Formats,
            this.btn_LabelFormats,
            this.btn_2nd,
            this.btn_ReceiptFormats,
            this.btn_FormatsReceipt,
            this.btn_BarCodeFormats,
            this.btn_QRCodeFormats,
            this.btn_ui,
            this.btn_TotalReport,
            this.btn_TraceGroup,
            this.btn_softupdate,
            this.button7,
            this.btn_test,
            this.btn_basicParameterSettings,
            this.btn_backupRestore,
            this.btn_sendFile,
            this.btn_reportManagement4});
            this.pnl_Devices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Devices.Name = "pnl_Devices";
            this.pnl_Devices.Padding = new System.Windows.Forms.Padding(20);
            // 
            // btn_Devices
            // 
            this.btn_Devices.Name = "btn_Devices";
            this.btn_Devices.Size = new System.Drawing.Size(180, 70);
            this.btn_Devices.Text = "Devices";
            this.btn_Devices.UseVisualStyleBackColor = true;
            // 
            // btn_Model
            // 
            this.btn_Model.Name = "btn_Model";
            this.btn_Model.Size = new System.Drawing.Size(180, 70);
            this.btn_Model.Text = "Device Models";
            this.btn_Model.UseVisualStyleBackColor = true;
            // 
            // btn_DeviceGroups
            // 
            this.btn_DeviceGroups.Name = "btn_DeviceGroups";
            this.btn_DeviceGroups.Size = new System.Drawing.Size(180, 70);
            this.btn_DeviceGroups.Text = "Device Groups";
            this.btn_DeviceGroups.UseVisualStyleBackColor = true;
            // 
            // btn_Department
            // 
            this.btn_Department.Name = "btn_Department";
            this.btn_Department.Size = new System.Drawing.Size(180, 70);
            this.btn_Department.Text = "Departments";
            this.btn_Department.UseVisualStyleBackColor = true;
            // 
            // btn_Store
            // 
            this.btn_Store.Name = "btn_Store";
            this.btn_Store.Size = new System.Drawing.Size(180, 70);
            this.btn_Store.Text = "Stores";
            this.btn_Store.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(180, 70);
            this.button4.Text = "Devices Store";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // btn_Configurations
            // 
            this.btn_Configurations.Name = "btn_Configurations";
            this.btn_Configurations.Size = new System.Drawing.Size(180, 70);
            this.btn_Configurations.Text = "Scales";
            this.btn_Configurations.UseVisualStyleBackColor = true;
            // 
            // btn_plu
            // 
            this.btn_plu.Name = "btn_plu";
            this.btn_plu.Size = new System.Drawing.Size(180, 70);
            this.btn_plu.Text = "Products";
            this.btn_plu.UseVisualStyleBackColor = true;
            // 
            // btn_Categories
            // 
            this.btn_Categories.Name = "btn_Categories";
            this.btn_Categories.Size = new System.Drawing.Size(180, 70);
            this.btn_Categories.Text = "Categories";
            this.btn_Categories.UseVisualStyleBackColor = true;
            // 
            // btn_PresetKeys
            // 
            this.btn_PresetKeys.Name = "btn_PresetKeys";
            this.btn_PresetKeys.Size = new System.Drawing.Size(180, 70);
            this.btn_PresetKeys.Text = "Preset Keys";
            this.btn_PresetKeys.UseVisualStyleBackColor = true;
            // 
            // btn_promotionManagement
            // 
            this.btn_promotionManagement.Name = "btn_promotionManagement";
            this.btn_promotionManagement.Size = new System.Drawing.Size(180, 70);
            this.btn_promotionManagement.Text = "Promotion Management";
            this.btn_promotionManagement.UseVisualStyleBackColor = true;
            // 
            // btn_priceBillboards
            // 
            this.btn_priceBillboards.Name = "btn_priceBillboards";
            this.btn_priceBillboards.Size = new System.Drawing.Size(180, 70);
            this.btn_priceBillboards.Text = "Price Billboards";
            this.btn_priceBillboards.UseVisualStyleBackColor = true;
            // 
            // btn_electronicPriceTag
            // 
            this.btn_electronicPriceTag.Name = "btn_electronicPriceTag";
            this.btn_electronicPriceTag.Size = new System.Drawing.Size(180, 70);
            this.btn_electronicPriceTag.Text = "Electronic Price Tag";
            this.btn_electronicPriceTag.UseVisualStyleBackColor = true;
            // 
            // btn_electronicPriceTag1
            // 
            this.btn_electronicPriceTag1.Name = "btn_electronicPriceTag1";
            this.btn_electronicPriceTag1.Size = new System.Drawing.Size(180, 70);
            this.btn_electronicPriceTag1.Text = "Electronic Price Tag 2";
            this.btn_electronicPriceTag1.UseVisualStyleBackColor = true;
            // 
            // btn_Formats
            // 
            this.btn_Formats.Name = "btn_Formats";
            this.btn_Formats.Size = new System.Drawing.Size(180, 70);
            this.btn_Formats.Text = "Label Formats";
            this.btn_Formats.UseVisualStyleBackColor = true;
            // 
            // btn_LabelFormats
            // 
            this.btn_LabelFormats.Name = "btn_LabelFormats";
            this.btn_LabelFormats.Size = new System.Drawing.Size(180, 70);
            this.btn_LabelFormats.Text = "Label Design";
            this.btn_LabelFormats.UseVisualStyleBackColor = true;
            // 
            // btn_2nd
            // 
            this.btn_2nd.Name = "btn_2nd";
            this.btn_2nd.Size = new System.Drawing.Size(180, 70);
            this.btn_2nd.Text = "Label Design 2";
            this.btn_2nd.UseVisualStyleBackColor = true;
            // 
            // btn_ReceiptFormats
            // 
            this.btn_ReceiptFormats.Name = "btn_ReceiptFormats";
            this.btn_ReceiptFormats.Size = new System.Drawing.Size(180, 70);
            this.btn_ReceiptFormats.Text = "Receipt Design";
            this.btn_ReceiptFormats.UseVisualStyleBackColor = true;
            // 
            // btn_FormatsReceipt
            // 
            this.btn_FormatsReceipt.Name = "btn_FormatsReceipt";
            this.btn_FormatsReceipt.Size = new System.Drawing.Size(180, 70);
            this.btn_FormatsReceipt.Text = "Receipt Formats";
            this.btn_FormatsReceipt.UseVisualStyleBackColor = true;
            // 
            // btn_BarCodeFormats
            // 
            this.btn_BarCodeFormats.Name = "btn_BarCodeFormats";
            this.btn_BarCodeFormats.Size = new System.Drawing.Size(180, 70);
            this.btn_BarCodeFormats.Text = "Bar Code Formats";
            this.btn_BarCodeFormats.UseVisualStyleBackColor = true;
            // 
            // btn_QRCodeFormats
            // 
            this.btn_QRCodeFormats.Name = "btn_QRCodeFormats";
            this.btn_QRCodeFormats.Size = new System.Drawing.Size(180, 70);
            this.btn_QRCodeFormats.Text = "QR Code Formats";
            this.btn_QRCodeFormats.UseVisualStyleBackColor = true;
            // 
            // btn_ui
            // 
            this.btn_ui.Name = "btn_ui";
            this.btn_ui.Size = new System.Drawing.Size(180, 70);
            this.btn_ui.Text = "UI Design";
            this.btn_ui.UseVisualStyleBackColor = true;
            // 
            // btn_TotalReport
            // 
            this.btn_TotalReport.Name = "btn_TotalReport";
            this.btn_TotalReport.Size = new System.Drawing.Size(180, 70);
            this.btn_TotalReport.Text = "Sales Report";
            this.btn_TotalReport.UseVisualStyleBackColor = true;
            // 
            // btn_TraceGroup
            // 
            this.btn_TraceGroup.Name = "btn_TraceGroup";
            this.btn_TraceGroup.Size = new System.Drawing.Size(180, 70);
            this.btn_TraceGroup.Text = "Trace Group";
            this.btn_TraceGroup.UseVisualStyleBackColor = true;
            // 
            // btn_softupdate
            // 
            this.btn_softupdate.Name = "btn_softupdate";
            this.btn_softupdate.Size = new System.Drawing.Size(180, 70);
            this.btn_softupdate.Text = "Software Update";
            this.btn_softupdate.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(180, 70);
            this.button7.Text = "Tools";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // btn_test
            // 
            this.btn_test.Name = "btn_test";
            this.btn_test.Size = new System.Drawing.Size(180, 70);
            this.btn_test.Text = "Test";
            this.btn_test.UseVisualStyleBackColor = true;
            // 
            // btn_basicParameterSettings
            // 
            this.btn_basicParameterSettings.Name = "btn_basicParameterSettings";
            this.btn_basicParameterSettings.Size = new System.Drawing.Size(180, 70);
            this.btn_basicParameterSettings.Text = "Basic Parameter Settings";
            this.btn_basicParameterSettings.UseVisualStyleBackColor = true;
            // 
            // btn_backupRestore
            // 
            this.btn_backupRestore.Name = "btn_backupRestore";
            this.btn_backupRestore.Size = new System.Drawing.Size(180, 70);
            this.btn_backupRestore.Text = "Backup/Restore";
            this.btn_backupRestore.UseVisualStyleBackColor = true;
            // 
            // btn_sendFile
            // 
            this.btn_sendFile.Name = "btn_sendFile";
            this.btn_sendFile.Size = new System.Drawing.Size(180, 70);
            this.btn_sendFile.Text = "Send File";
            this.btn_sendFile.UseVisualStyleBackColor = true;
            // 
            // btn_reportManagement4
            // 
            this.btn_reportManagement4.Name = "btn_reportManagement4";
            this.btn_reportManagement4.Size = new System.Drawing.Size(180, 70);
            this.btn_reportManagement4.Text = "Report Management";
            this.btn_reportManagement4.UseVisualStyleBackColor = true;
            // 
            // pnl_StartPage
            // 
            this.pnl_StartPage.Controls.Add(this.btn_startnew);
            this.pnl_StartPage.Controls.Add(this.btn_openexisting);
            this.pnl_StartPage.Controls.Add(this.cb_isstart);
            this.pnl_StartPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_StartPage.Name = "pnl_StartPage";
            // 
            // btn_startnew
            // 
            this.btn_startnew.Location = new System.Drawing.Point(80, 80);
            this.btn_startnew.Name = "btn_startnew";
            this.btn_startnew.Size = new System.Drawing.Size(240, 70);
            this.btn_startnew.Text = "New Project";
            this.btn_startnew.UseVisualStyleBackColor = true;
            // 
            // btn_openexisting
            // 
            this.btn_openexisting.Location = new System.Drawing.Point(80, 170);
            this.btn_openexisting.Name = "btn_openexisting";
            this.btn_openexisting.Size = new System.Drawing.Size(240, 70);
            this.btn_openexisting.Text = "Open Project";
            this.btn_openexisting.UseVisualStyleBackColor = true;
            // 
            // cb_isstart
            // 
            this.cb_isstart.AutoSize = true;
            this.cb_isstart.Location = new System.Drawing.Point(80, 270);
            this.cb_isstart.Name = "cb_isstart";
            this.cb_isstart.Text = "Show the start page at startup";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 60000;
            // 
            // frm_Main
            // 
            this.ClientSize = new System.Drawing.Size(1024, 728);
            this.Controls.Add(this.pnl_DeviceManagement);
            this.Controls.Add(this.pnl_StartPage);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = global::MelvoRio.Properties.Resources.Scale;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MelvoRio";
            this.Load += new System.EventHandler(this.frm_Main_Load);
            this.btn_basicParameterSettings.Click += new System.EventHandler(this.btn_basicParameterSettings_Click);
            this.btn_backupRestore.Click += new System.EventHandler(this.btn_backupRestore_Click);
            this.btn_sendFile.Click += new System.EventHandler(this.btn_sendFile_Click);
            this.btn_reportManagement4.Click += new System.EventHandler(this.btn_reportManagement4_Click);
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.changePasswordToolStripMenuItem_Click);
            this.userRoleToolStripMenuItem.Click += new System.EventHandler(this.userRoleToolStripMenuItem_Click);
            this.onlineToolStripMenuItem.Click += new System.EventHandler(this.onlineToolStripMenuItem_Click);
            this.productInformationToolStripMenuItem1.Click += new System.EventHandler(this.productInformationToolStripMenuItem1_Click);
            this.ReportToolStripMenuItem.Click += new System.EventHandler(this.ReportToolStripMenuItem_Click);
            this.advertisingScreenToolStripMenuItem.Click += new System.EventHandler(this.advertisingScreenToolStripMenuItem_Click);
            this.priceBillboardsToolStripMenuItem.Click += new System.EventHandler(this.priceBillboardsToolStripMenuItem_Click);
            this.btn_priceBillboards.Click += new System.EventHandler(this.btn_priceBillboards_Click);
            this.btn_electronicPriceTag.Click += new System.EventHandler(this.btn_electronicPriceTag_Click);
            this.btn_electronicPriceTag1.Click += new System.EventHandler(this.btn_electronicPriceTag1_Click);
            this.electronicPriceTagToolStripMenuItem.Click += new System.EventHandler(this.electronicPriceTagToolStripMenuItem_Click);
            this.groupsToolStripMenuItem.Click += new System.EventHandler(this.groupsToolStripMenuItem_Click);
            this.clientToolStripMenuItem.Click += new System.EventHandler(this.clientToolStripMenuItem_Click);
            this.operatorToolStripMenuItem.Click += new System.EventHandler(this.operatorToolStripMenuItem_Click);
            this.iD1ToolStripMenuItem.Click += new System.EventHandler(this.iD1ToolStripMenuItem_Click);
            this.iD2ToolStripMenuItem.Click += new System.EventHandler(this.iD2ToolStripMenuItem_Click);
            this.iD3ToolStripMenuItem.Click += new System.EventHandler(this.iD3ToolStripMenuItem_Click);
            this.iD4ToolStripMenuItem.Click += new System.EventHandler(this.iD4ToolStripMenuItem_Click);
            this.iD5ToolStripMenuItem.Click += new System.EventHandler(this.iD5ToolStripMenuItem_Click);
            this.iD6ToolStripMenuItem.Click += new System.EventHandler(this.iD6ToolStripMenuItem_Click);
            this.iD7ToolStripMenuItem.Click += new System.EventHandler(this.iD7ToolStripMenuItem_Click);
            this.iD8ToolStripMenuItem.Click += new System.EventHandler(this.iD8ToolStripMenuItem_Click);
            this.iD9ToolStripMenuItem.Click += new System.EventHandler(this.iD9ToolStripMenuItem_Click);
            this.iD10ToolStripMenuItem.Click += new System.EventHandler(this.iD10ToolStripMenuItem_Click);
            this.iDGroupsToolStripMenuItem.Click += new System.EventHandler(this.iDGroupsToolStripMenuItem_Click);
            this.labelFormat1ToolStripMenuItem.Click += new System.EventHandler(this.labelFormat1ToolStripMenuItem_Click);
            this.storeManagementToolStripMenuItem.Click += new System.EventHandler(this.storeManagementToolStripMenuItem_Click);
            this.promotionManagementToolStripMenuItem.Click += new System.EventHandler(this.promotionManagementToolStripMenuItem_Click);
            this.btn_promotionManagement.Click += new System.EventHandler(this.btn_promotionManagement_Click);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.btn_TraceGroup.Click += new System.EventHandler(this.btn_TraceGroup_Click);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.btn_2nd.Click += new System.EventHandler(this.btn_2nd_Click);
            this.btn_TotalReport.Click += new System.EventHandler(this.btn_TotalReport_Click);
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            this.pnl_Devices.Click += new System.EventHandler(this.pnl_Devices_Click);
            this.btn_Devices.Click += new System.EventHandler(this.btn_Devices_Click);
            this.btn_Model.Click += new System.EventHandler(this.btn_Model_Click);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.btn_DeviceGroups.Click += new System.EventHandler(this.btn_DeviceGroups_Click);
            this.btn_plu.Click += new System.EventHandler(this.btn_plu_Click);
            this.btn_Categories.Click += new System.EventHandler(this.btn_Categories_Click);
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            this.btn_Store.Click += new System.EventHandler(this.btn_Store_Click);
            this.btn_Department.Click += new System.EventHandler(this.btn_Department_Click);
            this.btn_LabelFormats.Click += new System.EventHandler(this.btn_LabelFormats_Click);
            this.btn_ReceiptFormats.Click += new System.EventHandler(this.btn_ReceiptFormats_Click);
            this.btn_Configurations.Click += new System.EventHandler(this.btn_Configurations_Click);
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.btn_FormatsReceipt.Click += new System.EventHandler(this.btn_FormatsReceipt_Click);
            this.btn_Formats.Click += new System.EventHandler(this.btn_Formats_Click);
            this.btn_QRCodeFormats.Click += new System.EventHandler(this.btn_QRCodeFormats_Click);
            this.btn_BarCodeFormats.Click += new System.EventHandler(this.btn_BarCodeFormats_Click);
            this.btn_ui.Click += new System.EventHandler(this.btn_ui_Click);
            this.btn_startnew.Click += new System.EventHandler(this.btn_startnew_Click);
            this.btn_openexisting.Click += new System.EventHandler(this.btn_openexisting_Click);
            this.btn_test.Click += new System.EventHandler(this.btn_test_Click);
            this.btn_PresetKeys.Click += new System.EventHandler(this.btn_PresetKeys_Click);
            this.btn_softupdate.Click += new System.EventHandler(this.btn_softupdate_Click);
            this.cb_isstart.CheckedChanged += new System.EventHandler(this.cb_isstart_CheckedChanged);
            this.pnl_DeviceManagement.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_DeviceManagement_Paint);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnl_DeviceManagement.ResumeLayout(false);
            this.pnl_Devices.ResumeLayout(false);
            this.pnl_StartPage.ResumeLayout(false);
            this.pnl_StartPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ttcSettingstoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem productInformationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem priceBillboardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem electronicPriceTagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem promotionManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advertisingScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem labelFormat1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem storeManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iD1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iD2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iD3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iD4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iD5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iD6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iD7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iD8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iD9ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iD10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iDGroupsToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslabel_ProjectPath;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Panel pnl_DeviceManagement;
        private System.Windows.Forms.FlowLayoutPanel pnl_Devices;
        private System.Windows.Forms.Button btn_Devices;
        private System.Windows.Forms.Button btn_Model;
        private System.Windows.Forms.Button btn_DeviceGroups;
        private System.Windows.Forms.Button btn_Department;
        private System.Windows.Forms.Button btn_Store;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btn_Configurations;
        private System.Windows.Forms.Button btn_plu;
        private System.Windows.Forms.Button btn_Categories;
        private System.Windows.Forms.Button btn_PresetKeys;
        private System.Windows.Forms.Button btn_promotionManagement;
        private System.Windows.Forms.Button btn_priceBillboards;
        private System.Windows.Forms.Button btn_electronicPriceTag;
        private System.Windows.Forms.Button btn_electronicPriceTag1;
        private System.Windows.Forms.Button btn_Formats;
        private System.Windows.Forms.Button btn_LabelFormats;
        private System.Windows.Forms.Button btn_2nd;
        private System.Windows.Forms.Button btn_ReceiptFormats;
        private System.Windows.Forms.Button btn_FormatsReceipt;
        private System.Windows.Forms.Button btn_BarCodeFormats;
        private System.Windows.Forms.Button btn_QRCodeFormats;
        private System.Windows.Forms.Button btn_ui;
        private System.Windows.Forms.Button btn_TotalReport;
        private System.Windows.Forms.Button btn_TraceGroup;
        private System.Windows.Forms.Button btn_softupdate;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button btn_test;
        private System.Windows.Forms.Button btn_basicParameterSettings;
        private System.Windows.Forms.Button btn_backupRestore;
        private System.Windows.Forms.Button btn_sendFile;
        private System.Windows.Forms.Button btn_reportManagement4;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userRoleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineToolStripMenuItem;
        private System.Windows.Forms.Panel pnl_StartPage;
        private System.Windows.Forms.Button btn_startnew;
        private System.Windows.Forms.Button btn_openexisting;
        private System.Windows.Forms.CheckBox cb_isstart;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
    }
}
