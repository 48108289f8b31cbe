/*
 * Declares the instance fields of a Windows Forms window (the class derives from Form), and the
 * `partial` keyword merges them with every other part of Frm_LabelDesign1 into one class. Apart
 * from one designer-core reference, every field has a Windows Forms or printing component type:
 * three tool strips, one menu strip, two panels, a list box, a print document with two dialogs,
 * and many drop-down buttons with menu items named for label data such as price, weight, dates,
 * nutrition values, barcodes and plate data. Each field is a reference that holds null until code
 * assigns it, so anything reading a field must run after that assignment. The `#region` markers
 * only group declarations and change nothing in the compiled class.
 */
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO.Ports;


using MelvoRio.Designer;
using System.Management;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Button = System.Windows.Forms.Button;//解决button识别不出来
using ToolStrip = System.Windows.Forms.ToolStrip;
using Label = System.Windows.Forms.Label;
using Line=MelvoRio.MyControl.Line;
using Panel=System.Windows.Forms.Panel;
using TextBox = System.Windows.Forms.TextBox;
using CheckBox = System.Windows.Forms.CheckBox;

namespace MelvoRio
{
    public partial class Frm_LabelDesign1 : Form
    {

        /// <summary>
        /// Designer-core reference typed as Designer.IDesigner1; because the file sits in namespace
        /// MelvoRio, the short Designer prefix resolves to MelvoRio.Designer. It starts as null, so
        /// any call made through it is only valid after the field has been assigned.
        /// </summary>
        private Designer.IDesigner1 IDesignerCore;

        #region Solution 03
        /// <summary>
        /// Second tool strip: a labelled combo box and a labelled text box, then a separator and
        /// five alignment buttons. The combo box and text box are ToolStrip-hosted items, so code
        /// reads their values through the items' own Text, Items or SelectedIndex rather than
        /// through a separate control field.
        /// </summary>
        private System.Windows.Forms.ToolStrip tsr2; 
        private System.Windows.Forms.ToolStripLabel tslbl_LabelTemplates; 
        private System.Windows.Forms.ToolStripComboBox tscbo_LabelTemplates; 
        private System.Windows.Forms.ToolStripLabel tslbl_LabelName; 
        private System.Windows.Forms.ToolStripTextBox tstxt_LabelName; 
        private System.Windows.Forms.ToolStripSeparator tss22;
        private System.Windows.Forms.ToolStripButton tsbtn_Left;
        private System.Windows.Forms.ToolStripButton tsbtn_Right;
        private System.Windows.Forms.ToolStripButton tsbtn_Top;
        private System.Windows.Forms.ToolStripButton tsbtn_bottom;
        private System.Windows.Forms.ToolStripButton tsbtn_Center;

        /// <summary>
        /// First tool strip with file, print, clipboard, help and download buttons. Several of
        /// these have a twin of the same name in the mns1 menu, but each is a separate object, so
        /// enabling, hiding or checking one leaves its twin unchanged.
        /// </summary>
        private System.Windows.Forms.ToolStrip tsr1;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator tss11;
        private System.Windows.Forms.ToolStripButton cutToolStripButton;
        private System.Windows.Forms.ToolStripButton copyToolStripButton;
        private System.Windows.Forms.ToolStripButton pasteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator tss12;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolStripSeparator tss13;
        private System.Windows.Forms.ToolStripButton downLoadtoolStripButton;
        /// <summary>
        /// The window's menu bar. Declaring the field creates no menu; one only appears after an
        /// instance exists and has been added to the form's controls, with its top-level items
        /// (file, edit, tool, help and the others) placed in its Items collection.
        /// </summary>
        private System.Windows.Forms.MenuStrip mns1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss01;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss02;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss03;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss04;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss05;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss06;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        #endregion
        /// <summary>
        /// Menu item whose reference lives outside the region above; regions have no effect on
        /// scope, so it is used the same way as any other field.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmi_Label;
        /// <summary>
        /// Its name differs from downLoadtoolStripButton only in the case of one letter; C#
        /// identifiers are case-sensitive, so these are two different fields, and getting the case
        /// wrong either names the other item or does not compile.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem downLoadToolStripMenuItem;
        #region Solution 09
        /// <summary>
        /// Panel and list box grouped on their own; the panel's name suggests a toolbox area, while
        /// pnl_Designer further down is a separate Panel instance.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Toolbox;
        private System.Windows.Forms.ListBox listBox1;
        #endregion

