/*
 * Lets a user compose a barcode format and save it as a row of the SQLite table tab_replace with
 * parakey B. A format is a pattern string whose uppercase letters name data fields, plus a barcode
 * type code, a text alignment and a format name. The symbol buttons and the other-symbol list
 * build the pattern by appending the first letter of their label; type-dependent preset patterns
 * can fill it instead. The static list holds one "pattern,type code,name" entry per saved format
 * and is handed to MyControl.GlobalVars3.List3; Add and Delete change tab_replace and then rebuild
 * that list from it. The SCALE option read in Load chooses the retail or the "Industnal" symbol
 * set, and btn_Add_Click makes the same choice when it maps letters to field names.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Data.SQLite;
namespace MelvoRio
{
	/// <summary>
	/// BarCode Design
	/// </summary>
	public class Frm_BarCode1 : Form
	{
        /// <summary>
        /// Shared by every instance of the form: one entry per saved format as "pattern,type
        /// code,name", the same triple the add path stores in the remark column. Load reads parts 0
        /// to 2 of each non-empty entry, so such entries need at least three comma-separated parts.
        /// </summary>
        public static List<string> list = new List<string>();
        /// <summary>
        /// Format passed to the constructor, in the same "pattern,type code,name" form; Load
        /// preselects it only when it splits into exactly three parts.
        /// </summary>
        private string barCode;
        private GroupBox grp1;
		private GroupBox grp2;
		private Label lbl_Type;
		/// <summary>
		/// Bound in Load to the type table: Name is displayed, and Value (a type code such as E30)
		/// is what the handlers read through SelectedValue.
		/// </summary>
		public ComboBox1 cbo_type;
		private Button btn_6;
		private Button btn_2;
		private Button btn_7;
		private Button btn_5;
		private Button btn_4;
		private NumericUpDown nud_6;
		private NumericUpDown nud_2;
		private NumericUpDown nud_7;
		private NumericUpDown nud_5;
		private NumericUpDown nud_4;
		public TextBox txt_value;
		private ComboBox1 cbo_default;
		private Label lbl_Lenght;
		private Label lbl_Default;
		private Button btn_Add;
		private Button btn_Exit;
		/// <summary>
		/// Display strings are looked up in the resources of frm_Main, not of this form.
		/// </summary>
		private System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));
		/// <summary>
		/// Barcode type table built in Load and bound to cbo_type. Add and Delete later reassign
		/// this field to query results, but cbo_type stays bound to the table object it received in
		/// Load.
		/// </summary>
		DataTable dt = new DataTable();
		private GroupBox grp3;
		private ComboBox cbo_other;
		private Button btn_Write;
		private ImageList ll1;
		private Button btn_1;
		private NumericUpDown nud_1;
		private Button btn_3;
		private NumericUpDown nud_3;
		private Label lbl_Name;
		private Button btn_Delete;
		/// <summary>
		/// Format names shown in cbo_Name; btn_Add_Click checks this list to decide whether a name
		/// must be replaced.
		/// </summary>
		List<string> name = new List<string>();
		/// <summary>
		/// Holds "pattern,type code" pairs alongside the names above.
		/// </summary>
		List<string> codeType = new List<string>();
		private Label lbl1;
		private ComboBox cbo_Name;
		private Button btn_DownLoad;
		private ComboBox1 cbAlign;
		private Label label1;
		/// <summary>
		/// Config.ini in the database directory; only its OPTIONS/SCALE value is read, in Load.
		/// </summary>
		INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
		/// <summary>
		/// SCALE value: "Industnal" selects the industrial symbol set and hides DownLoad, "L
		/// Series" changes the X and Y symbols, and any other value uses the retail set.
		/// </summary>
		string scale = string.Empty;
        private Button btn_savefile;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent has to run first because everything after it uses the controls it
		/// creates; barCode is only stored here and is applied in Load, after initdata has run.
		/// </summary>
		public Frm_BarCode1(string BarCode)
		{
			InitializeComponent();
			barCode = BarCode;
			initdata();
		}

		/// <summary>
		/// Opens its own connection, runs one delete statement on tab_replace through SQLiteHelper
		/// and closes again. The using blocks dispose the connection and command, and any exception
		/// is not caught here, so it leaves the constructor.
		/// </summary>
		private void initdata()
		{
			using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
			{

				using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
				{
					cmd.Connection = conn;
					conn.Open();
					System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);
					sh.Execute(@" delete  from tab_replace where PARANUM<0 || PARANUM is NULL ||PARANAME is NULL;");
					conn.Close();
				}
				
			}
		}

		/// <summary>
		/// Runs when the form is first shown: labels the controls, fills the symbol buttons and the
		/// other-symbol list for the current scale, loads format names from the static list, binds
		/// the type table and finally preselects the constructor's format. The letter before each
		/// colon matters, because Input and btn_Write_Click append only the first character of a
		/// button or list entry.
		/// </summary>
		private void Frm_BarCode_Load(object sender, EventArgs e)
		{
			// Read before anything else here because both the symbol sets and the preset patterns
			// branch on it.
			scale = Ini.ReadValue("OPTIONS", "SCALE");
			lbl1.Text = rm.GetString("BarCode Format") + rm.GetString("Settings"); ;
			grp1.Text = rm.GetString("Basic") + rm.GetString("Symbol");
			grp2.Text = rm.GetString("Format") + rm.GetString("Settings");
			grp3.Text = rm.GetString("Other") + rm.GetString("Symbol");
			lbl_Name.Text = rm.GetString("Format Name");
			lbl_Type.Text = rm.GetString("BarCode Type");
			lbl_Default.Text = rm.GetString("Format") + rm.GetString("Default");
			lbl_Lenght.Text = rm.GetString("Length") + "(0/12)";
			btn_Write.Text = rm.GetString("Write"); ;
			btn_Add.Text = rm.GetString("Add");
			btn_Delete.Text = rm.GetString("Delete");
			btn_DownLoad.Text = rm.GetString("DownLoad");
			btn_Exit.Text = rm.GetString("Exit");
			if (scale != "Industnal")
			{
				btn_DownLoad.Visible = true;
				// When the resources have no text for "BarCode", fixed English labels are used;
				// each later empty-string or IsNullOrEmpty check does the same for one entry.
				if (rm.GetString("BarCode") == "")
                {
                    btn_1.Text = "I:BarCode";
                    btn_2.Text = "P:Price";
                    btn_3.Text = "T:Total price";

                    // On an L Series scale X and Y stand for Acc_count and Account_total.
                    // btn_Add_Click maps these letters to the same field names, so the two places
                    // must stay in step.
                    if (scale == "L Series")
					{
						btn_4.Text = "X:Acc_count";
						btn_5.Text = "Y:Account_total";
					}
					else
					{
						btn_4.Text = "X:Sale price";
						btn_5.Text = "Y:Sales Total";
					}
					btn_6.Text = "W:Net Amount";
					btn_7.Text = "D:Department";
				}
				else
				{
					btn_1.Text = "I:" + rm.GetString("BarCode");
					btn_2.Text = "P:" + rm.GetString("Price");
					btn_3.Text = "T:" + rm.GetString("Total price");
					if (scale == "L Series")
					{
						btn_4.Text = "X:Acc_count";
						btn_5.Text = "Y:Account_total";
					}
					else
					{
						btn_4.Text = "X:" + rm.GetString("Sale price");
						btn_5.Text = "Y:" + rm.GetString("Sales Total");
					}
					btn_6.Text = "W:" + rm.GetString("Net Amount");
					btn_7.Text = "D:" + rm.GetString("Department");
				}
				// The check-digit entry is listed first and made the initial text, so Write has a
				// letter to append before the user picks anything.
				if (rm.GetString("BarCode check num(Auto)") == "")
				{
					cbo_other.Items.Add("C:BarCode check num(Auto)");
					cbo_other.Text = "C:BarCode check num(Auto)";
				}
				else
				{
					cbo_other.Items.Add("C:" + rm.GetString("BarCode check num(Auto)"));
					cbo_other.Text = "C:" + rm.GetString("BarCode check num(Auto)");
				}
				if (rm.GetString("Scale No") == "")
				{
					cbo_other.Items.Add("S:Scale No");
				}
				else
				{
					cbo_other.Items.Add("S:" + rm.GetString("Scale No"));
				}
				if (rm.GetString("Gross Weight") == "")
				{
					cbo_other.Items.Add("G:Gross Weight");
				}
				else
				{
					cbo_other.Items.Add("G:" + rm.GetString("Gross Weight"));
				}
				if (rm.GetString("ProductNumber") == "")
				{
					cbo_other.Items.Add("N:ProductNumber");
				}
				else
				{
					cbo_other.Items.Add("N:" + rm.GetString("ProductNumber"));
				}


                if (rm.GetString("BarcodeDate") == "")
                {
                    cbo_other.Items.Add("B:BarcodeDate");
                }
                else
                {
                    cbo_other.Items.Add("B:" + rm.GetString("BarcodeDate"));
                }



                if (rm.GetString("BarcodeExpDate") == "")
                {
                    cbo_other.Items.Add("E:BarcodeExpDate");
                }
                else
                {
                    cbo_other.Items.Add("E:" + rm.GetString("BarcodeExpDate"));
                }
                // R is added with no fallback, so its label is whatever the resources return for
                // "Serial Number".
                cbo_other.Items.Add("R:" + rm.GetString("Serial Number"));

				if (rm.GetString("Tax") == "")
				{
					cbo_other.Items.Add("A:Tax");
				}
				else
				{
					cbo_other.Items.Add("A:" + rm.GetString("Tax"));
				}
				if (String.IsNullOrEmpty(rm.GetString("OperatorNum")))
				{
					cbo_other.Items.Add("O:Operator Num");
					cbo_other.Items.Add("L:Solar Day");
					cbo_other.Items.Add("V:Year");
					cbo_other.Items.Add("M:Month");
					cbo_other.Items.Add("K:Day");
				}
				else
				{
					cbo_other.Items.Add("O:" + rm.GetString("OperatorNum"));
					cbo_other.Items.Add("L:" + rm.GetString("SolarDays"));
					cbo_other.Items.Add("V:" + rm.GetString("Year"));
					cbo_other.Items.Add("M:" + rm.GetString("Month"));
					cbo_other.Items.Add("K:" + rm.GetString("Day"));
				}
				if (String.IsNullOrEmpty(rm.GetString("Checksum")))
				{
					cbo_other.Items.Add("U:Check Sum");
				}
				else
				{
					cbo_other.Items.Add("U:" + rm.GetString("Checksum"));
				}
			
				if (String.IsNullOrEmpty(rm.GetString("FreeTxt")))
				{
					cbo_other.Items.Add("F:FreeTxt");
				}
				else
				{
					cbo_other.Items.Add("F:" + rm.GetString("FreeTxt"));

				}

				// Lowercase a has no case in the letter-to-field switch in btn_Add_Click; because
				// only A to Z are stripped from the TEXT part, it ends up there when the format is
				// saved.
				cbo_other.Items.Add("a:Period");
			}
			else
			{
				// Industrial set: DownLoad is hidden, and the buttons carry N, W, U, A, G, T and
				// B, which btn_Add_Click maps through its industrial switch.
				btn_DownLoad.Visible = false;
				if (rm.GetString("Product Code") == "")
                {
                    btn_1.Text = "N:Product Code";
                    btn_2.Text = "W:Net";
                    btn_3.Text = "U:Unit weight";
                    btn_4.Text = "A:Count";
                    btn_5.Text = "G:Gross Weight";
                    btn_6.Text = "T:Total Weight";
                    btn_7.Text = "B:Total Count";
                }
				else
				{
					btn_1.Text = "N:" + rm.GetString("Product Code");
					btn_2.Text = "W:" + rm.GetString("Net");
					btn_3.Text = "U:" + rm.GetString("Unit Weight");
					btn_4.Text = "A:" + rm.GetString("Count");
					btn_5.Text = "G:" + rm.GetString("Gross Weight");
					btn_6.Text = "T:" + rm.GetString("Total Weight");
					btn_7.Text = "B:" + rm.GetString("Total Count");
				}
				if (rm.GetString("BarCode check num(Auto)") == "")
				{
					cbo_other.Items.Add("C:BarCode check num(Auto)");
					// In this set P is offered here rather than as a button.
					cbo_other.Items.Add("P:Price");
					cbo_other.Text = "C:BarCode check num(Auto)";
				}
				else
				{
					cbo_other.Items.Add("C:" + rm.GetString("BarCode check num(Auto)"));
					cbo_other.Items.Add("P:" + rm.GetString("Price"));
					cbo_other.Text = "C:" + rm.GetString("BarCode check num(Auto)");
				}
				if (rm.GetString("List NO") == "")
				{
					cbo_other.Items.Add("L:List NO");
				}
				else
				{
					cbo_other.Items.Add("L:" + rm.GetString("List NO"));
				}
				// D, E, F, X, Y and Z map to id1 to id6 when saved. J, H, R, O, V, M and K have no
				// case in the industrial switch, so they are saved with an empty field name.
				cbo_other.Items.Add("D:id1");
				cbo_other.Items.Add("E:id2");
				cbo_other.Items.Add("F:id3");
				cbo_other.Items.Add("X:id4");
				cbo_other.Items.Add("Y:id5");
				cbo_other.Items.Add("Z:id6");
				cbo_other.Items.Add("J:id7");
				cbo_other.Items.Add("H:id8");
				cbo_other.Items.Add("R:id9");
				cbo_other.Items.Add("O:id10");
				if (rm.GetString("OperatorNum") == "")
				{
					cbo_other.Items.Add("O:Operator Num");
					cbo_other.Items.Add("L:Solar Day");
					cbo_other.Items.Add("V:Year");
					cbo_other.Items.Add("M:Month");
					cbo_other.Items.Add("K:Day");
				}
				else
				{
					cbo_other.Items.Add("O:" + rm.GetString("OperatorNum"));
					cbo_other.Items.Add("L:" + rm.GetString("SolarDays"));
					cbo_other.Items.Add("V:" + rm.GetString("Year"));
					cbo_other.Items.Add("M:" + rm.GetString("Month"));
					cbo_other.Items.Add("K:" + rm.GetString("Day"));
				}
			}
			// Rebuilds the name list from the static list and skips empty entries.
			cbo_Name.Items.Clear();
			for (int i = 0; i < list.Count; i++)
            {
				if (list[i] != "")
                {
                    // Parts 0, 1 and 2 of each entry are the pattern, the type code and the name.
                    cbo_Name.Items.Add(list[i].Split(',')[2]);
                    codeType.Add(list[i].Split(',')[0] + "," + list[i].Split(',')[1]);
                    name.Add(list[i].Split(',')[2]);
                }
			}

			// Lets the user type a name and pick from the saved ones; a typed name that is not in
			// the list becomes a new format on Add.
			cbo_Name.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbo_Name.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			// Only Value reaches the database: it becomes the first field of paravalue and the
			// middle part of each list entry. Name is what cbo_type shows, and the preselect
			// switches assign it to cbo_type.Text to select a row.
			dt.Columns.Add("ID", typeof(int));
			dt.Columns.Add("Name", typeof(string));
			dt.Columns.Add("Value", typeof(string));
			dt.Rows.Add(new object[] { 1, "EAN13", "E30" });
			dt.Rows.Add(new object[] { 2, "EAN8", "E80" });
			dt.Rows.Add(new object[] { 3, "EAN18", "E18" });
            dt.Rows.Add(new object[] { 21, "EAN5", "EAN5" });
            dt.Rows.Add(new object[] { 3, "EANC18", "EANC" });
			dt.Rows.Add(new object[] { 4, "EAN", "EAN" });
			dt.Rows.Add(new object[] { 5, "UPC-A", "UA0" });
			dt.Rows.Add(new object[] { 6, "Code39", "3" });
			dt.Rows.Add(new object[] { 7, "Code128", "1" });
			dt.Rows.Add(new object[] { 8, "Codebar", "K" });
			dt.Rows.Add(new object[] { 9, "ITF", "2" });
			dt.Rows.Add(new object[] { 10, "ITF25", "ITF25" });
			dt.Rows.Add(new object[] { 11, "Code128_None", "0" });
			dt.Rows.Add(new object[] { 11, "Code128_E", "EAN128" });
			dt.Rows.Add(new object[] { 50, "SE_W", "SE_W" });
			dt.Rows.Add(new object[] { 51, "SE_P", "SE_P" });
			// DataSource is set before ValueMember, so while binding SelectedValue can be the row
			// object itself; cbo_type_SelectedIndexChanged skips that case.
			cbo_type.DataSource = dt;
			cbo_type.DisplayMember = "Name";
			cbo_type.ValueMember = "Value";
			// These 12-character presets match the EAN13 presets that
			// cbo_type_SelectedIndexChanged offers; industrial scales get only User Define.
			cbo_default.Items.Clear();
			cbo_default.Items.Add("User Define");
			if (scale != "Industnal")
			{
				cbo_default.Items.Add("DDIIIIIWWWWW");
				cbo_default.Items.Add("SSIIIIIWWWWW");
				cbo_default.Items.Add("20IIIIIWWWWW");
				cbo_default.Items.Add("DDNNNNNWWWWW");
				cbo_default.Items.Add("IIIIIIIIIIII");
			}
			// The list was just cleared, so the index moves from -1 to 0 and
			// cbo_default_SelectedIndexChanged empties txt_value.
			cbo_default.SelectedIndex = 0;
			// A null or empty value, or one that does not split into exactly three parts, leaves
			// the form on its defaults.
			if (barCode != null)
			{
				if (barCode != string.Empty)
				{
					string[] result = barCode.Split(new char[] { ',' });
					if (result.Length == 3)
					{
						string st = result[2];
						cbo_Name.Text = st;
						if (result[1] != string.Empty)
						{
							// When the selection actually changes, cbo_type_SelectedIndexChanged
							// replaces this MaxLength with its own value, for example 12 instead
							// of 13 for SE_W; the value set here stands only when that type was
							// already selected.
							switch (result[1])
							{
								case "E30":
									txt_value.MaxLength = 13;
									cbo_type.Text = "EAN13";
									break;
								case "E18":
									txt_value.MaxLength = 18;
									cbo_type.Text = "EAN18";
									break;
								case "EANC":
									txt_value.MaxLength = 18;
									cbo_type.Text = "EANC18";
									break;
								case "EAN":
									txt_value.MaxLength = 30;
									cbo_type.Text = "EAN";
									break;
                                case "EAN5":
                                    txt_value.MaxLength = 5;
                                    cbo_type.Text = "EAN5";
                                    break;
                                case "E80":
									txt_value.MaxLength = 7;
									cbo_type.Text = "EAN8";
									break;
								case "UA0":
									txt_value.MaxLength = 12;
									cbo_type.Text = "UPC-A";
									break;
								case "3":
									txt_value.MaxLength = 30;
									cbo_type.Text = "Code39";
									break;
								case "1":
									txt_value.MaxLength = 30;
									cbo_type.Text = "Code128";
									break;
								case "0":
									txt_value.MaxLength = 30;
									cbo_type.Text = "Code128_None";
									break;
								case "EAN128":
									txt_value.MaxLength = 30;
									cbo_type.Text = "Code128_E";
									break;
								case "K":
									txt_value.MaxLength = 30;
									cbo_type.Text = "Codebar";
									break;
								case "2":
									txt_value.MaxLength = 30;
									cbo_type.Text = "ITF";
									break;
								case "ITF25":
									txt_value.MaxLength = 30;
									cbo_type.Text = "ITF25";
									break;
                                case "SE_W":
                                    txt_value.MaxLength = 13;
                                    cbo_type.Text = "SE_W";
                                    break;
                                case "SE_P":
                                    txt_value.MaxLength = 13;
                                    cbo_type.Text = "SE_P";
                                    break;
							}
							// Assigned in code, so MaxLength does not trim it; a stored pattern
							// longer than the limit is shown whole.
							txt_value.Text = result[0];
						}
						else
						{
							// An entry with an empty type code falls back to EAN13 with an empty
							// pattern and a limit of 12.
							txt_value.MaxLength = 12;
							cbo_type.Text = "EAN13";
							txt_value.Text = string.Empty;
						}
					}
				}
			}
			// Shows the current length over the limit, for example "(5/13)" for a five-letter
			// pattern under EAN13.
			lbl_Lenght.Text = string.Format(rm.GetString("Length") + "({0}/{1})", txt_value.Text.Length, txt_value.MaxLength);
			// Alignment starts at Bottom Center, which btn_Add_Click writes as BC.
			cbAlign.SelectedIndex = 0;
		}

		/// <summary>
		/// Resets the preset list, the length limit and the pattern for the chosen type; every
		/// change of type discards the current pattern.
		/// </summary>
		private void cbo_type_SelectedIndexChanged(object sender, EventArgs e)
		{
            // While cbo_type is being bound, SelectedValue can be the row object, whose ToString
            // is its type name; this check skips that call.
            if (cbo_type.SelectedValue.ToString() != "System.Data.DataRowView")
            {
				cbo_default.Items.Clear();
				cbo_default.Items.Add("User Define");
                switch (cbo_type.SelectedValue.ToString())
                {
                    case "E30":
                        txt_value.MaxLength = 13;
						// Only EAN13 and, on non-industrial scales, EAN8 get preset patterns;
						// every other type offers only User Define.
						if (scale != "Industnal")
						{
							cbo_default.Items.Add("DDIIIIIWWWWW");
							cbo_default.Items.Add("SSIIIIIWWWWW");
							cbo_default.Items.Add("20IIIIIWWWWW");
							cbo_default.Items.Add("DDNNNNNWWWWW");
							cbo_default.Items.Add("IIIIIIIIIIII");
						}
                        break;
                    case "E18":
                        txt_value.MaxLength = 18;
                        break;
                    case "EANC":
                        txt_value.MaxLength = 18;
                         break;
                    case "EAN":
                        txt_value.MaxLength = 30;
                        break;
                    case "EAN5":
                        txt_value.MaxLength = 5;
                        break;
                    case "E80":
						// On an industrial scale EAN8 keeps the MaxLength of the previous type,
						// because the limit is set only inside this block.
						if (scale != "Industnal")
						{
							txt_value.MaxLength = 7;
							cbo_default.Items.Add("DDIIIII");
							cbo_default.Items.Add("SSIIIII");
							cbo_default.Items.Add("DDWWWWW");
							cbo_default.Items.Add("DDNNNNN");
							cbo_default.Items.Add("IIIIIII");
						}                        
                        break;
                    case "UA0":
                        txt_value.MaxLength = 12;
                        break;
                    case "3":
                        txt_value.MaxLength = 30;
                        break;
                    case "1":
                        txt_value.MaxLength = 30;
                        break;
                    case "0":
                        txt_value.MaxLength = 30;
                        break;
                    case "EAN128":
                        txt_value.MaxLength = 30;
                        break;
                    case "K":
                        txt_value.MaxLength = 30;
                        break;
                    case "2":
                        txt_value.MaxLength = 30;
                        break;
                    case "ITF25":
                        txt_value.MaxLength = 30;
                        break;
                    // SE_W and SE_P get a limit of 12 here, while the preselect switch in Load
                    // uses 13.
                    case "SE_W":
                        txt_value.MaxLength = 12;
						txt_value.Focus();
                        break;
                    case "SE_P":
                        txt_value.MaxLength = 12;
						txt_value.Focus();
                        break;
                }
                // The list was just cleared, so this raises cbo_default_SelectedIndexChanged,
                // which empties txt_value and focuses it.
                cbo_default.SelectedIndex = 0;
                txt_value.Text = string.Empty;
                // SE_W and SE_P start from a 12-character template, which fills the limit of 12
                // set above.
                if (cbo_type.SelectedValue.ToString() == "SE_W")
                {
                    txt_value.Text = "SWEDENWWWWWW";
                }
                else if (cbo_type.SelectedValue.ToString() == "SE_P")
                {
                    txt_value.Text = "SWEDENPPPPPP";
                }
                lbl_Lenght.Text = string.Format(rm.GetString("Length") + "({0}/{1})", txt_value.Text.Length, txt_value.MaxLength);
            }
		}

		/// <summary>
		/// User Define clears the pattern; any other entry copies the preset, for example
		/// "20IIIIIWWWWW", into txt_value, where the symbol buttons can extend it.
		/// </summary>
		private void cbo_default_SelectedIndexChanged(object sender, EventArgs e)
		{
			txt_value.Text = cbo_default.Text != "User Define" ? cbo_default.Text : string.Empty;
			txt_value.Focus();
		}

		/// <summary>
		/// Keeps the length label current after every edit, whether typed or set from code.
		/// </summary>
		private void txt_value_TextChanged(object sender, EventArgs e)
		{
			lbl_Lenght.Text = string.Format(rm.GetString("Length")+ "({0}/{1})", txt_value.Text.Length, txt_value.MaxLength);
		}

		/// <summary>
		/// Appends value once per step of nud (1 to 10, per the designer settings) and stops when
		/// the pattern reaches MaxLength. Example: MaxLength 13, pattern length 10, count 5 appends
		/// three letters. The check is needed because MaxLength does not limit text set from code.
		/// </summary>
		private void Input(NumericUpDown nud, string value)
		{
			for (int i = 0; i < nud.Value; i++)
			{
				if (txt_value.Text.Length < txt_value.MaxLength)
				{
					txt_value.Text += value;
				}
				else
				{
					return;
				}
			}
		}

		/// <summary>
		/// Appends the first character of cbo_other's text, the letter before the colon, when there
		/// is room; one letter per click, unlike the symbol buttons.
		/// </summary>
		private void btn_Write_Click(object sender, EventArgs e)
		{

			if (txt_value.Text.Length < txt_value.MaxLength)
			{
				txt_value.Text += cbo_other.Text.Substring(0, 1);
			}
		}

		private void btn_1_Click(object sender, EventArgs e)
		{
			// Trim, then the first character: "I:BarCode" yields I.
			Input(nud_1, btn_1.Text.Trim().Substring(0, 1));
		}

		private void btn_2_Click(object sender, EventArgs e)
		{
			Input(nud_2, btn_2.Text.Trim().Substring(0, 1));
		}

		private void btn_3_Click(object sender, EventArgs e)
		{
			Input(nud_3, btn_3.Text.Trim().Substring(0, 1));
		}

		private void btn_4_Click(object sender, EventArgs e)
		{
			Input(nud_4, btn_4.Text.Trim().Substring(0, 1));
		}

		private void btn_5_Click(object sender, EventArgs e)
		{
			Input(nud_5, btn_5.Text.Trim().Substring(0, 1));
		}

		private void btn_6_Click(object sender, EventArgs e)
		{
			Input(nud_6, btn_6.Text.Trim().Substring(0, 1));
		}

		private void btn_7_Click(object sender, EventArgs e)
		{
			Input(nud_7, btn_7.Text.Trim().Substring(0, 1));
		}

		/// <summary>
		/// Saves the pattern, type and name as a new tab_replace row. It rejects an empty pattern;
		/// for an existing name it asks, then deletes the old rows and drops the name from the
		/// lists. It then adds the name, computes the next paranum, builds the format string,
		/// inserts the row and reloads the static list from the database. Any exception is shown in
		/// a message box and skips the remaining steps.
		/// </summary>
		private void btn_Add_Click(object sender, EventArgs e)
		{
			try
			{
				if (txt_value.Text == string.Empty)
				{
					MessageBox.Show(rm.GetString("Bar code content is empty!"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// An existing name needs confirmation; answering No leaves everything unchanged.
				if (name.Contains(cbo_Name.Text))
				{
                    if (MessageBox.Show(rm.GetString("Format Name") + " \" " + cbo_Name.Text + " \" " + rm.GetString("already exists!") + " " + rm.GetString("Is it replaced?"), rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)

                    {
						using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
						{

							using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
							{
								cmd.Connection = conn;
								conn.Open();
								// Removes every row carrying this name; the name is passed as a
								// parameter.
								cmd.CommandText = @" delete  from tab_replace where paraname=@paraname;";
								cmd.Parameters.AddWithValue("@paraname", cbo_Name.Text);
								cmd.ExecuteNonQuery();
								conn.Close();
							}
							
						}
						for (int i = 0; i < list.Count; i++)
						{
							if (list[i].Split(',')[2] == cbo_Name.Text)
							{
								list.Remove(list[i]);
							}
						}
						// The global list now refers to the same object as the static list.
						MyControl.GlobalVars3.List3 = list;
						name.Remove(cbo_Name.Text);
						codeType.Remove(txt_value.Text + "," + cbo_type.SelectedValue.ToString());
						// Removing the item can clear the combo's text, so the name is kept and
						// put back for the add that follows.
						string currentname=cbo_Name.Text;
						cbo_Name.Items.Remove(cbo_Name.Text);
						cbo_Name.Text = currentname;
                    }
					else
					{
						return;
					}
				}
				// Runs for both new and replaced names.
				cbo_Name.Items.Add(cbo_Name.Text);
				name.Add(cbo_Name.Text);
				codeType.Add(txt_value.Text + "," + cbo_type.SelectedValue.ToString());
				// Same triple as the remark column written below, so list entries and rows match.
				list.Add(txt_value.Text + "," + cbo_type.SelectedValue?.ToString() + "," + cbo_Name.Text);
				MyControl.GlobalVars3.List3 = list;
				using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
				{
					using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
					{
						cmd.Connection = conn;
						conn.Open();
						System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);
						// Next paranum. On an empty table the count is 0, so pn is 1. Otherwise pn
						// is one more than the largest paranum read as an integer: rows 1, 2 and 5
						// give 6, not count+1 = 4.
						int pn = sh.ExecuteScalar<int>("select count(paranum) from tab_replace;") + 1;
						if (pn > 1)
						{
							pn = sh.ExecuteScalar<int>("select max(cast(paranum as integer)) paranum from tab_replace;") + 1;
						}
						Dictionary<string, object> addValues = new Dictionary<string, object>();
						addValues["paranum"] = pn;
						addValues["paraname"] = cbo_Name.Text;
						// B marks barcode format rows; btn_savefile_Click exports only rows with
						// this key.
						addValues["parakey"] = "B";
						string CodeType = txt_value.Text + "," + cbo_type.SelectedValue.ToString();
						string fmt = "";
						string keys = "";
						// Strips A to Z from the pattern; what is left (digits and any other
						// characters) becomes the fixed TEXT part. Example: "20IIIIIWWWWW" leaves
						// "20", so fmt starts "TEXT,20,".
						string ascii = CodeType.Split(new char[] { ',' })[0];
						char b = 'A';
						// b + i runs through the code points of A to Z.
						for (int i = 0; i < 26; i++)
						{
							ascii = ascii.Replace(char.ConvertFromUtf32(b + i), "");
						}
						if (ascii != string.Empty)
						{
							fmt = "TEXT," + ascii + ",";
							keys = ascii;

						}
						else
						{
							fmt = "";
							keys = "";
						}
						// Counts how often each character occurs anywhere in the pattern, not per
						// run: "IIWWII" gives I 4 and W 2. Every character gets an entry,
						// including the digits that also went into the TEXT part.
						Dictionary<char, int> charDic = new Dictionary<char, int>();
						string strs = CodeType.Split(new char[] { ',' })[0];
						char[] strToChar = strs.ToCharArray();
						foreach (char s in strToChar)
						{
							if (!charDic.ContainsKey(s))
							{
								charDic.Add(s, 1);
							}
							else
							{
								charDic[s] = charDic[s] + 1;
							}
						}
						// Rule becomes 3 for the type codes listed next and stays 0 for every
						// other type; the same value goes into every DATA entry.
						string Rule = "0";
						List<string> lcbs = new List<string> { "2", "EAN", "E18", "E30", "E80", "UA0", "UE0", "ITF25" };
						if (lcbs.Contains(CodeType.Split(new char[] { ',' })[1]))
						{
							Rule = "3";
						}
						string str = "";
						foreach (KeyValuePair<char, int> kv in charDic)
						{
							// A symbol with no field name below (a check digit, a fixed
							// character) carries an empty one, not the previous symbol's.
							str = "";
							// Retail mapping from letter to field name; X and Y depend on L
							// Series, as the button labels set in Load do.
							if (scale != "Industnal")
							{
								switch (kv.Key)
								{
									case 'I'://barcode num
										str = "barcode";
										break;
									case 'N':
										str = "Product_num";
										break;
									case 'P':
										str = "Price";
										break;
									case 'T':
										str = "Total_price";
										break;
									case 'W':
										str = "Net";
										break;
									case 'D':
										str = "Branch ID";
										break;
									case 'S':
										str = "Scale ID";
										break;
									case 'G':
										str = "Gross";
										break;
									case 'X':
										if (scale == "L Series")
										{
											str = "Acc_count";
										}
										else
										{
											str = "sale_price";
										}
										break;
									case 'Y':
										if (scale == "L Series")
										{
											str = "Account_total";
										}
										else
										{
											str = "sale_total";
										}
										break;
									case 'B':
                                        str = "BarcodeDate";
										break;
									case 'E':
                                        str = "BarcodeExpDate";
										break;
									case 'O':
										str = "OperatorNum";
										break;
									case 'U':
										str = "SUM";
										break;
									case 'L':
										str = "SolarDays";
										break;
									case 'V':
										str = "year";
										break;
									case 'M':
										str = "month";
										break;
									case 'K':
										str = "day";
										break;
                                    case 'R':
                                        str = "serial_num";
                                        break;
								}
							}
							else
							{
								// Industrial mapping. Some letters mean other fields than in the
								// retail switch: T is Gross here but Total_price there, and G is
								// total weight here but Gross there. C keeps an empty name.
								switch (kv.Key)
								{
									case 'N':
										str = "Product_code";
										break;
									case 'P':
										str = "Price";
										break;
									case 'W':
										str = "Net";
										break;
									case 'U':
										str = "Unit Weight";
										break;
									case 'A':
										str = "Count";
										break;
									case 'T':
										str = "Gross";
										break;
									case 'G':
										str = "total weight";
										break;
									case 'B':
										str = "total count";
										break;
									case 'L':
										str = "List NO.";
										break;
									case 'C':
										break;
									case 'D':
										str = "id1";
										break;
									case 'E':
										str = "id2";
										break;
									case 'F':
										str = "id3";
										break;
									case 'X':
										str = "id4";
										break;
									case 'Y':
										str = "id5";
										break;
									case 'Z':
										str = "id6";
										break;
								}
							}
							// One DATA entry per distinct character: field name, the first n
							// characters of the digit string, the rule, and the count n. For
							// "20IIIIIWWWWW" as EAN13 (rule 3) this appends "DATA,,0,3,1," for 2
							// and again for 0, then "DATA,barcode,01234,3,5," and
							// "DATA,Net,01234,3,5,". The digit string has 30 characters, so a
							// count above 30 makes Substring throw, and the catch reports it.
							fmt += "DATA," + str + "," + "012345678911121314151617181920".Substring(0, kv.Value) + "," + Rule + "," + kv.Value.ToString() + ",";
							keys += "012345678911121314151617181920".Substring(0, kv.Value);
						}
						// Drops the trailing comma; a non-empty pattern always yields at least one
						// DATA entry, so there is one to remove.
						fmt = fmt.Remove(fmt.ToString().LastIndexOf(','), 1);

                        // Index 0 (Bottom Center) gives BC and 1 (Top Center) gives TC; None, or
                        // no selection, gives N.
                        string Align = "BC";
                        if (cbAlign.SelectedIndex == 0)
                        {
                            Align = "BC";
                        }
                        else if (cbAlign.SelectedIndex == 1)
                        {
                            Align = "TC";
                        }
                        else
                        {
                            Align = "N";
                        }

                        // paravalue is type code, 0, alignment, then fmt. The example above
                        // becomes
                        // "E30,0,BC,TEXT,20,DATA,,0,3,1,DATA,,0,3,1,DATA,barcode,01234,3,5,DATA,Net,01234,3,5".
                        if ((cbo_type.SelectedValue.ToString() == "1") || (cbo_type.SelectedValue.ToString() == "E18") || (cbo_type.SelectedValue.ToString() == "EAN"))
                        {
                            
                            addValues["paravalue"] = cbo_type.SelectedValue.ToString() + ",0,"+Align+"," + fmt;
                        }
                        else
                        {
                            addValues["paravalue"] = cbo_type.SelectedValue.ToString() + ",0,"+Align+"," + fmt;
                        }

						addValues["paracondition"] = "";
						// remark keeps the editor's own triple, so Load and
						// cbo_Name_SelectedIndexChanged can restore the pattern, type and name
						// without parsing paravalue.
						addValues["remark"] = txt_value.Text + "," + cbo_type.SelectedValue.ToString() + "," + cbo_Name.Text;

						sh.Insert("tab_replace", addValues);
						conn.Close();
					}
				}

                // After the insert the static list is rebuilt from the database, one entry per
                // distinct remark, and lst_paravalue holds the paravalue of the same row at the
                // same index.
                list.Clear();
                List<string> lst_paravalue = new List<string>();
                using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                {
                    using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);
                        // Only B rows whose paravalue contains GS1 followed by any one character
                        // are loaded here, since underscore is the LIKE single-character wildcard;
                        // btn_Delete_Click reloads every row instead.
                        dt = sh.Select("select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace where parakey='B' and  paravalue like '%GS1_%'");
                        conn.Close();
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (!list.Contains(dt.Rows[i]["remark"].ToString()))
                                {
                                    list.Add(dt.Rows[i]["remark"].ToString());

                                    lst_paravalue.Add(dt.Rows[i]["paravalue"].ToString());
                                }
                            }
                        }
                    }
                }
				// Both global lists are replaced only after the reload has finished.
				MyControl.GlobalVars3.List3 = list;
                MyControl.GlobalVars3.ListParaValue = lst_paravalue;
				MessageBox.Show(rm.GetString("BarCode Format") +" \" " + cbo_Name.Text + " \"" + rm.GetString("Add") + " " + rm.GetString("Success")+"!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Frm_BarCode Err1 " + ex.Message);
			}
		}

		/// <summary>
		/// Opens the scale selection form without waiting for it and passes it a string naming
		/// tab_replace and a column list; the button is hidden on industrial scales.
		/// </summary>
		private void btn_DownLoad_Click(object sender, EventArgs e)
		{
			try
			{
				Frm_Scale_Select fss = new Frm_Scale_Select("tab_replace:select paranum,paraname,parakey,paravalue,paracondition", "", "", "", "");
				fss.Name = "frm_Scale_Select";
				fss.Show();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Frm_BarCode Err2 " + ex.Message);
			}
		}

		/// <summary>
		/// Deletes the format named in cbo_Name after confirmation, and refuses the name Default
		/// with a message. Rows are looked up by name but deleted by that name's paranum, so every
		/// row sharing that number is removed.
		/// </summary>
		private void btn_Delete_Click(object sender, EventArgs e)
		{
            if (cbo_Name.Text == "Default")
            {
                MessageBox.Show(rm.GetString("BarCode Format") + " \" " + cbo_Name.Text + " \" " + rm.GetString("Delete") + " " + rm.GetString("Not") + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (MessageBox.Show(rm.GetString("content4") + " " + rm.GetString("BarCode Format") + " \" " + cbo_Name.Text + " \" ", rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                    {
                        using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                        {
                            cmd.Connection = conn;
                            conn.Open();
                            System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);
                            cmd.CommandText = "select paranum from tab_replace where paraname=@paraname;";
                            cmd.Parameters.AddWithValue("@paraname", cbo_Name.Text);
                            object pnValue = cmd.ExecuteScalar();
                            cmd.Parameters.Clear();
                            // ExecuteScalar returns null when no row has this name; TryParse then
                            // fails and nothing is deleted.
                            string pn = pnValue == null ? null : pnValue.ToString();
                            int pn1 = 0;
                            if (int.TryParse(pn, out pn1))
                            {
                                // paranum is also the file name that btn_savefile_Click uses for
                                // the exported row.
                                sh.Execute(@" delete  from tab_replace where paranum=" + pn + " ");
                            }
                            conn.Close();
                        }
                        
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i].Split(',').Length == 3)
                        {
                            if (list[i].Split(',')[2] == cbo_Name.Text)
                            {
                                list.Remove(list[i]);
                            }
                        }
                    }
                    MyControl.GlobalVars3.List3 = list;
                    name.Remove(cbo_Name.Text);
                    codeType.Remove(txt_value.Text + "," + cbo_type.SelectedValue.ToString());
                    cbo_Name.Items.Remove(cbo_Name.Text);
                    // Setting index 0 raises cbo_Name_SelectedIndexChanged when the index changes,
                    // which loads the first remaining format into the editor; with no names left
                    // the text is just cleared.
                    if (cbo_Name.Items.Count > 0)
                    {
                        cbo_Name.SelectedIndex = 0;
                    }
                    else
                    {
                        cbo_Name.Text = "";
                    }
                     cbo_default.SelectedIndex = 0;
                }
                // Runs whether or not the deletion was confirmed. The static list and both global
                // lists are rebuilt from every tab_replace row, with no parakey or paravalue
                // filter.
                list.Clear();

                List<string> lst_paravalue = new List<string>();
                using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
                {
                    using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);
                        dt = sh.Select("select _id,paranum,paraname,parakey,paravalue,paracondition,remark from tab_replace;");
                        conn.Close();
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (!list.Contains(dt.Rows[i]["remark"].ToString()))
                                {
                                    list.Add(dt.Rows[i]["remark"].ToString());
                                    lst_paravalue.Add(dt.Rows[i]["paravalue"].ToString());
                                }
                            }
                        }
                    }
                }
                MyControl.GlobalVars3.List3 = list;
                MyControl.GlobalVars3.ListParaValue = lst_paravalue;
            }
		}

		private void btn_Exit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Loads the saved format whose name matches the combo into the type box and the pattern
		/// box. The loop does not stop at the first match, so when several entries share a name,
		/// the last one wins.
		/// </summary>
		private void cbo_Name_SelectedIndexChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i] != "")
				{
					if (cbo_Name.Text == list[i].Split(',')[2])
					{
						string[] result = list[i].Split(',');
						if (result.Length == 3)
						{
							if (result[1] != string.Empty)
							{
								// Type codes without a case here leave
								// MaxLength as it was. Setting cbo_type.Text raises the type
								// change, which clears txt_value, so the pattern is assigned after
								// the switch.
								switch (result[1])
								{
									case "E30":
										txt_value.MaxLength = 13;
										cbo_type.Text = "EAN13";
										break;
									case "E18":
										txt_value.MaxLength = 18;
										cbo_type.Text = "EAN18";
										break;
									case "EAN":
										txt_value.MaxLength = 30;
										cbo_type.Text = "EAN";
										break;
									case "E80":
										txt_value.MaxLength = 7;
										cbo_type.Text = "EAN8";
										break;
									case "UA0":
										txt_value.MaxLength = 12;
										cbo_type.Text = "UPC-A";
										break;
									case "3":
										txt_value.MaxLength = 30;
										cbo_type.Text = "Code39";
										break;
									case "1":
										txt_value.MaxLength = 30;
										cbo_type.Text = "Code128";
										break;
									case "0":
										txt_value.MaxLength = 30;
										cbo_type.Text = "Code128_None";
										break;
									case "EAN128":
										txt_value.MaxLength = 30;
										cbo_type.Text = "Code128_E";
										break;
									case "K":
										txt_value.MaxLength = 30;
										cbo_type.Text = "Codebar";
										break;
									case "2":
										txt_value.MaxLength = 30;
										cbo_type.Text = "ITF";
										break;
									case "ITF25":
										txt_value.MaxLength = 30;
										cbo_type.Text = "ITF25";
										break;
									case "EANC":
										txt_value.MaxLength = 18;
										cbo_type.Text = "EANC18";
										break;
									case "EAN5":
										txt_value.MaxLength = 5;
										cbo_type.Text = "EAN5";
										break;
									case "SE_W":
										txt_value.MaxLength = 12;
										cbo_type.Text = "SE_W";
										break;
									case "SE_P":
										txt_value.MaxLength = 12;
										cbo_type.Text = "SE_P";
										break;
								}
								txt_value.Text = result[0];
							}
							else
							{
								txt_value.MaxLength = 12;
								cbo_type.Text = "EAN13";
								txt_value.Text = string.Empty;
							}
							lbl_Lenght.Text = string.Format(rm.GetString("Length")+ "({0}/{1})", txt_value.Text.Length, txt_value.MaxLength);
						}
					}
				}
			}
		}

		/// <summary>
		/// Exports every B row of tab_replace to a folder the user picks, one file per row named
		/// after its paranum with the extension .fmt and holding that row's paravalue plus a line
		/// break. Files with the same name are overwritten. With no B rows nothing is written and
		/// no message appears; errors are shown as Err8.
		/// </summary>
		private void btn_savefile_Click(object sender, EventArgs e)
		{
			try
			{
				FolderBrowserDialog fbd = new FolderBrowserDialog();
				fbd.ShowNewFolderButton = true;
				if (fbd.ShowDialog() == DialogResult.OK)
				{
					string fileName = fbd.SelectedPath;
					using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))
					{
						using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())
						{

							cmd.Connection = conn;
							conn.Open();
							System.Data.SQLite.SQLiteHelper sh = new System.Data.SQLite.SQLiteHelper(cmd);
							string strSql = "SELECT PARANUM,PARANAME,PARAKEY,PARAVALUE from TAB_REPLACE where PARAKEY='B';";
							DataTable dtbl = sh.Select(strSql);
							conn.Close();

							if (dtbl.Rows.Count > 0)
							{
								for (int i = 0; i < dtbl.Rows.Count; i++)
								{
									using (StreamWriter swriter = new StreamWriter(fileName + "\\" + dtbl.Rows[i]["PARANUM"].ToString() + ".fmt"))
									{
										swriter.WriteLine(dtbl.Rows[i]["PARAVALUE"].ToString());
									}
								}
								MessageBox.Show("fmt Files "+rm.GetString("Save") + " "  + rm.GetString("Success") +"!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

							}
					
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Err8 " + ex.Message);
			}

		}

		/// <summary>
		/// Disposes the designer container, which owns ll1; the controls themselves are disposed by
		/// base.Dispose through the form's control collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: three group boxes, the bottom buttons and the event wiring. Each count
		/// box runs from 1 to 10 and starts at 1, which bounds the repeat in Input, and txt_value
		/// starts with MaxLength 12. Load replaces the button texts set here.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_BarCode1));
            this.grp1 = new System.Windows.Forms.GroupBox();
            this.btn_1 = new System.Windows.Forms.Button();
            this.nud_1 = new System.Windows.Forms.NumericUpDown();
            this.btn_6 = new System.Windows.Forms.Button();
            this.btn_2 = new System.Windows.Forms.Button();
            this.btn_7 = new System.Windows.Forms.Button();
            this.btn_5 = new System.Windows.Forms.Button();
            this.btn_4 = new System.Windows.Forms.Button();
            this.btn_3 = new System.Windows.Forms.Button();
            this.nud_6 = new System.Windows.Forms.NumericUpDown();
            this.nud_2 = new System.Windows.Forms.NumericUpDown();
            this.nud_7 = new System.Windows.Forms.NumericUpDown();
            this.nud_5 = new System.Windows.Forms.NumericUpDown();
            this.nud_4 = new System.Windows.Forms.NumericUpDown();
            this.nud_3 = new System.Windows.Forms.NumericUpDown();
            this.grp2 = new System.Windows.Forms.GroupBox();
            this.cbAlign = new MelvoRio.ComboBox1();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_Name = new System.Windows.Forms.ComboBox();
            this.txt_value = new System.Windows.Forms.TextBox();
            this.cbo_default = new MelvoRio.ComboBox1();
            this.lbl_Lenght = new System.Windows.Forms.Label();
            this.lbl_Default = new System.Windows.Forms.Label();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.cbo_type = new MelvoRio.ComboBox1();
            this.lbl_Type = new System.Windows.Forms.Label();
            this.btn_Add = new System.Windows.Forms.Button();
            this.ll1 = new System.Windows.Forms.ImageList(this.components);
            this.btn_Exit = new System.Windows.Forms.Button();
            this.grp3 = new System.Windows.Forms.GroupBox();
            this.cbo_other = new System.Windows.Forms.ComboBox();
            this.btn_Write = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.lbl1 = new System.Windows.Forms.Label();
            this.btn_DownLoad = new System.Windows.Forms.Button();
            this.btn_savefile = new System.Windows.Forms.Button();
            this.grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_3)).BeginInit();
            this.grp2.SuspendLayout();
            this.grp3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.btn_1);
            this.grp1.Controls.Add(this.nud_1);
            this.grp1.Controls.Add(this.btn_6);
            this.grp1.Controls.Add(this.btn_2);
            this.grp1.Controls.Add(this.btn_7);
            this.grp1.Controls.Add(this.btn_5);
            this.grp1.Controls.Add(this.btn_4);
            this.grp1.Controls.Add(this.btn_3);
            this.grp1.Controls.Add(this.nud_6);
            this.grp1.Controls.Add(this.nud_2);
            this.grp1.Controls.Add(this.nud_7);
            this.grp1.Controls.Add(this.nud_5);
            this.grp1.Controls.Add(this.nud_4);
            this.grp1.Controls.Add(this.nud_3);
            this.grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.grp1.Location = new System.Drawing.Point(15, 35);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(284, 255);
            this.grp1.TabIndex = 41;
            this.grp1.TabStop = false;
            this.grp1.Text = "Basic symbol";
            // 
            // btn_1
            // 
            this.btn_1.Location = new System.Drawing.Point(95, 21);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(150, 23);
            this.btn_1.TabIndex = 21;
            this.btn_1.Text = "I:Product Code";
            this.btn_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_1.UseVisualStyleBackColor = true;
            this.btn_1.Click += new System.EventHandler(this.btn_1_Click);
            // 
            // nud_1
            // 
            this.nud_1.Location = new System.Drawing.Point(10, 21);
            this.nud_1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_1.Name = "nud_1";
            this.nud_1.Size = new System.Drawing.Size(55, 22);
            this.nud_1.TabIndex = 20;
            this.nud_1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btn_6
            // 
            this.btn_6.Location = new System.Drawing.Point(95, 186);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new System.Drawing.Size(150, 23);
            this.btn_6.TabIndex = 31;
            this.btn_6.Text = "W:Net Amount";
            this.btn_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_6.UseVisualStyleBackColor = true;
            this.btn_6.Click += new System.EventHandler(this.btn_6_Click);
            // 
            // btn_2
            // 
            this.btn_2.Location = new System.Drawing.Point(95, 54);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(150, 23);
            this.btn_2.TabIndex = 23;
            this.btn_2.Text = "P:Price";
            this.btn_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_2.UseVisualStyleBackColor = true;
            this.btn_2.Click += new System.EventHandler(this.btn_2_Click);
            // 
            // btn_7
            // 
            this.btn_7.Location = new System.Drawing.Point(95, 219);
            this.btn_7.Name = "btn_7";
            this.btn_7.Size = new System.Drawing.Size(150, 23);
            this.btn_7.TabIndex = 33;
            this.btn_7.Text = "D:Department";
            this.btn_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_7.UseVisualStyleBackColor = true;
            this.btn_7.Click += new System.EventHandler(this.btn_7_Click);
            // 
            // btn_5
            // 
            this.btn_5.Location = new System.Drawing.Point(95, 153);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new System.Drawing.Size(150, 23);
            this.btn_5.TabIndex = 29;
            this.btn_5.Text = "Y:Sales Total";
            this.btn_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_5.UseVisualStyleBackColor = true;
            this.btn_5.Click += new System.EventHandler(this.btn_5_Click);
            // 
            // btn_4
            // 
            this.btn_4.Location = new System.Drawing.Point(95, 120);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new System.Drawing.Size(150, 23);
            this.btn_4.TabIndex = 27;
            this.btn_4.Text = "X:Sales Price";
            this.btn_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_4.UseVisualStyleBackColor = true;
            this.btn_4.Click += new System.EventHandler(this.btn_4_Click);
            // 
            // btn_3
            // 
            this.btn_3.Location = new System.Drawing.Point(95, 87);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(150, 23);
            this.btn_3.TabIndex = 25;
            this.btn_3.Text = "T:Total Price";
            this.btn_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_3.UseVisualStyleBackColor = true;
            this.btn_3.Click += new System.EventHandler(this.btn_3_Click);
            // 
            // nud_6
            // 
            this.nud_6.Location = new System.Drawing.Point(10, 186);
            this.nud_6.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_6.Name = "nud_6";
            this.nud_6.Size = new System.Drawing.Size(55, 22);
            this.nud_6.TabIndex = 30;
            this.nud_6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_2
            // 
            this.nud_2.Location = new System.Drawing.Point(10, 54);
            this.nud_2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_2.Name = "nud_2";
            this.nud_2.Size = new System.Drawing.Size(55, 22);
            this.nud_2.TabIndex = 22;
            this.nud_2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_7
            // 
            this.nud_7.Location = new System.Drawing.Point(10, 219);
            this.nud_7.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_7.Name = "nud_7";
            this.nud_7.Size = new System.Drawing.Size(55, 22);
            this.nud_7.TabIndex = 32;
            this.nud_7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_5
            // 
            this.nud_5.Location = new System.Drawing.Point(10, 153);
            this.nud_5.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_5.Name = "nud_5";
            this.nud_5.Size = new System.Drawing.Size(55, 22);
            this.nud_5.TabIndex = 28;
            this.nud_5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_4
            // 
            this.nud_4.Location = new System.Drawing.Point(10, 120);
            this.nud_4.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_4.Name = "nud_4";
            this.nud_4.Size = new System.Drawing.Size(55, 22);
            this.nud_4.TabIndex = 26;
            this.nud_4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_3
            // 
            this.nud_3.Location = new System.Drawing.Point(10, 87);
            this.nud_3.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_3.Name = "nud_3";
            this.nud_3.Size = new System.Drawing.Size(55, 22);
            this.nud_3.TabIndex = 24;
            this.nud_3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.cbAlign);
            this.grp2.Controls.Add(this.label1);
            this.grp2.Controls.Add(this.cbo_Name);
            this.grp2.Controls.Add(this.txt_value);
            this.grp2.Controls.Add(this.cbo_default);
            this.grp2.Controls.Add(this.lbl_Lenght);
            this.grp2.Controls.Add(this.lbl_Default);
            this.grp2.Controls.Add(this.lbl_Name);
            this.grp2.Controls.Add(this.cbo_type);
            this.grp2.Controls.Add(this.lbl_Type);
            this.grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.grp2.Location = new System.Drawing.Point(318, 35);
            this.grp2.Name = "grp2";
            this.grp2.Size = new System.Drawing.Size(286, 255);
            this.grp2.TabIndex = 42;
            this.grp2.TabStop = false;
            this.grp2.Text = "Format settings";
            // 
            // cbAlign
            // 
            this.cbAlign.AutoComplete = false;
            this.cbAlign.AutoDropdown = false;
            this.cbAlign.BackColorEven = System.Drawing.Color.White;
            this.cbAlign.BackColorOdd = System.Drawing.Color.White;
            this.cbAlign.ColumnNames = "";
            this.cbAlign.ColumnWidthDefault = 75;
            this.cbAlign.ColumnWidths = "";
            this.cbAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbAlign.FormattingEnabled = true;
            this.cbAlign.Items.AddRange(new object[] {
            "Bottom Center",
            "Top Center",
            "None"});
            this.cbAlign.LinkedColumnIndex = 0;
            this.cbAlign.LinkedTextBox = null;
            this.cbAlign.Location = new System.Drawing.Point(112, 129);
            this.cbAlign.Name = "cbAlign";
            this.cbAlign.Size = new System.Drawing.Size(150, 23);
            this.cbAlign.TabIndex = 48;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 16);
            this.label1.TabIndex = 49;
            this.label1.Text = "Text Align";
            // 
            // cbo_Name
            // 
            this.cbo_Name.FormattingEnabled = true;
            this.cbo_Name.Location = new System.Drawing.Point(112, 38);
            this.cbo_Name.Name = "cbo_Name";
            this.cbo_Name.Size = new System.Drawing.Size(150, 24);
            this.cbo_Name.TabIndex = 1;
            this.cbo_Name.SelectedIndexChanged += new System.EventHandler(this.cbo_Name_SelectedIndexChanged);
            // 
            // txt_value
            // 
            this.txt_value.Location = new System.Drawing.Point(112, 220);
            this.txt_value.MaxLength = 12;
            this.txt_value.Name = "txt_value";
            this.txt_value.Size = new System.Drawing.Size(150, 22);
            this.txt_value.TabIndex = 4;
            this.txt_value.TextChanged += new System.EventHandler(this.txt_value_TextChanged);
            // 
            // cbo_default
            // 
            this.cbo_default.AutoComplete = false;
            this.cbo_default.AutoDropdown = false;
            this.cbo_default.BackColorEven = System.Drawing.Color.White;
            this.cbo_default.BackColorOdd = System.Drawing.Color.White;
            this.cbo_default.ColumnNames = "";
            this.cbo_default.ColumnWidthDefault = 75;
            this.cbo_default.ColumnWidths = "";
            this.cbo_default.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbo_default.FormattingEnabled = true;
            this.cbo_default.LinkedColumnIndex = 0;
            this.cbo_default.LinkedTextBox = null;
            this.cbo_default.Location = new System.Drawing.Point(112, 175);
            this.cbo_default.Name = "cbo_default";
            this.cbo_default.Size = new System.Drawing.Size(150, 23);
            this.cbo_default.TabIndex = 3;
            this.cbo_default.SelectedIndexChanged += new System.EventHandler(this.cbo_default_SelectedIndexChanged);
            // 
            // lbl_Lenght
            // 
            this.lbl_Lenght.AutoSize = true;
            this.lbl_Lenght.Location = new System.Drawing.Point(17, 223);
            this.lbl_Lenght.Name = "lbl_Lenght";
            this.lbl_Lenght.Size = new System.Drawing.Size(81, 16);
            this.lbl_Lenght.TabIndex = 47;
            this.lbl_Lenght.Text = "Lenght(0/12)";
            // 
            // lbl_Default
            // 
            this.lbl_Default.AutoSize = true;
            this.lbl_Default.Location = new System.Drawing.Point(17, 178);
            this.lbl_Default.Name = "lbl_Default";
            this.lbl_Default.Size = new System.Drawing.Size(93, 16);
            this.lbl_Default.TabIndex = 46;
            this.lbl_Default.Text = "Format default";
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Location = new System.Drawing.Point(17, 43);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(90, 16);
            this.lbl_Name.TabIndex = 44;
            this.lbl_Name.Text = "Format Name";
            // 
            // cbo_type
            // 
            this.cbo_type.AutoComplete = false;
            this.cbo_type.AutoDropdown = false;
            this.cbo_type.BackColorEven = System.Drawing.Color.White;
            this.cbo_type.BackColorOdd = System.Drawing.Color.White;
            this.cbo_type.ColumnNames = "";
            this.cbo_type.ColumnWidthDefault = 75;
            this.cbo_type.ColumnWidths = "";
            this.cbo_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbo_type.FormattingEnabled = true;
            this.cbo_type.LinkedColumnIndex = 0;
            this.cbo_type.LinkedTextBox = null;
            this.cbo_type.Location = new System.Drawing.Point(112, 84);
            this.cbo_type.Name = "cbo_type";
            this.cbo_type.Size = new System.Drawing.Size(150, 23);
            this.cbo_type.TabIndex = 2;
            this.cbo_type.SelectedIndexChanged += new System.EventHandler(this.cbo_type_SelectedIndexChanged);
            // 
            // lbl_Type
            // 
            this.lbl_Type.AutoSize = true;
            this.lbl_Type.Location = new System.Drawing.Point(17, 87);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new System.Drawing.Size(91, 16);
            this.lbl_Type.TabIndex = 45;
            this.lbl_Type.Text = "BarCode type";
            // 
            // btn_Add
            // 
            this.btn_Add.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Add.ImageIndex = 0;
            this.btn_Add.ImageList = this.ll1;
            this.btn_Add.Location = new System.Drawing.Point(317, 309);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(99, 25);
            this.btn_Add.TabIndex = 5;
            this.btn_Add.Text = "Add";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // ll1
            // 
            this.ll1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ll1.ImageStream")));
            this.ll1.TransparentColor = System.Drawing.Color.Transparent;
            this.ll1.Images.SetKeyName(0, "Add1.png");
            // 
            // btn_Exit
            // 
            this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.btn_Exit.Image = global::MelvoRio.Properties.Resources.Exit;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(536, 309);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(68, 56);
            this.btn_Exit.TabIndex = 8;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // grp3
            // 
            this.grp3.Controls.Add(this.cbo_other);
            this.grp3.Controls.Add(this.btn_Write);
            this.grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.grp3.Location = new System.Drawing.Point(15, 300);
            this.grp3.Name = "grp3";
            this.grp3.Size = new System.Drawing.Size(284, 66);
            this.grp3.TabIndex = 43;
            this.grp3.TabStop = false;
            this.grp3.Text = "Other symbol";
            // 
            // cbo_other
            // 
            this.cbo_other.FormattingEnabled = true;
            this.cbo_other.Location = new System.Drawing.Point(6, 25);
            this.cbo_other.Name = "cbo_other";
            this.cbo_other.Size = new System.Drawing.Size(195, 24);
            this.cbo_other.TabIndex = 34;
            // 
            // btn_Write
            // 
            this.btn_Write.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write.Location = new System.Drawing.Point(206, 25);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.Size = new System.Drawing.Size(70, 25);
            this.btn_Write.TabIndex = 35;
            this.btn_Write.Text = "Write";
            this.btn_Write.UseVisualStyleBackColor = true;
            this.btn_Write.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.btn_Delete.Image = global::MelvoRio.Properties.Resources.delPage;
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new System.Drawing.Point(430, 309);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(92, 25);
            this.btn_Delete.TabIndex = 6;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl1.ForeColor = System.Drawing.Color.White;
            this.lbl1.Location = new System.Drawing.Point(0, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(629, 30);
            this.lbl1.TabIndex = 40;
            this.lbl1.Text = "BarCode format settings";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_DownLoad
            // 
            this.btn_DownLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.btn_DownLoad.Image = global::MelvoRio.Properties.Resources.Down1;
            this.btn_DownLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_DownLoad.Location = new System.Drawing.Point(318, 341);
            this.btn_DownLoad.Name = "btn_DownLoad";
            this.btn_DownLoad.Size = new System.Drawing.Size(98, 25);
            this.btn_DownLoad.TabIndex = 7;
            this.btn_DownLoad.Text = "DownLoad";
            this.btn_DownLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_DownLoad.UseVisualStyleBackColor = true;
            this.btn_DownLoad.Click += new System.EventHandler(this.btn_DownLoad_Click);
            // 
            // btn_savefile
            // 
            this.btn_savefile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.btn_savefile.Image = global::MelvoRio.Properties.Resources.Save;
            this.btn_savefile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_savefile.Location = new System.Drawing.Point(430, 341);
            this.btn_savefile.Name = "btn_savefile";
            this.btn_savefile.Size = new System.Drawing.Size(92, 25);
            this.btn_savefile.TabIndex = 7;
            this.btn_savefile.Text = "Save File";
            this.btn_savefile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_savefile.UseVisualStyleBackColor = true;
            this.btn_savefile.Click += new System.EventHandler(this.btn_savefile_Click);
            // 
            // Frm_BarCode1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(629, 381);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.grp3);
            this.Controls.Add(this.btn_savefile);
            this.Controls.Add(this.btn_DownLoad);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.grp1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "Frm_BarCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_BarCode_Load);
            this.grp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_3)).EndInit();
            this.grp2.ResumeLayout(false);
            this.grp2.PerformLayout();
            this.grp3.ResumeLayout(false);
            this.ResumeLayout(false);

		}



	}
}
