using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_LabelDesign1
    {
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_LabelDesign1));
            this.tsr2 = new ToolStrip();
            this.tslbl_LabelTemplates = new ToolStripLabel();
            this.tscbo_LabelTemplates = new ToolStripComboBox();
            this.tslbl_LabelName = new ToolStripLabel();
            this.tstxt_LabelName = new ToolStripTextBox();
            this.tss21 = new ToolStripSeparator();
            this.BarcodetoolStripButton = new ToolStripButton();
            this.tsBtn_QRcode = new ToolStripButton();
            this.tss22 = new ToolStripSeparator();
            this.tsbtn_Left = new ToolStripButton();
            this.tsbtn_Right = new ToolStripButton();
            this.tsbtn_Top = new ToolStripButton();
            this.tsbtn_bottom = new ToolStripButton();
            this.tsbtn_Center = new ToolStripButton();
            this.tsr1 = new ToolStrip();
            this.newToolStripButton = new ToolStripButton();
            this.openToolStripButton = new ToolStripButton();
            this.saveToolStripButton = new ToolStripButton();
            this.printToolStripButton = new ToolStripButton();
            this.tss11 = new ToolStripSeparator();
            this.cutToolStripButton = new ToolStripButton();
            this.copyToolStripButton = new ToolStripButton();
            this.pasteToolStripButton = new ToolStripButton();
            this.tss12 = new ToolStripSeparator();
            this.helpToolStripButton = new ToolStripButton();
            this.tss13 = new ToolStripSeparator();
            this.downLoadtoolStripButton = new ToolStripButton();
            this.EditTabletoolStripButton = new ToolStripButton();
            this.tss18 = new ToolStripSeparator();
            this.lefttoolStripButton = new ToolStripButton();
            this.righttoolStripButton = new ToolStripButton();
            this.uptoolStripButton = new ToolStripButton();
            this.downtoolStripButton = new ToolStripButton();
            this.tsBtn_getScaleLableFomat = new ToolStripButton();
            this.mns1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.newToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.tss01 = new ToolStripSeparator();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.tss02 = new ToolStripSeparator();
            this.printToolStripMenuItem = new ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new ToolStripMenuItem();
            this.tss03 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.undoToolStripMenuItem = new ToolStripMenuItem();
            this.redoToolStripMenuItem = new ToolStripMenuItem();
            this.tss04 = new ToolStripSeparator();
            this.cutToolStripMenuItem = new ToolStripMenuItem();
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.pasteToolStripMenuItem = new ToolStripMenuItem();
            this.tss05 = new ToolStripSeparator();
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.tabOrderToolStripMenuItem = new ToolStripMenuItem();
            this.tss1 = new ToolStripSeparator();
            this.selectAllSToolStripMenuItem = new ToolStripMenuItem();
            this.alignAToolStripMenuItem = new ToolStripMenuItem();
            this.leftLToolStripMenuItem = new ToolStripMenuItem();
            this.centerCToolStripMenuItem = new ToolStripMenuItem();
            this.rightRToolStripMenuItem = new ToolStripMenuItem();
            this.topTToolStripMenuItem = new ToolStripMenuItem();
            this.middleMToolStripMenuItem = new ToolStripMenuItem();
            this.bottomBToolStripMenuItem = new ToolStripMenuItem();
            this.tss2 = new ToolStripSeparator();
            this.moveToolStripMenuItem = new ToolStripMenuItem();
            this.leftToolStripMenuItem = new ToolStripMenuItem();
            this.rightToolStripMenuItem = new ToolStripMenuItem();
            this.upToolStripMenuItem = new ToolStripMenuItem();
            this.downToolStripMenuItem = new ToolStripMenuItem();
            this.toolToolStripMenuItem = new ToolStripMenuItem();
            this.customizeToolStripMenuItem = new ToolStripMenuItem();
            this.optionsToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.contentToolStripMenuItem = new ToolStripMenuItem();
            this.indexToolStripMenuItem = new ToolStripMenuItem();
            this.searchToolStripMenuItem = new ToolStripMenuItem();
            this.tss06 = new ToolStripSeparator();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi_Label = new ToolStripMenuItem();
            this.downLoadToolStripMenuItem = new ToolStripMenuItem();
            this.editTableEToolStripMenuItem = new ToolStripMenuItem();
            this.pnl_Toolbox = new Panel();
            this.listBox1 = new ListBox();
            this.tsr3 = new ToolStrip();
            this.tsddbtn_Barcode = new ToolStripDropDownButton();
            this.barCodeToolStripMenuItem = new ToolStripMenuItem();
            this.qRCodeToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.tsmi40_qrcode_content = new ToolStripMenuItem();
            this.tsddbtn_Label = new ToolStripButton();
            this.tsddbtn_plate = new ToolStripDropDownButton();
            this.tsddbtn_plate_plate = new ToolStripMenuItem();
            this.tsddbtn_plate_Barcode = new ToolStripMenuItem();
            this.tsddbtn_plate_Make = new ToolStripMenuItem();
            this.tsddbtn_plate_Weight = new ToolStripMenuItem();
            this.tsddbtn_plate_owner = new ToolStripMenuItem();
            this.tsddbtn_plate_remark = new ToolStripMenuItem();
            this.tsddbtn_plate_weight1 = new ToolStripMenuItem();
            this.tsddbtn_plate_weight2 = new ToolStripMenuItem();
            this.tsddbtn_plate_date = new ToolStripMenuItem();
            this.tsddbtn_plate_date1 = new ToolStripMenuItem();
            this.tsddbtn_plate_date2 = new ToolStripMenuItem();
            this.tsddbtn_plate_time = new ToolStripMenuItem();
            this.tsddbtn_plate_time1 = new ToolStripMenuItem();
            this.tsddbtn_plate_time2 = new ToolStripMenuItem();
            this.tsddbtn_PLU = new ToolStripDropDownButton();
            this.productNameToolStripMenuItem = new ToolStripMenuItem();
            this.productnumberToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi_Product_abbr = new ToolStripMenuItem();
            this.departmentToolStripMenuItem = new ToolStripMenuItem();
            this.scaleIDToolStripMenuItem = new ToolStripMenuItem();
            this.companynameToolStripMenuItem = new ToolStripMenuItem();
            this.companyPhoneToolStripMenuItem = new ToolStripMenuItem();
            this.addressToolStripMenuItem = new ToolStripMenuItem();
            this.ingredientToolStripMenuItem = new ToolStripMenuItem();
            this.nutritionToolStripMenuItem = new ToolStripMenuItem();
            this.producedToolStripMenuItem = new ToolStripMenuItem();
            this.areatoolStripMenuItem = new ToolStripMenuItem();
            this.serial_numtoolStripMenuItem = new ToolStripMenuItem();
            this.SNtoolStripMenuItem = new ToolStripMenuItem();
            this.call_numbertoolStripMenuItem = new ToolStripMenuItem();
            this.TemperaturetoolStripMenuItem = new ToolStripMenuItem();
            this.MI_label_tax = new ToolStripMenuItem();
            this.tsmi_15Repeat_Print_Counter = new ToolStripMenuItem();
            this.tsmi_15Repeat_Print_Flg = new ToolStripMenuItem();
            this.tss_1 = new ToolStripSeparator();
            this.List_NOtoolStripMenuItem1 = new ToolStripMenuItem();
            this.serialNumberToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi_40Product_Abbr = new ToolStripMenuItem();
            this.productCodeToolStripMenuItem = new ToolStripMenuItem();
            this.productToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi_40price = new ToolStripMenuItem();
            this.limitHighToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi_40target = new ToolStripMenuItem();
            this.limitLowToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi_40MinimumLimit = new ToolStripMenuItem();
            this.tsmi_40ExpiryDate = new ToolStripMenuItem();
            this.tsmi_40ThirdDate = new ToolStripMenuItem();
            this.tsmi_40Groups = new ToolStripMenuItem();
            this.tsmi_40TraceGroups = new ToolStripMenuItem();
            this.productDescriptionToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi_40Description = new ToolStripMenuItem();
            this.tsmi_40optional1 = new ToolStripMenuItem();
            this.tsmi_40optional2 = new ToolStripMenuItem();
            this.tsmi_40optional3 = new ToolStripMenuItem();
            this.tsmi_40optional4 = new ToolStripMenuItem();
            this.tsmi_40optional5 = new ToolStripMenuItem();
            this.tsmi_40actual_low = new ToolStripMenuItem();
            this.tsmi_40actual_hi = new ToolStripMenuItem();
            this.timi_40averageweight = new ToolStripMenuItem();
            this.tsmi_40Result = new ToolStripMenuItem();
            this.tsmi_label_PrintCounter = new ToolStripMenuItem();
            this.tsmi_15_Operator = new ToolStripMenuItem();
            this.tsmi_15_Category = new ToolStripMenuItem();
            this.tsmi_15_CategoryNum = new ToolStripMenuItem();
            this.tsmi_15_CategoryA = new ToolStripMenuItem();
            this.tsmi_15_CategoryB = new ToolStripMenuItem();
            this.tsmi_15_CategoryC = new ToolStripMenuItem();
            this.tsmi_15_CategoryDescribe = new ToolStripMenuItem();
            this.tsddbtn_Client = new ToolStripDropDownButton();
            this.tsmi_40Serialnumber = new ToolStripMenuItem();
            this.tsmi_40CompanyCode = new ToolStripMenuItem();
            this.companyToolStripMenuItem = new ToolStripMenuItem();
            this.addressToolStripMenuItem1 = new ToolStripMenuItem();
            this.telephoneToolStripMenuItem = new ToolStripMenuItem();
            this.clientContactsToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi40_copy = new ToolStripMenuItem();
            this.clientRemarkToolStripMenuItem = new ToolStripMenuItem();
            this.operatorToolStripMenuItem = new ToolStripMenuItem();
            this.clientToolStripMenuItem = new ToolStripMenuItem();
            this.clientBarcodeToolStripMenuItem = new ToolStripMenuItem();
            this.clientAddressToolStripMenuItem = new ToolStripMenuItem();
            this.clientTelephoneToolStripMenuItem = new ToolStripMenuItem();
            this.tss_2 = new ToolStripSeparator();
            this.websiteToolStripMenuItem = new ToolStripMenuItem();
            this.sloganToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi40_scale = new ToolStripMenuItem();
            this.tsmi40_Company = new ToolStripMenuItem();
            this.tsmi40_Address = new ToolStripMenuItem();
            this.tsmi40_telephone = new ToolStripMenuItem();
            this.tstddbtn_Price = new ToolStripDropDownButton();
            this.priceToolStripMenuItem1 = new ToolStripMenuItem();
            this.totalPriceToolStripMenuItem = new ToolStripMenuItem();
            this.salepriceToolStripMenuItem1 = new ToolStripMenuItem();
            this.saletotalToolStripMenuItem = new ToolStripMenuItem();
            this.discountTotalToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi_15_Original_price = new ToolStripMenuItem();
            this.currencyToolStripMenuItem = new ToolStripMenuItem();
            this.priceunitToolStripMenuItem = new ToolStripMenuItem();
            this.TSMI_TotalPriceTax = new ToolStripMenuItem();
            this.TSMI_TotalPriceNoTax = new ToolStripMenuItem();
            this.tsmi_Account_subtotal = new ToolStripMenuItem();
            this.tsmi_Account_total = new ToolStripMenuItem();
            this.tsmi_Account_pcs = new ToolStripMenuItem();
            this.tsmi_Acc_count1 = new ToolStripMenuItem();
            this.tsmi_tax_name = new ToolStripMenuItem();
            this.tsmi_tax_value = new ToolStripMenuItem();
            this.tsmi_account_tax = new ToolStripMenuItem();
            this.tsmi_accounttotal = new ToolStripMenuItem();
            this.tsmi_accountsubtotal = new ToolStripMenuItem();
            this.tsmi_currency2_Price = new ToolStripMenuItem();
            this.tsmi_currency2_Total_price = new ToolStripMenuItem();
            this.tsmi_currency2_sale_price = new ToolStripMenuItem();
            this.tsmi_currency2_sale_total = new ToolStripMenuItem();
            this.tsmi_currency2_discountTotal = new ToolStripMenuItem();
            this.tsmi_currency2_TaxTotal1 = new ToolStripMenuItem();
            this.tsmi_currency2_TaxTotal2 = new ToolStripMenuItem();
            this.tsmi_currency2_TaxTotal3 = new ToolStripMenuItem();
            this.tsmi_currency2_TaxTotal4 = new ToolStripMenuItem();
            this.tsmi_currency2_TaxTotal5 = new ToolStripMenuItem();
            this.tsmi_currency2_Account_tax = new ToolStripMenuItem();
            this.tsmi_currency2_Account_subtotal = new ToolStripMenuItem();
            this.tsmi_currency2_Account_discount = new ToolStripMenuItem();
            this.tsmi_currency2_Account_total = new ToolStripMenuItem();
            this.tsmi_currency2_Account_change = new ToolStripMenuItem();
            this.tsmi_currency2_Report_subtotal = new ToolStripMenuItem();
            this.tsmi_currency2_total_tax = new ToolStripMenuItem();
            this.tsmi_currency2_Report_discount = new ToolStripMenuItem();
            this.tsmi_currency2_Report_total = new ToolStripMenuItem();
            this.tsddbtn_Weight = new ToolStripDropDownButton();
            this.netToolStripMenuItem = new ToolStripMenuItem();
            this.grossToolStripMenuItem = new ToolStripMenuItem();
            this.tareToolStripMenuItem = new ToolStripMenuItem();
            this.unitWeightToolStripMenuItem = new ToolStripMenuItem();
            this.totalWeightToolStripMenuItem = new ToolStripMenuItem();
            this.countToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi40_ItemCount = new ToolStripMenuItem();
            this.totalCountToolStripMenuItem = new ToolStripMenuItem();
            this.unitWeightToolStripMenuItem1 = new ToolStripMenuItem();
            this.tsmi_Unit = new ToolStripMenuItem();
            this.unitUnitToolStripMenuItem = new ToolStripMenuItem();
            this.variableToolStripMenuItem = new ToolStripMenuItem();
            this.variable1ToolStripMenuItem = new ToolStripMenuItem();
            this.subNetToolStripMenuItem = new ToolStripMenuItem();
            this.subPiecesToolStripMenuItem = new ToolStripMenuItem();
            this.subAccCountToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi_Pretare = new ToolStripMenuItem();
            this.tsmi40_pcs = new ToolStripMenuItem();
            this.tsmi40_loosesweight = new ToolStripMenuItem();
            this.tsmi40_dryweight = new ToolStripMenuItem();
            this.tsmi40_Total_Gross = new ToolStripMenuItem();
            this.tsmi40_Total_Tare = new ToolStripMenuItem();
            this.tsmi40_Average_weight = new ToolStripMenuItem();
            this.tsmi40_Average_Unitweight = new ToolStripMenuItem();
            this.tsmi15_Account_total = new ToolStripMenuItem();
            this.tsmi15_Tare_unit = new ToolStripMenuItem();
            this.tsmi15_Net_unit = new ToolStripMenuItem();
            this.tsddbtn_Date = new ToolStripDropDownButton();
            this.dateToolStripMenuItem = new ToolStripMenuItem();
            this.timeToolStripMenuItem = new ToolStripMenuItem();
            this.dateTimeToolStripMenuItem = new ToolStripMenuItem();
            this.periodToolStripMenuItem = new ToolStripMenuItem();
            this.periodToToolStripMenuItem = new ToolStripMenuItem();
            this.recommendToolStripMenuItem = new ToolStripMenuItem();
            this.recommendToToolStripMenuItem = new ToolStripMenuItem();
            this.thirdDateToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItemProductionDate = new ToolStripMenuItem();
            this.toolStripMenuItemPackingDate = new ToolStripMenuItem();
            this.toolStripMenuItemExpirationDate = new ToolStripMenuItem();
            this.solarDaysToolStripMenuItem = new ToolStripMenuItem();
            this.productiondateToolStripMenuItem = new ToolStripMenuItem();
            this.packageDateToolStripMenuItem = new ToolStripMenuItem();
            this.expiredDateToolStripMenuItem = new ToolStripMenuItem();
            this.expirationDateToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi40_kill_date = new ToolStripMenuItem();
            this.tsmi40_packing_date = new ToolStripMenuItem();
            this.tsmi40_used_date = new ToolStripMenuItem();
            this.tsmi15_Weekly = new ToolStripMenuItem();
            this.tsddbtn_TextLarger = new ToolStripDropDownButton();
            this.header1ToolStripMenuItem = new ToolStripMenuItem();
            this.header2ToolStripMenuItem = new ToolStripMenuItem();
            this.header3ToolStripMenuItem = new ToolStripMenuItem();
            this.header4ToolStripMenuItem = new ToolStripMenuItem();
            this.footer1ToolStripMenuItem = new ToolStripMenuItem();
            this.footer2ToolStripMenuItem = new ToolStripMenuItem();
            this.footer3ToolStripMenuItem = new ToolStripMenuItem();
            this.footer4ToolStripMenuItem = new ToolStripMenuItem();
            this.freeTxtToolStripMenuItem = new ToolStripMenuItem();
            this.tsddbtn_Question = new ToolStripDropDownButton();
            this.genericText1ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText2ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText3ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText4ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText5ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText6ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText7ToolStripMenuItem = new ToolStripMenuItem();
            this.genericText8ToolStripMenuItem = new ToolStripMenuItem();
            this.tss_02 = new ToolStripSeparator();
            this.id1ToolStripMenuItem = new ToolStripMenuItem();
            this.id2ToolStripMenuItem = new ToolStripMenuItem();
            this.id3ToolStripMenuItem = new ToolStripMenuItem();
            this.id4ToolStripMenuItem = new ToolStripMenuItem();
            this.id5ToolStripMenuItem = new ToolStripMenuItem();
            this.id6ToolStripMenuItem = new ToolStripMenuItem();
            this.id7ToolStripMenuItem = new ToolStripMenuItem();
            this.id8ToolStripMenuItem = new ToolStripMenuItem();
            this.id9ToolStripMenuItem = new ToolStripMenuItem();
            this.id10ToolStripMenuItem = new ToolStripMenuItem();
            this.id1barcodeToolStripMenuItem = new ToolStripMenuItem();
            this.id2barcodeToolStripMenuItem = new ToolStripMenuItem();
            this.id3barcodeToolStripMenuItem = new ToolStripMenuItem();
            this.id4barcodeToolStripMenuItem = new ToolStripMenuItem();
            this.id5barcodeToolStripMenuItem = new ToolStripMenuItem();
            this.id6barcodeToolStripMenuItem = new ToolStripMenuItem();
            this.id7barcodeToolStripMenuItem = new ToolStripMenuItem();
            this.id8barcodeToolStripMenuItem = new ToolStripMenuItem();
            this.id9barcodeToolStripMenuItem = new ToolStripMenuItem();
            this.id10barcodeToolStripMenuItem = new ToolStripMenuItem();
            this.id1RemarkToolStripMenuItem = new ToolStripMenuItem();
            this.id2RemarkToolStripMenuItem = new ToolStripMenuItem();
            this.id3RemarkToolStripMenuItem = new ToolStripMenuItem();
            this.id4RemarkToolStripMenuItem = new ToolStripMenuItem();
            this.id5RemarkToolStripMenuItem = new ToolStripMenuItem();
            this.id6RemarkToolStripMenuItem = new ToolStripMenuItem();
            this.id7RemarkToolStripMenuItem = new ToolStripMenuItem();
            this.id8RemarkToolStripMenuItem = new ToolStripMenuItem();
            this.id9RemarkToolStripMenuItem = new ToolStripMenuItem();
            this.id10RemarkToolStripMenuItem = new ToolStripMenuItem();
            this.tsddbtn_formula = new ToolStripDropDownButton();
            this.formula_date = new ToolStripMenuItem();
            this.formula_time = new ToolStripMenuItem();
            this.formula_ItemCount = new ToolStripMenuItem();
            this.formula_PluNo = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.formula_PrtActualWeight0 = new ToolStripMenuItem();
            this.formula_PrtActualWeight1 = new ToolStripMenuItem();
            this.formula_PrtActualWeight2 = new ToolStripMenuItem();
            this.formula_PrtActualWeight3 = new ToolStripMenuItem();
            this.formula_PrtActualWeight4 = new ToolStripMenuItem();
            this.formula_PrtActualWeight5 = new ToolStripMenuItem();
            this.formula_PrtActualWeight6 = new ToolStripMenuItem();
            this.formula_PrtActualWeight7 = new ToolStripMenuItem();
            this.formula_PrtFormulaName0 = new ToolStripMenuItem();
            this.formula_PrtFormulaName1 = new ToolStripMenuItem();
            this.formula_PrtFormulaName2 = new ToolStripMenuItem();
            this.formula_PrtFormulaName3 = new ToolStripMenuItem();
            this.formula_PrtFormulaName4 = new ToolStripMenuItem();
            this.formula_PrtFormulaName5 = new ToolStripMenuItem();
            this.formula_PrtFormulaName6 = new ToolStripMenuItem();
            this.formula_PrtFormulaName7 = new ToolStripMenuItem();
            this.formula_ReActualTlW = new ToolStripMenuItem();
            this.formula_ReTagetTlW = new ToolStripMenuItem();
            this.formula_ReTlError = new ToolStripMenuItem();
            this.formula_ReTlPercent = new ToolStripMenuItem();
            this.formula_ReTlTolerance = new ToolStripMenuItem();
            this.formula_WeightUnit = new ToolStripMenuItem();
            this.formula_totalcount = new ToolStripMenuItem();
            this.formula_totalweight = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.tsddbtn_Line = new ToolStripSplitButton();
            this.lineToolStripMenuItem = new ToolStripMenuItem();
            this.rectangleToolStripMenuItem = new ToolStripMenuItem();
            this.roundToolStripMenuItem = new ToolStripMenuItem();
            this.tsddbtn_Picture = new ToolStripButton();
            this.tsddbtn_Logo = new ToolStripButton();
            this.tsddbtn_NutritionFacts = new ToolStripSplitButton();
            this.servingPerContainerToolStripMenuItem = new ToolStripMenuItem();
            this.servingSizeToolStripMenuItem = new ToolStripMenuItem();
            this.caloriesToolStripMenuItem = new ToolStripMenuItem();
            this.totalFatToolStripMenuItem = new ToolStripMenuItem();
            this.totalFatToolStripMenuItem1 = new ToolStripMenuItem();
            this.saturatedFatToolStripMenuItem = new ToolStripMenuItem();
            this.saturatedFatToolStripMenuItem1 = new ToolStripMenuItem();
            this.transFatToolStripMenuItem = new ToolStripMenuItem();
            this.transFatToolStripMenuItem1 = new ToolStripMenuItem();
            this.cholesterolToolStripMenuItem = new ToolStripMenuItem();
            this.cholesterolToolStripMenuItem1 = new ToolStripMenuItem();
            this.sodiumToolStripMenuItem = new ToolStripMenuItem();
            this.sodiumToolStripMenuItem1 = new ToolStripMenuItem();
            this.totalCarbohydrateToolStripMenuItem = new ToolStripMenuItem();
            this.totalCarbohydrateToolStripMenuItem1 = new ToolStripMenuItem();
            this.dietaryFiberToolStripMenuItem = new ToolStripMenuItem();
            this.dietaryFiberToolStripMenuItem1 = new ToolStripMenuItem();
            this.totalSugarsToolStripMenuItem = new ToolStripMenuItem();
            this.totalSugarsToolStripMenuItem1 = new ToolStripMenuItem();
            this.addedSugarsToolStripMenuItem = new ToolStripMenuItem();
            this.addedSugarsToolStripMenuItem1 = new ToolStripMenuItem();
            this.proteinToolStripMenuItem = new ToolStripMenuItem();
            this.proteinToolStripMenuItem1 = new ToolStripMenuItem();
            this.calciumToolStripMenuItem = new ToolStripMenuItem();
            this.calciumToolStripMenuItem1 = new ToolStripMenuItem();
            this.ironToolStripMenuItem = new ToolStripMenuItem();
            this.ironToolStripMenuItem1 = new ToolStripMenuItem();
            this.potassiumToolStripMenuItem = new ToolStripMenuItem();
            this.potassiumToolStripMenuItem1 = new ToolStripMenuItem();
            this.vitaminAToolStripMenuItem = new ToolStripMenuItem();
            this.vitaminAToolStripMenuItem1 = new ToolStripMenuItem();
            this.vitaminB1ToolStripMenuItem = new ToolStripMenuItem();
            this.vitaminB1ToolStripMenuItem1 = new ToolStripMenuItem();
            this.tsmi15_vitaminB2 = new ToolStripMenuItem();
            this.tsmi15_vitaminB2_p = new ToolStripMenuItem();
            this.tsmi15_vitaminB3 = new ToolStripMenuItem();
            this.tsmi15_vitaminB3_p = new ToolStripMenuItem();
            this.tsmi15_vitaminB5 = new ToolStripMenuItem();
            this.tsmi15_vitaminB5_p = new ToolStripMenuItem();
            this.tsmi15_vitaminB6 = new ToolStripMenuItem();
            this.tsmi15_vitaminB6_p = new ToolStripMenuItem();
            this.tsmi15_vitaminB7 = new ToolStripMenuItem();
            this.tsmi15_vitaminB7_p = new ToolStripMenuItem();
            this.tsmi15_vitaminB9 = new ToolStripMenuItem();
            this.tsmi15_vitaminB9_p = new ToolStripMenuItem();
            this.tsmi15_vitaminB12 = new ToolStripMenuItem();
            this.tsmi15_vitaminB12_p = new ToolStripMenuItem();
            this.tsmi15_vitaminC = new ToolStripMenuItem();
            this.tsmi15_vitaminC_p = new ToolStripMenuItem();
            this.tsmi15_vitaminD = new ToolStripMenuItem();
            this.tsmi15_vitaminD_p = new ToolStripMenuItem();
            this.tsmi15_vitaminE = new ToolStripMenuItem();
            this.tsmi15_vitaminE_P = new ToolStripMenuItem();
            this.tsmi15_n_phosphorus = new ToolStripMenuItem();
            this.tsmi15_n_phosphorus_p = new ToolStripMenuItem();
            this.tsmi15_n_iodine = new ToolStripMenuItem();
            this.tsmi15_n_iodine_p = new ToolStripMenuItem();
            this.tsmi15_n_magnesium = new ToolStripMenuItem();
            this.tsmi15_n_magnesium_p = new ToolStripMenuItem();
            this.tsmi15_n_zinc = new ToolStripMenuItem();
            this.tsmi15_n_zinc_p = new ToolStripMenuItem();
            this.tsmi15_n_copper = new ToolStripMenuItem();
            this.tsmi15_n_copper_p = new ToolStripMenuItem();
            this.tsmi15_n_calories = new ToolStripMenuItem();
            this.tsmi15_n_calories_p = new ToolStripMenuItem();
            this.tsmi15_magnesium = new ToolStripMenuItem();
            this.tsmi15_magnesium_p = new ToolStripMenuItem();
            this.tsmi15_iodine = new ToolStripMenuItem();
            this.tsmi15_iodine_p = new ToolStripMenuItem();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new PrintDialog();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.pnl_Designer = new Panel();
            this.tsmi_qrcodebaradd = new ToolStripMenuItem();
            this.tsmi_qrcode_bar_add = new ToolStripMenuItem();
            this.tsr2.SuspendLayout();
            this.tsr1.SuspendLayout();
            this.mns1.SuspendLayout();
            this.pnl_Toolbox.SuspendLayout();
            this.tsr3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsr2
            // 
            this.tsr2.BackColor = Color.FromArgb(237, 245, 253);
            this.tsr2.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.tsr2.ImageScalingSize = new Size(32, 32);
            this.tsr2.Items.AddRange(new ToolStripItem[] {
            this.tslbl_LabelTemplates,
            this.tscbo_LabelTemplates,
            this.tslbl_LabelName,
            this.tstxt_LabelName,
            this.tss21,
            this.BarcodetoolStripButton,
            this.tsBtn_QRcode,
            this.tss22,
            this.tsbtn_Left,
            this.tsbtn_Right,
            this.tsbtn_Top,
            this.tsbtn_bottom,
            this.tsbtn_Center});
            this.tsr2.Location = new Point(0, 53);
            this.tsr2.Name = "tsr2";
            this.tsr2.Size = new Size(944, 39);
            this.tsr2.TabIndex = 112;
            this.tsr2.Text = "toolStrip3";
            // 
            // tslbl_LabelTemplates
            // 
            this.tslbl_LabelTemplates.Name = "tslbl_LabelTemplates";
            this.tslbl_LabelTemplates.Size = new Size(116, 36);
            this.tslbl_LabelTemplates.Text = "Label Templates";
            // 
            // tscbo_LabelTemplates
            // 
            this.tscbo_LabelTemplates.Items.AddRange(new object[] {
            "50X40",
            "50X54",
            "50X68",
            "56X35",
            "56X53",
            "56X30",
            "56X40",
            "56X42",
            "56X44",
            "56X45",
            "56X50",
            "56X53",
            "56X55",
            "56X58",
            "56X60"});
            this.tscbo_LabelTemplates.Name = "tscbo_LabelTemplates";
            this.tscbo_LabelTemplates.Size = new Size(121, 39);
            this.tscbo_LabelTemplates.Text = "60X60";
            this.tscbo_LabelTemplates.SelectedIndexChanged += new System.EventHandler(this.tscbo_LabelTemplates_SelectedIndexChanged);
            this.tscbo_LabelTemplates.KeyDown += new KeyEventHandler(this.tscbo_LabelTemplates_KeyDown);
            this.tscbo_LabelTemplates.KeyPress += new KeyPressEventHandler(this.tscbo_LabelTemplates_KeyPress);
            // 
            // tslbl_LabelName
            // 
            this.tslbl_LabelName.Name = "tslbl_LabelName";
            this.tslbl_LabelName.Size = new Size(87, 36);
            this.tslbl_LabelName.Text = "Label Name";
            // 
            // tstxt_LabelName
            // 
            this.tstxt_LabelName.Name = "tstxt_LabelName";
            this.tstxt_LabelName.Size = new Size(100, 39);
            // 
            // tss21
            // 
            this.tss21.Name = "tss21";
            this.tss21.Size = new Size(6, 39);
            // 
            // BarcodetoolStripButton
            // 
            this.BarcodetoolStripButton.BackColor = Color.White;
            this.BarcodetoolStripButton.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BarcodetoolStripButton.ForeColor = Color.FromArgb(64, 0, 0);
            this.BarcodetoolStripButton.ImageTransparentColor = Color.Magenta;
            this.BarcodetoolStripButton.Name = "BarcodetoolStripButton";
            this.BarcodetoolStripButton.Size = new Size(104, 36);
            this.BarcodetoolStripButton.Text = "Barcode Style";
            this.BarcodetoolStripButton.Click += new System.EventHandler(this.BarcodetoolStripButton_Click);
            // 
            // tsBtn_QRcode
            // 
            this.tsBtn_QRcode.BackColor = Color.FromArgb(224, 224, 224);
            this.tsBtn_QRcode.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsBtn_QRcode.ImageTransparentColor = Color.Magenta;
            this.tsBtn_QRcode.Name = "tsBtn_QRcode";
            this.tsBtn_QRcode.Size = new Size(107, 36);
            this.tsBtn_QRcode.Text = "QRCode Style";
            this.tsBtn_QRcode.Click += new System.EventHandler(this.tsBtn_QRcode_Click);
            // 
            // tss22
            // 
            this.tss22.Name = "tss22";
            this.tss22.Size = new Size(6, 39);
            // 
            // tsbtn_Left
            // 
            this.tsbtn_Left.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtn_Left.Image = Properties.Resources.LeftAlign;
            this.tsbtn_Left.ImageTransparentColor = Color.Magenta;
            this.tsbtn_Left.Name = "tsbtn_Left";
            this.tsbtn_Left.Size = new Size(36, 36);
            this.tsbtn_Left.Text = "Left";
            this.tsbtn_Left.Click += new System.EventHandler(this.leftLToolStripMenuItem_Click);
            // 
            // tsbtn_Right
            // 
            this.tsbtn_Right.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtn_Right.Image = Properties.Resources.RightAlign;
            this.tsbtn_Right.ImageTransparentColor = Color.Magenta;
            this.tsbtn_Right.Name = "tsbtn_Right";
            this.tsbtn_Right.Size = new Size(36, 36);
            this.tsbtn_Right.Text = "Right";
            this.tsbtn_Right.Click += new System.EventHandler(this.rightRToolStripMenuItem_Click);
            // 
            // tsbtn_Top
            // 
            this.tsbtn_Top.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtn_Top.Image = Properties.Resources.TopAlign;
            this.tsbtn_Top.ImageTransparentColor = Color.Magenta;
            this.tsbtn_Top.Name = "tsbtn_Top";
            this.tsbtn_Top.Size = new Size(36, 36);
            this.tsbtn_Top.Text = "Top";
            this.tsbtn_Top.Click += new System.EventHandler(this.topTToolStripMenuItem_Click);
            // 
            // tsbtn_bottom
            // 
            this.tsbtn_bottom.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtn_bottom.Image = Properties.Resources.BottomAlign;
            this.tsbtn_bottom.ImageTransparentColor = Color.Magenta;
            this.tsbtn_bottom.Name = "tsbtn_bottom";
            this.tsbtn_bottom.Size = new Size(36, 36);
            this.tsbtn_bottom.Text = "Bottom";
            this.tsbtn_bottom.Click += new System.EventHandler(this.bottomBToolStripMenuItem_Click);
            // 
            // tsbtn_Center
            // 
            this.tsbtn_Center.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtn_Center.Image = Properties.Resources.CenterAlign;
            this.tsbtn_Center.ImageTransparentColor = Color.Magenta;
            this.tsbtn_Center.Name = "tsbtn_Center";
            this.tsbtn_Center.Size = new Size(36, 36);
            this.tsbtn_Center.Text = "Center";
            this.tsbtn_Center.Click += new System.EventHandler(this.centerCToolStripMenuItem_Click);
            // 
            // tsr1
            // 
            this.tsr1.BackColor = Color.FromArgb(237, 245, 253);
            this.tsr1.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.tsr1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsr1.Items.AddRange(new ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.tss11,
            this.cutToolStripButton,
            this.copyToolStripButton,
            this.pasteToolStripButton,
            this.tss12,
            this.helpToolStripButton,
            this.tss13,
            this.downLoadtoolStripButton,
            this.EditTabletoolStripButton,
            this.tss18,
            this.lefttoolStripButton,
            this.righttoolStripButton,
            this.uptoolStripButton,
            this.downtoolStripButton,
            this.tsBtn_getScaleLableFomat});
            this.tsr1.Location = new Point(0, 26);
            this.tsr1.Name = "tsr1";
            this.tsr1.Size = new Size(944, 27);
            this.tsr1.TabIndex = 111;
            this.tsr1.Text = "toolStrip2";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = (Image)resources.GetObject("newToolStripButton.Image");
            this.newToolStripButton.ImageTransparentColor = Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new Size(24, 24);
            this.newToolStripButton.Text = "New(&N)";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = (Image)resources.GetObject("openToolStripButton.Image");
            this.openToolStripButton.ImageTransparentColor = Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new Size(24, 24);
            this.openToolStripButton.Text = "Open(&O)";
            this.openToolStripButton.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = (Image)resources.GetObject("saveToolStripButton.Image");
            this.saveToolStripButton.ImageTransparentColor = Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new Size(24, 24);
            this.saveToolStripButton.Text = "Save(&S)";
            this.saveToolStripButton.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = (Image)resources.GetObject("printToolStripButton.Image");
            this.printToolStripButton.ImageTransparentColor = Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new Size(24, 24);
            this.printToolStripButton.Text = "Print(&P)";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // tss11
            // 
            this.tss11.Name = "tss11";
            this.tss11.Size = new Size(6, 27);
            // 
            // cutToolStripButton
            // 
            this.cutToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cutToolStripButton.Image = (Image)resources.GetObject("cutToolStripButton.Image");
            this.cutToolStripButton.ImageTransparentColor = Color.Magenta;
            this.cutToolStripButton.Name = "cutToolStripButton";
            this.cutToolStripButton.Size = new Size(24, 24);
            this.cutToolStripButton.Text = "Cut(&U)";
            this.cutToolStripButton.Click += new System.EventHandler(this.CutToolStripMenuItem_Click);
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Image = (Image)resources.GetObject("copyToolStripButton.Image");
            this.copyToolStripButton.ImageTransparentColor = Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new Size(24, 24);
            this.copyToolStripButton.Text = "Copy(&C)";
            this.copyToolStripButton.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
            // 
            // pasteToolStripButton
            // 
            this.pasteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.pasteToolStripButton.Image = (Image)resources.GetObject("pasteToolStripButton.Image");
            this.pasteToolStripButton.ImageTransparentColor = Color.Magenta;
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.Size = new Size(24, 24);
            this.pasteToolStripButton.Text = "Paste(&P)";
            this.pasteToolStripButton.Click += new System.EventHandler(this.PasteToolStripMenuItem_Click);
            // 
            // tss12
            // 
            this.tss12.Name = "tss12";
            this.tss12.Size = new Size(6, 27);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Enabled = false;
            this.helpToolStripButton.Image = (Image)resources.GetObject("helpToolStripButton.Image");
            this.helpToolStripButton.ImageTransparentColor = Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new Size(24, 24);
            this.helpToolStripButton.Text = "Help(&L)";
            // 
            // tss13
            // 
            this.tss13.Name = "tss13";
            this.tss13.Size = new Size(6, 27);
            // 
            // downLoadtoolStripButton
            // 
            this.downLoadtoolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.downLoadtoolStripButton.Image = Properties.Resources.Receive1;
            this.downLoadtoolStripButton.ImageTransparentColor = Color.Magenta;
            this.downLoadtoolStripButton.Name = "downLoadtoolStripButton";
            this.downLoadtoolStripButton.Size = new Size(24, 24);
            this.downLoadtoolStripButton.Text = "PC->Scale(&D)";
            this.downLoadtoolStripButton.Click += new System.EventHandler(this.downLoadToolStripMenuItem_Click);
            // 
            // EditTabletoolStripButton
            // 
            this.EditTabletoolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.EditTabletoolStripButton.Image = Properties.Resources.Edit1;
            this.EditTabletoolStripButton.ImageTransparentColor = Color.Magenta;
            this.EditTabletoolStripButton.Name = "EditTabletoolStripButton";
            this.EditTabletoolStripButton.Size = new Size(24, 24);
            this.EditTabletoolStripButton.Text = "Edit Table(&E)";
            this.EditTabletoolStripButton.Click += new System.EventHandler(this.editTableEToolStripMenuItem_Click);
            // 
            // tss18
            // 
            this.tss18.Name = "tss18";
            this.tss18.Size = new Size(6, 27);
            // 
            // lefttoolStripButton
            // 
            this.lefttoolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.lefttoolStripButton.Image = (Image)resources.GetObject("lefttoolStripButton.Image");
            this.lefttoolStripButton.ImageTransparentColor = Color.Magenta;
            this.lefttoolStripButton.Name = "lefttoolStripButton";
            this.lefttoolStripButton.Size = new Size(24, 24);
            this.lefttoolStripButton.Text = "Left";
            this.lefttoolStripButton.Click += new System.EventHandler(this.leftToolStripMenuItem_Click);
            // 
            // righttoolStripButton
            // 
            this.righttoolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.righttoolStripButton.Image = (Image)resources.GetObject("righttoolStripButton.Image");
            this.righttoolStripButton.ImageTransparentColor = Color.Magenta;
            this.righttoolStripButton.Name = "righttoolStripButton";
            this.righttoolStripButton.Size = new Size(24, 24);
            this.righttoolStripButton.Text = "Right";
            this.righttoolStripButton.Click += new System.EventHandler(this.rightToolStripMenuItem_Click);
            // 
            // uptoolStripButton
            // 
            this.uptoolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.uptoolStripButton.Image = (Image)resources.GetObject("uptoolStripButton.Image");
            this.uptoolStripButton.ImageTransparentColor = Color.Magenta;
            this.uptoolStripButton.Name = "uptoolStripButton";
            this.uptoolStripButton.Size = new Size(24, 24);
            this.uptoolStripButton.Text = "Up";
            this.uptoolStripButton.Click += new System.EventHandler(this.upToolStripMenuItem_Click);
            // 
            // downtoolStripButton
            // 
            this.downtoolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.downtoolStripButton.Image = (Image)resources.GetObject("downtoolStripButton.Image");
            this.downtoolStripButton.ImageTransparentColor = Color.Magenta;
            this.downtoolStripButton.Name = "downtoolStripButton";
            this.downtoolStripButton.Size = new Size(24, 24);
            this.downtoolStripButton.Text = "Down";
            this.downtoolStripButton.Click += new System.EventHandler(this.downToolStripMenuItem_Click);
            // 
            // tsBtn_getScaleLableFomat
            // 
            this.tsBtn_getScaleLableFomat.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsBtn_getScaleLableFomat.Image = Properties.Resources.Receive1;
            this.tsBtn_getScaleLableFomat.ImageTransparentColor = Color.Magenta;
            this.tsBtn_getScaleLableFomat.Name = "tsBtn_getScaleLableFomat";
            this.tsBtn_getScaleLableFomat.Size = new Size(24, 24);
            this.tsBtn_getScaleLableFomat.Text = "Scale->PC";
            this.tsBtn_getScaleLableFomat.Visible = false;
            this.tsBtn_getScaleLableFomat.Click += new System.EventHandler(this.tsBtn_getScaleLableFomat_Click);
            // 
            // mns1
            // 
            this.mns1.BackColor = Color.FromArgb(223, 233, 245);
            this.mns1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mns1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mns1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.tsmi_Label});
            this.mns1.Location = new Point(0, 0);
            this.mns1.Name = "mns1";
            this.mns1.Size = new Size(944, 26);
            this.mns1.TabIndex = 110;
            this.mns1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.tss01,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.tss02,
            this.printToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.tss03,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(62, 22);
            this.fileToolStripMenuItem.Text = "File(&F)";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = (Image)resources.GetObject("newToolStripMenuItem.Image");
            this.newToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = Keys.N|Keys.Control;
            this.newToolStripMenuItem.Size = new Size(190, 26);
            this.newToolStripMenuItem.Text = "New&N)";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = (Image)resources.GetObject("openToolStripMenuItem.Image");
            this.openToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = Keys.O|Keys.Control;
            this.openToolStripMenuItem.Size = new Size(190, 26);
            this.openToolStripMenuItem.Text = "Open(&O)";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // tss01
            // 
            this.tss01.Name = "tss01";
            this.tss01.Size = new Size(187, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = (Image)resources.GetObject("saveToolStripMenuItem.Image");
            this.saveToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = Keys.S|Keys.Control;
            this.saveToolStripMenuItem.Size = new Size(190, 26);
            this.saveToolStripMenuItem.Text = "Save(&S)";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new Size(190, 26);
            this.saveAsToolStripMenuItem.Text = "Save As(&A)";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // tss02
            // 
            this.tss02.Name = "tss02";
            this.tss02.Size = new Size(187, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Image = (Image)resources.GetObject("printToolStripMenuItem.Image");
            this.printToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = Keys.P|Keys.Control;
            this.printToolStripMenuItem.Size = new Size(190, 26);
            this.printToolStripMenuItem.Text = "Print(&P)";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Image = (Image)resources.GetObject("printPreviewToolStripMenuItem.Image");
            this.printPreviewToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new Size(190, 26);
            this.printPreviewToolStripMenuItem.Text = "Print Preview(&V)";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // tss03
            // 
            this.tss03.Name = "tss03";
            this.tss03.Size = new Size(187, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(190, 26);
            this.exitToolStripMenuItem.Text = "Exit(&X)";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.tss04,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.tss05,
            this.deleteToolStripMenuItem,
            this.tabOrderToolStripMenuItem,
            this.tss1,
            this.selectAllSToolStripMenuItem,
            this.alignAToolStripMenuItem,
            this.tss2,
            this.moveToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new Size(65, 22);
            this.editToolStripMenuItem.Text = "Edit(&E)";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = Keys.Z|Keys.Control;
            this.undoToolStripMenuItem.Size = new Size(234, 26);
            this.undoToolStripMenuItem.Text = "Undo(&U)";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.UndoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = Keys.Y|Keys.Control;
            this.redoToolStripMenuItem.Size = new Size(234, 26);
            this.redoToolStripMenuItem.Text = "Redo(&R)";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.RedoToolStripMenuItem_Click);
            // 
            // tss04
            // 
            this.tss04.Name = "tss04";
            this.tss04.Size = new Size(231, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = (Image)resources.GetObject("cutToolStripMenuItem.Image");
            this.cutToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = Keys.X|Keys.Control;
            this.cutToolStripMenuItem.Size = new Size(234, 26);
            this.cutToolStripMenuItem.Text = "Cut(&T)";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.CutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = (Image)resources.GetObject("copyToolStripMenuItem.Image");
            this.copyToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = Keys.C|Keys.Control;
            this.copyToolStripMenuItem.Size = new Size(234, 26);
            this.copyToolStripMenuItem.Text = "Copy(&C)";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = (Image)resources.GetObject("pasteToolStripMenuItem.Image");
            this.pasteToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = Keys.V|Keys.Control;
            this.pasteToolStripMenuItem.Size = new Size(234, 26);
            this.pasteToolStripMenuItem.Text = "Paste(&P)";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.PasteToolStripMenuItem_Click);
            // 
            // tss05
            // 
            this.tss05.Name = "tss05";
            this.tss05.Size = new Size(231, 6);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = Keys.RButton|Keys.MButton|Keys.Back|Keys.Space|Keys.Control;
            this.deleteToolStripMenuItem.Size = new Size(234, 26);
            this.deleteToolStripMenuItem.Text = "Delete(&D)";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
            // 
            // tabOrderToolStripMenuItem
            // 
            this.tabOrderToolStripMenuItem.Name = "tabOrderToolStripMenuItem";
            this.tabOrderToolStripMenuItem.ShortcutKeys = Keys.LButton|Keys.Back|Keys.Control;
            this.tabOrderToolStripMenuItem.Size = new Size(234, 26);
            this.tabOrderToolStripMenuItem.Text = "Tab Order(&O)";
            this.tabOrderToolStripMenuItem.Click += new System.EventHandler(this.TabOrderToolStripMenuItem_Click);
            // 
            // tss1
            // 
            this.tss1.Name = "tss1";
            this.tss1.Size = new Size(231, 6);
            // 
            // selectAllSToolStripMenuItem
            // 
            this.selectAllSToolStripMenuItem.Name = "selectAllSToolStripMenuItem";
            this.selectAllSToolStripMenuItem.ShortcutKeys = Keys.A|Keys.Control;
            this.selectAllSToolStripMenuItem.Size = new Size(234, 26);
            this.selectAllSToolStripMenuItem.Text = "Select All(&S)";
            this.selectAllSToolStripMenuItem.Click += new System.EventHandler(this.selectAllSToolStripMenuItem_Click);
            // 
            // alignAToolStripMenuItem
            // 
            this.alignAToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.leftLToolStripMenuItem,
            this.centerCToolStripMenuItem,
            this.rightRToolStripMenuItem,
            this.topTToolStripMenuItem,
            this.middleMToolStripMenuItem,
            this.bottomBToolStripMenuItem});
            this.alignAToolStripMenuItem.Name = "alignAToolStripMenuItem";
            this.alignAToolStripMenuItem.Size = new Size(234, 26);
            this.alignAToolStripMenuItem.Text = "Align(&A)";
            // 
            // leftLToolStripMenuItem
            // 
            this.leftLToolStripMenuItem.Name = "leftLToolStripMenuItem";
            this.leftLToolStripMenuItem.Size = new Size(145, 22);
            this.leftLToolStripMenuItem.Text = "Left(&L)";
            this.leftLToolStripMenuItem.Click += new System.EventHandler(this.leftLToolStripMenuItem_Click);
            // 
            // centerCToolStripMenuItem
            // 
            this.centerCToolStripMenuItem.Name = "centerCToolStripMenuItem";
            this.centerCToolStripMenuItem.Size = new Size(145, 22);
            this.centerCToolStripMenuItem.Text = "Center(&C)";
            this.centerCToolStripMenuItem.Click += new System.EventHandler(this.centerCToolStripMenuItem_Click);
            // 
            // rightRToolStripMenuItem
            // 
            this.rightRToolStripMenuItem.Name = "rightRToolStripMenuItem";
            this.rightRToolStripMenuItem.Size = new Size(145, 22);
            this.rightRToolStripMenuItem.Text = "Right(&R)";
            this.rightRToolStripMenuItem.Click += new System.EventHandler(this.rightRToolStripMenuItem_Click);
            // 
            // topTToolStripMenuItem
            // 
            this.topTToolStripMenuItem.Name = "topTToolStripMenuItem";
            this.topTToolStripMenuItem.Size = new Size(145, 22);
            this.topTToolStripMenuItem.Text = "Top(&T)";
            this.topTToolStripMenuItem.Click += new System.EventHandler(this.topTToolStripMenuItem_Click);
            // 
            // middleMToolStripMenuItem
            // 
            this.middleMToolStripMenuItem.Name = "middleMToolStripMenuItem";
            this.middleMToolStripMenuItem.Size = new Size(145, 22);
            this.middleMToolStripMenuItem.Text = "Middle(&M)";
            this.middleMToolStripMenuItem.Click += new System.EventHandler(this.middleMToolStripMenuItem_Click);
            // 
            // bottomBToolStripMenuItem
            // 
            this.bottomBToolStripMenuItem.Name = "bottomBToolStripMenuItem";
            this.bottomBToolStripMenuItem.Size = new Size(145, 22);
            this.bottomBToolStripMenuItem.Text = "Bottom(&B)";
            this.bottomBToolStripMenuItem.Click += new System.EventHandler(this.bottomBToolStripMenuItem_Click);
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            this.tss2.Size = new Size(231, 6);
            // 
            // moveToolStripMenuItem
            // 
            this.moveToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.leftToolStripMenuItem,
            this.rightToolStripMenuItem,
            this.upToolStripMenuItem,
            this.downToolStripMenuItem});
            this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            this.moveToolStripMenuItem.Size = new Size(234, 26);
            this.moveToolStripMenuItem.Text = "Move";
            // 
            // leftToolStripMenuItem
            // 
            this.leftToolStripMenuItem.Name = "leftToolStripMenuItem";
            this.leftToolStripMenuItem.ShortcutKeys = Keys.LButton|Keys.MButton|Keys.Space|Keys.Control;
            this.leftToolStripMenuItem.Size = new Size(194, 22);
            this.leftToolStripMenuItem.Text = "Left";
            this.leftToolStripMenuItem.Click += new System.EventHandler(this.leftToolStripMenuItem_Click);
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            this.rightToolStripMenuItem.ShortcutKeys = Keys.LButton|Keys.RButton|Keys.MButton|Keys.Space|Keys.Control;
            this.rightToolStripMenuItem.Size = new Size(194, 22);
            this.rightToolStripMenuItem.Text = "Right";
            this.rightToolStripMenuItem.Click += new System.EventHandler(this.rightToolStripMenuItem_Click);
            // 
            // upToolStripMenuItem
            // 
            this.upToolStripMenuItem.Name = "upToolStripMenuItem";
            this.upToolStripMenuItem.ShortcutKeys = Keys.RButton|Keys.MButton|Keys.Space|Keys.Control;
            this.upToolStripMenuItem.Size = new Size(194, 22);
            this.upToolStripMenuItem.Text = "Up";
            this.upToolStripMenuItem.Click += new System.EventHandler(this.upToolStripMenuItem_Click);
            // 
            // downToolStripMenuItem
            // 
            this.downToolStripMenuItem.Name = "downToolStripMenuItem";
            this.downToolStripMenuItem.ShortcutKeys = Keys.Back|Keys.Space|Keys.Control;
            this.downToolStripMenuItem.Size = new Size(194, 22);
            this.downToolStripMenuItem.Text = "Down";
            this.downToolStripMenuItem.Click += new System.EventHandler(this.downToolStripMenuItem_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.customizeToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.toolToolStripMenuItem.Enabled = false;
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new Size(69, 22);
            this.toolToolStripMenuItem.Text = "Tool(&T)";
            // 
            // customizeToolStripMenuItem
            // 
            this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
            this.customizeToolStripMenuItem.Size = new Size(169, 22);
            this.customizeToolStripMenuItem.Text = "Customize(&C)";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new Size(169, 22);
            this.optionsToolStripMenuItem.Text = "Options(&O)";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.contentToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.tss06,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Enabled = false;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(71, 22);
            this.helpToolStripMenuItem.Text = "Help(&H)";
            // 
            // contentToolStripMenuItem
            // 
            this.contentToolStripMenuItem.Name = "contentToolStripMenuItem";
            this.contentToolStripMenuItem.Size = new Size(149, 22);
            this.contentToolStripMenuItem.Text = "Content(&C)";
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new Size(149, 22);
            this.indexToolStripMenuItem.Text = "Index(&I)";
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new Size(149, 22);
            this.searchToolStripMenuItem.Text = "Search(&S)";
            // 
            // tss06
            // 
            this.tss06.Name = "tss06";
            this.tss06.Size = new Size(146, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(149, 22);
            this.aboutToolStripMenuItem.Text = "About(&A)...";
            // 
            // tsmi_Label
            // 
            this.tsmi_Label.DropDownItems.AddRange(new ToolStripItem[] {
            this.downLoadToolStripMenuItem,
            this.editTableEToolStripMenuItem});
            this.tsmi_Label.Name = "tsmi_Label";
            this.tsmi_Label.Size = new Size(73, 22);
            this.tsmi_Label.Text = "Label(&L)";
            // 
            // downLoadToolStripMenuItem
            // 
            this.downLoadToolStripMenuItem.Name = "downLoadToolStripMenuItem";
            this.downLoadToolStripMenuItem.Size = new Size(169, 22);
            this.downLoadToolStripMenuItem.Text = "DownLoad(&D)";
            this.downLoadToolStripMenuItem.Click += new System.EventHandler(this.downLoadToolStripMenuItem_Click);
            // 
            // editTableEToolStripMenuItem
            // 
            this.editTableEToolStripMenuItem.Name = "editTableEToolStripMenuItem";
            this.editTableEToolStripMenuItem.Size = new Size(169, 22);
            this.editTableEToolStripMenuItem.Text = "Edit Table(&E)";
            this.editTableEToolStripMenuItem.Click += new System.EventHandler(this.editTableEToolStripMenuItem_Click);
            // 
            // pnl_Toolbox
            // 
            this.pnl_Toolbox.BorderStyle = BorderStyle.Fixed3D;
            this.pnl_Toolbox.Controls.Add(this.listBox1);
            this.pnl_Toolbox.Location = new Point(46, 92);
            this.pnl_Toolbox.Margin = new Padding(2);
            this.pnl_Toolbox.Name = "pnl_Toolbox";
            this.pnl_Toolbox.Size = new Size(123, 509);
            this.pnl_Toolbox.TabIndex = 114;
            this.pnl_Toolbox.Visible = false;
            // 
            // listBox1
            // 
            this.listBox1.Font = new Font("Microsoft Sans Serif", 10F);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 16;
            this.listBox1.Location = new Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(119, 484);
            this.listBox1.TabIndex = 0;
            this.listBox1.Visible = false;
            // 
            // tsr3
            // 
            this.tsr3.AutoSize = false;
            this.tsr3.BackColor = Color.FromArgb(237, 245, 253);
            this.tsr3.Dock = DockStyle.Left;
            this.tsr3.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.tsr3.ImageScalingSize = new Size(32, 32);
            this.tsr3.Items.AddRange(new ToolStripItem[] {
            this.tsddbtn_Barcode,
            this.tsddbtn_Label,
            this.tsddbtn_plate,
            this.tsddbtn_PLU,
            this.tsddbtn_Client,
            this.tstddbtn_Price,
            this.tsddbtn_Weight,
            this.tsddbtn_Date,
            this.tsddbtn_TextLarger,
            this.tsddbtn_Question,
            this.tsddbtn_formula,
            this.tsddbtn_Line,
            this.tsddbtn_Picture,
            this.tsddbtn_Logo,
            this.tsddbtn_NutritionFacts});
            this.tsr3.Location = new Point(0, 92);
            this.tsr3.Name = "tsr3";
            this.tsr3.RenderMode = ToolStripRenderMode.System;
            this.tsr3.Size = new Size(46, 625);
            this.tsr3.TabIndex = 116;
            // 
            // tsddbtn_Barcode
            // 
            this.tsddbtn_Barcode.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_Barcode.DropDownItems.AddRange(new ToolStripItem[] {
            this.barCodeToolStripMenuItem,
            this.qRCodeToolStripMenuItem,
            this.toolStripMenuItem1,
            this.tsmi40_qrcode_content});
            this.tsddbtn_Barcode.Image = Properties.Resources.BarCode;
            this.tsddbtn_Barcode.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_Barcode.Name = "tsddbtn_Barcode";
            this.tsddbtn_Barcode.Size = new Size(44, 36);
            // 
            // barCodeToolStripMenuItem
            // 
            this.barCodeToolStripMenuItem.Name = "barCodeToolStripMenuItem";
            this.barCodeToolStripMenuItem.Size = new Size(195, 22);
            this.barCodeToolStripMenuItem.Text = "BarCode";
            this.barCodeToolStripMenuItem.Click += new System.EventHandler(this.barCodeToolStripMenuItem_Click);
            // 
            // qRCodeToolStripMenuItem
            // 
            this.qRCodeToolStripMenuItem.Name = "qRCodeToolStripMenuItem";
            this.qRCodeToolStripMenuItem.Size = new Size(195, 22);
            this.qRCodeToolStripMenuItem.Text = "QR Code";
            this.qRCodeToolStripMenuItem.Click += new System.EventHandler(this.qRCodeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(195, 22);
            this.toolStripMenuItem1.Text = "Prepack QRCode";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // tsmi40_qrcode_content
            // 
            this.tsmi40_qrcode_content.Name = "tsmi40_qrcode_content";
            this.tsmi40_qrcode_content.Size = new Size(195, 22);
            this.tsmi40_qrcode_content.Text = "QR Code Content";
            this.tsmi40_qrcode_content.Visible = false;
            this.tsmi40_qrcode_content.Click += new System.EventHandler(this.tsmi40_qrcode_content_Click);
            // 
            // tsddbtn_Label
            // 
            this.tsddbtn_Label.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_Label.Image = Properties.Resources.Text;
            this.tsddbtn_Label.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsddbtn_Label.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_Label.Name = "tsddbtn_Label";
            this.tsddbtn_Label.Size = new Size(44, 36);
            this.tsddbtn_Label.Text = "Label";
            this.tsddbtn_Label.Click += new System.EventHandler(this.tsddbtn_Text_Click);
            // 
            // tsddbtn_plate
            // 
            this.tsddbtn_plate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_plate.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsddbtn_plate_plate,
            this.tsddbtn_plate_Barcode,
            this.tsddbtn_plate_Make,
            this.tsddbtn_plate_Weight,
            this.tsddbtn_plate_owner,
            this.tsddbtn_plate_remark,
            this.tsddbtn_plate_weight1,
            this.tsddbtn_plate_weight2,
            this.tsddbtn_plate_date,
            this.tsddbtn_plate_date1,
            this.tsddbtn_plate_date2,
            this.tsddbtn_plate_time,
            this.tsddbtn_plate_time1,
            this.tsddbtn_plate_time2});
            this.tsddbtn_plate.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_plate.Name = "tsddbtn_plate";
            this.tsddbtn_plate.Size = new Size(44, 4);
            this.tsddbtn_plate.Text = "toolStripDropDownButton1";
            this.tsddbtn_plate.ToolTipText = "Car";
            // 
            // tsddbtn_plate_plate
            // 
            this.tsddbtn_plate_plate.Name = "tsddbtn_plate_plate";
            this.tsddbtn_plate_plate.Size = new Size(156, 22);
            this.tsddbtn_plate_plate.Text = "Plate";
            this.tsddbtn_plate_plate.Click += new System.EventHandler(this.tsddbtn_plate_plate_Click);
            // 
            // tsddbtn_plate_Barcode
            // 
            this.tsddbtn_plate_Barcode.Name = "tsddbtn_plate_Barcode";
            this.tsddbtn_plate_Barcode.Size = new Size(156, 22);
            this.tsddbtn_plate_Barcode.Text = "BarCode";
            this.tsddbtn_plate_Barcode.Click += new System.EventHandler(this.tsddbtn_plate_Barcode_Click);
            // 
            // tsddbtn_plate_Make
            // 
            this.tsddbtn_plate_Make.Name = "tsddbtn_plate_Make";
            this.tsddbtn_plate_Make.Size = new Size(156, 22);
            this.tsddbtn_plate_Make.Text = "Make";
            this.tsddbtn_plate_Make.Click += new System.EventHandler(this.tsddbtn_plate_Make_Click);
            // 
            // tsddbtn_plate_Weight
            // 
            this.tsddbtn_plate_Weight.Name = "tsddbtn_plate_Weight";
            this.tsddbtn_plate_Weight.Size = new Size(156, 22);
            this.tsddbtn_plate_Weight.Text = "Weight";
            this.tsddbtn_plate_Weight.Click += new System.EventHandler(this.tsddbtn_plate_Weight_Click);
            // 
            // tsddbtn_plate_owner
            // 
            this.tsddbtn_plate_owner.Name = "tsddbtn_plate_owner";
            this.tsddbtn_plate_owner.Size = new Size(156, 22);
            this.tsddbtn_plate_owner.Text = "Owner";
            this.tsddbtn_plate_owner.Click += new System.EventHandler(this.tsddbtn_plate_owner_Click);
            // 
            // tsddbtn_plate_remark
            // 
            this.tsddbtn_plate_remark.Name = "tsddbtn_plate_remark";
            this.tsddbtn_plate_remark.Size = new Size(156, 22);
            this.tsddbtn_plate_remark.Text = "Remark";
            this.tsddbtn_plate_remark.Click += new System.EventHandler(this.tsddbtn_plate_remark_Click);
            // 
            // tsddbtn_plate_weight1
            // 
            this.tsddbtn_plate_weight1.Name = "tsddbtn_plate_weight1";
            this.tsddbtn_plate_weight1.Size = new Size(156, 22);
            this.tsddbtn_plate_weight1.Text = "Weight(1st)";
            this.tsddbtn_plate_weight1.Click += new System.EventHandler(this.tsddbtn_plate_weight1_Click);
            // 
            // tsddbtn_plate_weight2
            // 
            this.tsddbtn_plate_weight2.Name = "tsddbtn_plate_weight2";
            this.tsddbtn_plate_weight2.Size = new Size(156, 22);
            this.tsddbtn_plate_weight2.Text = "Weight(2nd)";
            this.tsddbtn_plate_weight2.Click += new System.EventHandler(this.tsddbtn_plate_weight2_Click);
            // 
            // tsddbtn_plate_date
            // 
            this.tsddbtn_plate_date.Name = "tsddbtn_plate_date";
            this.tsddbtn_plate_date.Size = new Size(156, 22);
            this.tsddbtn_plate_date.Text = "Date";
            this.tsddbtn_plate_date.Click += new System.EventHandler(this.tsddbtn_plate_date_Click);
            // 
            // tsddbtn_plate_date1
            // 
            this.tsddbtn_plate_date1.Name = "tsddbtn_plate_date1";
            this.tsddbtn_plate_date1.Size = new Size(156, 22);
            this.tsddbtn_plate_date1.Text = "Date(1st)";
            this.tsddbtn_plate_date1.Click += new System.EventHandler(this.tsddbtn_plate_date1_Click);
            // 
            // tsddbtn_plate_date2
            // 
            this.tsddbtn_plate_date2.Name = "tsddbtn_plate_date2";
            this.tsddbtn_plate_date2.Size = new Size(156, 22);
            this.tsddbtn_plate_date2.Text = "Date(2nd)";
            this.tsddbtn_plate_date2.Click += new System.EventHandler(this.tsddbtn_plate_date2_Click);
            // 
            // tsddbtn_plate_time
            // 
            this.tsddbtn_plate_time.Name = "tsddbtn_plate_time";
            this.tsddbtn_plate_time.Size = new Size(156, 22);
            this.tsddbtn_plate_time.Text = "Time";
            this.tsddbtn_plate_time.Click += new System.EventHandler(this.tsddbtn_plate_time_Click);
            // 
            // tsddbtn_plate_time1
            // 
            this.tsddbtn_plate_time1.Name = "tsddbtn_plate_time1";
            this.tsddbtn_plate_time1.Size = new Size(156, 22);
            this.tsddbtn_plate_time1.Text = "Time(1st)";
            this.tsddbtn_plate_time1.Click += new System.EventHandler(this.tsddbtn_plate_time1_Click);
            // 
            // tsddbtn_plate_time2
            // 
            this.tsddbtn_plate_time2.Name = "tsddbtn_plate_time2";
            this.tsddbtn_plate_time2.Size = new Size(156, 22);
            this.tsddbtn_plate_time2.Text = "Time(2nd)";
            this.tsddbtn_plate_time2.Click += new System.EventHandler(this.tsddbtn_plate_time2_Click);
            // 
            // tsddbtn_PLU
            // 
            this.tsddbtn_PLU.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_PLU.DropDownItems.AddRange(new ToolStripItem[] {
            this.productNameToolStripMenuItem,
            this.productnumberToolStripMenuItem,
            this.tsmi_Product_abbr,
            this.departmentToolStripMenuItem,
            this.scaleIDToolStripMenuItem,
            this.companynameToolStripMenuItem,
            this.companyPhoneToolStripMenuItem,
            this.addressToolStripMenuItem,
            this.ingredientToolStripMenuItem,
            this.nutritionToolStripMenuItem,
            this.producedToolStripMenuItem,
            this.areatoolStripMenuItem,
            this.serial_numtoolStripMenuItem,
            this.SNtoolStripMenuItem,
            this.call_numbertoolStripMenuItem,
            this.TemperaturetoolStripMenuItem,
            this.MI_label_tax,
            this.tsmi_15Repeat_Print_Counter,
            this.tsmi_15Repeat_Print_Flg,
            this.tss_1,
            this.List_NOtoolStripMenuItem1,
            this.serialNumberToolStripMenuItem,
            this.tsmi_40Product_Abbr,
            this.productCodeToolStripMenuItem,
            this.productToolStripMenuItem,
            this.tsmi_40price,
            this.limitHighToolStripMenuItem,
            this.tsmi_40target,
            this.limitLowToolStripMenuItem,
            this.tsmi_40MinimumLimit,
            this.tsmi_40ExpiryDate,
            this.tsmi_40ThirdDate,
            this.tsmi_40Groups,
            this.tsmi_40TraceGroups,
            this.productDescriptionToolStripMenuItem,
            this.tsmi_40Description,
            this.tsmi_40optional1,
            this.tsmi_40optional2,
            this.tsmi_40optional3,
            this.tsmi_40optional4,
            this.tsmi_40optional5,
            this.tsmi_40actual_low,
            this.tsmi_40actual_hi,
            this.timi_40averageweight,
            this.tsmi_40Result,
            this.tsmi_label_PrintCounter,
            this.tsmi_15_Operator,
            this.tsmi_15_Category,
            this.tsmi_15_CategoryNum,
            this.tsmi_15_CategoryA,
            this.tsmi_15_CategoryB,
            this.tsmi_15_CategoryC,
            this.tsmi_15_CategoryDescribe});
            this.tsddbtn_PLU.Image = Properties.Resources.Shopping;
            this.tsddbtn_PLU.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_PLU.Name = "tsddbtn_PLU";
            this.tsddbtn_PLU.Size = new Size(44, 36);
            // 
            // productNameToolStripMenuItem
            // 
            this.productNameToolStripMenuItem.Name = "productNameToolStripMenuItem";
            this.productNameToolStripMenuItem.Size = new Size(222, 22);
            this.productNameToolStripMenuItem.Text = "Product Name";
            this.productNameToolStripMenuItem.Click += new System.EventHandler(this.productNameToolStripMenuItem_Click);
            // 
            // productnumberToolStripMenuItem
            // 
            this.productnumberToolStripMenuItem.Name = "productnumberToolStripMenuItem";
            this.productnumberToolStripMenuItem.Size = new Size(222, 22);
            this.productnumberToolStripMenuItem.Text = "Product Number";
            this.productnumberToolStripMenuItem.Click += new System.EventHandler(this.productnumToolStripMenuItem_Click);
            // 
            // tsmi_Product_abbr
            // 
            this.tsmi_Product_abbr.Name = "tsmi_Product_abbr";
            this.tsmi_Product_abbr.Size = new Size(222, 22);
            this.tsmi_Product_abbr.Text = "Product_abbr";
            this.tsmi_Product_abbr.Click += new System.EventHandler(this.tsmi_Product_abbr_Click);
            // 
            // departmentToolStripMenuItem
            // 
            this.departmentToolStripMenuItem.Name = "departmentToolStripMenuItem";
            this.departmentToolStripMenuItem.Size = new Size(222, 22);
            this.departmentToolStripMenuItem.Text = "Department";
            this.departmentToolStripMenuItem.Click += new System.EventHandler(this.departmentToolStripMenuItem_Click);
            // 
            // scaleIDToolStripMenuItem
            // 
            this.scaleIDToolStripMenuItem.Name = "scaleIDToolStripMenuItem";
            this.scaleIDToolStripMenuItem.Size = new Size(222, 22);
            this.scaleIDToolStripMenuItem.Text = "Scale ID";
            this.scaleIDToolStripMenuItem.Click += new System.EventHandler(this.scaleIDToolStripMenuItem_Click);
            // 
            // companynameToolStripMenuItem
            // 
            this.companynameToolStripMenuItem.Name = "companynameToolStripMenuItem";
            this.companynameToolStripMenuItem.Size = new Size(222, 22);
            this.companynameToolStripMenuItem.Text = "Company Name";
            this.companynameToolStripMenuItem.Click += new System.EventHandler(this.companynameToolStripMenuItem_Click);
            // 
            // companyPhoneToolStripMenuItem
            // 
            this.companyPhoneToolStripMenuItem.Name = "companyPhoneToolStripMenuItem";
            this.companyPhoneToolStripMenuItem.Size = new Size(222, 22);
            this.companyPhoneToolStripMenuItem.Text = "Company Phone";
            this.companyPhoneToolStripMenuItem.Click += new System.EventHandler(this.companyPhoneToolStripMenuItem_Click);
            // 
            // addressToolStripMenuItem
            // 
            this.addressToolStripMenuItem.Name = "addressToolStripMenuItem";
            this.addressToolStripMenuItem.Size = new Size(222, 22);
            this.addressToolStripMenuItem.Text = "Address";
            this.addressToolStripMenuItem.Click += new System.EventHandler(this.addressToolStripMenuItem_Click);
            // 
            // ingredientToolStripMenuItem
            // 
            this.ingredientToolStripMenuItem.Name = "ingredientToolStripMenuItem";
            this.ingredientToolStripMenuItem.Size = new Size(222, 22);
            this.ingredientToolStripMenuItem.Text = "Ingredient";
            this.ingredientToolStripMenuItem.Click += new System.EventHandler(this.ingredientToolStripMenuItem_Click);
            // 
            // nutritionToolStripMenuItem
            // 
            this.nutritionToolStripMenuItem.Name = "nutritionToolStripMenuItem";
            this.nutritionToolStripMenuItem.Size = new Size(222, 22);
            this.nutritionToolStripMenuItem.Text = "Nutrition";
            this.nutritionToolStripMenuItem.Click += new System.EventHandler(this.nutritionToolStripMenuItem_Click);
            // 
            // producedToolStripMenuItem
            // 
            this.producedToolStripMenuItem.Name = "producedToolStripMenuItem";
            this.producedToolStripMenuItem.Size = new Size(222, 22);
            this.producedToolStripMenuItem.Text = "Produced";
            this.producedToolStripMenuItem.Click += new System.EventHandler(this.producedToolStripMenuItem_Click_1);
            // 
            // areatoolStripMenuItem
            // 
            this.areatoolStripMenuItem.Name = "areatoolStripMenuItem";
            this.areatoolStripMenuItem.Size = new Size(222, 22);
            this.areatoolStripMenuItem.Text = "Area";
            this.areatoolStripMenuItem.Click += new System.EventHandler(this.areatoolStripMenuItem_Click);
            // 
            // serial_numtoolStripMenuItem
            // 
            this.serial_numtoolStripMenuItem.Name = "serial_numtoolStripMenuItem";
            this.serial_numtoolStripMenuItem.Size = new Size(222, 22);
            this.serial_numtoolStripMenuItem.Text = "Plu No";
            this.serial_numtoolStripMenuItem.Click += new System.EventHandler(this.serial_numtoolStripMenuItem_Click);
            // 
            // SNtoolStripMenuItem
            // 
            this.SNtoolStripMenuItem.Name = "SNtoolStripMenuItem";
            this.SNtoolStripMenuItem.Size = new Size(222, 22);
            this.SNtoolStripMenuItem.Text = "SN";
            this.SNtoolStripMenuItem.Click += new System.EventHandler(this.SNtoolStripMenuItem_Click);
            // 
            // call_numbertoolStripMenuItem
            // 
            this.call_numbertoolStripMenuItem.Name = "call_numbertoolStripMenuItem";
            this.call_numbertoolStripMenuItem.Size = new Size(222, 22);
            this.call_numbertoolStripMenuItem.Text = "call_number";
            this.call_numbertoolStripMenuItem.Click += new System.EventHandler(this.call_numbertoolStripMenuItem_Click);
            // 
            // TemperaturetoolStripMenuItem
            // 
            this.TemperaturetoolStripMenuItem.Name = "TemperaturetoolStripMenuItem";
            this.TemperaturetoolStripMenuItem.Size = new Size(222, 22);
            this.TemperaturetoolStripMenuItem.Text = "Temperature";
            this.TemperaturetoolStripMenuItem.Click += new System.EventHandler(this.TemperaturetoolStripMenuItem_Click);
            // 
            // MI_label_tax
            // 
            this.MI_label_tax.Name = "MI_label_tax";
            this.MI_label_tax.Size = new Size(222, 22);
            this.MI_label_tax.Text = "Tax";
            this.MI_label_tax.Click += new System.EventHandler(this.MI_label_tax_Click);
            // 
            // tsmi_15Repeat_Print_Counter
            // 
            this.tsmi_15Repeat_Print_Counter.Name = "tsmi_15Repeat_Print_Counter";
            this.tsmi_15Repeat_Print_Counter.Size = new Size(222, 22);
            this.tsmi_15Repeat_Print_Counter.Text = "Repeat_Print_Counter";
            this.tsmi_15Repeat_Print_Counter.Click += new System.EventHandler(this.tsmi_15Repeat_Print_Counter_Click);
            // 
            // tsmi_15Repeat_Print_Flg
            // 
            this.tsmi_15Repeat_Print_Flg.Name = "tsmi_15Repeat_Print_Flg";
            this.tsmi_15Repeat_Print_Flg.Size = new Size(222, 22);
            this.tsmi_15Repeat_Print_Flg.Text = "Repeat_Print_Flg";
            this.tsmi_15Repeat_Print_Flg.Click += new System.EventHandler(this.tsmi_15Repeat_Print_Flg_Click);
            // 
            // tss_1
            // 
            this.tss_1.Name = "tss_1";
            this.tss_1.Size = new Size(219, 6);
            this.tss_1.Visible = false;
            // 
            // List_NOtoolStripMenuItem1
            // 
            this.List_NOtoolStripMenuItem1.Name = "List_NOtoolStripMenuItem1";
            this.List_NOtoolStripMenuItem1.Size = new Size(222, 22);
            this.List_NOtoolStripMenuItem1.Text = "List NO.";
            this.List_NOtoolStripMenuItem1.Click += new System.EventHandler(this.List_NOtoolStripMenuItem1_Click);
            // 
            // serialNumberToolStripMenuItem
            // 
            this.serialNumberToolStripMenuItem.Name = "serialNumberToolStripMenuItem";
            this.serialNumberToolStripMenuItem.Size = new Size(222, 22);
            this.serialNumberToolStripMenuItem.Text = "ProductNumber";
            this.serialNumberToolStripMenuItem.Click += new System.EventHandler(this.serialNumberToolStripMenuItem_Click);
            // 
            // tsmi_40Product_Abbr
            // 
            this.tsmi_40Product_Abbr.Name = "tsmi_40Product_Abbr";
            this.tsmi_40Product_Abbr.Size = new Size(222, 22);
            this.tsmi_40Product_Abbr.Text = "Product_Abbr";
            this.tsmi_40Product_Abbr.Visible = false;
            this.tsmi_40Product_Abbr.Click += new System.EventHandler(this.tsmi_40Product_Abbr_Click);
            // 
            // productCodeToolStripMenuItem
            // 
            this.productCodeToolStripMenuItem.Name = "productCodeToolStripMenuItem";
            this.productCodeToolStripMenuItem.Size = new Size(222, 22);
            this.productCodeToolStripMenuItem.Text = "Product Code";
            this.productCodeToolStripMenuItem.Click += new System.EventHandler(this.productCodeToolStripMenuItem_Click);
            // 
            // productToolStripMenuItem
            // 
            this.productToolStripMenuItem.Name = "productToolStripMenuItem";
            this.productToolStripMenuItem.Size = new Size(222, 22);
            this.productToolStripMenuItem.Text = "Product Name";
            this.productToolStripMenuItem.Click += new System.EventHandler(this.productToolStripMenuItem_Click);
            // 
            // tsmi_40price
            // 
            this.tsmi_40price.Name = "tsmi_40price";
            this.tsmi_40price.Size = new Size(222, 22);
            this.tsmi_40price.Text = "Price";
            this.tsmi_40price.Click += new System.EventHandler(this.tsmi_40price_Click);
            // 
            // limitHighToolStripMenuItem
            // 
            this.limitHighToolStripMenuItem.Name = "limitHighToolStripMenuItem";
            this.limitHighToolStripMenuItem.Size = new Size(222, 22);
            this.limitHighToolStripMenuItem.Text = "Limit High";
            this.limitHighToolStripMenuItem.Click += new System.EventHandler(this.limitHighToolStripMenuItem_Click);
            // 
            // tsmi_40target
            // 
            this.tsmi_40target.Name = "tsmi_40target";
            this.tsmi_40target.Size = new Size(222, 22);
            this.tsmi_40target.Text = "Target Value";
            this.tsmi_40target.Click += new System.EventHandler(this.tsmi_40target_Click);
            // 
            // limitLowToolStripMenuItem
            // 
            this.limitLowToolStripMenuItem.Name = "limitLowToolStripMenuItem";
            this.limitLowToolStripMenuItem.Size = new Size(222, 22);
            this.limitLowToolStripMenuItem.Text = "Limit Low";
            this.limitLowToolStripMenuItem.Click += new System.EventHandler(this.limitLowToolStripMenuItem_Click);
            // 
            // tsmi_40MinimumLimit
            // 
            this.tsmi_40MinimumLimit.Name = "tsmi_40MinimumLimit";
            this.tsmi_40MinimumLimit.Size = new Size(222, 22);
            this.tsmi_40MinimumLimit.Text = "Minimum Limit";
            this.tsmi_40MinimumLimit.Click += new System.EventHandler(this.tsmi_40MinimumLimit_Click);
            // 
            // tsmi_40ExpiryDate
            // 
            this.tsmi_40ExpiryDate.Name = "tsmi_40ExpiryDate";
            this.tsmi_40ExpiryDate.Size = new Size(222, 22);
            this.tsmi_40ExpiryDate.Text = "Expiry Date";
            this.tsmi_40ExpiryDate.Click += new System.EventHandler(this.tsmi_40ExpiryDate_Click);
            // 
            // tsmi_40ThirdDate
            // 
            this.tsmi_40ThirdDate.Name = "tsmi_40ThirdDate";
            this.tsmi_40ThirdDate.Size = new Size(222, 22);
            this.tsmi_40ThirdDate.Text = "Third Date";
            this.tsmi_40ThirdDate.Click += new System.EventHandler(this.tsmi_40ThirdDate_Click);
            // 
            // tsmi_40Groups
            // 
            this.tsmi_40Groups.Name = "tsmi_40Groups";
            this.tsmi_40Groups.Size = new Size(222, 22);
            this.tsmi_40Groups.Text = "Groups";
            this.tsmi_40Groups.Click += new System.EventHandler(this.tsmi_40Groups_Click);
            // 
            // tsmi_40TraceGroups
            // 
            this.tsmi_40TraceGroups.Name = "tsmi_40TraceGroups";
            this.tsmi_40TraceGroups.Size = new Size(222, 22);
            this.tsmi_40TraceGroups.Text = "TraceGroups";
            this.tsmi_40TraceGroups.Click += new System.EventHandler(this.tsmi_40TraceGroups_Click);
            // 
            // productDescriptionToolStripMenuItem
            // 
            this.productDescriptionToolStripMenuItem.Name = "productDescriptionToolStripMenuItem";
            this.productDescriptionToolStripMenuItem.Size = new Size(222, 22);
            this.productDescriptionToolStripMenuItem.Text = "Product Description";
            this.productDescriptionToolStripMenuItem.Click += new System.EventHandler(this.productDescriptionToolStripMenuItem_Click);
            // 
            // tsmi_40Description
            // 
            this.tsmi_40Description.Name = "tsmi_40Description";
            this.tsmi_40Description.Size = new Size(222, 22);
            this.tsmi_40Description.Text = "Description";
            this.tsmi_40Description.Click += new System.EventHandler(this.tsmi_40Description_Click);
            // 
            // tsmi_40optional1
            // 
            this.tsmi_40optional1.Name = "tsmi_40optional1";
            this.tsmi_40optional1.Size = new Size(222, 22);
            this.tsmi_40optional1.Text = "Optional1";
            this.tsmi_40optional1.Click += new System.EventHandler(this.tsmi_40optional1_Click);
            // 
            // tsmi_40optional2
            // 
            this.tsmi_40optional2.Name = "tsmi_40optional2";
            this.tsmi_40optional2.Size = new Size(222, 22);
            this.tsmi_40optional2.Text = "Optional2";
            this.tsmi_40optional2.Click += new System.EventHandler(this.tsmi_40optional2_Click);
            // 
            // tsmi_40optional3
            // 
            this.tsmi_40optional3.Name = "tsmi_40optional3";
            this.tsmi_40optional3.Size = new Size(222, 22);
            this.tsmi_40optional3.Text = "Optional3";
            this.tsmi_40optional3.Click += new System.EventHandler(this.tsmi_40optional3_Click);
            // 
            // tsmi_40optional4
            // 
            this.tsmi_40optional4.Name = "tsmi_40optional4";
            this.tsmi_40optional4.Size = new Size(222, 22);
            this.tsmi_40optional4.Text = "Optional4";
            this.tsmi_40optional4.Click += new System.EventHandler(this.tsmi_40optional4_Click);
            // 
            // tsmi_40optional5
            // 
            this.tsmi_40optional5.Name = "tsmi_40optional5";
            this.tsmi_40optional5.Size = new Size(222, 22);
            this.tsmi_40optional5.Text = "Optional5";
            this.tsmi_40optional5.Click += new System.EventHandler(this.tsmi_40optional5_Click);
            // 
            // tsmi_40actual_low
            // 
            this.tsmi_40actual_low.Name = "tsmi_40actual_low";
            this.tsmi_40actual_low.Size = new Size(222, 22);
            this.tsmi_40actual_low.Text = "Actual Low";
            this.tsmi_40actual_low.Click += new System.EventHandler(this.tsmi_40actual_low_Click);
            // 
            // tsmi_40actual_hi
            // 
            this.tsmi_40actual_hi.Name = "tsmi_40actual_hi";
            this.tsmi_40actual_hi.Size = new Size(222, 22);
            this.tsmi_40actual_hi.Text = "Actual High";
            this.tsmi_40actual_hi.Click += new System.EventHandler(this.tsmi_40actual_hi_Click);
            // 
            // timi_40averageweight
            // 
            this.timi_40averageweight.Name = "timi_40averageweight";
            this.timi_40averageweight.Size = new Size(222, 22);
            this.timi_40averageweight.Text = "Average Weight";
            this.timi_40averageweight.Click += new System.EventHandler(this.timi_40averageweight_Click);
            // 
            // tsmi_40Result
            // 
            this.tsmi_40Result.Name = "tsmi_40Result";
            this.tsmi_40Result.Size = new Size(222, 22);
            this.tsmi_40Result.Text = "Result";
            this.tsmi_40Result.Visible = false;
            this.tsmi_40Result.Click += new System.EventHandler(this.tsmi_40_Click);
            // 
            // tsmi_label_PrintCounter
            // 
            this.tsmi_label_PrintCounter.Name = "tsmi_label_PrintCounter";
            this.tsmi_label_PrintCounter.Size = new Size(222, 22);
            this.tsmi_label_PrintCounter.Text = "PrintCounter";
            this.tsmi_label_PrintCounter.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsmi_15_Operator
            // 
            this.tsmi_15_Operator.Name = "tsmi_15_Operator";
            this.tsmi_15_Operator.Size = new Size(222, 22);
            this.tsmi_15_Operator.Text = "Operator";
            this.tsmi_15_Operator.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsmi_15_Category
            // 
            this.tsmi_15_Category.Name = "tsmi_15_Category";
            this.tsmi_15_Category.Size = new Size(222, 22);
            this.tsmi_15_Category.Text = "Category";
            this.tsmi_15_Category.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsmi_15_CategoryNum
            // 
            this.tsmi_15_CategoryNum.Name = "tsmi_15_CategoryNum";
            this.tsmi_15_CategoryNum.Size = new Size(222, 22);
            this.tsmi_15_CategoryNum.Text = "CategoryNum";
            this.tsmi_15_CategoryNum.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsmi_15_CategoryA
            // 
            this.tsmi_15_CategoryA.Name = "tsmi_15_CategoryA";
            this.tsmi_15_CategoryA.Size = new Size(222, 22);
            this.tsmi_15_CategoryA.Text = "CategoryA";
            this.tsmi_15_CategoryA.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsmi_15_CategoryB
            // 
            this.tsmi_15_CategoryB.Name = "tsmi_15_CategoryB";
            this.tsmi_15_CategoryB.Size = new Size(222, 22);
            this.tsmi_15_CategoryB.Text = "CategoryB";
            this.tsmi_15_CategoryB.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsmi_15_CategoryC
            // 
            this.tsmi_15_CategoryC.Name = "tsmi_15_CategoryC";
            this.tsmi_15_CategoryC.Size = new Size(222, 22);
            this.tsmi_15_CategoryC.Text = "CategoryC";
            this.tsmi_15_CategoryC.Visible = false;
            this.tsmi_15_CategoryC.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsmi_15_CategoryDescribe
            // 
            this.tsmi_15_CategoryDescribe.Name = "tsmi_15_CategoryDescribe";
            this.tsmi_15_CategoryDescribe.Size = new Size(222, 22);
            this.tsmi_15_CategoryDescribe.Text = "CategoryDescribe";
            this.tsmi_15_CategoryDescribe.Visible = false;
            this.tsmi_15_CategoryDescribe.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsddbtn_Client
            // 
            this.tsddbtn_Client.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_Client.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmi_40Serialnumber,
            this.tsmi_40CompanyCode,
            this.companyToolStripMenuItem,
            this.addressToolStripMenuItem1,
            this.telephoneToolStripMenuItem,
            this.clientContactsToolStripMenuItem,
            this.tsmi40_copy,
            this.clientRemarkToolStripMenuItem,
            this.operatorToolStripMenuItem,
            this.clientToolStripMenuItem,
            this.clientBarcodeToolStripMenuItem,
            this.clientAddressToolStripMenuItem,
            this.clientTelephoneToolStripMenuItem,
            this.tss_2,
            this.websiteToolStripMenuItem,
            this.sloganToolStripMenuItem,
            this.tsmi40_scale,
            this.tsmi40_Company,
            this.tsmi40_Address,
            this.tsmi40_telephone});
            this.tsddbtn_Client.Image = Properties.Resources.Client1;
            this.tsddbtn_Client.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_Client.Name = "tsddbtn_Client";
            this.tsddbtn_Client.Size = new Size(44, 36);
            // 
            // tsmi_40Serialnumber
            // 
            this.tsmi_40Serialnumber.Name = "tsmi_40Serialnumber";
            this.tsmi_40Serialnumber.Size = new Size(197, 22);
            this.tsmi_40Serialnumber.Text = "Company Number";
            this.tsmi_40Serialnumber.Click += new System.EventHandler(this.tsmi_40Serialnumber_Click);
            // 
            // tsmi_40CompanyCode
            // 
            this.tsmi_40CompanyCode.Name = "tsmi_40CompanyCode";
            this.tsmi_40CompanyCode.Size = new Size(197, 22);
            this.tsmi_40CompanyCode.Text = "Company Code";
            this.tsmi_40CompanyCode.Click += new System.EventHandler(this.tsmi_40CompanyCode_Click);
            // 
            // companyToolStripMenuItem
            // 
            this.companyToolStripMenuItem.Name = "companyToolStripMenuItem";
            this.companyToolStripMenuItem.Size = new Size(197, 22);
            this.companyToolStripMenuItem.Text = "Company Name";
            this.companyToolStripMenuItem.Visible = false;
            this.companyToolStripMenuItem.Click += new System.EventHandler(this.companyToolStripMenuItem_Click);
            // 
            // addressToolStripMenuItem1
            // 
            this.addressToolStripMenuItem1.Name = "addressToolStripMenuItem1";
            this.addressToolStripMenuItem1.Size = new Size(197, 22);
            this.addressToolStripMenuItem1.Text = "Company Addr";
            this.addressToolStripMenuItem1.Click += new System.EventHandler(this.addressToolStripMenuItem1_Click);
            // 
            // telephoneToolStripMenuItem
            // 
            this.telephoneToolStripMenuItem.Name = "telephoneToolStripMenuItem";
            this.telephoneToolStripMenuItem.Size = new Size(197, 22);
            this.telephoneToolStripMenuItem.Text = "Company Tel";
            this.telephoneToolStripMenuItem.Click += new System.EventHandler(this.telephoneToolStripMenuItem_Click);
            // 
            // clientContactsToolStripMenuItem
            // 
            this.clientContactsToolStripMenuItem.Name = "clientContactsToolStripMenuItem";
            this.clientContactsToolStripMenuItem.Size = new Size(197, 22);
            this.clientContactsToolStripMenuItem.Text = "Contacts";
            this.clientContactsToolStripMenuItem.Click += new System.EventHandler(this.clientContactsToolStripMenuItem_Click);
            // 
            // tsmi40_copy
            // 
            this.tsmi40_copy.Name = "tsmi40_copy";
            this.tsmi40_copy.Size = new Size(197, 22);
            this.tsmi40_copy.Text = "Copy";
            this.tsmi40_copy.Visible = false;
            this.tsmi40_copy.Click += new System.EventHandler(this.tsmi_40_Click);
            // 
            // clientRemarkToolStripMenuItem
            // 
            this.clientRemarkToolStripMenuItem.Name = "clientRemarkToolStripMenuItem";
            this.clientRemarkToolStripMenuItem.Size = new Size(197, 22);
            this.clientRemarkToolStripMenuItem.Text = "Remark";
            this.clientRemarkToolStripMenuItem.Click += new System.EventHandler(this.clientRemarkToolStripMenuItem_Click);
            // 
            // operatorToolStripMenuItem
            // 
            this.operatorToolStripMenuItem.Name = "operatorToolStripMenuItem";
            this.operatorToolStripMenuItem.Size = new Size(197, 22);
            this.operatorToolStripMenuItem.Text = "Operator";
            this.operatorToolStripMenuItem.Click += new System.EventHandler(this.operatorToolStripMenuItem_Click);
            // 
            // clientToolStripMenuItem
            // 
            this.clientToolStripMenuItem.Name = "clientToolStripMenuItem";
            this.clientToolStripMenuItem.Size = new Size(197, 22);
            this.clientToolStripMenuItem.Text = "Client";
            this.clientToolStripMenuItem.Click += new System.EventHandler(this.clientToolStripMenuItem_Click);
            // 
            // clientBarcodeToolStripMenuItem
            // 
            this.clientBarcodeToolStripMenuItem.Name = "clientBarcodeToolStripMenuItem";
            this.clientBarcodeToolStripMenuItem.Size = new Size(197, 22);
            this.clientBarcodeToolStripMenuItem.Text = "Client Barcode";
            this.clientBarcodeToolStripMenuItem.Click += new System.EventHandler(this.clientBarcodeToolStripMenuItem_Click);
            // 
            // clientAddressToolStripMenuItem
            // 
            this.clientAddressToolStripMenuItem.Name = "clientAddressToolStripMenuItem";
            this.clientAddressToolStripMenuItem.Size = new Size(197, 22);
            this.clientAddressToolStripMenuItem.Text = "Client Address";
            this.clientAddressToolStripMenuItem.Click += new System.EventHandler(this.clientAddressToolStripMenuItem_Click);
            // 
            // clientTelephoneToolStripMenuItem
            // 
            this.clientTelephoneToolStripMenuItem.Name = "clientTelephoneToolStripMenuItem";
            this.clientTelephoneToolStripMenuItem.Size = new Size(197, 22);
            this.clientTelephoneToolStripMenuItem.Text = "Client Telephone";
            this.clientTelephoneToolStripMenuItem.Click += new System.EventHandler(this.clientTelephoneToolStripMenuItem_Click);
            // 
            // tss_2
            // 
            this.tss_2.Name = "tss_2";
            this.tss_2.Size = new Size(194, 6);
            // 
            // websiteToolStripMenuItem
            // 
            this.websiteToolStripMenuItem.Name = "websiteToolStripMenuItem";
            this.websiteToolStripMenuItem.Size = new Size(197, 22);
            this.websiteToolStripMenuItem.Text = "Website";
            this.websiteToolStripMenuItem.Click += new System.EventHandler(this.websiteToolStripMenuItem_Click);
            // 
            // sloganToolStripMenuItem
            // 
            this.sloganToolStripMenuItem.Name = "sloganToolStripMenuItem";
            this.sloganToolStripMenuItem.Size = new Size(197, 22);
            this.sloganToolStripMenuItem.Text = "Slogan";
            this.sloganToolStripMenuItem.Click += new System.EventHandler(this.sloganToolStripMenuItem_Click);
            // 
            // tsmi40_scale
            // 
            this.tsmi40_scale.Name = "tsmi40_scale";
            this.tsmi40_scale.Size = new Size(197, 22);
            this.tsmi40_scale.Text = "Scale";
            this.tsmi40_scale.Click += new System.EventHandler(this.tsmi_40_Click);
            // 
            // tsmi40_Company
            // 
            this.tsmi40_Company.Name = "tsmi40_Company";
            this.tsmi40_Company.Size = new Size(197, 22);
            this.tsmi40_Company.Text = "Company";
            this.tsmi40_Company.Visible = false;
            this.tsmi40_Company.Click += new System.EventHandler(this.tsmi_40_Click);
            // 
            // tsmi40_Address
            // 
            this.tsmi40_Address.Name = "tsmi40_Address";
            this.tsmi40_Address.Size = new Size(197, 22);
            this.tsmi40_Address.Text = "Address";
            this.tsmi40_Address.Visible = false;
            this.tsmi40_Address.Click += new System.EventHandler(this.tsmi_40_Click);
            // 
            // tsmi40_telephone
            // 
            this.tsmi40_telephone.Name = "tsmi40_telephone";
            this.tsmi40_telephone.Size = new Size(197, 22);
            this.tsmi40_telephone.Text = "telephone";
            this.tsmi40_telephone.Visible = false;
            this.tsmi40_telephone.Click += new System.EventHandler(this.tsmi_40_Click);
            // 
            // tstddbtn_Price
            // 
            this.tstddbtn_Price.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tstddbtn_Price.DropDownItems.AddRange(new ToolStripItem[] {
            this.priceToolStripMenuItem1,
            this.totalPriceToolStripMenuItem,
            this.salepriceToolStripMenuItem1,
            this.saletotalToolStripMenuItem,
            this.discountTotalToolStripMenuItem,
            this.tsmi_15_Original_price,
            this.currencyToolStripMenuItem,
            this.priceunitToolStripMenuItem,
            this.TSMI_TotalPriceTax,
            this.TSMI_TotalPriceNoTax,
            this.tsmi_Account_subtotal,
            this.tsmi_Account_total,
            this.tsmi_Account_pcs,
            this.tsmi_Acc_count1,
            this.tsmi_tax_name,
            this.tsmi_tax_value,
            this.tsmi_account_tax,
            this.tsmi_accounttotal,
            this.tsmi_accountsubtotal,
            this.tsmi_currency2_Price,
            this.tsmi_currency2_Total_price,
            this.tsmi_currency2_sale_price,
            this.tsmi_currency2_sale_total,
            this.tsmi_currency2_discountTotal,
            this.tsmi_currency2_TaxTotal1,
            this.tsmi_currency2_TaxTotal2,
            this.tsmi_currency2_TaxTotal3,
            this.tsmi_currency2_TaxTotal4,
            this.tsmi_currency2_TaxTotal5,
            this.tsmi_currency2_Account_tax,
            this.tsmi_currency2_Account_subtotal,
            this.tsmi_currency2_Account_discount,
            this.tsmi_currency2_Account_total,
            this.tsmi_currency2_Account_change,
            this.tsmi_currency2_Report_subtotal,
            this.tsmi_currency2_total_tax,
            this.tsmi_currency2_Report_discount,
            this.tsmi_currency2_Report_total});
            this.tstddbtn_Price.Image = Properties.Resources.Price1;
            this.tstddbtn_Price.ImageTransparentColor = Color.Magenta;
            this.tstddbtn_Price.Name = "tstddbtn_Price";
            this.tstddbtn_Price.Size = new Size(44, 36);
            // 
            // priceToolStripMenuItem1
            // 
            this.priceToolStripMenuItem1.Name = "priceToolStripMenuItem1";
            this.priceToolStripMenuItem1.Size = new Size(265, 22);
            this.priceToolStripMenuItem1.Text = "Price";
            this.priceToolStripMenuItem1.Click += new System.EventHandler(this.priceToolStripMenuItem1_Click);
            // 
            // totalPriceToolStripMenuItem
            // 
            this.totalPriceToolStripMenuItem.Name = "totalPriceToolStripMenuItem";
            this.totalPriceToolStripMenuItem.Size = new Size(265, 22);
            this.totalPriceToolStripMenuItem.Text = "Total Price";
            this.totalPriceToolStripMenuItem.Click += new System.EventHandler(this.totalPriceToolStripMenuItem_Click);
            // 
            // salepriceToolStripMenuItem1
            // 
            this.salepriceToolStripMenuItem1.Name = "salepriceToolStripMenuItem1";
            this.salepriceToolStripMenuItem1.Size = new Size(265, 22);
            this.salepriceToolStripMenuItem1.Text = "Sales Price";
            this.salepriceToolStripMenuItem1.Click += new System.EventHandler(this.salepriceToolStripMenuItem1_Click);
            // 
            // saletotalToolStripMenuItem
            // 
            this.saletotalToolStripMenuItem.Name = "saletotalToolStripMenuItem";
            this.saletotalToolStripMenuItem.Size = new Size(265, 22);
            this.saletotalToolStripMenuItem.Text = "Sales Total";
            this.saletotalToolStripMenuItem.Click += new System.EventHandler(this.saletotalToolStripMenuItem_Click);
            // 
            // discountTotalToolStripMenuItem
            // 
            this.discountTotalToolStripMenuItem.Name = "discountTotalToolStripMenuItem";
            this.discountTotalToolStripMenuItem.Size = new Size(265, 22);
            this.discountTotalToolStripMenuItem.Text = "Total Discount";
            this.discountTotalToolStripMenuItem.Click += new System.EventHandler(this.discountTotalToolStripMenuItem_Click);
            // 
            // tsmi_15_Original_price
            // 
            this.tsmi_15_Original_price.Name = "tsmi_15_Original_price";
            this.tsmi_15_Original_price.Size = new Size(265, 22);
            this.tsmi_15_Original_price.Text = "OriginalPrice";
            this.tsmi_15_Original_price.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // currencyToolStripMenuItem
            // 
            this.currencyToolStripMenuItem.Name = "currencyToolStripMenuItem";
            this.currencyToolStripMenuItem.Size = new Size(265, 22);
            this.currencyToolStripMenuItem.Text = "Currency";
            this.currencyToolStripMenuItem.Click += new System.EventHandler(this.currencyToolStripMenuItem_Click);
            // 
            // priceunitToolStripMenuItem
            // 
            this.priceunitToolStripMenuItem.Name = "priceunitToolStripMenuItem";
            this.priceunitToolStripMenuItem.Size = new Size(265, 22);
            this.priceunitToolStripMenuItem.Text = "Price Unit";
            this.priceunitToolStripMenuItem.Click += new System.EventHandler(this.priceunitToolStripMenuItem_Click);
            // 
            // TSMI_TotalPriceTax
            // 
            this.TSMI_TotalPriceTax.Name = "TSMI_TotalPriceTax";
            this.TSMI_TotalPriceTax.Size = new Size(265, 22);
            this.TSMI_TotalPriceTax.Text = "Total Price Tax";
            this.TSMI_TotalPriceTax.Click += new System.EventHandler(this.accountsubtotalToolStripMenuItem_Click);
            // 
            // TSMI_TotalPriceNoTax
            // 
            this.TSMI_TotalPriceNoTax.Name = "TSMI_TotalPriceNoTax";
            this.TSMI_TotalPriceNoTax.Size = new Size(265, 22);
            this.TSMI_TotalPriceNoTax.Text = "Total Price NoTax";
            this.TSMI_TotalPriceNoTax.Click += new System.EventHandler(this.TSMI_TotalPriceNoTax_Click);
            // 
            // tsmi_Account_subtotal
            // 
            this.tsmi_Account_subtotal.Name = "tsmi_Account_subtotal";
            this.tsmi_Account_subtotal.Size = new Size(265, 22);
            this.tsmi_Account_subtotal.Text = "Prepack Account_subtotal";
            this.tsmi_Account_subtotal.Visible = false;
            this.tsmi_Account_subtotal.Click += new System.EventHandler(this.tsmi_Account_subtotal_Click_1);
            // 
            // tsmi_Account_total
            // 
            this.tsmi_Account_total.Name = "tsmi_Account_total";
            this.tsmi_Account_total.Size = new Size(265, 22);
            this.tsmi_Account_total.Text = "Prepacked Weight";
            this.tsmi_Account_total.Click += new System.EventHandler(this.tsmi_Account_total_Click_1);
            // 
            // tsmi_Account_pcs
            // 
            this.tsmi_Account_pcs.Name = "tsmi_Account_pcs";
            this.tsmi_Account_pcs.Size = new Size(265, 22);
            this.tsmi_Account_pcs.Text = "Prepacked Quantity";
            this.tsmi_Account_pcs.Click += new System.EventHandler(this.tsmi_Account_pcs_Click_1);
            // 
            // tsmi_Acc_count1
            // 
            this.tsmi_Acc_count1.Name = "tsmi_Acc_count1";
            this.tsmi_Acc_count1.Size = new Size(265, 22);
            this.tsmi_Acc_count1.Text = "Prepack Count";
            this.tsmi_Acc_count1.Click += new System.EventHandler(this.tsmi_Acc_count1_Click);
            // 
            // tsmi_tax_name
            // 
            this.tsmi_tax_name.Name = "tsmi_tax_name";
            this.tsmi_tax_name.Size = new Size(265, 22);
            this.tsmi_tax_name.Text = "Tax Name";
            this.tsmi_tax_name.Click += new System.EventHandler(this.tsmi_tax_name_Click);
            // 
            // tsmi_tax_value
            // 
            this.tsmi_tax_value.Name = "tsmi_tax_value";
            this.tsmi_tax_value.Size = new Size(265, 22);
            this.tsmi_tax_value.Text = "Tax Value";
            this.tsmi_tax_value.Click += new System.EventHandler(this.tsmi_tax_value_Click);
            // 
            // tsmi_account_tax
            // 
            this.tsmi_account_tax.Name = "tsmi_account_tax";
            this.tsmi_account_tax.Size = new Size(265, 22);
            this.tsmi_account_tax.Text = "Account Tax";
            this.tsmi_account_tax.Click += new System.EventHandler(this.tsmi_account_tax_Click);
            // 
            // tsmi_accounttotal
            // 
            this.tsmi_accounttotal.Name = "tsmi_accounttotal";
            this.tsmi_accounttotal.Size = new Size(265, 22);
            this.tsmi_accounttotal.Text = "Account Total";
            this.tsmi_accounttotal.Click += new System.EventHandler(this.tsmi_accounttotal_Click);
            // 
            // tsmi_accountsubtotal
            // 
            this.tsmi_accountsubtotal.Name = "tsmi_accountsubtotal";
            this.tsmi_accountsubtotal.Size = new Size(265, 22);
            this.tsmi_accountsubtotal.Text = "Account Subtotal";
            this.tsmi_accountsubtotal.Click += new System.EventHandler(this.tsmi_accountsubtotal_Click);
            // 
            // tsmi_currency2_Price
            // 
            this.tsmi_currency2_Price.Name = "tsmi_currency2_Price";
            this.tsmi_currency2_Price.Size = new Size(265, 22);
            this.tsmi_currency2_Price.Text = "Currency2 Price";
            this.tsmi_currency2_Price.Click += new System.EventHandler(this.tsmi_currency2_Price_Click);
            // 
            // tsmi_currency2_Total_price
            // 
            this.tsmi_currency2_Total_price.Name = "tsmi_currency2_Total_price";
            this.tsmi_currency2_Total_price.Size = new Size(265, 22);
            this.tsmi_currency2_Total_price.Text = "Currency2 Total Price";
            this.tsmi_currency2_Total_price.Click += new System.EventHandler(this.tsmi_currency2_Total_price_Click);
            // 
            // tsmi_currency2_sale_price
            // 
            this.tsmi_currency2_sale_price.Name = "tsmi_currency2_sale_price";
            this.tsmi_currency2_sale_price.Size = new Size(265, 22);
            this.tsmi_currency2_sale_price.Text = "Currency2 Sale Price";
            this.tsmi_currency2_sale_price.Click += new System.EventHandler(this.tsmi_currency2_sale_price_Click);
            // 
            // tsmi_currency2_sale_total
            // 
            this.tsmi_currency2_sale_total.Name = "tsmi_currency2_sale_total";
            this.tsmi_currency2_sale_total.Size = new Size(265, 22);
            this.tsmi_currency2_sale_total.Text = "Currency2 Sale Total";
            this.tsmi_currency2_sale_total.Click += new System.EventHandler(this.tsmi_currency2_sale_total_Click);
            // 
            // tsmi_currency2_discountTotal
            // 
            this.tsmi_currency2_discountTotal.Name = "tsmi_currency2_discountTotal";
            this.tsmi_currency2_discountTotal.Size = new Size(265, 22);
            this.tsmi_currency2_discountTotal.Text = "Currency2 DiscountTotal";
            this.tsmi_currency2_discountTotal.Click += new System.EventHandler(this.tsmi_currency2_discountTotal_Click);
            // 
            // tsmi_currency2_TaxTotal1
            // 
            this.tsmi_currency2_TaxTotal1.Name = "tsmi_currency2_TaxTotal1";
            this.tsmi_currency2_TaxTotal1.Size = new Size(265, 22);
            this.tsmi_currency2_TaxTotal1.Text = "Currency2 TaxTotal1";
            this.tsmi_currency2_TaxTotal1.Click += new System.EventHandler(this.tsmi_currency2_TaxTotal1_Click);
            // 
            // tsmi_currency2_TaxTotal2
            // 
            this.tsmi_currency2_TaxTotal2.Name = "tsmi_currency2_TaxTotal2";
            this.tsmi_currency2_TaxTotal2.Size = new Size(265, 22);
            this.tsmi_currency2_TaxTotal2.Text = "Currency2 TaxTotal2";
            this.tsmi_currency2_TaxTotal2.Click += new System.EventHandler(this.tsmi_currency2_TaxTotal2_Click);
            // 
            // tsmi_currency2_TaxTotal3
            // 
            this.tsmi_currency2_TaxTotal3.Name = "tsmi_currency2_TaxTotal3";
            this.tsmi_currency2_TaxTotal3.Size = new Size(265, 22);
            this.tsmi_currency2_TaxTotal3.Text = "Currency2 TaxTotal3";
            this.tsmi_currency2_TaxTotal3.Click += new System.EventHandler(this.tsmi_currency2_TaxTotal3_Click);
            // 
            // tsmi_currency2_TaxTotal4
            // 
            this.tsmi_currency2_TaxTotal4.Name = "tsmi_currency2_TaxTotal4";
            this.tsmi_currency2_TaxTotal4.Size = new Size(265, 22);
            this.tsmi_currency2_TaxTotal4.Text = "Currency2 TaxTotal4";
            this.tsmi_currency2_TaxTotal4.Click += new System.EventHandler(this.tsmi_currency2_TaxTotal4_Click);
            // 
            // tsmi_currency2_TaxTotal5
            // 
            this.tsmi_currency2_TaxTotal5.Name = "tsmi_currency2_TaxTotal5";
            this.tsmi_currency2_TaxTotal5.Size = new Size(265, 22);
            this.tsmi_currency2_TaxTotal5.Text = "Currency2 TaxTotal5";
            this.tsmi_currency2_TaxTotal5.Click += new System.EventHandler(this.tsmi_currency2_TaxTotal5_Click);
            // 
            // tsmi_currency2_Account_tax
            // 
            this.tsmi_currency2_Account_tax.Name = "tsmi_currency2_Account_tax";
            this.tsmi_currency2_Account_tax.Size = new Size(265, 22);
            this.tsmi_currency2_Account_tax.Text = "Currency2 Account Tax";
            this.tsmi_currency2_Account_tax.Click += new System.EventHandler(this.tsmi_currency2_Account_tax_Click);
            // 
            // tsmi_currency2_Account_subtotal
            // 
            this.tsmi_currency2_Account_subtotal.Name = "tsmi_currency2_Account_subtotal";
            this.tsmi_currency2_Account_subtotal.Size = new Size(265, 22);
            this.tsmi_currency2_Account_subtotal.Text = "Currency2 Account Subtotal";
            this.tsmi_currency2_Account_subtotal.Click += new System.EventHandler(this.tsmi_currency2_Account_subtotal_Click);
            // 
            // tsmi_currency2_Account_discount
            // 
            this.tsmi_currency2_Account_discount.Name = "tsmi_currency2_Account_discount";
            this.tsmi_currency2_Account_discount.Size = new Size(265, 22);
            this.tsmi_currency2_Account_discount.Text = "Currency2 Account Discount";
            this.tsmi_currency2_Account_discount.Click += new System.EventHandler(this.tsmi_currency2_Account_discount_Click);
            // 
            // tsmi_currency2_Account_total
            // 
            this.tsmi_currency2_Account_total.Name = "tsmi_currency2_Account_total";
            this.tsmi_currency2_Account_total.Size = new Size(265, 22);
            this.tsmi_currency2_Account_total.Text = "Currency2 Account Total";
            this.tsmi_currency2_Account_total.Click += new System.EventHandler(this.tsmi_currency2_Account_total_Click);
            // 
            // tsmi_currency2_Account_change
            // 
            this.tsmi_currency2_Account_change.Name = "tsmi_currency2_Account_change";
            this.tsmi_currency2_Account_change.Size = new Size(265, 22);
            this.tsmi_currency2_Account_change.Text = "Currency2 Account Change";
            this.tsmi_currency2_Account_change.Click += new System.EventHandler(this.tsmi_currency2_Account_change_Click);
            // 
            // tsmi_currency2_Report_subtotal
            // 
            this.tsmi_currency2_Report_subtotal.Name = "tsmi_currency2_Report_subtotal";
            this.tsmi_currency2_Report_subtotal.Size = new Size(265, 22);
            this.tsmi_currency2_Report_subtotal.Text = "Currency2 Report Subtotal";
            this.tsmi_currency2_Report_subtotal.Click += new System.EventHandler(this.tsmi_currency2_Report_subtotal_Click);
            // 
            // tsmi_currency2_total_tax
            // 
            this.tsmi_currency2_total_tax.Name = "tsmi_currency2_total_tax";
            this.tsmi_currency2_total_tax.Size = new Size(265, 22);
            this.tsmi_currency2_total_tax.Text = "Currency2 Total Tax";
            this.tsmi_currency2_total_tax.Click += new System.EventHandler(this.tsmi_currency2_total_tax_Click);
            // 
            // tsmi_currency2_Report_discount
            // 
            this.tsmi_currency2_Report_discount.Name = "tsmi_currency2_Report_discount";
            this.tsmi_currency2_Report_discount.Size = new Size(265, 22);
            this.tsmi_currency2_Report_discount.Text = "Currency2 Report Discount";
            this.tsmi_currency2_Report_discount.Click += new System.EventHandler(this.tsmi_currency2_Report_discount_Click);
            // 
            // tsmi_currency2_Report_total
            // 
            this.tsmi_currency2_Report_total.Name = "tsmi_currency2_Report_total";
            this.tsmi_currency2_Report_total.Size = new Size(265, 22);
            this.tsmi_currency2_Report_total.Text = "Currency2 Report Total";
            this.tsmi_currency2_Report_total.Click += new System.EventHandler(this.tsmi_currency2_Report_total_Click);
            // 
            // tsddbtn_Weight
            // 
            this.tsddbtn_Weight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_Weight.DropDownItems.AddRange(new ToolStripItem[] {
            this.netToolStripMenuItem,
            this.grossToolStripMenuItem,
            this.tareToolStripMenuItem,
            this.unitWeightToolStripMenuItem,
            this.totalWeightToolStripMenuItem,
            this.countToolStripMenuItem,
            this.tsmi40_ItemCount,
            this.totalCountToolStripMenuItem,
            this.unitWeightToolStripMenuItem1,
            this.tsmi_Unit,
            this.unitUnitToolStripMenuItem,
            this.variableToolStripMenuItem,
            this.variable1ToolStripMenuItem,
            this.subNetToolStripMenuItem,
            this.subPiecesToolStripMenuItem,
            this.subAccCountToolStripMenuItem,
            this.tsmi_Pretare,
            this.tsmi40_pcs,
            this.tsmi40_loosesweight,
            this.tsmi40_dryweight,
            this.tsmi40_Total_Gross,
            this.tsmi40_Total_Tare,
            this.tsmi40_Average_weight,
            this.tsmi40_Average_Unitweight,
            this.tsmi15_Account_total,
            this.tsmi15_Tare_unit,
            this.tsmi15_Net_unit});
            this.tsddbtn_Weight.Image = Properties.Resources.Weight;
            this.tsddbtn_Weight.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_Weight.Name = "tsddbtn_Weight";
            this.tsddbtn_Weight.Size = new Size(44, 36);
            // 
            // netToolStripMenuItem
            // 
            this.netToolStripMenuItem.Name = "netToolStripMenuItem";
            this.netToolStripMenuItem.Size = new Size(209, 22);
            this.netToolStripMenuItem.Text = "Net Value";
            this.netToolStripMenuItem.Click += new System.EventHandler(this.netToolStripMenuItem_Click);
            // 
            // grossToolStripMenuItem
            // 
            this.grossToolStripMenuItem.Name = "grossToolStripMenuItem";
            this.grossToolStripMenuItem.Size = new Size(209, 22);
            this.grossToolStripMenuItem.Text = "Gross Weight";
            this.grossToolStripMenuItem.Click += new System.EventHandler(this.grossToolStripMenuItem_Click);
            // 
            // tareToolStripMenuItem
            // 
            this.tareToolStripMenuItem.Name = "tareToolStripMenuItem";
            this.tareToolStripMenuItem.Size = new Size(209, 22);
            this.tareToolStripMenuItem.Text = "Tare";
            this.tareToolStripMenuItem.Click += new System.EventHandler(this.tareToolStripMenuItem_Click);
            // 
            // unitWeightToolStripMenuItem
            // 
            this.unitWeightToolStripMenuItem.Name = "unitWeightToolStripMenuItem";
            this.unitWeightToolStripMenuItem.Size = new Size(209, 22);
            this.unitWeightToolStripMenuItem.Text = "Weight Unit";
            this.unitWeightToolStripMenuItem.Click += new System.EventHandler(this.unitWeightToolStripMenuItem_Click);
            // 
            // totalWeightToolStripMenuItem
            // 
            this.totalWeightToolStripMenuItem.Name = "totalWeightToolStripMenuItem";
            this.totalWeightToolStripMenuItem.Size = new Size(209, 22);
            this.totalWeightToolStripMenuItem.Text = "Total Weight";
            this.totalWeightToolStripMenuItem.Click += new System.EventHandler(this.totalWeightToolStripMenuItem_Click);
            // 
            // countToolStripMenuItem
            // 
            this.countToolStripMenuItem.Name = "countToolStripMenuItem";
            this.countToolStripMenuItem.Size = new Size(209, 22);
            this.countToolStripMenuItem.Text = "Item No.";
            this.countToolStripMenuItem.Visible = false;
            this.countToolStripMenuItem.Click += new System.EventHandler(this.countToolStripMenuItem_Click);
            // 
            // tsmi40_ItemCount
            // 
            this.tsmi40_ItemCount.Name = "tsmi40_ItemCount";
            this.tsmi40_ItemCount.Size = new Size(209, 22);
            this.tsmi40_ItemCount.Text = "Item Count";
            this.tsmi40_ItemCount.Visible = false;
            this.tsmi40_ItemCount.Click += new System.EventHandler(this.tsmi_40_Click);
            // 
            // totalCountToolStripMenuItem
            // 
            this.totalCountToolStripMenuItem.Name = "totalCountToolStripMenuItem";
            this.totalCountToolStripMenuItem.Size = new Size(209, 22);
            this.totalCountToolStripMenuItem.Text = "Total Count";
            this.totalCountToolStripMenuItem.Click += new System.EventHandler(this.totalCountToolStripMenuItem_Click);
            // 
            // unitWeightToolStripMenuItem1
            // 
            this.unitWeightToolStripMenuItem1.Name = "unitWeightToolStripMenuItem1";
            this.unitWeightToolStripMenuItem1.Size = new Size(209, 22);
            this.unitWeightToolStripMenuItem1.Text = "Unit Weight";
            this.unitWeightToolStripMenuItem1.Click += new System.EventHandler(this.unitWeightToolStripMenuItem1_Click);
            // 
            // tsmi_Unit
            // 
            this.tsmi_Unit.Name = "tsmi_Unit";
            this.tsmi_Unit.Size = new Size(209, 22);
            this.tsmi_Unit.Text = "Unit";
            this.tsmi_Unit.Click += new System.EventHandler(this.tsmi_Unit_Click);
            // 
            // unitUnitToolStripMenuItem
            // 
            this.unitUnitToolStripMenuItem.Name = "unitUnitToolStripMenuItem";
            this.unitUnitToolStripMenuItem.Size = new Size(209, 22);
            this.unitUnitToolStripMenuItem.Text = "Single weight unit";
            this.unitUnitToolStripMenuItem.Click += new System.EventHandler(this.unitUnitToolStripMenuItem_Click);
            // 
            // variableToolStripMenuItem
            // 
            this.variableToolStripMenuItem.Name = "variableToolStripMenuItem";
            this.variableToolStripMenuItem.Size = new Size(209, 22);
            this.variableToolStripMenuItem.Text = "Variable";
            this.variableToolStripMenuItem.Click += new System.EventHandler(this.variableToolStripMenuItem_Click);
            // 
            // variable1ToolStripMenuItem
            // 
            this.variable1ToolStripMenuItem.Name = "variable1ToolStripMenuItem";
            this.variable1ToolStripMenuItem.Size = new Size(209, 22);
            this.variable1ToolStripMenuItem.Text = "Variable1";
            this.variable1ToolStripMenuItem.Click += new System.EventHandler(this.variable1ToolStripMenuItem_Click);
            // 
            // subNetToolStripMenuItem
            // 
            this.subNetToolStripMenuItem.Name = "subNetToolStripMenuItem";
            this.subNetToolStripMenuItem.Size = new Size(209, 22);
            this.subNetToolStripMenuItem.Text = "Sub Net";
            this.subNetToolStripMenuItem.Visible = false;
            this.subNetToolStripMenuItem.Click += new System.EventHandler(this.subNetToolStripMenuItem_Click);
            // 
            // subPiecesToolStripMenuItem
            // 
            this.subPiecesToolStripMenuItem.Name = "subPiecesToolStripMenuItem";
            this.subPiecesToolStripMenuItem.Size = new Size(209, 22);
            this.subPiecesToolStripMenuItem.Text = "Sub Pieces";
            this.subPiecesToolStripMenuItem.Visible = false;
            this.subPiecesToolStripMenuItem.Click += new System.EventHandler(this.subPiecesToolStripMenuItem_Click);
            // 
            // subAccCountToolStripMenuItem
            // 
            this.subAccCountToolStripMenuItem.Name = "subAccCountToolStripMenuItem";
            this.subAccCountToolStripMenuItem.Size = new Size(209, 22);
            this.subAccCountToolStripMenuItem.Text = "Sub Acc count";
            this.subAccCountToolStripMenuItem.Visible = false;
            this.subAccCountToolStripMenuItem.Click += new System.EventHandler(this.subAccCountToolStripMenuItem_Click);
            // 
            // tsmi_Pretare
            // 
            this.tsmi_Pretare.Name = "tsmi_Pretare";
            this.tsmi_Pretare.Size = new Size(209, 22);
            this.tsmi_Pretare.Text = "Pretare";
            this.tsmi_Pretare.Click += new System.EventHandler(this.tsmi_Pretare_Click);
            // 
            // tsmi40_pcs
            // 
            this.tsmi40_pcs.Name = "tsmi40_pcs";
            this.tsmi40_pcs.Size = new Size(209, 22);
            this.tsmi40_pcs.Text = "pcs";
            this.tsmi40_pcs.Click += new System.EventHandler(this.tsmi40_pcs_Click);
            // 
            // tsmi40_loosesweight
            // 
            this.tsmi40_loosesweight.Name = "tsmi40_loosesweight";
            this.tsmi40_loosesweight.Size = new Size(209, 22);
            this.tsmi40_loosesweight.Text = "Looses Weight";
            this.tsmi40_loosesweight.Click += new System.EventHandler(this.tsmi40_loosesweight_Click);
            // 
            // tsmi40_dryweight
            // 
            this.tsmi40_dryweight.Name = "tsmi40_dryweight";
            this.tsmi40_dryweight.Size = new Size(209, 22);
            this.tsmi40_dryweight.Text = "Dry Weight";
            this.tsmi40_dryweight.Click += new System.EventHandler(this.tsmi40_dryweight_Click);
            // 
            // tsmi40_Total_Gross
            // 
            this.tsmi40_Total_Gross.Name = "tsmi40_Total_Gross";
            this.tsmi40_Total_Gross.Size = new Size(209, 22);
            this.tsmi40_Total_Gross.Text = "Total_Gross";
            this.tsmi40_Total_Gross.Click += new System.EventHandler(this.tsmi_40_Click);
            // 
            // tsmi40_Total_Tare
            // 
            this.tsmi40_Total_Tare.Name = "tsmi40_Total_Tare";
            this.tsmi40_Total_Tare.Size = new Size(209, 22);
            this.tsmi40_Total_Tare.Text = "Total_Tare";
            this.tsmi40_Total_Tare.Click += new System.EventHandler(this.tsmi_40_Click);
            // 
            // tsmi40_Average_weight
            // 
            this.tsmi40_Average_weight.Name = "tsmi40_Average_weight";
            this.tsmi40_Average_weight.Size = new Size(209, 22);
            this.tsmi40_Average_weight.Text = "Average_weight";
            this.tsmi40_Average_weight.Click += new System.EventHandler(this.tsmi_40_Click);
            // 
            // tsmi40_Average_Unitweight
            // 
            this.tsmi40_Average_Unitweight.Name = "tsmi40_Average_Unitweight";
            this.tsmi40_Average_Unitweight.Size = new Size(209, 22);
            this.tsmi40_Average_Unitweight.Text = "Average_UnitWeight";
            this.tsmi40_Average_Unitweight.Click += new System.EventHandler(this.tsmi_40_Click);
            // 
            // tsmi15_Account_total
            // 
            this.tsmi15_Account_total.Name = "tsmi15_Account_total";
            this.tsmi15_Account_total.Size = new Size(209, 22);
            this.tsmi15_Account_total.Text = "Account_total";
            this.tsmi15_Account_total.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsmi15_Tare_unit
            // 
            this.tsmi15_Tare_unit.Name = "tsmi15_Tare_unit";
            this.tsmi15_Tare_unit.Size = new Size(209, 22);
            this.tsmi15_Tare_unit.Text = "Tare_unit";
            this.tsmi15_Tare_unit.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsmi15_Net_unit
            // 
            this.tsmi15_Net_unit.Name = "tsmi15_Net_unit";
            this.tsmi15_Net_unit.Size = new Size(209, 22);
            this.tsmi15_Net_unit.Text = "Net_unit";
            this.tsmi15_Net_unit.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsddbtn_Date
            // 
            this.tsddbtn_Date.AutoSize = false;
            this.tsddbtn_Date.BackgroundImage = Properties.Resources.Date;
            this.tsddbtn_Date.BackgroundImageLayout = ImageLayout.Stretch;
            this.tsddbtn_Date.DropDownItems.AddRange(new ToolStripItem[] {
            this.dateToolStripMenuItem,
            this.timeToolStripMenuItem,
            this.dateTimeToolStripMenuItem,
            this.periodToolStripMenuItem,
            this.periodToToolStripMenuItem,
            this.recommendToolStripMenuItem,
            this.recommendToToolStripMenuItem,
            this.thirdDateToolStripMenuItem,
            this.toolStripMenuItemProductionDate,
            this.toolStripMenuItemPackingDate,
            this.toolStripMenuItemExpirationDate,
            this.solarDaysToolStripMenuItem,
            this.productiondateToolStripMenuItem,
            this.packageDateToolStripMenuItem,
            this.expiredDateToolStripMenuItem,
            this.expirationDateToolStripMenuItem,
            this.tsmi40_kill_date,
            this.tsmi40_packing_date,
            this.tsmi40_used_date,
            this.tsmi15_Weekly});
            this.tsddbtn_Date.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.tsddbtn_Date.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_Date.Name = "tsddbtn_Date";
            this.tsddbtn_Date.Size = new Size(44, 36);
            this.tsddbtn_Date.TextAlign = ContentAlignment.BottomCenter;
            // 
            // dateToolStripMenuItem
            // 
            this.dateToolStripMenuItem.Name = "dateToolStripMenuItem";
            this.dateToolStripMenuItem.Size = new Size(183, 22);
            this.dateToolStripMenuItem.Text = "Date";
            this.dateToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // timeToolStripMenuItem
            // 
            this.timeToolStripMenuItem.Name = "timeToolStripMenuItem";
            this.timeToolStripMenuItem.Size = new Size(183, 22);
            this.timeToolStripMenuItem.Text = "Time";
            this.timeToolStripMenuItem.Click += new System.EventHandler(this.timeToolStripMenuItem_Click);
            // 
            // dateTimeToolStripMenuItem
            // 
            this.dateTimeToolStripMenuItem.Name = "dateTimeToolStripMenuItem";
            this.dateTimeToolStripMenuItem.Size = new Size(183, 22);
            this.dateTimeToolStripMenuItem.Text = "DateTime";
            this.dateTimeToolStripMenuItem.Click += new System.EventHandler(this.dateTimeToolStripMenuItem_Click);
            // 
            // periodToolStripMenuItem
            // 
            this.periodToolStripMenuItem.Name = "periodToolStripMenuItem";
            this.periodToolStripMenuItem.Size = new Size(183, 22);
            this.periodToolStripMenuItem.Text = "Period";
            this.periodToolStripMenuItem.Click += new System.EventHandler(this.periodToolStripMenuItem_Click);
            // 
            // periodToToolStripMenuItem
            // 
            this.periodToToolStripMenuItem.Name = "periodToToolStripMenuItem";
            this.periodToToolStripMenuItem.Size = new Size(183, 22);
            this.periodToToolStripMenuItem.Text = "Period to";
            this.periodToToolStripMenuItem.Click += new System.EventHandler(this.periodToToolStripMenuItem_Click);
            // 
            // recommendToolStripMenuItem
            // 
            this.recommendToolStripMenuItem.Name = "recommendToolStripMenuItem";
            this.recommendToolStripMenuItem.Size = new Size(183, 22);
            this.recommendToolStripMenuItem.Text = "Recommend";
            this.recommendToolStripMenuItem.Click += new System.EventHandler(this.recommendToolStripMenuItem_Click);
            // 
            // recommendToToolStripMenuItem
            // 
            this.recommendToToolStripMenuItem.Name = "recommendToToolStripMenuItem";
            this.recommendToToolStripMenuItem.Size = new Size(183, 22);
            this.recommendToToolStripMenuItem.Text = "Recommend to";
            this.recommendToToolStripMenuItem.Click += new System.EventHandler(this.recommendToToolStripMenuItem_Click);
            // 
            // thirdDateToolStripMenuItem
            // 
            this.thirdDateToolStripMenuItem.Name = "thirdDateToolStripMenuItem";
            this.thirdDateToolStripMenuItem.Size = new Size(183, 22);
            this.thirdDateToolStripMenuItem.Text = "Third Date";
            this.thirdDateToolStripMenuItem.Click += new System.EventHandler(this.thirdDateToolStripMenuItem_Click);
            // 
            // toolStripMenuItemProductionDate
            // 
            this.toolStripMenuItemProductionDate.Name = "toolStripMenuItemProductionDate";
            this.toolStripMenuItemProductionDate.Size = new Size(183, 22);
            this.toolStripMenuItemProductionDate.Text = "Production Date";
            this.toolStripMenuItemProductionDate.Click += new System.EventHandler(this.toolStripMenuItemProductionDate_Click);
            // 
            // toolStripMenuItemPackingDate
            // 
            this.toolStripMenuItemPackingDate.Name = "toolStripMenuItemPackingDate";
            this.toolStripMenuItemPackingDate.Size = new Size(183, 22);
            this.toolStripMenuItemPackingDate.Text = "Packing Date";
            this.toolStripMenuItemPackingDate.Click += new System.EventHandler(this.toolStripMenuItemPackingDate_Click);
            // 
            // toolStripMenuItemExpirationDate
            // 
            this.toolStripMenuItemExpirationDate.Name = "toolStripMenuItemExpirationDate";
            this.toolStripMenuItemExpirationDate.Size = new Size(183, 22);
            this.toolStripMenuItemExpirationDate.Text = "Expiration Date";
            this.toolStripMenuItemExpirationDate.Click += new System.EventHandler(this.toolStripMenuItemExpirationDate_Click);
            // 
            // solarDaysToolStripMenuItem
            // 
            this.solarDaysToolStripMenuItem.Name = "solarDaysToolStripMenuItem";
            this.solarDaysToolStripMenuItem.Size = new Size(183, 22);
            this.solarDaysToolStripMenuItem.Text = "SolarDays";
            this.solarDaysToolStripMenuItem.Click += new System.EventHandler(this.solarDaysToolStripMenuItem_Click);
            // 
            // productiondateToolStripMenuItem
            // 
            this.productiondateToolStripMenuItem.Name = "productiondateToolStripMenuItem";
            this.productiondateToolStripMenuItem.Size = new Size(183, 22);
            this.productiondateToolStripMenuItem.Text = "Production Date";
            this.productiondateToolStripMenuItem.Click += new System.EventHandler(this.productiondateToolStripMenuItem_Click);
            // 
            // packageDateToolStripMenuItem
            // 
            this.packageDateToolStripMenuItem.Name = "packageDateToolStripMenuItem";
            this.packageDateToolStripMenuItem.Size = new Size(183, 22);
            this.packageDateToolStripMenuItem.Text = "Package Date";
            this.packageDateToolStripMenuItem.Click += new System.EventHandler(this.packageDateToolStripMenuItem_Click);
            // 
            // expiredDateToolStripMenuItem
            // 
            this.expiredDateToolStripMenuItem.Name = "expiredDateToolStripMenuItem";
            this.expiredDateToolStripMenuItem.Size = new Size(183, 22);
            this.expiredDateToolStripMenuItem.Text = "Expired Date";
            this.expiredDateToolStripMenuItem.Click += new System.EventHandler(this.expiredDateToolStripMenuItem_Click);
            // 
            // expirationDateToolStripMenuItem
            // 
            this.expirationDateToolStripMenuItem.Name = "expirationDateToolStripMenuItem";
            this.expirationDateToolStripMenuItem.Size = new Size(183, 22);
            this.expirationDateToolStripMenuItem.Text = "Expiration Date";
            this.expirationDateToolStripMenuItem.Click += new System.EventHandler(this.expirationDateToolStripMenuItem_Click);
            // 
            // tsmi40_kill_date
            // 
            this.tsmi40_kill_date.Name = "tsmi40_kill_date";
            this.tsmi40_kill_date.Size = new Size(183, 22);
            this.tsmi40_kill_date.Text = "Kill Date";
            this.tsmi40_kill_date.Click += new System.EventHandler(this.tsmi40_kill_date_Click);
            // 
            // tsmi40_packing_date
            // 
            this.tsmi40_packing_date.Name = "tsmi40_packing_date";
            this.tsmi40_packing_date.Size = new Size(183, 22);
            this.tsmi40_packing_date.Text = "Packing Date";
            this.tsmi40_packing_date.Click += new System.EventHandler(this.tsmi40_packing_date_Click);
            // 
            // tsmi40_used_date
            // 
            this.tsmi40_used_date.Name = "tsmi40_used_date";
            this.tsmi40_used_date.Size = new Size(183, 22);
            this.tsmi40_used_date.Text = "Used Date";
            this.tsmi40_used_date.Click += new System.EventHandler(this.tsmi40_used_date_Click);
            // 
            // tsmi15_Weekly
            // 
            this.tsmi15_Weekly.Name = "tsmi15_Weekly";
            this.tsmi15_Weekly.Size = new Size(183, 22);
            this.tsmi15_Weekly.Text = "Weekly";
            this.tsmi15_Weekly.Visible = false;
            this.tsmi15_Weekly.Click += new System.EventHandler(this.tsmi_15_Click);
            // 
            // tsddbtn_TextLarger
            // 
            this.tsddbtn_TextLarger.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_TextLarger.DropDownItems.AddRange(new ToolStripItem[] {
            this.header1ToolStripMenuItem,
            this.header2ToolStripMenuItem,
            this.header3ToolStripMenuItem,
            this.header4ToolStripMenuItem,
            this.footer1ToolStripMenuItem,
            this.footer2ToolStripMenuItem,
            this.footer3ToolStripMenuItem,
            this.footer4ToolStripMenuItem,
            this.freeTxtToolStripMenuItem});
            this.tsddbtn_TextLarger.Image = Properties.Resources.TextLarge;
            this.tsddbtn_TextLarger.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_TextLarger.Name = "tsddbtn_TextLarger";
            this.tsddbtn_TextLarger.Size = new Size(44, 36);
            // 
            // header1ToolStripMenuItem
            // 
            this.header1ToolStripMenuItem.Name = "header1ToolStripMenuItem";
            this.header1ToolStripMenuItem.Size = new Size(132, 22);
            this.header1ToolStripMenuItem.Text = "Header1";
            this.header1ToolStripMenuItem.Click += new System.EventHandler(this.header1ToolStripMenuItem_Click);
            // 
            // header2ToolStripMenuItem
            // 
            this.header2ToolStripMenuItem.Name = "header2ToolStripMenuItem";
            this.header2ToolStripMenuItem.Size = new Size(132, 22);
            this.header2ToolStripMenuItem.Text = "Header2";
            this.header2ToolStripMenuItem.Click += new System.EventHandler(this.header2ToolStripMenuItem_Click);
            // 
            // header3ToolStripMenuItem
            // 
            this.header3ToolStripMenuItem.Name = "header3ToolStripMenuItem";
            this.header3ToolStripMenuItem.Size = new Size(132, 22);
            this.header3ToolStripMenuItem.Text = "Header3";
            this.header3ToolStripMenuItem.Click += new System.EventHandler(this.header3ToolStripMenuItem_Click);
            // 
            // header4ToolStripMenuItem
            // 
            this.header4ToolStripMenuItem.Name = "header4ToolStripMenuItem";
            this.header4ToolStripMenuItem.Size = new Size(132, 22);
            this.header4ToolStripMenuItem.Text = "Header4";
            this.header4ToolStripMenuItem.Click += new System.EventHandler(this.header4ToolStripMenuItem_Click);
            // 
            // footer1ToolStripMenuItem
            // 
            this.footer1ToolStripMenuItem.Name = "footer1ToolStripMenuItem";
            this.footer1ToolStripMenuItem.Size = new Size(132, 22);
            this.footer1ToolStripMenuItem.Text = "Footer1";
            this.footer1ToolStripMenuItem.Click += new System.EventHandler(this.footer1ToolStripMenuItem_Click);
            // 
            // footer2ToolStripMenuItem
            // 
            this.footer2ToolStripMenuItem.Name = "footer2ToolStripMenuItem";
            this.footer2ToolStripMenuItem.Size = new Size(132, 22);
            this.footer2ToolStripMenuItem.Text = "Footer2";
            this.footer2ToolStripMenuItem.Click += new System.EventHandler(this.footer2ToolStripMenuItem_Click);
            // 
            // footer3ToolStripMenuItem
            // 
            this.footer3ToolStripMenuItem.Name = "footer3ToolStripMenuItem";
            this.footer3ToolStripMenuItem.Size = new Size(132, 22);
            this.footer3ToolStripMenuItem.Text = "Footer3";
            this.footer3ToolStripMenuItem.Click += new System.EventHandler(this.footer3ToolStripMenuItem_Click);
            // 
            // footer4ToolStripMenuItem
            // 
            this.footer4ToolStripMenuItem.Name = "footer4ToolStripMenuItem";
            this.footer4ToolStripMenuItem.Size = new Size(132, 22);
            this.footer4ToolStripMenuItem.Text = "Footer4";
            this.footer4ToolStripMenuItem.Click += new System.EventHandler(this.footer4ToolStripMenuItem_Click);
            // 
            // freeTxtToolStripMenuItem
            // 
            this.freeTxtToolStripMenuItem.Name = "freeTxtToolStripMenuItem";
            this.freeTxtToolStripMenuItem.Size = new Size(132, 22);
            this.freeTxtToolStripMenuItem.Text = "FreeTxt";
            this.freeTxtToolStripMenuItem.Click += new System.EventHandler(this.freeTxtToolStripMenuItem_Click);
            // 
            // tsddbtn_Question
            // 
            this.tsddbtn_Question.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_Question.DropDownItems.AddRange(new ToolStripItem[] {
            this.genericText1ToolStripMenuItem,
            this.genericText2ToolStripMenuItem,
            this.genericText3ToolStripMenuItem,
            this.genericText4ToolStripMenuItem,
            this.genericText5ToolStripMenuItem,
            this.genericText6ToolStripMenuItem,
            this.genericText7ToolStripMenuItem,
            this.genericText8ToolStripMenuItem,
            this.tss_02,
            this.id1ToolStripMenuItem,
            this.id2ToolStripMenuItem,
            this.id3ToolStripMenuItem,
            this.id4ToolStripMenuItem,
            this.id5ToolStripMenuItem,
            this.id6ToolStripMenuItem,
            this.id7ToolStripMenuItem,
            this.id8ToolStripMenuItem,
            this.id9ToolStripMenuItem,
            this.id10ToolStripMenuItem,
            this.id1barcodeToolStripMenuItem,
            this.id2barcodeToolStripMenuItem,
            this.id3barcodeToolStripMenuItem,
            this.id4barcodeToolStripMenuItem,
            this.id5barcodeToolStripMenuItem,
            this.id6barcodeToolStripMenuItem,
            this.id7barcodeToolStripMenuItem,
            this.id8barcodeToolStripMenuItem,
            this.id9barcodeToolStripMenuItem,
            this.id10barcodeToolStripMenuItem,
            this.id1RemarkToolStripMenuItem,
            this.id2RemarkToolStripMenuItem,
            this.id3RemarkToolStripMenuItem,
            this.id4RemarkToolStripMenuItem,
            this.id5RemarkToolStripMenuItem,
            this.id6RemarkToolStripMenuItem,
            this.id7RemarkToolStripMenuItem,
            this.id8RemarkToolStripMenuItem,
            this.id9RemarkToolStripMenuItem,
            this.id10RemarkToolStripMenuItem});
            this.tsddbtn_Question.Image = Properties.Resources.Question;
            this.tsddbtn_Question.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_Question.Name = "tsddbtn_Question";
            this.tsddbtn_Question.Size = new Size(44, 36);
            // 
            // genericText1ToolStripMenuItem
            // 
            this.genericText1ToolStripMenuItem.Name = "genericText1ToolStripMenuItem";
            this.genericText1ToolStripMenuItem.Size = new Size(163, 22);
            this.genericText1ToolStripMenuItem.Text = "Remark1";
            this.genericText1ToolStripMenuItem.Click += new System.EventHandler(this.genericText1ToolStripMenuItem_Click);
            // 
            // genericText2ToolStripMenuItem
            // 
            this.genericText2ToolStripMenuItem.Name = "genericText2ToolStripMenuItem";
            this.genericText2ToolStripMenuItem.Size = new Size(163, 22);
            this.genericText2ToolStripMenuItem.Text = "Remark2";
            this.genericText2ToolStripMenuItem.Click += new System.EventHandler(this.genericText2ToolStripMenuItem_Click);
            // 
            // genericText3ToolStripMenuItem
            // 
            this.genericText3ToolStripMenuItem.Name = "genericText3ToolStripMenuItem";
            this.genericText3ToolStripMenuItem.Size = new Size(163, 22);
            this.genericText3ToolStripMenuItem.Text = "Remark3";
            this.genericText3ToolStripMenuItem.Click += new System.EventHandler(this.genericText3ToolStripMenuItem_Click);
            // 
            // genericText4ToolStripMenuItem
            // 
            this.genericText4ToolStripMenuItem.Name = "genericText4ToolStripMenuItem";
            this.genericText4ToolStripMenuItem.Size = new Size(163, 22);
            this.genericText4ToolStripMenuItem.Text = "Remark4";
            this.genericText4ToolStripMenuItem.Click += new System.EventHandler(this.genericText4ToolStripMenuItem_Click);
            // 
            // genericText5ToolStripMenuItem
            // 
            this.genericText5ToolStripMenuItem.Name = "genericText5ToolStripMenuItem";
            this.genericText5ToolStripMenuItem.Size = new Size(163, 22);
            this.genericText5ToolStripMenuItem.Text = "Remark5";
            this.genericText5ToolStripMenuItem.Click += new System.EventHandler(this.genericText5ToolStripMenuItem_Click);
            // 
            // genericText6ToolStripMenuItem
            // 
            this.genericText6ToolStripMenuItem.Name = "genericText6ToolStripMenuItem";
            this.genericText6ToolStripMenuItem.Size = new Size(163, 22);
            this.genericText6ToolStripMenuItem.Text = "Remark6";
            this.genericText6ToolStripMenuItem.Click += new System.EventHandler(this.genericText6ToolStripMenuItem_Click);
            // 
            // genericText7ToolStripMenuItem
            // 
            this.genericText7ToolStripMenuItem.Name = "genericText7ToolStripMenuItem";
            this.genericText7ToolStripMenuItem.Size = new Size(163, 22);
            this.genericText7ToolStripMenuItem.Text = "Remark7";
            this.genericText7ToolStripMenuItem.Click += new System.EventHandler(this.genericText7ToolStripMenuItem_Click);
            // 
            // genericText8ToolStripMenuItem
            // 
            this.genericText8ToolStripMenuItem.Name = "genericText8ToolStripMenuItem";
            this.genericText8ToolStripMenuItem.Size = new Size(163, 22);
            this.genericText8ToolStripMenuItem.Text = "Remark8";
            this.genericText8ToolStripMenuItem.Click += new System.EventHandler(this.genericText8ToolStripMenuItem_Click);
            // 
            // tss_02
            // 
            this.tss_02.Name = "tss_02";
            this.tss_02.Size = new Size(160, 6);
            this.tss_02.Visible = false;
            // 
            // id1ToolStripMenuItem
            // 
            this.id1ToolStripMenuItem.Name = "id1ToolStripMenuItem";
            this.id1ToolStripMenuItem.Size = new Size(163, 22);
            this.id1ToolStripMenuItem.Text = "id1";
            this.id1ToolStripMenuItem.Click += new System.EventHandler(this.id1ToolStripMenuItem_Click);
            // 
            // id2ToolStripMenuItem
            // 
            this.id2ToolStripMenuItem.Name = "id2ToolStripMenuItem";
            this.id2ToolStripMenuItem.Size = new Size(163, 22);
            this.id2ToolStripMenuItem.Text = "id2";
            this.id2ToolStripMenuItem.Click += new System.EventHandler(this.id2ToolStripMenuItem_Click);
            // 
            // id3ToolStripMenuItem
            // 
            this.id3ToolStripMenuItem.Name = "id3ToolStripMenuItem";
            this.id3ToolStripMenuItem.Size = new Size(163, 22);
            this.id3ToolStripMenuItem.Text = "id3";
            this.id3ToolStripMenuItem.Click += new System.EventHandler(this.id3ToolStripMenuItem_Click);
            // 
            // id4ToolStripMenuItem
            // 
            this.id4ToolStripMenuItem.Name = "id4ToolStripMenuItem";
            this.id4ToolStripMenuItem.Size = new Size(163, 22);
            this.id4ToolStripMenuItem.Text = "id4";
            this.id4ToolStripMenuItem.Click += new System.EventHandler(this.id4ToolStripMenuItem_Click);
            // 
            // id5ToolStripMenuItem
            // 
            this.id5ToolStripMenuItem.Name = "id5ToolStripMenuItem";
            this.id5ToolStripMenuItem.Size = new Size(163, 22);
            this.id5ToolStripMenuItem.Text = "id5";
            this.id5ToolStripMenuItem.Click += new System.EventHandler(this.id5ToolStripMenuItem_Click);
            // 
            // id6ToolStripMenuItem
            // 
            this.id6ToolStripMenuItem.Name = "id6ToolStripMenuItem";
            this.id6ToolStripMenuItem.Size = new Size(163, 22);
            this.id6ToolStripMenuItem.Text = "id6";
            this.id6ToolStripMenuItem.Click += new System.EventHandler(this.id6ToolStripMenuItem_Click);
            // 
            // id7ToolStripMenuItem
            // 
            this.id7ToolStripMenuItem.Name = "id7ToolStripMenuItem";
            this.id7ToolStripMenuItem.Size = new Size(163, 22);
            this.id7ToolStripMenuItem.Text = "id7";
            this.id7ToolStripMenuItem.Click += new System.EventHandler(this.id7ToolStripMenuItem_Click);
            // 
            // id8ToolStripMenuItem
            // 
            this.id8ToolStripMenuItem.Name = "id8ToolStripMenuItem";
            this.id8ToolStripMenuItem.Size = new Size(163, 22);
            this.id8ToolStripMenuItem.Text = "id8";
            this.id8ToolStripMenuItem.Click += new System.EventHandler(this.id8ToolStripMenuItem_Click);
            // 
            // id9ToolStripMenuItem
            // 
            this.id9ToolStripMenuItem.Name = "id9ToolStripMenuItem";
            this.id9ToolStripMenuItem.Size = new Size(163, 22);
            this.id9ToolStripMenuItem.Text = "id9";
            this.id9ToolStripMenuItem.Click += new System.EventHandler(this.id9ToolStripMenuItem_Click);
            // 
            // id10ToolStripMenuItem
            // 
            this.id10ToolStripMenuItem.Name = "id10ToolStripMenuItem";
            this.id10ToolStripMenuItem.Size = new Size(163, 22);
            this.id10ToolStripMenuItem.Text = "id10";
            this.id10ToolStripMenuItem.Click += new System.EventHandler(this.id10ToolStripMenuItem_Click);
            // 
            // id1barcodeToolStripMenuItem
            // 
            this.id1barcodeToolStripMenuItem.Name = "id1barcodeToolStripMenuItem";
            this.id1barcodeToolStripMenuItem.Size = new Size(163, 22);
            this.id1barcodeToolStripMenuItem.Text = "id1 Barcode";
            this.id1barcodeToolStripMenuItem.Click += new System.EventHandler(this.id1barcodeToolStripMenuItem_Click);
            // 
            // id2barcodeToolStripMenuItem
            // 
            this.id2barcodeToolStripMenuItem.Name = "id2barcodeToolStripMenuItem";
            this.id2barcodeToolStripMenuItem.Size = new Size(163, 22);
            this.id2barcodeToolStripMenuItem.Text = "id2 Barcode";
            this.id2barcodeToolStripMenuItem.Click += new System.EventHandler(this.id2barcodeToolStripMenuItem_Click);
            // 
            // id3barcodeToolStripMenuItem
            // 
            this.id3barcodeToolStripMenuItem.Name = "id3barcodeToolStripMenuItem";
            this.id3barcodeToolStripMenuItem.Size = new Size(163, 22);
            this.id3barcodeToolStripMenuItem.Text = "id3 Barcode";
            this.id3barcodeToolStripMenuItem.Click += new System.EventHandler(this.id3barcodeToolStripMenuItem_Click);
            // 
            // id4barcodeToolStripMenuItem
            // 
            this.id4barcodeToolStripMenuItem.Name = "id4barcodeToolStripMenuItem";
            this.id4barcodeToolStripMenuItem.Size = new Size(163, 22);
            this.id4barcodeToolStripMenuItem.Text = "id4 Barcode";
            this.id4barcodeToolStripMenuItem.Click += new System.EventHandler(this.id4barcodeToolStripMenuItem_Click);
            // 
            // id5barcodeToolStripMenuItem
            // 
            this.id5barcodeToolStripMenuItem.Name = "id5barcodeToolStripMenuItem";
            this.id5barcodeToolStripMenuItem.Size = new Size(163, 22);
            this.id5barcodeToolStripMenuItem.Text = "id5 Barcode";
            this.id5barcodeToolStripMenuItem.Click += new System.EventHandler(this.id5barcodeToolStripMenuItem_Click);
            // 
            // id6barcodeToolStripMenuItem
            // 
            this.id6barcodeToolStripMenuItem.Name = "id6barcodeToolStripMenuItem";
            this.id6barcodeToolStripMenuItem.Size = new Size(163, 22);
            this.id6barcodeToolStripMenuItem.Text = "id6 Barcode";
            this.id6barcodeToolStripMenuItem.Click += new System.EventHandler(this.id6barcodeToolStripMenuItem_Click);
            // 
            // id7barcodeToolStripMenuItem
            // 
            this.id7barcodeToolStripMenuItem.Name = "id7barcodeToolStripMenuItem";
            this.id7barcodeToolStripMenuItem.Size = new Size(163, 22);
            this.id7barcodeToolStripMenuItem.Text = "id7 Barcode";
            this.id7barcodeToolStripMenuItem.Click += new System.EventHandler(this.id7barcodeToolStripMenuItem_Click);
            // 
            // id8barcodeToolStripMenuItem
            // 
            this.id8barcodeToolStripMenuItem.Name = "id8barcodeToolStripMenuItem";
            this.id8barcodeToolStripMenuItem.Size = new Size(163, 22);
            this.id8barcodeToolStripMenuItem.Text = "id8 Barcode";
            this.id8barcodeToolStripMenuItem.Click += new System.EventHandler(this.id8barcodeToolStripMenuItem_Click);
            // 
            // id9barcodeToolStripMenuItem
            // 
            this.id9barcodeToolStripMenuItem.Name = "id9barcodeToolStripMenuItem";
            this.id9barcodeToolStripMenuItem.Size = new Size(163, 22);
            this.id9barcodeToolStripMenuItem.Text = "id9 Barcode";
            this.id9barcodeToolStripMenuItem.Click += new System.EventHandler(this.id9barcodeToolStripMenuItem_Click);
            // 
            // id10barcodeToolStripMenuItem
            // 
            this.id10barcodeToolStripMenuItem.Name = "id10barcodeToolStripMenuItem";
            this.id10barcodeToolStripMenuItem.Size = new Size(163, 22);
            this.id10barcodeToolStripMenuItem.Text = "id10 Barcode";
            this.id10barcodeToolStripMenuItem.Click += new System.EventHandler(this.id10barcodeToolStripMenuItem_Click);
            // 
            // id1RemarkToolStripMenuItem
            // 
            this.id1RemarkToolStripMenuItem.Name = "id1RemarkToolStripMenuItem";
            this.id1RemarkToolStripMenuItem.Size = new Size(163, 22);
            this.id1RemarkToolStripMenuItem.Text = "id1 Remark";
            this.id1RemarkToolStripMenuItem.Click += new System.EventHandler(this.iD1RemarkToolStripMenuItem_Click);
            // 
            // id2RemarkToolStripMenuItem
            // 
            this.id2RemarkToolStripMenuItem.Name = "id2RemarkToolStripMenuItem";
            this.id2RemarkToolStripMenuItem.Size = new Size(163, 22);
            this.id2RemarkToolStripMenuItem.Text = "id2 Remark";
            this.id2RemarkToolStripMenuItem.Click += new System.EventHandler(this.iD2RemarkToolStripMenuItem_Click);
            // 
            // id3RemarkToolStripMenuItem
            // 
            this.id3RemarkToolStripMenuItem.Name = "id3RemarkToolStripMenuItem";
            this.id3RemarkToolStripMenuItem.Size = new Size(163, 22);
            this.id3RemarkToolStripMenuItem.Text = "id3 Remark";
            this.id3RemarkToolStripMenuItem.Click += new System.EventHandler(this.iD3RemarkToolStripMenuItem_Click);
            // 
            // id4RemarkToolStripMenuItem
            // 
            this.id4RemarkToolStripMenuItem.Name = "id4RemarkToolStripMenuItem";
            this.id4RemarkToolStripMenuItem.Size = new Size(163, 22);
            this.id4RemarkToolStripMenuItem.Text = "id4 Remark";
            this.id4RemarkToolStripMenuItem.Click += new System.EventHandler(this.iD4RemarkToolStripMenuItem_Click);
            // 
            // id5RemarkToolStripMenuItem
            // 
            this.id5RemarkToolStripMenuItem.Name = "id5RemarkToolStripMenuItem";
            this.id5RemarkToolStripMenuItem.Size = new Size(163, 22);
            this.id5RemarkToolStripMenuItem.Text = "id5 Remark";
            this.id5RemarkToolStripMenuItem.Click += new System.EventHandler(this.iD5RemarkToolStripMenuItem_Click);
            // 
            // id6RemarkToolStripMenuItem
            // 
            this.id6RemarkToolStripMenuItem.Name = "id6RemarkToolStripMenuItem";
            this.id6RemarkToolStripMenuItem.Size = new Size(163, 22);
            this.id6RemarkToolStripMenuItem.Text = "id6 Remark";
            this.id6RemarkToolStripMenuItem.Click += new System.EventHandler(this.iD6RemarkToolStripMenuItem_Click);
            // 
            // id7RemarkToolStripMenuItem
            // 
            this.id7RemarkToolStripMenuItem.Name = "id7RemarkToolStripMenuItem";
            this.id7RemarkToolStripMenuItem.Size = new Size(163, 22);
            this.id7RemarkToolStripMenuItem.Text = "id7 Remark";
            this.id7RemarkToolStripMenuItem.Click += new System.EventHandler(this.id7RemarkToolStripMenuItem_Click);
            // 
            // id8RemarkToolStripMenuItem
            // 
            this.id8RemarkToolStripMenuItem.Name = "id8RemarkToolStripMenuItem";
            this.id8RemarkToolStripMenuItem.Size = new Size(163, 22);
            this.id8RemarkToolStripMenuItem.Text = "id8 Remark";
            this.id8RemarkToolStripMenuItem.Click += new System.EventHandler(this.id8RemarkToolStripMenuItem_Click);
            // 
            // id9RemarkToolStripMenuItem
            // 
            this.id9RemarkToolStripMenuItem.Name = "id9RemarkToolStripMenuItem";
            this.id9RemarkToolStripMenuItem.Size = new Size(163, 22);
            this.id9RemarkToolStripMenuItem.Text = "id9 Remark";
            this.id9RemarkToolStripMenuItem.Click += new System.EventHandler(this.id9RemarkToolStripMenuItem_Click);
            // 
            // id10RemarkToolStripMenuItem
            // 
            this.id10RemarkToolStripMenuItem.Name = "id10RemarkToolStripMenuItem";
            this.id10RemarkToolStripMenuItem.Size = new Size(163, 22);
            this.id10RemarkToolStripMenuItem.Text = "id10 Remark";
            this.id10RemarkToolStripMenuItem.Click += new System.EventHandler(this.id10RemarkToolStripMenuItem_Click);
            // 
            // tsddbtn_formula
            // 
            this.tsddbtn_formula.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_formula.DropDownItems.AddRange(new ToolStripItem[] {
            this.formula_date,
            this.formula_time,
            this.formula_ItemCount,
            this.formula_PluNo,
            this.toolStripMenuItem3,
            this.toolStripMenuItem5,
            this.toolStripMenuItem2,
            this.formula_PrtActualWeight0,
            this.formula_PrtActualWeight1,
            this.formula_PrtActualWeight2,
            this.formula_PrtActualWeight3,
            this.formula_PrtActualWeight4,
            this.formula_PrtActualWeight5,
            this.formula_PrtActualWeight6,
            this.formula_PrtActualWeight7,
            this.formula_PrtFormulaName0,
            this.formula_PrtFormulaName1,
            this.formula_PrtFormulaName2,
            this.formula_PrtFormulaName3,
            this.formula_PrtFormulaName4,
            this.formula_PrtFormulaName5,
            this.formula_PrtFormulaName6,
            this.formula_PrtFormulaName7,
            this.formula_ReActualTlW,
            this.formula_ReTagetTlW,
            this.formula_ReTlError,
            this.formula_ReTlPercent,
            this.formula_ReTlTolerance,
            this.formula_WeightUnit,
            this.formula_totalcount,
            this.formula_totalweight,
            this.toolStripMenuItem4});
            this.tsddbtn_formula.Image = Properties.Resources.Shopping;
            this.tsddbtn_formula.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_formula.Name = "tsddbtn_formula";
            this.tsddbtn_formula.Size = new Size(44, 36);
            this.tsddbtn_formula.Text = "toolStripDropDownButton1";
            // 
            // formula_date
            // 
            this.formula_date.Name = "formula_date";
            this.formula_date.Size = new Size(204, 22);
            this.formula_date.Text = "Date";
            this.formula_date.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_time
            // 
            this.formula_time.Name = "formula_time";
            this.formula_time.Size = new Size(204, 22);
            this.formula_time.Text = "Time";
            this.formula_time.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_ItemCount
            // 
            this.formula_ItemCount.Name = "formula_ItemCount";
            this.formula_ItemCount.Size = new Size(204, 22);
            this.formula_ItemCount.Text = "Item Count";
            this.formula_ItemCount.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PluNo
            // 
            this.formula_PluNo.Name = "formula_PluNo";
            this.formula_PluNo.Size = new Size(204, 22);
            this.formula_PluNo.Text = "Plu No";
            this.formula_PluNo.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(204, 22);
            this.toolStripMenuItem3.Text = "Plu No";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(204, 22);
            this.toolStripMenuItem5.Text = "PrtActualWeight0";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(204, 22);
            this.toolStripMenuItem2.Text = "Item Count";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtActualWeight0
            // 
            this.formula_PrtActualWeight0.Name = "formula_PrtActualWeight0";
            this.formula_PrtActualWeight0.Size = new Size(204, 22);
            this.formula_PrtActualWeight0.Text = "PrtActualWeight0";
            this.formula_PrtActualWeight0.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtActualWeight1
            // 
            this.formula_PrtActualWeight1.Name = "formula_PrtActualWeight1";
            this.formula_PrtActualWeight1.Size = new Size(204, 22);
            this.formula_PrtActualWeight1.Text = "PrtActualWeight1";
            this.formula_PrtActualWeight1.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtActualWeight2
            // 
            this.formula_PrtActualWeight2.Name = "formula_PrtActualWeight2";
            this.formula_PrtActualWeight2.Size = new Size(204, 22);
            this.formula_PrtActualWeight2.Text = "PrtActualWeight2";
            this.formula_PrtActualWeight2.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtActualWeight3
            // 
            this.formula_PrtActualWeight3.Name = "formula_PrtActualWeight3";
            this.formula_PrtActualWeight3.Size = new Size(204, 22);
            this.formula_PrtActualWeight3.Text = "PrtActualWeight3";
            this.formula_PrtActualWeight3.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtActualWeight4
            // 
            this.formula_PrtActualWeight4.Name = "formula_PrtActualWeight4";
            this.formula_PrtActualWeight4.Size = new Size(204, 22);
            this.formula_PrtActualWeight4.Text = "PrtActualWeight4";
            this.formula_PrtActualWeight4.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtActualWeight5
            // 
            this.formula_PrtActualWeight5.Name = "formula_PrtActualWeight5";
            this.formula_PrtActualWeight5.Size = new Size(204, 22);
            this.formula_PrtActualWeight5.Text = "PrtActualWeight5";
            this.formula_PrtActualWeight5.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtActualWeight6
            // 
            this.formula_PrtActualWeight6.Name = "formula_PrtActualWeight6";
            this.formula_PrtActualWeight6.Size = new Size(204, 22);
            this.formula_PrtActualWeight6.Text = "PrtActualWeight6";
            this.formula_PrtActualWeight6.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtActualWeight7
            // 
            this.formula_PrtActualWeight7.Name = "formula_PrtActualWeight7";
            this.formula_PrtActualWeight7.Size = new Size(204, 22);
            this.formula_PrtActualWeight7.Text = "PrtActualWeight7";
            this.formula_PrtActualWeight7.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtFormulaName0
            // 
            this.formula_PrtFormulaName0.Name = "formula_PrtFormulaName0";
            this.formula_PrtFormulaName0.Size = new Size(204, 22);
            this.formula_PrtFormulaName0.Text = "PrtFormulaName0";
            this.formula_PrtFormulaName0.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtFormulaName1
            // 
            this.formula_PrtFormulaName1.Name = "formula_PrtFormulaName1";
            this.formula_PrtFormulaName1.Size = new Size(204, 22);
            this.formula_PrtFormulaName1.Text = "PrtFormulaName1";
            this.formula_PrtFormulaName1.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtFormulaName2
            // 
            this.formula_PrtFormulaName2.Name = "formula_PrtFormulaName2";
            this.formula_PrtFormulaName2.Size = new Size(204, 22);
            this.formula_PrtFormulaName2.Text = "PrtFormulaName2";
            this.formula_PrtFormulaName2.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtFormulaName3
            // 
            this.formula_PrtFormulaName3.Name = "formula_PrtFormulaName3";
            this.formula_PrtFormulaName3.Size = new Size(204, 22);
            this.formula_PrtFormulaName3.Text = "PrtFormulaName3";
            this.formula_PrtFormulaName3.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtFormulaName4
            // 
            this.formula_PrtFormulaName4.Name = "formula_PrtFormulaName4";
            this.formula_PrtFormulaName4.Size = new Size(204, 22);
            this.formula_PrtFormulaName4.Text = "PrtFormulaName4";
            this.formula_PrtFormulaName4.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtFormulaName5
            // 
            this.formula_PrtFormulaName5.Name = "formula_PrtFormulaName5";
            this.formula_PrtFormulaName5.Size = new Size(204, 22);
            this.formula_PrtFormulaName5.Text = "PrtFormulaName5";
            this.formula_PrtFormulaName5.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtFormulaName6
            // 
            this.formula_PrtFormulaName6.Name = "formula_PrtFormulaName6";
            this.formula_PrtFormulaName6.Size = new Size(204, 22);
            this.formula_PrtFormulaName6.Text = "PrtFormulaName6";
            this.formula_PrtFormulaName6.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_PrtFormulaName7
            // 
            this.formula_PrtFormulaName7.Name = "formula_PrtFormulaName7";
            this.formula_PrtFormulaName7.Size = new Size(204, 22);
            this.formula_PrtFormulaName7.Text = "PrtFormulaName7";
            this.formula_PrtFormulaName7.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_ReActualTlW
            // 
            this.formula_ReActualTlW.Name = "formula_ReActualTlW";
            this.formula_ReActualTlW.Size = new Size(204, 22);
            this.formula_ReActualTlW.Text = "ReActualTlW";
            this.formula_ReActualTlW.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_ReTagetTlW
            // 
            this.formula_ReTagetTlW.Name = "formula_ReTagetTlW";
            this.formula_ReTagetTlW.Size = new Size(204, 22);
            this.formula_ReTagetTlW.Text = "ReTagetTlW";
            this.formula_ReTagetTlW.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_ReTlError
            // 
            this.formula_ReTlError.Name = "formula_ReTlError";
            this.formula_ReTlError.Size = new Size(204, 22);
            this.formula_ReTlError.Text = "ReTlError";
            this.formula_ReTlError.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_ReTlPercent
            // 
            this.formula_ReTlPercent.Name = "formula_ReTlPercent";
            this.formula_ReTlPercent.Size = new Size(204, 22);
            this.formula_ReTlPercent.Text = "ReTlPercent";
            this.formula_ReTlPercent.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_ReTlTolerance
            // 
            this.formula_ReTlTolerance.Name = "formula_ReTlTolerance";
            this.formula_ReTlTolerance.Size = new Size(204, 22);
            this.formula_ReTlTolerance.Text = "ReTlTolerance";
            this.formula_ReTlTolerance.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_WeightUnit
            // 
            this.formula_WeightUnit.Name = "formula_WeightUnit";
            this.formula_WeightUnit.Size = new Size(204, 22);
            this.formula_WeightUnit.Text = "Weight Unit";
            this.formula_WeightUnit.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_totalcount
            // 
            this.formula_totalcount.Name = "formula_totalcount";
            this.formula_totalcount.Size = new Size(204, 22);
            this.formula_totalcount.Text = "total count";
            this.formula_totalcount.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // formula_totalweight
            // 
            this.formula_totalweight.Name = "formula_totalweight";
            this.formula_totalweight.Size = new Size(204, 22);
            this.formula_totalweight.Text = "total weight";
            this.formula_totalweight.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(204, 22);
            this.toolStripMenuItem4.Text = "toolStripMenuItem4";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.formula_PrtActualWeight0_Click);
            // 
            // tsddbtn_Line
            // 
            this.tsddbtn_Line.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_Line.DropDownItems.AddRange(new ToolStripItem[] {
            this.lineToolStripMenuItem,
            this.rectangleToolStripMenuItem,
            this.roundToolStripMenuItem});
            this.tsddbtn_Line.Image = Properties.Resources.Shape;
            this.tsddbtn_Line.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsddbtn_Line.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_Line.Name = "tsddbtn_Line";
            this.tsddbtn_Line.Size = new Size(44, 36);
            // 
            // lineToolStripMenuItem
            // 
            this.lineToolStripMenuItem.Image = Properties.Resources.Line;
            this.lineToolStripMenuItem.Name = "lineToolStripMenuItem";
            this.lineToolStripMenuItem.Size = new Size(158, 38);
            this.lineToolStripMenuItem.Text = "Line";
            this.lineToolStripMenuItem.Click += new System.EventHandler(this.lineToolStripMenuItem_Click);
            // 
            // rectangleToolStripMenuItem
            // 
            this.rectangleToolStripMenuItem.Image = Properties.Resources.Rectangle;
            this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
            this.rectangleToolStripMenuItem.Size = new Size(158, 38);
            this.rectangleToolStripMenuItem.Text = "Rectangle";
            this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click);
            // 
            // roundToolStripMenuItem
            // 
            this.roundToolStripMenuItem.Image = Properties.Resources.Round;
            this.roundToolStripMenuItem.Name = "roundToolStripMenuItem";
            this.roundToolStripMenuItem.Size = new Size(158, 38);
            this.roundToolStripMenuItem.Text = "Round";
            this.roundToolStripMenuItem.Click += new System.EventHandler(this.roundToolStripMenuItem_Click);
            // 
            // tsddbtn_Picture
            // 
            this.tsddbtn_Picture.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_Picture.Image = Properties.Resources.image3;
            this.tsddbtn_Picture.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsddbtn_Picture.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_Picture.Name = "tsddbtn_Picture";
            this.tsddbtn_Picture.Size = new Size(44, 36);
            this.tsddbtn_Picture.Click += new System.EventHandler(this.tsddbtn_Picture_Click);
            // 
            // tsddbtn_Logo
            // 
            this.tsddbtn_Logo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_Logo.Image = Properties.Resources.Trademark;
            this.tsddbtn_Logo.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsddbtn_Logo.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_Logo.Name = "tsddbtn_Logo";
            this.tsddbtn_Logo.Size = new Size(44, 36);
            this.tsddbtn_Logo.Click += new System.EventHandler(this.tsddbtn_Logo_Click);
            // 
            // tsddbtn_NutritionFacts
            // 
            this.tsddbtn_NutritionFacts.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsddbtn_NutritionFacts.DropDownItems.AddRange(new ToolStripItem[] {
            this.servingPerContainerToolStripMenuItem,
            this.servingSizeToolStripMenuItem,
            this.caloriesToolStripMenuItem,
            this.totalFatToolStripMenuItem,
            this.totalFatToolStripMenuItem1,
            this.saturatedFatToolStripMenuItem,
            this.saturatedFatToolStripMenuItem1,
            this.transFatToolStripMenuItem,
            this.transFatToolStripMenuItem1,
            this.cholesterolToolStripMenuItem,
            this.cholesterolToolStripMenuItem1,
            this.sodiumToolStripMenuItem,
            this.sodiumToolStripMenuItem1,
            this.totalCarbohydrateToolStripMenuItem,
            this.totalCarbohydrateToolStripMenuItem1,
            this.dietaryFiberToolStripMenuItem,
            this.dietaryFiberToolStripMenuItem1,
            this.totalSugarsToolStripMenuItem,
            this.totalSugarsToolStripMenuItem1,
            this.addedSugarsToolStripMenuItem,
            this.addedSugarsToolStripMenuItem1,
            this.proteinToolStripMenuItem,
            this.proteinToolStripMenuItem1,
            this.calciumToolStripMenuItem,
            this.calciumToolStripMenuItem1,
            this.ironToolStripMenuItem,
            this.ironToolStripMenuItem1,
            this.potassiumToolStripMenuItem,
            this.potassiumToolStripMenuItem1,
            this.vitaminAToolStripMenuItem,
            this.vitaminAToolStripMenuItem1,
            this.vitaminB1ToolStripMenuItem,
            this.vitaminB1ToolStripMenuItem1,
            this.tsmi15_vitaminB2,
            this.tsmi15_vitaminB2_p,
            this.tsmi15_vitaminB3,
            this.tsmi15_vitaminB3_p,
            this.tsmi15_vitaminB5,
            this.tsmi15_vitaminB5_p,
            this.tsmi15_vitaminB6,
            this.tsmi15_vitaminB6_p,
            this.tsmi15_vitaminB7,
            this.tsmi15_vitaminB7_p,
            this.tsmi15_vitaminB9,
            this.tsmi15_vitaminB9_p,
            this.tsmi15_vitaminB12,
            this.tsmi15_vitaminB12_p,
            this.tsmi15_vitaminC,
            this.tsmi15_vitaminC_p,
            this.tsmi15_vitaminD,
            this.tsmi15_vitaminD_p,
            this.tsmi15_vitaminE,
            this.tsmi15_vitaminE_P,
            this.tsmi15_n_phosphorus,
            this.tsmi15_n_phosphorus_p,
            this.tsmi15_n_iodine,
            this.tsmi15_n_iodine_p,
            this.tsmi15_n_magnesium,
            this.tsmi15_n_magnesium_p,
            this.tsmi15_n_zinc,
            this.tsmi15_n_zinc_p,
            this.tsmi15_n_copper,
            this.tsmi15_n_copper_p,
            this.tsmi15_n_calories,
            this.tsmi15_n_calories_p,
            this.tsmi15_magnesium,
            this.tsmi15_magnesium_p,
            this.tsmi15_iodine,
            this.tsmi15_iodine_p});
            this.tsddbtn_NutritionFacts.Image = Properties.Resources.Variable;
            this.tsddbtn_NutritionFacts.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsddbtn_NutritionFacts.ImageTransparentColor = Color.Magenta;
            this.tsddbtn_NutritionFacts.Name = "tsddbtn_NutritionFacts";
            this.tsddbtn_NutritionFacts.Size = new Size(44, 36);
            // 
            // servingPerContainerToolStripMenuItem
            // 
            this.servingPerContainerToolStripMenuItem.Name = "servingPerContainerToolStripMenuItem";
            this.servingPerContainerToolStripMenuItem.Size = new Size(220, 22);
            this.servingPerContainerToolStripMenuItem.Text = "Serving Per Container";
            this.servingPerContainerToolStripMenuItem.Click += new System.EventHandler(this.servingPerContainerToolStripMenuItem_Click);
            // 
            // servingSizeToolStripMenuItem
            // 
            this.servingSizeToolStripMenuItem.Name = "servingSizeToolStripMenuItem";
            this.servingSizeToolStripMenuItem.Size = new Size(220, 22);
            this.servingSizeToolStripMenuItem.Text = "Serving Size";
            this.servingSizeToolStripMenuItem.Click += new System.EventHandler(this.servingSizeToolStripMenuItem_Click);
            // 
            // caloriesToolStripMenuItem
            // 
            this.caloriesToolStripMenuItem.Name = "caloriesToolStripMenuItem";
            this.caloriesToolStripMenuItem.Size = new Size(220, 22);
            this.caloriesToolStripMenuItem.Text = "Calories";
            this.caloriesToolStripMenuItem.Click += new System.EventHandler(this.caloriesToolStripMenuItem_Click);
            // 
            // totalFatToolStripMenuItem
            // 
            this.totalFatToolStripMenuItem.Name = "totalFatToolStripMenuItem";
            this.totalFatToolStripMenuItem.Size = new Size(220, 22);
            this.totalFatToolStripMenuItem.Text = "Total Fat";
            this.totalFatToolStripMenuItem.Click += new System.EventHandler(this.totalFatToolStripMenuItem_Click);
            // 
            // totalFatToolStripMenuItem1
            // 
            this.totalFatToolStripMenuItem1.Name = "totalFatToolStripMenuItem1";
            this.totalFatToolStripMenuItem1.Size = new Size(220, 22);
            this.totalFatToolStripMenuItem1.Text = "Total Fat %";
            this.totalFatToolStripMenuItem1.Click += new System.EventHandler(this.totalFatToolStripMenuItem1_Click);
            // 
            // saturatedFatToolStripMenuItem
            // 
            this.saturatedFatToolStripMenuItem.Name = "saturatedFatToolStripMenuItem";
            this.saturatedFatToolStripMenuItem.Size = new Size(220, 22);
            this.saturatedFatToolStripMenuItem.Text = "Saturated Fat";
            this.saturatedFatToolStripMenuItem.Click += new System.EventHandler(this.saturatedFatToolStripMenuItem_Click);
            // 
            // saturatedFatToolStripMenuItem1
            // 
            this.saturatedFatToolStripMenuItem1.Name = "saturatedFatToolStripMenuItem1";
            this.saturatedFatToolStripMenuItem1.Size = new Size(220, 22);
            this.saturatedFatToolStripMenuItem1.Text = "Saturated Fat %";
            this.saturatedFatToolStripMenuItem1.Click += new System.EventHandler(this.saturatedFatToolStripMenuItem1_Click);
            // 
            // transFatToolStripMenuItem
            // 
            this.transFatToolStripMenuItem.Name = "transFatToolStripMenuItem";
            this.transFatToolStripMenuItem.Size = new Size(220, 22);
            this.transFatToolStripMenuItem.Text = "Trans Fat ";
            this.transFatToolStripMenuItem.Click += new System.EventHandler(this.transFatToolStripMenuItem_Click);
            // 
            // transFatToolStripMenuItem1
            // 
            this.transFatToolStripMenuItem1.Name = "transFatToolStripMenuItem1";
            this.transFatToolStripMenuItem1.Size = new Size(220, 22);
            this.transFatToolStripMenuItem1.Text = "Trans Fat %";
            this.transFatToolStripMenuItem1.Click += new System.EventHandler(this.transFatToolStripMenuItem1_Click);
            // 
            // cholesterolToolStripMenuItem
            // 
            this.cholesterolToolStripMenuItem.Name = "cholesterolToolStripMenuItem";
            this.cholesterolToolStripMenuItem.Size = new Size(220, 22);
            this.cholesterolToolStripMenuItem.Text = "Cholesterol";
            this.cholesterolToolStripMenuItem.Click += new System.EventHandler(this.cholesterolToolStripMenuItem_Click);
            // 
            // cholesterolToolStripMenuItem1
            // 
            this.cholesterolToolStripMenuItem1.Name = "cholesterolToolStripMenuItem1";
            this.cholesterolToolStripMenuItem1.Size = new Size(220, 22);
            this.cholesterolToolStripMenuItem1.Text = "Cholesterol %";
            this.cholesterolToolStripMenuItem1.Click += new System.EventHandler(this.cholesterolToolStripMenuItem1_Click);
            // 
            // sodiumToolStripMenuItem
            // 
            this.sodiumToolStripMenuItem.Name = "sodiumToolStripMenuItem";
            this.sodiumToolStripMenuItem.Size = new Size(220, 22);
            this.sodiumToolStripMenuItem.Text = "Sodium";
            this.sodiumToolStripMenuItem.Click += new System.EventHandler(this.sodiumToolStripMenuItem_Click);
            // 
            // sodiumToolStripMenuItem1
            // 
            this.sodiumToolStripMenuItem1.Name = "sodiumToolStripMenuItem1";
            this.sodiumToolStripMenuItem1.Size = new Size(220, 22);
            this.sodiumToolStripMenuItem1.Text = "Sodium %";
            this.sodiumToolStripMenuItem1.Click += new System.EventHandler(this.sodiumToolStripMenuItem1_Click);
            // 
            // totalCarbohydrateToolStripMenuItem
            // 
            this.totalCarbohydrateToolStripMenuItem.Name = "totalCarbohydrateToolStripMenuItem";
            this.totalCarbohydrateToolStripMenuItem.Size = new Size(220, 22);
            this.totalCarbohydrateToolStripMenuItem.Text = "Total Carbohydrate";
            this.totalCarbohydrateToolStripMenuItem.Click += new System.EventHandler(this.totalCarbohydrateToolStripMenuItem_Click);
            // 
            // totalCarbohydrateToolStripMenuItem1
            // 
            this.totalCarbohydrateToolStripMenuItem1.Name = "totalCarbohydrateToolStripMenuItem1";
            this.totalCarbohydrateToolStripMenuItem1.Size = new Size(220, 22);
            this.totalCarbohydrateToolStripMenuItem1.Text = "Total Carbohydrate %";
            this.totalCarbohydrateToolStripMenuItem1.Click += new System.EventHandler(this.totalCarbohydrateToolStripMenuItem1_Click);
            // 
            // dietaryFiberToolStripMenuItem
            // 
            this.dietaryFiberToolStripMenuItem.Name = "dietaryFiberToolStripMenuItem";
            this.dietaryFiberToolStripMenuItem.Size = new Size(220, 22);
            this.dietaryFiberToolStripMenuItem.Text = "Dietary Fiber";
            this.dietaryFiberToolStripMenuItem.Click += new System.EventHandler(this.dietaryFiberToolStripMenuItem_Click);
            // 
            // dietaryFiberToolStripMenuItem1
            // 
            this.dietaryFiberToolStripMenuItem1.Name = "dietaryFiberToolStripMenuItem1";
            this.dietaryFiberToolStripMenuItem1.Size = new Size(220, 22);
            this.dietaryFiberToolStripMenuItem1.Text = "Dietary Fiber %";
            this.dietaryFiberToolStripMenuItem1.Click += new System.EventHandler(this.dietaryFiberToolStripMenuItem1_Click);
            // 
            // totalSugarsToolStripMenuItem
            // 
            this.totalSugarsToolStripMenuItem.Name = "totalSugarsToolStripMenuItem";
            this.totalSugarsToolStripMenuItem.Size = new Size(220, 22);
            this.totalSugarsToolStripMenuItem.Text = "Total Sugars";
            this.totalSugarsToolStripMenuItem.Click += new System.EventHandler(this.totalSugarsToolStripMenuItem_Click);
            // 
            // totalSugarsToolStripMenuItem1
            // 
            this.totalSugarsToolStripMenuItem1.Name = "totalSugarsToolStripMenuItem1";
            this.totalSugarsToolStripMenuItem1.Size = new Size(220, 22);
            this.totalSugarsToolStripMenuItem1.Text = "Total Sugars %";
            this.totalSugarsToolStripMenuItem1.Click += new System.EventHandler(this.totalSugarsToolStripMenuItem1_Click);
            // 
            // addedSugarsToolStripMenuItem
            // 
            this.addedSugarsToolStripMenuItem.Name = "addedSugarsToolStripMenuItem";
            this.addedSugarsToolStripMenuItem.Size = new Size(220, 22);
            this.addedSugarsToolStripMenuItem.Text = "Added Sugars";
            this.addedSugarsToolStripMenuItem.Click += new System.EventHandler(this.addedSugarsToolStripMenuItem_Click);
            // 
            // addedSugarsToolStripMenuItem1
            // 
            this.addedSugarsToolStripMenuItem1.Name = "addedSugarsToolStripMenuItem1";
            this.addedSugarsToolStripMenuItem1.Size = new Size(220, 22);
            this.addedSugarsToolStripMenuItem1.Text = "Added Sugars %";
            this.addedSugarsToolStripMenuItem1.Click += new System.EventHandler(this.addedSugarsToolStripMenuItem1_Click);
            // 
            // proteinToolStripMenuItem
            // 
            this.proteinToolStripMenuItem.Name = "proteinToolStripMenuItem";
            this.proteinToolStripMenuItem.Size = new Size(220, 22);
            this.proteinToolStripMenuItem.Text = "Protein";
            this.proteinToolStripMenuItem.Click += new System.EventHandler(this.proteinToolStripMenuItem_Click);
            // 
            // proteinToolStripMenuItem1
            // 
            this.proteinToolStripMenuItem1.Name = "proteinToolStripMenuItem1";
            this.proteinToolStripMenuItem1.Size = new Size(220, 22);
            this.proteinToolStripMenuItem1.Text = "Protein %";
            this.proteinToolStripMenuItem1.Click += new System.EventHandler(this.proteinToolStripMenuItem1_Click);
            // 
            // calciumToolStripMenuItem
            // 
            this.calciumToolStripMenuItem.Name = "calciumToolStripMenuItem";
            this.calciumToolStripMenuItem.Size = new Size(220, 22);
            this.calciumToolStripMenuItem.Text = "Calcium";
            this.calciumToolStripMenuItem.Click += new System.EventHandler(this.calciumToolStripMenuItem_Click);
            // 
            // calciumToolStripMenuItem1
            // 
            this.calciumToolStripMenuItem1.Name = "calciumToolStripMenuItem1";
            this.calciumToolStripMenuItem1.Size = new Size(220, 22);
            this.calciumToolStripMenuItem1.Text = "Calcium %";
            this.calciumToolStripMenuItem1.Click += new System.EventHandler(this.calciumToolStripMenuItem1_Click);
            // 
            // ironToolStripMenuItem
            // 
            this.ironToolStripMenuItem.Name = "ironToolStripMenuItem";
            this.ironToolStripMenuItem.Size = new Size(220, 22);
            this.ironToolStripMenuItem.Text = "Iron";
            this.ironToolStripMenuItem.Click += new System.EventHandler(this.ironToolStripMenuItem_Click);
            // 
            // ironToolStripMenuItem1
            // 
            this.ironToolStripMenuItem1.Name = "ironToolStripMenuItem1";
            this.ironToolStripMenuItem1.Size = new Size(220, 22);
            this.ironToolStripMenuItem1.Text = "Iron %";
            this.ironToolStripMenuItem1.Click += new System.EventHandler(this.ironToolStripMenuItem1_Click);
            // 
            // potassiumToolStripMenuItem
            // 
            this.potassiumToolStripMenuItem.Name = "potassiumToolStripMenuItem";
            this.potassiumToolStripMenuItem.Size = new Size(220, 22);
            this.potassiumToolStripMenuItem.Text = "Potassium";
            this.potassiumToolStripMenuItem.Click += new System.EventHandler(this.potassiumToolStripMenuItem_Click);
            // 
            // potassiumToolStripMenuItem1
            // 
            this.potassiumToolStripMenuItem1.Name = "potassiumToolStripMenuItem1";
            this.potassiumToolStripMenuItem1.Size = new Size(220, 22);
            this.potassiumToolStripMenuItem1.Text = "Potassium %";
            this.potassiumToolStripMenuItem1.Click += new System.EventHandler(this.potassiumToolStripMenuItem1_Click);
            // 
            // vitaminAToolStripMenuItem
            // 
            this.vitaminAToolStripMenuItem.Name = "vitaminAToolStripMenuItem";
            this.vitaminAToolStripMenuItem.Size = new Size(220, 22);
            this.vitaminAToolStripMenuItem.Text = "Vitamin a";
            this.vitaminAToolStripMenuItem.Click += new System.EventHandler(this.vitaminAToolStripMenuItem_Click);
            // 
            // vitaminAToolStripMenuItem1
            // 
            this.vitaminAToolStripMenuItem1.Name = "vitaminAToolStripMenuItem1";
            this.vitaminAToolStripMenuItem1.Size = new Size(220, 22);
            this.vitaminAToolStripMenuItem1.Text = "Vitamin a %";
            this.vitaminAToolStripMenuItem1.Click += new System.EventHandler(this.vitaminAToolStripMenuItem1_Click);
            // 
            // vitaminB1ToolStripMenuItem
            // 
            this.vitaminB1ToolStripMenuItem.Name = "vitaminB1ToolStripMenuItem";
            this.vitaminB1ToolStripMenuItem.Size = new Size(220, 22);
            this.vitaminB1ToolStripMenuItem.Text = "Vitamin b1";
            this.vitaminB1ToolStripMenuItem.Click += new System.EventHandler(this.vitaminB1ToolStripMenuItem_Click);
            // 
            // vitaminB1ToolStripMenuItem1
            // 
            this.vitaminB1ToolStripMenuItem1.Name = "vitaminB1ToolStripMenuItem1";
            this.vitaminB1ToolStripMenuItem1.Size = new Size(220, 22);
            this.vitaminB1ToolStripMenuItem1.Text = "Vitamin b1 %";
            this.vitaminB1ToolStripMenuItem1.Click += new System.EventHandler(this.vitaminB1ToolStripMenuItem1_Click);
            // 
            // tsmi15_vitaminB2
            // 
            this.tsmi15_vitaminB2.Name = "tsmi15_vitaminB2";
            this.tsmi15_vitaminB2.Size = new Size(220, 22);
            this.tsmi15_vitaminB2.Text = "Vitamin b2";
            this.tsmi15_vitaminB2.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB2_p
            // 
            this.tsmi15_vitaminB2_p.Name = "tsmi15_vitaminB2_p";
            this.tsmi15_vitaminB2_p.Size = new Size(220, 22);
            this.tsmi15_vitaminB2_p.Text = "Vitamin b2 %";
            this.tsmi15_vitaminB2_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB3
            // 
            this.tsmi15_vitaminB3.Name = "tsmi15_vitaminB3";
            this.tsmi15_vitaminB3.Size = new Size(220, 22);
            this.tsmi15_vitaminB3.Text = "Vitamin b3";
            this.tsmi15_vitaminB3.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB3_p
            // 
            this.tsmi15_vitaminB3_p.Name = "tsmi15_vitaminB3_p";
            this.tsmi15_vitaminB3_p.Size = new Size(220, 22);
            this.tsmi15_vitaminB3_p.Text = "Vitamin b3 %";
            this.tsmi15_vitaminB3_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB5
            // 
            this.tsmi15_vitaminB5.Name = "tsmi15_vitaminB5";
            this.tsmi15_vitaminB5.Size = new Size(220, 22);
            this.tsmi15_vitaminB5.Text = "Vitamin b5";
            this.tsmi15_vitaminB5.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB5_p
            // 
            this.tsmi15_vitaminB5_p.Name = "tsmi15_vitaminB5_p";
            this.tsmi15_vitaminB5_p.Size = new Size(220, 22);
            this.tsmi15_vitaminB5_p.Text = "Vitamin b5 %";
            this.tsmi15_vitaminB5_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB6
            // 
            this.tsmi15_vitaminB6.Name = "tsmi15_vitaminB6";
            this.tsmi15_vitaminB6.Size = new Size(220, 22);
            this.tsmi15_vitaminB6.Text = "Vitamin b6";
            this.tsmi15_vitaminB6.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB6_p
            // 
            this.tsmi15_vitaminB6_p.Name = "tsmi15_vitaminB6_p";
            this.tsmi15_vitaminB6_p.Size = new Size(220, 22);
            this.tsmi15_vitaminB6_p.Text = "Vitamin b6 %";
            this.tsmi15_vitaminB6_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB7
            // 
            this.tsmi15_vitaminB7.Name = "tsmi15_vitaminB7";
            this.tsmi15_vitaminB7.Size = new Size(220, 22);
            this.tsmi15_vitaminB7.Text = "Vitamin b7";
            this.tsmi15_vitaminB7.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB7_p
            // 
            this.tsmi15_vitaminB7_p.Name = "tsmi15_vitaminB7_p";
            this.tsmi15_vitaminB7_p.Size = new Size(220, 22);
            this.tsmi15_vitaminB7_p.Text = "Vitamin b7 %";
            this.tsmi15_vitaminB7_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB9
            // 
            this.tsmi15_vitaminB9.Name = "tsmi15_vitaminB9";
            this.tsmi15_vitaminB9.Size = new Size(220, 22);
            this.tsmi15_vitaminB9.Text = "Vitamin b9";
            this.tsmi15_vitaminB9.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB9_p
            // 
            this.tsmi15_vitaminB9_p.Name = "tsmi15_vitaminB9_p";
            this.tsmi15_vitaminB9_p.Size = new Size(220, 22);
            this.tsmi15_vitaminB9_p.Text = "Vitamin b9 %";
            this.tsmi15_vitaminB9_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB12
            // 
            this.tsmi15_vitaminB12.Name = "tsmi15_vitaminB12";
            this.tsmi15_vitaminB12.Size = new Size(220, 22);
            this.tsmi15_vitaminB12.Text = "Vitamin b12";
            this.tsmi15_vitaminB12.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminB12_p
            // 
            this.tsmi15_vitaminB12_p.Name = "tsmi15_vitaminB12_p";
            this.tsmi15_vitaminB12_p.Size = new Size(220, 22);
            this.tsmi15_vitaminB12_p.Text = "Vitamin b12 %";
            this.tsmi15_vitaminB12_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminC
            // 
            this.tsmi15_vitaminC.Name = "tsmi15_vitaminC";
            this.tsmi15_vitaminC.Size = new Size(220, 22);
            this.tsmi15_vitaminC.Text = "Vitamin c";
            this.tsmi15_vitaminC.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminC_p
            // 
            this.tsmi15_vitaminC_p.Name = "tsmi15_vitaminC_p";
            this.tsmi15_vitaminC_p.Size = new Size(220, 22);
            this.tsmi15_vitaminC_p.Text = "Vitamin c %";
            this.tsmi15_vitaminC_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminD
            // 
            this.tsmi15_vitaminD.Name = "tsmi15_vitaminD";
            this.tsmi15_vitaminD.Size = new Size(220, 22);
            this.tsmi15_vitaminD.Text = "Vitamin d";
            this.tsmi15_vitaminD.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminD_p
            // 
            this.tsmi15_vitaminD_p.Name = "tsmi15_vitaminD_p";
            this.tsmi15_vitaminD_p.Size = new Size(220, 22);
            this.tsmi15_vitaminD_p.Text = "Vitamin d %";
            this.tsmi15_vitaminD_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminE
            // 
            this.tsmi15_vitaminE.Name = "tsmi15_vitaminE";
            this.tsmi15_vitaminE.Size = new Size(220, 22);
            this.tsmi15_vitaminE.Text = "Vitamin e";
            this.tsmi15_vitaminE.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_vitaminE_P
            // 
            this.tsmi15_vitaminE_P.Name = "tsmi15_vitaminE_P";
            this.tsmi15_vitaminE_P.Size = new Size(220, 22);
            this.tsmi15_vitaminE_P.Text = "Vitamin e %";
            this.tsmi15_vitaminE_P.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_phosphorus
            // 
            this.tsmi15_n_phosphorus.Name = "tsmi15_n_phosphorus";
            this.tsmi15_n_phosphorus.Size = new Size(220, 22);
            this.tsmi15_n_phosphorus.Text = "phosphorus";
            this.tsmi15_n_phosphorus.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_phosphorus_p
            // 
            this.tsmi15_n_phosphorus_p.Name = "tsmi15_n_phosphorus_p";
            this.tsmi15_n_phosphorus_p.Size = new Size(220, 22);
            this.tsmi15_n_phosphorus_p.Text = "phosphorus %";
            this.tsmi15_n_phosphorus_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_iodine
            // 
            this.tsmi15_n_iodine.Name = "tsmi15_n_iodine";
            this.tsmi15_n_iodine.Size = new Size(220, 22);
            this.tsmi15_n_iodine.Text = "n_iodine";
            this.tsmi15_n_iodine.Visible = false;
            this.tsmi15_n_iodine.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_iodine_p
            // 
            this.tsmi15_n_iodine_p.Name = "tsmi15_n_iodine_p";
            this.tsmi15_n_iodine_p.Size = new Size(220, 22);
            this.tsmi15_n_iodine_p.Text = "n_iodine_p";
            this.tsmi15_n_iodine_p.Visible = false;
            this.tsmi15_n_iodine_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_magnesium
            // 
            this.tsmi15_n_magnesium.Name = "tsmi15_n_magnesium";
            this.tsmi15_n_magnesium.Size = new Size(220, 22);
            this.tsmi15_n_magnesium.Text = "n_magnesium";
            this.tsmi15_n_magnesium.Visible = false;
            this.tsmi15_n_magnesium.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_magnesium_p
            // 
            this.tsmi15_n_magnesium_p.Name = "tsmi15_n_magnesium_p";
            this.tsmi15_n_magnesium_p.Size = new Size(220, 22);
            this.tsmi15_n_magnesium_p.Text = "n_magnesium_p";
            this.tsmi15_n_magnesium_p.Visible = false;
            this.tsmi15_n_magnesium_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_zinc
            // 
            this.tsmi15_n_zinc.Name = "tsmi15_n_zinc";
            this.tsmi15_n_zinc.Size = new Size(220, 22);
            this.tsmi15_n_zinc.Text = "zinc";
            this.tsmi15_n_zinc.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_zinc_p
            // 
            this.tsmi15_n_zinc_p.Name = "tsmi15_n_zinc_p";
            this.tsmi15_n_zinc_p.Size = new Size(220, 22);
            this.tsmi15_n_zinc_p.Text = "zinc %";
            this.tsmi15_n_zinc_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_copper
            // 
            this.tsmi15_n_copper.Name = "tsmi15_n_copper";
            this.tsmi15_n_copper.Size = new Size(220, 22);
            this.tsmi15_n_copper.Text = "copper";
            this.tsmi15_n_copper.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_copper_p
            // 
            this.tsmi15_n_copper_p.Name = "tsmi15_n_copper_p";
            this.tsmi15_n_copper_p.Size = new Size(220, 22);
            this.tsmi15_n_copper_p.Text = "copper %";
            this.tsmi15_n_copper_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_calories
            // 
            this.tsmi15_n_calories.Name = "tsmi15_n_calories";
            this.tsmi15_n_calories.Size = new Size(220, 22);
            this.tsmi15_n_calories.Text = "calories";
            this.tsmi15_n_calories.Visible = false;
            this.tsmi15_n_calories.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_n_calories_p
            // 
            this.tsmi15_n_calories_p.Name = "tsmi15_n_calories_p";
            this.tsmi15_n_calories_p.Size = new Size(220, 22);
            this.tsmi15_n_calories_p.Text = "calories %";
            this.tsmi15_n_calories_p.Visible = false;
            this.tsmi15_n_calories_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_magnesium
            // 
            this.tsmi15_magnesium.Name = "tsmi15_magnesium";
            this.tsmi15_magnesium.Size = new Size(220, 22);
            this.tsmi15_magnesium.Text = "magnesium";
            this.tsmi15_magnesium.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_magnesium_p
            // 
            this.tsmi15_magnesium_p.Name = "tsmi15_magnesium_p";
            this.tsmi15_magnesium_p.Size = new Size(220, 22);
            this.tsmi15_magnesium_p.Text = "magnesium %";
            this.tsmi15_magnesium_p.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_iodine
            // 
            this.tsmi15_iodine.Name = "tsmi15_iodine";
            this.tsmi15_iodine.Size = new Size(220, 22);
            this.tsmi15_iodine.Text = "iodine";
            this.tsmi15_iodine.Click += new System.EventHandler(this.vitamin_Click);
            // 
            // tsmi15_iodine_p
            // 
            this.tsmi15_iodine_p.Name = "tsmi15_iodine_p";
            this.tsmi15_iodine_p.Size = new Size(220, 22);
            this.tsmi15_iodine_p.Text = "iodine %";
            this.tsmi15_iodine_p.Click += new System.EventHandler(this.vitamin_Click);

            //
            // printDocument1
            //
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;

            //
            // pageSetupDialog1
            //
            this.pageSetupDialog1.Document = this.printDocument1;

            // 
            // pnl_Designer
            // 
            this.pnl_Designer.Dock = DockStyle.Fill;
            this.pnl_Designer.Location = new Point(46, 92);
            this.pnl_Designer.Margin = new Padding(2);
            this.pnl_Designer.Name = "pnl_Designer";
            this.pnl_Designer.Size = new Size(898, 625);
            this.pnl_Designer.TabIndex = 118;

            // 
            // tsmi_qrcodebaradd
            // 
            this.tsmi_qrcodebaradd.Name = "tsmi_qrcodebaradd";
            this.tsmi_qrcodebaradd.Size = new Size(32, 19);
            // 
            // tsmi_qrcode_bar_add
            // 
            this.tsmi_qrcode_bar_add.Name = "tsmi_qrcode_bar_add";
            this.tsmi_qrcode_bar_add.Size = new Size(32, 19);
            // 
            // Frm_LabelDesign1
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(944, 717);
            this.Controls.Add(this.pnl_Designer);
            this.Controls.Add(this.tsr3);
            this.Controls.Add(this.pnl_Toolbox);
            this.Controls.Add(this.tsr2);
            this.Controls.Add(this.tsr1);
            this.Controls.Add(this.mns1);
            this.Font = new Font("Microsoft Sans Serif", 9F);
            this.KeyPreview = true;
            this.Name = "Frm_LabelDesign1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "L 1.1";
            this.FormClosing += new FormClosingEventHandler(this.Frm_LabelDesign_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.Frm_LabelDesign_FormClosed);
            this.Load += new System.EventHandler(this.Frm_LabelDesign1_Load);
            this.tsr2.ResumeLayout(false);
            this.tsr2.PerformLayout();
            this.tsr1.ResumeLayout(false);
            this.tsr1.PerformLayout();
            this.mns1.ResumeLayout(false);
            this.mns1.PerformLayout();
            this.pnl_Toolbox.ResumeLayout(false);
            this.tsr3.ResumeLayout(false);
            this.tsr3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