        private System.Windows.Forms.ToolStripMenuItem tabOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        /// <summary>
        /// Third tool strip. A declaration does not attach any of the drop-down buttons that follow
        /// to it; a ToolStripItem belongs to whichever strip's Items collection it is added to, and
        /// one item can sit in only one such collection at a time.
        /// </summary>
        private System.Windows.Forms.ToolStrip tsr3;
        /// <summary>
        /// A ToolStripDropDownButton only opens its list when clicked; any action comes from the
        /// Click handlers of the menu items in its DropDownItems, such as the product entries
        /// declared next.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton tsddbtn_PLU;
        
        private System.Windows.Forms.ToolStripMenuItem productNameToolStripMenuItem;        
        private System.Windows.Forms.ToolStripMenuItem productnumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem departmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scaleIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem companynameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ingredientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nutritionToolStripMenuItem;
        /// <summary>
        /// Price drop-down. Its prefix tstddbtn differs from the tsddbtn used by its siblings, so a
        /// search on the usual prefix misses this field.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton tstddbtn_Price;
        private System.Windows.Forms.ToolStripMenuItem priceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem totalPriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salepriceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saletotalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem discountTotalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currencyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem priceunitToolStripMenuItem;
        /// <summary>
        /// Weight drop-down, followed by its three items and then the date drop-down with its own
        /// items.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton tsddbtn_Weight;
        private System.Windows.Forms.ToolStripMenuItem netToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grossToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tareToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tsddbtn_Date;
        private System.Windows.Forms.ToolStripMenuItem dateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dateTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tsddbtn_Question;
        /// <summary>
        /// Eight numbered text items, 1 through 8; adding a ninth needs a new field, because fields
        /// cannot be created by index at run time.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem genericText1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText8ToolStripMenuItem;
        /// <summary>
        /// Print document. A print run raises its PrintPage event once per page, and the page
        /// content comes from whatever handler is attached to that event.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;



