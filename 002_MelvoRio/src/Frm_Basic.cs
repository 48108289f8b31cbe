/*
 * Runs a four-tab settings editor for a scale. Settings are loaded from and saved to the INI file
 * named settings in the application folder, and can then be packaged for transfer. Load localizes
 * the captions through rm, fills the option lists and reads the scale series from Ini1 to decide
 * which fields and tabs apply. It then binds the tax list from tab_tax and selects each control
 * from its stored key. Most list settings are stored as the selected position, so the item order
 * set in InitializeComponent and in Load must match the values already stored. btn_DownLoad_Click
 * first runs btn_Save_Click, then builds a delete-and-insert SQL script (P series) or sends the
 * settings file itself (L series), passing the result to Frm_Scale_Select.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using Ionic.Zip;
using System.Resources;
using System.Text;

namespace MelvoRio
{
    public partial class Frm_Basic : Form
    {
        /// <summary>
        /// Index of the tab to show first; Frm_Basic_Load assigns it to tab1.SelectedIndex as its
        /// first step, where 0 to 3 correspond to tp1 to tp4 in the order InitializeComponent adds
        /// them.
        /// </summary>
        private int id;

        /// <summary>
        /// Table that the scripts built in btn_DownLoad_Click delete from and insert into, one row
        /// per parakey/paravalue pair, and that btn_Receive_Click passes to Frm_Scale_Select.
        /// </summary>
        private string TableName = "tab_setting";
        /// <summary>
        /// Captions come from the resources compiled for frm_Main, not for this form, so every key
        /// Load asks for must exist in that resource set; GetString answers for the current UI
        /// culture.
        /// </summary>
        private ResourceManager rm = new ResourceManager(typeof(frm_Main));
        /// <summary>
        /// Backs the file named settings, with no extension, in the application folder; Load
        /// creates it empty when missing, Save writes every key into it, and the L series download
        /// sends this very file.
        /// </summary>
        INI Ini = new INI(Application.StartupPath + @"\settings");
        /// <summary>
        /// The project's Config.ini holds the scale series under OPTIONS/SCALE.
        /// </summary>
        INI Ini1 = new INI(Config.DataBaseDirectory + "\\Config.ini");
        /// <summary>
        /// Holds the tab_tax query result and serves as the DataSource of cbo_Tax, so positions in
        /// cbo_Tax follow the row order of this table.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Bare file name of the current logo, without a directory; empty means no logo was loaded
        /// or chosen, which makes Save skip the logo and makes the scripts store an empty
        /// company_logo.
        /// </summary>
        string FileName = string.Empty;
        /// <summary>
        /// Full local path of the logo image; empty selects the download branches that build no
        /// zip, and when set its directory receives the generated zip.
        /// </summary>
        string path = string.Empty;
        /// <summary>
        /// Scale series read from Ini1 in Load; only "P Series" and "L Series" change controls or
        /// produce a transfer, so any other value leaves the InitializeComponent defaults and makes
        /// Download only save.
        /// </summary>
        string scale = string.Empty;
        /// <summary>
        /// Top-bar colour as a #RRGGBB string; this default is used when the INI key is empty, and
        /// the same string is written by Save and by both P-series scripts, so it must keep the
        /// seven-character form HexToColor parses.
        /// </summary>
        string str_TopbarBackColor = "#962d3b";
              
        /// <summary>
        /// Creates the controls first, then records the requested tab; the selection itself is
        /// applied in Load, once the tabs exist.
        /// </summary>
        public Frm_Basic(int ID)
        {
            InitializeComponent();
            id = ID;
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Basic_Load(object sender, EventArgs e)
        {
            // One try covers everything from tab selection to the last INI read, so the first
            // exception (a non-numeric stored number, a bad colour string, an unreadable logo, a
            // database error) stops the remaining fields from being filled and only shows a
            // message.
            try
            {
                // Applied before the series check below, which may detach tp3 and tp4.
                this.tab1.SelectedIndex = id;
                // Tab captions from rm, in the tp1 to tp4 order of InitializeComponent.
                tp1.Text = rm.GetString("Basic");
                tp2.Text = rm.GetString("System");
                tp3.Text = rm.GetString("Operate");
                tp4.Text = rm.GetString("Tech");
                this.lbl_CompanyName.Text = rm.GetString("CompanyName");
                this.lbl_Address.Text = rm.GetString("Address");
                this.lbl_Telephone.Text = rm.GetString("Phone");
                this.lbl_Website.Text = rm.GetString("Website");
                this.lbl_Logo.Text = rm.GetString("Logo");
                this.lbl_Slogan.Text = rm.GetString("Slogan");
                // The four header and four footer captions share one resource string each and get
                // their number appended, e.g. a "Receipt Header" value of "Header" gives "Header1"
                // to "Header4".
                this.lbl_ReceiptHeader1.Text = rm.GetString("Receipt Header") + "1";
                this.lbl_ReceiptHeader2.Text = rm.GetString("Receipt Header") + "2";
                this.lbl_ReceiptHeader3.Text = rm.GetString("Receipt Header") + "3";
                this.lbl_ReceiptHeader4.Text = rm.GetString("Receipt Header") + "4";
                this.lbl_ReceiptFooter1.Text = rm.GetString("Receipt Footer") + "1";
                this.lbl_ReceiptFooter2.Text = rm.GetString("Receipt Footer") + "2";
                this.lbl_ReceiptFooter3.Text = rm.GetString("Receipt Footer") + "3";
                this.lbl_ReceiptFooter4.Text = rm.GetString("Receipt Footer") + "4";
                this.lbl_Currency.Text = rm.GetString("Currency symbol");
                this.lbl_PriceDecimalPlaces.Text = rm.GetString("Price Decimal Places");
                this.lbl_PriceDecimalPointMode.Text = rm.GetString("Price Decimal Point Mode");
                this.lbl_DecimalPointSetting.Text = rm.GetString("Decimal Point Setting");
                this.lbl_PriceRounding.Text = rm.GetString("Price Rounding");
                this.lbl_TaxTate.Text = rm.GetString("Tax Tate");
                this.lbl_FreeTax.Text = rm.GetString("Free Tax");
                this.rad_AlwayAsk.Text = rm.GetString("Always ask");
                this.rad_UserDefaultTax.Text = rm.GetString("User Default Tax");
                this.lbl_Gravity.Text = rm.GetString("Gravity");
                this.lbl_FirstDayOfWeek.Text = rm.GetString("The first day of the week");
                this.lbl_DateFormat.Text = rm.GetString("DateFormat");
                this.lbl_DateSeparator.Text = rm.GetString("Date Separator");
                this.lbl_SetTime.Text = rm.GetString("Set Time");
                this.lbl_DateTimeFormat.Text = rm.GetString("Print Date Format");
                this.lbl_DateTimeSeparator.Text = rm.GetString("Print Date Separator");
                this.lbl_Language.Text = rm.GetString("Language");
                this.lbl_Backlight.Text = rm.GetString("Backlight");
                this.lbl_Buzz.Text = rm.GetString("Key tone");
                this.lbl_Volume.Text = rm.GetString("Sound");
                this.lbl_IdleTime.Text = rm.GetString("Sleeptime");
                this.lbl_PrintCount.Text = rm.GetString("PrintNumber");

                // The M-Box caption is a fixed literal and is not localized.
                this.lbl_M_Box.Text = "M-Box";
                this.lbl_Labelprinter.Text = rm.GetString("Label printer");
                this.lbl_PlayAfterProductSelection.Text = rm.GetString("Play audio after product selection");
                this.lbl_PrintAfterPaperRemoved.Text = rm.GetString("Print after paper is removed");
                this.lbl_PrintAfterProductSelection.Text = rm.GetString("Print after product selection");
                this.lbl_ShelfNumber.Text = rm.GetString("Shelf Number");
                this.lbl_Cursor.Text = rm.GetString("Cursor");
                this.lbl_Auto_Clear_PLU.Text = rm.GetString("Auto Clear Plu");
                this.lbl_Auto_Go_Home.Text = rm.GetString("Auto Go Home");
                this.lbl_Total.Text = rm.GetString("Total");
                this.chk_Remind.Text = rm.GetString("Remind");
                this.btn_Receive.Text = rm.GetString("Receive");
                this.btn_DownLoad.Text = rm.GetString("DownLoad");
                this.btn_Save.Text = rm.GetString("Save");
                this.btn_Exit.Text = rm.GetString("Exit");
                this.btn_Open.Text = rm.GetString("Open");

                // The "No Tax" entry alone decides, for all four lists here, between English
                // literals and localized strings; either way the items go in the same order, which
                // matters because tax_type, auto_clear_PLU, auto_go_home and price_unit_follow are
                // stored as positions in these lists.
                if (rm.GetString("No Tax") == "")
                {
                    // Index 0 is No Tax; cbo_TaxTate_SelectedIndexChanged treats index 0 as the
                    // no-tax case and disables the free-tax controls.
                    this.cbo_TaxTate.Items.Add("No Tax");
                    this.cbo_TaxTate.Items.Add("Include");
                    this.cbo_TaxTate.Items.Add("Exclude");
                    this.cbo_Auto_Clear_PLU.Items.Add("Off");
                    this.cbo_Auto_Clear_PLU.Items.Add("On");
                    this.cbo_Auto_Go_Home.Items.Add("Off");
                    this.cbo_Auto_Go_Home.Items.Add("On");
                    // Use Scale Price Unit is position 0 and Use PLU Price Unit position 1, the
                    // two values of price_unit_follow.
                    this.cbo_Plu_Price_Unit_Follow.Items.Add("Use Scale Price Unit");
                    this.cbo_Plu_Price_Unit_Follow.Items.Add("Use PLU Price Unit");
                }
                else
                {
                    this.cbo_TaxTate.Items.Add(rm.GetString("No Tax"));
                    this.cbo_TaxTate.Items.Add(rm.GetString("Include"));
                    this.cbo_TaxTate.Items.Add(rm.GetString("Exclude"));
                    this.cbo_Auto_Clear_PLU.Items.Add(rm.GetString("Off"));
                    this.cbo_Auto_Clear_PLU.Items.Add(rm.GetString("On"));
                    this.cbo_Auto_Go_Home.Items.Add(rm.GetString("Off"));
                    this.cbo_Auto_Go_Home.Items.Add(rm.GetString("On"));
                    this.cbo_Plu_Price_Unit_Follow.Items.Add(rm.GetString("Use Scale Price Unit"));
                    this.cbo_Plu_Price_Unit_Follow.Items.Add(rm.GetString("Use PLU Price Unit"));
                }
                this.lbl_Plu_Price_Unit_Follow.Text = rm.GetString("Plu Price Unit Follow");

                // Focus starts on the company name, the first field of tab 0;
                // tab1_SelectedIndexChanged moves focus the same way when the tab changes.
                this.ActiveControl = this.txt_CompanyName;
                this.txt_CompanyName.Focus();

                // Creates an empty settings file when absent so the reads below find a file; Close
                // releases the stream File.Create returns, so the file is not held open.
                if (!File.Exists(Application.StartupPath + @"\settings"))
                {
                    File.Create(Application.StartupPath + @"\settings").Close();
                }

                // The series comes from Config.ini in the database directory, a different file
                // from the one this form edits.
                scale = Ini1.ReadValue("OPTIONS", "SCALE");
                // P Series enables the price decimal, decimal point and rounding lists and keeps
                // the Operate and Tech tabs attached to tab1.
                if (scale == "P Series")
                {
                    cbo_PriceDecimalPlaces.Enabled = true;
                    cbo_DecimalPointSetting.Enabled = true;
                    cbo_PriceRounding.Enabled = true;
                    tp3.Parent = tab1;
                    tp4.Parent = tab1;
                }
                else if (scale == "L Series")
                {
                    // L Series disables the price lists and detaches the Operate and Tech tabs by
                    // clearing their Parent; their controls still exist, so Load still fills them
                    // and Save still writes their values.
                    cbo_PriceDecimalPlaces.Enabled = false;
                    cbo_DecimalPointSetting.Enabled = false;
                    cbo_PriceRounding.Enabled = false;
                    tp3.Parent = null;
                    tp4.Parent = null;
                }

                // Reads the tax table once; the connection is opened and closed inside the using
                // blocks, and the returned DataTable stays usable after Close.
                using (SQLiteConnection MyConnection = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand MyCommand = new SQLiteCommand())
                    {
                        // The command is attached to the connection before Open, and the helper is
                        // built around that command.
                        MyCommand.Connection = MyConnection;
                        MyConnection.Open();
                        SQLiteHelper Sh = new SQLiteHelper(MyCommand);
                        // Only tax_num and tax_name are fetched, the value and display columns
                        // bound below.
                        dt = Sh.Select("select tax_num,tax_name  from tab_tax;");
                        MyConnection.Close();
                        // With no rows the combo stays unbound and empty, so the Default_value
                        // loop later has nothing to select.
                        if (dt.Rows.Count > 0)
                        {
                            // Item order follows the query's row order, and the saved
                            // Default_value is the position in that order, not tax_num.
                            cbo_Tax.DataSource = dt;//DataTable数据绑定
                            cbo_Tax.DisplayMember = "tax_name";//显示文本
                            cbo_Tax.ValueMember = "tax_num";
                        }
                    }
                }

                // Monday is added first, so firstDayOfWeek 0 means Monday and 1 means Sunday; each
                // day falls back to English on its own.
                if (rm.GetString("Monday") == "")
                {
                    this.cbo_FirstDayOfWeek.Items.Add("Monday");
                }
                else
                {
                    this.cbo_FirstDayOfWeek.Items.Add(rm.GetString("Monday"));
                }
                if (rm.GetString("Sunday") == "")
                {
                    this.cbo_FirstDayOfWeek.Items.Add("Sunday");
                }
                else
                {
                    this.cbo_FirstDayOfWeek.Items.Add(rm.GetString("Sunday"));
                }

                // cbo_IdleTime starts with Off and On, so sleep_time positions 0 and 1 are those
                // two and the delays start at position 2.
                if (rm.GetString("Off") == "" || rm.GetString("On") == "")
                {
                    this.cbo_IdleTime.Items.Add("Off");
                    this.cbo_IdleTime.Items.Add("On");
                }
                else
                {
                    this.cbo_IdleTime.Items.Add(rm.GetString("Off"));
                    this.cbo_IdleTime.Items.Add(rm.GetString("On"));
                }

                // Eight delays are appended, ten items in all: position 2 is 5 seconds, position 8
                // is 50 seconds and position 9 is 1 minute; the number is joined to the unit with
                // no space, e.g. 5 + "Second" gives "5Second".
                if (rm.GetString("Second") == "")
                {
                    this.cbo_IdleTime.Items.Add(5 + "Second");
                    this.cbo_IdleTime.Items.Add(10 + "Second");
                    this.cbo_IdleTime.Items.Add(15 + "Second");
                    this.cbo_IdleTime.Items.Add(20 + "Second");
                    this.cbo_IdleTime.Items.Add(30 + "Second");
                    this.cbo_IdleTime.Items.Add(40 + "Second");
                    this.cbo_IdleTime.Items.Add(50 + "Second");
                    this.cbo_IdleTime.Items.Add(1 + "Minute");
                }
                else
                {
                    this.cbo_IdleTime.Items.Add(5 + rm.GetString("Second"));
                    this.cbo_IdleTime.Items.Add(10 + rm.GetString("Second"));
                    this.cbo_IdleTime.Items.Add(15 + rm.GetString("Second"));
                    this.cbo_IdleTime.Items.Add(20 + rm.GetString("Second"));
                    this.cbo_IdleTime.Items.Add(30 + rm.GetString("Second"));
                    this.cbo_IdleTime.Items.Add(40 + rm.GetString("Second"));
                    this.cbo_IdleTime.Items.Add(50 + rm.GetString("Second"));
                    this.cbo_IdleTime.Items.Add(1 + rm.GetString("Minute"));
                }

                // The Operate-tab on/off lists all put Off at 0 and On at 1, matching the 0/1
                // stored for hdmi_func_show, label_printer, play_audio, when_print_lab,
                // print_after_sel_product and mark_number.
                if (rm.GetString("Off") == "" || rm.GetString("On") == "")
                {
                    this.cbo_M_Box.Items.Add("Off");
                    this.cbo_M_Box.Items.Add("On");
                    this.cbo_Labelprinter.Items.Add("Off");
                    this.cbo_Labelprinter.Items.Add("On");
                    this.cbo_PlayAfterProductSelection.Items.Add("Off");
                    this.cbo_PlayAfterProductSelection.Items.Add("On");
                    this.cbo_PrintAfterPaperRemoved.Items.Add("Off");
                    this.cbo_PrintAfterPaperRemoved.Items.Add("On");
                    this.cbo_PrintAfterProductSelection.Items.Add("Off");
                    this.cbo_PrintAfterProductSelection.Items.Add("On");
                    this.cbo_ShelfNumber.Items.Add("Off");
                    this.cbo_ShelfNumber.Items.Add("On");
                    // The report-switch list holds two items whose position is stored as
                    // xz_report_switch.
                    this.cbo_XZReportSwitch.Items.Add("X Report");
                    this.cbo_XZReportSwitch.Items.Add("Y Report");
                }
                else
                {
                    this.cbo_M_Box.Items.Add(rm.GetString("Off"));
                    this.cbo_M_Box.Items.Add(rm.GetString("On"));
                    this.cbo_Labelprinter.Items.Add(rm.GetString("Off"));
                    this.cbo_Labelprinter.Items.Add(rm.GetString("On"));
                    this.cbo_PlayAfterProductSelection.Items.Add(rm.GetString("Off"));
                    this.cbo_PlayAfterProductSelection.Items.Add(rm.GetString("On"));
                    this.cbo_PrintAfterPaperRemoved.Items.Add(rm.GetString("Off"));
                    this.cbo_PrintAfterPaperRemoved.Items.Add(rm.GetString("On"));
                    this.cbo_PrintAfterProductSelection.Items.Add(rm.GetString("Off"));
                    this.cbo_PrintAfterProductSelection.Items.Add(rm.GetString("On"));
                    this.cbo_ShelfNumber.Items.Add(rm.GetString("Off"));
                    this.cbo_ShelfNumber.Items.Add(rm.GetString("On"));
                    this.cbo_XZReportSwitch.Items.Add("X" + rm.GetString("Report"));
                    this.cbo_XZReportSwitch.Items.Add("Y" + rm.GetString("Report"));
                }

                // Show is position 0 and Hide position 1, stored as cursor_mode.
                if (rm.GetString("Show") == "" || rm.GetString("Hide") == "")
                {
                    this.cbo_Cursor.Items.Add("Show");
                    this.cbo_Cursor.Items.Add("Hide");
                }
                else
                {
                    this.cbo_Cursor.Items.Add(rm.GetString("Show"));
                    this.cbo_Cursor.Items.Add(rm.GetString("Hide"));
                }

                // The creation step above means this check passes whenever execution reaches it,
                // so the stored values below are always applied.
                if (File.Exists(Application.StartupPath + @"\settings"))
                {
                    this.txt_CompanyName.Text = Ini.ReadValue("basicsetting", "company_name");
                    this.txt_Address.Text = Ini.ReadValue("basicsetting", "company_address");
                    this.txt_Telephone.Text = Ini.ReadValue("basicsetting", "company_telephone");
                    // company_logo holds a path with a fixed directory prefix; stripping it leaves
                    // the file name, which is looked up in the BackUp folder beside the
                    // executable, and a missing file leaves the picture empty and FileName unset.
                    if (File.Exists(Application.StartupPath + @"\BackUp\" + Ini.ReadValue("basicsetting", "company_logo").Replace("/opt/Garvolio/format_label/", "")))
                    {
                        // The image is copied into a new Bitmap and the original disposed, which
                        // releases the lock Image.FromFile keeps on the file, so Save can later
                        // overwrite company_logo.png in the same folder.
                        Image bg = Image.FromFile(Application.StartupPath + @"\BackUp\" + Ini.ReadValue("basicsetting", "company_logo").Replace("/opt/Garvolio/format_label/", ""));//原始图
                        Image bm = new Bitmap(bg);
                        pic1.Image = bm;

                        // path and FileName are set only when the file exists, so a stored but
                        // missing logo behaves like no logo for Save and Download.
                        path = Application.StartupPath + @"\BackUp\" + Ini.ReadValue("basicsetting", "company_logo").Replace("/opt/Garvolio/format_label/", "");
                        FileName = Ini.ReadValue("basicsetting", "company_logo").Replace("/opt/Garvolio/format_label/", "");
                        bg.Dispose();
                    }
                    this.txt_Address.Text = Ini.ReadValue("basicsetting", "company_address");
                    this.txt_Website.Text = Ini.ReadValue("basicsetting", "company_website");
                    this.txt_Slogan.Text = Ini.ReadValue("basicsetting", "company_slogan");
                    this.txt_ReceiptHeader1.Text = Ini.ReadValue("basicsetting", "receipt_title1");
                    this.txt_ReceiptHeader2.Text = Ini.ReadValue("basicsetting", "receipt_title2");
                    this.txt_ReceiptHeader3.Text = Ini.ReadValue("basicsetting", "receipt_title3");
                    this.txt_ReceiptHeader4.Text = Ini.ReadValue("basicsetting", "receipt_title4");
                    this.txt_ReceiptFooter1.Text = Ini.ReadValue("basicsetting", "receipt_message1");
                    this.txt_ReceiptFooter2.Text = Ini.ReadValue("basicsetting", "receipt_message2");
                    this.txt_ReceiptFooter3.Text = Ini.ReadValue("basicsetting", "receipt_message3");
                    this.txt_ReceiptFooter4.Text = Ini.ReadValue("basicsetting", "receipt_message4");
                    // Currency is free text in an editable combo, so a stored symbol shows even
                    // when it is not one of the listed items.
                    this.cbo_Currency.Text = Ini.ReadValue("Group_Normal", "currency");
                    // Position keys are matched by scanning every item and selecting the one whose
                    // position equals the parsed number, e.g. price_deci "2" selects "0.00"; a
                    // number at or past the item count selects nothing and the list stays at -1,
                    // which Save turns into 0, an empty value is skipped, and non-numeric text
                    // throws into the catch.
                    for (int i = 0; i < cbo_PriceDecimalPlaces.Items.Count; i++)
                    {
                        if (Ini.ReadValue("basicsetting", "price_deci") != "")
                        {
                            if (int.Parse(Ini.ReadValue("basicsetting", "price_deci")) == i)
                            {
                                this.cbo_PriceDecimalPlaces.SelectedIndex = i;
                            }
                        }
                    }
                    for (int j = 0; j < cbo_PriceDecimalPointMode.Items.Count; j++)
                    {
                        if (Ini.ReadValue("basicsetting", "price_decipoint_mode") != "")
                        {
                            if (int.Parse(Ini.ReadValue("basicsetting", "price_decipoint_mode")) == j)
                            {
                                this.cbo_PriceDecimalPointMode.SelectedIndex = j;
                            }
                        }
                    }
                    for (int k = 0; k < cbo_DecimalPointSetting.Items.Count; k++)
                    {
                        if (Ini.ReadValue("basicsetting", "deci_symbol") != "")
                        {
                            if (int.Parse(Ini.ReadValue("basicsetting", "deci_symbol")) == k)
                            {
                                this.cbo_DecimalPointSetting.SelectedIndex = k;
                            }
                        }
                    }
                    for (int l = 0; l < cbo_PriceRounding.Items.Count; l++)
                    {
                        if (Ini.ReadValue("basicsetting", "price_rounding") != "")
                        {
                            if (int.Parse(Ini.ReadValue("basicsetting", "price_rounding")) == l)
                            {
                                this.cbo_PriceRounding.SelectedIndex = l;
                            }
                        }
                    }
                    // Assigning SelectedIndex raises cbo_TaxTate_SelectedIndexChanged first, which
                    // sets the free-tax radios and cbo_Tax; the lines that follow then set
                    // cbo_Tax.Enabled again from the same position.
                    for (int s = 0; s < this.cbo_TaxTate.Items.Count; s++)
                    {
                        if (Ini.ReadValue("basicsetting", "tax_type") != "")
                        {
                            if (int.Parse(Ini.ReadValue("basicsetting", "tax_type")) == s)
                            {
                                this.cbo_TaxTate.SelectedIndex = s;
                                if (s == 0)
                                {
                                    this.cbo_Tax.Enabled = false;
                                }
                                else
                                {
                                    this.cbo_Tax.Enabled = true;
                                }
                            }
                        }
                    }
                    // Mode 0 checks Always ask and any other number checks User default tax;
                    // checking a radio runs its CheckedChanged handler, which sets cbo_Tax.Enabled
                    // again, so the handler that runs last decides its state.
                    if (Ini.ReadValue("FreeTax", "Mode") != "")
                    {
                        if (int.Parse(Ini.ReadValue("FreeTax", "Mode")) == 0)
                        {
                            this.rad_AlwayAsk.Checked = true;
                        }
                        else
                        {
                            this.rad_UserDefaultTax.Checked = true;
                        }
                    }
                    // Default_value is a position in cbo_Tax, so it must be below the number of
                    // tab_tax rows to select anything.
                    for (int w = 0; w < this.cbo_Tax.Items.Count; w++)
                    {
                        if (Ini.ReadValue("FreeTax", "Default_value") != "")
                        {
                            if (int.Parse(Ini.ReadValue("FreeTax", "Default_value")) == w)
                            {
                                this.cbo_Tax.SelectedIndex = w;
                            }
                        }
                    }
                    // Zero picks position 0 and any other number position 1; every on/off key
                    // below maps its value the same two-way.
                    if (Ini.ReadValue("basicsetting", "price_unit_follow") != "")
                    {
                        if (int.Parse(Ini.ReadValue("basicsetting", "price_unit_follow")) == 0)
                        {
                            cbo_Plu_Price_Unit_Follow.SelectedIndex = 0;
                        }
                        else
                        {
                            cbo_Plu_Price_Unit_Follow.SelectedIndex = 1;
                        }
                    }
                    // 0 selects the first day added earlier and any other number the second.
                    if (Ini.ReadValue("syssetting", "firstDayOfWeek") != "")
                    {
                        if (int.Parse(Ini.ReadValue("syssetting", "firstDayOfWeek")) == 0)
                        {
                            this.cbo_FirstDayOfWeek.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_FirstDayOfWeek.SelectedIndex = 1;
                        }
                    }

                    // A stored colour is copied into str_TopbarBackColor so that Save writes it
                    // back unchanged when no new colour is picked; the button shows the colour in
                    // both cases.
                    string topbackColor = Ini.ReadValue("syssetting", "topbar_backcolor");
                    if (topbackColor != "")
                    {
                        str_TopbarBackColor = topbackColor;
                        // HexToColor needs #RRGGBB with at least seven characters; a shorter
                        // stored string throws and ends the load.
                        this.TopBar_btn_back.BackColor = HexToColor(topbackColor);
                    }
                    else
                        this.TopBar_btn_back.BackColor = HexToColor(str_TopbarBackColor);

                    // Date and print-date settings are stored as item text, not position, so each
                    // item is compared as text, e.g. "dd MM yyyy" selects the second item of
                    // cbo_DateFormat.
                    for (int y = 0; y < this.cbo_DateFormat.Items.Count; y++)
                    {
                        if (Ini.ReadValue("syssetting", "dateFormat") != "")
                        {
                            if (Ini.ReadValue("syssetting", "dateFormat") == cbo_DateFormat.GetItemText(cbo_DateFormat.Items[y]))
                            {
                                this.cbo_DateFormat.SelectedIndex = y;
                            }
                        }
                    }
                    for (int y = 0; y < this.cbo_DateSeparator.Items.Count; y++)
                    {
                        if (Ini.ReadValue("syssetting", "dateSeparator") != "")
                        {
                            if (Ini.ReadValue("syssetting", "dateSeparator") == cbo_DateSeparator.GetItemText(cbo_DateSeparator.Items[y]))
                            {
                                this.cbo_DateSeparator.SelectedIndex = y;
                            }
                        }
                    }
                    for (int y = 0; y < this.cbo_DateTimeFormat.Items.Count; y++)
                    {
                        if (Ini.ReadValue("syssetting", "datetime_format") != "")
                        {
                            if (Ini.ReadValue("syssetting", "datetime_format") == cbo_DateTimeFormat.GetItemText(cbo_DateTimeFormat.Items[y]))
                            {
                                this.cbo_DateTimeFormat.SelectedIndex = y;
                            }
                        }
                    }
                    for (int y = 0; y < this.cbo_DateTimeSeparator.Items.Count; y++)
                    {
                        if (Ini.ReadValue("syssetting", "datetime_separator") != "")
                        {
                            if (Ini.ReadValue("syssetting", "datetime_separator") == cbo_DateTimeSeparator.GetItemText(cbo_DateTimeSeparator.Items[y]))
                            {
                                this.cbo_DateTimeSeparator.SelectedIndex = y;
                            }
                        }
                    }
                    // language is a position in the 25 names built in InitializeComponent, e.g.
                    // "3" selects Español.
                    for (int y = 0; y < this.cbo_Language.Items.Count; y++)
                    {
                        if (Ini.ReadValue("syssetting", "language") != "")
                        {
                            if (int.Parse(Ini.ReadValue("syssetting", "language")) == y)
                            {
                                this.cbo_Language.SelectedIndex = y;
                            }
                        }
                    }
                    // An empty backlight value shows 100, which matches the trackbar's starting
                    // value, so Save then writes 100 rather than an empty string.
                    this.lbl_1.Text = Ini.ReadValue("syssetting", "backlight") == "" ? "100" : Ini.ReadValue("syssetting", "backlight");
                    if (Ini.ReadValue("syssetting", "backlight") != "")
                    {
                        // trb_Backlight accepts 20 to 100; a stored number outside that range
                        // makes the Value setter throw and ends the load.
                        this.trb_Backlight.Value = int.Parse(Ini.ReadValue("syssetting", "backlight"));
                    }
                    // Only the exact text "True", the form Save writes through Checked.ToString(),
                    // checks the box; anything else, empty included, clears it.
                    if (Ini.ReadValue("syssetting", "buzz_switch") == "True")
                    {
                        this.chk_Buzz.Checked = true;
                    }
                    else
                    {
                        this.chk_Buzz.Checked = false;
                    }
                    // Unlike backlight there is no default here: an empty volume leaves the label
                    // empty and the trackbar at 0, and Save writes the label text as it is.
                    this.lbl_2.Text = Ini.ReadValue("syssetting", "voice_volumn");
                    if (Ini.ReadValue("syssetting", "voice_volumn") != "")
                    {
                        // trb_Volume accepts 0 to 100; a stored number outside that range throws
                        // as the backlight one does.
                        this.trb_Volume.Value = int.Parse(Ini.ReadValue("syssetting", "voice_volumn"));
                    }
                    // sleep_time is a position among the ten idle items built earlier.
                    for (int y = 0; y < this.cbo_IdleTime.Items.Count; y++)
                    {
                        if (Ini.ReadValue("syssetting", "sleep_time") != "")
                        {
                            if (int.Parse(Ini.ReadValue("syssetting", "sleep_time")) == y)
                            {
                                this.cbo_IdleTime.SelectedIndex = y;
                            }
                        }
                    }
                    // Print count and total paper are plain text copied as stored.
                    this.txt_PrintNumber.Text = Ini.ReadValue("optionsetting", "print_number");
                    this.txt_Total.Text = Ini.ReadValue("optionsetting", "total_paper");
                    // Any number other than 1 clears the reminder; Save writes 1 or 0.
                    if (Ini.ReadValue("optionsetting", "label_warn_tips") != "")
                    {
                        if (int.Parse(Ini.ReadValue("optionsetting", "label_warn_tips")) == 1)
                        {
                            this.chk_Remind.Checked = true;
                        }
                        else
                        {
                            this.chk_Remind.Checked = false;
                        }
                    }
                    if (Ini.ReadValue("optionsetting", "hdmi_func_show") != "")
                    {
                        if (int.Parse(Ini.ReadValue("optionsetting", "hdmi_func_show")) == 0)
                        {
                            this.cbo_M_Box.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_M_Box.SelectedIndex = 1;
                        }
                    }
                    if (Ini.ReadValue("optionsetting", "label_printer") != "")
                    {
                        if (int.Parse(Ini.ReadValue("optionsetting", "label_printer")) == 0)
                        {
                            this.cbo_Labelprinter.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_Labelprinter.SelectedIndex = 1;
                        }
                    }
                    if (Ini.ReadValue("optionsetting", "play_audio") != "")
                    {
                        if (int.Parse(Ini.ReadValue("optionsetting", "play_audio")) == 0)
                        {
                            this.cbo_PlayAfterProductSelection.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_PlayAfterProductSelection.SelectedIndex = 1;
                        }
                    }
                    if (Ini.ReadValue("optionsetting", "when_print_lab") != "")
                    {
                        if (int.Parse(Ini.ReadValue("optionsetting", "when_print_lab")) == 0)
                        {
                            this.cbo_PrintAfterPaperRemoved.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_PrintAfterPaperRemoved.SelectedIndex = 1;
                        }
                    }
                    if (Ini.ReadValue("optionsetting", "print_after_sel_product") != "")
                    {
                        if (int.Parse(Ini.ReadValue("optionsetting", "print_after_sel_product")) == 0)
                        {
                            this.cbo_PrintAfterProductSelection.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_PrintAfterProductSelection.SelectedIndex = 1;
                        }
                    }
                    if (Ini.ReadValue("optionsetting", "mark_number") != "")
                    {
                        if (int.Parse(Ini.ReadValue("optionsetting", "mark_number")) == 0)
                        {
                            this.cbo_ShelfNumber.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_ShelfNumber.SelectedIndex = 1;
                        }
                    }
                    if (Ini.ReadValue("optionsetting", "cursor_mode") != "")
                    {
                        if (int.Parse(Ini.ReadValue("optionsetting", "cursor_mode")) == 0)
                        {
                            this.cbo_Cursor.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_Cursor.SelectedIndex = 1;
                        }
                    }
                    if (Ini.ReadValue("optionsetting", "auto_clear_PLU") != "")
                    {
                        if (int.Parse(Ini.ReadValue("optionsetting", "auto_clear_PLU")) == 0)
                        {
                            this.cbo_Auto_Clear_PLU.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_Auto_Clear_PLU.SelectedIndex = 1;
                        }
                    }
                    if (Ini.ReadValue("optionsetting", "auto_go_home") != "")
                    {
                        if (int.Parse(Ini.ReadValue("optionsetting", "auto_go_home")) == 0)
                        {
                            this.cbo_Auto_Go_Home.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_Auto_Go_Home.SelectedIndex = 1;
                        }
                    }
                    // window_reset is matched against the three reset modes of cbo_Reset_Menu.
                    for (int x = 0; x < this.cbo_Reset_Menu.Items.Count; x++)
                    {
                        if (Ini.ReadValue("basicsetting", "window_reset") != "")
                        {
                            if (int.Parse(Ini.ReadValue("basicsetting", "window_reset")) == x)
                            {
                                this.cbo_Reset_Menu.SelectedIndex = x;
                            }
                        }
                    }
                    if (Ini.ReadValue("basicsetting", "window_style") != "")
                    {
                        if (int.Parse(Ini.ReadValue("basicsetting", "window_style")) == 0)
                        {
                            this.cbo_Weight_Bar_Style.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_Weight_Bar_Style.SelectedIndex = 1;
                        }
                    }
                    if (Ini.ReadValue("basicsetting", "desk_button_show") != "")
                    {
                        if (int.Parse(Ini.ReadValue("basicsetting", "desk_button_show")) == 0)
                        {
                            this.cbo_Show_Main_Menu_Operation.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cbo_Show_Main_Menu_Operation.SelectedIndex = 1;
                        }
                    }
                    // plu_length is a position, so "0" selects length 3 and "5" selects length 8.
                    for (int x = 0; x < this.cbo_PLU_length.Items.Count; x++)
                    {
                        if (Ini.ReadValue("basicsetting", "plu_length") != "")
                        {
                            if (int.Parse(Ini.ReadValue("basicsetting", "plu_length")) == x)
                            {
                                this.cbo_PLU_length.SelectedIndex = x;
                            }
                        }
                    }
                    for (int x = 0; x < this.cbo_PLU_length.Items.Count; x++)
                    {
                        if (Ini.ReadValue("basicsetting", "xz_report_switch") != "")
                        {
                            if (int.Parse(Ini.ReadValue("basicsetting", "xz_report_switch")) == x)
                            {
                                this.cbo_XZReportSwitch.SelectedIndex = x;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Err1 marks the load handler; the other handlers use Err2 to Err4, so a message
                // shows which handler failed.
                MessageBox.Show("Frm_Basic Err1 " + ex.Message);
            }
            // Button styling runs after the catch, so the buttons are styled even when loading
            // fails.
            setRBS();
        }

        /// <summary>
        /// TabControl1 标签选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tab1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab sets its own title letter and moves focus to a field on that tab; any index
            // outside 0 to 3 changes neither.
            if (tab1.SelectedIndex == 0)
            {
                this.Text = "B 1.0";
                this.ActiveControl = this.txt_CompanyName;
                this.txt_CompanyName.Focus();
            }
            else if (tab1.SelectedIndex == 1)
            {
                this.Text = "S 1.0";
                this.ActiveControl = this.txt_Gravity;
                this.txt_Gravity.Focus();
            }
            else if (tab1.SelectedIndex == 2)
            {
                this.Text = "O 1.0";
                this.ActiveControl = this.txt_PrintNumber;
                this.txt_PrintNumber.Focus();
            }
            else if (tab1.SelectedIndex == 3)
            {
                this.Text = "T 1.0";
                this.ActiveControl = this.cbo_Reset_Menu;
                this.cbo_Reset_Menu.Focus();
            }
        }

        /// <summary>
        /// Tax Tate 选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbo_TaxTate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is No Tax: the free-tax choice and tax list do not apply, so all three are
            // disabled; any other type enables all three whichever radio is checked.
            if (this.cbo_TaxTate.SelectedIndex == 0)
            {
                this.rad_AlwayAsk.Enabled = false;
                this.rad_UserDefaultTax.Enabled = false;
                this.cbo_Tax.Enabled = false;
            }
            else
            {
                this.rad_AlwayAsk.Enabled = true;
                this.rad_UserDefaultTax.Enabled = true;
                this.cbo_Tax.Enabled = true;
            }
        }

        /// <summary>
        /// rad_AlwayAsk 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rad_AlwayAsk_CheckedChanged(object sender, EventArgs e)
        {
            // Reacts only when this radio becomes checked; when it is unchecked the other radio's
            // handler runs instead, because both sit in tp1 and form one group.
            if (rad_AlwayAsk.Checked)
            {
                this.cbo_Tax.Enabled = false;
            }
        }

        /// <summary>
        /// rad_UserDefaultTax 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rad_UserDefaultTax_CheckedChanged(object sender, EventArgs e)
        {
            // Re-enables the tax list when a default tax is to be used; it relies on the same
            // grouping as the Always ask handler.
            if (rad_UserDefaultTax.Checked)
            {
                this.cbo_Tax.Enabled = true;
            }
        }

        /// <summary>
        /// Backlight TrackBar 滑动方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trb_Backlight_Scroll(object sender, EventArgs e)
        {
            // lbl_1 is the value Save and Download store for backlight, so it must follow the
            // trackbar on every scroll.
            this.lbl_1.Text = trb_Backlight.Value.ToString();
        }

        /// <summary>
        /// Volume TrackBar 滑动方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trb_Sound_Scroll(object sender, EventArgs e)
        {
            // lbl_2 likewise carries the volume that gets stored; InitializeComponent wires this
            // handler to trb_Volume.
            this.lbl_2.Text = trb_Volume.Value.ToString();
        }

        /// <summary>
        /// btn_Save点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Writes every control to the INI file in one pass; an exception part-way leaves the
            // keys already written in place and shows Err2 without the success message.
            try
            {
                // Commas in free text become the full-width comma U+FF0C before storing, so stored
                // text holds no ASCII comma, and that replaced form is what Load shows next time.
                Ini.WriteValue("basicsetting", "company_name", this.txt_CompanyName.Text.Replace(",", "，"));
                Ini.WriteValue("basicsetting", "company_address", this.txt_Address.Text.Replace(",", "，"));
                Ini.WriteValue("basicsetting", "company_telephone", this.txt_Telephone.Text.Replace(",", "，"));
                // The logo is written only when one is loaded or chosen; the picture is saved as
                // PNG under the fixed name company_logo.png in BackUp whatever its source format,
                // and company_logo then points at that name under the same prefix Load strips.
                if (FileName != string.Empty)
                {
                    string file = Application.StartupPath + @"\BackUp\" + "company_logo.png";
                    this.pic1.Image.Save(Application.StartupPath + @"\BackUp\" + "company_logo.png", System.Drawing.Imaging.ImageFormat.Png);
                    Ini.WriteValue("basicsetting", "company_logo", "/opt/Garvolio/format_label/company_logo.png");
                }
                Ini.WriteValue("basicsetting", "company_website", this.txt_Website.Text.Replace(",", "，"));
                Ini.WriteValue("basicsetting", "company_slogan", this.txt_Slogan.Text.Replace(",", "，"));
                Ini.WriteValue("basicsetting", "receipt_title1", this.txt_ReceiptHeader1.Text.Replace(",", "，"));
                Ini.WriteValue("basicsetting", "receipt_title2", this.txt_ReceiptHeader2.Text.Replace(",", "，"));
                Ini.WriteValue("basicsetting", "receipt_title3", this.txt_ReceiptHeader3.Text.Replace(",", "，"));
                Ini.WriteValue("basicsetting", "receipt_title4", this.txt_ReceiptHeader4.Text.Replace(",", "，"));
                Ini.WriteValue("basicsetting", "receipt_message1", this.txt_ReceiptFooter1.Text.Replace(",", "，"));
                Ini.WriteValue("basicsetting", "receipt_message2", this.txt_ReceiptFooter2.Text.Replace(",", "，"));
                Ini.WriteValue("basicsetting", "receipt_message3", this.txt_ReceiptFooter3.Text.Replace(",", "，"));
                Ini.WriteValue("basicsetting", "receipt_message4", this.txt_ReceiptFooter4.Text.Replace(",", "，"));
                Ini.WriteValue("Group_Normal", "currency", this.cbo_Currency.Text.Replace(",", "，"));
                // Position lists map an unselected -1 to 0, so every position key written here is
                // a non-negative number Load can parse.
                Ini.WriteValue("basicsetting", "tax_type", this.cbo_TaxTate.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_TaxTate.SelectedIndex.ToString());
                Ini.WriteValue("basicsetting", "price_deci", this.cbo_PriceDecimalPlaces.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PriceDecimalPlaces.SelectedIndex.ToString());
                Ini.WriteValue("basicsetting", "price_decipoint_mode", this.cbo_PriceDecimalPointMode.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PriceDecimalPointMode.SelectedIndex.ToString());
                Ini.WriteValue("basicsetting", "deci_symbol", this.cbo_DecimalPointSetting.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_DecimalPointSetting.SelectedIndex.ToString());
                Ini.WriteValue("basicsetting", "price_rounding", this.cbo_PriceRounding.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PriceRounding.SelectedIndex.ToString());
                if (rad_AlwayAsk.Checked)
                {
                    Ini.WriteValue("FreeTax", "Mode", "0");
                }
                else
                {
                    Ini.WriteValue("FreeTax", "Mode", "1");
                }
                if (rad_UserDefaultTax.Checked)
                {
                    Ini.WriteValue("FreeTax", "Mode", "1");
                }
                else
                {
                    Ini.WriteValue("FreeTax", "Mode", "0");
                }
                // Default_value is the position in cbo_Tax, that is, in tab_tax row order.
                Ini.WriteValue("FreeTax", "Default_value", this.cbo_Tax.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Tax.SelectedIndex.ToString());
                Ini.WriteValue("basicsetting", "price_unit_follow", cbo_Plu_Price_Unit_Follow.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Plu_Price_Unit_Follow.SelectedIndex.ToString());
                Ini.WriteValue("syssetting", "firstDayOfWeek", this.cbo_FirstDayOfWeek.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_FirstDayOfWeek.SelectedIndex.ToString());
                // Date and print-date settings are stored as shown text, the form the Load loops
                // compare against.
                Ini.WriteValue("syssetting", "dateFormat", this.cbo_DateFormat.Text);
                Ini.WriteValue("syssetting", "dateSeparator", this.cbo_DateSeparator.Text);
                Ini.WriteValue("syssetting", "datetime_format", this.cbo_DateTimeFormat.Text);
                Ini.WriteValue("syssetting", "datetime_separator", this.cbo_DateTimeSeparator.Text);
                Ini.WriteValue("syssetting", "language", this.cbo_Language.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Language.SelectedIndex.ToString());
                Ini.WriteValue("syssetting", "datetime_separator", this.cbo_DateTimeSeparator.Text);
                // Backlight and volume are taken from the labels kept in step by the scroll
                // handlers, not from the trackbars.
                Ini.WriteValue("syssetting", "backlight", this.lbl_1.Text);
                // Stored as "True" or "False", the text Load tests for.
                Ini.WriteValue("syssetting", "buzz_switch", this.chk_Buzz.Checked.ToString());
                Ini.WriteValue("syssetting", "voice_volumn", this.lbl_2.Text);
                Ini.WriteValue("syssetting", "sleep_time", this.cbo_IdleTime.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_IdleTime.SelectedIndex.ToString());
                // The colour last loaded or picked is stored, so an unchanged colour is rewritten
                // as it was.
                Ini.WriteValue("syssetting", "topbar_backcolor", str_TopbarBackColor);
                Ini.WriteValue("optionsetting", "print_number", this.txt_PrintNumber.Text);
                Ini.WriteValue("optionsetting", "total_paper", txt_Total.Text);
                Ini.WriteValue("optionsetting", "label_warn_tips ", chk_Remind.Checked ? "1" : "0");
                Ini.WriteValue("optionsetting", "hdmi_func_show", this.cbo_M_Box.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_M_Box.SelectedIndex.ToString());
                Ini.WriteValue("optionsetting", "label_printer", this.cbo_Labelprinter.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Labelprinter.SelectedIndex.ToString());
                Ini.WriteValue("optionsetting", "play_audio", this.cbo_PlayAfterProductSelection.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PlayAfterProductSelection.SelectedIndex.ToString());
                Ini.WriteValue("optionsetting", "when_print_lab", this.cbo_PrintAfterPaperRemoved.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PrintAfterPaperRemoved.SelectedIndex.ToString());
                Ini.WriteValue("optionsetting", "print_after_sel_product", this.cbo_PrintAfterProductSelection.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PrintAfterProductSelection.SelectedIndex.ToString());
                Ini.WriteValue("optionsetting", "mark_number", this.cbo_ShelfNumber.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_ShelfNumber.SelectedIndex.ToString());
                Ini.WriteValue("optionsetting", "cursor_mode", this.cbo_Cursor.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Cursor.SelectedIndex.ToString());
                Ini.WriteValue("optionsetting", "auto_clear_PLU", this.cbo_Auto_Clear_PLU.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Auto_Clear_PLU.SelectedIndex.ToString());
                Ini.WriteValue("optionsetting", "auto_go_home", this.cbo_Auto_Go_Home.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Auto_Go_Home.SelectedIndex.ToString());
                Ini.WriteValue("basicsetting", "window_reset", this.cbo_Reset_Menu.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Reset_Menu.SelectedIndex.ToString());
                Ini.WriteValue("basicsetting", "window_style", this.cbo_Weight_Bar_Style.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Weight_Bar_Style.SelectedIndex.ToString());
                Ini.WriteValue("basicsetting", "desk_button_show", this.cbo_Show_Main_Menu_Operation.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Show_Main_Menu_Operation.SelectedIndex.ToString());
                Ini.WriteValue("basicsetting", "plu_length", this.cbo_PLU_length.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PLU_length.SelectedIndex.ToString());
                Ini.WriteValue("basicsetting", "xz_report_switch", this.cbo_XZReportSwitch.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_XZReportSwitch.SelectedIndex.ToString());
                // The success message appears only after every write above has returned.
                MessageBox.Show(rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Basic Err2 " + ex.Message);
            }
        }

        /// <summary>
        /// 打开图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Open_Click(object sender, EventArgs e)
        {
            // Picks a new logo; cancelling leaves path, FileName and the picture unchanged, and
            // the choice reaches disk only when Save or Download runs.
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "All Image File (*.bmp,*.gif,*.jpg,*.jpeg,*.png,*.ico,*.tif;)| *.bmp; *.gif; *.jpg; *.jpeg; *.png; *.ico;*.tif";
                ofd.Title = "Please Upload Image";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // path keeps the full source path for zipping; FileName keeps only the name,
                    // used to find the zip's directory and to build company_logo in the scripts.
                    path = ofd.FileName;
                    FileName = Path.GetFileName(ofd.FileName); //获取文件名
                    // As in Load, the image is copied to a Bitmap and the source disposed so the
                    // chosen file is not left locked.
                    Image bg = Image.FromFile(ofd.FileName);       //根据文件路径取得原始图片        
                    Image bm = new Bitmap(bg);
                    pic1.Image = bm;
                    bg.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Basic Err3 " + ex.Message);
            }
        }

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DownLoad_Click(object sender, EventArgs e)
        {
            // Saves first so the INI file matches the controls, then builds the transfer for the
            // current series; Frm_Scale_Select receives a SQL script plus an optional zip path, or
            // a file path, and opens without an owner.
            try
            {
                // Calling the Save handler also shows its success message before the transfer
                // window opens; its own try means a save failure does not stop the transfer.
                this.btn_Save_Click(sender, e);
                // P Series sends settings as SQL: one delete covering all fifty keys, then one
                // insert per key, so each key ends with exactly the row inserted here.
                if (scale == "P Series")
                {
                    // The ZipFile is disposed by the using block in both branches; an archive is
                    // written only when a logo path exists.
                    using (ZipFile zip = new ZipFile())
                    {
                        if (path != string.Empty)
                        {
                            // The logo goes into a format_label folder inside the archive.
                            zip.AddFile(path, "format_label");
                            // The zip sits in the logo's own directory: removing the file name
                            // from path leaves the directory, and the name carries the current UTC
                            // file time, e.g. a logo at C:\img\logo.png gives
                            // C:\img\data-<filetime>.zip, so each transfer gets a new name.
                            string filename = path.Replace(FileName, "") + "data-" + DateTime.Now.ToFileTimeUtc() + ".zip";
                            zip.Save(filename);
                            StringBuilder sql = new StringBuilder();
                            // Values come from the controls, not from the INI file, with the same
                            // -1 to 0 mapping as Save; commas are kept as typed, and each value
                            // passes through MySqlHelper.MyFilter before being placed between
                            // single quotes.
                            sql.Append("delete  from " + TableName + " where parakey in ('company_name', 'company_address', 'company_telephone', 'company_website', 'company_logo','company_slogan','receipt_title1','receipt_title2','receipt_title3','receipt_title4','receipt_message1','receipt_message2','receipt_message3','receipt_message4','currency','tax_type','price_decipoint_mode','deci_symbol','price_rounding','Mode','Default_value','firstDayOfWeek','dateFormat','dateSeparator','datetime_format','datetime_separator','language','backlight','buzz_switch','voice_volumn','sleep_time','hdmi_func_show','label_printer','play_audio','when_print_lab','print_after_sel_product','mark_number','cursor_mode','price_deci','auto_clear_PLU','auto_go_home','price_unit_follow','window_reset','window_style','desk_button_show','plu_length','total_paper','label_warn_tips','topbar_backcolor','xz_report_switch'); ");
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_name", MySqlHelper.MyFilter(this.txt_CompanyName.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_address", MySqlHelper.MyFilter(this.txt_Address.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_telephone", MySqlHelper.MyFilter(this.txt_Telephone.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_website", MySqlHelper.MyFilter(this.txt_Website.Text)));
                            // company_logo is the fixed directory prefix plus the bare logo name;
                            // stripping the prefix first keeps a name that already carries it from
                            // getting it twice, and no logo gives an empty value.
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_logo", MySqlHelper.MyFilter((FileName != string.Empty) ? "/opt/Garvolio/format_label/" + FileName.Replace("/opt/Garvolio/format_label/", "") : "")));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_slogan", MySqlHelper.MyFilter(this.txt_Slogan.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_title1", MySqlHelper.MyFilter(this.txt_ReceiptHeader1.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_title2", MySqlHelper.MyFilter(this.txt_ReceiptHeader2.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_title3", MySqlHelper.MyFilter(this.txt_ReceiptHeader3.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_title4", MySqlHelper.MyFilter(this.txt_ReceiptHeader4.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_message1", MySqlHelper.MyFilter(this.txt_ReceiptFooter1.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_message2", MySqlHelper.MyFilter(this.txt_ReceiptFooter2.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_message3", MySqlHelper.MyFilter(this.txt_ReceiptFooter3.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_message4", MySqlHelper.MyFilter(this.txt_ReceiptFooter4.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "currency", MySqlHelper.MyFilter(this.cbo_Currency.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "tax_type", MySqlHelper.MyFilter(this.cbo_TaxTate.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_TaxTate.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "price_decipoint_mode", MySqlHelper.MyFilter(this.cbo_PriceDecimalPointMode.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PriceDecimalPointMode.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "deci_symbol", MySqlHelper.MyFilter(this.cbo_DecimalPointSetting.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_DecimalPointSetting.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "price_rounding", MySqlHelper.MyFilter(this.cbo_PriceRounding.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PriceRounding.SelectedIndex.ToString())));
                            // Mode follows rad_AlwayAsk alone: 0 when it is checked, otherwise 1.
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "Mode", MySqlHelper.MyFilter(rad_AlwayAsk.Checked ? "0" : "1")));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "Default_value", MySqlHelper.MyFilter(this.cbo_Tax.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Tax.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "firstDayOfWeek", MySqlHelper.MyFilter(this.cbo_FirstDayOfWeek.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_FirstDayOfWeek.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "dateFormat", MySqlHelper.MyFilter(this.cbo_DateFormat.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "dateSeparator", MySqlHelper.MyFilter(this.cbo_DateSeparator.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "datetime_format", MySqlHelper.MyFilter(this.cbo_DateTimeFormat.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "datetime_separator", MySqlHelper.MyFilter(this.cbo_DateTimeSeparator.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "language", MySqlHelper.MyFilter(this.cbo_Language.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Language.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "backlight", MySqlHelper.MyFilter(this.lbl_1.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "buzz_switch", MySqlHelper.MyFilter(this.chk_Buzz.Checked.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "voice_volumn", MySqlHelper.MyFilter(this.lbl_2.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "sleep_time", MySqlHelper.MyFilter(this.cbo_IdleTime.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_IdleTime.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "topbar_backcolor", str_TopbarBackColor));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "hdmi_func_show", MySqlHelper.MyFilter(this.cbo_M_Box.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_M_Box.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "label_printer", MySqlHelper.MyFilter(this.cbo_Labelprinter.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Labelprinter.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "play_audio", MySqlHelper.MyFilter(this.cbo_PlayAfterProductSelection.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PlayAfterProductSelection.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "when_print_lab", MySqlHelper.MyFilter(this.cbo_PrintAfterPaperRemoved.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PrintAfterPaperRemoved.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "print_after_sel_product", MySqlHelper.MyFilter(this.cbo_PrintAfterProductSelection.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PrintAfterProductSelection.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "mark_number", MySqlHelper.MyFilter(this.cbo_ShelfNumber.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_ShelfNumber.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "cursor_mode", MySqlHelper.MyFilter(this.cbo_Cursor.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Cursor.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "price_deci", MySqlHelper.MyFilter(this.cbo_PriceDecimalPlaces.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PriceDecimalPlaces.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "auto_clear_PLU", MySqlHelper.MyFilter(this.cbo_Auto_Clear_PLU.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Auto_Clear_PLU.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "auto_go_home", MySqlHelper.MyFilter(this.cbo_Auto_Go_Home.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Auto_Go_Home.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "price_unit_follow", MySqlHelper.MyFilter(this.cbo_Plu_Price_Unit_Follow.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Plu_Price_Unit_Follow.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "window_reset", MySqlHelper.MyFilter(this.cbo_Reset_Menu.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Reset_Menu.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "window_style", MySqlHelper.MyFilter(this.cbo_Weight_Bar_Style.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Weight_Bar_Style.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "desk_button_show", MySqlHelper.MyFilter(this.cbo_Show_Main_Menu_Operation.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Show_Main_Menu_Operation.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "plu_length", MySqlHelper.MyFilter(this.cbo_PLU_length.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PLU_length.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "xz_report_switch", MySqlHelper.MyFilter(this.cbo_XZReportSwitch.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_XZReportSwitch.SelectedIndex.ToString())));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "total_paper", MySqlHelper.MyFilter(this.txt_Total.Text)));
                            sql.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "label_warn_tips", MySqlHelper.MyFilter(chk_Remind.Checked ? "1" : "0")));

                            // The script and zip path are passed together; every transfer started
                            // from this handler leaves the first three arguments empty.
                            Frm_Scale_Select fss = new Frm_Scale_Select("", "", "", sql.ToString(), filename);
                            fss.Name = "frm_Scale_Select";
                            // Show does not block, so this handler returns while the transfer
                            // window is open, and the zip stays on disk after the ZipFile object
                            // is disposed.
                            fss.Show();
                        }
                        else
                        {
                            // Without a logo the same fifty rows are built, company_logo is empty,
                            // and the literal text NULL is passed where the zip path would go.
                            StringBuilder sql1 = new StringBuilder();
                            sql1.Append("delete  from " + TableName + " where parakey in ('company_name', 'company_address', 'company_telephone', 'company_website', 'company_logo','company_slogan','receipt_title1','receipt_title2','receipt_title3','receipt_title4','receipt_message1','receipt_message2','receipt_message3','receipt_message4','currency','tax_type','price_decipoint_mode','deci_symbol','price_rounding','Mode','Default_value','firstDayOfWeek','dateFormat','dateSeparator','datetime_format','datetime_separator','language','backlight','buzz_switch','voice_volumn','sleep_time','hdmi_func_show','label_printer','play_audio','when_print_lab','print_after_sel_product','mark_number','cursor_mode','price_deci','auto_clear_PLU','auto_go_home','price_unit_follow','window_reset','window_style','desk_button_show','plu_length','total_paper','label_warn_tips','topbar_backcolor','xz_report_switch'); ");
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_name", MySqlHelper.MyFilter(this.txt_CompanyName.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_address", MySqlHelper.MyFilter(this.txt_Address.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_telephone", MySqlHelper.MyFilter(this.txt_Telephone.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_website", MySqlHelper.MyFilter(this.txt_Website.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_logo", MySqlHelper.MyFilter((FileName != string.Empty) ? "/opt/Garvolio/format_label/" + FileName.Replace("/opt/Garvolio/format_label/", "") : "")));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "company_slogan", MySqlHelper.MyFilter(this.txt_Slogan.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_title1", MySqlHelper.MyFilter(this.txt_ReceiptHeader1.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_title2", MySqlHelper.MyFilter(this.txt_ReceiptHeader2.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_title3", MySqlHelper.MyFilter(this.txt_ReceiptHeader3.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_title4", MySqlHelper.MyFilter(this.txt_ReceiptHeader4.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_message1", MySqlHelper.MyFilter(this.txt_ReceiptFooter1.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_message2", MySqlHelper.MyFilter(this.txt_ReceiptFooter2.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_message3", MySqlHelper.MyFilter(this.txt_ReceiptFooter3.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "receipt_message4", MySqlHelper.MyFilter(this.txt_ReceiptFooter4.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "currency", MySqlHelper.MyFilter(this.cbo_Currency.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "tax_type", MySqlHelper.MyFilter(this.cbo_TaxTate.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_TaxTate.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "price_decipoint_mode", MySqlHelper.MyFilter(this.cbo_PriceDecimalPointMode.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PriceDecimalPointMode.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "deci_symbol", MySqlHelper.MyFilter(this.cbo_DecimalPointSetting.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_DecimalPointSetting.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "price_rounding", MySqlHelper.MyFilter(this.cbo_PriceRounding.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PriceRounding.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "Mode", MySqlHelper.MyFilter(rad_AlwayAsk.Checked ? "0" : "1")));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "Default_value", MySqlHelper.MyFilter(this.cbo_Tax.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Tax.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "firstDayOfWeek", MySqlHelper.MyFilter(this.cbo_FirstDayOfWeek.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_FirstDayOfWeek.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "dateFormat", MySqlHelper.MyFilter(this.cbo_DateFormat.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "dateSeparator", MySqlHelper.MyFilter(this.cbo_DateSeparator.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "datetime_format", MySqlHelper.MyFilter(this.cbo_DateTimeFormat.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "datetime_separator", MySqlHelper.MyFilter(this.cbo_DateTimeSeparator.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "language", MySqlHelper.MyFilter(this.cbo_Language.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Language.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "backlight", MySqlHelper.MyFilter(this.lbl_1.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "buzz_switch", MySqlHelper.MyFilter(this.chk_Buzz.Checked.ToString().ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "voice_volumn", MySqlHelper.MyFilter(this.lbl_2.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "sleep_time", MySqlHelper.MyFilter(this.cbo_IdleTime.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_IdleTime.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "hdmi_func_show", MySqlHelper.MyFilter(this.cbo_M_Box.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_M_Box.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "label_printer", MySqlHelper.MyFilter(this.cbo_Labelprinter.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Labelprinter.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "play_audio", MySqlHelper.MyFilter(this.cbo_PlayAfterProductSelection.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PlayAfterProductSelection.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "when_print_lab", MySqlHelper.MyFilter(this.cbo_PrintAfterPaperRemoved.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PrintAfterPaperRemoved.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "print_after_sel_product", MySqlHelper.MyFilter(this.cbo_PrintAfterProductSelection.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PrintAfterProductSelection.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "mark_number", MySqlHelper.MyFilter(this.cbo_ShelfNumber.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_ShelfNumber.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "cursor_mode", MySqlHelper.MyFilter(this.cbo_Cursor.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Cursor.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "price_deci", MySqlHelper.MyFilter(this.cbo_PriceDecimalPlaces.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PriceDecimalPlaces.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "auto_clear_PLU", MySqlHelper.MyFilter(this.cbo_Auto_Clear_PLU.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Auto_Clear_PLU.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "auto_go_home", MySqlHelper.MyFilter(this.cbo_Auto_Go_Home.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Auto_Go_Home.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "price_unit_follow", MySqlHelper.MyFilter(this.cbo_Plu_Price_Unit_Follow.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Plu_Price_Unit_Follow.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "window_reset", MySqlHelper.MyFilter(this.cbo_Reset_Menu.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Reset_Menu.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "window_style", MySqlHelper.MyFilter(this.cbo_Weight_Bar_Style.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Weight_Bar_Style.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "desk_button_show", MySqlHelper.MyFilter(this.cbo_Show_Main_Menu_Operation.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_Show_Main_Menu_Operation.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "plu_length", MySqlHelper.MyFilter(this.cbo_PLU_length.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_PLU_length.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "xz_report_switch", MySqlHelper.MyFilter(this.cbo_XZReportSwitch.SelectedIndex.ToString() == "-1" ? "0" : this.cbo_XZReportSwitch.SelectedIndex.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "total_paper", MySqlHelper.MyFilter(this.txt_Total.Text.ToString())));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "label_warn_tips", MySqlHelper.MyFilter(chk_Remind.Checked ? "1" : "0")));
                            sql1.Append(string.Format("insert into " + TableName + " (parakey,paravalue) values ('{0}','{1}');", "topbar_backcolor", str_TopbarBackColor));
                            // No archive exists in this branch, so the transfer receives only the
                            // script.
                            Frm_Scale_Select fss1 = new Frm_Scale_Select("", "", "", sql1.ToString(), "NULL");
                            fss1.Name = "frm_Scale_Select";
                            fss1.Show();
                        }
                    }
                }
                else if (scale == "L Series")
                {
                    // L Series sends the settings file itself rather than SQL; with a logo both
                    // files are zipped, the logo under format_label and settings at the archive
                    // root because its directory argument is empty.
                    using (ZipFile zip = new ZipFile())
                    {
                        if (path != string.Empty)
                        {
                            zip.AddFile(path, "format_label");
                            zip.AddFile(Application.StartupPath + @"\settings", "");
                            // The zip is named and placed by the same rule as in the P series,
                            // next to the logo.
                            string filename = path.Replace(FileName, "") + "data-" + DateTime.Now.ToFileTimeUtc() + ".zip";
                            zip.Save(filename);
                            // Here the zip path is the fourth argument, the slot the P series uses
                            // for the script.
                            Frm_Scale_Select fss = new Frm_Scale_Select("", "", "", filename, "NULL");
                            fss.Name = "frm_Scale_Select";
                            fss.Show();
                        }
                        else
                        {
                            // Without a logo the raw settings file path is passed, with no zip.
                            string filename = Application.StartupPath + @"\settings";
                            Frm_Scale_Select fss = new Frm_Scale_Select("", "", "", filename, "NULL");
                            fss.Name = "frm_Scale_Select";
                            fss.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Err4 marks the download handler.
                MessageBox.Show("Frm_Basic Err4 " + ex.Message);
            }
        }

        /// <summary>
        /// btn_Exit点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // Closes without saving, so edits not yet saved are discarded.
            this.Close();
        }

        private void btn_Receive_Click(object sender, EventArgs e)
        {
            // Passes the table name and a select list without a FROM clause as separate arguments;
            // this form is the owner, and nothing here reloads the controls afterwards.
            string sql = "select parakey,paravalue ";
            Frm_Scale_Select fss = new Frm_Scale_Select(TableName, sql, "", "", "");
            // Every Frm_Scale_Select created in this form is named frm_Scale_Select, in both the
            // receive and download handlers.
            fss.Name = "frm_Scale_Select";
            fss.Show(this);
        }

        /// <summary>
        /// Applies the same image-backed styling to the five action buttons.
        /// </summary>
        private void setRBS()
        {
            setButton(this.btn_Exit);
            setButton(this.btn_Open);
            setButton(this.btn_Save);
            setButton(this.btn_Receive);
            setButton(this.btn_DownLoad);
        }

        /// <summary>
        /// Stretches the shared background image over the button and makes the back colour and the
        /// hover and pressed colours transparent, so the image shows in every state; the border
        /// colour has zero alpha.
        /// </summary>
        private void setButton(Button bt)
        {
            bt.BackgroundImage = MelvoRio.Properties.Resources._101;    //背景图片   
            bt.BackColor = System.Drawing.Color.Transparent;   //背景色透明  
            bt.BackgroundImageLayout = ImageLayout.Stretch;
            bt.FlatAppearance.MouseOverBackColor = Color.Transparent;  //设置鼠标经过按钮不改变背景色  
            bt.FlatAppearance.MouseDownBackColor = Color.Transparent;//设置鼠标按下背景色不改变    
            bt.ForeColor = System.Drawing.Color.Black;
            bt.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);//设置边框颜色  
        }

        private void setBackgroud(Panel p)
        {
            p.BackColor = System.Drawing.Color.FromArgb(246, 141, 46);
        }

        private void TopBar_btn_back_Click(object sender, EventArgs e)
        {
            // The choice lives only in str_TopbarBackColor until Save writes it.
            if (colorDialog1.ShowDialog() != DialogResult.OK)
                return;
            // The button shows the picked colour at once.
            TopBar_btn_back.BackColor = colorDialog1.Color;
            // The colour is kept as #RRGGBB so Save and Download write text Load can parse back.
            str_TopbarBackColor = HexConverter(colorDialog1.Color);
        }

        private string HexConverter(Color c)
        {
            // Alpha is dropped and each channel becomes two upper-case hex digits, e.g. R=255,
            // G=0, B=128 gives #FF0080.
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        /**
         * 16进制颜色string 转 颜色Color
         */
        private Color HexToColor(string value)
        {//"#2cc185"
            // Characters 1-2, 3-4 and 5-6 are the red, green and blue pairs; Convert.ToInt32 with
            // base 16 accepts the 0x prefix, so "#2cc185" gives 44, 193, 133, while a string under
            // seven characters throws ArgumentOutOfRangeException and non-hex digits throw
            // FormatException.
            int r = Convert.ToInt32("0x" + value.Substring(1, 2), 16);
            int g = Convert.ToInt32("0x" + value.Substring(3, 2), 16);
            int b = Convert.ToInt32("0x" + value.Substring(5, 2), 16);

            // The result is fully opaque, since no alpha is read.
            return Color.FromArgb(r, g, b);
        }

    }

    public partial class Frm_Basic
    {
        /// <summary>
        /// Holds components such as ll1 that need disposal; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the four tab icons that tp1 to tp4 pick by ImageIndex 0 to 3.
        /// </summary>
        public System.Windows.Forms.ImageList ll1;

        /// <summary>
        /// Bottom-docked strip holding the receive, download, save and exit buttons.
        /// </summary>
        public System.Windows.Forms.Panel pnl1;

        public System.Windows.Forms.Button btn_Exit;

        public System.Windows.Forms.Button btn_Save;

        public System.Windows.Forms.Button btn_DownLoad;

        /// <summary>
        /// Bound to tab_tax in Load; its selected position is stored as FreeTax/Default_value.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_Tax;

        /// <summary>
        /// Checked means FreeTax/Mode 1 on load; its handler enables cbo_Tax when it becomes
        /// checked.
        /// </summary>
        public System.Windows.Forms.RadioButton rad_UserDefaultTax;

        /// <summary>
        /// Checked means FreeTax/Mode 0; its handler disables cbo_Tax when it becomes checked.
        /// </summary>
        public System.Windows.Forms.RadioButton rad_AlwayAsk;

        /// <summary>
        /// Filled in Load with No Tax first; its position is stored as tax_type.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_TaxTate;

        /// <summary>
        /// cbo_Currency
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_Currency;

        public System.Windows.Forms.TextBox txt_ReceiptFooter4;

        public System.Windows.Forms.TextBox txt_ReceiptFooter2;

        public System.Windows.Forms.TextBox txt_ReceiptFooter1;

        public System.Windows.Forms.TextBox txt_Slogan;

        public System.Windows.Forms.Label lbl_ReceiptFooter4;

        public System.Windows.Forms.Label lbl_ReceiptFooter2;

        public System.Windows.Forms.Label lbl_ReceiptFooter1;

        public System.Windows.Forms.Label lbl_Logo;

        public System.Windows.Forms.Label lbl_Slogan;

        public System.Windows.Forms.TextBox txt_Logo;

        public System.Windows.Forms.Label lbl_Website;

        public System.Windows.Forms.TextBox txt_Telephone;

        public System.Windows.Forms.Label lbl_FreeTax;

        public System.Windows.Forms.Label lbl_TaxTate;

        public System.Windows.Forms.Label lbl_Telephone;

        public System.Windows.Forms.TextBox txt_Address;

        public System.Windows.Forms.Label lbl_Address;

        public System.Windows.Forms.Label lbl_Currency;

        public System.Windows.Forms.TextBox txt_CompanyName;

        public System.Windows.Forms.Label lbl_CompanyName;

        /// <summary>
        /// Shows the logo stretched to 90 by 27 pixels; Save writes its Image, not the source file,
        /// to company_logo.png.
        /// </summary>
        public System.Windows.Forms.PictureBox pic1;

        public System.Windows.Forms.Button btn_Open;

        /// <summary>
        /// Its SelectedIndex sets the title and focus in tab1_SelectedIndexChanged.
        /// </summary>
        public TabControl1 tab1;

        public System.Windows.Forms.TabPage tp1;

        public System.Windows.Forms.TabPage tp2;

        public System.Windows.Forms.TextBox txt_Website;

        /// <summary>
        /// 蜂鸣器
        /// </summary>
        public System.Windows.Forms.CheckBox chk_Buzz;

        /// <summary>
        /// 音量大小控制
        /// </summary>
        public System.Windows.Forms.TrackBar trb_Volume;

        /// <summary>
        /// Its position is stored as syssetting/language.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_Language;

        /// <summary>
        /// Stored by item text as datetime_separator, not by position.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_DateTimeSeparator;

        /// <summary>
        /// Hidden; stored by item text as datetime_format.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_DateTimeFormat;

        /// <summary>
        /// Stored by item text as dateSeparator.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_DateSeparator;

        /// <summary>
        /// Stored by item text as dateFormat; it has two more items than cbo_DateTimeFormat.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_DateFormat;

        public System.Windows.Forms.ComboBox cbo_FirstDayOfWeek;

        public System.Windows.Forms.Label lbl_FirstDayOfWeek;

        public System.Windows.Forms.Label lbl_DateFormat;

        public System.Windows.Forms.Label lbl_DateTimeSeparator;

        public System.Windows.Forms.Label lbl_DateSeparator;

        public System.Windows.Forms.Label lbl_DateTimeFormat;

        /// <summary>
        /// Shows the volume and carries the value Save writes.
        /// </summary>
        public System.Windows.Forms.Label lbl_2;

        public System.Windows.Forms.Label lbl_Language;

        public System.Windows.Forms.Label lbl_Volume;

        /// <summary>
        /// Shows the backlight level and carries the value Save writes.
        /// </summary>
        public System.Windows.Forms.Label lbl_1;

        public System.Windows.Forms.Label lbl_Backlight;

        public System.Windows.Forms.Label lbl_Buzz;

        /// <summary>
        /// 背光等级
        /// </summary>
        public System.Windows.Forms.TrackBar trb_Backlight;

        public System.Windows.Forms.TextBox txt_ReceiptHeader3;

        public System.Windows.Forms.TextBox txt_ReceiptFooter3;

        public System.Windows.Forms.Label lbl_ReceiptHeader3;

        public System.Windows.Forms.Label lbl_ReceiptFooter3;

        public System.Windows.Forms.TextBox txt_ReceiptHeader4;

        public System.Windows.Forms.Label lbl_ReceiptHeader4;

        public System.Windows.Forms.TextBox txt_ReceiptHeader2;

        public System.Windows.Forms.TextBox txt_ReceiptHeader1;

        public System.Windows.Forms.Label lbl_ReceiptHeader2;

        public System.Windows.Forms.Label lbl_ReceiptHeader1;

        /// <summary>
        /// Items 1, 2, 5 and 10; the position is stored as price_rounding.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_PriceRounding;

        /// <summary>
        /// Items point and comma; the position is stored as deci_symbol.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_DecimalPointSetting;

        /// <summary>
        /// Float or Fixed, stored as price_decipoint_mode 0 or 1.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_PriceDecimalPointMode;

        /// <summary>
        /// Five formats from 0 to 0.0000, so price_deci equals the number of decimal places.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_PriceDecimalPlaces;

        public System.Windows.Forms.Label lbl_PriceRounding;

        public System.Windows.Forms.Label lbl_DecimalPointSetting;

        public System.Windows.Forms.Label lbl_PriceDecimalPointMode;

        public System.Windows.Forms.Label lbl_PriceDecimalPlaces;

        public System.Windows.Forms.TextBox txt_SetTime;

        public System.Windows.Forms.Label lbl_SetTime;

        public System.Windows.Forms.TextBox txt_Gravity;

        public System.Windows.Forms.Label lbl_Gravity;

        /// <summary>
        /// Hidden, but filled in Load with ten items and still loaded and saved as sleep_time.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_IdleTime;

        public System.Windows.Forms.Label lbl_IdleTime;

        /// <summary>
        /// tp3
        /// </summary>
        public System.Windows.Forms.TabPage tp3;

        /// <summary>
        /// Read-only and hidden, yet still copied to and from print_number.
        /// </summary>
        public System.Windows.Forms.TextBox txt_PrintNumber;

        public System.Windows.Forms.Label lbl_PrintCount;

        /// <summary>
        /// Hidden, but its 0/1 position is still stored as hdmi_func_show.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_M_Box;

        public System.Windows.Forms.Label lbl_M_Box;

        public System.Windows.Forms.ComboBox cbo_Cursor;

        public System.Windows.Forms.Label lbl_Cursor;

        public System.Windows.Forms.ComboBox cbo_ShelfNumber;

        public System.Windows.Forms.Label lbl_ShelfNumber;

        public System.Windows.Forms.ComboBox cbo_PrintAfterProductSelection;

        public System.Windows.Forms.Label lbl_PrintAfterProductSelection;

        public System.Windows.Forms.ComboBox cbo_PrintAfterPaperRemoved;

        public System.Windows.Forms.Label lbl_PrintAfterPaperRemoved;

        public System.Windows.Forms.ComboBox cbo_PlayAfterProductSelection;

        public System.Windows.Forms.Label lbl_PlayAfterProductSelection;

        /// <summary>
        /// Hidden, but its 0/1 position is still stored as label_printer.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_Labelprinter;

        public System.Windows.Forms.Label lbl_Labelprinter;

        /// <summary>
        /// Opens Frm_Scale_Select to fetch the tab_setting rows.
        /// </summary>
        public System.Windows.Forms.Button btn_Receive;

        public System.Windows.Forms.ComboBox cbo_Auto_Go_Home;

        public System.Windows.Forms.Label lbl_Auto_Go_Home;

        public System.Windows.Forms.ComboBox cbo_Auto_Clear_PLU;

        public System.Windows.Forms.Label lbl_Auto_Clear_PLU;

        public System.Windows.Forms.ComboBox cbo_Plu_Price_Unit_Follow;

        public System.Windows.Forms.Label lbl_Plu_Price_Unit_Follow;

        /// <summary>
        /// Like tp3, detached by Load for the L series.
        /// </summary>
        private System.Windows.Forms.TabPage tp4;

        /// <summary>
        /// Items 3 to 8, so plu_length stores the length minus 3.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_PLU_length;

        /// <summary>
        /// Off or On, stored as desk_button_show 0 or 1.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_Show_Main_Menu_Operation;

        public System.Windows.Forms.Label lbl_PLU_length;

        public System.Windows.Forms.Label lbl_Show_Main_Menu_Operation;

        public System.Windows.Forms.ComboBox cbo_Barcode_Decimal_Setting;

        public System.Windows.Forms.Label lbl_Barcode_Decimal_Setting;

        /// <summary>
        /// Two styles, stored as window_style 0 or 1.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_Weight_Bar_Style;

        public System.Windows.Forms.Label lbl_Weight_Bar_Style;

        /// <summary>
        /// Hidden; three reset modes whose position is stored as window_reset.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_Reset_Menu;

        public System.Windows.Forms.Label lbl_Reset_Menu;

        /// <summary>
        /// Hidden; filled in Load, its position stored as xz_report_switch.
        /// </summary>
        public System.Windows.Forms.ComboBox cbo_XZReportSwitch;

        public System.Windows.Forms.Label llb_XZReportSwitch;

        /// <summary>
        /// Stored as label_warn_tips 1 or 0.
        /// </summary>
        public System.Windows.Forms.CheckBox chk_Remind;

        /// <summary>
        /// Free text stored as total_paper.
        /// </summary>
        public System.Windows.Forms.TextBox txt_Total;

        public System.Windows.Forms.Label lbl_Total;

        /// <summary>
        /// colorDialog1
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog1;

        /// <summary>
        /// Caption beside TopBar_btn_back on the System tab.
        /// </summary>
        public System.Windows.Forms.Label label1;

        /// <summary>
        /// TopBar_btn_back
        /// </summary>
        private System.Windows.Forms.Button TopBar_btn_back;

        /// <summary>
        /// Releases the component container on explicit disposal, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls; the Items lists set here define what the stored positions mean, so
        /// reordering or inserting items changes how saved settings load, e.g. moving "0.00" in the
        /// decimal list would change what price_deci 2 selects, and layout is suspended while
        /// controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Basic));
            this.ll1 = new System.Windows.Forms.ImageList(this.components);
            this.pnl1 = new System.Windows.Forms.Panel();
            this.btn_Receive = new System.Windows.Forms.Button();
            this.btn_DownLoad = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.txt_Logo = new System.Windows.Forms.TextBox();
            this.tab1 = new TabControl1();
            this.tp1 = new System.Windows.Forms.TabPage();
            this.cbo_Plu_Price_Unit_Follow = new System.Windows.Forms.ComboBox();
            this.cbo_PriceRounding = new System.Windows.Forms.ComboBox();
            this.cbo_DecimalPointSetting = new System.Windows.Forms.ComboBox();
            this.cbo_PriceDecimalPointMode = new System.Windows.Forms.ComboBox();
            this.cbo_PriceDecimalPlaces = new System.Windows.Forms.ComboBox();
            this.cbo_Currency = new System.Windows.Forms.ComboBox();
            this.cbo_Tax = new System.Windows.Forms.ComboBox();
            this.cbo_TaxTate = new System.Windows.Forms.ComboBox();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.btn_Open = new System.Windows.Forms.Button();
            this.txt_CompanyName = new System.Windows.Forms.TextBox();
            this.txt_Address = new System.Windows.Forms.TextBox();
            this.txt_Website = new System.Windows.Forms.TextBox();
            this.txt_Telephone = new System.Windows.Forms.TextBox();
            this.txt_ReceiptHeader4 = new System.Windows.Forms.TextBox();
            this.txt_ReceiptHeader3 = new System.Windows.Forms.TextBox();
            this.txt_ReceiptHeader2 = new System.Windows.Forms.TextBox();
            this.txt_ReceiptHeader1 = new System.Windows.Forms.TextBox();
            this.txt_ReceiptFooter1 = new System.Windows.Forms.TextBox();
            this.txt_ReceiptFooter2 = new System.Windows.Forms.TextBox();
            this.txt_ReceiptFooter3 = new System.Windows.Forms.TextBox();
            this.txt_ReceiptFooter4 = new System.Windows.Forms.TextBox();
            this.rad_UserDefaultTax = new System.Windows.Forms.RadioButton();
            this.lbl_Plu_Price_Unit_Follow = new System.Windows.Forms.Label();
            this.rad_AlwayAsk = new System.Windows.Forms.RadioButton();
            this.lbl_ReceiptHeader4 = new System.Windows.Forms.Label();
            this.txt_Slogan = new System.Windows.Forms.TextBox();
            this.lbl_ReceiptHeader2 = new System.Windows.Forms.Label();
            this.lbl_ReceiptHeader3 = new System.Windows.Forms.Label();
            this.lbl_ReceiptHeader1 = new System.Windows.Forms.Label();
            this.lbl_PriceRounding = new System.Windows.Forms.Label();
            this.lbl_ReceiptFooter1 = new System.Windows.Forms.Label();
            this.lbl_DecimalPointSetting = new System.Windows.Forms.Label();
            this.lbl_ReceiptFooter3 = new System.Windows.Forms.Label();
            this.lbl_PriceDecimalPointMode = new System.Windows.Forms.Label();
            this.lbl_ReceiptFooter2 = new System.Windows.Forms.Label();
            this.lbl_PriceDecimalPlaces = new System.Windows.Forms.Label();
            this.lbl_ReceiptFooter4 = new System.Windows.Forms.Label();
            this.lbl_Currency = new System.Windows.Forms.Label();
            this.lbl_TaxTate = new System.Windows.Forms.Label();
            this.lbl_FreeTax = new System.Windows.Forms.Label();
            this.lbl_CompanyName = new System.Windows.Forms.Label();
            this.lbl_Address = new System.Windows.Forms.Label();
            this.lbl_Telephone = new System.Windows.Forms.Label();
            this.lbl_Website = new System.Windows.Forms.Label();
            this.lbl_Logo = new System.Windows.Forms.Label();
            this.lbl_Slogan = new System.Windows.Forms.Label();
            this.tp2 = new System.Windows.Forms.TabPage();
            this.txt_SetTime = new System.Windows.Forms.TextBox();
            this.lbl_SetTime = new System.Windows.Forms.Label();
            this.txt_Gravity = new System.Windows.Forms.TextBox();
            this.lbl_Gravity = new System.Windows.Forms.Label();
            this.chk_Buzz = new System.Windows.Forms.CheckBox();
            this.trb_Backlight = new System.Windows.Forms.TrackBar();
            this.cbo_Language = new System.Windows.Forms.ComboBox();
            this.cbo_DateTimeSeparator = new System.Windows.Forms.ComboBox();
            this.cbo_IdleTime = new System.Windows.Forms.ComboBox();
            this.cbo_DateTimeFormat = new System.Windows.Forms.ComboBox();
            this.cbo_DateSeparator = new System.Windows.Forms.ComboBox();
            this.cbo_DateFormat = new System.Windows.Forms.ComboBox();
            this.cbo_FirstDayOfWeek = new System.Windows.Forms.ComboBox();
            this.lbl_2 = new System.Windows.Forms.Label();
            this.lbl_1 = new System.Windows.Forms.Label();
            this.lbl_FirstDayOfWeek = new System.Windows.Forms.Label();
            this.lbl_DateFormat = new System.Windows.Forms.Label();
            this.lbl_DateTimeSeparator = new System.Windows.Forms.Label();
            this.lbl_DateSeparator = new System.Windows.Forms.Label();
            this.lbl_DateTimeFormat = new System.Windows.Forms.Label();
            this.lbl_Language = new System.Windows.Forms.Label();
            this.lbl_Backlight = new System.Windows.Forms.Label();
            this.lbl_Buzz = new System.Windows.Forms.Label();
            this.lbl_IdleTime = new System.Windows.Forms.Label();
            this.lbl_Volume = new System.Windows.Forms.Label();
            this.trb_Volume = new System.Windows.Forms.TrackBar();
            this.tp3 = new System.Windows.Forms.TabPage();
            this.chk_Remind = new System.Windows.Forms.CheckBox();
            this.txt_Total = new System.Windows.Forms.TextBox();
            this.lbl_Total = new System.Windows.Forms.Label();
            this.cbo_Auto_Go_Home = new System.Windows.Forms.ComboBox();
            this.lbl_Auto_Go_Home = new System.Windows.Forms.Label();
            this.cbo_Auto_Clear_PLU = new System.Windows.Forms.ComboBox();
            this.lbl_Auto_Clear_PLU = new System.Windows.Forms.Label();
            this.txt_PrintNumber = new System.Windows.Forms.TextBox();
            this.lbl_PrintCount = new System.Windows.Forms.Label();
            this.cbo_Cursor = new System.Windows.Forms.ComboBox();
            this.lbl_Cursor = new System.Windows.Forms.Label();
            this.cbo_ShelfNumber = new System.Windows.Forms.ComboBox();
            this.lbl_ShelfNumber = new System.Windows.Forms.Label();
            this.cbo_PrintAfterProductSelection = new System.Windows.Forms.ComboBox();
            this.lbl_PrintAfterProductSelection = new System.Windows.Forms.Label();
            this.cbo_PrintAfterPaperRemoved = new System.Windows.Forms.ComboBox();
            this.lbl_PrintAfterPaperRemoved = new System.Windows.Forms.Label();
            this.cbo_PlayAfterProductSelection = new System.Windows.Forms.ComboBox();
            this.lbl_PlayAfterProductSelection = new System.Windows.Forms.Label();
            this.cbo_Labelprinter = new System.Windows.Forms.ComboBox();
            this.lbl_Labelprinter = new System.Windows.Forms.Label();
            this.cbo_M_Box = new System.Windows.Forms.ComboBox();
            this.lbl_M_Box = new System.Windows.Forms.Label();
            this.tp4 = new System.Windows.Forms.TabPage();
            this.cbo_XZReportSwitch = new System.Windows.Forms.ComboBox();
            this.llb_XZReportSwitch = new System.Windows.Forms.Label();
            this.cbo_PLU_length = new System.Windows.Forms.ComboBox();
            this.cbo_Show_Main_Menu_Operation = new System.Windows.Forms.ComboBox();
            this.lbl_PLU_length = new System.Windows.Forms.Label();
            this.lbl_Show_Main_Menu_Operation = new System.Windows.Forms.Label();
            this.cbo_Barcode_Decimal_Setting = new System.Windows.Forms.ComboBox();
            this.lbl_Barcode_Decimal_Setting = new System.Windows.Forms.Label();
            this.cbo_Weight_Bar_Style = new System.Windows.Forms.ComboBox();
            this.lbl_Weight_Bar_Style = new System.Windows.Forms.Label();
            this.cbo_Reset_Menu = new System.Windows.Forms.ComboBox();
            this.lbl_Reset_Menu = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TopBar_btn_back = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pnl1.SuspendLayout();
            this.tab1.SuspendLayout();
            this.tp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.tp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb_Backlight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_Volume)).BeginInit();
            this.tp3.SuspendLayout();
            this.tp4.SuspendLayout();
            this.SuspendLayout();

            this.ll1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ll1.ImageStream")));
            this.ll1.TransparentColor = System.Drawing.Color.Transparent;
            this.ll1.Images.SetKeyName(0, "Basic.png");
            this.ll1.Images.SetKeyName(1, "System.png");
            this.ll1.Images.SetKeyName(2, "Operate.png");
            this.ll1.Images.SetKeyName(3, "Technician.png");

            this.pnl1.Controls.Add(this.btn_Receive);
            this.pnl1.Controls.Add(this.btn_DownLoad);
            this.pnl1.Controls.Add(this.btn_Save);
            this.pnl1.Controls.Add(this.btn_Exit);
            this.pnl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl1.Location = new System.Drawing.Point(0, 551);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(984, 60);
            this.pnl1.TabIndex = 24;

            this.btn_Receive.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btn_Receive.Image = ((System.Drawing.Image)(resources.GetObject("btn_Receive.Image")));
            this.btn_Receive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Receive.Location = new System.Drawing.Point(490, 16);
            this.btn_Receive.Name = "btn_Receive";
            this.btn_Receive.Size = new System.Drawing.Size(140, 32);
            this.btn_Receive.TabIndex = 50;
            this.btn_Receive.Text = "Receive";
            this.btn_Receive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Receive.UseVisualStyleBackColor = true;
            this.btn_Receive.Click += new System.EventHandler(this.btn_Receive_Click);

            this.btn_DownLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DownLoad.Image = MelvoRio.Properties.Resources.Receive;
            this.btn_DownLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_DownLoad.Location = new System.Drawing.Point(636, 16);
            this.btn_DownLoad.Name = "btn_DownLoad";
            this.btn_DownLoad.Size = new System.Drawing.Size(144, 32);
            this.btn_DownLoad.TabIndex = 52;
            this.btn_DownLoad.Text = "Down(&D)";
            this.btn_DownLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_DownLoad.UseVisualStyleBackColor = true;
            this.btn_DownLoad.Click += new System.EventHandler(this.btn_DownLoad_Click);

            this.btn_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.Image = MelvoRio.Properties.Resources.Save;
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new System.Drawing.Point(786, 16);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 32);
            this.btn_Save.TabIndex = 51;
            this.btn_Save.Text = "Save(&S)";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);

            this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.Image = MelvoRio.Properties.Resources.Exit;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(882, 16);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 32);
            this.btn_Exit.TabIndex = 53;
            this.btn_Exit.Text = "Exit(&E)";
            this.btn_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);

            this.txt_Logo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_Logo.Location = new System.Drawing.Point(145, 183);
            this.txt_Logo.Name = "txt_Logo";
            this.txt_Logo.Size = new System.Drawing.Size(280, 24);
            this.txt_Logo.TabIndex = 4;

            this.tab1.Controls.Add(this.tp1);
            this.tab1.Controls.Add(this.tp2);
            this.tab1.Controls.Add(this.tp3);
            this.tab1.Controls.Add(this.tp4);
            this.tab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.9F);
            this.tab1.ImageList = this.ll1;
            this.tab1.ItemSize = new System.Drawing.Size(130, 60);
            this.tab1.Location = new System.Drawing.Point(0, 0);
            this.tab1.Name = "tab1";
            this.tab1.SelectedIndex = 0;
            this.tab1.Size = new System.Drawing.Size(984, 611);
            this.tab1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tab1.TabIndex = 0;
            this.tab1.SelectedIndexChanged += new System.EventHandler(this.tab1_SelectedIndexChanged);

            this.tp1.BackColor = System.Drawing.Color.White;
            this.tp1.Controls.Add(this.cbo_Plu_Price_Unit_Follow);
            this.tp1.Controls.Add(this.cbo_PriceRounding);
            this.tp1.Controls.Add(this.cbo_DecimalPointSetting);
            this.tp1.Controls.Add(this.cbo_PriceDecimalPointMode);
            this.tp1.Controls.Add(this.cbo_PriceDecimalPlaces);
            this.tp1.Controls.Add(this.cbo_Currency);
            this.tp1.Controls.Add(this.cbo_Tax);
            this.tp1.Controls.Add(this.cbo_TaxTate);
            this.tp1.Controls.Add(this.pic1);
            this.tp1.Controls.Add(this.btn_Open);
            this.tp1.Controls.Add(this.txt_CompanyName);
            this.tp1.Controls.Add(this.txt_Address);
            this.tp1.Controls.Add(this.txt_Website);
            this.tp1.Controls.Add(this.txt_Telephone);
            this.tp1.Controls.Add(this.txt_ReceiptHeader4);
            this.tp1.Controls.Add(this.txt_ReceiptHeader3);
            this.tp1.Controls.Add(this.txt_ReceiptHeader2);
            this.tp1.Controls.Add(this.txt_ReceiptHeader1);
            this.tp1.Controls.Add(this.txt_ReceiptFooter1);
            this.tp1.Controls.Add(this.txt_ReceiptFooter2);
            this.tp1.Controls.Add(this.txt_ReceiptFooter3);
            this.tp1.Controls.Add(this.txt_ReceiptFooter4);
            this.tp1.Controls.Add(this.rad_UserDefaultTax);
            this.tp1.Controls.Add(this.lbl_Plu_Price_Unit_Follow);
            this.tp1.Controls.Add(this.rad_AlwayAsk);
            this.tp1.Controls.Add(this.lbl_ReceiptHeader4);
            this.tp1.Controls.Add(this.txt_Slogan);
            this.tp1.Controls.Add(this.lbl_ReceiptHeader2);
            this.tp1.Controls.Add(this.lbl_ReceiptHeader3);
            this.tp1.Controls.Add(this.lbl_ReceiptHeader1);
            this.tp1.Controls.Add(this.lbl_PriceRounding);
            this.tp1.Controls.Add(this.lbl_ReceiptFooter1);
            this.tp1.Controls.Add(this.lbl_DecimalPointSetting);
            this.tp1.Controls.Add(this.lbl_ReceiptFooter3);
            this.tp1.Controls.Add(this.lbl_PriceDecimalPointMode);
            this.tp1.Controls.Add(this.lbl_ReceiptFooter2);
            this.tp1.Controls.Add(this.lbl_PriceDecimalPlaces);
            this.tp1.Controls.Add(this.lbl_ReceiptFooter4);
            this.tp1.Controls.Add(this.lbl_Currency);
            this.tp1.Controls.Add(this.lbl_TaxTate);
            this.tp1.Controls.Add(this.lbl_FreeTax);
            this.tp1.Controls.Add(this.lbl_CompanyName);
            this.tp1.Controls.Add(this.lbl_Address);
            this.tp1.Controls.Add(this.lbl_Telephone);
            this.tp1.Controls.Add(this.lbl_Website);
            this.tp1.Controls.Add(this.lbl_Logo);
            this.tp1.Controls.Add(this.lbl_Slogan);
            this.tp1.ImageIndex = 0;
            this.tp1.Location = new System.Drawing.Point(4, 64);
            this.tp1.Name = "tp1";
            this.tp1.Size = new System.Drawing.Size(976, 543);
            this.tp1.TabIndex = 0;
            this.tp1.Tag = 456;
            this.tp1.Text = "Basic";

            this.cbo_Plu_Price_Unit_Follow.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Plu_Price_Unit_Follow.FormattingEnabled = true;
            this.cbo_Plu_Price_Unit_Follow.Location = new System.Drawing.Point(160, 430);
            this.cbo_Plu_Price_Unit_Follow.Name = "cbo_Plu_Price_Unit_Follow";
            this.cbo_Plu_Price_Unit_Follow.Size = new System.Drawing.Size(280, 26);
            this.cbo_Plu_Price_Unit_Follow.TabIndex = 19;

            this.cbo_PriceRounding.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_PriceRounding.FormattingEnabled = true;
            this.cbo_PriceRounding.Items.AddRange(new object[] { "1", "2", "5", "10" });
            this.cbo_PriceRounding.Location = new System.Drawing.Point(675, 310);
            this.cbo_PriceRounding.Name = "cbo_PriceRounding";
            this.cbo_PriceRounding.Size = new System.Drawing.Size(280, 26);
            this.cbo_PriceRounding.TabIndex = 19;

            this.cbo_DecimalPointSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_DecimalPointSetting.FormattingEnabled = true;
            this.cbo_DecimalPointSetting.Items.AddRange(new object[] { ".", "," });
            this.cbo_DecimalPointSetting.Location = new System.Drawing.Point(676, 275);
            this.cbo_DecimalPointSetting.Name = "cbo_DecimalPointSetting";
            this.cbo_DecimalPointSetting.Size = new System.Drawing.Size(280, 26);
            this.cbo_DecimalPointSetting.TabIndex = 18;

            this.cbo_PriceDecimalPointMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_PriceDecimalPointMode.FormattingEnabled = true;
            this.cbo_PriceDecimalPointMode.Items.AddRange(new object[] { "Float", "Fixed" });
            this.cbo_PriceDecimalPointMode.Location = new System.Drawing.Point(676, 240);
            this.cbo_PriceDecimalPointMode.Name = "cbo_PriceDecimalPointMode";
            this.cbo_PriceDecimalPointMode.Size = new System.Drawing.Size(280, 26);
            this.cbo_PriceDecimalPointMode.TabIndex = 14;

            this.cbo_PriceDecimalPlaces.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_PriceDecimalPlaces.FormattingEnabled = true;
            this.cbo_PriceDecimalPlaces.Items.AddRange(new object[] { "0", "0.0", "0.00", "0.000", "0.0000" });
            this.cbo_PriceDecimalPlaces.Location = new System.Drawing.Point(676, 205);
            this.cbo_PriceDecimalPlaces.Name = "cbo_PriceDecimalPlaces";
            this.cbo_PriceDecimalPlaces.Size = new System.Drawing.Size(280, 26);
            this.cbo_PriceDecimalPlaces.TabIndex = 16;

            this.cbo_Currency.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Currency.FormattingEnabled = true;
            this.cbo_Currency.Items.AddRange(new object[] { "$", "RMB", "￥", "€", "￡", "¤", "py6", "₹" });
            this.cbo_Currency.Location = new System.Drawing.Point(676, 170);
            this.cbo_Currency.Name = "cbo_Currency";
            this.cbo_Currency.Size = new System.Drawing.Size(280, 26);
            this.cbo_Currency.TabIndex = 15;

            this.cbo_Tax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Tax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Tax.FormattingEnabled = true;
            this.cbo_Tax.Location = new System.Drawing.Point(887, 390);
            this.cbo_Tax.Name = "cbo_Tax";
            this.cbo_Tax.Size = new System.Drawing.Size(75, 26);
            this.cbo_Tax.TabIndex = 23;

            this.cbo_TaxTate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_TaxTate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_TaxTate.FormattingEnabled = true;
            this.cbo_TaxTate.Location = new System.Drawing.Point(675, 350);
            this.cbo_TaxTate.Name = "cbo_TaxTate";
            this.cbo_TaxTate.Size = new System.Drawing.Size(280, 26);
            this.cbo_TaxTate.TabIndex = 20;
            this.cbo_TaxTate.SelectedIndexChanged += new System.EventHandler(this.cbo_TaxTate_SelectedIndexChanged);

            this.pic1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic1.Location = new System.Drawing.Point(160, 185);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(90, 27);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic1.TabIndex = 53;
            this.pic1.TabStop = false;

            this.btn_Open.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.btn_Open.Image = MelvoRio.Properties.Resources.folder;
            this.btn_Open.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Open.Location = new System.Drawing.Point(256, 185);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(90, 27);
            this.btn_Open.TabIndex = 5;
            this.btn_Open.Text = "Open(&O)";
            this.btn_Open.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);

            this.txt_CompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_CompanyName.Location = new System.Drawing.Point(160, 30);
            this.txt_CompanyName.Name = "txt_CompanyName";
            this.txt_CompanyName.Size = new System.Drawing.Size(280, 24);
            this.txt_CompanyName.TabIndex = 1;

            this.txt_Address.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_Address.Location = new System.Drawing.Point(160, 65);
            this.txt_Address.Name = "txt_Address";
            this.txt_Address.Size = new System.Drawing.Size(280, 24);
            this.txt_Address.TabIndex = 2;

            this.txt_Website.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_Website.Location = new System.Drawing.Point(160, 135);
            this.txt_Website.Name = "txt_Website";
            this.txt_Website.Size = new System.Drawing.Size(280, 24);
            this.txt_Website.TabIndex = 4;

            this.txt_Telephone.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_Telephone.Location = new System.Drawing.Point(160, 100);
            this.txt_Telephone.Name = "txt_Telephone";
            this.txt_Telephone.Size = new System.Drawing.Size(280, 24);
            this.txt_Telephone.TabIndex = 3;

            this.txt_ReceiptHeader4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_ReceiptHeader4.Location = new System.Drawing.Point(160, 390);
            this.txt_ReceiptHeader4.Name = "txt_ReceiptHeader4";
            this.txt_ReceiptHeader4.Size = new System.Drawing.Size(280, 24);
            this.txt_ReceiptHeader4.TabIndex = 10;

            this.txt_ReceiptHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_ReceiptHeader3.Location = new System.Drawing.Point(160, 350);
            this.txt_ReceiptHeader3.Name = "txt_ReceiptHeader3";
            this.txt_ReceiptHeader3.Size = new System.Drawing.Size(280, 24);
            this.txt_ReceiptHeader3.TabIndex = 9;

            this.txt_ReceiptHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_ReceiptHeader2.Location = new System.Drawing.Point(160, 310);
            this.txt_ReceiptHeader2.Name = "txt_ReceiptHeader2";
            this.txt_ReceiptHeader2.Size = new System.Drawing.Size(280, 24);
            this.txt_ReceiptHeader2.TabIndex = 8;

            this.txt_ReceiptHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_ReceiptHeader1.Location = new System.Drawing.Point(160, 275);
            this.txt_ReceiptHeader1.Name = "txt_ReceiptHeader1";
            this.txt_ReceiptHeader1.Size = new System.Drawing.Size(280, 24);
            this.txt_ReceiptHeader1.TabIndex = 7;

            this.txt_ReceiptFooter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_ReceiptFooter1.Location = new System.Drawing.Point(676, 30);
            this.txt_ReceiptFooter1.Name = "txt_ReceiptFooter1";
            this.txt_ReceiptFooter1.Size = new System.Drawing.Size(280, 24);
            this.txt_ReceiptFooter1.TabIndex = 11;

            this.txt_ReceiptFooter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_ReceiptFooter2.Location = new System.Drawing.Point(676, 65);
            this.txt_ReceiptFooter2.Name = "txt_ReceiptFooter2";
            this.txt_ReceiptFooter2.Size = new System.Drawing.Size(280, 24);
            this.txt_ReceiptFooter2.TabIndex = 12;

            this.txt_ReceiptFooter3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_ReceiptFooter3.Location = new System.Drawing.Point(676, 100);
            this.txt_ReceiptFooter3.Name = "txt_ReceiptFooter3";
            this.txt_ReceiptFooter3.Size = new System.Drawing.Size(280, 24);
            this.txt_ReceiptFooter3.TabIndex = 13;

            this.txt_ReceiptFooter4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_ReceiptFooter4.Location = new System.Drawing.Point(676, 135);
            this.txt_ReceiptFooter4.Name = "txt_ReceiptFooter4";
            this.txt_ReceiptFooter4.Size = new System.Drawing.Size(280, 24);
            this.txt_ReceiptFooter4.TabIndex = 14;

            this.rad_UserDefaultTax.AutoSize = true;
            this.rad_UserDefaultTax.Location = new System.Drawing.Point(762, 392);
            this.rad_UserDefaultTax.Name = "rad_UserDefaultTax";
            this.rad_UserDefaultTax.Size = new System.Drawing.Size(132, 21);
            this.rad_UserDefaultTax.TabIndex = 22;
            this.rad_UserDefaultTax.TabStop = true;
            this.rad_UserDefaultTax.Text = "User Default Tax";
            this.rad_UserDefaultTax.UseVisualStyleBackColor = true;
            this.rad_UserDefaultTax.CheckedChanged += new System.EventHandler(this.rad_UserDefaultTax_CheckedChanged);

            this.lbl_Plu_Price_Unit_Follow.AutoSize = true;
            this.lbl_Plu_Price_Unit_Follow.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Plu_Price_Unit_Follow.Location = new System.Drawing.Point(1, 437);
            this.lbl_Plu_Price_Unit_Follow.Name = "lbl_Plu_Price_Unit_Follow";
            this.lbl_Plu_Price_Unit_Follow.Size = new System.Drawing.Size(145, 18);
            this.lbl_Plu_Price_Unit_Follow.TabIndex = 39;
            this.lbl_Plu_Price_Unit_Follow.Text = "Plu Price Unit Follow";

            this.rad_AlwayAsk.AutoSize = true;
            this.rad_AlwayAsk.Location = new System.Drawing.Point(676, 392);
            this.rad_AlwayAsk.Name = "rad_AlwayAsk";
            this.rad_AlwayAsk.Size = new System.Drawing.Size(89, 21);
            this.rad_AlwayAsk.TabIndex = 21;
            this.rad_AlwayAsk.TabStop = true;
            this.rad_AlwayAsk.Text = "Alway Ask";
            this.rad_AlwayAsk.UseVisualStyleBackColor = true;
            this.rad_AlwayAsk.CheckedChanged += new System.EventHandler(this.rad_AlwayAsk_CheckedChanged);

            this.lbl_ReceiptHeader4.AutoSize = true;
            this.lbl_ReceiptHeader4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_ReceiptHeader4.Location = new System.Drawing.Point(1, 397);
            this.lbl_ReceiptHeader4.Name = "lbl_ReceiptHeader4";
            this.lbl_ReceiptHeader4.Size = new System.Drawing.Size(122, 18);
            this.lbl_ReceiptHeader4.TabIndex = 39;
            this.lbl_ReceiptHeader4.Text = "Receipt Header4:";

            this.txt_Slogan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_Slogan.Location = new System.Drawing.Point(160, 240);
            this.txt_Slogan.Name = "txt_Slogan";
            this.txt_Slogan.Size = new System.Drawing.Size(280, 24);
            this.txt_Slogan.TabIndex = 6;

            this.lbl_ReceiptHeader2.AutoSize = true;
            this.lbl_ReceiptHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_ReceiptHeader2.Location = new System.Drawing.Point(1, 317);
            this.lbl_ReceiptHeader2.Name = "lbl_ReceiptHeader2";
            this.lbl_ReceiptHeader2.Size = new System.Drawing.Size(122, 18);
            this.lbl_ReceiptHeader2.TabIndex = 37;
            this.lbl_ReceiptHeader2.Text = "Receipt Header2:";

            this.lbl_ReceiptHeader3.AutoSize = true;
            this.lbl_ReceiptHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_ReceiptHeader3.Location = new System.Drawing.Point(1, 357);
            this.lbl_ReceiptHeader3.Name = "lbl_ReceiptHeader3";
            this.lbl_ReceiptHeader3.Size = new System.Drawing.Size(122, 18);
            this.lbl_ReceiptHeader3.TabIndex = 38;
            this.lbl_ReceiptHeader3.Text = "Receipt Header3:";

            this.lbl_ReceiptHeader1.AutoSize = true;
            this.lbl_ReceiptHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_ReceiptHeader1.Location = new System.Drawing.Point(1, 282);
            this.lbl_ReceiptHeader1.Name = "lbl_ReceiptHeader1";
            this.lbl_ReceiptHeader1.Size = new System.Drawing.Size(122, 18);
            this.lbl_ReceiptHeader1.TabIndex = 36;
            this.lbl_ReceiptHeader1.Text = "Receipt Header1:";

            this.lbl_PriceRounding.AutoSize = true;
            this.lbl_PriceRounding.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_PriceRounding.Location = new System.Drawing.Point(446, 313);
            this.lbl_PriceRounding.Name = "lbl_PriceRounding";
            this.lbl_PriceRounding.Size = new System.Drawing.Size(113, 18);
            this.lbl_PriceRounding.TabIndex = 47;
            this.lbl_PriceRounding.Text = "Price Rounding:";

            this.lbl_ReceiptFooter1.AutoSize = true;
            this.lbl_ReceiptFooter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_ReceiptFooter1.Location = new System.Drawing.Point(446, 28);
            this.lbl_ReceiptFooter1.Name = "lbl_ReceiptFooter1";
            this.lbl_ReceiptFooter1.Size = new System.Drawing.Size(118, 18);
            this.lbl_ReceiptFooter1.TabIndex = 40;
            this.lbl_ReceiptFooter1.Text = "Receipt Footer1:";

            this.lbl_DecimalPointSetting.AutoSize = true;
            this.lbl_DecimalPointSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_DecimalPointSetting.Location = new System.Drawing.Point(446, 278);
            this.lbl_DecimalPointSetting.Name = "lbl_DecimalPointSetting";
            this.lbl_DecimalPointSetting.Size = new System.Drawing.Size(153, 18);
            this.lbl_DecimalPointSetting.TabIndex = 46;
            this.lbl_DecimalPointSetting.Text = "Decimal Point Setting:";

            this.lbl_ReceiptFooter3.AutoSize = true;
            this.lbl_ReceiptFooter3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_ReceiptFooter3.Location = new System.Drawing.Point(446, 103);
            this.lbl_ReceiptFooter3.Name = "lbl_ReceiptFooter3";
            this.lbl_ReceiptFooter3.Size = new System.Drawing.Size(118, 18);
            this.lbl_ReceiptFooter3.TabIndex = 42;
            this.lbl_ReceiptFooter3.Text = "Receipt Footer3:";

            this.lbl_PriceDecimalPointMode.AutoSize = true;
            this.lbl_PriceDecimalPointMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_PriceDecimalPointMode.Location = new System.Drawing.Point(446, 243);
            this.lbl_PriceDecimalPointMode.Name = "lbl_PriceDecimalPointMode";
            this.lbl_PriceDecimalPointMode.Size = new System.Drawing.Size(184, 18);
            this.lbl_PriceDecimalPointMode.TabIndex = 45;
            this.lbl_PriceDecimalPointMode.Text = "Price Decimal Point Mode:";

            this.lbl_ReceiptFooter2.AutoSize = true;
            this.lbl_ReceiptFooter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_ReceiptFooter2.Location = new System.Drawing.Point(446, 68);
            this.lbl_ReceiptFooter2.Name = "lbl_ReceiptFooter2";
            this.lbl_ReceiptFooter2.Size = new System.Drawing.Size(118, 18);
            this.lbl_ReceiptFooter2.TabIndex = 41;
            this.lbl_ReceiptFooter2.Text = "Receipt Footer2:";

            this.lbl_PriceDecimalPlaces.AutoSize = true;
            this.lbl_PriceDecimalPlaces.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_PriceDecimalPlaces.Location = new System.Drawing.Point(446, 207);
            this.lbl_PriceDecimalPlaces.Name = "lbl_PriceDecimalPlaces";
            this.lbl_PriceDecimalPlaces.Size = new System.Drawing.Size(153, 18);
            this.lbl_PriceDecimalPlaces.TabIndex = 44;
            this.lbl_PriceDecimalPlaces.Text = "Price Decimal Places:";

            this.lbl_ReceiptFooter4.AutoSize = true;
            this.lbl_ReceiptFooter4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_ReceiptFooter4.Location = new System.Drawing.Point(446, 138);
            this.lbl_ReceiptFooter4.Name = "lbl_ReceiptFooter4";
            this.lbl_ReceiptFooter4.Size = new System.Drawing.Size(118, 18);
            this.lbl_ReceiptFooter4.TabIndex = 42;
            this.lbl_ReceiptFooter4.Text = "Receipt Footer4:";

            this.lbl_Currency.AutoSize = true;
            this.lbl_Currency.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Currency.Location = new System.Drawing.Point(446, 173);
            this.lbl_Currency.Name = "lbl_Currency";
            this.lbl_Currency.Size = new System.Drawing.Size(72, 18);
            this.lbl_Currency.TabIndex = 43;
            this.lbl_Currency.Text = "Currency:";

            this.lbl_TaxTate.AutoSize = true;
            this.lbl_TaxTate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_TaxTate.Location = new System.Drawing.Point(446, 353);
            this.lbl_TaxTate.Name = "lbl_TaxTate";
            this.lbl_TaxTate.Size = new System.Drawing.Size(69, 18);
            this.lbl_TaxTate.TabIndex = 48;
            this.lbl_TaxTate.Text = "Tax Tate:";

            this.lbl_FreeTax.AutoSize = true;
            this.lbl_FreeTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_FreeTax.Location = new System.Drawing.Point(446, 393);
            this.lbl_FreeTax.Name = "lbl_FreeTax";
            this.lbl_FreeTax.Size = new System.Drawing.Size(70, 18);
            this.lbl_FreeTax.TabIndex = 49;
            this.lbl_FreeTax.Text = "Free Tax:";

            this.lbl_CompanyName.AutoSize = true;
            this.lbl_CompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_CompanyName.Location = new System.Drawing.Point(1, 37);
            this.lbl_CompanyName.Name = "lbl_CompanyName";
            this.lbl_CompanyName.Size = new System.Drawing.Size(120, 18);
            this.lbl_CompanyName.TabIndex = 30;
            this.lbl_CompanyName.Text = "Company Name:";

            this.lbl_Address.AutoSize = true;
            this.lbl_Address.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Address.Location = new System.Drawing.Point(1, 72);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Size = new System.Drawing.Size(66, 18);
            this.lbl_Address.TabIndex = 31;
            this.lbl_Address.Text = "Address:";

            this.lbl_Telephone.AutoSize = true;
            this.lbl_Telephone.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Telephone.Location = new System.Drawing.Point(1, 107);
            this.lbl_Telephone.Name = "lbl_Telephone";
            this.lbl_Telephone.Size = new System.Drawing.Size(81, 18);
            this.lbl_Telephone.TabIndex = 32;
            this.lbl_Telephone.Text = "Telephone:";

            this.lbl_Website.AutoSize = true;
            this.lbl_Website.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Website.Location = new System.Drawing.Point(1, 142);
            this.lbl_Website.Name = "lbl_Website";
            this.lbl_Website.Size = new System.Drawing.Size(66, 18);
            this.lbl_Website.TabIndex = 33;
            this.lbl_Website.Text = "Website:";

            this.lbl_Logo.AutoSize = true;
            this.lbl_Logo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Logo.Location = new System.Drawing.Point(1, 193);
            this.lbl_Logo.Name = "lbl_Logo";
            this.lbl_Logo.Size = new System.Drawing.Size(46, 18);
            this.lbl_Logo.TabIndex = 34;
            this.lbl_Logo.Text = "Logo:";

            this.lbl_Slogan.AutoSize = true;
            this.lbl_Slogan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Slogan.Location = new System.Drawing.Point(1, 247);
            this.lbl_Slogan.Name = "lbl_Slogan";
            this.lbl_Slogan.Size = new System.Drawing.Size(58, 18);
            this.lbl_Slogan.TabIndex = 35;
            this.lbl_Slogan.Text = "Slogan:";

            this.tp2.BackColor = System.Drawing.Color.White;
            this.tp2.Controls.Add(this.TopBar_btn_back);
            this.tp2.Controls.Add(this.txt_SetTime);
            this.tp2.Controls.Add(this.lbl_SetTime);
            this.tp2.Controls.Add(this.txt_Gravity);
            this.tp2.Controls.Add(this.lbl_Gravity);
            this.tp2.Controls.Add(this.chk_Buzz);
            this.tp2.Controls.Add(this.trb_Backlight);
            this.tp2.Controls.Add(this.cbo_Language);
            this.tp2.Controls.Add(this.cbo_DateTimeSeparator);
            this.tp2.Controls.Add(this.cbo_IdleTime);
            this.tp2.Controls.Add(this.cbo_DateTimeFormat);
            this.tp2.Controls.Add(this.cbo_DateSeparator);
            this.tp2.Controls.Add(this.cbo_DateFormat);
            this.tp2.Controls.Add(this.cbo_FirstDayOfWeek);
            this.tp2.Controls.Add(this.lbl_2);
            this.tp2.Controls.Add(this.lbl_1);
            this.tp2.Controls.Add(this.lbl_FirstDayOfWeek);
            this.tp2.Controls.Add(this.label1);
            this.tp2.Controls.Add(this.lbl_DateFormat);
            this.tp2.Controls.Add(this.lbl_DateTimeSeparator);
            this.tp2.Controls.Add(this.lbl_DateSeparator);
            this.tp2.Controls.Add(this.lbl_DateTimeFormat);
            this.tp2.Controls.Add(this.lbl_Language);
            this.tp2.Controls.Add(this.lbl_Backlight);
            this.tp2.Controls.Add(this.lbl_Buzz);
            this.tp2.Controls.Add(this.lbl_IdleTime);
            this.tp2.Controls.Add(this.lbl_Volume);
            this.tp2.Controls.Add(this.trb_Volume);
            this.tp2.ImageIndex = 1;
            this.tp2.Location = new System.Drawing.Point(4, 64);
            this.tp2.Name = "tp2";
            this.tp2.Size = new System.Drawing.Size(976, 543);
            this.tp2.TabIndex = 1;
            this.tp2.Tag = 482;
            this.tp2.Text = "System";

            this.txt_SetTime.Enabled = false;
            this.txt_SetTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_SetTime.Location = new System.Drawing.Point(250, 428);
            this.txt_SetTime.Name = "txt_SetTime";
            this.txt_SetTime.Size = new System.Drawing.Size(280, 24);
            this.txt_SetTime.TabIndex = 64;
            this.txt_SetTime.Visible = false;

            this.lbl_SetTime.AutoSize = true;
            this.lbl_SetTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_SetTime.Location = new System.Drawing.Point(70, 430);
            this.lbl_SetTime.Name = "lbl_SetTime";
            this.lbl_SetTime.Size = new System.Drawing.Size(71, 18);
            this.lbl_SetTime.TabIndex = 84;
            this.lbl_SetTime.Text = "Set Time:";
            this.lbl_SetTime.Visible = false;

            this.txt_Gravity.Enabled = false;
            this.txt_Gravity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_Gravity.Location = new System.Drawing.Point(180, 385);
            this.txt_Gravity.Name = "txt_Gravity";
            this.txt_Gravity.Size = new System.Drawing.Size(280, 24);
            this.txt_Gravity.TabIndex = 60;
            this.txt_Gravity.Visible = false;

            this.lbl_Gravity.AutoSize = true;
            this.lbl_Gravity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Gravity.Location = new System.Drawing.Point(2, 388);
            this.lbl_Gravity.Name = "lbl_Gravity";
            this.lbl_Gravity.Size = new System.Drawing.Size(58, 18);
            this.lbl_Gravity.TabIndex = 80;
            this.lbl_Gravity.Text = "Gravity:";
            this.lbl_Gravity.Visible = false;

            this.chk_Buzz.AutoSize = true;
            this.chk_Buzz.Checked = true;
            this.chk_Buzz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Buzz.Location = new System.Drawing.Point(676, 200);
            this.chk_Buzz.Name = "chk_Buzz";
            this.chk_Buzz.Size = new System.Drawing.Size(15, 14);
            this.chk_Buzz.TabIndex = 69;
            this.chk_Buzz.UseVisualStyleBackColor = true;

            this.trb_Backlight.Location = new System.Drawing.Point(675, 143);
            this.trb_Backlight.Maximum = 100;
            this.trb_Backlight.Minimum = 20;
            this.trb_Backlight.Name = "trb_Backlight";
            this.trb_Backlight.Size = new System.Drawing.Size(280, 45);
            this.trb_Backlight.TabIndex = 68;
            this.trb_Backlight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_Backlight.Value = 100;
            this.trb_Backlight.Scroll += new System.EventHandler(this.trb_Backlight_Scroll);

            this.cbo_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Language.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Language.FormattingEnabled = true;
            this.cbo_Language.Items.AddRange(new object[] {
            "English",
            "中文",
            "繁體中文",
            "Español",
            "Italiano",
            "Deutsch",
            "فارسی",
            "Türkçe",
            "Française",
            "日本語",
            "한국의",
            "Dutch",
            "Lietuvos",
            "čeština",
            "ελληνικά",
            "magyar nyelv",
            "العربية",
            "Български",
            "עברית",
            "Pусский",
            "eesti",
            "svenska",
            "Slovenian",
            "ພາສາລາວ",
            "Slovenčina"});
            this.cbo_Language.Location = new System.Drawing.Point(675, 88);
            this.cbo_Language.Name = "cbo_Language";
            this.cbo_Language.Size = new System.Drawing.Size(280, 26);
            this.cbo_Language.TabIndex = 67;

            this.cbo_DateTimeSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_DateTimeSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_DateTimeSeparator.FormattingEnabled = true;
            this.cbo_DateTimeSeparator.Items.AddRange(new object[] { "/", "-", " " });
            this.cbo_DateTimeSeparator.Location = new System.Drawing.Point(675, 33);
            this.cbo_DateTimeSeparator.Name = "cbo_DateTimeSeparator";
            this.cbo_DateTimeSeparator.Size = new System.Drawing.Size(280, 26);
            this.cbo_DateTimeSeparator.TabIndex = 66;

            this.cbo_IdleTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_IdleTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_IdleTime.FormattingEnabled = true;
            this.cbo_IdleTime.Location = new System.Drawing.Point(680, 378);
            this.cbo_IdleTime.Name = "cbo_IdleTime";
            this.cbo_IdleTime.Size = new System.Drawing.Size(280, 26);
            this.cbo_IdleTime.TabIndex = 71;
            this.cbo_IdleTime.Visible = false;

            this.cbo_DateTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_DateTimeFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_DateTimeFormat.FormattingEnabled = true;
            this.cbo_DateTimeFormat.Items.AddRange(new object[] { "yyyy MM dd", "dd MM yyyy", "MM dd yyyy", "yy MM dd", "dd MM yy", "MM dd yy" });
            this.cbo_DateTimeFormat.Location = new System.Drawing.Point(250, 456);
            this.cbo_DateTimeFormat.Name = "cbo_DateTimeFormat";
            this.cbo_DateTimeFormat.Size = new System.Drawing.Size(280, 26);
            this.cbo_DateTimeFormat.TabIndex = 65;
            this.cbo_DateTimeFormat.Visible = false;

            this.cbo_DateSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_DateSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_DateSeparator.FormattingEnabled = true;
            this.cbo_DateSeparator.Items.AddRange(new object[] { "/", "-", " " });
            this.cbo_DateSeparator.Location = new System.Drawing.Point(188, 140);
            this.cbo_DateSeparator.Name = "cbo_DateSeparator";
            this.cbo_DateSeparator.Size = new System.Drawing.Size(272, 26);
            this.cbo_DateSeparator.TabIndex = 63;

            this.cbo_DateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_DateFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_DateFormat.FormattingEnabled = true;
            this.cbo_DateFormat.Items.AddRange(new object[] { "yyyy MM dd", "dd MM yyyy", "MM dd yyyy", "yy MM dd", "dd MM yy", "MM dd yy", "MM dd", "dd MM" });
            this.cbo_DateFormat.Location = new System.Drawing.Point(188, 85);
            this.cbo_DateFormat.Name = "cbo_DateFormat";
            this.cbo_DateFormat.Size = new System.Drawing.Size(272, 26);
            this.cbo_DateFormat.TabIndex = 62;

            this.cbo_FirstDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_FirstDayOfWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_FirstDayOfWeek.FormattingEnabled = true;
            this.cbo_FirstDayOfWeek.Location = new System.Drawing.Point(188, 30);
            this.cbo_FirstDayOfWeek.Name = "cbo_FirstDayOfWeek";
            this.cbo_FirstDayOfWeek.Size = new System.Drawing.Size(272, 26);
            this.cbo_FirstDayOfWeek.TabIndex = 61;

            this.lbl_2.AutoSize = true;
            this.lbl_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_2.Location = new System.Drawing.Point(154, 201);
            this.lbl_2.Name = "lbl_2";
            this.lbl_2.Size = new System.Drawing.Size(16, 18);
            this.lbl_2.TabIndex = 77;
            this.lbl_2.Text = "0";

            this.lbl_1.AutoSize = true;
            this.lbl_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_1.Location = new System.Drawing.Point(636, 147);
            this.lbl_1.Name = "lbl_1";
            this.lbl_1.Size = new System.Drawing.Size(32, 18);
            this.lbl_1.TabIndex = 37;
            this.lbl_1.Text = "100";

            this.lbl_FirstDayOfWeek.AutoSize = true;
            this.lbl_FirstDayOfWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_FirstDayOfWeek.Location = new System.Drawing.Point(8, 33);
            this.lbl_FirstDayOfWeek.Name = "lbl_FirstDayOfWeek";
            this.lbl_FirstDayOfWeek.Size = new System.Drawing.Size(172, 18);
            this.lbl_FirstDayOfWeek.TabIndex = 81;
            this.lbl_FirstDayOfWeek.Text = "The first day of the week:";

            this.lbl_DateFormat.AutoSize = true;
            this.lbl_DateFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_DateFormat.Location = new System.Drawing.Point(8, 88);
            this.lbl_DateFormat.Name = "lbl_DateFormat";
            this.lbl_DateFormat.Size = new System.Drawing.Size(91, 18);
            this.lbl_DateFormat.TabIndex = 82;
            this.lbl_DateFormat.Text = "DateFormat:";

            this.lbl_DateTimeSeparator.AutoSize = true;
            this.lbl_DateTimeSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_DateTimeSeparator.Location = new System.Drawing.Point(480, 41);
            this.lbl_DateTimeSeparator.Name = "lbl_DateTimeSeparator";
            this.lbl_DateTimeSeparator.Size = new System.Drawing.Size(146, 18);
            this.lbl_DateTimeSeparator.TabIndex = 86;
            this.lbl_DateTimeSeparator.Text = "Print Date Separator:";

            this.lbl_DateSeparator.AutoSize = true;
            this.lbl_DateSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_DateSeparator.Location = new System.Drawing.Point(8, 143);
            this.lbl_DateSeparator.Name = "lbl_DateSeparator";
            this.lbl_DateSeparator.Size = new System.Drawing.Size(112, 18);
            this.lbl_DateSeparator.TabIndex = 83;
            this.lbl_DateSeparator.Text = "Date Separator:";

            this.lbl_DateTimeFormat.AutoSize = true;
            this.lbl_DateTimeFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_DateTimeFormat.Location = new System.Drawing.Point(70, 458);
            this.lbl_DateTimeFormat.Name = "lbl_DateTimeFormat";
            this.lbl_DateTimeFormat.Size = new System.Drawing.Size(129, 18);
            this.lbl_DateTimeFormat.TabIndex = 85;
            this.lbl_DateTimeFormat.Text = "Print Date Format:";
            this.lbl_DateTimeFormat.Visible = false;

            this.lbl_Language.AutoSize = true;
            this.lbl_Language.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Language.Location = new System.Drawing.Point(480, 96);
            this.lbl_Language.Name = "lbl_Language";
            this.lbl_Language.Size = new System.Drawing.Size(76, 18);
            this.lbl_Language.TabIndex = 87;
            this.lbl_Language.Text = "Language:";

            this.lbl_Backlight.AutoSize = true;
            this.lbl_Backlight.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Backlight.Location = new System.Drawing.Point(480, 151);
            this.lbl_Backlight.Name = "lbl_Backlight";
            this.lbl_Backlight.Size = new System.Drawing.Size(72, 18);
            this.lbl_Backlight.TabIndex = 88;
            this.lbl_Backlight.Text = "Backlight:";

            this.lbl_Buzz.AutoSize = true;
            this.lbl_Buzz.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Buzz.Location = new System.Drawing.Point(481, 203);
            this.lbl_Buzz.Name = "lbl_Buzz";
            this.lbl_Buzz.Size = new System.Drawing.Size(46, 18);
            this.lbl_Buzz.TabIndex = 89;
            this.lbl_Buzz.Text = "Buzz:";

            this.lbl_IdleTime.AutoSize = true;
            this.lbl_IdleTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_IdleTime.Location = new System.Drawing.Point(472, 385);
            this.lbl_IdleTime.Name = "lbl_IdleTime";
            this.lbl_IdleTime.Size = new System.Drawing.Size(66, 18);
            this.lbl_IdleTime.TabIndex = 91;
            this.lbl_IdleTime.Text = "Idle time:";
            this.lbl_IdleTime.Visible = false;

            this.lbl_Volume.AutoSize = true;
            this.lbl_Volume.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Volume.Location = new System.Drawing.Point(9, 201);
            this.lbl_Volume.Name = "lbl_Volume";
            this.lbl_Volume.Size = new System.Drawing.Size(62, 18);
            this.lbl_Volume.TabIndex = 90;
            this.lbl_Volume.Text = "Volume:";

            this.trb_Volume.Location = new System.Drawing.Point(188, 198);
            this.trb_Volume.Maximum = 100;
            this.trb_Volume.Name = "trb_Volume";
            this.trb_Volume.Size = new System.Drawing.Size(272, 45);
            this.trb_Volume.TabIndex = 70;
            this.trb_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_Volume.Scroll += new System.EventHandler(this.trb_Sound_Scroll);

            this.tp3.Controls.Add(this.chk_Remind);
            this.tp3.Controls.Add(this.txt_Total);
            this.tp3.Controls.Add(this.lbl_Total);
            this.tp3.Controls.Add(this.cbo_Auto_Go_Home);
            this.tp3.Controls.Add(this.lbl_Auto_Go_Home);
            this.tp3.Controls.Add(this.cbo_Auto_Clear_PLU);
            this.tp3.Controls.Add(this.lbl_Auto_Clear_PLU);
            this.tp3.Controls.Add(this.txt_PrintNumber);
            this.tp3.Controls.Add(this.lbl_PrintCount);
            this.tp3.Controls.Add(this.cbo_Cursor);
            this.tp3.Controls.Add(this.lbl_Cursor);
            this.tp3.Controls.Add(this.cbo_ShelfNumber);
            this.tp3.Controls.Add(this.lbl_ShelfNumber);
            this.tp3.Controls.Add(this.cbo_PrintAfterProductSelection);
            this.tp3.Controls.Add(this.lbl_PrintAfterProductSelection);
            this.tp3.Controls.Add(this.cbo_PrintAfterPaperRemoved);
            this.tp3.Controls.Add(this.lbl_PrintAfterPaperRemoved);
            this.tp3.Controls.Add(this.cbo_PlayAfterProductSelection);
            this.tp3.Controls.Add(this.lbl_PlayAfterProductSelection);
            this.tp3.Controls.Add(this.cbo_Labelprinter);
            this.tp3.Controls.Add(this.lbl_Labelprinter);
            this.tp3.Controls.Add(this.cbo_M_Box);
            this.tp3.Controls.Add(this.lbl_M_Box);
            this.tp3.ImageIndex = 2;
            this.tp3.Location = new System.Drawing.Point(4, 64);
            this.tp3.Name = "tp3";
            this.tp3.Size = new System.Drawing.Size(976, 543);
            this.tp3.TabIndex = 2;
            this.tp3.Tag = 488;
            this.tp3.Text = "Operate";
            this.tp3.UseVisualStyleBackColor = true;

            this.chk_Remind.AutoSize = true;
            this.chk_Remind.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.chk_Remind.Location = new System.Drawing.Point(562, 43);
            this.chk_Remind.Name = "chk_Remind";
            this.chk_Remind.Size = new System.Drawing.Size(78, 22);
            this.chk_Remind.TabIndex = 122;
            this.chk_Remind.Text = "Remind";
            this.chk_Remind.UseVisualStyleBackColor = true;

            this.txt_Total.BackColor = System.Drawing.Color.White;
            this.txt_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_Total.Location = new System.Drawing.Point(360, 41);
            this.txt_Total.Name = "txt_Total";
            this.txt_Total.Size = new System.Drawing.Size(196, 24);
            this.txt_Total.TabIndex = 121;

            this.lbl_Total.AutoSize = true;
            this.lbl_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Total.Location = new System.Drawing.Point(2, 48);
            this.lbl_Total.Name = "lbl_Total";
            this.lbl_Total.Size = new System.Drawing.Size(45, 18);
            this.lbl_Total.TabIndex = 120;
            this.lbl_Total.Text = "Total:";

            this.cbo_Auto_Go_Home.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Auto_Go_Home.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Auto_Go_Home.FormattingEnabled = true;
            this.cbo_Auto_Go_Home.Location = new System.Drawing.Point(360, 331);
            this.cbo_Auto_Go_Home.Name = "cbo_Auto_Go_Home";
            this.cbo_Auto_Go_Home.Size = new System.Drawing.Size(280, 26);
            this.cbo_Auto_Go_Home.TabIndex = 109;

            this.lbl_Auto_Go_Home.AutoSize = true;
            this.lbl_Auto_Go_Home.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Auto_Go_Home.Location = new System.Drawing.Point(2, 340);
            this.lbl_Auto_Go_Home.Name = "lbl_Auto_Go_Home";
            this.lbl_Auto_Go_Home.Size = new System.Drawing.Size(112, 18);
            this.lbl_Auto_Go_Home.TabIndex = 119;
            this.lbl_Auto_Go_Home.Text = "Auto Go Home:";

            this.cbo_Auto_Clear_PLU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Auto_Clear_PLU.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Auto_Clear_PLU.FormattingEnabled = true;
            this.cbo_Auto_Clear_PLU.Location = new System.Drawing.Point(360, 289);
            this.cbo_Auto_Clear_PLU.Name = "cbo_Auto_Clear_PLU";
            this.cbo_Auto_Clear_PLU.Size = new System.Drawing.Size(280, 26);
            this.cbo_Auto_Clear_PLU.TabIndex = 108;

            this.lbl_Auto_Clear_PLU.AutoSize = true;
            this.lbl_Auto_Clear_PLU.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Auto_Clear_PLU.Location = new System.Drawing.Point(2, 298);
            this.lbl_Auto_Clear_PLU.Name = "lbl_Auto_Clear_PLU";
            this.lbl_Auto_Clear_PLU.Size = new System.Drawing.Size(106, 18);
            this.lbl_Auto_Clear_PLU.TabIndex = 118;
            this.lbl_Auto_Clear_PLU.Text = "Auto Clear Plu:";

            this.txt_PrintNumber.Enabled = false;
            this.txt_PrintNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txt_PrintNumber.Location = new System.Drawing.Point(360, 462);
            this.txt_PrintNumber.Name = "txt_PrintNumber";
            this.txt_PrintNumber.ReadOnly = true;
            this.txt_PrintNumber.Size = new System.Drawing.Size(280, 24);
            this.txt_PrintNumber.TabIndex = 100;
            this.txt_PrintNumber.Visible = false;

            this.lbl_PrintCount.AutoSize = true;
            this.lbl_PrintCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_PrintCount.Location = new System.Drawing.Point(0, 470);
            this.lbl_PrintCount.Name = "lbl_PrintCount";
            this.lbl_PrintCount.Size = new System.Drawing.Size(86, 18);
            this.lbl_PrintCount.TabIndex = 110;
            this.lbl_PrintCount.Text = "Print Count:";
            this.lbl_PrintCount.Visible = false;

            this.cbo_Cursor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Cursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Cursor.FormattingEnabled = true;
            this.cbo_Cursor.Location = new System.Drawing.Point(360, 247);
            this.cbo_Cursor.Name = "cbo_Cursor";
            this.cbo_Cursor.Size = new System.Drawing.Size(280, 26);
            this.cbo_Cursor.TabIndex = 107;

            this.lbl_Cursor.AutoSize = true;
            this.lbl_Cursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Cursor.Location = new System.Drawing.Point(2, 256);
            this.lbl_Cursor.Name = "lbl_Cursor";
            this.lbl_Cursor.Size = new System.Drawing.Size(58, 18);
            this.lbl_Cursor.TabIndex = 117;
            this.lbl_Cursor.Text = "Cursor:";

            this.cbo_ShelfNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_ShelfNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_ShelfNumber.FormattingEnabled = true;
            this.cbo_ShelfNumber.Location = new System.Drawing.Point(360, 205);
            this.cbo_ShelfNumber.Name = "cbo_ShelfNumber";
            this.cbo_ShelfNumber.Size = new System.Drawing.Size(280, 26);
            this.cbo_ShelfNumber.TabIndex = 106;

            this.lbl_ShelfNumber.AutoSize = true;
            this.lbl_ShelfNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_ShelfNumber.Location = new System.Drawing.Point(2, 214);
            this.lbl_ShelfNumber.Name = "lbl_ShelfNumber";
            this.lbl_ShelfNumber.Size = new System.Drawing.Size(102, 18);
            this.lbl_ShelfNumber.TabIndex = 116;
            this.lbl_ShelfNumber.Text = "Shelf Number:";

            this.cbo_PrintAfterProductSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_PrintAfterProductSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_PrintAfterProductSelection.FormattingEnabled = true;
            this.cbo_PrintAfterProductSelection.Location = new System.Drawing.Point(360, 163);
            this.cbo_PrintAfterProductSelection.Name = "cbo_PrintAfterProductSelection";
            this.cbo_PrintAfterProductSelection.Size = new System.Drawing.Size(280, 26);
            this.cbo_PrintAfterProductSelection.TabIndex = 105;

            this.lbl_PrintAfterProductSelection.AutoSize = true;
            this.lbl_PrintAfterProductSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_PrintAfterProductSelection.Location = new System.Drawing.Point(2, 172);
            this.lbl_PrintAfterProductSelection.Name = "lbl_PrintAfterProductSelection";
            this.lbl_PrintAfterProductSelection.Size = new System.Drawing.Size(192, 18);
            this.lbl_PrintAfterProductSelection.TabIndex = 115;
            this.lbl_PrintAfterProductSelection.Text = "Print after product selection:";

            this.cbo_PrintAfterPaperRemoved.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_PrintAfterPaperRemoved.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_PrintAfterPaperRemoved.FormattingEnabled = true;
            this.cbo_PrintAfterPaperRemoved.Location = new System.Drawing.Point(360, 121);
            this.cbo_PrintAfterPaperRemoved.Name = "cbo_PrintAfterPaperRemoved";
            this.cbo_PrintAfterPaperRemoved.Size = new System.Drawing.Size(280, 26);
            this.cbo_PrintAfterPaperRemoved.TabIndex = 104;

            this.lbl_PrintAfterPaperRemoved.AutoSize = true;
            this.lbl_PrintAfterPaperRemoved.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_PrintAfterPaperRemoved.Location = new System.Drawing.Point(2, 130);
            this.lbl_PrintAfterPaperRemoved.Name = "lbl_PrintAfterPaperRemoved";
            this.lbl_PrintAfterPaperRemoved.Size = new System.Drawing.Size(193, 18);
            this.lbl_PrintAfterPaperRemoved.TabIndex = 114;
            this.lbl_PrintAfterPaperRemoved.Text = "Print after paper is removed:";

            this.cbo_PlayAfterProductSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_PlayAfterProductSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_PlayAfterProductSelection.FormattingEnabled = true;
            this.cbo_PlayAfterProductSelection.Location = new System.Drawing.Point(360, 79);
            this.cbo_PlayAfterProductSelection.Name = "cbo_PlayAfterProductSelection";
            this.cbo_PlayAfterProductSelection.Size = new System.Drawing.Size(280, 26);
            this.cbo_PlayAfterProductSelection.TabIndex = 103;

            this.lbl_PlayAfterProductSelection.AutoSize = true;
            this.lbl_PlayAfterProductSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_PlayAfterProductSelection.Location = new System.Drawing.Point(2, 88);
            this.lbl_PlayAfterProductSelection.Name = "lbl_PlayAfterProductSelection";
            this.lbl_PlayAfterProductSelection.Size = new System.Drawing.Size(230, 18);
            this.lbl_PlayAfterProductSelection.TabIndex = 113;
            this.lbl_PlayAfterProductSelection.Text = "Play audio after product selection:";

            this.cbo_Labelprinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Labelprinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Labelprinter.FormattingEnabled = true;
            this.cbo_Labelprinter.Location = new System.Drawing.Point(360, 373);
            this.cbo_Labelprinter.Name = "cbo_Labelprinter";
            this.cbo_Labelprinter.Size = new System.Drawing.Size(280, 26);
            this.cbo_Labelprinter.TabIndex = 102;
            this.cbo_Labelprinter.Visible = false;

            this.lbl_Labelprinter.AutoSize = true;
            this.lbl_Labelprinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Labelprinter.Location = new System.Drawing.Point(2, 382);
            this.lbl_Labelprinter.Name = "lbl_Labelprinter";
            this.lbl_Labelprinter.Size = new System.Drawing.Size(92, 18);
            this.lbl_Labelprinter.TabIndex = 112;
            this.lbl_Labelprinter.Text = "Label printer:";
            this.lbl_Labelprinter.Visible = false;

            this.cbo_M_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_M_Box.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_M_Box.FormattingEnabled = true;
            this.cbo_M_Box.Location = new System.Drawing.Point(360, 418);
            this.cbo_M_Box.Name = "cbo_M_Box";
            this.cbo_M_Box.Size = new System.Drawing.Size(280, 26);
            this.cbo_M_Box.TabIndex = 101;
            this.cbo_M_Box.Visible = false;

            this.lbl_M_Box.AutoSize = true;
            this.lbl_M_Box.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_M_Box.Location = new System.Drawing.Point(2, 427);
            this.lbl_M_Box.Name = "lbl_M_Box";
            this.lbl_M_Box.Size = new System.Drawing.Size(56, 18);
            this.lbl_M_Box.TabIndex = 111;
            this.lbl_M_Box.Text = "M-Box:";
            this.lbl_M_Box.Visible = false;

            this.tp4.Controls.Add(this.cbo_XZReportSwitch);
            this.tp4.Controls.Add(this.llb_XZReportSwitch);
            this.tp4.Controls.Add(this.cbo_PLU_length);
            this.tp4.Controls.Add(this.cbo_Show_Main_Menu_Operation);
            this.tp4.Controls.Add(this.lbl_PLU_length);
            this.tp4.Controls.Add(this.lbl_Show_Main_Menu_Operation);
            this.tp4.Controls.Add(this.cbo_Barcode_Decimal_Setting);
            this.tp4.Controls.Add(this.lbl_Barcode_Decimal_Setting);
            this.tp4.Controls.Add(this.cbo_Weight_Bar_Style);
            this.tp4.Controls.Add(this.lbl_Weight_Bar_Style);
            this.tp4.Controls.Add(this.cbo_Reset_Menu);
            this.tp4.Controls.Add(this.lbl_Reset_Menu);
            this.tp4.ImageIndex = 3;
            this.tp4.Location = new System.Drawing.Point(4, 64);
            this.tp4.Name = "tp4";
            this.tp4.Size = new System.Drawing.Size(976, 543);
            this.tp4.TabIndex = 3;
            this.tp4.Tag = 453;
            this.tp4.Text = "Tech";
            this.tp4.UseVisualStyleBackColor = true;

            this.cbo_XZReportSwitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_XZReportSwitch.FormattingEnabled = true;
            this.cbo_XZReportSwitch.Location = new System.Drawing.Point(210, 309);
            this.cbo_XZReportSwitch.Name = "cbo_XZReportSwitch";
            this.cbo_XZReportSwitch.Size = new System.Drawing.Size(280, 26);
            this.cbo_XZReportSwitch.TabIndex = 125;
            this.cbo_XZReportSwitch.Visible = false;

            this.llb_XZReportSwitch.AutoSize = true;
            this.llb_XZReportSwitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.llb_XZReportSwitch.Location = new System.Drawing.Point(5, 317);
            this.llb_XZReportSwitch.Name = "llb_XZReportSwitch";
            this.llb_XZReportSwitch.Size = new System.Drawing.Size(128, 18);
            this.llb_XZReportSwitch.TabIndex = 126;
            this.llb_XZReportSwitch.Text = "X/Z Report Switch";
            this.llb_XZReportSwitch.Visible = false;

            this.cbo_PLU_length.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_PLU_length.FormattingEnabled = true;
            this.cbo_PLU_length.Items.AddRange(new object[] { "3", "4", "5", "6", "7", "8" });
            this.cbo_PLU_length.Location = new System.Drawing.Point(210, 242);
            this.cbo_PLU_length.Name = "cbo_PLU_length";
            this.cbo_PLU_length.Size = new System.Drawing.Size(280, 26);
            this.cbo_PLU_length.TabIndex = 114;

            this.cbo_Show_Main_Menu_Operation.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Show_Main_Menu_Operation.FormattingEnabled = true;
            this.cbo_Show_Main_Menu_Operation.Items.AddRange(new object[] { "Off", "On" });
            this.cbo_Show_Main_Menu_Operation.Location = new System.Drawing.Point(210, 177);
            this.cbo_Show_Main_Menu_Operation.Name = "cbo_Show_Main_Menu_Operation";
            this.cbo_Show_Main_Menu_Operation.Size = new System.Drawing.Size(280, 26);
            this.cbo_Show_Main_Menu_Operation.TabIndex = 112;

            this.lbl_PLU_length.AutoSize = true;
            this.lbl_PLU_length.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_PLU_length.Location = new System.Drawing.Point(5, 250);
            this.lbl_PLU_length.Name = "lbl_PLU_length";
            this.lbl_PLU_length.Size = new System.Drawing.Size(80, 18);
            this.lbl_PLU_length.TabIndex = 124;
            this.lbl_PLU_length.Text = "PLU length";

            this.lbl_Show_Main_Menu_Operation.AutoSize = true;
            this.lbl_Show_Main_Menu_Operation.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Show_Main_Menu_Operation.Location = new System.Drawing.Point(5, 185);
            this.lbl_Show_Main_Menu_Operation.Name = "lbl_Show_Main_Menu_Operation";
            this.lbl_Show_Main_Menu_Operation.Size = new System.Drawing.Size(192, 18);
            this.lbl_Show_Main_Menu_Operation.TabIndex = 122;
            this.lbl_Show_Main_Menu_Operation.Text = "Show Main Menu Operation";

            this.cbo_Barcode_Decimal_Setting.Enabled = false;
            this.cbo_Barcode_Decimal_Setting.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Barcode_Decimal_Setting.FormattingEnabled = true;
            this.cbo_Barcode_Decimal_Setting.Items.AddRange(new object[] { "Reset to Opertor Mode", "Reset to Self-Service Mode", "Reset to Checkout Mode" });
            this.cbo_Barcode_Decimal_Setting.Location = new System.Drawing.Point(210, 370);
            this.cbo_Barcode_Decimal_Setting.Name = "cbo_Barcode_Decimal_Setting";
            this.cbo_Barcode_Decimal_Setting.Size = new System.Drawing.Size(280, 26);
            this.cbo_Barcode_Decimal_Setting.TabIndex = 113;
            this.cbo_Barcode_Decimal_Setting.Visible = false;

            this.lbl_Barcode_Decimal_Setting.AutoSize = true;
            this.lbl_Barcode_Decimal_Setting.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Barcode_Decimal_Setting.Location = new System.Drawing.Point(5, 378);
            this.lbl_Barcode_Decimal_Setting.Name = "lbl_Barcode_Decimal_Setting";
            this.lbl_Barcode_Decimal_Setting.Size = new System.Drawing.Size(171, 18);
            this.lbl_Barcode_Decimal_Setting.TabIndex = 123;
            this.lbl_Barcode_Decimal_Setting.Text = "Barcode Decimal Setting";
            this.lbl_Barcode_Decimal_Setting.Visible = false;

            this.cbo_Weight_Bar_Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Weight_Bar_Style.FormattingEnabled = true;
            this.cbo_Weight_Bar_Style.Items.AddRange(new object[] { "Style1", "Style2" });
            this.cbo_Weight_Bar_Style.Location = new System.Drawing.Point(210, 110);
            this.cbo_Weight_Bar_Style.Name = "cbo_Weight_Bar_Style";
            this.cbo_Weight_Bar_Style.Size = new System.Drawing.Size(280, 26);
            this.cbo_Weight_Bar_Style.TabIndex = 111;

            this.lbl_Weight_Bar_Style.AutoSize = true;
            this.lbl_Weight_Bar_Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Weight_Bar_Style.Location = new System.Drawing.Point(5, 118);
            this.lbl_Weight_Bar_Style.Name = "lbl_Weight_Bar_Style";
            this.lbl_Weight_Bar_Style.Size = new System.Drawing.Size(117, 18);
            this.lbl_Weight_Bar_Style.TabIndex = 121;
            this.lbl_Weight_Bar_Style.Text = "Weight Bar Style";

            this.cbo_Reset_Menu.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cbo_Reset_Menu.FormattingEnabled = true;
            this.cbo_Reset_Menu.Items.AddRange(new object[] { "Reset to Opertor Mode", "Reset to Self-Service Mode", "Reset to Checkout Mode" });
            this.cbo_Reset_Menu.Location = new System.Drawing.Point(210, 427);
            this.cbo_Reset_Menu.Name = "cbo_Reset_Menu";
            this.cbo_Reset_Menu.Size = new System.Drawing.Size(280, 26);
            this.cbo_Reset_Menu.TabIndex = 110;
            this.cbo_Reset_Menu.Visible = false;

            this.lbl_Reset_Menu.AutoSize = true;
            this.lbl_Reset_Menu.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl_Reset_Menu.Location = new System.Drawing.Point(5, 435);
            this.lbl_Reset_Menu.Name = "lbl_Reset_Menu";
            this.lbl_Reset_Menu.Size = new System.Drawing.Size(88, 18);
            this.lbl_Reset_Menu.TabIndex = 120;
            this.lbl_Reset_Menu.Text = "Reset Menu";
            this.lbl_Reset_Menu.Visible = false;

            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.label1.Location = new System.Drawing.Point(8, 261);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 18);
            this.label1.TabIndex = 82;
            this.label1.Text = "TopBar Style:";

            this.TopBar_btn_back.Location = new System.Drawing.Point(180, 256);
            this.TopBar_btn_back.Name = "TopBar_btn_back";
            this.TopBar_btn_back.Size = new System.Drawing.Size(280, 32);
            this.TopBar_btn_back.TabIndex = 92;
            this.TopBar_btn_back.Text = "background-color";
            this.TopBar_btn_back.UseVisualStyleBackColor = true;
            this.TopBar_btn_back.Click += new System.EventHandler(this.TopBar_btn_back_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.pnl1);
            this.Controls.Add(this.tab1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_Basic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "B 1.0";
            this.Load += new System.EventHandler(this.Frm_Basic_Load);
            this.pnl1.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            this.tp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.tp2.ResumeLayout(false);
            this.tp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb_Backlight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb_Volume)).EndInit();
            this.tp3.ResumeLayout(false);
            this.tp3.PerformLayout();
            this.tp4.ResumeLayout(false);
            this.tp4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
