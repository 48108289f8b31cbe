/*
 * Defines the controls placed on a label design surface: a text label, a picture, a logo, a
 * barcode and a QR code holder, plus a file-picker editor for the property grid. Property setters
 * turn property-grid edits into control geometry and font changes, often growing Height from
 * PrintCommon box heights or swapping Width and Height on rotation. TextBox implements
 * ICustomTypeDescriptor so the grid sees its properties minus a table of hidden names filled in
 * its constructor. Picture and BarCode pull their location back inside PrintCommon edges on each
 * paint. BarCode resolves a format name through the tab_replace SQLite table, or parses a comma
 * list directly, to set its barcode type, Code, Text and readable-text alignment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MelvoRio.Common;
using MelvoRio.MyControl;
using MelvoRio.Properties;

namespace MelvoRio
{
	public partial class Frm_LabelDesignNew : System.Windows.Forms.Form
	{
		public partial class TextBox : System.Windows.Forms.Label, ICustomTypeDescriptor
		{
			public enum Alignment
			{
				Left,
				Center,
				Right
			}

			public enum Style
			{
				Regular,
				Bold
			}

			public enum FScale
			{
				_Font1,
				_Font2
			}

			/// <summary>
			/// Each value names a quarter-turn; the rotate setter uses it only to decide whether
			/// Width and Height must be swapped.
			/// </summary>
			public enum Rotate
			{
				_0,
				_90,
				_180,
				_270
			}

			private Frm_LabelDesignNew.TextBox.Alignment _alignment = Frm_LabelDesignNew.TextBox.Alignment.Left;

			private Frm_LabelDesignNew.TextBox.Style _style = Frm_LabelDesignNew.TextBox.Style.Bold;

			public Frm_LabelDesignNew.TextBox.Rotate _Rotate = Frm_LabelDesignNew.TextBox.Rotate._0;

			/// <summary>
			/// Shared by every TextBox instance; each constructor replaces it with a new table
			/// holding the same names, so the table is never null once any TextBox exists.
			/// </summary>
			private static Hashtable FilterredPropertyNames = null;

			[Browsable(true), LocalizedDisplayName("AutoSize")]
			public override bool AutoSize
			{
				get
				{
					return base.AutoSize;
				}
				set
				{
					base.AutoSize = value;
				}
			}

			[Browsable(true), LocalizedDisplayName("Size")]
			public Size Size
			{
				get
				{
					return base.Size;
				}
				set
				{
					base.Size = value;
				}
			}

			[LocalizedDisplayName("Text1"), Browsable(true)]
			public override string Text
			{
				get
				{
					return base.Text;
				}
				set
				{
					base.Text = value;
				}
			}

			/// <summary>
			/// Changing the size rebuilds Font with a fixed family name, keeping the current style,
			/// so Bold or Regular from the style property survives a size change.
			/// </summary>
			[Browsable(false), DefaultValue(15), LocalizedDisplayName("Font Size")]
			public float FontSize
			{
				get
				{
					return this._FontSize;
				}
				set
				{
					this._FontSize = value;
					this.Font = new System.Drawing.Font("等线", value, this.Font.Style);
				}
			}

			[DefaultValue(1), LocalizedDisplayName("LineHeight")]
			public int LineHeight
			{
				get
				{
					return this.lineHeight;
				}
				set
				{
					this.lineHeight = value;
				}
			}

			[Browsable(true), DefaultValue(Frm_LabelDesignNew.TextBox.FScale._Font1)]
			public Frm_LabelDesignNew.TextBox.FScale FontLevel
			{
				get
				{
					return this._FontScale;
				}
				// Picks the font size from UserDatas and grows Height to fit that level's label
				// box, doubled when HeightRatio is 2; Height only grows, never shrinks. Example:
				// level _Font1, HeightRatio 2, _LabelBoxHeight1 of 30 and Height 40 give Height
				// 60, while Height 70 is left alone.
				set
				{
					this._FontScale = value;
					if (value == Frm_LabelDesignNew.TextBox.FScale._Font1)
					{
						this.FontSize = UserDatas._font1;
						if (this.HeightRatio == 2)
						{
							if (PrintCommon._LabelBoxHeight1 * 2 > base.Height)
							{
								base.Height = PrintCommon._LabelBoxHeight1 * 2;
							}
						}
						else if (PrintCommon._LabelBoxHeight1 > base.Height)
						{
							base.Height = PrintCommon._LabelBoxHeight1;
						}
					}
					else
					{
						this.FontSize = UserDatas._font2;
						if (this.HeightRatio == 2)
						{
							if (PrintCommon._LabelBoxHeight2 * 2 > base.Height)
							{
								base.Height = PrintCommon._LabelBoxHeight2 * 2;
							}
						}
						else if (PrintCommon._LabelBoxHeight2 > base.Height)
						{
							base.Height = PrintCommon._LabelBoxHeight2;
						}
					}
				}
			}

			[DefaultValue(Frm_LabelDesignNew.TextBox.Alignment.Left), LocalizedDisplayName("Alignment"), Browsable(true)]
			public Frm_LabelDesignNew.TextBox.Alignment alignment
			{
				get
				{
					return this._alignment;
				}
				// Only the horizontal part follows the choice; the vertical part is always Middle.
				set
				{
					if (value == Frm_LabelDesignNew.TextBox.Alignment.Left)
					{
						base.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					}
					else
					{
						if (value == Frm_LabelDesignNew.TextBox.Alignment.Center)
						{
							base.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						}
						else
						{
							if (value == Frm_LabelDesignNew.TextBox.Alignment.Right)
							{
								base.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
							}
						}
					}
					this._alignment = value;
				}
			}

			[DefaultValue(Frm_LabelDesignNew.TextBox.Style.Bold), LocalizedDisplayName("Style"), Browsable(true)]
			public Frm_LabelDesignNew.TextBox.Style style
			{
				get
				{
					return this._style;
				}
				// Both styles keep the current font name and size and reset colours to black on
				// white, so the colour pair cannot be changed through this property.
				set
				{
					if (value == Frm_LabelDesignNew.TextBox.Style.Regular)
					{
						base.Font = new System.Drawing.Font(base.Font.Name, base.Font.Size, FontStyle.Regular);
						base.BackColor = Color.White;
						base.ForeColor = Color.Black;
					}
					else
					{
						if (value == Frm_LabelDesignNew.TextBox.Style.Bold)
						{
							base.Font = new System.Drawing.Font(base.Font.Name, base.Font.Size, FontStyle.Bold);
							base.BackColor = Color.White;
							base.ForeColor = Color.Black;
						}
					}
					this._style = value;
				}
			}

			[Browsable(true), DefaultValue(1), LocalizedDisplayName("Ratio Height")]
			public int _HeightRatio
			{
				get
				{
					return this.HeightRatio;
				}
				// Values other than 1 or 2 are ignored without error. The height check uses the
				// TextBox box heights, not the label box heights FontLevel uses. Example: _Font1,
				// value 2, _TextBoxHeight1 of 20 and Height 27 give Height 40.
				set
				{
					if (value == 2 || value == 1)
					{
						this.HeightRatio = value;
						base.Invalidate();
						if (this.FontLevel == Frm_LabelDesignNew.TextBox.FScale._Font2)
						{
							if (PrintCommon._TextBoxHeight2 * value > base.Height)
							{
								base.Height = PrintCommon._TextBoxHeight2 * value;
							}
						}
						else if (PrintCommon._TextBoxHeight1 * value > base.Height)
						{
							base.Height = PrintCommon._TextBoxHeight1 * value;
						}
					}
				}
			}

			[Browsable(true), DefaultValue(1), LocalizedDisplayName("Ratio Width")]
			public int _WidthRatio
			{
				get
				{
					return this.WidthRatio;
				}
				// Only stores the ratio and repaints; Width itself is not changed here.
				set
				{
					if (value == 2 || value == 1)
					{
						this.WidthRatio = value;
						base.Invalidate();
					}
				}
			}

			[Browsable(true), LocalizedDisplayName("Name1")]
			public string name
			{
				get;
				set;
			}

			[Browsable(true), DefaultValue(20), LocalizedDisplayName("MaxLength")]
			public int MaxLength
			{
				get;
				set;
			}

			[Browsable(true), LocalizedDisplayName("Tab Order")]
			public new int TabIndex
			{
				get
				{
					return base.TabIndex;
				}
				// Z-order moves the whole way: any higher value brings the control to the very
				// front, any lower value sends it to the very back, and an equal value leaves
				// z-order unchanged. Example: 3 to 5 brings it to front.
				set
				{
					if (value > base.TabIndex)
					{
						base.BringToFront();
					}
					else
					{
						if (value < base.TabIndex)
						{
							base.SendToBack();
						}
					}
					base.TabIndex = value;
				}
			}

			[Browsable(true), DefaultValue(Frm_LabelDesignNew.TextBox.Rotate._0), LocalizedDisplayName("Rotation")]
			public Frm_LabelDesignNew.TextBox.Rotate rotate
			{
				get
				{
					return this._Rotate;
				}
				// 0 and 180 force a landscape box (Width at least Height) and 90 and 270 force a
				// portrait box, swapping through temp only when needed. Example: a 120x27 box set
				// to _90 becomes 27x120; setting _270 next causes no swap.
				set
				{
					if (value == Frm_LabelDesignNew.TextBox.Rotate._0)
					{
						if (base.Width < base.Height)
						{
							this.temp = base.Width;
							base.Width = base.Height;
							base.Height = this.temp;
						}
					}
					else
					{
						if (value == Frm_LabelDesignNew.TextBox.Rotate._90)
						{
							if (base.Width > base.Height)
							{
								this.temp = base.Width;
								base.Width = base.Height;
								base.Height = this.temp;
							}
						}
						else
						{
							if (value == Frm_LabelDesignNew.TextBox.Rotate._180)
							{
								if (base.Width < base.Height)
								{
									this.temp = base.Width;
									base.Width = base.Height;
									base.Height = this.temp;
								}
							}
							else
							{
								if (value == Frm_LabelDesignNew.TextBox.Rotate._270)
								{
									if (base.Width > base.Height)
									{
										this.temp = base.Width;
										base.Width = base.Height;
										base.Height = this.temp;
									}
								}
							}
						}
					}
					this._Rotate = value;
					base.Invalidate();
				}
			}

			/// <summary>
			/// Every descriptor query passes the Type rather than this instance, because asking
			/// TypeDescriptor about the instance would call back into this same
			/// ICustomTypeDescriptor implementation and recurse.
			/// </summary>
			AttributeCollection ICustomTypeDescriptor.GetAttributes()
			{
				return TypeDescriptor.GetAttributes(base.GetType());
			}

			string ICustomTypeDescriptor.GetClassName()
			{
				return TypeDescriptor.GetClassName(base.GetType());
			}

			string ICustomTypeDescriptor.GetComponentName()
			{
				return TypeDescriptor.GetComponentName(base.GetType());
			}

			TypeConverter ICustomTypeDescriptor.GetConverter()
			{
				return TypeDescriptor.GetConverter(base.GetType());
			}

			System.ComponentModel.EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
			{
				return TypeDescriptor.GetDefaultEvent(base.GetType());
			}

			System.ComponentModel.PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
			{
				return TypeDescriptor.GetDefaultProperty(base.GetType());
			}

			object ICustomTypeDescriptor.GetEditor(Type type)
			{
				return TypeDescriptor.GetEditor(base.GetType(), type);
			}

			EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
			{
				return TypeDescriptor.GetEvents(base.GetType(), attributes);
			}

			EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
			{
				return TypeDescriptor.GetEvents(base.GetType());
			}

			PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
			{
				return this.FilterProperties(TypeDescriptor.GetProperties(base.GetType(), attributes));
			}

			PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
			{
				return this.FilterProperties(TypeDescriptor.GetProperties(base.GetType()));
			}

			/// <summary>
			/// Returning this makes the grid read and write the filtered properties on this
			/// control.
			/// </summary>
			object ICustomTypeDescriptor.GetPropertyOwner(System.ComponentModel.PropertyDescriptor proerty)
			{
				return this;
			}

			/// <summary>
			/// Keeps each descriptor whose name is absent from FilterredPropertyNames, in the
			/// original order, and returns a read-only collection; Font, colours and TextAlign are
			/// hidden so they change only through FontSize, style and alignment.
			/// </summary>
			private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
			{
				List<System.ComponentModel.PropertyDescriptor> list = new List<System.ComponentModel.PropertyDescriptor>();
				foreach (System.ComponentModel.PropertyDescriptor propertyDescriptor in properties)
				{
					if (!TextBox.FilterredPropertyNames.ContainsKey(propertyDescriptor.Name))
					{
						list.Add(propertyDescriptor);
					}
				}
				return new PropertyDescriptorCollection(list.ToArray(), true);
			}

			/// <summary>
			/// Builds the hidden-name table before anything can ask for properties, then sets the
			/// default 120x27 box, font size 10 and a single border.
			/// </summary>
			public TextBox()
			{
				TextBox.FilterredPropertyNames = new Hashtable();
				TextBox.FilterredPropertyNames.Add("ApplicationSettings", null);
				TextBox.FilterredPropertyNames.Add("DataBindings", null);
				TextBox.FilterredPropertyNames.Add("AccessibleDescription", null);
				TextBox.FilterredPropertyNames.Add("AccessibleName", null);
				TextBox.FilterredPropertyNames.Add("AccessibleRole", null);
				TextBox.FilterredPropertyNames.Add("AllowDrop", null);
				TextBox.FilterredPropertyNames.Add("Dock", null);
				TextBox.FilterredPropertyNames.Add("Anchor", null);
				TextBox.FilterredPropertyNames.Add("AutoEllipsis", null);
				TextBox.FilterredPropertyNames.Add("BorderStyle", null);
				TextBox.FilterredPropertyNames.Add("CausesValidation", null);
				TextBox.FilterredPropertyNames.Add("ContextMenuStrip", null);
				TextBox.FilterredPropertyNames.Add("Cursor", null);
				TextBox.FilterredPropertyNames.Add("Enabled", null);
				TextBox.FilterredPropertyNames.Add("FlatStyle", null);
				TextBox.FilterredPropertyNames.Add("GenerateMember", null);
				TextBox.FilterredPropertyNames.Add("Image", null);
				TextBox.FilterredPropertyNames.Add("ImageAlign", null);
				TextBox.FilterredPropertyNames.Add("ImageIndex", null);
				TextBox.FilterredPropertyNames.Add("ImageKey", null);
				TextBox.FilterredPropertyNames.Add("ImageList", null);
				TextBox.FilterredPropertyNames.Add("RightToLeft", null);
				TextBox.FilterredPropertyNames.Add("UseCompatibleTextRendering", null);
				TextBox.FilterredPropertyNames.Add("UseMnemonic", null);
				TextBox.FilterredPropertyNames.Add("UseWaitCursor", null);
				TextBox.FilterredPropertyNames.Add("Visible", null);
				TextBox.FilterredPropertyNames.Add("Margin", null);
				TextBox.FilterredPropertyNames.Add("Padding", null);
				TextBox.FilterredPropertyNames.Add("Tag", null);
				TextBox.FilterredPropertyNames.Add("MaximumSize", null);
				TextBox.FilterredPropertyNames.Add("MinimumSize", null);
				TextBox.FilterredPropertyNames.Add("Font", null);
				TextBox.FilterredPropertyNames.Add("BackColor", null);
				TextBox.FilterredPropertyNames.Add("ForeColor", null);
				TextBox.FilterredPropertyNames.Add("TextAlign", null);
				base.Width = 120;
				base.Height = 27;
				this.FontSize = 10f;
				base.BorderStyle = BorderStyle.FixedSingle;
			}
		}

		public class FileLocationEditor : UITypeEditor
		{
			/// <summary>
			/// Modal gives the property an ellipsis button that opens EditValue.
			/// </summary>
			public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
			{
				return UITypeEditorEditStyle.Modal;
			}

			/// <summary>
			/// Returns the chosen file path on OK; on cancel the old value is returned so the
			/// property stays unchanged.
			/// </summary>
			public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
			{
				object result;
				using (OpenFileDialog openFileDialog = new OpenFileDialog())
				{
					openFileDialog.Filter = "All Image File (*.bmp,*.gif,*.jpg,*.jpeg,*.png,*.ico,*.tif;)| *.bmp; *.gif; *.jpg; *.jpeg; *.png; *.ico;*.tif";
					openFileDialog.Title = "Please Upload Image";
					if (openFileDialog.ShowDialog() == DialogResult.OK)
					{
						result = openFileDialog.FileName;
						return result;
					}
				}
				result = value;
				return result;
			}
		}

		public class Picture : MelvoRio.MyControl.PictureBox
		{
			/// <summary>
			/// Values start at 1 so casting to int gives the size multiplier directly.
			/// </summary>
			public enum ScaleLevel
			{
				_1 = 1,
				_2
			}

			public enum EName
			{
				EAC,
				PCT,
				TAB
			}

			public enum PluImageNo
			{
				_ImageNo = 1,
				_ImageNo2,
				_ImageNo3,
				_ImageNo4
			}

			/// <summary>
			/// Static, so changing it affects every Picture whose ratio is set afterwards.
			/// </summary>
			public static int defaultWidth = 100;

			public static int defaultHeight = 100;

			private Frm_LabelDesignNew.Picture.ScaleLevel _HeightRatio = Frm_LabelDesignNew.Picture.ScaleLevel._1;

			private Frm_LabelDesignNew.Picture.ScaleLevel _WidthRatio = Frm_LabelDesignNew.Picture.ScaleLevel._1;

			private Frm_LabelDesignNew.Picture.PluImageNo _imageName = Frm_LabelDesignNew.Picture.PluImageNo._ImageNo;

			private string _imageType = "image";

			/// <summary>
			/// Moves the control right or down before painting if it sits left of _leftEdge or
			/// above _topDisable, so a dragged control snaps back inside the printable area.
			/// </summary>
			protected override void OnPaint(PaintEventArgs e)
			{
				if (base.Location.X < PrintCommon._leftEdge)
				{
					base.Location = new Point(PrintCommon._leftEdge, base.Location.Y);
				}
				if (base.Location.Y < PrintCommon._topDisable)
				{
					base.Location = new Point(base.Location.X, PrintCommon._topDisable);
				}
				base.OnPaint(e);
			}

			[Browsable(true), LocalizedDisplayName("RatioHeight"), DefaultValue(Frm_LabelDesignNew.Picture.ScaleLevel._1)]
			public Frm_LabelDesignNew.Picture.ScaleLevel HeightRatio
			{
				get
				{
					return this._HeightRatio;
				}
				// Height is recomputed from defaultHeight, not scaled from the current size; _2
				// gives 200 with the default, undoing any manual resize.
				set
				{
					this._HeightRatio = value;
					base.Height = Frm_LabelDesignNew.Picture.defaultHeight * (int)value;
				}
			}

			[Browsable(true), LocalizedDisplayName("RatioWidth"), DefaultValue(Frm_LabelDesignNew.Picture.ScaleLevel._1)]
			public Frm_LabelDesignNew.Picture.ScaleLevel WidthRatio
			{
				get
				{
					return this._WidthRatio;
				}
				set
				{
					// Width follows the same rule as HeightRatio: _2 gives 200 with the default
					// width.
					this._WidthRatio = value;
					base.Width = Frm_LabelDesignNew.Picture.defaultWidth * (int)value;
				}
			}

			[LocalizedDisplayName("Name"), Browsable(true)]
			public Frm_LabelDesignNew.Picture.PluImageNo ImageName
			{
				get
				{
					return this._imageName;
				}
				set
				{
					this._imageName = value;
				}
			}

			[LocalizedDisplayName("ImageType"), Browsable(true)]
			public string ImageType
			{
				get
				{
					return this._imageType;
				}
				set
				{
					this._imageType = value;
				}
			}

			[LocalizedDisplayName("Tab Order"), Browsable(true)]
			public new int TabIndex
			{
				get
				{
					return base.TabIndex;
				}
				// Same z-order rule as TextBox.TabIndex: higher goes to front, lower to back.
				set
				{
					if (value > base.TabIndex)
					{
						base.BringToFront();
					}
					else
					{
						if (value < base.TabIndex)
						{
							base.SendToBack();
						}
					}
					base.TabIndex = value;
				}
			}
		}

		public class Logo : MelvoRio.MyControl.PictureBox
		{
			private string _image;

			[Browsable(true), LocalizedDisplayName("Size")]
			public Size Size
			{
				get
				{
					return base.Size;
				}
				set
				{
					base.Size = value;
				}
			}

			[Editor(typeof(Frm_LabelDesignNew.FileLocationEditor), typeof(UITypeEditor)), LocalizedDisplayName("Image"), Browsable(true)]
			public string image
			{
				get
				{
					return this._image;
				}
				// The file is loaded, copied into a new Bitmap and the loaded image disposed,
				// because Image.FromFile keeps the file locked until its image is disposed. A null
				// or missing path shows Resources.Trademark instead, yet the given path is still
				// stored.
				set
				{
					if (value != null)
					{
						if (File.Exists(value))
						{
							System.Drawing.Image image = System.Drawing.Image.FromFile(value);
							System.Drawing.Image image2 = new Bitmap(image);
							image.Dispose();
							base.Image = image2;
							base.SizeMode = PictureBoxSizeMode.StretchImage;
						}
						else
						{
							base.Image = Resources.Trademark;
							base.SizeMode = PictureBoxSizeMode.StretchImage;
						}
					}
					else
					{
						base.Image = Resources.Trademark;
						base.SizeMode = PictureBoxSizeMode.StretchImage;
					}
					this._image = value;
				}
			}
		}

		public class BarCode : MelvoRio.MyControl.BarCode
		{
			public enum BarLineSize
			{
				_1 = 1,
				_2,
				_3,
				_4,
				_5,
				_6
			}

			private string _barCodeEdit;

			private Frm_LabelDesignNew.BarCode.BarLineSize _BLineSize;

			/// <summary>
			/// Same edge clamping as Picture.OnPaint, using the same PrintCommon limits.
			/// </summary>
			protected override void OnPaint(PaintEventArgs e)
			{
				if (base.Location.X < PrintCommon._leftEdge)
				{
					base.Location = new Point(PrintCommon._leftEdge, base.Location.Y);
				}
				if (base.Location.Y < PrintCommon._topDisable)
				{
					base.Location = new Point(base.Location.X, PrintCommon._topDisable);
				}
				base.OnPaint(e);
			}

			[Browsable(true), LocalizedDisplayName("Size")]
			public Size Size
			{
				get
				{
					return base.Size;
				}
				set
				{
					base.Size = value;
				}
			}

			[Browsable(true), LocalizedDisplayName("Rotation")]
			public new MelvoRio.MyControl.BarCode.Rotate rotate
			{
				get
				{
					return base.rotate;
				}
				// Text is reassigned to itself so its setter runs again after the rotation
				// changes.
				set
				{
					base.rotate = value;
					this.Text = this.Text;
				}
			}

			[Browsable(true), LocalizedDisplayName("BarCodeText")]
			public override string Text
			{
				get
				{
					return base.Text;
				}
				set
				{
					base.Text = value;
				}
			}

			[Browsable(true), TypeConverter(typeof(stringConverter3)), LocalizedDisplayName("BarCode Format")]
			public string barCodeEdit
			{
				// An empty stored format falls back to the first entry of GlobalVars3.List3, or to
				// an empty string when that list is empty.
				get
				{
					string result = "";
					if (!string.IsNullOrEmpty(this._barCodeEdit))
					{
						result = this._barCodeEdit;
					}
					else
					{
						if (GlobalVars3.List3.Count > 0)
						{
							result = GlobalVars3.List3[0];
						}
					}
					return result;
				}
				// A value with no comma, or with one only at index 0, is treated as a format name
				// looked up in tab_replace. Any other value is taken as a literal comma list;
				// _barCodeEdit is then cleared, so the getter shows the default format.
				set
				{
					this._barCodeEdit = value;
					if (value.IndexOf(',') <= 0)
					{
						// Single quotes are doubled so the name stays inside the SQL string
						// literal.
						DataTable table = TMySQLite.getTable("select paranum,paraname,parakey,paravalue,remark from tab_replace where paraname='" + value.Replace("'", "''") + "'");
						if (table != null && table.Rows.Count > 0)
						{
							string text = table.Rows[0]["paravalue"].ToString();
							string[] array = text.Split(new char[]
							{
								','
							});
							// The first field of paravalue selects the barcode type; unknown names
							// fall back to type _1.
							string a = array[0];
							switch (a)
							{
							case "E30_JALMENIX":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.E30_JALMENIX;
								break;
							case "E30":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.E30;
								break;
							case "E18":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.E18;
								break;
							case "EANC":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.EANC;
								break;
							case "EAN":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.EAN;
								break;
							case "E80":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.E80;
								break;
							case "UA0":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.UA0;
								break;
							case "3":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType._3;
								break;
							case "0":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType._0;
								break;
							case "EAN128":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.EAN128;
								break;
							case "1C":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType._1C;
								break;
							case "1":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType._1;
								break;
							case "K":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.K;
								break;
							case "2":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType._2;
								break;
							case "ITF":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.ITF;
								break;
							case "ITF25":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.ITF25;
								break;
							case "CODABAR":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.CODABAR;
								break;
							case "CODE93":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.CODE93;
								break;
							case "CODE39":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.CODE39;
								break;
							case "EAN8":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.EAN8;
								break;
							case "UPCA":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.UPCA;
								break;
							case "UPCE":
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType.UPCE;
								break;
							default:
								base.barCodeType = MelvoRio.MyControl.BarCode.BarCodeType._1;
								break;
							}
							text = table.Rows[0]["paravalue"].ToString();
							array = text.Split(new char[]
							{
								','
							});
							string text2 = "";
							string text3 = "";
							// Fields from index 3 on form Code, and Text collects the field after
							// each TEXT and the field two after each DATA. Example: paravalue
							// EAN,x,y,TEXT,12,DATA,a,34 gives Code TEXT,12,DATA,a,34 and Text
							// 1234.
							for (int i = 3; i < array.Length; i++)
							{
								text2 = text2 + array[i] + ",";
								if (array[i] == "TEXT")
								{
									text3 += array[i + 1];
								}
								else
								{
									if (array[i] == "DATA")
									{
										text3 += array[i + 2];
									}
								}
							}
							// This drops the trailing comma added by the loop. When paravalue has
							// three fields or fewer, text2 is empty and the Code is set empty.
							base.Code = (text2.Length > 0) ? text2.Remove(text2.LastIndexOf(','), 1) : text2;
							base.Text = text3;
							return;
						}
					}
					else
					{
						this._barCodeEdit = "";
						if (value != null)
						{
							// The literal list becomes Code unchanged, and Text is built by the
							// same TEXT and DATA rule scanning from index 0. The barcode type is
							// not changed on this path.
							string[] array2 = value.Split(new char[]
							{
								','
							});
							string text4 = "";
							for (int j = 0; j < array2.Length; j++)
							{
								if (array2[j] == "TEXT")
								{
									text4 += array2[j + 1];
								}
								else
								{
									if (array2[j] == "DATA")
									{
										text4 += array2[j + 2];
									}
								}
							}
							base.Code = value;
							base.Text = text4;
							// num becomes the position of value in List3, or List3.Count when it
							// is absent; that position is then used to pick the matching entry in
							// ListParaValue.
							int num = 0;
							foreach (string text6 in MelvoRio.MyControl.GlobalVars3.List3)
							{
								if (value.Equals(text6))
								{
									break;
								}
								num++;
							}
							if (num < MelvoRio.MyControl.GlobalVars3.ListParaValue.Count)
							{
								string text5 = MelvoRio.MyControl.GlobalVars3.ListParaValue[num];
								string[] array3 = text5.Split(new char[]
								{
									','
								});
								// The third field of the matching entry sets the readable-text
								// position: N hides it, TC puts it on top, anything else puts it
								// below. Entries with three fields or fewer leave hrAlignment
								// unchanged.
								if (array3.Length > 3)
								{
									string a;
									if ((a = array3[2]) != null)
									{
										if (!(a == "N"))
										{
											if (!(a == "TC"))
											{
												this.hrAlignment = MelvoRio.MyControl.BarCode.Alignment.BOTTOM_CENTER;
											}
											else
											{
												this.hrAlignment = MelvoRio.MyControl.BarCode.Alignment.TOP_CENTER;
											}
										}
										else
										{
											this.hrAlignment = MelvoRio.MyControl.BarCode.Alignment.NONE;
										}
									}
								}
							}
						}
					}
				}
			}

			public override ISite Site
			{
				get
				{
					return base.Site;
				}
				// When the control is sited in a designer, handlers are added to the change
				// service; every sited assignment adds another set. The handlers do not check
				// which component changed, so any change or addition on the design surface
				// reassigns Text to itself.
				set
				{
					base.Site = value;
					IComponentChangeService componentChangeService = (IComponentChangeService)this.GetService(typeof(IComponentChangeService));
					if (componentChangeService != null)
					{
						componentChangeService.ComponentChanged += delegate(object sender, ComponentChangedEventArgs e)
						{
							this.Text = this.Text;
						};
						componentChangeService.ComponentAdded += delegate(object sender, ComponentEventArgs e)
						{
							this.Text = this.Text;
						};
						componentChangeService.ComponentRemoved += delegate(object sender, ComponentEventArgs e)
						{
						};
					}
				}
			}

			[Browsable(true), LocalizedDisplayName("Tab Order")]
			public new int TabIndex
			{
				get
				{
					return base.TabIndex;
				}
				// Same z-order rule as TextBox.TabIndex.
				set
				{
					if (value > base.TabIndex)
					{
						base.BringToFront();
					}
					else
					{
						if (value < base.TabIndex)
						{
							base.SendToBack();
						}
					}
					base.TabIndex = value;
				}
			}

			[Browsable(true), DefaultValue(Frm_LabelDesignNew.BarCode.BarLineSize._1)]
			public Frm_LabelDesignNew.BarCode.BarLineSize LineWidth
			{
				get
				{
					return this._BLineSize;
				}
				// Only stored here; nothing in these setters applies the width to drawing.
				set
				{
					this._BLineSize = value;
				}
			}
		}

		public partial class QRCode : MelvoRio.MyControl.QRCode
		{
			/// <summary>
			/// Plain backing fields with no initializers, so the strings start null and the numbers
			/// start at zero.
			/// </summary>
			private string _QRType;

			private string _Content;

			private int _Version;

			private Frm_LabelDesignNew.QRCode.QRSize _SizeLevel;

			private string _QRFormat;

			private int _MatrixSize;

			private int _FaultTolerant;

			private string _Code;
		}
	}
}