        #region Solution 14 The file menus operation
        /// <summary>
        /// PrintDialog and PageSetupDialog each expose a Document property. Declaring them next to
        /// printDocument1 does not link the three; the dialogs only affect that document once it is
        /// assigned to their Document property.
        /// </summary>
        private PrintDialog printDialog1;
        private PageSetupDialog pageSetupDialog1;
        #endregion
        /// <summary>
        /// Another field, unitWeightToolStripMenuItem1, appears further down. Field names must be
        /// unique across every part of this partial class, which is why a second item with a
        /// similar name carries a numeric suffix; the two are unrelated objects.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem unitWeightToolStripMenuItem;
        /// <summary>
        /// Second Panel instance in the class, separate from pnl_Toolbox; nothing in a declaration
        /// places either panel on the form.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Designer;
        private System.Windows.Forms.ToolStripMenuItem timeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem producedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editTableEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem companyPhoneToolStripMenuItem;
        /// <summary>
        /// Tool strip button next to editTableEToolStripMenuItem; as with the other button and menu
        /// pairs, each is its own object.
        /// </summary>
        private System.Windows.Forms.ToolStripButton EditTabletoolStripButton;
        private System.Windows.Forms.ToolStripMenuItem selectAllSToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss1;
        /// <summary>
        /// Alignment submenu with six entries (left, center, right, top, middle, bottom), one more
        /// than the five alignment buttons on tsr2, which have no middle entry.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem alignAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centerCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem topTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem middleMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bottomBToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss18;
        /// <summary>
        /// Four move buttons for left, right, up and down, matching the four items under
        /// moveToolStripMenuItem.
        /// </summary>
        private System.Windows.Forms.ToolStripButton lefttoolStripButton;
        private System.Windows.Forms.ToolStripButton righttoolStripButton;
        private System.Windows.Forms.ToolStripButton uptoolStripButton;
        private System.Windows.Forms.ToolStripButton downtoolStripButton;
        private System.Windows.Forms.ToolStripSeparator tss2;
        private System.Windows.Forms.ToolStripMenuItem moveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productDescriptionToolStripMenuItem;
        /// <summary>
        /// Client drop-down with five client items; clientBarcodeToolStripMenuItem, declared
        /// further down, is a separate field, and the order of declarations does not set the order
        /// of items in any menu.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton tsddbtn_Client;
        private System.Windows.Forms.ToolStripMenuItem clientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clientAddressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clientTelephoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clientContactsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clientRemarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tss_1;
        private System.Windows.Forms.ToolStripMenuItem totalWeightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalCountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem countToolStripMenuItem;
        /// <summary>
        /// Barcode drop-down with a bar code item and a QR code item.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton tsddbtn_Barcode;
        private System.Windows.Forms.ToolStripMenuItem barCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qRCodeToolStripMenuItem;
        /// <summary>
        /// Despite the tsddbtn prefix, this field and tsddbtn_Picture are plain ToolStripButtons,
        /// so they have no DropDownItems and act only through their own Click.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsddbtn_Label;
        private System.Windows.Forms.ToolStripButton tsddbtn_Picture;
        private System.Windows.Forms.ToolStripSeparator tss_02;
        private System.Windows.Forms.ToolStripMenuItem id2RemarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id3RemarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id4RemarkToolStripMenuItem;
        /// <summary>
        /// Numbered id items 1–6 with matching barcode and remark items; items 7–10 and
        /// id1RemarkToolStripMenuItem are declared further down, and they all work the same way.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem id1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id1barcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id2barcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id3barcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id4barcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id5barcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id6barcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id5RemarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem id6RemarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem limitHighToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem limitLowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unitWeightToolStripMenuItem1;

        #region Solution 18 unit
        private System.Windows.Forms.ToolStripMenuItem unitUnitToolStripMenuItem;
        #endregion
        private System.Windows.Forms.ToolStripMenuItem clientBarcodeToolStripMenuItem; 
        private System.Windows.Forms.ToolStripMenuItem expiredDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thirdDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recommendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recommendToToolStripMenuItem;        
        private System.Windows.Forms.ToolStripSeparator tss21;
        /// <summary>
        /// Barcode button, distinct from the tsddbtn_Barcode drop-down above; tsddbtn_Logo is
        /// another plain ToolStripButton despite its prefix.
        /// </summary>
        private System.Windows.Forms.ToolStripButton BarcodetoolStripButton;
        private System.Windows.Forms.ToolStripButton tsddbtn_Logo;
        private System.Windows.Forms.ToolStripMenuItem solarDaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem areatoolStripMenuItem;
        /// <summary>
        /// A ToolStripSplitButton, unlike the drop-down buttons: clicking its main part raises its
        /// own ButtonClick, and only the arrow opens the list of line, rectangle and round items.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton tsddbtn_Line;
        private ToolStripMenuItem lineToolStripMenuItem;
        private ToolStripMenuItem rectangleToolStripMenuItem;
        private ToolStripMenuItem roundToolStripMenuItem;
        /// <summary>
        /// The List_NO item has a capitalised, underscored name unlike its neighbours; field names
        /// here follow no single pattern, so search by the exact name.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem List_NOtoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem productiondateToolStripMenuItem;

        #region Solution 22   ADD Packing date
        private System.Windows.Forms.ToolStripMenuItem packageDateToolStripMenuItem;
        #endregion

