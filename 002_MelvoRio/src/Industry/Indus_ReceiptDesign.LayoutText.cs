/*
 * Walks every design surface listed by DesignerCore.DesignSurfaceManager and turns the controls on
 * each surface's root form into comma-separated printer records. For each surface it writes a P
 * page header, then visits the form's controls. The children of a control whose name contains
 * Home_Panel are split into one, two or three sections by line controls; each split section gets
 * its own P header, tops relative to that section, and a closing NEXT. Controls placed straight on
 * the form are written with form coordinates. Labels and text boxes become TB records, barcodes B,
 * QR codes QR and pictures G; pictures are also copied as JPEG files into an Image folder, and QR
 * codes with a format name read their content from the tab_replace table of the SQLite database at
 * Config.DataSource. The form fields scale, Sender, rm and FileName are read along the way, and dt
 * is overwritten by each QR lookup.
 */
using System;
using NPOI.XSSF.UserModel;
using System.Collections.Generic;

using System.Text;
using System.Windows.Forms;

using System.Linq;

using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using MelvoRio.MyControl;
using System.Data.SQLite;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using DataTable = System.Data.DataTable;
using System.Resources;

namespace MelvoRio.Industry
{
	public partial class Indus_ReceiptDesign : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the printer text for every design surface into sb, which the caller owns and
		/// reads afterwards; no output file is written here. path is used only to locate the folder
		/// for copied images: every occurrence of FileName is cut out of it and "\Image" is
		/// appended, so path must contain FileName for the images to land beside the output file.
		/// Each record is one comma-separated line ending in CRLF, so a comma inside any value has
		/// to be escaped before it is appended.
		/// </summary>
		private void MakeString(string path, StringBuilder sb)
		{
			// The whole walk, including file copies and database reads, runs inside this one try.
			// One failing control therefore abandons not only its own record but also every
			// control and surface still to come.
			try
			{
				// Holds the top Y of each divider line on the panel. The count picks the layout: 0
				// keeps one section, 1 splits the panel into two, 2 into three. With any other
				// count the panel's children write no lines at all.
				List<int> list = new List<int>();
				// Surfaces are handled in the order the manager lists them. Their text runs
				// together in sb, and nothing separates one surface from the next except the new P
				// header.
				foreach (MelvoRio.DesignSurfaceExt.IDesignSurfaceExt designSurface in DesignerCore.DesignSurfaceManager.DesignSurfaces)
				{
					// The root component is cast with as, so a surface whose root is not a Form
					// yields null here. The Controls access below then throws, and the catch ends
					// the method.
					Form form = designSurface.GetIDesignerHost().RootComponent as Form;
					// Each surface starts with a P header. With a Home_Panel it carries the
					// panel's width and height, for example "P,384,600"; without one it is just
					// "P," followed by the line end.
					int pageStart = sb.Length;
					sb.Append("P");
					sb.Append(",");
					// This first pass over the form only measures Home_Panel and writes no
					// records. If several form controls match, each appends its width, a comma and
					// its height directly after the previous pair on the same header line.
					foreach (Control control3 in form.Controls)
					{
						// Contains matches any control name that includes Home_Panel as a
						// substring, not only a name equal to it.
						if (control3.Name.Contains("Home_Panel"))
						{
							// Width comes before height here, the same order every section header
							// below uses.
							sb.Append(control3.Width);
							sb.Append(",");
							sb.Append(control3.Height);
						}
					}
					sb.Append("\r\n");
					// The second pass writes the records. Controls are visited in the order the
					// form's Controls collection returns them, and that order becomes the order of
					// the lines in sb.
					foreach (Control control in form.Controls)
					{
						if (control.Name.Contains("Home_Panel"))
						{
							// list is shared by every panel and surface in this call, so it is
							// emptied before each panel is scanned. Without this, the dividers of
							// an earlier panel would change the count and the section bounds of
							// this one.
							list.Clear();
							// Only direct children of the panel are examined. A control nested
							// inside another container on the panel is neither counted as a
							// divider nor written as a record.
							foreach (Control control2 in control.Controls)
							{
								// Any child whose type name contains "Line" counts as a divider,
								// located by its top Y; its height is not used.
								if (control2.GetType().ToString().Contains("Line"))
								{
									// Location.Y is relative to the panel, so every section bound
									// below is in panel coordinates. These are the same
									// coordinates as the Top values it is compared with.
									list.Add(control2.Location.Y);
								}
							}
							// With no divider the panel is one section. The header above applies,
							// coordinates are written exactly as Left and Top give them, and no
							// NEXT is written.
							if (list.Count == 0)
							{
								// In the single-section case every child is written, with no test
								// against the panel height. A control placed below the visible
								// panel area therefore still produces a line, with a Top larger
								// than the panel height.
								foreach (Control control3 in control.Controls)
								{
									// Type checks match substrings of the full type name and are
									// not exclusive. A control type whose name contained two of
									// these words would be written once per match.
									if (control3.GetType().ToString().Contains("Label"))
									{
                                        // The fields of a TEXT line are position, size, font step,
                                        // two fixed 1s, style, a fixed 0, the keyword TEXT, and
                                        // then the escaped text as the last field.
                                        sb.Append("TB");
                                        sb.Append(",");
                                        // Left and Top are panel coordinates here. A label 10
                                        // pixels in from the panel's left edge is written with
                                        // Left 10 wherever the panel sits on the form.
                                        sb.Append(control3.Left);
										sb.Append(",");
										sb.Append(control3.Top);
										sb.Append(",");
										sb.Append(control3.Width);
										sb.Append(",");
										sb.Append(control3.Height);
										sb.Append(",");
										// The font field is the point size above 10, rounded half
										// up for sizes of 10 and more and truncated toward zero
										// below. Examples: 12 gives 2, 12.6 gives 3, 9 gives 0, 8
										// gives -1.
										sb.Append((int)(control3.Font.Size - 10+0.5f));
										sb.Append(",");
										// The two fields after the font step are 1 on every TB
										// line in every layout; nothing in this method varies
										// them.
										sb.Append("1");
										sb.Append(",");
										sb.Append("1");
										sb.Append(",");
										// Label style is 1 for white text on a black background, 2
										// for bold, and 0 otherwise; white-on-black wins when the
										// label is also bold.
										if (control3.BackColor == Color.Black && control3.ForeColor == Color.White)
										{
											sb.Append("1");
											sb.Append(",");
										}
										else if (control3.Font.Bold)
										{
											sb.Append("2");
											sb.Append(",");
										}
										else
										{
											sb.Append("0");
											sb.Append(",");
										}
										// This zero follows the style field on both TEXT and DATA
										// lines and is not varied anywhere in the method.
										sb.Append("0");
										sb.Append(",");
										// The keyword is the only field that tells the two kinds
										// of TB line apart. Everything before it has the same
										// layout for labels and text boxes.
										sb.Append("TEXT");
										sb.Append(",");
										// Newlines are written as the two characters \n, and ASCII
										// commas as full-width commas, so the text stays on one
										// line and in one field. Only the CRLF sequence in
										// Environment.NewLine is converted; a lone LF passes
										// through unchanged.
										sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));//替换换行符	
										sb.Append("\r\n");
									}
									// Every branch that matches TextBox casts the control to
									// Indus_ReceiptDesign.TextBox to read name, alignment and
									// MaxLength. A control whose type name contains TextBox but
									// which is not that class throws InvalidCastException, and the
									// catch ends the method.
									if (control3.GetType().ToString().Contains("TextBox"))
									{
										// A DATA line shares the first ten fields of a TEXT line.
										// After the keyword it carries four fields: the key, the
										// current text, an alignment code and MaxLength. A TEXT
										// line carries only one field there.
										sb.Append("TB");
										sb.Append(",");
										sb.Append(control3.Left);
										sb.Append(",");
										sb.Append(control3.Top);
										sb.Append(",");
										sb.Append(control3.Width);
										sb.Append(",");
										sb.Append(control3.Height);
										sb.Append(",");
										// The font step uses the same rounding as for labels. A
										// 10.4-point font gives 0.9, written as 0, and a
										// 10.5-point font gives 1.0, written as 1. The font read
										// is the control's effective Font, which Windows Forms
										// inherits from the parent when the control does not set
										// its own.
										sb.Append((int)(control3.Font.Size - 10 + 0.5f));
										sb.Append(",");
										sb.Append("1");
										sb.Append(",");
										sb.Append("1");
										sb.Append(",");
										// For data fields the style is 1 on a black background
										// alone, whatever the text colour.
										if (control3.BackColor == Color.Black)
										{
											sb.Append("1");
											sb.Append(",");
										}
										else if (control3.Font.Bold)
										{
											sb.Append("2");
											sb.Append(",");
										}
										else
										{
											sb.Append("0");
											sb.Append(",");
										}
										sb.Append("0");
										sb.Append(",");
										sb.Append("DATA");
										sb.Append(",");
										// The field key is the control's name unless the name is
										// empty or still contains "TextBox", as designer defaults
										// do; in that case the displayed text is used as the key.
										// Both sides of & are always evaluated.
										sb.Append(((((Indus_ReceiptDesign.TextBox)control3).name != "") & !((Indus_ReceiptDesign.TextBox)control3).name.ToString().Contains("TextBox")) ? ((Indus_ReceiptDesign.TextBox)control3).name : (((Indus_ReceiptDesign.TextBox)control3).Text));
										sb.Append(",");
										// Example: a text box named customer that shows Name
										// writes the pair customer,Name. One whose name still
										// contains TextBox and that shows Total writes
										// Total,Total, because the key falls back to the text.
										sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));
										sb.Append(",");
										// Alignment is written as 1 for left, 2 for centre and 3
										// for right; any other value leaves the field empty
										// between its commas.
										if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Left)
										{
											sb.Append("1");
										}
										else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Center)
										{
											sb.Append("2");
										}
										else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Right)
										{
											sb.Append("3");
										}
										sb.Append(",");
										// MaxLength is the last field of a DATA line.
										sb.Append(((Indus_ReceiptDesign.TextBox)control3).MaxLength);
										sb.Append("\r\n");
									}
									if (control3.GetType().ToString().Contains("BarCode"))
									{
										// Code is split before any part of the record is written.
										// A Code that cannot be split throws here, before B is
										// appended, so no half-started barcode line is left in sb.
										string[] strContent = ((Indus_ReceiptDesign.BarCode)control3).Code.Split(',');
										// A B line carries position, a size pair, a fixed 2, the
										// type text, a rotation code, a human-readable position
										// field and then the content parts.
										sb.Append("B");
										sb.Append(",");
										// Left and Top come first on every barcode line; rotation
										// changes only the size pair and the rotation code, never
										// the position.
										sb.Append(control3.Left);
										sb.Append(",");
										sb.Append(control3.Top);
										sb.Append(",");
										// For the "Industnal" scale the size pair is the control
										// height followed by a fixed 2, whatever the rotation.
										// Otherwise the rotation decides the order.
										if (scale == "Industnal")
										{
											// Only Height is read here, so the control's width
											// does not affect the written line when scale is
											// Industnal. Example: a control 60 high and 300 wide
											// writes 60,2.
											sb.Append(control3.Height);
											sb.Append(",");
											sb.Append("2");
										}
										else
										{
											// The pair is swapped for 90 and 270 so the first
											// value is the height the control had at 0 degrees.
											// Example: a 0-degree control 50 high and 200 wide
											// writes 50,200, and a 90-degree control 200 high and
											// 50 wide also writes 50,200. Unlisted rotations are
											// treated like 0.
											switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
											{
												case MelvoRio.MyControl.BarCode.Rotate._0:
													sb.Append(control3.Height);
													sb.Append(",");
													sb.Append(control3.Width);
													break;
												case MelvoRio.MyControl.BarCode.Rotate._90:
													sb.Append(control3.Width);
													sb.Append(",");
													sb.Append(control3.Height);
													break;
												case MelvoRio.MyControl.BarCode.Rotate._180:
													sb.Append(control3.Height);
													sb.Append(",");
													sb.Append(control3.Width);
													break;
												case MelvoRio.MyControl.BarCode.Rotate._270:
													sb.Append(control3.Width);
													sb.Append(",");
													sb.Append(control3.Height);
													break;
												default:
													sb.Append(control3.Height);
													sb.Append(",");
													sb.Append(control3.Width);
													break;
											}
										}
										sb.Append(",");
										// This fixed 2 follows the size pair on every barcode
										// line. In the Industnal case it is the second 2 in a row,
										// because that branch already wrote 2 as its second size
										// value.
										sb.Append("2");
										sb.Append(",");
										string barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString();
										// barCodeEdit must hold at least two comma-separated
										// parts; with fewer, [1] throws and the catch below ends
										// the whole method. Part 1 names the code family (EAN or
										// ITF25), and a C anywhere in part 0 adds a C suffix to
										// the type.
										if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "EAN"
											&& (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
										{
											// For the EAN family, underscores are dropped and
											// every "EAN" in the type text becomes "EAN128".
											// Example: a type text of EAN gives EAN128, or EAN128C
											// when part 0 contains C.
											barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "").Replace("EAN","EAN128") + "C";
										}
										else if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "EAN"
											&& (!((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
										{
											barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128");
										}
										else if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "ITF25"
										 && (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
										{
											// Example: barCodeEdit C,ITF25 with a type whose text
											// is ITF_25 writes ITF25C, and A,ITF25 writes ITF25.
											// The C test is a substring test, so a part 0 such as
											// AC also adds the suffix.
											barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") + "C";
										}
										else if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "ITF25"
											&& (!((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
										{
											// If part 1 is neither EAN nor ITF25, the enum text is
											// kept as it is, and its underscores are removed when
											// it is appended below.
											barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "");
										}
                                        sb.Append(barcode.Replace("_", ""));
										sb.Append(",");
										// The rotation is written as a code: 0, 90, 180 and 270
										// degrees become 0 to 3, and any other value is written as
										// 0.
										switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
										{
											case MelvoRio.MyControl.BarCode.Rotate._0:
												sb.Append(0);
												break;
											case MelvoRio.MyControl.BarCode.Rotate._90:
												sb.Append(1);
												break;
											case MelvoRio.MyControl.BarCode.Rotate._180:
												sb.Append(2);
												break;
											case MelvoRio.MyControl.BarCode.Rotate._270:
												sb.Append(3);
												break;
											default:
												sb.Append(0);
												break;
										}
										sb.Append(",");
										// BC is written for types 1, E18 and ITF25 and for any
										// EAN-family code; every other type gets N.
										if (((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") == "1"
											|| ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") == "E18"
											|| ((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "EAN"
											|| ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") == "ITF25")
										{
											// Example: a type whose text is E_18 writes BC through
											// the E18 test whatever part 1 holds. A type whose
											// text is ABC, with barCodeEdit X,QR, writes N.
											sb.Append("BC");
										}
										else
										{
											sb.Append("N");
										}
										// Each comma-separated part of Code becomes its own field.
										// Example: Code "A,B" appends "A,B,", and the Remove below
										// strips the final comma. An empty Code still yields one
										// empty field.
										sb.Append(",");
										for (int i = 0; i < strContent.Length; i++)
										{
											sb.Append(strContent[i]);
											sb.Append(",");
										}
										// LastIndexOf scans the whole buffer, but the loop always
										// appends at least one comma, because Split never returns
										// an empty array. The comma removed is therefore the one
										// just written.
										sb.Remove(sb.ToString().LastIndexOf(','), 1);
										sb.Append("\r\n");
									}
									// A QR line writes position and content but never the
									// control's width or height; only Version, MatrixSize and
									// FaultTolerant describe the symbol.
									if (control3.GetType().ToString().Contains("QRCode"))
									{
										// As with barcodes, Code is split before the record
										// starts, but the parts are used only when QRFormat is
										// empty.
										string[] strContent = ((Indus_ReceiptDesign.QRCode)control3).Code.Split(',');
										sb.Append("QR");
										sb.Append(",");
										sb.Append(control3.Left);
										sb.Append(",");
										sb.Append(control3.Top);
										sb.Append(",");
										sb.Append(((Indus_ReceiptDesign.QRCode)control3).Version);
										sb.Append(",");
										sb.Append(((Indus_ReceiptDesign.QRCode)control3).MatrixSize);
										sb.Append(",");
										sb.Append(((Indus_ReceiptDesign.QRCode)control3).FaultTolerant);
										sb.Append(",");
										// When QRFormat is set, it takes precedence over Code. The
										// content becomes the paravalue of the first tab_replace
										// row whose parakey is QR and whose paraname equals the
										// format. If no row matches, the content field stays
										// empty.
										if (((Indus_ReceiptDesign.QRCode)control3).QRFormat != "" && ((Indus_ReceiptDesign.QRCode)control3).QRFormat != null)
										{
											// This comma, together with the one written after
											// FaultTolerant, leaves an empty field right after
											// FaultTolerant; the same is true in the Code branch.
											sb.Append(",");
											// A new connection is opened and closed for each QR
											// control. The format name is passed as a parameter,
											// never spliced into the SQL text.
											using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))//建立新连接
											{
												using (SQLiteCommand cmd = new SQLiteCommand())
												{
													cmd.Connection = conn;
													conn.Open();
													cmd.CommandText = "select paraname,paravalue from tab_replace where parakey='QR' and paraname=@paraname";
													cmd.Parameters.AddWithValue("@paraname", ((Indus_ReceiptDesign.QRCode)control3).QRFormat);
													// dt is the form's field, not a local, so each
													// lookup replaces whatever it held before.
													dt = new DataTable();
													using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
													{
														// If the database or the tab_replace table cannot be
														// reached, Open or Fill throws. The catch then ends
														// the method, with this QR line cut off after its
														// empty field.
														adapter.Fill(dt);
													}
													if (dt != null && dt.Rows.Count > 0)
													{
														// Column index 1 is paravalue, because the query
														// lists paraname first. Only the first returned row
														// is used, so several rows with the same format name
														// give whichever one the query returns first.
														sb.Append(dt.Rows[0][1].ToString());
													}
												}
											}
										}
										else
										{
											sb.Append(",");
											for (int i = 0; i < strContent.Length; i++)
											{
												sb.Append(strContent[i]);
												sb.Append(",");
											}
										}
										// Worked output: Code "a,b" with TabIndex 3 ends
										// "...,FaultTolerant,,a,b,,3", while a format whose stored
										// value is V ends "...,FaultTolerant,,V,3".
										sb.Append(",");
										sb.Append(control3.TabIndex);
										sb.Append("\r\n");
									}
									if (control3.GetType().ToString().Contains("Picture"))
                                    {
										// A picture with no image path writes no line at all.
										if (((Indus_ReceiptDesign.Picture)control3).image != null && ((Indus_ReceiptDesign.Picture)control3).image != string.Empty)
                                        {
											// The G line gives position and size, then the path on
											// the device where the printer reads the copied JPEG.
											sb.Append("G");
											sb.Append(",");
											sb.Append(control3.Left);
											sb.Append(",");
											sb.Append(control3.Top);
											sb.Append(",");
											sb.Append(control3.Width);
											sb.Append(",");
											sb.Append(control3.Height);
											// Example: with a path of out\r.fmt and a FileName of
											// r.fmt, the image folder is out\ followed by \Image.
											// Every occurrence of FileName is removed, not just
											// the last one.
											sb.Append(",");
											// File.Exists is false for a directory, so
											// CreateDirectory runs every time; it does nothing
											// when the folder already exists.
											if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
											{
												// The G fields are already in sb at this point. If
												// creating the folder, loading the image or saving
												// it throws, sb ends with a G line that has no path
												// and no line break.
												Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
											}
											// Only a value that contains a directory separator is
											// read and copied. A bare file name writes the device
											// path without copying anything.
											if (((Indus_ReceiptDesign.Picture)control3).image.Contains(Path.DirectorySeparatorChar.ToString()))
											{
												//拷贝图片
												Image image = Image.FromFile(((Indus_ReceiptDesign.Picture)control3).image);
												// The copy into a new Bitmap lets the source be
												// disposed at once. Image.FromFile keeps its file
												// locked while the image lives, and a save onto that
												// same file would otherwise fail.
												Image img1 = new Bitmap(image);
												image.Dispose();
												// The image is saved as JPEG under the pinyin form
												// of its file name, with spaces removed and the
												// extension replaced by .jpeg. The same expression
												// builds the device path below, and both must stay
												// identical or the device would refer to a file that
												// was never copied. A file name with no extension
												// makes Replace throw on the empty string, which
												// ends the method through the catch.
												img1.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"), ImageFormat.Jpeg);
											}
											// The device folder depends on the scale and, for
											// "Industnal", on whether Sender contains the
											// localized "Total Design" text.
											if (scale == "Industnal")
											{
												// rm.GetString returns null when the resources hold
												// no Total Design entry, and Contains then throws,
												// ending the method through the catch. Sender is
												// only tested for containing the localized text, not
												// for being equal to it.
												if (Sender.Contains(rm.GetString("Total Design")))
												{
                                                    // Example: for a picture whose file name has the
                                                    // pinyin form "shop logo.png", both the saved copy
                                                    // and this device path end in shoplogo.jpeg.
                                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
												}
												else { 
                                                    // Under Industnal, any Sender without the localized
                                                    // Total Design text is sent to the LabelFormat
                                                    // folder.
                                                    sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
												}
											}
											else
                                            {
                                                // Every other scale reads receipt images from this
                                                // one folder, whatever the design kind.
                                                sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
											}
                                            sb.Append("\r\n");
										}


									}
								}
							}
							else if (list.Count == 1)
							{
								// The single P header written before the control loop is
								// discarded, along with anything else this surface put in sb, because
								// each section below carries its own P header with its own height.
								sb.Length = pageStart;
								sb.Append("P");
								sb.Append(",");
								// Every section header repeats the full panel width; only the
								// height differs from section to section.
								sb.Append(control.Width);
								sb.Append(",");
								// The first section runs from the top of the panel down to the
								// divider, so its height is the divider's Y. Example: a divider at
								// Y 200 gives "P,width,200".
								sb.Append(list[0]);
								sb.Append("\r\n");
								// The first pass over the children writes the upper section. The
								// divider control sits exactly at list[0] and so passes the test
								// below. It writes nothing unless its type name also contains one
								// of the five words tested.
								foreach (Control control3 in control.Controls)
									{
										// A control whose top sits exactly on the divider still
										// belongs to the upper section; only strictly lower tops
										// move to the next one. Membership is decided by the top
										// edge alone, so a control that crosses the divider is
										// written whole where its top lies.
										if (control3.Location.Y <= list[0])
										{
											// These are the same line formats as the
											// single-section case. The upper section starts at the
											// panel top, so nothing is subtracted from Top here.
											if (control3.GetType().ToString().Contains("Label"))
											{
												// Apart from the section test, this TEXT line is
												// built exactly as in the single-section case. A
												// change to the record format has to be repeated by
												// hand in every copy of this block.
												sb.Append("TB");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top);
												sb.Append(",");
												sb.Append(control3.Width);
												sb.Append(",");
												sb.Append(control3.Height);
												sb.Append(",");
												sb.Append((int)(control3.Font.Size - 10 + 0.5f));
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												if (control3.BackColor == Color.Black && control3.ForeColor == Color.White)
												{
													sb.Append("1");
													sb.Append(",");
												}
												else if (control3.Font.Bold)
												{
													sb.Append("2");
													sb.Append(",");
												}
												else
												{
													sb.Append("0");
													sb.Append(",");
												}
												sb.Append("0");
												sb.Append(",");
												sb.Append("TEXT");
												sb.Append(",");
												sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));//替换换行符	
												sb.Append("\r\n");
											}
											// The single-section case, each section of the split
											// layouts and the form-level branch all hold their own
											// copy of this DATA logic. The copies differ only in
											// the Top value they write.
											if (control3.GetType().ToString().Contains("TextBox"))
											{
												sb.Append("TB");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top);
												sb.Append(",");
												sb.Append(control3.Width);
												sb.Append(",");
												sb.Append(control3.Height);
												sb.Append(",");
												sb.Append((int)(control3.Font.Size - 10 + 0.5f));
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												if (control3.BackColor == Color.Black)
												{
													sb.Append("1");
													sb.Append(",");
												}
												else if (control3.Font.Bold)
												{
													sb.Append("2");
													sb.Append(",");
												}
												else
												{
													sb.Append("0");
													sb.Append(",");
												}
												sb.Append("0");
												sb.Append(",");
												sb.Append("DATA");
												sb.Append(",");
												sb.Append(((((Indus_ReceiptDesign.TextBox)control3).name != "") & !((Indus_ReceiptDesign.TextBox)control3).name.ToString().Contains("TextBox")) ? ((Indus_ReceiptDesign.TextBox)control3).name : (((Indus_ReceiptDesign.TextBox)control3).Text));
												sb.Append(",");
												sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));
												sb.Append(",");
												if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Left)
												{
													sb.Append("1");
												}
												else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Center)
												{
													sb.Append("2");
												}
												else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Right)
												{
													sb.Append("3");
												}
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.TextBox)control3).MaxLength);
												sb.Append("\r\n");
											}
											// The upper section of the two-section layout keeps
											// the Industnal size rule and the barCodeEdit mapping
											// of the single-section case. barCodeEdit therefore
											// still needs two parts here.
											if (control3.GetType().ToString().Contains("BarCode"))
											{
												string[] strContent = ((Indus_ReceiptDesign.BarCode)control3).Code.Split(',');
												sb.Append("B");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top);
												sb.Append(",");
												if (scale == "Industnal")
												{
													sb.Append(control3.Height);
													sb.Append(",");
													sb.Append("2");
												}
												else
												{
													switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
													{
														case MelvoRio.MyControl.BarCode.Rotate._0:
															sb.Append(control3.Height);
															sb.Append(",");
															sb.Append(control3.Width);
															break;
														case MelvoRio.MyControl.BarCode.Rotate._90:
															sb.Append(control3.Width);
															sb.Append(",");
															sb.Append(control3.Height);
															break;
														case MelvoRio.MyControl.BarCode.Rotate._180:
															sb.Append(control3.Height);
															sb.Append(",");
															sb.Append(control3.Width);
															break;
														case MelvoRio.MyControl.BarCode.Rotate._270:
															sb.Append(control3.Width);
															sb.Append(",");
															sb.Append(control3.Height);
															break;
														default:
															sb.Append(control3.Height);
															sb.Append(",");
															sb.Append(control3.Width);
															break;
													}
												}
												sb.Append(",");
												sb.Append("2");
												sb.Append(",");
												string barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString();
												if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "EAN"
															&& (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
												{
													barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128") + "C";
												}
												else if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "EAN"
													&& (!((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
												{
													barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128");
												}
												else if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "ITF25"
												 && (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
												{
													barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") + "C";
												}
												else if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "ITF25"
													&& (!((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
												{
													barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "");
												}
												sb.Append(barcode.Replace("_", ""));
												sb.Append(",");
												switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
												{
													case MelvoRio.MyControl.BarCode.Rotate._0:
														sb.Append(0);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._90:
														sb.Append(1);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._180:
														sb.Append(2);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._270:
														sb.Append(3);
														break;
													default:
														sb.Append(0);
														break;
												}
												sb.Append(",");
												if (((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") == "1"
                                            || ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") == "E18"
                                            || ((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "EAN"
                                            || ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") == "ITF25")
                                            {
                                                sb.Append("BC");
                                            }
                                            else
                                            {
                                                sb.Append("N");
                                            }
                                                sb.Append(",");
												for (int i = 0; i < strContent.Length; i++)
												{
													sb.Append(strContent[i]);
													sb.Append(",");
												}
												// As in the single-section line, no TabIndex follows
												// the content here. Only the three-section layout
												// appends it to barcode lines.
												sb.Remove(sb.ToString().LastIndexOf(','), 1);
												sb.Append("\r\n");
											}
											// The lookup runs once per QR control. Several QR
											// codes sharing one format each query tab_replace and
											// each open their own connection.
											if (control3.GetType().ToString().Contains("QRCode"))
											{
												string[] strContent = ((Indus_ReceiptDesign.QRCode)control3).Code.Split(',');
												sb.Append("QR");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).Version);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).MatrixSize);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).FaultTolerant);
												sb.Append(",");
												if (((Indus_ReceiptDesign.QRCode)control3).QRFormat != "" && ((Indus_ReceiptDesign.QRCode)control3).QRFormat != null)
												{
													sb.Append(",");
													using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))//建立新连接
													{
														using (SQLiteCommand cmd = new SQLiteCommand())
														{
															cmd.Connection = conn;
															conn.Open();
															cmd.CommandText = "select paraname,paravalue from tab_replace where parakey='QR' and paraname=@paraname";
															cmd.Parameters.AddWithValue("@paraname", ((Indus_ReceiptDesign.QRCode)control3).QRFormat);
															// When the method returns, dt holds the result of
															// the last QR lookup made in any section or surface.
															dt = new DataTable();
															using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
															{
																adapter.Fill(dt);
															}
															if (dt != null && dt.Rows.Count > 0)
															{
																sb.Append(dt.Rows[0][1].ToString());
															}
														}
													}
												}
												else
												{
													sb.Append(",");
													for (int i = 0; i < strContent.Length; i++)
													{
														sb.Append(strContent[i]);
														sb.Append(",");
													}
												}
												sb.Append(",");
												sb.Append(control3.TabIndex);
												sb.Append("\r\n");
											}
											if (control3.GetType().ToString().Contains("Picture"))
											{
												// Each picture is loaded and saved on its own. Two
												// pictures that use the same source file save to the
												// same target, the second save writing over the
												// first.
												if (((Indus_ReceiptDesign.Picture)control3).image != null && ((Indus_ReceiptDesign.Picture)control3).image != string.Empty)
												{
													sb.Append("G");
													sb.Append(",");
													sb.Append(control3.Left);
													sb.Append(",");
													sb.Append(control3.Top);
													sb.Append(",");
													sb.Append(control3.Width);
													sb.Append(",");
													sb.Append(control3.Height);
													sb.Append(",");
													if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
													{
														Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
													}
													if (((Indus_ReceiptDesign.Picture)control3).image.Contains(Path.DirectorySeparatorChar.ToString()))
													{
														//拷贝图片
														Image image = Image.FromFile(((Indus_ReceiptDesign.Picture)control3).image);
														Image img1 = new Bitmap(image);
														image.Dispose();
														img1.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"), ImageFormat.Jpeg);
													}
													if (scale == "Industnal")
													{
                                                    if (Sender.Contains(rm.GetString("Total Design")))
                                                    {
                                                        sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
                                                    }
                                                    else
                                                    {
                                                        sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
                                                    }
                                                }
												else
													{
														sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
													sb.Append("\r\n");
												}


											}
										}
									}
								// NEXT closes a section; every section is followed by one,
								// including the last.
								sb.Append("NEXT");
								sb.Append("\r\n");
								sb.Append("P");
								sb.Append(",");
								sb.Append(control.Width);
								sb.Append(",");
								// This is the remaining height below the divider. Example: a panel
								// 600 high with a divider at 200 gives "P,width,400".
								sb.Append(control.Height - list[0]);
								sb.Append("\r\n");
								// This second pass visits the same children again. The strict
								// greater-than here and the less-or-equal test above put each
								// child in exactly one of the two sections.
								foreach (Control control3 in control.Controls)
									{
										// No upper bound is tested here. Example: with a panel 600
										// high and a divider at 200, a child at Y 650 is still
										// written, with Top 450, although this section is 400
										// high.
										if (control3.Location.Y > list[0])
										{
											// This is the same TEXT line as the upper section,
											// with Top shifted into this section.
											if (control3.GetType().ToString().Contains("Label"))
											{
												sb.Append("TB");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												// Tops in the lower section are made relative to the
												// divider. Example: a label at Y 230 under a divider
												// at 200 is written with Top 30.
												sb.Append(control3.Top - list[0]);
												sb.Append(",");
												sb.Append(control3.Width);
												sb.Append(",");
												sb.Append(control3.Height);
												sb.Append(",");
												sb.Append((int)(control3.Font.Size - 10 + 0.5f));
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												if (control3.BackColor == Color.Black && control3.ForeColor == Color.White)
												{
													sb.Append("1");
													sb.Append(",");
												}
												else if (control3.Font.Bold)
												{
													sb.Append("2");
													sb.Append(",");
												}
												else
												{
													sb.Append("0");
													sb.Append(",");
												}
												sb.Append("0");
												sb.Append(",");
												sb.Append("TEXT");
												sb.Append(",");
												sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));//替换换行符	
												sb.Append("\r\n");
											}
											// DATA lines in the lower section shift Top by the
											// divider just as TEXT lines do. Their remaining
											// fields do not depend on the section.
											if (control3.GetType().ToString().Contains("TextBox"))
											{
												sb.Append("TB");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												// Example: a text box at Y 212 under a divider at
												// 200 writes Top 12.
												sb.Append(control3.Top - list[0]);
												sb.Append(",");
												sb.Append(control3.Width);
												sb.Append(",");
												sb.Append(control3.Height);
												sb.Append(",");
												sb.Append((int)(control3.Font.Size - 10 + 0.5f));
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												if (control3.BackColor == Color.Black)
												{
													sb.Append("1");
													sb.Append(",");
												}
												else if (control3.Font.Bold)
												{
													sb.Append("2");
													sb.Append(",");
												}
												else
												{
													sb.Append("0");
													sb.Append(",");
												}
												sb.Append("0");
												sb.Append(",");
												sb.Append("DATA");
												sb.Append(",");
												sb.Append(((((Indus_ReceiptDesign.TextBox)control3).name != "") & !((Indus_ReceiptDesign.TextBox)control3).name.ToString().Contains("TextBox")) ? ((Indus_ReceiptDesign.TextBox)control3).name : (((Indus_ReceiptDesign.TextBox)control3).Text));
												sb.Append(",");
												sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));
												sb.Append(",");
												if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Left)
												{
													sb.Append("1");
												}
												else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Center)
												{
													sb.Append("2");
												}
												else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Right)
												{
													sb.Append("3");
												}
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.TextBox)control3).MaxLength);
												sb.Append("\r\n");
											}
											// For barcodes only the top is shifted. Left, the size
											// pair, the type mapping and the content are written
											// as in the upper section.
											if (control3.GetType().ToString().Contains("BarCode"))
											{
												string[] strContent = ((Indus_ReceiptDesign.BarCode)control3).Code.Split(',');
												sb.Append("B");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top - list[0]);
												sb.Append(",");
												if (scale == "Industnal")
												{
													sb.Append(control3.Height);
													sb.Append(",");
													sb.Append("2");
												}
												else
												{
													switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
													{
														case MelvoRio.MyControl.BarCode.Rotate._0:
															sb.Append(control3.Height);
															sb.Append(",");
															sb.Append(control3.Width);
															break;
														case MelvoRio.MyControl.BarCode.Rotate._90:
															sb.Append(control3.Width);
															sb.Append(",");
															sb.Append(control3.Height);
															break;
														case MelvoRio.MyControl.BarCode.Rotate._180:
															sb.Append(control3.Height);
															sb.Append(",");
															sb.Append(control3.Width);
															break;
														case MelvoRio.MyControl.BarCode.Rotate._270:
															sb.Append(control3.Width);
															sb.Append(",");
															sb.Append(control3.Height);
															break;
														default:
															sb.Append(control3.Height);
															sb.Append(",");
															sb.Append(control3.Width);
															break;
													}
												}
												sb.Append(",");
												sb.Append("2");
												sb.Append(",");
												string barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString();
												if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "EAN"
															&& (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
												{
													barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128") + "C";
												}
												else if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "EAN"
													&& (!((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
												{
													barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128");
												}
												else if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "ITF25"
												 && (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
												{
													barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") + "C";
												}
												else if (((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "ITF25"
													&& (!((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[0].Contains("C")))
												{
													barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "");
												}
												sb.Append(barcode.Replace("_", ""));
												sb.Append(",");
												switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
												{
													case MelvoRio.MyControl.BarCode.Rotate._0:
														sb.Append(0);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._90:
														sb.Append(1);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._180:
														sb.Append(2);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._270:
														sb.Append(3);
														break;
													default:
														sb.Append(0);
														break;
												}
												sb.Append(",");
												if (((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") == "1"
													|| ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") == "E18"
													|| ((Indus_ReceiptDesign.BarCode)control3).barCodeEdit.Split(',')[1] == "EAN"
													|| ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString().Replace("_", "") == "ITF25")
												{
													sb.Append("BC");
												}
												else
												{
													sb.Append("N");
												}
												sb.Append(",");
												for (int i = 0; i < strContent.Length; i++)
												{
													sb.Append(strContent[i]);
													sb.Append(",");
												}
												sb.Remove(sb.ToString().LastIndexOf(','), 1);
												sb.Append("\r\n");
											}
											if (control3.GetType().ToString().Contains("QRCode"))
											{
												string[] strContent = ((Indus_ReceiptDesign.QRCode)control3).Code.Split(',');
												sb.Append("QR");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top - list[0]);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).Version);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).MatrixSize);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).FaultTolerant);
												sb.Append(",");
												if (((Indus_ReceiptDesign.QRCode)control3).QRFormat != "" && ((Indus_ReceiptDesign.QRCode)control3).QRFormat != null)
												{
													sb.Append(",");
													using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))//建立新连接
													{
														using (SQLiteCommand cmd = new SQLiteCommand())
														{
															cmd.Connection = conn;
															conn.Open();
															cmd.CommandText = "select paraname,paravalue from tab_replace where parakey='QR' and paraname=@paraname";
															cmd.Parameters.AddWithValue("@paraname", ((Indus_ReceiptDesign.QRCode)control3).QRFormat);
															dt = new DataTable();
															using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
															{
																adapter.Fill(dt);
															}
															if (dt != null && dt.Rows.Count > 0)
															{
																sb.Append(dt.Rows[0][1].ToString());
															}
														}
													}
												}
												else
												{
													sb.Append(",");
													for (int i = 0; i < strContent.Length; i++)
													{
														sb.Append(strContent[i]);
														sb.Append(",");
													}
												}
												sb.Append(",");
												sb.Append(control3.TabIndex);
												sb.Append("\r\n");
											}
											// A lower-section picture writes its shifted Top into
											// the G line. The copied file name and the device path
											// do not depend on the section.
											if (control3.GetType().ToString().Contains("Picture"))
											{
												if (((Indus_ReceiptDesign.Picture)control3).image != null && ((Indus_ReceiptDesign.Picture)control3).image != string.Empty)
												{
													sb.Append("G");
													sb.Append(",");
													sb.Append(control3.Left);
													sb.Append(",");
													sb.Append(control3.Top - list[0]);
													sb.Append(",");
													sb.Append(control3.Width);
													sb.Append(",");
													sb.Append(control3.Height);
													sb.Append(",");
													if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
													{
														Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
													}
													if (((Indus_ReceiptDesign.Picture)control3).image.Contains(Path.DirectorySeparatorChar.ToString()))
													{
														//拷贝图片
														Image image = Image.FromFile(((Indus_ReceiptDesign.Picture)control3).image);
														Image img1 = new Bitmap(image);
														image.Dispose();
														img1.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"), ImageFormat.Jpeg);
													}
													if (scale == "Industnal")
													{
													if (Sender.Contains(rm.GetString("Total Design")))
													{
														sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
													else
													{
														sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
												}
												else
													{
														sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
													sb.Append("\r\n");
												}


											}
										}
									}
								// This NEXT closes the lower section, so a two-section panel
								// contributes two P headers and two NEXT lines.
								sb.Append("NEXT");
								sb.Append("\r\n");
							}
							else if (list.Count == 2)
							{
								// As in the two-section case, the surface's text is rolled back to
								// where its page began before the three section headers are
								// written.
								sb.Length = pageStart;
								sb.Append("P");
								sb.Append(",");
								sb.Append(control.Width);
								sb.Append(",");
								// The dividers can appear in either order in list, so Min and Max
								// pick the upper and the lower one. Example: dividers at 300 and
								// 120 give sections 120, 180 and (panel height - 300) high.
								sb.Append(Math.Min(list[0], list[1]));
								sb.Append("\r\n");
								// Three passes over the children follow, one per section, each
								// with its own range test and Top offset. The top section is not
								// shifted, the middle is shifted by the upper divider, and the
								// bottom by the lower divider.
								foreach (Control control3 in control.Controls)
									{
										// The upper section of three takes tops at or above the
										// upper divider, with no shift.
										if (control3.Location.Y <= Math.Min(list[0], list[1]))
										{
											if (control3.GetType().ToString().Contains("Label"))
											{
												// This TEXT line is one more copy of the format used
												// in the other layouts; all copies have to be kept
												// in step by hand.
												sb.Append("TB");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top);
												sb.Append(",");
												sb.Append(control3.Width);
												sb.Append(",");
												sb.Append(control3.Height);
												sb.Append(",");
												sb.Append((int)(control3.Font.Size - 10 + 0.5f));
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												if (control3.BackColor == Color.Black && control3.ForeColor == Color.White)
												{
													sb.Append("1");
													sb.Append(",");
												}
												else if (control3.Font.Bold)
												{
													sb.Append("2");
													sb.Append(",");
												}
												else
												{
													sb.Append("0");
													sb.Append(",");
												}
												sb.Append("0");
												sb.Append(",");
												sb.Append("TEXT");
												sb.Append(",");
												sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));//替换换行符	
												sb.Append("\r\n");
											}
											if (control3.GetType().ToString().Contains("TextBox"))
											{
												sb.Append("TB");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top);
												sb.Append(",");
												sb.Append(control3.Width);
												sb.Append(",");
												sb.Append(control3.Height);
												sb.Append(",");
												sb.Append((int)(control3.Font.Size - 10 + 0.5f));
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												if (control3.BackColor == Color.Black)
												{
													sb.Append("1");
													sb.Append(",");
												}
												else if (control3.Font.Bold)
												{
													sb.Append("2");
													sb.Append(",");
												}
												else
												{
													sb.Append("0");
													sb.Append(",");
												}
												sb.Append("0");
												sb.Append(",");
												sb.Append("DATA");
												sb.Append(",");
												sb.Append(((((Indus_ReceiptDesign.TextBox)control3).name != "") & !((Indus_ReceiptDesign.TextBox)control3).name.ToString().Contains("TextBox")) ? ((Indus_ReceiptDesign.TextBox)control3).name : (((Indus_ReceiptDesign.TextBox)control3).Text));
												sb.Append(",");
												sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));
												sb.Append(",");
												if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Left)
												{
													sb.Append("1");
												}
												else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Center)
												{
													sb.Append("2");
												}
												else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Right)
												{
													sb.Append("3");
												}
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.TextBox)control3).MaxLength);
												sb.Append("\r\n");
											}
											// Unlike the other layouts, this barcode record never
											// reads barCodeEdit. The EAN128 and C mappings are not
											// applied, and a barCodeEdit with fewer than two parts
											// causes no exception here.
											if (control3.GetType().ToString().Contains("BarCode"))
											{
												string[] strContent = ((Indus_ReceiptDesign.BarCode)control3).Code.Split(',');
												sb.Append("B");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top);
												sb.Append(",");
												// In the three-section layout the size pair always
												// follows the rotation, whatever scale is set to,
												// using the same swap as above.
												switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
												{
													case MelvoRio.MyControl.BarCode.Rotate._0:
														sb.Append(control3.Height);
														sb.Append(",");
														sb.Append(control3.Width);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._90:
														sb.Append(control3.Width);
														sb.Append(",");
														sb.Append(control3.Height);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._180:
														sb.Append(control3.Height);
														sb.Append(",");
														sb.Append(control3.Width);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._270:
														sb.Append(control3.Width);
														sb.Append(",");
														sb.Append(control3.Height);
														break;
												}
												// The switch above has no default. A rotation
												// outside the four listed values writes no size
												// values, so this comma follows the previous one
												// directly, leaving one empty field where the pair
												// would be.
												sb.Append(",");
												sb.Append("2");
												sb.Append(",");
												// Example: a type whose text is ITF_25 writes ITF25
												// here, with no C suffix whatever barCodeEdit holds.
												string barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString();
												sb.Append(barcode.Replace("_", ""));
												sb.Append(",");
												switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
												{
													case MelvoRio.MyControl.BarCode.Rotate._0:
														sb.Append(0);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._90:
														sb.Append(1);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._180:
														sb.Append(2);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._270:
														sb.Append(3);
														break;
													default:
														sb.Append(0);
														break;
												}
												sb.Append(",");
												// Here the human-readable position comes from the
												// control's hrAlignment: BC, TC or N. Any other
												// value appends nothing, leaving the field empty.
												switch (((Indus_ReceiptDesign.BarCode)control3).hrAlignment)
												{
													case MelvoRio.MyControl.BarCode.Alignment.BOTTOM_CENTER:
														sb.Append("BC");
														break;
													case MelvoRio.MyControl.BarCode.Alignment.TOP_CENTER:
														sb.Append("TC");
														break;
													case MelvoRio.MyControl.BarCode.Alignment.NONE:
														sb.Append("N");
														break;
												}
												sb.Append(",");
												// Example: Code 12,34 with TabIndex 5 ends the line
												// with 12,34,5. The trailing content comma is
												// removed, then the comma before TabIndex takes its
												// place.
												for (int i = 0; i < strContent.Length; i++)
												{
													sb.Append(strContent[i]);
													sb.Append(",");
												}
												// After the trailing content comma is stripped,
												// TabIndex is added as a final extra field on this
												// layout's barcode line.
												sb.Remove(sb.ToString().LastIndexOf(','), 1);
												sb.Append(",");
												sb.Append(control3.TabIndex);
												sb.Append("\r\n");
											}
											// The QR record has the same format in all layouts; in
											// this one, only its Top changes from section to
											// section.
											if (control3.GetType().ToString().Contains("QRCode"))
											{
												string[] strContent = ((Indus_ReceiptDesign.QRCode)control3).Code.Split(',');
												sb.Append("QR");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).Version);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).MatrixSize);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).FaultTolerant);
												sb.Append(",");
												if (((Indus_ReceiptDesign.QRCode)control3).QRFormat != "" && ((Indus_ReceiptDesign.QRCode)control3).QRFormat != null)
												{
													sb.Append(",");
													using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))//建立新连接
													{
														using (SQLiteCommand cmd = new SQLiteCommand())
														{
															cmd.Connection = conn;
															conn.Open();
															cmd.CommandText = "select paraname,paravalue from tab_replace where parakey='QR' and paraname=@paraname";
															cmd.Parameters.AddWithValue("@paraname", ((Indus_ReceiptDesign.QRCode)control3).QRFormat);
															dt = new DataTable();
															using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
															{
																adapter.Fill(dt);
															}
															if (dt != null && dt.Rows.Count > 0)
															{
																sb.Append(dt.Rows[0][1].ToString());
															}
														}
													}
												}
												else
												{
													sb.Append(",");
													for (int i = 0; i < strContent.Length; i++)
													{
														sb.Append(strContent[i]);
														sb.Append(",");
													}
												}
												sb.Append(",");
												sb.Append(control3.TabIndex);
												sb.Append("\r\n");
											}
											if (control3.GetType().ToString().Contains("Picture"))
											{
												if (((Indus_ReceiptDesign.Picture)control3).image != null && ((Indus_ReceiptDesign.Picture)control3).image != string.Empty)
												{
													sb.Append("G");
													sb.Append(",");
													sb.Append(control3.Left);
													sb.Append(",");
													sb.Append(control3.Top);
													sb.Append(",");
													sb.Append(control3.Width);
													sb.Append(",");
													sb.Append(control3.Height);
													sb.Append(",");
													if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
													{
														Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
													}
													if (((Indus_ReceiptDesign.Picture)control3).image.Contains(Path.DirectorySeparatorChar.ToString()))
													{
														//拷贝图片
														Image image = Image.FromFile(((Indus_ReceiptDesign.Picture)control3).image);
														Image img1 = new Bitmap(image);
														image.Dispose();
														img1.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"), ImageFormat.Jpeg);
													}
													if (scale == "Industnal")
													{
													if (Sender.Contains(rm.GetString("Total Design")))
													{
														sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
													else
													{
														sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
												}
												else
													{
														sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
													sb.Append("\r\n");
												}


											}
										}
									}
								sb.Append("NEXT");
								sb.Append("\r\n");
								sb.Append("P");
								sb.Append(",");
								sb.Append(control.Width);
								sb.Append(",");
								// The middle section's height is the gap between the dividers; Abs
								// keeps it positive whichever divider was found first.
								sb.Append(Math.Abs(list[1] - list[0]));
								sb.Append("\r\n");
								foreach (Control control3 in control.Controls)
									{
										// The middle section takes tops strictly below the upper
										// divider and at or above the lower one, and its tops are
										// shifted by the upper divider.
										if (control3.Location.Y > Math.Min(list[0], list[1]) && control3.Location.Y <= Math.Max(list[0], list[1]))
										{
											// Example: with dividers at 120 and 300, a label at Y
											// 150 falls in the middle section and is written with
											// Top 30. A label at exactly Y 300 also stays in the
											// middle section and is written with Top 180.
											if (control3.GetType().ToString().Contains("Label"))
											{
												sb.Append("TB");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top - Math.Min(list[0], list[1]));
												sb.Append(",");
												sb.Append(control3.Width);
												sb.Append(",");
												sb.Append(control3.Height);
												sb.Append(",");
												sb.Append((int)(control3.Font.Size - 10 + 0.5f));
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												if (control3.BackColor == Color.Black && control3.ForeColor == Color.White)
												{
													sb.Append("1");
													sb.Append(",");
												}
												else if (control3.Font.Bold)
												{
													sb.Append("2");
													sb.Append(",");
												}
												else
												{
													sb.Append("0");
													sb.Append(",");
												}
												sb.Append("0");
												sb.Append(",");
												sb.Append("TEXT");
												sb.Append(",");
												sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));//替换换行符	
												sb.Append("\r\n");
											}
											if (control3.GetType().ToString().Contains("TextBox"))
											{
												sb.Append("TB");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												// Tops in the middle section are counted from the
												// upper divider, so they run from just above 0 up to
												// the gap between the dividers.
												sb.Append(control3.Top - Math.Min(list[0], list[1]));
												sb.Append(",");
												sb.Append(control3.Width);
												sb.Append(",");
												sb.Append(control3.Height);
												sb.Append(",");
												sb.Append((int)(control3.Font.Size - 10 + 0.5f));
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												if (control3.BackColor == Color.Black)
												{
													sb.Append("1");
													sb.Append(",");
												}
												else if (control3.Font.Bold)
												{
													sb.Append("2");
													sb.Append(",");
												}
												else
												{
													sb.Append("0");
													sb.Append(",");
												}
												sb.Append("0");
												sb.Append(",");
												sb.Append("DATA");
												sb.Append(",");
												sb.Append(((((Indus_ReceiptDesign.TextBox)control3).name != "") & !((Indus_ReceiptDesign.TextBox)control3).name.ToString().Contains("TextBox")) ? ((Indus_ReceiptDesign.TextBox)control3).name : (((Indus_ReceiptDesign.TextBox)control3).Text));
												sb.Append(",");
												sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));
												sb.Append(",");
												if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Left)
												{
													sb.Append("1");
												}
												else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Center)
												{
													sb.Append("2");
												}
												else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Right)
												{
													sb.Append("3");
												}
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.TextBox)control3).MaxLength);
												sb.Append("\r\n");
											}
											// Middle-section barcodes follow the same
											// three-section rules as the top section; only Top is
											// shifted by the upper divider.
											if (control3.GetType().ToString().Contains("BarCode"))
											{
												string[] strContent = ((Indus_ReceiptDesign.BarCode)control3).Code.Split(',');
												sb.Append("B");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top - Math.Min(list[0], list[1]));
												sb.Append(",");
												switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
												{
													case MelvoRio.MyControl.BarCode.Rotate._0:
														sb.Append(control3.Height);
														sb.Append(",");
														sb.Append(control3.Width);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._90:
														sb.Append(control3.Width);
														sb.Append(",");
														sb.Append(control3.Height);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._180:
														sb.Append(control3.Height);
														sb.Append(",");
														sb.Append(control3.Width);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._270:
														sb.Append(control3.Width);
														sb.Append(",");
														sb.Append(control3.Height);
														break;
												}
												sb.Append(",");
												sb.Append("2");
												sb.Append(",");
												string barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString();
												sb.Append(barcode.Replace("_", ""));
												sb.Append(",");
												switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
												{
													case MelvoRio.MyControl.BarCode.Rotate._0:
														sb.Append(0);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._90:
														sb.Append(1);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._180:
														sb.Append(2);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._270:
														sb.Append(3);
														break;
													default:
														sb.Append(0);
														break;
												}
												sb.Append(",");
												switch (((Indus_ReceiptDesign.BarCode)control3).hrAlignment)
												{
													case MelvoRio.MyControl.BarCode.Alignment.BOTTOM_CENTER:
														sb.Append("BC");
														break;
													case MelvoRio.MyControl.BarCode.Alignment.TOP_CENTER:
														sb.Append("TC");
														break;
													case MelvoRio.MyControl.BarCode.Alignment.NONE:
														sb.Append("N");
														break;
												}
												sb.Append(",");
												for (int i = 0; i < strContent.Length; i++)
												{
													sb.Append(strContent[i]);
													sb.Append(",");
												}
												sb.Remove(sb.ToString().LastIndexOf(','), 1);
												sb.Append(",");
												sb.Append(control3.TabIndex);
												sb.Append("\r\n");
											}
											if (control3.GetType().ToString().Contains("QRCode"))
											{
												string[] strContent = ((Indus_ReceiptDesign.QRCode)control3).Code.Split(',');
												sb.Append("QR");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top - Math.Min(list[0], list[1]));
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).Version);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).MatrixSize);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).FaultTolerant);
												sb.Append(",");
												if (((Indus_ReceiptDesign.QRCode)control3).QRFormat != "" && ((Indus_ReceiptDesign.QRCode)control3).QRFormat != null)
												{
													sb.Append(",");
													using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))//建立新连接
													{
														using (SQLiteCommand cmd = new SQLiteCommand())
														{
															cmd.Connection = conn;
															conn.Open();
															cmd.CommandText = "select paraname,paravalue from tab_replace where parakey='QR' and paraname=@paraname";
															cmd.Parameters.AddWithValue("@paraname", ((Indus_ReceiptDesign.QRCode)control3).QRFormat);
															dt = new DataTable();
															using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
															{
																adapter.Fill(dt);
															}
															if (dt != null && dt.Rows.Count > 0)
															{
																sb.Append(dt.Rows[0][1].ToString());
															}
														}
													}
												}
												else
												{
													sb.Append(",");
													for (int i = 0; i < strContent.Length; i++)
													{
														sb.Append(strContent[i]);
														sb.Append(",");
													}
												}
												sb.Append(",");
												sb.Append(control3.TabIndex);
												sb.Append("\r\n");

											}
											if (control3.GetType().ToString().Contains("Picture"))
											{
												if (((Indus_ReceiptDesign.Picture)control3).image != null && ((Indus_ReceiptDesign.Picture)control3).image != string.Empty)
												{
													sb.Append("G");
													sb.Append(",");
													sb.Append(control3.Left);
													sb.Append(",");
													sb.Append(control3.Top - Math.Min(list[0], list[1]));
													sb.Append(",");
													sb.Append(control3.Width);
													sb.Append(",");
													sb.Append(control3.Height);
													sb.Append(",");
													if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
													{
														Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
													}
													if (((Indus_ReceiptDesign.Picture)control3).image.Contains(Path.DirectorySeparatorChar.ToString()))
													{
														//拷贝图片
														Image image = Image.FromFile(((Indus_ReceiptDesign.Picture)control3).image);
														Image img1 = new Bitmap(image);
														image.Dispose();
														img1.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"), ImageFormat.Jpeg);
													}
													if (scale == "Industnal")
													{
													if (Sender.Contains(rm.GetString("Total Design")))
													{
														sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
													else
													{
														sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
												}
												else
													{
														sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
													sb.Append("\r\n");
												}


											}
										}
									}
								sb.Append("NEXT");
								sb.Append("\r\n");
								sb.Append("P");
								sb.Append(",");
								sb.Append(control.Width);
								sb.Append(",");
								// Example: a panel 600 high with dividers at 120 and 300 gives a
								// bottom section 300 high. Because Max is used, the order of the
								// dividers in list does not matter.
								sb.Append(control.Height - Math.Max(list[0], list[1]));
								sb.Append("\r\n");
								foreach (Control control3 in control.Controls)
									{
										// The bottom section takes tops below the lower divider
										// and no lower than the panel height; a control whose top
										// lies beyond the panel height is left out.
										if (control3.Location.Y > Math.Max(list[0], list[1]) && (control3.Location.Y <= control.Height))
										{
											// Example: with dividers at 120 and 300 and a panel
											// 600 high, a label at Y 320 is written with Top 20. A
											// label at Y 610 passes none of the three range tests
											// and writes no line at all.
											if (control3.GetType().ToString().Contains("Label"))
											{
												sb.Append("TB");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top - Math.Max(list[0], list[1]));
												sb.Append(",");
												sb.Append(control3.Width);
												sb.Append(",");
												sb.Append(control3.Height);
												sb.Append(",");
												sb.Append((int)(control3.Font.Size - 10 + 0.5f));
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												if (control3.BackColor == Color.Black && control3.ForeColor == Color.White)
												{
													sb.Append("1");
													sb.Append(",");
												}
												else if (control3.Font.Bold)
												{
													sb.Append("2");
													sb.Append(",");
												}
												else
												{
													sb.Append("0");
													sb.Append(",");
												}
												sb.Append("0");
												sb.Append(",");
												sb.Append("TEXT");
												sb.Append(",");
												sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));//替换换行符	
												sb.Append("\r\n");
											}
											if (control3.GetType().ToString().Contains("TextBox"))
											{
												sb.Append("TB");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												// Tops here are counted from the lower divider, so
												// they run from just above 0 up to the bottom
												// section's height.
												sb.Append(control3.Top - Math.Max(list[0], list[1]));
												sb.Append(",");
												sb.Append(control3.Width);
												sb.Append(",");
												sb.Append(control3.Height);
												sb.Append(",");
												sb.Append((int)(control3.Font.Size - 10 + 0.5f));
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												sb.Append("1");
												sb.Append(",");
												if (control3.BackColor == Color.Black)
												{
													sb.Append("1");
													sb.Append(",");
												}
												else if (control3.Font.Bold)
												{
													sb.Append("2");
													sb.Append(",");
												}
												else
												{
													sb.Append("0");
													sb.Append(",");
												}
												sb.Append("0");
												sb.Append(",");
												sb.Append("DATA");
												sb.Append(",");
												sb.Append(((((Indus_ReceiptDesign.TextBox)control3).name != "") & !((Indus_ReceiptDesign.TextBox)control3).name.ToString().Contains("TextBox")) ? ((Indus_ReceiptDesign.TextBox)control3).name : (((Indus_ReceiptDesign.TextBox)control3).Text));
												sb.Append(",");
												sb.Append(control3.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));
												sb.Append(",");
												if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Left)
												{
													sb.Append("1");
												}
												else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Center)
												{
													sb.Append("2");
												}
												else if (((Indus_ReceiptDesign.TextBox)control3).alignment == Indus_ReceiptDesign.TextBox.Alignment.Right)
												{
													sb.Append("3");
												}
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.TextBox)control3).MaxLength);
												sb.Append("\r\n");
											}
											// Bottom-section barcodes carry the same hrAlignment
											// and TabIndex fields as the other two sections of
											// this layout.
											if (control3.GetType().ToString().Contains("BarCode"))
											{
												string[] strContent = ((Indus_ReceiptDesign.BarCode)control3).Code.Split(',');
												sb.Append("B");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top - Math.Max(list[0], list[1]));
												sb.Append(",");
												switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
												{
													case MelvoRio.MyControl.BarCode.Rotate._0:
														sb.Append(control3.Height);
														sb.Append(",");
														sb.Append(control3.Width);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._90:
														sb.Append(control3.Width);
														sb.Append(",");
														sb.Append(control3.Height);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._180:
														sb.Append(control3.Height);
														sb.Append(",");
														sb.Append(control3.Width);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._270:
														sb.Append(control3.Width);
														sb.Append(",");
														sb.Append(control3.Height);
														break;
												}
												sb.Append(",");
												sb.Append("2");
												sb.Append(",");
												string barcode = ((Indus_ReceiptDesign.BarCode)control3).barCodeType.ToString();
												sb.Append(barcode.Replace("_", ""));
												sb.Append(",");
												switch (((Indus_ReceiptDesign.BarCode)control3).rotate)
												{
													case MelvoRio.MyControl.BarCode.Rotate._0:
														sb.Append(0);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._90:
														sb.Append(1);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._180:
														sb.Append(2);
														break;
													case MelvoRio.MyControl.BarCode.Rotate._270:
														sb.Append(3);
														break;
													default:
														sb.Append(0);
														break;
												}
												sb.Append(",");
												switch (((Indus_ReceiptDesign.BarCode)control3).hrAlignment)
												{
													case MelvoRio.MyControl.BarCode.Alignment.BOTTOM_CENTER:
														sb.Append("BC");
														break;
													case MelvoRio.MyControl.BarCode.Alignment.TOP_CENTER:
														sb.Append("TC");
														break;
													case MelvoRio.MyControl.BarCode.Alignment.NONE:
														sb.Append("N");
														break;
												}
												sb.Append(",");
												for (int i = 0; i < strContent.Length; i++)
												{
													sb.Append(strContent[i]);
													sb.Append(",");
												}
												sb.Remove(sb.ToString().LastIndexOf(','), 1);
												sb.Append(",");
												sb.Append(control3.TabIndex);
												sb.Append("\r\n");
											}
											if (control3.GetType().ToString().Contains("QRCode"))
											{
												string[] strContent = ((Indus_ReceiptDesign.QRCode)control3).Code.Split(',');
												sb.Append("QR");
												sb.Append(",");
												sb.Append(control3.Left);
												sb.Append(",");
												sb.Append(control3.Top - Math.Max(list[0], list[1]));
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).Version);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).MatrixSize);
												sb.Append(",");
												sb.Append(((Indus_ReceiptDesign.QRCode)control3).FaultTolerant);
												sb.Append(",");
												if (((Indus_ReceiptDesign.QRCode)control3).QRFormat != "" && ((Indus_ReceiptDesign.QRCode)control3).QRFormat != null)
												{
													sb.Append(",");
													using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))//建立新连接
													{
														using (SQLiteCommand cmd = new SQLiteCommand())
														{
															cmd.Connection = conn;
															conn.Open();
															cmd.CommandText = "select paraname,paravalue from tab_replace where parakey='QR' and paraname=@paraname";
															cmd.Parameters.AddWithValue("@paraname", ((Indus_ReceiptDesign.QRCode)control3).QRFormat);
															dt = new DataTable();
															using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
															{
																adapter.Fill(dt);
															}
															if (dt != null && dt.Rows.Count > 0)
															{
																sb.Append(dt.Rows[0][1].ToString());
															}
														}
													}
												}
												else
												{
													sb.Append(",");
													for (int i = 0; i < strContent.Length; i++)
													{
														sb.Append(strContent[i]);
														sb.Append(",");
													}
												}
												sb.Append(",");
												sb.Append(control3.TabIndex);
												sb.Append("\r\n");

											}
											if (control3.GetType().ToString().Contains("Picture"))
											{
												if (((Indus_ReceiptDesign.Picture)control3).image != null && ((Indus_ReceiptDesign.Picture)control3).image != string.Empty)
												{
													sb.Append("G");
													sb.Append(",");
													sb.Append(control3.Left);
													sb.Append(",");
													sb.Append(control3.Top - Math.Max(list[0], list[1]));
													sb.Append(",");
													sb.Append(control3.Width);
													sb.Append(",");
													sb.Append(control3.Height);
													sb.Append(",");
													if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
													{
														Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
													}
													if (((Indus_ReceiptDesign.Picture)control3).image.Contains(Path.DirectorySeparatorChar.ToString()))
													{
														//拷贝图片
														Image image = Image.FromFile(((Indus_ReceiptDesign.Picture)control3).image);
														Image img1 = new Bitmap(image);
														image.Dispose();
														img1.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"), ImageFormat.Jpeg);
													}
													if (scale == "Industnal")
													{
													if (Sender.Contains(rm.GetString("Total Design")))
													{
														sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
													else
													{
														sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
												}
												else
													{
														sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control3).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control3).image), ".jpeg"));
													}
													sb.Append("\r\n");
												}


											}
										}
									}
								// This NEXT closes the bottom section, so a three-section panel
								// writes three P headers and three NEXT lines in all.
								sb.Append("NEXT");
								sb.Append("\r\n");
							}
						}
						else
						{
							// A control placed directly on the form, outside Home_Panel, is
							// written with form coordinates and gets no section handling.
							if (control.GetType().ToString().Contains("Label"))
							{
								// The Home_Panel control never reaches this branch. Any other form
								// control whose type name contains none of the five words falls
								// through every test below and writes nothing.
								sb.Append("TB");
								sb.Append(",");
								sb.Append(control.Left);
								sb.Append(",");
								sb.Append(control.Top);
								sb.Append(",");
								sb.Append(control.Width);
								sb.Append(",");
								sb.Append(control.Height);
								sb.Append(",");
								sb.Append((int)(control.Font.Size - 10 + 0.5f));
								sb.Append(",");
								sb.Append("1");
								sb.Append(",");
								sb.Append("1");
								sb.Append(",");
								if (control.BackColor == Color.Black && control.ForeColor == Color.White)
								{
									sb.Append("1");
									sb.Append(",");
								}
								else if (control.Font.Bold)
								{
									sb.Append("2");
									sb.Append(",");
								}
								else
								{
									sb.Append("0");
									sb.Append(",");
								}
								sb.Append("0");
								sb.Append(",");
								sb.Append("TEXT");
								sb.Append(",");
								sb.Append(control.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));//替换换行符	
								sb.Append("\r\n");
							}
							// This copy casts the form-level loop variable. The rules for the key,
							// alignment and MaxLength are those of the panel records.
							if (control.GetType().ToString().Contains("TextBox"))
							{
								sb.Append("TB");
								sb.Append(",");
								sb.Append(control.Left);
								sb.Append(",");
								sb.Append(control.Top);
								sb.Append(",");
								sb.Append(control.Width);
								sb.Append(",");
								sb.Append(control.Height);
								sb.Append(",");
								sb.Append((int)(control.Font.Size - 10 + 0.5f));
								sb.Append(",");
								sb.Append("1");
								sb.Append(",");
								sb.Append("1");
								sb.Append(",");
								if (control.BackColor == Color.Black)
								{
									sb.Append("1");
									sb.Append(",");
								}
								else if (control.Font.Bold)
								{
									sb.Append("2");
									sb.Append(",");
								}
								else
								{
									sb.Append("0");
									sb.Append(",");
								}
								sb.Append("0");
								sb.Append(",");
								sb.Append("DATA");
								sb.Append(",");
								sb.Append(((((Indus_ReceiptDesign.TextBox)control).name != "") & !((Indus_ReceiptDesign.TextBox)control).name.ToString().Contains("TextBox")) ? ((Indus_ReceiptDesign.TextBox)control).name : (((Indus_ReceiptDesign.TextBox)control).Text));
								sb.Append(",");
								sb.Append(control.Text.Replace(Environment.NewLine, @"\n").Replace(@",", @"，"));
								sb.Append(",");
								if (((Indus_ReceiptDesign.TextBox)control).alignment == Indus_ReceiptDesign.TextBox.Alignment.Left)
								{
									sb.Append("1");
								}
								else if (((Indus_ReceiptDesign.TextBox)control).alignment == Indus_ReceiptDesign.TextBox.Alignment.Center)
								{
									sb.Append("2");
								}
								else if (((Indus_ReceiptDesign.TextBox)control).alignment == Indus_ReceiptDesign.TextBox.Alignment.Right)
								{
									sb.Append("3");
								}
								sb.Append(",");
								sb.Append(((Indus_ReceiptDesign.TextBox)control).MaxLength);
								sb.Append("\r\n");
							}
							// Form-level barcodes use the single-section rules: the Industnal size
							// rule, the barCodeEdit mapping and the BC or N field, with no
							// TabIndex at the end.
							if (control.GetType().ToString().Contains("BarCode"))
							{
								string[] strContent = ((Indus_ReceiptDesign.BarCode)control).Code.Split(',');
								sb.Append("B");
								sb.Append(",");
								sb.Append(control.Left);
								sb.Append(",");
								sb.Append(control.Top);
								sb.Append(",");
								if (scale == "Industnal")
								{
									sb.Append(control.Height);
									sb.Append(",");
									sb.Append("2");
								}
								else
								{
									switch (((Indus_ReceiptDesign.BarCode)control).rotate)
									{
										case MelvoRio.MyControl.BarCode.Rotate._0:
											sb.Append(control.Height);
											sb.Append(",");
											sb.Append(control.Width);
											break;
										case MelvoRio.MyControl.BarCode.Rotate._90:
											sb.Append(control.Width);
											sb.Append(",");
											sb.Append(control.Height);
											break;
										case MelvoRio.MyControl.BarCode.Rotate._180:
											sb.Append(control.Height);
											sb.Append(",");
											sb.Append(control.Width);
											break;
										case MelvoRio.MyControl.BarCode.Rotate._270:
											sb.Append(control.Width);
											sb.Append(",");
											sb.Append(control.Height);
											break;
										default:
											sb.Append(control.Height);
											sb.Append(",");
											sb.Append(control.Width);
											break;
									}
								}
								sb.Append(",");
								sb.Append("2");
								sb.Append(",");
								string barcode = ((Indus_ReceiptDesign.BarCode)control).barCodeType.ToString();
								if (((Indus_ReceiptDesign.BarCode)control).barCodeEdit.Split(',')[1] == "EAN"
											&& (((Indus_ReceiptDesign.BarCode)control).barCodeEdit.Split(',')[0].Contains("C")))
								{
									barcode = ((Indus_ReceiptDesign.BarCode)control).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128") + "C";
								}
								else if (((Indus_ReceiptDesign.BarCode)control).barCodeEdit.Split(',')[1] == "EAN"
									&& (!((Indus_ReceiptDesign.BarCode)control).barCodeEdit.Split(',')[0].Contains("C")))
								{
									barcode = ((Indus_ReceiptDesign.BarCode)control).barCodeType.ToString().Replace("_", "").Replace("EAN", "EAN128");
								}
								else if (((Indus_ReceiptDesign.BarCode)control).barCodeEdit.Split(',')[1] == "ITF25"
								 && (((Indus_ReceiptDesign.BarCode)control).barCodeEdit.Split(',')[0].Contains("C")))
								{
									barcode = ((Indus_ReceiptDesign.BarCode)control).barCodeType.ToString().Replace("_", "") + "C";
								}
								else if (((Indus_ReceiptDesign.BarCode)control).barCodeEdit.Split(',')[1] == "ITF25"
									&& (!((Indus_ReceiptDesign.BarCode)control).barCodeEdit.Split(',')[0].Contains("C")))
								{
									barcode = ((Indus_ReceiptDesign.BarCode)control).barCodeType.ToString().Replace("_", "");
								}
								sb.Append(barcode.Replace("_", ""));
								sb.Append(",");
								switch (((Indus_ReceiptDesign.BarCode)control).rotate)
								{
									case MelvoRio.MyControl.BarCode.Rotate._0:
										sb.Append(0);
										break;
									case MelvoRio.MyControl.BarCode.Rotate._90:
										sb.Append(1);
										break;
									case MelvoRio.MyControl.BarCode.Rotate._180:
										sb.Append(2);
										break;
									case MelvoRio.MyControl.BarCode.Rotate._270:
										sb.Append(3);
										break;
									default:
										sb.Append(0);
										break;
								}
								sb.Append(",");
								if (((Indus_ReceiptDesign.BarCode)control).barCodeType.ToString().Replace("_", "") == "1"
                                    || ((Indus_ReceiptDesign.BarCode)control).barCodeType.ToString().Replace("_", "") == "E18"
                                    || ((Indus_ReceiptDesign.BarCode)control).barCodeEdit.Split(',')[1] == "EAN"
                                    || ((Indus_ReceiptDesign.BarCode)control).barCodeType.ToString().Replace("_", "") == "ITF25")
                                {
                                    sb.Append("BC");
                                }
                                else
                                {
                                    sb.Append("N");
                                }
                                    sb.Append(",");
								for (int i = 0; i < strContent.Length; i++)
								{
									sb.Append(strContent[i]);
									sb.Append(",");
								}
								sb.Remove(sb.ToString().LastIndexOf(','), 1);
								sb.Append("\r\n");
							}
							if (control.GetType().ToString().Contains("QRCode"))
							{
								string[] strContent = ((Indus_ReceiptDesign.QRCode)control).Code.Split(',');
								sb.Append("QR");
								sb.Append(",");
								sb.Append(control.Left);
								sb.Append(",");
								sb.Append(control.Top);
								sb.Append(",");
								sb.Append(((Indus_ReceiptDesign.QRCode)control).Version);
								sb.Append(",");
								sb.Append(((Indus_ReceiptDesign.QRCode)control).MatrixSize);
								sb.Append(",");
								sb.Append(((Indus_ReceiptDesign.QRCode)control).FaultTolerant);
								sb.Append(",");
								if (((Indus_ReceiptDesign.QRCode)control).QRFormat != "" && ((Indus_ReceiptDesign.QRCode)control).QRFormat != null)
								{
									sb.Append(",");
									using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))//建立新连接
									{
										using (SQLiteCommand cmd = new SQLiteCommand())
										{
											cmd.Connection = conn;
											conn.Open();
											cmd.CommandText = "select paraname,paravalue from tab_replace where parakey='QR' and paraname=@paraname";
											cmd.Parameters.AddWithValue("@paraname", ((Indus_ReceiptDesign.QRCode)control).QRFormat);
											dt = new DataTable();
											using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
											{
												adapter.Fill(dt);
											}
											if (dt != null && dt.Rows.Count > 0)
											{
												sb.Append(dt.Rows[0][1].ToString());
											}
										}
									}
								}
								else
								{
									sb.Append(",");
									for (int i = 0; i < strContent.Length; i++)
									{
										sb.Append(strContent[i]);
										sb.Append(",");
									}
								}
								sb.Append(",");
								sb.Append(control.TabIndex);
								sb.Append("\r\n");
							}
							// Form-level pictures are copied and addressed exactly like panel
							// pictures; only their Left and Top come from the form.
							if (control.GetType().ToString().Contains("Picture"))
							{
								if (((Indus_ReceiptDesign.Picture)control).image != null && ((Indus_ReceiptDesign.Picture)control).image != string.Empty)
								{
									sb.Append("G");
									sb.Append(",");
									sb.Append(control.Left);
									sb.Append(",");
									sb.Append(control.Top);
									sb.Append(",");
									sb.Append(control.Width);
									sb.Append(",");
									sb.Append(control.Height);
									sb.Append(",");
									// Form-level and panel pictures share one Image folder. Two
									// pictures from different folders whose names give the same
									// pinyin file save to the same target.
									if (!File.Exists(path.Replace(FileName, "") + "\\Image"))
									{
										Directory.CreateDirectory(path.Replace(FileName, "") + "\\Image");
									}
									if (((Indus_ReceiptDesign.Picture)control).image.Contains(Path.DirectorySeparatorChar.ToString()))
									{
										//拷贝图片
										Image image = Image.FromFile(((Indus_ReceiptDesign.Picture)control).image);
										Image img1 = new Bitmap(image);
										image.Dispose();
										img1.Save(path.Replace(FileName, "") + "\\Image\\" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control).image), ".jpeg"), ImageFormat.Jpeg);
									}
									if (scale == "Industnal")
									{
									if (Sender.Contains(rm.GetString("Total Design")))
									{
										sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelTotal/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control).image), ".jpeg"));
									}
                                    else {
                                        sb.Append("/opt/GarvoLioFileForCar/Format/checkWeighting/LabelFormat/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control).image), ".jpeg"));
                                    }
                                }
									else
									{
										sb.Append("/opt/Garvolio/format_receipt/" + NPinyin.Pinyin.GetPinyin(Path.GetFileName(((Indus_ReceiptDesign.Picture)control).image)).Replace(" ", "").Replace(Path.GetExtension(((Indus_ReceiptDesign.Picture)control).image), ".jpeg"));
									}
									sb.Append("\r\n");
								}


							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure shows this message and returns without rethrowing, so no exception
				// reaches the caller. sb keeps the lines appended before the failure, which can
				// end partway through a record.
				MessageBox.Show("ReceiptDesign Err3 " + ex.Message);
			}
		}
	}
}
