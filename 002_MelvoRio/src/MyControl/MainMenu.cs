/*
 * Menu tile control whose behaviour hangs on one shared field, _id. The icon setters write _id and
 * the click handler reads it, so an icon setter must run before the tile opens anything. The two
 * icon setters differ in icon set and colours, and the two-argument setImage chooses between them
 * by comparing a user type against five APPUSER constants. Captions go through a ResourceManager
 * built on frm_Main and fall back to the raw text when no non-empty entry exists. Clicks open
 * either modal dialogs or modeless windows, and the modeless ones are kept to one instance by
 * looking them up by Name in Application.OpenForms.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using MelvoRio.IP20; 
using MelvoRio.IP20.Ixnenor;
using MelvoRio.Common;
using MelvoRio.P15;
using MelvoRio.Properties;
using MelvoRio.Industry;

namespace MelvoRio.MyControl
{
    /// <summary>
    /// One tile of the main menu: a translated caption under an icon. A single key picks both the
    /// icon and the window that a click opens. Callers set the key through setImage or
    /// setImageIxnenor and the caption through setLabel. The tile is clipped to rounded corners on
    /// every paint.
    /// </summary>
    public class MainMenu : UserControl
    {
        private System.Windows.Forms.Label lb_text;
        private System.Windows.Forms.PictureBox pb_image;
        /// <summary>
        /// Lookups use the string table attached to frm_Main, not one for this control, so caption
        /// keys must exist there to be translated. Each GetString call resolves against the
        /// thread's current UI culture at the time of the call.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));
        /// <summary>
        /// Empty until an icon setter runs, and the empty string matches no branch in
        /// pictureBox1_Click. Both icon setters overwrite it, so the last one called decides which
        /// window a click opens.
        /// </summary>
        private string _id = "";
        /// <summary>
        /// Untranslated caption kept by setLabel so that setText can look it up again later; the
        /// label itself holds only the translated form.
        /// </summary>
        private string _Text = "";
        private Color _Color = Color.White;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the child controls. The tile has no key and no translated caption until the
        /// setters run, and until then the label shows the designer's initial text.
        /// </summary>
        public MainMenu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Recolours only the caption strip and leaves the tile background and icon alone. A later
        /// setImageIxnenor call overwrites this colour with its own blue.
        /// </summary>
        public void setColor(Color pColor)
        {
            lb_text.BackColor = pColor;
        }
        /// <summary>
        /// Stores the raw key before translating it so that a later setText can retranslate. A null
        /// pText reaches ResourceManager.GetString, which throws ArgumentNullException for a null
        /// name.
        /// </summary>
        public void setLabel(string pText)
        {
            _Text = pText;
            lb_text.Text = rmGetString(pText);
        }
        /// <summary>
        /// Reapplies the translation of the text stored by setLabel, so calling it after the
        /// current UI culture changes refreshes the caption in the new language.
        /// </summary>
        public void setText()
        {
            lb_text.Text = rmGetString(_Text);
        }
        /// <summary>
        /// 根据不同的用户类型，用不同图标
        /// </summary>
        public void setImage(string pText,string pType)
        {
            // Strings are compared by value, one constant at a time. A pType matching none of the
            // five, including null, falls to the plain icon set. Example: a pType equal to
            // APPUSER.AU_S_Ixnenor takes the first branch, so the tile gets the alternate icons
            // plus the blue caption strip and grey background that setImageIxnenor sets.
            if (APPUSER.AU_IXNENOR == pType || APPUSER.AU_IXNENOR_STANDARD == pType || APPUSER.AU_S_Ixnenor == pType || APPUSER.AU_IXNENOR_S == pType || APPUSER.AU_IXNENOR_S_1 == pType)
            {
                setImageIxnenor(pText);
            }
            else
            {
                setImage(pText);
            }
        }
        /// <summary>
        /// Plain icon set. Unlike setImageIxnenor, this method sets no colours, so any colours left
        /// by an earlier setImageIxnenor or setColor call stay. Several keys share one picture:
        /// "Model" and "Configurations" both show ttc_devices, the same picture the default case
        /// gives any unknown key. The icon alone therefore does not tell which key a tile holds.
        /// </summary>
        public void setImage(string pText)
        {
            _id = pText;
            // The switch matches the exact key, case-sensitive and ordinal, so "plu" does not
            // match "PLU" and gets the default icon. A null pText also goes to the default case
            // instead of throwing.
            switch (pText)
            {
                case "Devices":
                    this.pb_image.Image = Resources.devices;
                    break;
                case "Device Groups":
                    this.pb_image.Image = Resources.ttc_group;
                    break;
                case "Departments":
                    this.pb_image.Image = Resources.ttc_department;
                    break;
                case "Stores":
                    this.pb_image.Image = Resources.ttc_stop;
                    break;
                case "Model":
                    this.pb_image.Image = Resources.ttc_devices;
                    break;
                case "Configurations":
                    this.pb_image.Image = Resources.ttc_devices;
                    break;
                case "Label Formats":
                    this.pb_image.Image = Resources.ttc_label;
                    break;
                case "PLU":
                    this.pb_image.Image = Resources.ttc_plu;
                    break;
                case "IP_Category":
                    this.pb_image.Image = Resources.ttc_Categories;
                    break;
                case "IP_Group":
                    this.pb_image.Image = Resources.ttc_department;
                    break;
                case "IP_DeviceGroup":
                    this.pb_image.Image = Resources.m_devicegroup2;
                    break;
                case "IP_Price":
                    this.pb_image.Image = Resources.m_price;
                    break;
                case "IP_Tare":
                    this.pb_image.Image = Resources.tare;
                    break;
                case "IP_Tax":
                    this.pb_image.Image = Resources.tax1;
                    break;
                case "Nutrition Facts":
                    this.pb_image.Image = Resources.NutritionFacts;
                    break;
                case "Categories":
                    this.pb_image.Image = Resources.ttc_Categories;
                    break;
                case "Soft Update":
                    this.pb_image.Image = Resources.ttc_softupdate;
                    break;
                case "Preset Keys":
                    this.pb_image.Image = Resources.ttc_prekey;
                    break;
                case "IP_Receipt":
                    this.pb_image.Image = Resources.receipt1;
                    break;
                case "IP_VNC":
                    this.pb_image.Image = Resources.VNC;
                    break;
                case "IP_QRCode":
                    this.pb_image.Image = Resources.barcode2;
                    break;
                case "IP_Report":
                    this.pb_image.Image = Resources.report1;
                    break;
                case "IP_Ixnenor_Auto":
                    this.pb_image.Image = Resources.AutoImage;
                    break;
                case "IP_Ixnenor_tare":
                    this.pb_image.Image = Resources.tare;
                    break;
                case "IP_Ixnenor_plu":
                    this.pb_image.Image = Resources.ttc_plu;
                    break;
                case "Operating Interface":
                    this.pb_image.Image = Resources.ui1;
                    break;
                case "Barcode":
                    this.pb_image.Image = Resources.ttc_barcode1;
                    break;
                case "Ads":
                    this.pb_image.Image = Resources.ttc_ads;
                    break;
                // "Back Display" and "Scrolling Text" share the scrollingtext picture, so these
                // two tiles look the same although only one of them has a click branch.
                case "Back Display":
                    this.pb_image.Image = Resources.scrollingtext;
                    break;
                case "Scrolling Text":
                    this.pb_image.Image = Resources.scrollingtext;
                    break;
                case "PLU_Indus":
                    this.pb_image.Image = Resources.ttc_plu;
                    break;
                case "Devices_Indus":
                    this.pb_image.Image = Resources.devices;
                    break;
                case "LabelFormats_Indus":
                    this.pb_image.Image = Resources.ttc_label;
                    break;
                case "Receipt_Indus":
                    this.pb_image.Image = Resources.receipt_alt;
                    break;
                case "Reports_Indus":
                    this.pb_image.Image = Resources.report1;
                    break;
                case "IP_ReportReceipt":
                    this.pb_image.Image = Resources.report1;
                    break;
                case "SoftUpdate_Indus":
                    this.pb_image.Image = Resources.ttc_softupdate;
                    break;
                case "Barcode_Indus":
                    this.pb_image.Image = Resources.ttc_barcode1;
                    break;
                case "QRCode_Indus":
                    this.pb_image.Image = Resources.barcode2;
                    break;
                case "DevicesParams_Indus":
                    this.pb_image.Image = Resources.Deviceinfo;
                    break;
                case "PrintImage":
                    this.pb_image.Image = Resources.printImage;
                    break;
                case "ParaSettings":
                    this.pb_image.Image = Resources.settings_0;
                    break;
                default:
                    this.pb_image.Image = Resources.ttc_devices;
                    break;
            }
        }
        /// <summary>
        /// Alternate icon set, chosen by setImage(string, string) for the five listed user types.
        /// Besides the icon, it fixes both colours: the caption strip turns solid blue and the tile
        /// background light grey. Only the keys listed here get dedicated pictures. Every other
        /// key, including keys that have click branches such as "Nutrition Facts" or "Categories",
        /// shows b_deviceinfo.
        /// </summary>
        public void setImageIxnenor(string pText)
        {
            _id = pText;
            lb_text.BackColor = Color.FromArgb(255, 0, 162, 232);          
            // This grey lasts only until the pointer first leaves the tile. MainMenu_MouseEnter
            // replaces it with CadetBlue while hovering, and MainMenu_MouseLeave then sets
            // Gainsboro.
            this.BackColor = Color.FromArgb(255, 217, 217, 217);
            switch (pText)
            {
                case "Devices":
                    this.pb_image.Image = Resources.b_devices;
                    break;
                case "Label Formats":
                    this.pb_image.Image = Resources.b_label;
                    break;
                case "Soft Update":
                    this.pb_image.Image = Resources.b_softupdate;
                    break;
                case "Preset Keys":
                    this.pb_image.Image = Resources.b_prekey;
                    break;
                case "IP_QRCode":
                    this.pb_image.Image = Resources.b_QR;
                    break;
                case "IP_Report":
                    this.pb_image.Image = Resources.b_report;
                    break;
                case "IP_Ixnenor_Auto":
                    this.pb_image.Image = Resources.b_loader;
                    break;
                case "IP_Ixnenor_tare":
                    this.pb_image.Image = Resources.b_tare;
                    break;
                case "IP_Tax":
                    this.pb_image.Image = Resources.tax_b;
                    break;
                case "IP_Ixnenor_plu":
                    this.pb_image.Image = Resources.b_plu;
                    break;
                case "IP_Receipt":
                    this.pb_image.Image = Resources.b_receipt;
                    break;
                case "PLU":
                    this.pb_image.Image = Resources.b_plu;
                    break;
                case "IP_Category":
                    this.pb_image.Image = Resources.b_department;
                    break;
                case "PrintImage":
                    this.pb_image.Image = Resources.printImage1;
                    break;
                case "ParaSettings":
                    this.pb_image.Image = Resources.settings_b;
                    break;
                case "IP_Group":
                    this.pb_image.Image = Resources.b_group;
                    break;
                case "IP_DeviceGroup":
                    this.pb_image.Image = Resources.m_devicegroup2_b;
                    break;
                case "IP_Tare":
                    this.pb_image.Image = Resources.b_tare;
                    break;
                case "Barcode":
                    this.pb_image.Image = Resources.b_barcode;
                    break;
                case "Ads":
                    this.pb_image.Image = Resources.b_ads;
                    break;
                default:
                    this.pb_image.Image = Resources.b_deviceinfo;
                    break;
            }
        }
        /// <summary>
        /// Attached to the tile, the label and the picture. Moving the pointer from the tile onto a
        /// child raises the tile's MouseLeave and then the child's MouseEnter. Wiring all three
        /// controls therefore keeps the highlight on while the pointer is anywhere over the tile.
        /// </summary>
        private void MainMenu_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = Color.CadetBlue;
        }

        /// <summary>
        /// Resets to Gainsboro, the colour InitializeComponent gives the tile. It keeps no record
        /// of a background set by setImageIxnenor, so that grey does not come back after hovering.
        /// </summary>
        private void MainMenu_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// Clicks on the tile, its label and its picture all land here and branch on _id. Only
        /// setImage and setImageIxnenor assign _id; setLabel does not, so a tile given only a
        /// caption opens nothing. Keys are compared with ordinal, case-sensitive ==. An _id with no
        /// branch below, such as "Model", "Configurations" or "Scrolling Text", does nothing on
        /// click.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (_id == "Devices")
            {

                // Single-instance pattern used by several branches. Application.OpenForms is
                // searched by the form's Name, so the name assigned on creation must equal the
                // lookup string. If the window is found, it is shown, restored to normal size, put
                // back in the taskbar and activated. Otherwise a new one is created and opened
                // modeless with Show, so this handler returns at once.
                if (Application.OpenForms["frm_Devices"] != null)
                {
                    Application.OpenForms["frm_Devices"].Show();
                    Application.OpenForms["frm_Devices"].WindowState = FormWindowState.Normal;
                    Application.OpenForms["frm_Devices"].ShowInTaskbar = true;
                    Application.OpenForms["frm_Devices"].Activate();
                }
                else
                {
                    Frm_Devices fForm = new Frm_Devices();
                    // Without this Name, the OpenForms lookup above never finds the window, and
                    // every click opens another one.
                    fForm.Name = "frm_Devices";
                    fForm.StartPosition = FormStartPosition.CenterScreen;
                    fForm.Show();
                }
            }
            else if (_id == "Device Groups")
            {
                if (Application.OpenForms["frm_DevicesGroup"] != null)
                {
                    Application.OpenForms["frm_DevicesGroup"].Show();
                    Application.OpenForms["frm_DevicesGroup"].WindowState = FormWindowState.Normal;
                    Application.OpenForms["frm_DevicesGroup"].ShowInTaskbar = true;
                    Application.OpenForms["frm_DevicesGroup"].Activate();
                }
                else
                {
                    Frm_DevicesGroup fForm = new Frm_DevicesGroup();
                    fForm.Name = "frm_DevicesGroup";
                    fForm.StartPosition = FormStartPosition.CenterScreen;
                    fForm.Show();
                }
            }
            else if (_id == "Departments")
            {
                // The lookup name here is frm_DevicesDepartment while the window type is
                // Frm_Department. The IP_Group branch opens the same type modally and unnamed, so
                // that window is never treated as this instance.
                if (Application.OpenForms["frm_DevicesDepartment"] != null)
                {
                    Application.OpenForms["frm_DevicesDepartment"].Show();
                    Application.OpenForms["frm_DevicesDepartment"].WindowState = FormWindowState.Normal;
                    Application.OpenForms["frm_DevicesDepartment"].ShowInTaskbar = true;
                    Application.OpenForms["frm_DevicesDepartment"].Activate();
                }
                else
                {
                    Frm_Department fForm = new Frm_Department();
                    fForm.Name = "frm_DevicesDepartment";
                    fForm.StartPosition = FormStartPosition.CenterScreen;
                    fForm.Show();
                }
            }
            else if (_id == "Stores")
            {
                if (Application.OpenForms["frm_DevicesStore"] != null)
                {
                    Application.OpenForms["frm_DevicesStore"].Show();
                    Application.OpenForms["frm_DevicesStore"].WindowState = FormWindowState.Normal;
                    Application.OpenForms["frm_DevicesStore"].ShowInTaskbar = true;
                    Application.OpenForms["frm_DevicesStore"].Activate();
                }
                else
                {
                    Frm_Store fForm = new Frm_Store();
                    fForm.Name = "frm_DevicesStore";
                    fForm.StartPosition = FormStartPosition.CenterScreen;
                    fForm.Show();
                }
            }
            else if (_id == "PrintImage")
            {
                // Modal branches use ShowDialog, so the handler does not return until the window
                // closes. While it is open, the application's other windows are disabled, which
                // keeps this tile from being clicked again, so no OpenForms lookup is needed.
                // "PrintImage" and "ParaSettings" both open Frm_ID.
                Frm_ID fForm = new Frm_ID();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "ParaSettings")
            {
                Frm_ID fForm = new Frm_ID();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_Category")
            {
                Frm_Category fForm = new Frm_Category();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_Group")
            {
                Frm_Department fForm = new Frm_Department();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_DeviceGroup")
            {
                Frm_DevicesGroup fForm = new Frm_DevicesGroup();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_Price")
            {
                IP_Price fForm = new IP_Price();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_Tax")
            {
                IP_Tax fForm = new IP_Tax();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_QRCode")
            {
                Frm_QRCode fForm = new Frm_QRCode();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_Receipt")
            {
                // sender is whichever of the tile, label or picture raised Click, and
                // Control.ToString includes the control's type name. The string passed here
                // therefore differs depending on which part of the tile was clicked.
                IP20.IP_ReceiptDesign fForm = new IP20.IP_ReceiptDesign(sender.ToString());
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_VNC")
            {
                IP20.vnc.vnc_main fForm = new IP20.vnc.vnc_main();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_ReportReceipt")
            {
                IP_ReportReceipt fForm = new IP_ReportReceipt();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_Report")
            {
                // Only AU_IXNENOR and AU_IXNENOR_STANDARD get the Ixnenor report. The other types
                // that receive Ixnenor icons in setImage(string, string) fall through to
                // IP_Reports. This reads frm_Main.TTCUser at click time, not the pType that was
                // passed to setImage.
                if (frm_Main.TTCUser == APPUSER.AU_IXNENOR || frm_Main.TTCUser == APPUSER.AU_IXNENOR_STANDARD)
                {
                    IP_Reports fForm = new IP_Reports();
                    fForm.StartPosition = FormStartPosition.CenterScreen;
                    fForm.ShowDialog();
                }
                else
                {
                    IP_Reports fForm = new IP_Reports();
                    fForm.StartPosition = FormStartPosition.CenterScreen;
                    fForm.ShowDialog();
                }
            }
            else if (_id == "IP_Ixnenor_Auto")
            {
                if (Application.OpenForms["IP_Auto"] != null)
                {
                    Application.OpenForms["IP_Auto"].Show();
                    Application.OpenForms["IP_Auto"].WindowState = FormWindowState.Normal;
                    Application.OpenForms["IP_Auto"].ShowInTaskbar = true;
                    Application.OpenForms["IP_Auto"].Activate();
                }
                else
                {
                    // Frm_Product_InOut is registered under the name "IP_Auto", so the lookup
                    // above uses that name rather than the form's type name.
                    Frm_Product_InOut fForm = new Frm_Product_InOut();
                    fForm.Name = "IP_Auto";
                    fForm.StartPosition = FormStartPosition.CenterScreen;
                    fForm.Show();
                }
            }
            else if (_id == "Barcode")
            {
                Frm_BarCode1 fForm = new Frm_BarCode1("");
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "Label Formats")
            {
                Frm_Print_Format fForm = new Frm_Print_Format();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "Operating Interface")
            {
                Frm_UiDesign fForm = new Frm_UiDesign();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "QRCodeFormat")
            {
                // Neither icon setter has a case for "QRCodeFormat", so a tile with this key shows
                // the default picture of whichever set was used. The window is the same Frm_QRCode
                // type that "IP_QRCode" opens.
                Frm_QRCode fForm = new Frm_QRCode();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "PLU")
            {
                // Only AU_S_Ixnenor gets Frm_PLU_Ixnenor3. It is opened with Show but not looked
                // up in OpenForms, so each click adds another instance. AU_SY_VTS and all other
                // user types get a single-instance window under their own name.
                if (frm_Main.TTCUser == APPUSER.AU_S_Ixnenor)
                {
                    Frm_PLU_Ixnenor3 fForm = new Frm_PLU_Ixnenor3();
                    fForm.Name = "frm_ixnenor";
                    fForm.StartPosition = FormStartPosition.CenterScreen;
                    fForm.Show();
                }
                else if (frm_Main.TTCUser == APPUSER.AU_SY_VTS)
                {
                    if (Application.OpenForms["frm_ProductVts"] != null)
                    {
                        Application.OpenForms["frm_ProductVts"].Show();
                        Application.OpenForms["frm_ProductVts"].WindowState = FormWindowState.Normal;
                        Application.OpenForms["frm_ProductVts"].ShowInTaskbar = true;
                        Application.OpenForms["frm_ProductVts"].Activate();
                    }
                    else
                    {
                        Frm_Groups fForm = new Frm_Groups();
                        fForm.Name = "frm_ProductVts";
                        fForm.StartPosition = FormStartPosition.CenterScreen;
                        fForm.Show();
                    }
                }
                else
                {
                    if (Application.OpenForms["frm_ProductManager"] != null)
                    {
                        Application.OpenForms["frm_ProductManager"].Show();
                        Application.OpenForms["frm_ProductManager"].WindowState = FormWindowState.Normal;
                        Application.OpenForms["frm_ProductManager"].ShowInTaskbar = true;
                        Application.OpenForms["frm_ProductManager"].Activate();
                    }
                    else
                    {
                        Frm_ProductManager fForm = new Frm_ProductManager();
                        fForm.Name = "frm_ProductManager";
                        fForm.StartPosition = FormStartPosition.CenterScreen;
                        fForm.Show();
                    }
                }
            }
            else if (_id == "Nutrition Facts")
            {
                Frm_Nutrition fForm = new Frm_Nutrition();
                fForm.Name = "frm_Nutrition";
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "Categories")
            {
                if (Application.OpenForms["frm_Category"] != null)
                {
                    Application.OpenForms["frm_Category"].Show();
                    Application.OpenForms["frm_Category"].WindowState = FormWindowState.Normal;
                    Application.OpenForms["frm_Category"].ShowInTaskbar = true;
                    Application.OpenForms["frm_Category"].Activate();
                }
                else
                {
                    Frm_Category fForm = new Frm_Category();
                    fForm.Name = "frm_Category";
                    fForm.StartPosition = FormStartPosition.CenterScreen;
                    fForm.Show();
                }
            }
            else if (_id == "Soft Update")
            {
                // "Soft Update" and "SoftUpdate_Indus" both open Indus_SoftUpdate modally and
                // differ only in the Name assigned.
                Industry.Indus_SoftUpdate fForm = new Industry.Indus_SoftUpdate();
                fForm.Name = "frmSoftUpdate";
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "DevicesParams_IP")
            {
                // Neither icon setter has a case for "DevicesParams_IP", so its tile shows the
                // default picture. This branch and "DevicesParams_Indus" both open IP_Parameters
                // with an empty string argument.
                IP_Parameters fForm = new IP_Parameters("");
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "Ads")
            {
                IP_Ads fForm = new IP_Ads();
                fForm.Name = "frm_Advertising";
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "Back Display")
            {
                Frm_Advertising_Screen fForm = new Frm_Advertising_Screen();
                fForm.Name = "frm_Advertising_Screen";
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "Preset Keys")
            {
                if (Application.OpenForms["fPreKey"] != null)
                {
                    Application.OpenForms["fPreKey"].Show();
                    Application.OpenForms["fPreKey"].WindowState = FormWindowState.Normal;
                    Application.OpenForms["fPreKey"].ShowInTaskbar = true;
                    Application.OpenForms["fPreKey"].Activate();
                }
                else
                {
                    Frm_PreKey fForm = new Frm_PreKey();
                    fForm.Name = "fPreKey";
                    fForm.StartPosition = FormStartPosition.CenterScreen;
                    fForm.Show();
                }
            }
            else if (_id == "PLU_Indus")
            {
                // Frm_ProductManager is reused here under its own Name. A window opened by the
                // "PLU" branch as frm_ProductManager is tracked separately, so both can be open at
                // once.
                if (Application.OpenForms["Indus_ProductManager"] != null)
                {
                    Application.OpenForms["Indus_ProductManager"].Show();
                    Application.OpenForms["Indus_ProductManager"].WindowState = FormWindowState.Normal;
                    Application.OpenForms["Indus_ProductManager"].ShowInTaskbar = true;
                    Application.OpenForms["Indus_ProductManager"].Activate();
                }
                else
                {
                    Frm_ProductManager fForm = new Frm_ProductManager();
                    fForm.Name = "Indus_ProductManager";
                    fForm.StartPosition = FormStartPosition.CenterScreen;
                    fForm.Show();
                }
            }
            else if (_id == "Devices_Indus")
            {
                // Same Frm_Devices type as the "Devices" branch, but opened modally and under
                // another Name. An already open "frm_Devices" window is not reused, and the two
                // can coexist.
                Frm_Devices fForm = new Frm_Devices();
                fForm.Name = "indus_Devices";
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "LabelFormats_Indus")
            {
                Frm_Print_Format fForm = new Frm_Print_Format();
                fForm.Name = "indus_PrintFormat";
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "Receipt_Indus")
            {
                // Passes the same sender-dependent string as the IP_Receipt branch, but to a
                // different type, frm_ReceiptDesign.
                frm_ReceiptDesign fForm = new frm_ReceiptDesign(sender.ToString());
                fForm.Name = "indus_PrintFormatReceipt";
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "Reports_Indus")
            {
                Industry.Indus_Report fForm = new Indus_Report();
                fForm.Name = "indusReport";
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "SoftUpdate_Indus")
            {
                Industry.Indus_SoftUpdate fForm = new Indus_SoftUpdate();
                fForm.Name = "indusSoftUpdate";
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "Barcode_Indus")
            {
                Frm_BarCode1 fForm = new Frm_BarCode1("");
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "QRCode_Indus")
            {
                Industry.Indus_QRCode fForm = new Industry.Indus_QRCode();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "DevicesParams_Indus")
            {
                IP_Parameters fForm = new IP_Parameters("");
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_Ixnenor_tare")
            {
                // "IP_Ixnenor_tare" and "IP_Tare" open the same IP_Tare window and get the same
                // icon within each icon set.
                IP_Tare fForm = new IP_Tare();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_Tare")
            {
                IP_Tare fForm = new IP_Tare();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
            else if (_id == "IP_Ixnenor_plu")
            {
                // Opens Frm_PLU_Ixnenor3 modally, whereas the "PLU" branch for AU_S_Ixnenor opens
                // the same type modeless.
                Frm_PLU_Ixnenor3 fForm = new Frm_PLU_Ixnenor3();
                fForm.StartPosition = FormStartPosition.CenterScreen;
                fForm.ShowDialog();
            }
        }

        /// <summary>
        /// Falls back to the key itself when the resource table has no entry or an empty one, so
        /// untranslated keys still show readable text. It calls GetString up to three times for one
        /// key, and each call performs its own lookup. Example: setLabel("Devices") shows the
        /// frm_Main entry named Devices if one exists for the current UI culture or a parent
        /// culture, and otherwise the literal text Devices.
        /// </summary>
        private string rmGetString(string pText)
        {
            if(rm.GetString(pText) == null || rm.GetString(pText) == "")
                return pText;
            return rm.GetString(pText);
        }

        /// <summary>
        /// Reclips on every Paint, so the rounded outline is rebuilt from the control's Width and
        /// Height as they stand at that paint. Each call builds a new path and Region.
        /// </summary>
        private void MainMenu_Paint(object sender, PaintEventArgs e)
        {
            SetRegion();
        }

        /// <summary>
        /// Builds an eight-point outline that cuts each corner at 1/p_1 of the width and height.
        /// AddClosedCurve smooths the outline using p_2 as the curve tension, and the result is
        /// assigned as sender's Region. The divisions are integer divisions, so a p_1 of zero
        /// throws DivideByZeroException. Example: a 110 x 86 control with p_1 = 4 gives 110/4 = 27
        /// and 86/4 = 21, so the points are (0,21), (27,0), (83,0), (110,21), (110,65), (83,86),
        /// (27,86), (0,65).
        /// </summary>
        private void Type(Control sender, int p_1, double p_2)
        {


            GraphicsPath myPath = new GraphicsPath();
            myPath.AddClosedCurve(
                new Point[] { 
                    new Point(0, sender.Height / p_1),                  
                    new Point(sender.Width / p_1, 0),   
                    new Point(sender.Width - sender.Width / p_1, 0),    
                    new Point(sender.Width, sender.Height / p_1),   
                    new Point(sender.Width ,sender.Height - sender.Height / p_1),   
                    new Point(sender.Width - sender.Width / p_1, sender.Height),    
                    new Point(sender.Width / p_1, sender.Height),    
                    new Point(0, sender.Height - sender.Height / p_1)

                }, (float)p_2);
            sender.Region = new Region(myPath);
        }


        /// <summary>
        /// 设置窗体控件的局部可视区域
        /// </summary>
        public void SetRegion()
        {
            // The rectangle starts at 0,0 and spans the whole control, so the clip is expressed in
            // the control's own coordinates and covers its full current size.
            GraphicsPath myPath = new GraphicsPath();
            Rectangle rect = new Rectangle(0, 0,
                this.Width,
                this.Height);
            // The 20 passed here is used as the size of each corner's arc box, not as a radius, so
            // the visible corners have a radius of 10 pixels.
            myPath = GetRoundedRectPath(rect, 20);
            this.Region = new Region(myPath);
        }
        /// <summary>
        /// 获取圆角矩形路径
        /// </summary>
        /// <param name="rect">矩形范围</param>
        /// <param name="radius">圆角半径</param>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The parameter is used directly as the width and height of each corner's bounding
            // square, so the arcs have radius radius/2. Example: for the tile's 110 x 86 rectangle
            // and 20, the squares sit at (0,0), (90,0), (90,66) and (0,66), each 20 x 20. A
            // rectangle narrower or shorter than the square makes the corner squares overlap.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location,
                      new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            // 左上角 
            path.AddArc(arcRect, 180, 90);
            // 右上角 
            arcRect.X = rect.Right - diameter;
            // GDI+ measures angles clockwise from the positive x-axis. So 180 to 270 is the
            // top-left quarter, 270 to 360 the top-right, 0 to 90 the bottom-right and 90 to 180
            // the bottom-left. Adding the arcs in this order traces the outline clockwise, and
            // AddArc joins each arc to the end of the previous one with a straight edge, which
            // forms the top, right and bottom sides.
            path.AddArc(arcRect, 270, 90);
            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            // 左下角 
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            // CloseFigure adds the last straight edge, the left side, running from the end of the
            // bottom-left arc back to the start of the top-left arc.
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// components is disposed only when disposing is true and the field is not null.
        /// base.Dispose then disposes the control together with its child label and picture box.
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
        /// Builds the fixed 110 x 86 layout: a 26-pixel caption docked along the bottom and a 67 x
        /// 46 picture at (22, 8), stretched to fit above it. All three controls route Click to
        /// pictureBox1_Click and hover to the colour handlers, and Paint triggers the rounded clip.
        /// SuspendLayout and ResumeLayout(false) batch the property changes, and BeginInit and
        /// EndInit bracket the picture box's setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_text = new System.Windows.Forms.Label();
            this.pb_image = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_image)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_text
            // 
            this.lb_text.BackColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.lb_text.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_text.ForeColor = System.Drawing.Color.White;
            this.lb_text.Location = new System.Drawing.Point(0, 60);
            this.lb_text.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_text.Name = "lb_text";
            this.lb_text.Size = new System.Drawing.Size(110, 26);
            this.lb_text.TabIndex = 5;
            this.lb_text.Text = "设备管理";
            this.lb_text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_text.Click += new System.EventHandler(this.pictureBox1_Click);
            this.lb_text.MouseEnter += new System.EventHandler(this.MainMenu_MouseEnter);
            this.lb_text.MouseLeave += new System.EventHandler(this.MainMenu_MouseLeave);
            // 
            // pb_image
            // 
            this.pb_image.Location = new System.Drawing.Point(22, 8);
            this.pb_image.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pb_image.Name = "pb_image";
            this.pb_image.Size = new System.Drawing.Size(67, 46);
            this.pb_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_image.TabIndex = 4;
            this.pb_image.TabStop = false;
            this.pb_image.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pb_image.MouseEnter += new System.EventHandler(this.MainMenu_MouseEnter);
            this.pb_image.MouseLeave += new System.EventHandler(this.MainMenu_MouseLeave);
            // 
            // MainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.lb_text);
            this.Controls.Add(this.pb_image);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "MainMenu";
            this.Size = new System.Drawing.Size(110, 86);
            this.Click += new System.EventHandler(this.pictureBox1_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainMenu_Paint);
            this.MouseEnter += new System.EventHandler(this.MainMenu_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.MainMenu_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.pb_image)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