        private ToolStripMenuItem expirationDateToolStripMenuItem;

        #region Solution 23   Dynamic variable
        private System.Windows.Forms.ToolStripMenuItem variableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem variable1ToolStripMenuItem;
        #endregion
        private System.Windows.Forms.ToolStripMenuItem subNetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subPiecesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subAccCountToolStripMenuItem;
        /// <summary>
        /// Nutrition split button; like tsddbtn_Line, its main part and its drop-down arrow act
        /// separately.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton tsddbtn_NutritionFacts;
        private System.Windows.Forms.ToolStripMenuItem servingPerContainerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servingSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem caloriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalFatToolStripMenuItem;
        /// <summary>
        /// Most nutrient items come in pairs, a base field and one with a 1 suffix (later ones use
        /// an _p suffix). Each member of a pair is a separate item that needs its own handling.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem totalFatToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saturatedFatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saturatedFatToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cholesterolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cholesterolToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sodiumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sodiumToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem totalCarbohydrateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalCarbohydrateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dietaryFiberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dietaryFiberToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem totalSugarsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalSugarsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem addedSugarsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addedSugarsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem proteinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem proteinToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem calciumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calciumToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ironToolStripMenuItem1;
        /// <summary>
        /// The iron pair lists the suffixed field first; declaration order has no effect on menu
        /// layout or on behaviour.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ironToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem potassiumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem potassiumToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem vitaminAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vitaminAToolStripMenuItem1;
        /// <summary>
        /// From here on, nutrient items use the tsmi15_ prefix with _p partners instead of the
        /// ToolStripMenuItem suffix; the naming changes, but the type does not.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmi15_vitaminC;
        private System.Windows.Forms.ToolStripMenuItem tsmi15_vitaminC_p;
        private System.Windows.Forms.ToolStripMenuItem tsmi15_vitaminD;
        private System.Windows.Forms.ToolStripMenuItem tsmi15_vitaminD_p;
        private System.Windows.Forms.ToolStripMenuItem transFatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transFatToolStripMenuItem1;

        #region Solution 44

        /// <summary>
        /// Company, address, telephone, website and slogan items. companyToolStripMenuItem and
        /// addressToolStripMenuItem1 are separate from companynameToolStripMenuItem and
        /// addressToolStripMenuItem declared above.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem companyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addressToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem telephoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem websiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sloganToolStripMenuItem;
        #endregion

        private ToolStripSeparator tss_2;

        #region Solution 45
        /// <summary>
        /// Three numbering items; SNtoolStripMenuItem is separate from
        /// serialNumberToolStripMenuItem and tsmi_40Serialnumber, even though the names are close.
        /// </summary>
        private ToolStripMenuItem serial_numtoolStripMenuItem;
        private ToolStripMenuItem SNtoolStripMenuItem;
        private ToolStripMenuItem call_numbertoolStripMenuItem;
        #endregion

