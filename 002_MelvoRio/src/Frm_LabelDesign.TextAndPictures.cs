/*
 * Supplies the element types placed on the label design surface and edited through a property
 * grid: a text label, a picture, a logo and a barcode. TextBox supplies its own type description
 * so that any property whose name is a key in a shared static table is left out of the property
 * list. Its rotate property swaps width and height so the box matches the chosen orientation.
 * Picture and Logo take a file path through FileLocationEditor's open-file dialog and load that
 * image, or show a built-in image when the path is null or no file exists there. BarCode re-sets
 * its own Text after a rotation change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Design;
using MelvoRio.MyControl;
using MelvoRio.Properties;
using System.Collections;
using System.Reflection;
using System.Management;
using System.IO.Ports;

namespace MelvoRio
{
    public partial class Frm_LabelDesign : System.Windows.Forms.Form
    {
        #region 會用到的屁眼暫存 begin!
        public partial class TextBox : System.Windows.Forms.Label, ICustomTypeDescriptor
        {
            #region 靜態屁眼
            /// <summary>
            /// Quarter turns. The rotate setter treats _0 and _180 as wide (width at least height)
            /// and _90 and _270 as tall (height at least width).
            /// </summary>
            public enum Rotate
            {
                _0,
                _90,
                _180,
                _270,
            }
            public enum Alignment
            {
                Left,
                Center,
                Right,
            }
            public enum Style
            {
                Regular,
                Bold,
            }
            #endregion

            #region ICustomTypeDescriptor 成員
            //  讓只讀屬性隱藏的屁眼, 會用到傳回值要控制的項目
            private static Hashtable FilterredPropertyNames = null;

            /// <summary>
            /// These descriptor members pass the runtime type rather than the instance to
            /// TypeDescriptor, so they report type-level metadata; only the two GetProperties
            /// overloads change anything.
            /// </summary>
            System.ComponentModel.AttributeCollection ICustomTypeDescriptor.GetAttributes()
            {
                return TypeDescriptor.GetAttributes(this.GetType());
            }

            string ICustomTypeDescriptor.GetClassName()
            {
                return TypeDescriptor.GetClassName(this.GetType());
            }

            string ICustomTypeDescriptor.GetComponentName()
            {
                return TypeDescriptor.GetComponentName(this.GetType());
            }

            TypeConverter ICustomTypeDescriptor.GetConverter()
            {
                return TypeDescriptor.GetConverter(this.GetType());
            }

            EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
            {
                return TypeDescriptor.GetDefaultEvent(this.GetType());
            }

            PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
            {
                return TypeDescriptor.GetDefaultProperty(this.GetType());
            }

            object ICustomTypeDescriptor.GetEditor(Type type)
            {
                return TypeDescriptor.GetEditor(this.GetType(), type);
            }

            EventDescriptorCollection
                ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
            {
                return TypeDescriptor.GetEvents(this.GetType(), attributes);
            }

            EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
            {
                return TypeDescriptor.GetEvents(this.GetType());
            }

            //  最重要的更新屬性工作, 會把不想使用的屬性隱藏
            PropertyDescriptorCollection
                ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
            {
                // Both GetProperties overloads go through FilterProperties, so a hidden property
                // stays hidden however the grid asks for the list, with or without attribute
                // filters.
                return FilterProperties(
                       TypeDescriptor.GetProperties(this.GetType(), attributes));
            }

            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
            {
                return FilterProperties(
                       TypeDescriptor.GetProperties(this.GetType()));
            }

            /// <summary>
            /// Each descriptor in the filtered list belongs to this control, so the grid reads and
            /// writes values on this instance.
            /// </summary>
            object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
            {
                return this;
            }

            /// <summary>
            /// Keeps the incoming order and drops only those properties whose Name is a key in
            /// FilterredPropertyNames; the table's values are never read. The table is static, so
            /// one set of hidden names applies to every TextBox, and it must already hold a table
            /// when this runs.
            /// </summary>
            private PropertyDescriptorCollection
                        FilterProperties(PropertyDescriptorCollection properties)
            {
                List<PropertyDescriptor> filteredProperties
                        = new List<PropertyDescriptor>();

                //  檢查是否要替換
                foreach (PropertyDescriptor prop in properties)
                {
                    if (FilterredPropertyNames.ContainsKey(prop.Name) == false)
                    {
                        filteredProperties.Add(prop);
                    }
                }

                //  最終屬性
                return new PropertyDescriptorCollection(filteredProperties.ToArray(), true);
            }
            #endregion

            [Browsable(true)]
            [LocalizedDisplayName("Rotation")]
            [DefaultValue(Rotate._0)]
            public Rotate rotate
            {
                get { return _Rotate; }
                set
                {
                    // Example: a 100 by 30 box set to _90 becomes 30 by 100; setting _270
                    // afterwards changes nothing because it is already tall; setting _0 or _180
                    // swaps it back to 100 by 30.
                    if (value == Rotate._0)
                    {
                        // The swap runs only when the current shape is wrong for the new angle, so
                        // setting the same kind of angle twice never undoes the earlier swap.
                        if (this.Width < this.Height)
                        {
                            temp = this.Width;
                            this.Width = this.Height;
                            this.Height = temp;
                        }
                    }
                    else if (value == Rotate._90)
                    {
                        if (this.Width > this.Height)
                        {
                            temp = this.Width;
                            this.Width = this.Height;
                            this.Height = temp;
                        }
                    }
                    else if (value == Rotate._180)
                    {
                        if (this.Width < this.Height)
                        {
                            temp = this.Width;
                            this.Width = this.Height;
                            this.Height = temp;
                        }
                    }
                    else if (value == Rotate._270)
                    {
                        if (this.Width > this.Height)
                        {
                            temp = this.Width;
                            this.Width = this.Height;
                            this.Height = temp;
                        }
                    }

                    // The field is stored after the resize, and Invalidate then queues a repaint
                    // so the text is drawn at the new angle.
                    _Rotate = value;
                    this.Invalidate();
                }
            }
        }
        #endregion 會用到的屁眼暫存 end!

        #region 自訂義下拉
        //  圖檔的自訂輸入編輯器,利用OpenFileDialog
        public class FileLocationEditor : UITypeEditor
        {
            /// <summary>
            /// Modal makes the property grid show a button that opens EditValue's dialog, instead
            /// of a drop-down.
            /// </summary>
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            public override object EditValue(ITypeDescriptorContext context,
                                             IServiceProvider provider,
                                             object value)
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    //  安全過濾
                    dialog.Filter = "All Image File (*.bmp,*.gif,*.jpg,*.jpeg,*.png,*.ico,*.tif;)" +
                                    "| *.bmp; *.gif; *.jpg; *.jpeg; *.png; *.ico;*.tif";
                    dialog.Title = "Please Upload Image";

                    //  開啟
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the chosen full path becomes the new property value, and that
                        // value is then passed to the image setter.
                        return dialog.FileName;
                    }
                }

                // Cancel or closing the dialog returns the old value unchanged, so the property
                // keeps its path.
                return value;
            }
        }
        #endregion 自訂義下拉

        #region 控制項 begin!
        #region 圖片框
        /// <summary>
        /// Picture holds an image loaded from a path set in the grid, and its TabIndex also moves
        /// it in the drawing order.
        /// </summary>
        public class Picture : MelvoRio.MyControl.PictureBox
        {
            #region 唯讀屬性
            /// <summary>
            /// Size is declared again only so the grid shows it under its localized name; get and
            /// set forward straight to the base.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Size")]
            public new Size Size
            {
                get { return base.Size; }
                set { base.Size = value; }
            }
            #endregion 唯讀屬性

            //  圖檔路徑屬性
            private string _image;

            /// <summary>
            /// 圖檔放置地點
            /// </summary>
            [Editor(typeof(FileLocationEditor), typeof(UITypeEditor))]
            [Browsable(true)]
            [LocalizedDisplayName("Image")]
            public new string image
            {
                get { return _image; }
                set
                {
                    // A null path and a path with no file both fall back to the Image1 resource,
                    // so the box is never left empty.
                    if (value != null)
                    {
                        if (System.IO.File.Exists(value))
                        {
                            System.Drawing.Image SourceImage =
                                                 System.Drawing.Image.FromFile(value);

                            // The image is copied into a new Bitmap and the loaded source is
                            // disposed, which releases the file lock Image.FromFile holds, so the
                            // file can still be moved or replaced while the label is open.
                            Image tempImage = new Bitmap(SourceImage);

                            SourceImage.Dispose();

                            //  秀出圖片
                            this.Image = tempImage;
                            // StretchImage scales the picture to the box size, whatever the
                            // image's own size.
                            this.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                        else
                        {
                            //   因為檔案可能被搬移, 還是出現內定圖檔
                            this.Image = global::MelvoRio.Properties.Resources.Image1;
                            this.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                    }
                    else
                    {
                        //  string可能會轉成null, 這時出現內定圖檔
                        this.Image = global::MelvoRio.Properties.Resources.Image1;
                        this.SizeMode = PictureBoxSizeMode.StretchImage;
                    }

                    // The path is stored even when no file exists there, so the grid keeps showing
                    // it and the picture loads again if the file comes back.
                    _image = value;
                }
            }

            [Browsable(true)]
            [LocalizedDisplayName("Tab Order")]
            public new int TabIndex
            {
                get { return base.TabIndex; }

                set
                {
                    // A higher value brings the picture to the front of its parent's drawing
                    // order, and a lower value sends it to the back. Example: going from 3 to 5
                    // calls BringToFront; going from 5 to 2 calls SendToBack; setting the same
                    // value moves nothing.
                    if (value > base.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        this.SendToBack();
                    }

                    base.TabIndex = value;
                }
            }
        }
        #endregion

        #region 商標
        //  圖片區


        public class Logo : MelvoRio.MyControl.PictureBox
        {
            #region 唯讀屬性
            /// <summary>
            /// Logo works like Picture but falls back to the Trademark resource, and it has no
            /// TabIndex layering.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Size")]
            public new Size Size
            {
                get { return base.Size; }
                set { base.Size = value; }
            }
            #endregion 唯讀屬性

            //  圖檔路徑屬性
            private string _image;

            /// <summary>
            /// 圖檔放置地點
            /// </summary>
            [Editor(typeof(FileLocationEditor), typeof(UITypeEditor))]
            [Browsable(true)]
            [LocalizedDisplayName("Image")]
            public new string image
            {
                get { return _image; }
                set
                {
                    // Loads the same way as Picture: the file is copied into a Bitmap and the
                    // source is disposed, so the file is not held open.
                    if (value != null)
                    {
                        if (System.IO.File.Exists(value))
                        {
                            System.Drawing.Image SourceImage =
                                                 System.Drawing.Image.FromFile(value);

                            Image tempImage = new Bitmap(SourceImage);

                            SourceImage.Dispose();

                            //  秀出圖片
                            this.Image = tempImage;
                            this.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                        else
                        {
                            // A path whose file is missing shows the Trademark resource instead of
                            // leaving the logo blank.
                            this.Image = global::MelvoRio.Properties.Resources.Trademark;
                            this.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                    }
                    else
                    {
                        this.Image = global::MelvoRio.Properties.Resources.Trademark;
                        this.SizeMode = PictureBoxSizeMode.StretchImage;
                    }

                    // As in Picture, the path is kept even when it did not load.
                    _image = value;
                }
            }
        }
        #endregion 商標

        #region 條碼
        public partial class BarCode : MelvoRio.MyControl.BarCode
        {
            #region 唯讀屬性
            /// <summary>
            /// Size forwards to the base and is declared again only to give it a browsable,
            /// localized name.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Size")]
            public new Size Size
            {
                get { return base.Size; }
                set { base.Size = value; }
            }
            #endregion 唯讀屬性

            //  條碼Rotate
            [Browsable(true)]
            [LocalizedDisplayName("Rotation")]
            public new MelvoRio.MyControl.BarCode.Rotate rotate
            {
                get { return base.rotate; }
                set
                {
                    // Rotation is stored in the base barcode control before the text is set again.
                    base.rotate = value;
                    // Assigning Text to itself runs the base Text setter again, so whatever that
                    // setter does with the barcode text is redone under the new rotation.
                    this.Text = this.Text;
                }
            }

            /// <summary>
            /// Text is overridden only to put the barcode's content in the grid under a BarCodeText
            /// label; the value is stored in the base.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("BarCodeText")]
            public override string Text
            {
                get { return base.Text; }
                set { base.Text = value; }
            }

            private string _barCodeEdit;

            private int _startpos;
            private int _endpos;
        }
        #endregion 條碼
        #endregion 控制項結束 end!
    }
}
