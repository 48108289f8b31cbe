/*
 * Implements the property-grid entry of a nested label-designer barcode element. Picking a string
 * of the form "pattern,type,..." sets the barcode symbology. It then turns the pattern into two
 * strings for the base control: a comma-separated field layout assigned to Code, and a sample
 * value assigned to Text. Each distinct letter of the pattern maps to a named data field whose
 * width is that letter's count, and other characters become literal TEXT segments. Some type codes
 * and values containing SWEDEN instead give an empty layout and a fixed 12-character sample.
 * Finally the human-readable alignment is read from GlobalVars3.ListParaValue at the position
 * where the value sits in GlobalVars3.List3, so those two lists must stay index-aligned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MelvoRio.MyControl;

namespace MelvoRio
{
    public partial class Frm_LabelDesign1 : System.Windows.Forms.Form
    {
        public partial class BarCode : MyControl.BarCode
         {
             // .Net will call the get and set methods of the variable “barCodeEdit” to provide the value in the property grid plus the drop down list.
             [Browsable(true)]
             [LocalizedDisplayName("BarCode Format")]
             [TypeConverter(typeof (stringConverter3))]
             public string barCodeEdit
             {
                 // The getter never returns null. A stored non-empty choice wins; otherwise the
                 // first entry of GlobalVars3.List3 is shown as the default; with no list or an
                 // empty list the result is an empty string.
                 get
                 {
                     var str = "";
                     if (_barCodeEdit != null && _barCodeEdit != "")
                     {
                         str = _barCodeEdit;
                     }
                     else
                     {
                         // Falling back to the first list entry only changes what the grid
                         // displays. _barCodeEdit stays unset, so the setter's effects on
                         // barCodeType, Code and Text have not run for that default.
                         if (GlobalVars3.List3 != null && GlobalVars3.List3.Count > 0)
                         {
                             str = GlobalVars3.List3[0];
                         }
                     }
                     return str;
                 }
                 // Setting a value does all the work of this element. The raw string is kept, and
                 // when it is non-null it is parsed as comma-separated fields: field 0 is the
                 // layout pattern and field 1 the barcode type code. A null value is stored but
                 // leaves barCodeType, Code and Text as they were.
                 set
                 {
                     // Stored before any parsing, so the getter returns the new string even if a
                     // later step throws.
                     _barCodeEdit = value;
                     // change the representation of the barcode everytime a new value is selected from the drop down list.
                     if (value != null)
                     {
                         // Field 1 picks the symbology, so the value needs at least one comma:
                         // indexing [1] on a comma-free string throws IndexOutOfRangeException. A
                         // type code that matches none of the cases leaves barCodeType unchanged,
                         // which is what happens to the SE_P, SE_P_P and SE_W codes handled
                         // further down.
                         switch (value.Split(new char[] { ',' })[1])
                         {
                             case "E30":
                                 barCodeType = BarCodeType.E30;
                                 break;
                             case "E18":
                                 barCodeType = BarCodeType.E18;
                                 break;
                             case "EANC":
                                 barCodeType = BarCodeType.EANC;
                                 break;
                             case "EAN":
                                 barCodeType = BarCodeType.EAN;
                                 break;
                             case "E80":
                                 barCodeType = BarCodeType.E80;
                                 break;
                             case "UA0":
                             // Two type codes map to the same UA0 symbology.
                             case "UA0-1":
                                 barCodeType = BarCodeType.UA0;
                                 break;
                             case "3":
                                 barCodeType = BarCodeType._3;
                                 break;
                             case "0":
                                 barCodeType = BarCodeType._0;
                                 break;
                             case "EAN128":
                                 barCodeType = BarCodeType.EAN128;
                                 break;
                             case "1":
                                 barCodeType = BarCodeType._1;
                                 break;
                             case "K":
                                 barCodeType = BarCodeType.K;
                                 break;
                             case "2":
                                 barCodeType = BarCodeType._2;
                                 break;
                             case "ITF25":
                                 barCodeType = BarCodeType.ITF25;
                                 break;
                             // GS1_alvitix is drawn with the EAN128 symbology, and further down it
                             // also gets its own fixed GS1 sample text instead of one derived from
                             // the pattern.
                             case "GS1_alvitix":
                                 barCodeType = BarCodeType.EAN128;
                                 break;
                         }

                         // sText collects the sample that becomes the barcode's Text, and SHR the
                         // layout string later assigned to Code; both grow in the same pass over
                         // the pattern.
                         var sText = "";
                         var SHR = "";
                         // Letters are keyed by themselves, with the value being that letter's
                         // total count. Every non-letter character gets its own unique GUID key,
                         // so repeated literals stay apart, and its value holds the character's
                         // code instead of a count.
                         var barcodeLen = new Dictionary<string, int>();
                         // Field 0 is the layout pattern, in which each letter stands for one
                         // digit of a data field.
                         var sDatas = value.Split(new char[] { ',' })[0];
                         var ch = sDatas.ToCharArray();

                         // The 52 ASCII letters a-z and A-Z. Only these count as field letters, so
                         // digits, punctuation and non-ASCII letters are all treated as literal
                         // characters.
                         var list = new List<char>();
                         for (var idx = 0; idx < 26; idx++)
                         {
                            list.Add((char)('a' + idx));
                         }
                         for (var idx = 0; idx < 26; idx++)
                         {
                            list.Add((char)('A' + idx));
                         }

                        // A pattern with no ASCII letter is purely literal. The layout becomes one
                        // TEXT segment holding the whole pattern, and the method returns early,
                        // which also skips the alignment lookup at the end. For example,
                        // "12345,EAN" sets type EAN, Code "TEXT,12345" and Text "12345".
                        if (Regex.IsMatch(sDatas, @"[A-Za-z]")==false)
                        {
                            SHR = "TEXT,"+sDatas;
                            Text = sDatas;
                            Code = SHR;
                            return;
                        }

                         // Letters are aggregated by count regardless of position, so "NNPPNN"
                         // yields one N entry of 4 and one P entry of 2, not two separate N runs.
                         // Worked example: "2NNNNNPPPPPC" gives a GUID entry holding 50 (the code
                         // of '2'), then N→5, P→5 and C→1.
                         foreach (var c in ch)
                         {
                             if (!list.Contains(c))
                             {
                                 // Guid.NewGuid gives a fresh key each time, so Add never
                                 // collides. The char converts implicitly to its int code, which
                                 // the default cases below turn back into the character.
                                 barcodeLen.Add(Guid.NewGuid().ToString(), c);
                             }
                             else
                             {
                                 // The first sight of a letter adds it with count 1 and later
                                 // sightings increment it, so the count is the field width used by
                                 // the cases below.
                                 if (!barcodeLen.ContainsKey(c.ToString()))
                                     barcodeLen.Add(c.ToString(), 1);
                                 else
                                     barcodeLen[c.ToString()] = barcodeLen[c.ToString()] + 1;
                             }
                         }

                         // shr_type is written as the fourth part of every DATA segment built
                         // below.
                         var shr_type = "3";
                         var cmpare = new List<string> {"2", "EAN", "E18", "EANC", "E30", "E80", "UA0", "UE0", "ITF25"};
                         if (cmpare.Contains(value.Split(new char[] { ',' })[1]))
                         {
                             shr_type = "3";
                         }

                         var paraExtra = "";
                        // speical records whether the pattern contains U, the letter that emits
                        // the SUM segment in the retail table. In that table it makes the X and Y
                        // segments declare a width one greater than their digit count.
                        bool speical = false;
                        // Scanning the entries finds U at most once, because each letter has a
                        // single key; GUID keys never equal "U".
                        foreach (var dat in barcodeLen)
                        {
                            switch (dat.Key)
                            {
                                case "U":
                                    speical = true;
                                break;
                            }
                        }
                        // These Sweden-style type codes bypass the pattern fields entirely. Each
                        // sub-branch sets SHR to a lone comma, which the final trailing-comma
                        // removal turns into an empty layout, and fills sText with a 12-character
                        // sample. Contains also matches any type code that merely includes
                        // E30_SWEDEN.
                        if (value.Split(new char[] { ',' })[1] == "SE_P"
                            || value.Split(new char[] { ',' })[1] == "SE_P_P"
                            || value.Split(new char[] { ',' })[1].Contains("E30_SWEDEN")
                            )
                        {
                            string orgsDatas = value.Split(new char[] { ',' })[0];
                            // The marker is searched in the whole value string, pattern and type
                            // together, and yields a fixed sample. Because this test comes first,
                            // a value containing both markers never reaches the SE_P_P branch.
                            if( value.Contains( "SWEDENPPPPPP" ))// 指定碼附加指定不變碼
                            {
                                paraExtra = "barcode";
                                SHR += ",";
                                sText += "2000000100021121314151617181920".Substring(0, 12);
                            }
                            else if(value.Contains( "SE_P_P"))// 指定碼附加不變碼
                            {
                                // The head is cut from the whole value, from index 6 up to the
                                // first P anywhere in it, so that P must sit at index 6 or later
                                // or Substring throws. For a head of "1234" the sample is
                                // "20"+"1234"+padding, cut to 12: "201234000000".
                                string scode_head = value.Substring(6, value.IndexOf("P") - 6);
                                paraExtra = "barcode";
                                SHR += ",";
                                sText += ("20"+scode_head +"0000001121314151617181920").Substring(0, 12);
                            }
                            else
                            {
                                paraExtra = "barcode";
                                SHR += ",";
                                // 起始碼母版 = 000000
                                string barcode_head="000000";
                                // Here the head comes from the pattern only. It starts at index 6
                                // and runs up to the first W found after index 6, else the first
                                // such P. A W or P exactly at index 6 does not count, because the
                                // tests use > 6. With neither letter, six characters are taken, so
                                // the pattern must then be at least 12 characters long.
                                string sDatas2 = value.Split(new char[] { ',' })[0];
                                if (sDatas2.IndexOf("W", 6)>6)
                                {
                                    barcode_head = sDatas2.Substring(6, sDatas2.IndexOf("W", 6) - 6);
                                }
                                else if (sDatas2.IndexOf("P", 6) > 6)
                                {
                                    barcode_head = sDatas2.Substring(6, sDatas2.IndexOf("P", 6) - 6);
                                }
                                else
                                {
                                    barcode_head = sDatas2.Substring(6, 6);
                                }

                                // Example: pattern "ABCDEF1234WWWW" gives head "1234" and sample
                                // "123400000011". Padding and then truncating to 12 keeps the
                                // sample length fixed whatever the head length.
                                sText += (barcode_head + "0000001121314151617181920").Substring(0, 12);
                            }
                        }
                        else if (value.Split(new char[] { ',' })[1] == "SE_W")
                        {
                            // SE_W gets a fixed 12-character sample and, like the branches above,
                            // an empty layout.
                            paraExtra = "barcode";
                            SHR += ",";
                            sText += "2300000100021121314151617181920".Substring(0, 12);
                        }
                        else if (value.Contains("SWEDEN"))
                        {
                            // Any other value containing SWEDEN takes its head from the pattern
                            // between index 6 and the first P after index 6, or else the first W.
                            // The P test comes first here, the reverse order of the branch above.
                            // If neither letter follows index 6, sText stays empty and so does the
                            // layout.
                            paraExtra = "barcode"; 
                            SHR += ",";
                            string sDatas2 = value.Split(new char[] { ',' })[0];
                            if (sDatas2.IndexOf("P",6)>6)
                            {
                                // Example: a head of "1234" gives the sample "123400000001".
                                string sPLUNum = sDatas2.Substring(6, sDatas2.IndexOf("P", 6) - 6);
                                sText += (sPLUNum + "0000000100021121314151617181920").Substring(0, 12);// P容器原始碼為PLU
                            }
                            else if (sDatas2.IndexOf("W", 6) > 6)
                            {
                                string sPLUNum = sDatas2.Substring(6, sDatas2.IndexOf("W", 6) - 6);
                                sText += (sPLUNum  + "0000000100021121314151617181920").Substring(0, 12);// W容器原始碼為PLU
                            }
                        }
                        else if (value.Split(new char[] { ',' })[1] == "GS1_alvitix")
                        {
                            // GS1_alvitix gets a fixed human-readable GS1-style sample with its
                            // application identifiers in parentheses, and an empty layout; the
                            // pattern's letters are ignored.
                            paraExtra = "barcode";
                            SHR += ",";
                            sText += "(01)12345678901234(3103)123456(17)123456(10)123456";
                        }
                        else
                        {
                            // General case: one segment per dictionary entry. Each letter
                            // contributes a single field whose width is its count, and each
                            // literal character contributes a TEXT segment.
                            foreach (var dat in barcodeLen)
                            {
                                // scale selects between two letter tables. Any value other than
                                // exactly "Industnal" uses the retail table below; "Industnal"
                                // uses the else branch, where many of the same letters mean
                                // different fields (P is Total_Price there, and U is a data field
                                // instead of a checksum).
                                if (scale != "Industnal")
                                {
                                    switch (dat.Key)
                                    {
                                        case "I":
                                            paraExtra = "barcode";
                                            SHR += "DATA," + paraExtra + "," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "N":
                                            // Retail N is Product_num; in the industrial table N
                                            // becomes Product_code.
                                            paraExtra = "Product_num";
                                            SHR += "DATA," + paraExtra + "," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "P":
                                            paraExtra = "Price";
                                            if (speical == true)
                                            {
                                                SHR += "DATA," + paraExtra + "," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            }
                                            else
                                            {
                                                SHR += "DATA," + paraExtra + "," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            }
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "T":
                                            paraExtra = "Total_price";
                                            if (speical == true)
                                            {
                                                SHR += "DATA,Total_price," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type +  "," + dat.Value.ToString() + ",";
                                            }
                                            else
                                            {
                                                SHR += "DATA,Total_price," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type +  "," +dat.Value.ToString() + ",";
                                            }
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "W":
                                            paraExtra = "Net";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," +dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "D"://branch ID
                                            paraExtra = "Branch ID";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," +dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                         case "S":
                                            paraExtra = "Scale_ID";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," +dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                         break;

                                        case "G":
                                            paraExtra = "Gross";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," +dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "X": //銷售單價
                                            // The L Series scale names this field Acc_count; every
                                            // other scale name gets sale_price.
                                            if (scale == "L Series")
                                                paraExtra = "Acc_count";
                                            else
                                                paraExtra = "sale_price";
                                            // With a U in the pattern, the declared width is one
                                            // more than the digits supplied. For example, XXXX
                                            // gives sample "0123" but width 5; without U, both are
                                            // 4.
                                            if (speical == true)
                                            {
                                                SHR += "DATA," + paraExtra + "," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + (dat.Value + 1).ToString() + ",";
                                            }
                                            else
                                            {
                                                SHR += "DATA," + paraExtra + "," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            }
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "Y": //銷售總價
                                            // Same naming split as X: Account_total on L Series,
                                            // sale_total otherwise.
                                            if (scale == "L Series")
                                                paraExtra = "Account_total";
                                            else
                                                paraExtra = "sale_total";
                                            if (speical == true)
                                            {
                                                SHR += "DATA," + paraExtra + "," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + (dat.Value + 1).ToString() + ",";
                                            }
                                            else
                                            {
                                                SHR += "DATA," + paraExtra + "," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            }
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "B": // 包裝日期
                                            paraExtra = "BarcodeDate";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," +dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "E": // 有效日期
                                            paraExtra = "BarcodeExpDate";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
										// Lowercase e is a separate key from E, because dictionary
										// keys are case-sensitive, and it maps to expiration_date.
										case "e": // 有效日期
                                            paraExtra = "expiration_date";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "F":
                                            paraExtra = "FreeTxt";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "R":
                                            paraExtra = "serial_num";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," +dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "A":
                                            paraExtra = "Account_tax";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        // C produces nothing, neither a segment nor sample digits,
                                        // so C letters take no part in the layout or the sample.
                                        case "C":
                                            break;
                                        case "O":
                                            paraExtra = "OperatorNum";
                                            SHR += "DATA," + paraExtra + "," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "U":
                                            // U emits a SUM segment instead of a DATA one. Its
                                            // positions come from the StartPosition and
                                            // EndPosition members, not from the pattern, while
                                            // sText still gets count digits.
                                            paraExtra = "SUM";

                                            // Atron is the default, kept when CheckSumMode matches
                                            // none of the three cases; the customized and standard
                                            // modes both write N.
                                            var sumType = "Atron";
                                            switch (CheckSumMode)
                                            {
                                                case CheckSum.CS_ATRON:
                                                    sumType = "Atron";
                                                    break;
                                                case CheckSum.CS_CUSTOMIZED:
                                                    sumType = "N";
                                                    break;
                                                case CheckSum.CS_STANDARD:
                                                    sumType = "N";
                                                    break;
                                            }

                                            // The SUM layout is: SUM, checksum kind, start, end,
                                            // then a constant 1. For example, positions 1 and 12
                                            // in standard mode give "SUM,N,1,12,1,".
                                            SHR += "SUM," + sumType + "," +StartPosition + "," +
                                                    EndPosition + "," + 1 + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "L":
                                                paraExtra="SolarDays";
                                                SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                                sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "V":
                                                paraExtra="year";
                                                SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                                sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "M":
                                                paraExtra="month";
                                                SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                                sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "K":
                                                paraExtra="day";
                                                SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                                sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "H": // Report total
                                                paraExtra="Report_total";
                                                SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                                sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "J": // Report item
                                                paraExtra="Report_item";
                                                SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                                sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "Q": // currency2_Report total
                                                paraExtra="currency2_Report_total";
                                                SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                                sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "Z": // Sub Net
                                                paraExtra = "Sub_Net";
                                                SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                                sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "m": // price_MOD97
                                                paraExtra="Price_Mod97";
                                                // Price_Mod97 draws its layout sample from a
                                                // 16-character digit string, so widths above 16
                                                // throw here, while sText still uses the
                                                // 30-character string. The two samples therefore
                                                // differ for this field.
                                                SHR += "DATA," + paraExtra + "," + "2359595959595959".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                                sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "c":
                                                paraExtra="CateGory_Num";
                                                SHR += "DATA," + paraExtra + "," + "2359595959595959".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                                sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "d":
                                                paraExtra="PrintCounter";
                                                // PrintCounter's layout sample is all zeros, at most
                                                // 21 of them, while sText uses the usual digit
                                                // string.
                                                SHR += "DATA," + paraExtra + "," + "000000000000000000000".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                                sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                       default:
                                            // Literal characters are handled here. A letter key
                                            // (length 1) is written as itself; a GUID key (length
                                            // 36) is turned back into its character from the
                                            // stored code. A letter with no case above becomes one
                                            // TEXT segment carrying the letter, however often it
                                            // appears.
                                            SHR += "TEXT," + (dat.Key.Length < 2 ? dat.Key : ((Char)(dat.Value)).ToString()) + ",";
                                            sText += (dat.Key.Length < 2 ? dat.Key : ((Char)(dat.Value)).ToString());
                                        break;
                                    }
                                }
                                else
                                {
                                    // Industrial table. Letters shared with the retail table often
                                    // map to different field names, and some lowercase letters
                                    // have cases only here.
                                    switch (dat.Key)
                                    {
                                        case "N":
                                            paraExtra = "Product_code";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "p":
                                            paraExtra = "Pro_Price";
                                            SHR += "DATA,Pro_Price," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "n":
                                            paraExtra = "Product";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "P":
                                            paraExtra = "Total_Price";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "W":
                                            paraExtra = "Net";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        // In this table U is an ordinary DATA field, not a
                                        // checksum segment, and speical has no effect anywhere in
                                        // this table.
                                        case "U":
                                            paraExtra = "Unit Weight";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "A":
                                            paraExtra = "Count";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "T":
                                            paraExtra = "total weight";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "G":
                                            paraExtra = "Gross";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "B":
                                            paraExtra = "total count";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "L":
                                            paraExtra = "List NO.";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        // As in the retail table, C adds nothing.
                                        case "C":
                                        break;
                                        case "D":
                                            paraExtra = "id1";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;

                                        case "E":
                                            paraExtra = "id2";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "F":
                                            paraExtra = "id3";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                            break;
                                        case "X":
                                            paraExtra = "id4";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "Y":
                                            paraExtra = "id5";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "Z":
                                            paraExtra = "id6";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "J":
                                            paraExtra = "id7";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "H":
                                            paraExtra = "id8";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "R":
                                            paraExtra = "id9";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "Q":
                                            paraExtra = "id10";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "V":
                                            paraExtra = "year";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "M":
                                            paraExtra = "month";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "K":
                                            paraExtra = "day";
                                            SHR += "DATA,"+paraExtra+"," + "012345678911121314151617181920".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "t":
                                                paraExtra="Time";
                                            // Time and Item Count take their layout sample from
                                            // the 16-character string, capping their width at 16.
                                            SHR += "DATA,"+paraExtra+"," + "2359595959595959".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "i":
                                            paraExtra="Item Count"; 
                                            SHR += "DATA," + paraExtra + "," + "2359595959595959".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
                                            sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "a":
											paraExtra="kill_date"; 
											// The date fields a, b and c take their layout sample
											// from a 20-character string, so their width is capped
											// at 20.
											SHR += "DATA," + paraExtra + "," + "20220101010101010101".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
											sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "b":
											paraExtra="packing_date"; 
											SHR += "DATA," + paraExtra + "," + "20220101010101010101".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
											sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        case "c":
											paraExtra="used_date"; 
											SHR += "DATA," + paraExtra + "," + "20220101010101010101".Substring(0, dat.Value) + "," + shr_type + "," + dat.Value.ToString() + ",";
											sText += "012345678911121314151617181920".Substring(0, dat.Value);
                                        break;
                                        default:
                                        // A letter with no case here is written to SHR as itself,
                                        // but sText receives its count as a number: an unlisted
                                        // "s" repeated three times adds "TEXT,s," and "3". A GUID
                                        // key puts the literal character in both.
                                        if(dat.Key.Length<2)
                                        {
                                            SHR += "TEXT," + dat.Key + ",";
                                            sText += dat.Value;
                                        }
                                        else
                                        {
                                            SHR += "TEXT," + ((Char)(dat.Value)).ToString() + ",";
                                            sText += ((Char)(dat.Value)).ToString();
                                        }
                                        break;
                                    }
                                }
                            }
                        }

                        // Every segment ends in a comma. This drops the final one so the layout
                        // does not end with an empty field, and turns the lone comma of the
                        // fixed-sample branches into an empty string.
                        SHR = SHR.Remove(SHR.LastIndexOf(','), 1);


                         // Code and Text are assigned only after all segments are built, so a
                         // throw above leaves their previous values, although _barCodeEdit and
                         // barCodeType are already updated by then.
                         Code = SHR;
                         Text = sText;
                         // a solution to select and display the in-run barcode.
                         var i = 0;
                         // i ends as the position of value in GlobalVars3.List3, or List3.Count
                         // when the value is absent. That position indexes the parallel
                         // GlobalVars3.ListParaValue list.
                         foreach (var t in GlobalVars3.List3)
                         {
                             if (value.Equals(t)) break;
                             i++;
                         }
                         // Without an entry at that position, hrAlignment is left unchanged.
                         if (i < GlobalVars3.ListParaValue.Count)
                         {
                             var s = GlobalVars3.ListParaValue[i];
                             var s1 = s.Split(new char[] { ',' });
                             // Entries with three or fewer comma-separated fields also leave
                             // hrAlignment unchanged.
                             if (s1.Length > 3)
                             {
                                 // Field 2 holds the human-readable text position: N hides it, TC
                                 // puts it top center, and any other value, including an empty
                                 // one, puts it bottom center.
                                 var b = s1[2];
                                 if (b.Equals("N"))
                                     hrAlignment = Alignment.NONE;
                                 else if (b.Equals("TC"))
                                     hrAlignment = Alignment.TOP_CENTER;
                                 else
                                     hrAlignment = Alignment.BOTTOM_CENTER;
                             }
                         }
                     }
                 }
             }
         }
    }
}