        private ToolStripMenuItem id7ToolStripMenuItem;
        private ToolStripMenuItem id8ToolStripMenuItem;
        private ToolStripMenuItem id9ToolStripMenuItem;
        private ToolStripMenuItem id10ToolStripMenuItem;
        private ToolStripMenuItem id1RemarkToolStripMenuItem;
        private ToolStripMenuItem id7barcodeToolStripMenuItem;
        private ToolStripMenuItem id8barcodeToolStripMenuItem;
        private ToolStripMenuItem id9barcodeToolStripMenuItem;
        private ToolStripMenuItem id10barcodeToolStripMenuItem;
        private ToolStripMenuItem id7RemarkToolStripMenuItem;
        private ToolStripMenuItem id8RemarkToolStripMenuItem;
        private ToolStripMenuItem id9RemarkToolStripMenuItem;
        private ToolStripMenuItem id10RemarkToolStripMenuItem;
        /// <summary>
        /// Production, packing and expiration date items are separate from
        /// productiondateToolStripMenuItem, packageDateToolStripMenuItem and
        /// expirationDateToolStripMenuItem declared earlier.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemProductionDate;
        private ToolStripMenuItem toolStripMenuItemPackingDate;
        private ToolStripMenuItem toolStripMenuItemExpirationDate;
        private ToolStripMenuItem TemperaturetoolStripMenuItem;
        /// <summary>
        /// Start of the tsmi_40 group of menu items; the optional items are numbered 1 through 5.
        /// </summary>
        private ToolStripMenuItem tsmi_40price;
        private ToolStripMenuItem tsmi_40target;
        private ToolStripMenuItem tsmi_40MinimumLimit;
        private ToolStripMenuItem tsmi_40ExpiryDate;
        private ToolStripMenuItem tsmi_40optional1;
        private ToolStripMenuItem tsmi_40optional2;
        private ToolStripMenuItem tsmi_40optional3;
        private ToolStripMenuItem tsmi_40optional4;
        private ToolStripMenuItem tsmi_40optional5;
        private ToolStripMenuItem tsmi_40ThirdDate;

        #region Solution 25
        private ToolStripMenuItem tsmi_40Groups;
        private ToolStripMenuItem tsmi_40TraceGroups;
        #endregion
        private ToolStripMenuItem tsmi_40Description;
        private ToolStripMenuItem tsmi_40Serialnumber;
        private ToolStripMenuItem tsmi_40CompanyCode;

        #region Solution 63 and 71 peruser TAXno 
        /// <summary>
        /// The only field here with the MI_ prefix.
        /// </summary>
        private ToolStripMenuItem MI_label_tax;
        #endregion
        /// <summary>
        /// Two tool strip buttons; the first one's name is used exactly as spelled, and any handler
        /// wiring must use that spelling.
        /// </summary>
        private ToolStripButton tsBtn_getScaleLableFomat;
        private ToolStripButton tsBtn_QRcode;

        #region Solution 97
        /// <summary>
        /// Paired total-price items that differ only in their Tax or NoTax ending.
        /// </summary>
        private ToolStripMenuItem TSMI_TotalPriceTax;
        private ToolStripMenuItem TSMI_TotalPriceNoTax;
        #endregion
        private ToolStripMenuItem tsmi_Product_abbr;
        /// <summary>
        /// Drop-down button; any action it offers comes from items added to its DropDownItems.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton tsddbtn_TextLarger;

        #region Solution 120
        private ToolStripMenuItem tsmi_Pretare;
        #endregion

        #region Solution 128

