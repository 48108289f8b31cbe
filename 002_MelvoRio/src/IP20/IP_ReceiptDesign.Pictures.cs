/*
 * Adds receipt elements to every open design surface. Each menu handler creates a text box named
 * after one receipt field by calling NewTextBox. NewPicture and NewPicture1 create Picture
 * controls and turn the width and height arguments into one of two scale levels. A tree-view
 * double-click on a leaf node picks the matching helper from the node's Tag or Name, and
 * rmGetString supplies localized captions that fall back to the key itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Resources;
using MelvoRio.DesignSurfaceExt;
using MelvoRio.Properties;
using CCWin.SkinControl;
using Designer;
using MelvoRio.Industry.IndusModel;
using ZXing;
using Microsoft.Win32;

namespace MelvoRio.IP20 {
    public partial class IP_ReceiptDesign : System.Windows.Forms.Form {

        /// <summary>
        /// Each handler in this run passes its field name as both of the first two arguments and
        /// repeats the same remaining arguments, so the boxes differ only by name; a change to a
        /// shared argument must be repeated in every sibling handler to keep them alike.
        /// </summary>
        private void taxName4ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxName4", "TaxName4", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void taxName5ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxName5", "TaxName5", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void taxTotal1toolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxTotal1", "TaxTotal1", 0, 0, 7, 1, 1, 0   , 0, "1", 10 );

        }

        private void taxTotal2toolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxTotal2", "TaxTotal2", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void taxTotal3toolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxTotal3", "TaxTotal3", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void taxTotal4toolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxTotal4", "TaxTotal4", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void taxTotal5toolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxTotal5", "TaxTotal5", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void taxValue1ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxValue1", "TaxValue1", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void taxValue2ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxValue2", "TaxValue2", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void taxValue3ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxValue3", "TaxValue3", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void taxValue4ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxValue4", "TaxValue4", 0, 0, 7, 1, 1, 0, 0, "1", 10 );

        }

        private void taxValue5ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "TaxValue5", "TaxValue5", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void temperatureToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "Temperature", "Temperature", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void timeToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "Time", "Time", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void total_priceToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "Total_price", "Total_price", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void unit_to_gToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "Unit_to_g", "Unit_to_g", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void unit_weightToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "Unit_weight", "Unit_weight", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void used_by_dateToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // The name is passed exactly as written, in lower case like "vendor" below, so
            // anything matching controls by name sees this casing rather than the capitalised form
            // the other handlers use.
            NewTextBox( "used_by_date", "used_by_date", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void vendorToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "vendor", "vendor", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void websiteToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "Website", "Website", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        private void weight_quantity_strToolStripMenuItem_Click( object sender, EventArgs e )
        {
            NewTextBox( "Weight_quantity_str", "Weight_quantity_str", 0, 0, 7, 1, 1, 0, 0, "1", 10 );
        }

        /// <summary>
        /// Differs from NewPicture in three ways: the x position goes through GetX, a non-default
        /// order sets TabIndex, and the new control is not brought to front. The width and height
        /// arguments are codes for the scale level, not pixel sizes.
        /// </summary>
        private void NewPicture1( int x, int y, int width, int height, int image, int order = -1 ,string imageType="image" )
        {
            try
            {
                foreach ( IDesignSurfaceExt dSE in DesignerCore.DesignSurfaceManager.DesignSurfaces )
                {
                    Form form = dSE.GetIDesignerHost().RootComponent as Form;
                    Picture control = ( Picture )dSE.CreateControl( typeof( Picture ), new System.Drawing.Size( width, height ), new Point( GetX( x, 1 ), y ) );
                    control.ImageType = imageType;
                    // Only the "image" type gets the placeholder resource image; any other
                    // imageType leaves Image as the control creates it.
                    if ( imageType == "image" )
                        control.Image = Resources.Image1;

                    // The width variable is reused: it comes in as a code and leaves as a pixel
                    // width. A code of 2 gives defaultWidth * 2 with ScaleLevel._2, and any other
                    // value (1, 100, 0) gives defaultWidth with ScaleLevel._1.
                    if ( width == 2 )
                    {
                        width = Picture.defaultWidth * 2;
                        control.WidthRatio = Picture.ScaleLevel._2;
                    }
                    else
                    {
                        width = Picture.defaultWidth;
                        control.WidthRatio = Picture.ScaleLevel._1;
                    }
                    // Height follows the same rule as width: 2 doubles defaultHeight and sets
                    // ScaleLevel._2, and anything else uses defaultHeight with ScaleLevel._1.
                    if ( height == 2 )
                    {
                        height = Picture.defaultHeight * 2;
                        control.HeightRatio = Picture.ScaleLevel._2;
                    }
                    else
                    {
                        height = Picture.defaultHeight;
                        control.HeightRatio = Picture.ScaleLevel._1;
                    }

                    control.Width = width;
                    control.Height = height;

                    // -1 is the default meaning "keep the tab order the designer assigned"; any
                    // other value, including 0, overrides it.
                    if ( order != -1 )
                    {
                        control.TabIndex = order;
                    }
                    // Only 1, 2 and 3 are cast straight to PluImageNo; 0, negatives and values of
                    // 4 or more fall back to _ImageNo.
                    if ( image > 0 && image < 4 )
                        control.ImageName = (Picture.PluImageNo)image;
                    else
                        control.ImageName = Picture.PluImageNo._ImageNo;
                }
            }
            catch ( Exception err )
            {
                // The try wraps the whole loop, so an exception on one surface also skips every
                // surface after it; only the exception message is shown.
                MessageBox.Show( "receipt Err22 " + err.Message );
            }
        }

        /// <summary>
        /// Same sizing and image rules as NewPicture1, but x is used unchanged as the location and
        /// each new picture is brought to front.
        /// </summary>
        private void NewPicture( int x, int y, int width, int height, int image, int order = -1, string imageType = "image" )
        {
            try
            {
                foreach ( IDesignSurfaceExt dSE in DesignerCore.DesignSurfaceManager.DesignSurfaces )
                {
                    Form form = dSE.GetIDesignerHost().RootComponent as Form;
                    Picture control = ( Picture )dSE.CreateControl( typeof( Picture ), new System.Drawing.Size( width, height ), new Point( x, y ) );
                    control.ImageType = imageType;
                    if ( imageType == "image" )
                        control.Image = Resources.Image1;

                    if ( width == 2 )
                    {
                        width = Picture.defaultWidth * 2;
                        control.WidthRatio = Picture.ScaleLevel._2;
                    }
                    else
                    {
                        width = Picture.defaultWidth;
                        control.WidthRatio = Picture.ScaleLevel._1;
                    }
                    if ( height == 2 )
                    {
                        height = Picture.defaultHeight * 2;
                        control.HeightRatio = Picture.ScaleLevel._2;
                    }
                    else
                    {
                        height = Picture.defaultHeight;
                        control.HeightRatio = Picture.ScaleLevel._1;
                    }

                    control.Width = width;
                    control.Height = height;

                    if ( image > 0 && image < 4 )
                        control.ImageName = ( Picture.PluImageNo )image;
                    else
                        control.ImageName = Picture.PluImageNo._ImageNo;
                    // Moving the new picture to the top of the z-order keeps it from being hidden
                    // behind controls already on the surface.
                    control.BringToFront();
                }
            }
            catch ( Exception err )
            {
                MessageBox.Show( "Frm_LabelDesign Err22 " + err.Message );
            }
        }
        private void tsddbtn_Picture_Click( object sender, EventArgs e )
        {
            // 100 and 100 are neither equal to 2, so the toolbar picture gets the default size at
            // ScaleLevel._1, with picture number 1.
            NewPicture( 0, 0, 100, 100, 1 );
        }
        /// <summary>
        /// Only leaf nodes create anything. A node with a non-empty Tag becomes a text box named by
        /// the node's Name; otherwise the node's Name selects a case below, and a name with no case
        /// does nothing.
        /// </summary>
        private void skinTreeView1_DoubleClick( object sender, EventArgs e )
        {
            TreeNode Curitem = skinTreeView1.SelectedNode;
            if ( Curitem == null )
                return;

            // Nodes with children fall into this empty branch, so double-clicking a group node
            // adds nothing to the design.
            if ( Curitem.Nodes.Count > 0 )
            {

            }
            else
            {
                string name = Curitem.Name;
                // A Tag whose ToString is empty counts as no Tag, so such a node goes to the name
                // switch instead.
                if ( Curitem.Tag != null && Curitem.Tag.ToString() != "" )
                {
                    // Tagged nodes use different arguments from the switch cases (15 and 16 in
                    // place of 5 and 10). The caption is the localized node text, or the raw text
                    // when no resource matches.
                    NewTextBox( Curitem.Name, rmGetString( Curitem.Text ), 0, 0, 15, 1, 1, 0, 0, "1", 16 );
                }
                else
                {
                    switch ( name )
                    {
                        case "Text":
                            // This case reads the "Label" resource through rm.GetString directly,
                            // so it does not get the fall-back-to-key behaviour that rmGetString
                            // gives the other cases.
                            NewLabel( rm.GetString( "Label" ), 0, 0, 15, 0, 0, 0, 0, -1 );
                            break;

                        case "PageBreak":
                            // Reuses the page-break toolbar handler with null sender and
                            // arguments, so both entry points produce the same result.
                            tsddbtn_PageBreak_Click( null, null );
                            break;


                        case "Product_num":
                            // Field names come from ModelLabelData members, while the caption is a
                            // separate resource key that is often spelled differently (for example
                            // "PLU Num").
                            NewTextBox( ModelLabelData.Product_num, rmGetString( "PLU Num" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;

                        case "Product_code":
                            NewTextBox( ModelLabelData.Product_Code, rmGetString( "Product Code" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "Product_name":
                            NewTextBox( ModelLabelData.Product_name, rmGetString( "Product Name" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "Date":
                            NewTextBox( ModelLabelData.Date, rmGetString( "Date" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "Time":
                            NewTextBox( ModelLabelData.Time, rmGetString( "Time" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "Gross":
                            NewTextBox( ModelLabelData.Gross, rmGetString( "Gross" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "Net":
                            NewTextBox( ModelLabelData.Net, rmGetString( "Net" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "Tare":
                            NewTextBox( ModelLabelData.Tare, rmGetString( "Tare" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "User":
                            NewTextBox( ModelLabelData.User, rmGetString( "User" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "Price":
                            NewTextBox( ModelLabelData.Price, rmGetString( "Price" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "TotalPrice":
                            // Unlike its neighbours, this case uses the literal "TotalPrice" as
                            // the field name rather than a ModelLabelData member.
                            NewTextBox( "TotalPrice", rmGetString( "TotalPrice" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "UnitWeight":
                            NewTextBox( ModelLabelData.UnitWeight, rmGetString( "UnitWeight" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "UnitWeightUnit":
                            NewTextBox( ModelLabelData.UnitWeightUnit, rmGetString( "UnitWeightUnit" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "WeightUnit":
                            NewTextBox( ModelLabelData.WeightUnit, rmGetString( "WeightUnit" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "PercentageUnit":
                            NewTextBox( ModelLabelData.PercentageUnit, rmGetString( "PercentageUnit" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;


                        case "ListNumber":
                            NewTextBox( ModelLabelData.ListNumber, rmGetString( "ListNumber" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "CompanyName":
                            NewTextBox( ModelLabelData.CompanyName, rmGetString( "Company Name" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "DepartmentNo":
                            NewTextBox( ModelLabelData.DepartmentNo, rmGetString( "Department No" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "ScaleNo":
                            NewTextBox( ModelLabelData.ScaleNo, rmGetString( "Scale No" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "Address":
                            NewTextBox( ModelLabelData.Address, rmGetString( "Address" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "Phone":
                            NewTextBox( ModelLabelData.Phone, rmGetString( "Phone" ), 0, 0, 5, 1, 1, 0, 0, "1", 10 );
                            break;
                        case "QRCode":
                            // QR code and barcode nodes reuse the matching menu handlers, or call
                            // CreateNewQRCode with a type string that tells the three QR variants
                            // apart.
                            qRCodeToolStripMenuItem_Click( null, null );
                            break;
                        case "QRCodeIxnenor":
                            CreateNewQRCode("QRIxnenor");
                            break;
                        case "QRCodeReceiptTotal":
                            CreateNewQRCode("QRCodeReceiptTotal");
                            break;
                        case "QRCodeLabelTotal":
                            CreateNewQRCode("QRCodeLabelTotal");
                            break;
                        case "BarCode":
                            barCodeToolStripMenuItem_Click( null, null );
                            break;
                        case "Image":
                            // Width and height codes of 1 give the default size at ScaleLevel._1,
                            // and picture number 1 falls in the cast range.
                            NewPicture( 0,0,1,1,1,1 );
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Looks up the key twice and returns the key itself when the resource manager has no
        /// entry; for example, a missing "Scale No" entry yields the caption "Scale No".
        /// </summary>
        private string rmGetString( string text )
        {
            if ( rm.GetString( text ) == null )
                return text;
            else
                return rm.GetString( text );
        }
        /// <summary>
        /// Standard form disposal: the container of designer components is released only on an
        /// explicit dispose (disposing true), and the base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
