/*
 * Handles the label designer's menu and toolbar events and adds label elements (static labels,
 * editable text boxes, barcodes, QR codes and pictures) to every design surface held by
 * DesignerCore.DesignSurfaceManager. Each New* method loops over all surfaces, has the surface
 * create a control of the wanted type at a point whose x goes through GetX, and then turns numeric
 * or string codes from its arguments into the control's enum properties for style, font level,
 * scale, alignment and rotation. Most handlers wrap the whole loop in one try, so an exception on
 * one surface skips the remaining surfaces and is shown with an error tag. The template combo box
 * takes text such as "60X40", and each surface's root form is resized to eight pixels per unit of
 * those two numbers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using Designer;
using MelvoRio.DesignSurfaceExt;
using MelvoRio.Common;
using MelvoRio.Designer;


namespace MelvoRio
{
	public partial class Frm_LabelDesignNew : System.Windows.Forms.Form
	{
		#region Form event
		/// <summary>
		/// Switches the designer's tab-order mode through IDesignerCore; an exception is shown with
		/// the Err12 tag instead of leaving the handler.
		/// </summary>
		private void TabOrderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The DALSAFEN system user is read-only: tab order cannot be changed by it.
			if (frm_Main.TTCUser != APPUSER.AU_SY_DALSAFEN)
			{
				try
				{
					IDesignerCore.SwitchTabOrder();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Frm_LabelDesign Err12 " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Deletes the current selection on the design surface through IDesignerCore; an exception
		/// is shown with the Err13 tag.
		/// </summary>
		private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The DALSAFEN system user cannot delete items from the design surface.
			if (frm_Main.TTCUser != APPUSER.AU_SY_DALSAFEN)
			{
				try
				{
					IDesignerCore.DeleteOnDesignSurface();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Frm_LabelDesign Err13 " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Closing raises FormClosing and FormClosed, and both handlers below have empty bodies.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void Frm_LabelDesign_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void Frm_LabelDesign_FormClosed(object sender, FormClosedEventArgs e)
		{
			
		}

		/// <summary>
		/// Setting Handled drops a key, so only digits, backspace (char 8) and X in either case
		/// reach the box, which matches the "widthXheight" text that the KeyDown and
		/// SelectedIndexChanged handlers split on 'X'.
		/// </summary>
		private void tscbo_LabelTemplates_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(Char.IsNumber(e.KeyChar) || e.KeyChar == (char)8 || (e.KeyChar == (char)'X') || (e.KeyChar == (char)'x')))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Applies a typed template size on Enter. The text is upper-cased and split on 'X', and
		/// both parts must be non-empty, so "60X" or "X40" is ignored. With a second X, as in
		/// "1X2X3", only the first two pieces (1 and 2) are used.
		/// </summary>
		private void tscbo_LabelTemplates_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (tscbo_LabelTemplates.Text.ToUpper().Contains("X"))
				{
					if (tscbo_LabelTemplates.Text.ToUpper().Split('X')[0] != "" && tscbo_LabelTemplates.Text.ToUpper().Split('X')[1] != "")
					{
						foreach (IDesignSurfaceExt IDEext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
						{
							Form F = IDEext.GetIDesignerHost().RootComponent as Form;
							// Each template unit becomes 8 pixels: "60x40" gives a root form of
							// 480 by 320.
							F.Size = new Size(Int32.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[0]) * 8, Int32.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[1]) * 8);
							// The root form is selected in the property grid and given focus
							// before the keystroke is sent, so SendKeys delivers it to that form.
							IDesignerCore.PropertyGridHost.SelectedObject = F;
							this.ActiveControl = F;
							F.Focus();

							// The selected object is F itself, so this tests F's runtime type
							// name; a "Home" form gets Ctrl+Delete and any other gets Ctrl+Home,
							// then the form is repainted.
							if (IDesignerCore.PropertyGridHost.SelectedObject.GetType().Name == "Home")
							{
								SendKeys.Send("^{Delete}");
								F.Refresh();
							}
							else
							{
								SendKeys.Send("^{Home}");
								F.Refresh();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Does the same resize as the Enter path but without checking for an X or empty parts. For
		/// example, "60" splits into one piece, index [1] throws, and the catch reports it as
		/// Err15.
		/// </summary>
		private void tscbo_LabelTemplates_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				foreach (IDesignSurfaceExt IDEext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
				{
					Form F = IDEext.GetIDesignerHost().RootComponent as Form;
					F.Size = new Size(Int32.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[0]) * 8, Int32.Parse(tscbo_LabelTemplates.Text.ToUpper().Split('X')[1]) * 8);
					IDesignerCore.PropertyGridHost.SelectedObject = F;
					this.ActiveControl = F;
					F.Focus();

					if (IDesignerCore.PropertyGridHost.SelectedObject.GetType().Name == "Home")
					{
						SendKeys.Send("^{Delete}");
						F.Refresh();
					}
					else
					{
						SendKeys.Send("^{Home}");
						F.Refresh();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Frm_LabelDesign Err15 " + ex.Message);
			}
		}
		#endregion

		/// <summary>
		/// Creates a 100x24 static label on each surface. Style 0 maps to Regular, 1 to Color and 2
		/// to Bold, and other values leave the style untouched. An order of -1 leaves TabIndex
		/// untouched. Failures are reported as Err16.
		/// </summary>
		private void NewLabel(string text, int left, int top, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, int order = -1)
		{
			try
			{
				foreach (IDesignSurfaceExt IDEext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
				{
					Form F = IDEext.GetIDesignerHost().RootComponent as Form;
					Label D = (Label)IDEext.CreateControl(typeof(Label), new Size(100, 24), new Point(GetX(left, 1), top));
					// Turns each two-character backslash-n sequence in the incoming text into a
					// real line break.
					D.Text = text.Replace("\\n", Environment.NewLine);
					if (style == 0)
					{
						D.style = Label.Style.Regular;
					}
					if (style == 1)
					{
						D.style = Label.Style.Color;
					}
					if(style == 2)
					{
						D.style = Label.Style.Bold;
					}
					
					if (order != -1)
					{
						D.TabIndex = order;
					}

					// The requested size collapses to two levels: fontsize 12 picks _font1 with
					// level Font1, and 24 picks _font2 with level Font2.
					if (fontsize <= 15)
					{
						D.FontSize = Common.UserDatas._font1;
						D.FontLevel = Label.FScale._Font1;
					}
					else
					{
						D.FontSize = Common.UserDatas._font2;
						D.FontLevel = Label.FScale._Font2;
					}

					// A ratio of 0 is stored as 1; any other value, negative included, is kept as
					// given.
					D._HeightRatio = HeigtRatio == 0 ? 1 : HeigtRatio;
					D._WidthRatio = WidthRatio == 0 ? 1 : WidthRatio;
					
					// Rotation is compared as text: 1 becomes "1", which gives 90 degrees, and any
					// value outside 0 to 3 falls back to 0 degrees.
					switch (rotation.ToString())
					{
						case "0":
							D.rotate = Label.Rotate._0;
							break;
						case "1":
							D.rotate = Label.Rotate._90;
							break;
						case "2":
							D.rotate = Label.Rotate._180;
							break;
						case "3":
							D.rotate = Label.Rotate._270;
							break;
						default:
							D.rotate = Label.Rotate._0;
							break;
					}
					// Puts the new control above the existing controls in z-order.
					D.BringToFront();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Err16 " + ex.Message);
			}
		}
        /// <summary>
        /// Works like the overload above, except the control is created at width by height instead
        /// of 100x24; failures are reported as Err17.
        /// </summary>
        private void NewLabel(string text, int left, int top,int width,int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, int order = -1)
        {
            try
            {
                foreach (IDesignSurfaceExt IDEext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
                {
                    Form F = IDEext.GetIDesignerHost().RootComponent as Form;
                    Label D = (Label)IDEext.CreateControl(typeof(Label), new Size(width, height), new Point(GetX(left, 1), top));
                    D.Text = text.Replace("\\n", Environment.NewLine);
                    if (style == 0)
                    {
                        D.style = Label.Style.Regular;
                    }
                    if (style == 1)
                    {
                        D.style = Label.Style.Color;
                    }
                    if (style == 2)
                    {
                        D.style = Label.Style.Bold;
                    }

                    if (order != -1)
                    {
                        D.TabIndex = order;
                    }

                    if (fontsize <= 15)
                    {
                        D.FontSize = Common.UserDatas._font1;
                        D.FontLevel = Label.FScale._Font1;
                    }
                    else
                    {
                        D.FontSize = Common.UserDatas._font2;
                        D.FontLevel = Label.FScale._Font2;
                    }

                    D._HeightRatio = HeigtRatio == 0 ? 1 : HeigtRatio;
                    D._WidthRatio = WidthRatio == 0 ? 1 : WidthRatio;

                    switch (rotation.ToString())
                    {
                        case "0":
                            D.rotate = Label.Rotate._0;
                            break;
                        case "1":
                            D.rotate = Label.Rotate._90;
                            break;
                        case "2":
                            D.rotate = Label.Rotate._180;
                            break;
                        case "3":
                            D.rotate = Label.Rotate._270;
                            break;
                        default:
                            D.rotate = Label.Rotate._0;
                            break;
                    }
                    D.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err17 " + ex.Message);
            }
        }
		/// <summary>
		/// Creates a 100x24 editable TextBox of the designer's own TextBox type, names it, paints
		/// it red and limits it to Lenght characters. Only style 0 (Regular) and 2 (Bold) are
		/// mapped. Alignment "1", "2" and "3" give Left, Center and Right, and any other string
		/// leaves alignment untouched. Font, ratio, rotation and order follow the same rules as
		/// NewLabel. Failures are reported as Err18.
		/// </summary>
		private void NewRichTextBox(string name, string text, int left, int top, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, string alignment, int Lenght, int order = -1)
		{
			try
			{
				foreach (IDesignSurfaceExt IDEext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
				{
					Form F = IDEext.GetIDesignerHost().RootComponent as Form;
					TextBox D = (TextBox)IDEext.CreateControl(typeof(TextBox), new Size(100, 24), new Point(GetX(left, 1), top));
					// Name and the control's lower-case name property both receive the same value.
					D.Name = name;
					D.name = name;
					D.Text = text.Replace("\\n", Environment.NewLine);
					D.MaxLength = Lenght;
					D.BackColor = Color.Red;
					if (style == 0)
					{
						D.style = TextBox.Style.Regular;
					}

					if (style == 2)
					{
						D.style = TextBox.Style.Bold;
					}
					
					if (order != -1)
					{
						D.TabIndex = order;
					}

					if (fontsize <= 15)
					{
						D.FontSize = Common.UserDatas._font1;
						D.FontLevel = TextBox.FScale._Font1;
					}
					else
					{
						D.FontSize = Common.UserDatas._font2;
						D.FontLevel = TextBox.FScale._Font2;
					}
					
					D._HeightRatio = HeigtRatio == 0 ? 1 : HeigtRatio;
					D._WidthRatio = WidthRatio == 0 ? 1 : WidthRatio;

					if (alignment == "1")
					{
						D.alignment = TextBox.Alignment.Left;
					}
					else if (alignment == "2")
					{
						D.alignment = TextBox.Alignment.Center;
					}
					else if (alignment == "3")
					{
						D.alignment = TextBox.Alignment.Right;
					}
					
					switch (rotation.ToString())
					{
						case "0":
							D.rotate = TextBox.Rotate._0;
							break;
						case "1":
							D.rotate = TextBox.Rotate._90;
							break;
						case "2":
							D.rotate = TextBox.Rotate._180;
							break;
						case "3":
							D.rotate = TextBox.Rotate._270;
							break;
						default:
							D.rotate = TextBox.Rotate._0;
							break;
					}
					D.BringToFront();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Err18 " + ex.Message);
			}
		}
		/// <summary>
		/// Sized variant of NewRichTextBox: it creates the control at width by height, also sets
		/// LineHeight and does not set the red back color; the other mappings are the same.
		/// Failures are reported as Err19.
		/// </summary>
		private void NewRichTextBox(string name, string text, int left, int top, int width, int height, int fontsize, int WidthRatio, int HeigtRatio, int style, int rotation, string alignment, int Lenght, int order = -1,int lineHeight=0,int minFont=10,int maxFont=30)
		{
			try
			{
				foreach (IDesignSurfaceExt IDEext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
				{
					Form F = IDEext.GetIDesignerHost().RootComponent as Form;
					TextBox D = (TextBox)IDEext.CreateControl(typeof(TextBox), new Size(width, height), new Point(GetX(left, 1), top));
					D.Name = name;
					D.name = name;
					D.MaxLength = Lenght;
					D.LineHeight = lineHeight;
					D.Text = text.Replace("\\n", Environment.NewLine);

					if (style == 0)
					{
						D.style = TextBox.Style.Regular;
					}

					if (style == 2)
					{
						D.style = TextBox.Style.Bold;
					}

					if (order != -1)
					{
						D.TabIndex = order;
					}

					if (fontsize <= 15)
					{
						D.FontSize = Common.UserDatas._font1;
						D.FontLevel = TextBox.FScale._Font1;
					}
					else
					{
						D.FontSize = Common.UserDatas._font2;
						D.FontLevel = TextBox.FScale._Font2;
					}

					D._HeightRatio = HeigtRatio == 0 ? 1 : HeigtRatio;
					D._WidthRatio = WidthRatio == 0 ? 1 : WidthRatio;

					if (alignment == "1")
					{
						D.alignment = TextBox.Alignment.Left;
					}
					else if (alignment == "2")
					{
						D.alignment = TextBox.Alignment.Center;
					}
					else if (alignment == "3")
					{
						D.alignment = TextBox.Alignment.Right;
					}

					switch (rotation.ToString())
					{
						case "0":
							D.rotate = TextBox.Rotate._0;
							break;
						case "1":
							D.rotate = TextBox.Rotate._90;
							break;
						case "2":
							D.rotate = TextBox.Rotate._180;
							break;
						case "3":
							D.rotate = TextBox.Rotate._270;
							break;
						default:
							D.rotate = TextBox.Rotate._0;
							break;
					}
					D.BringToFront();
                    // Height and width are set again after every other property, so the control
                    // ends at the requested size whatever the earlier setters did to it.
                    D.Height = height;
                    D.Width = width;

				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Err19 " + ex.Message);
			}
		}

		/// <summary>
		/// Creates a barcode control on each surface. It is created h wide by nb high, and its
		/// height is then reduced by PrintCommon._BarcodeHeight. wb is cast to the line-width enum.
		/// Bar selects both the control's barcode type and a ZXing format, and content, a flat
		/// token list, becomes the control's Code. Exceptions are swallowed without a message.
		/// </summary>
		private void NewBarCode(int x, int y, int h, int nb, int wb, string Bar, string rotation, string hr, List<string> content, int order = -1)
		{
			try
			{
				// Any "EAN128" substring is replaced before the switch, so "EAN128" arrives as
				// "EAN" and "EAN128C" as "EANC".
				Bar = Bar.Replace("EAN128", "EAN");
				foreach (IDesignSurfaceExt IDEext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
				{
					Form F = IDEext.GetIDesignerHost().RootComponent as Form;
					BarCode B = (BarCode)IDEext.CreateControl(typeof(BarCode), new Size(h, nb), new Point(GetX(x, 1), y));
					// The options take the created width and a height already reduced by
					// _BarcodeHeight; PureBarcode false tells ZXing to draw the human-readable
					// text under the bars.
					ZXing.Common.EncodingOptions options = new ZXing.Common.EncodingOptions() { Width = B.Width, Height = B.Height - PrintCommon._BarcodeHeight, PureBarcode = false };
					B.Height = B.Height - PrintCommon._BarcodeHeight;
					B.LineWidth = (Frm_LabelDesignNew.BarCode.BarLineSize)wb;
					ZXing.BarcodeWriter Barcode = new ZXing.BarcodeWriter();
					Barcode.Options = options;
					// A code not listed here falls to the default, which gives type E30 with
					// CODE_128.
					switch (Bar)
					{
						case "0":
							B.barCodeType = MyControl.BarCode.BarCodeType._0;
							Barcode.Format = ZXing.BarcodeFormat.CODE_128;
							break;
						case "EAN128":
							B.barCodeType = MyControl.BarCode.BarCodeType.EAN128;
							Barcode.Format = ZXing.BarcodeFormat.CODE_128;
							break;
						case "1C":
							B.barCodeType = MyControl.BarCode.BarCodeType._1C;
							Barcode.Format = ZXing.BarcodeFormat.CODE_128;
							break;
						case "1":
							B.barCodeType = MyControl.BarCode.BarCodeType._1;
							Barcode.Format = ZXing.BarcodeFormat.CODE_128;
							break;
						case "2":
							B.barCodeType = MyControl.BarCode.BarCodeType._2;
							Barcode.Format = ZXing.BarcodeFormat.ITF;
							break;
						case "ITF25":
							B.barCodeType = MyControl.BarCode.BarCodeType.ITF25;
							Barcode.Format = ZXing.BarcodeFormat.CODE_128;
							break;
						case "ITF25C":
							B.barCodeType = MyControl.BarCode.BarCodeType.ITF25;
							Barcode.Format = ZXing.BarcodeFormat.CODE_128;
							break;
						case "3":
							B.barCodeType = MyControl.BarCode.BarCodeType._3;
							Barcode.Format = ZXing.BarcodeFormat.CODE_39;
							break;
						case "E30_ZULTEC":
							B.barCodeType = MyControl.BarCode.BarCodeType.E30_ZULTEC;
							Barcode.Format = ZXing.BarcodeFormat.EAN_13;
							break;
						case "E30":
							B.barCodeType = MyControl.BarCode.BarCodeType.E30;
							Barcode.Format = ZXing.BarcodeFormat.EAN_13;
							break;
						case "E18":
							B.barCodeType = MyControl.BarCode.BarCodeType.E18;
							Barcode.Format = ZXing.BarcodeFormat.CODE_128;
							break;
						case "EAN":
							B.barCodeType = MyControl.BarCode.BarCodeType.EAN;
							Barcode.Format = ZXing.BarcodeFormat.CODE_128;
							break;
						case "EANC":
							B.barCodeType = MyControl.BarCode.BarCodeType.EANC;
							Barcode.Format = ZXing.BarcodeFormat.CODE_128;
							break;
						case "E80":
							B.barCodeType = MyControl.BarCode.BarCodeType.E80;
							Barcode.Format = ZXing.BarcodeFormat.EAN_8;
							break;
						case "K":
							B.barCodeType = MyControl.BarCode.BarCodeType.K;
							Barcode.Format = ZXing.BarcodeFormat.CODABAR;
							break;
						case "UA0":
							B.barCodeType = MyControl.BarCode.BarCodeType.UA0;
							Barcode.Format = ZXing.BarcodeFormat.UPC_A;
							break;
						default:
							B.barCodeType = MyControl.BarCode.BarCodeType.E30;
							Barcode.Format = ZXing.BarcodeFormat.CODE_128;
							break;
					}

					string BarContent2 = "";
					string BarContents = "";
					MyControl.BarCode.CheckSum cs = MyControl.BarCode.CheckSum.CS_STANDARD;
					int bmp_x = 0;
					int bmp_y = 0;

					List<string> BarCodeContent = new List<string>();
					// A "TEXT" token is followed by one literal value, and a "DATA" token by four
					// values, where i+2 holds the sample data. The loop steps one index at a time,
					// so value tokens are visited too but act only if they equal "TEXT" or "DATA".
					// Example: ["TEXT","AB","DATA","f","123","x","0"] gives Code
					// "TEXT,AB,DATA,f,123,x,3".
					for (int i = 0; i < content.Count; i++)
					{
						if (content[i] == "TEXT")
						{
							BarContents += content[i + 1];
							BarCodeContent.Add("TEXT");
							BarCodeContent.Add(content[i + 1]);
							BarContent2 += content[i + 1];
						}
						else if (content[i] == "DATA")
						{
							BarContents += content[i + 2];
							BarCodeContent.Add("DATA");
							BarCodeContent.Add(content[i + 1]);
							BarCodeContent.Add(content[i + 2]);
							BarCodeContent.Add(content[i + 3]);
							// The fourth DATA value is overwritten with the sample's length, and
							// the write goes into the caller's list, not a copy.
							content[i + 4] = content[i + 2].Length.ToString();
							BarCodeContent.Add(content[i + 4]);
						}
					}
					string result = string.Join(",", BarCodeContent.ToArray());

					B.Code = result;

					// The "C" variants are reduced to their base name before the lookup below,
					// with the C recorded on BarContent2: "EANC" is looked up as "EAN".
					switch (Bar)
					{
						case "EANC":
							Bar = "EAN";
							BarContent2 += "C";
							break;
						case "ITF25C":
							Bar = "ITF25";
							BarContent2 += "C";
							break;
					}
					// "E30_SWEDEN" reaches the first switch's default (E30, CODE_128). Here the
					// format is switched to EAN_13, the edit pattern depends on whether some
					// content element equals "Net" exactly, and hr is forced to "BC", which gives
					// bottom-centered text.
					if (Bar == "E30_SWEDEN")
					{
						if (content.Contains("Net"))
							B.barCodeEdit = "SWEDENWWWWWW,E30_SWEDEN";
						else
							B.barCodeEdit = "SWEDENPPPPPP,E30_SWEDEN";
						Barcode.Format = ZXing.BarcodeFormat.EAN_13;
						B.hrAlignment = MyControl.BarCode.Alignment.BOTTOM_CENTER;
						hr = "BC";
					}
					else
					{
						// For any other code, the edit name comes from the SQLite lookup keyed by
						// the joined code string and the bar name.
						B.barCodeEdit = TMySQLite.getBarCodeName(result, Bar);
					}

					// An hr of "TC" puts the text on top and "N" hides it; every other value, null
					// included, puts it at the bottom.
					if ("TC".Equals(hr))
					{
						B.hrAlignment = MyControl.BarCode.Alignment.TOP_CENTER;
					}
					else if ("N".Equals(hr))
					{
						B.hrAlignment = MyControl.BarCode.Alignment.NONE;
					}
					else
					{
						B.hrAlignment = MyControl.BarCode.Alignment.BOTTOM_CENTER;
					}

					// cs is never changed above, so every barcode made here gets CS_STANDARD.
					B.CheckSumMode = cs;
					if (order != -1)
					{
						B.TabIndex = order;
					}

					// Here rotation arrives as a string, with the same "0" to "3" mapping and a
					// fallback to 0 degrees.
					switch (rotation)
					{
						case "0":
							B.rotate = MyControl.BarCode.Rotate._0;
							break;
						case "1":
							B.rotate = MyControl.BarCode.Rotate._90;
							break;
						case "2":
							B.rotate = MyControl.BarCode.Rotate._180;
							break;
						case "3":
							B.rotate = MyControl.BarCode.Rotate._270;
							break;
						default:
							B.rotate = MyControl.BarCode.Rotate._0;
							break;
					}
					B.BringToFront();

				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Creates a QR code control on each surface. nb sets both the pixel size and the size
		/// level, and h, nb and wb are stored as Version, MatrixSize and FaultTolerant. Failures
		/// are reported as Err21.
		/// </summary>
		private void NewQRCode(int x, int y, int h, int nb, int wb, List<string> content, int order = -1, string qrCodeType = "QR")
		{
			try
			{
				foreach (IDesignSurfaceExt IDEext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
				{
					int width1 = 150, height1 = 150;
					// nb 7 gives 150 pixels, 6 gives 125, and every other value gives 100.
					if (nb == 7)
					{
						width1 = 150;
						height1 = 150;
					}
					else if (nb == 6)
					{
						width1 = 125;
						height1 = 125;
					}
					else
					{
						width1 = 100;
						height1 = 100;
					}

					Form F = IDEext.GetIDesignerHost().RootComponent as Form;
					QRCode Q = (QRCode)IDEext.CreateControl(typeof(QRCode), new Size(width1, height1), new Point(GetX(x, 1), y));

					Q.Version = h;
					Q.MatrixSize = nb;
					Q.FaultTolerant = wb;
					Q.QRType = qrCodeType;

					ZXing.Common.EncodingOptions options = new ZXing.Common.EncodingOptions() { Width = width1, Height = height1, Margin = 0 };
					ZXing.BarcodeWriter Barcode = new ZXing.BarcodeWriter();
					Barcode.Format = ZXing.BarcodeFormat.QR_CODE;
					Barcode.Options = options;

					string BarContent = null;
					List<string> BarCodeContent = new List<string>();
					string CC = "";
					// Reads the tokens as NewBarCode does, except that DATA's fourth value is
					// copied unchanged. CC also collects every token with a trailing comma:
					// ["TEXT","A"] gives "TEXT,A,".
					for (int i = 0; i < content.Count; i++)
					{
						if (content[i] == "TEXT")
						{
							BarContent += content[i + 1];
							BarCodeContent.Add("TEXT");
							BarCodeContent.Add(content[i + 1]);
						}
						else if (content[i] == "DATA")
						{
							BarContent += content[i + 2];
							BarCodeContent.Add("DATA");
							BarCodeContent.Add(content[i + 1]);
							BarCodeContent.Add(content[i + 2]);
							BarCodeContent.Add(content[i + 3]);
							BarCodeContent.Add(content[i + 4]);
						}
						CC = CC + content[i] + ",";
					}
					
					foreach (var pair in sss)
					{
						// LastIndexOf from Length-2 finds the comma before the final token, so the
						// substring drops that token: "DATA,f,x,y,5," becomes "DATA,f,x,y". Each
						// sss entry whose value, prefixed with "QR,", equals that string sets
						// QRFormat to its key, and a later match overwrites an earlier one. An
						// empty content list leaves CC empty, so the index is -2, Substring throws
						// and the catch reports Err21.
						if ("QR," + pair.Value == CC.Substring(0, CC.LastIndexOf(',', CC.Length - 2)))
						{
							Q.QRFormat = pair.Key;
						}
					}
					// The mapping is inverted: nb 7 gives _Size1, 6 gives _Size2 and so on down to
					// 1, which gives _Size7. Any other nb gives _Size3, so nb 5 means _Size3 at
					// 100 pixels.
					if (nb == 7)
					{
						Q.SizeLevel = QRCode.QRSize._Size1;
					}
					else if (nb == 6)
					{
						Q.SizeLevel = QRCode.QRSize._Size2;
					}
					else if (nb == 5)
					{
						Q.SizeLevel = QRCode.QRSize._Size3;
					}
					else if (nb == 4)
					{
						Q.SizeLevel = QRCode.QRSize._Size4;
					}
					else if (nb == 3)
					{
						Q.SizeLevel = QRCode.QRSize._Size5;
					}
					else if (nb == 2)
					{
						Q.SizeLevel = QRCode.QRSize._Size6;
					}
					else if (nb == 1)
					{
						Q.SizeLevel = QRCode.QRSize._Size7;
					}
					else
					{
						Q.SizeLevel = QRCode.QRSize._Size3;
					}
					string result = string.Join(",", BarCodeContent.ToArray());
					Q.Code = result;
					// The remark names are tested in order 1 to 8 as substrings of Code; the first
					// one found becomes Content, and if none is found Content is not set here.
					if (Q.Code.Contains("remark1"))
					{
						Q.Content = "remark1";
					}
					else if (Q.Code.Contains("remark2"))
					{
						Q.Content = "remark2";
					}
					else if (Q.Code.Contains("remark3"))
					{
						Q.Content = "remark3";
					}
					else if (Q.Code.Contains("remark4"))
					{
						Q.Content = "remark4";
					}
					else if (Q.Code.Contains("remark5"))
					{
						Q.Content = "remark5";
					}
					else if (Q.Code.Contains("remark6"))
					{
						Q.Content = "remark6";
					}
					else if (Q.Code.Contains("remark7"))
					{
						Q.Content = "remark7";
					}
					else if (Q.Code.Contains("remark8"))
					{
						Q.Content = "remark8";
					}

					BarContent = "123456789";

					if (order != -1)
					{
						Q.TabIndex = order;
					}
					Q.BringToFront();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Frm_LabelDesign Err21 " + ex.Message);
			}
		}
		/// <summary>
		/// The width and height arguments work as scale flags. A value of 2 doubles the picture's
		/// default dimension and any other value uses the default, so width 2 and height 5 give
		/// defaultWidth*2 by defaultHeight. Failures are reported as Err22.
		/// </summary>
		private void NewPicture(int x, int y, int width, int height, int image, int order = -1, string imageType = "image")
		{
			try
			{
				foreach (IDesignSurfaceExt IDEext in DesignerCore.DesignSurfaceManager.DesignSurfaces)
				{
					Form F = IDEext.GetIDesignerHost().RootComponent as Form;
					Picture P = (Picture)IDEext.CreateControl(typeof(Picture), new Size(width, height), new Point(GetX(x, 1), y));
                    P.ImageType = imageType;
                    // Only the "image" type gets the bundled Image1 resource as a placeholder;
                    // other types keep whatever image the control had at creation.
                    if (imageType == "image")
                        P.Image = Properties.Resources.Image1;

					if (width == 2)
					{
						width = Picture.defaultWidth * 2;
						P.WidthRatio = Picture.ScaleLevel._2;
					}
					else
					{
						width = Picture.defaultWidth;
						P.WidthRatio = Picture.ScaleLevel._1;
					}

					if (height == 2)
					{
						height = Picture.defaultHeight * 2;
						P.HeightRatio = Picture.ScaleLevel._2;
					}
					else
					{
						height = Picture.defaultHeight;
						P.HeightRatio = Picture.ScaleLevel._1;
					}
					P.Width = width;
					P.Height = height;

					if (order != -1)
					{
						P.TabIndex = order;
					}

					// Image numbers 1 to 3 are cast straight to PluImageNo, and 0, negatives and
					// values above 3 select _ImageNo.
					if (image > 0 && image < 4)
                        P.ImageName = (Picture.PluImageNo)image;
					else
						P.ImageName = Picture.PluImageNo._ImageNo;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Frm_LabelDesign Err22 " + ex.Message);
			}

		}
	}
}