        #region Solution 131
        /// <summary>
        /// Vitamin and mineral items in base and _p pairs. tsmi15_n_magnesium and tsmi15_n_iodine
        /// here are separate from tsmi15_magnesium and tsmi15_iodine declared later.
        /// </summary>
        private ToolStripMenuItem vitaminB1ToolStripMenuItem;
        private ToolStripMenuItem vitaminB1ToolStripMenuItem1;
        private ToolStripMenuItem tsmi15_vitaminB2;
        private ToolStripMenuItem tsmi15_vitaminB2_p;
        private ToolStripMenuItem tsmi15_vitaminB3;
        private ToolStripMenuItem tsmi15_vitaminB3_p;
        private ToolStripMenuItem tsmi15_vitaminB5;
        private ToolStripMenuItem tsmi15_vitaminB5_p;
        private ToolStripMenuItem tsmi15_vitaminB6;
        private ToolStripMenuItem tsmi15_vitaminB6_p;
        private ToolStripMenuItem tsmi15_vitaminB7;
        private ToolStripMenuItem tsmi15_vitaminB7_p;
        private ToolStripMenuItem tsmi15_vitaminB9;
        private ToolStripMenuItem tsmi15_vitaminB9_p;
        private ToolStripMenuItem tsmi15_vitaminB12;
        private ToolStripMenuItem tsmi15_vitaminB12_p;
        private ToolStripMenuItem tsmi15_vitaminE;
        private ToolStripMenuItem tsmi15_vitaminE_P;
        private ToolStripMenuItem tsmi15_n_phosphorus;
        private ToolStripMenuItem tsmi15_n_phosphorus_p;
        private ToolStripMenuItem tsmi15_n_iodine;
        private ToolStripMenuItem tsmi15_n_iodine_p;
        private ToolStripMenuItem tsmi15_n_magnesium;
        private ToolStripMenuItem tsmi15_n_magnesium_p;
        private ToolStripMenuItem tsmi15_n_zinc;
        private ToolStripMenuItem tsmi15_n_zinc_p;
        private ToolStripMenuItem tsmi15_n_copper;
        private ToolStripMenuItem tsmi15_n_copper_p;
        private ToolStripMenuItem tsmi15_n_calories;
        private ToolStripMenuItem tsmi15_n_calories_p;
        #endregion
        #region Solution 132  the Function text
        /// <summary>
        /// Four header items, four footer items and one free text item.
        /// </summary>
        private ToolStripMenuItem header1ToolStripMenuItem;
        private ToolStripMenuItem header2ToolStripMenuItem;
        private ToolStripMenuItem header3ToolStripMenuItem;
        private ToolStripMenuItem header4ToolStripMenuItem;
        private ToolStripMenuItem footer1ToolStripMenuItem;
        private ToolStripMenuItem footer2ToolStripMenuItem;
        private ToolStripMenuItem footer3ToolStripMenuItem;
        private ToolStripMenuItem footer4ToolStripMenuItem;
        private ToolStripMenuItem freeTxtToolStripMenuItem;
        #endregion
        #region Solution 134
        /// <summary>
        /// Account subtotal, total and piece-count items; tsmi_accounttotal and
        /// tsmi_accountsubtotal further down are different fields whose names differ only in case
        /// and underscores.
        /// </summary>
        private ToolStripMenuItem tsmi_Account_subtotal;
        private ToolStripMenuItem tsmi_Account_total;
        private ToolStripMenuItem tsmi_Account_pcs;

        #endregion

        #region Solution 137
        /// <summary>
        /// tsmi_qrcode_bar_add and tsmi_qrcodebaradd differ only by underscores, and
        /// toolStripMenuItem1 has a generic name, so check the exact identifier before wiring any
        /// of them.
        /// </summary>
        private ToolStripMenuItem tsmi_qrcode_bar_add;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem tsmi_qrcodebaradd;

        #endregion
        /// <summary>
        /// This field still sits inside the region opened before the vitamin items, which closes
        /// just below; regions nest, and every #region needs its own #endregion, or the file fails
        /// to compile.
        /// </summary>
        private ToolStripMenuItem tsmi_Acc_count1;


        #endregion
        #region Solution 141
        /// <summary>
        /// Plate drop-down with fourteen items: plate, barcode, make, weight, owner and remark,
        /// plus three dates and three times, each numbered plain, 1 and 2, along with weight1 and
        /// weight2.
        /// </summary>
        private ToolStripDropDownButton tsddbtn_plate;
        private ToolStripMenuItem tsddbtn_plate_plate;
        private ToolStripMenuItem tsddbtn_plate_Barcode;
        private ToolStripMenuItem tsddbtn_plate_Make;
        private ToolStripMenuItem tsddbtn_plate_Weight;
        private ToolStripMenuItem tsddbtn_plate_owner;
        private ToolStripMenuItem tsddbtn_plate_remark;
        private ToolStripMenuItem tsddbtn_plate_weight1;
        private ToolStripMenuItem tsddbtn_plate_weight2;
        private ToolStripMenuItem tsddbtn_plate_date;
        private ToolStripMenuItem tsddbtn_plate_date1;
        private ToolStripMenuItem tsddbtn_plate_date2;
        private ToolStripMenuItem tsddbtn_plate_time;
        private ToolStripMenuItem tsddbtn_plate_time1;
        private ToolStripMenuItem tsddbtn_plate_time2;
        #endregion
        #region Solution 144  for China client
        /// <summary>
        /// Tax and account items, followed by further tsmi_40 and tsmi40 items;
        /// timi_40averageweight uses a different prefix from its neighbours.
        /// </summary>
        private ToolStripMenuItem tsmi_tax_name;
        private ToolStripMenuItem tsmi_tax_value;
        private ToolStripMenuItem tsmi_account_tax;
        private ToolStripMenuItem tsmi_accounttotal;
        private ToolStripMenuItem tsmi_accountsubtotal;
        private ToolStripMenuItem tsmi_40actual_low;
        private ToolStripMenuItem tsmi_40actual_hi;
        private ToolStripMenuItem timi_40averageweight;
        private ToolStripMenuItem tsmi40_pcs;
        private ToolStripMenuItem tsmi40_loosesweight;
        private ToolStripMenuItem tsmi40_dryweight;
        private ToolStripMenuItem tsmi40_kill_date;
        private ToolStripMenuItem tsmi40_packing_date;
        private ToolStripMenuItem tsmi40_used_date;


        #endregion

        #region Solution 173

        /// <summary>
        /// Currency2 items for prices, totals, five numbered tax totals and the account and report
        /// figures; each is separate from the matching first-currency item declared earlier.
        /// </summary>
        private ToolStripMenuItem tsmi_currency2_Price;
        private ToolStripMenuItem tsmi_currency2_Total_price;
        private ToolStripMenuItem tsmi_currency2_sale_price;
        private ToolStripMenuItem tsmi_currency2_sale_total;
        private ToolStripMenuItem tsmi_currency2_discountTotal;
        private ToolStripMenuItem tsmi_currency2_TaxTotal1;
        private ToolStripMenuItem tsmi_currency2_TaxTotal2;
        private ToolStripMenuItem tsmi_currency2_TaxTotal3;
        private ToolStripMenuItem tsmi_currency2_TaxTotal4;
        private ToolStripMenuItem tsmi_currency2_TaxTotal5;
        private ToolStripMenuItem tsmi_currency2_Account_tax;
        private ToolStripMenuItem tsmi_currency2_Account_subtotal;
        private ToolStripMenuItem tsmi_currency2_Account_discount;
        private ToolStripMenuItem tsmi_currency2_Account_total;
        private ToolStripMenuItem tsmi_currency2_Account_change;
        private ToolStripMenuItem tsmi_currency2_Report_subtotal;
        private ToolStripMenuItem tsmi_currency2_total_tax;
        private ToolStripMenuItem tsmi_currency2_Report_discount;
        private ToolStripMenuItem tsmi_currency2_Report_total;
        /// <summary>
        /// Repeat-print counter and flag items, then more tsmi40 totals and averages, and an item
        /// for QR code content.
        /// </summary>
        private ToolStripMenuItem tsmi_15Repeat_Print_Counter;
        private ToolStripMenuItem tsmi_15Repeat_Print_Flg;
        private ToolStripMenuItem tsmi40_Total_Gross;
        private ToolStripMenuItem tsmi40_Total_Tare;
        private ToolStripMenuItem tsmi40_Average_weight;
        private ToolStripMenuItem tsmi40_qrcode_content;
        private ToolStripMenuItem tsmi40_Average_Unitweight;
        private ToolStripMenuItem tsmi15_Account_total;
        private ToolStripMenuItem tsmi40_scale;

        #region Solution 182
        /// <summary>
        /// Formula drop-down. The weight and name items are each numbered 0 through 7, eight
        /// apiece, alongside the result, tolerance, unit and total items.
        /// </summary>
        private ToolStripDropDownButton tsddbtn_formula;
        private ToolStripMenuItem formula_date;
        private ToolStripMenuItem formula_time;
        private ToolStripMenuItem formula_ItemCount;
        private ToolStripMenuItem formula_PluNo;
        private ToolStripMenuItem formula_PrtActualWeight0;
        private ToolStripMenuItem formula_PrtActualWeight1;
        private ToolStripMenuItem formula_PrtActualWeight2;
        private ToolStripMenuItem formula_PrtActualWeight3;
        private ToolStripMenuItem formula_PrtActualWeight4;
        private ToolStripMenuItem formula_PrtActualWeight5;
        private ToolStripMenuItem formula_PrtActualWeight6;
        private ToolStripMenuItem formula_PrtActualWeight7;
        private ToolStripMenuItem formula_PrtFormulaName0;
        private ToolStripMenuItem formula_PrtFormulaName1;
        private ToolStripMenuItem formula_PrtFormulaName2;
        private ToolStripMenuItem formula_PrtFormulaName3;
        private ToolStripMenuItem formula_PrtFormulaName4;
        private ToolStripMenuItem formula_PrtFormulaName5;
        private ToolStripMenuItem formula_PrtFormulaName6;
        private ToolStripMenuItem formula_PrtFormulaName7;
        private ToolStripMenuItem formula_ReActualTlW;
        private ToolStripMenuItem formula_ReTagetTlW;
        private ToolStripMenuItem formula_ReTlError;
        private ToolStripMenuItem formula_ReTlPercent;
        private ToolStripMenuItem formula_ReTlTolerance;
        private ToolStripMenuItem formula_WeightUnit;
        private ToolStripMenuItem formula_totalcount;
        private ToolStripMenuItem formula_totalweight;
        #endregion

        /// <summary>
        /// Two generically named items that close the outer region opened before the currency2
        /// items; the #endregion after them pairs with that outer marker, not with the formula
        /// region.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem3;
        #endregion
        /// <summary>
        /// More generically named items, then the print counter, operator and category items;
        /// tsmi_15_CategoryNum and tsmi_15_CategoryDescribe, declared further down, belong to the
        /// same set of names.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem tsmi_label_PrintCounter;
        private ToolStripMenuItem tsmi_15_Operator;
        private ToolStripMenuItem tsmi_15_Category;
        private ToolStripMenuItem tsmi_15_CategoryA;
        private ToolStripMenuItem tsmi_15_CategoryB;
        private ToolStripMenuItem tsmi_15_CategoryC;
        private ToolStripMenuItem tsmi_15_Original_price;
        private ToolStripMenuItem tsmi40_Company;

        #region Solution 186
        private ToolStripMenuItem tsmi40_copy;
        #endregion


        /// <summary>
        /// Tare and net unit items, an item count, magnesium and iodine pairs, address, telephone,
        /// unit, category number and product abbreviation items; tsmi_40Product_Abbr is separate
        /// from tsmi_Product_abbr above.
        /// </summary>
        private ToolStripMenuItem tsmi15_Tare_unit;
        private ToolStripMenuItem tsmi15_Net_unit;
        private ToolStripMenuItem tsmi40_ItemCount;
        private ToolStripMenuItem tsmi15_magnesium;
        private ToolStripMenuItem tsmi15_magnesium_p;
        private ToolStripMenuItem tsmi15_iodine;
        private ToolStripMenuItem tsmi15_iodine_p;
        private ToolStripMenuItem tsmi40_Address;
        private ToolStripMenuItem tsmi40_telephone;
        private ToolStripMenuItem tsmi_Unit;
        private ToolStripMenuItem tsmi_15_CategoryNum;
        private ToolStripMenuItem tsmi_40Product_Abbr;

        #region Solution 195 電子秤的Result 的內容   當合格時 (OK) 將內容給Result

        /// <summary>
        /// Last region: weekly, result and category description items, each a menu item that starts
        /// null like every other field here.
        /// </summary>
        private ToolStripMenuItem tsmi15_Weekly;
        private ToolStripMenuItem tsmi_40Result;
        private ToolStripMenuItem tsmi_15_CategoryDescribe;

        #endregion
    }
}
