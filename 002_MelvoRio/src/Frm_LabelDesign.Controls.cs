/*
 * Nested designer controls for the label editor: a barcode, a QR code and a line, each built on a
 * MyControl base type and showing selected properties in the property grid. Setting the barcode's
 * format string either looks a named format up in the tab_replace SQLite table or parses a
 * comma-separated pattern whose uppercase letters are field codes. Either route derives
 * barCodeType, a comma-separated Code made of TEXT, DATA and SUM entries, and a sample Text. The
 * parse reads the shared GlobalVars3 lists and the form's static scale setting, then picks
 * hrAlignment from the ListParaValue entry at the same index as the format in List3. The QR code
 * writes its Content into placeholders already in its Code, so Code has to be set first. All three
 * controls turn a Tab Order change into a z-order move before storing the new index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using MelvoRio.MyControl;
using MelvoRio.Properties;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace MelvoRio
{
    public partial class Frm_LabelDesign : System.Windows.Forms.Form
    {
        public partial class BarCode : MyControl.BarCode
        {
            /// <summary>
            /// Format property behind the barcode's settings. Reading it never changes the control.
            /// Writing it rebuilds barCodeType, Code and Text, and on the pattern route also
            /// hrAlignment, so the stored string and the drawn barcode stay in step only through
            /// this setter.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("BarCode Format"), TypeConverter(typeof(MyControl.stringConverter3))]
            public string barCodeEdit
            {
                // Returns the stored format, or the first entry of GlobalVars3.List3 when none is
                // stored. The fallback is not written back into _barCodeEdit and does not run the
                // setter, so the grid can show a format that Code and Text were never built from.
                get
                {
                    var a = "";
                    if (_barCodeEdit != null && _barCodeEdit != "")
                    {
                        a = _barCodeEdit;
                    }
                    else
                    {
                        // With no stored format and an empty List3, the getter returns an empty
                        // string.
                        if (GlobalVars3.List3.Count > 0)
                        {
                            a = GlobalVars3.List3[0];
                        }
                    }
                    return a;
                }
                set
                {
                    // The raw value is kept before any parsing, so the getter reports it even when
                    // neither route below changes the barcode.
                    _barCodeEdit = value;
                    var a = value;
                    // A value with no comma, or with a comma only in first position, is treated as
                    // the name of a stored format. For example "MyFormat" or ",EAN" go to the
                    // table lookup, while "NNNNNPPPPP,EAN" goes to the pattern parse below.
                    if (a.IndexOf(',') <= 0)
                    {
                        // Single quotes in the name are doubled so that a name with an apostrophe
                        // stays inside the SQL string literal. Only the first matching row is
                        // used.
                        DataTable dt = TMySQLite.getTable("select paranum,paraname,parakey,paravalue,remark from tab_replace where paraname='" + value.Replace("'", "''") + "'");
                        // When the lookup returns null or no rows, only _barCodeEdit has changed;
                        // barCodeType, Code, Text and hrAlignment keep their previous values.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            var pv = dt.Rows[0]["paravalue"].ToString();
                            // The first field of paravalue picks the barcode type. A value not
                            // listed in the cases leaves barCodeType as it was.
                            switch (pv.Split(',')[0])
                            {
                                case "E30": barCodeType = BarCodeType.E30; break;
                                case "E18": barCodeType = BarCodeType.E18; break;
                                case "EANC": barCodeType = BarCodeType.EANC; break;
                                case "EAN": barCodeType = BarCodeType.EAN; break;
                                case "E80": barCodeType = BarCodeType.E80; break;
                                case "UA0": barCodeType = BarCodeType.UA0; break;
                                case "3": barCodeType = BarCodeType._3; break;
                                case "0": barCodeType = BarCodeType._0; break;
                                case "EAN128": barCodeType = BarCodeType.EAN128; break;
                                case "1": barCodeType = BarCodeType._1; break;
                                case "K": barCodeType = BarCodeType.K; break;
                                case "2": barCodeType = BarCodeType._2; break;
                                case "ITF25": barCodeType = BarCodeType.ITF25; break;
                            }
                            string pv2 = dt.Rows[0]["paravalue"].ToString();
                            string[] pList = pv2.Split(',');
                            string text = "";
                            string barText = "";
                            // Fields 0 to 2 are skipped, and every later field is copied into
                            // Code. Text collects the token after each TEXT marker and the token
                            // two places after each DATA marker, which is the sample in the
                            // DATA,name,sample,direction,length layout built below. Trace:
                            // "EAN,a,b,TEXT,20,DATA,Price,01234,3,5" gives Code
                            // "TEXT,20,DATA,Price,01234,3,5" and Text "2001234".
                            for (int i = 3; i < pList.Length; i++)
                            {
                                text = text + pList[i] +',';
                                if (pList[i] == "TEXT")
                                {
                                    barText += pList[i + 1];
                                }
                                else if (pList[i] == "DATA")
                                {
                                    barText += pList[i + 2];
                                }
                            }
                            // Every token, the TEXT and DATA markers included, is copied back into
                            // Code. Only the trailing comma is dropped; a value of three fields or
                            // fewer leaves Code empty.
                            Code = (text.Length > 0) ? text.Remove(text.ToString().LastIndexOf(','), 1) : text;
                            // Text holds only literal and sample characters. A SUM entry read from
                            // the table adds nothing to it, and hrAlignment is not touched on this
                            // route.
                            Text = barText;
                        }
                    }
                    else
                    {
                        // Here the value has a comma after position 0, so splitting on commas
                        // always yields a second field: the first is the letter pattern and the
                        // second is the type code.
                        if (value != null)
                        {

                            // The second field picks the barcode type. Codes with no case here,
                            // such as SE_P, SE_W or UE0, leave barCodeType unchanged even though
                            // they are handled further down.
                            switch (value.ToString().Split(',')[1])
                            {
                                case "E30": barCodeType = BarCodeType.E30; break;
                                case "E18": barCodeType = BarCodeType.E18; break;
                                case "EANC": barCodeType = BarCodeType.EANC; break;
                                case "EAN": barCodeType = BarCodeType.EAN; break;
                                case "E80": barCodeType = BarCodeType.E80; break;
                                case "UA0": barCodeType = BarCodeType.UA0; break;
                                case "3": barCodeType = BarCodeType._3; break;
                                case "0": barCodeType = BarCodeType._0; break;
                                case "EAN128": barCodeType = BarCodeType.EAN128; break;
                                case "1": barCodeType = BarCodeType._1; break;
                                case "K": barCodeType = BarCodeType.K; break;
                                case "2": barCodeType = BarCodeType._2; break;
                                case "ITF25": barCodeType = BarCodeType.ITF25; break;
                            }
                            // x builds the sample Text and y builds the Code entries. Each entry
                            // ends with a comma, and the last comma is trimmed once the loop is
                            // done.
                            string x = "";
                            string y = "";
                            // Key per uppercase letter holding its count; every other character
                            // gets its own entry under a fresh GUID key, with the character code
                            // as its value.
                            var dicCount = new Dictionary<string, int>() { };
                            var u2 = value.Split(',')[0].ToString();
                            var u3 = u2.ToCharArray();
                            var ss = new List<char>() { };
                            // ss holds 'A' to 'Z' only, so lowercase letters, digits and
                            // punctuation in the pattern are all treated as literal characters.
                            for (int i = 0; i < 26; i++)
                            {
                                ss.Add((char)(65 + i));
                            }
                            // A pattern with no uppercase letter is used as the sample Text
                            // unchanged, and the setter returns at once. Code and hrAlignment keep
                            // their previous values, but barCodeType has already been set above.
                            if (!Regex.IsMatch(u2, "[A-Z]"))
                            {
                                y = "TEXT," + u2;
                                Text = u2;
                                return;
                            }
                            // Equal letters merge into one count even when they are not adjacent:
                            // "NNPN" gives N=3 and P=1, so that pattern yields a four-digit N
                            // field and a one-digit P field rather than the layout as written.
                            foreach (char item in u3)
                            {
                                if (!ss.Contains(item))
                                {
                                    dicCount.Add(Guid.NewGuid().ToString(), (int)item);
                                }
                                else
                                {
                                    if (!dicCount.ContainsKey(item.ToString()))
                                    {
                                        dicCount.Add(item.ToString(), 1);
                                    }
                                    else
                                    {
                                        dicCount[item.ToString()] = dicCount[item.ToString()] + 1;
                                    }
                                }
                            }
                            // Direction is the fourth field of every DATA entry. It is "3" for the
                            // type codes in lst and "0" for any other type code.
                            var direction = "0";
                            var lst = new List<string>() { "2", "EAN", "E18", "EANC", "E30", "E80", "UA0", "UE0", "ITF25" };
                            if (lst.Contains(value.Split(',')[1]))
                            {
                                direction = "3";
                            }
                            var name = "";
                            // big becomes true when the pattern contains any U. Outside the
                            // Industnal scale it widens the length field of P, T, X and Y entries
                            // by one.
                            var big = false;
                            foreach (KeyValuePair<string, int> item in dicCount)
                            {
                                switch (item.Key)
                                {
                                    case "U":
                                        big = true;
                                        break;
                                }
                            }
                            // Swedish variants skip the letter mapping entirely. y is only ",", so
                            // once the trailing comma is removed Code becomes empty, and Text
                            // becomes a fixed 12-character sample.
                            if (value.Split(',')[1] == "SE_P" || value.Split(',')[1].Contains("E30_SWEDEN"))
                            {
                                // "SWEDENWWWWWW" anywhere in the value selects the "23" prefixed
                                // sample "230000010002"; otherwise the sample is "200000010002".
                                if (value.Contains("SWEDENWWWWWW"))
                                {
                                    name = "barcode";
                                    y += ",";
                                    x += "2300000100021121314151617181920".Substring(0, 12);
                                }
                                else
                                {
                                    name = "barcode";
                                    y += ",";
                                    x += "2000000100021121314151617181920".Substring(0, 12);
                                }

                            }
                            else if (value.Split(',')[1] == "SE_W")
                            {
                                // SE_W always uses the same 12-character sample as the
                                // SWEDENWWWWWW case, and it also leaves Code empty.
                                name = "barcode";
                                y += ",";
                                x += "2300000100021121314151617181920".Substring(0, 12);
                            }

                            else
                            {
                                // Entries are emitted in the dictionary's enumeration order. With
                                // only additions made above, that matches first appearance in the
                                // pattern in practice, although Dictionary does not document that
                                // order.
                                foreach (KeyValuePair<string, int> item in dicCount)
                                {
                                    // Any scale other than exactly "Industnal" uses this mapping;
                                    // the comparison is case-sensitive.
                                    if (Frm_LabelDesign.scale != "Industnal")
                                    {
                                        switch (item.Key)//key value对
                                        {
                                            case "I":
                                                name = "barcode";
                                                // Every DATA entry reads
                                                // DATA,name,sample,direction,length. The sample is
                                                // the first n characters of the 30-character digit
                                                // string, so a letter repeated more than 30 times
                                                // makes Substring throw. Trace: "IIII" with type EAN
                                                // gives "DATA,barcode,0123,3,4" and adds "0123" to
                                                // Text.
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "N":

                                                name = "Product_num";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "P":
                                                name = "Price";
                                                // With a U present, only the length field grows and
                                                // the sample keeps n digits. For example, five P
                                                // with a U under type code 1 give
                                                // "DATA,Price,01234,0,6".
                                                if (big)
                                                {
                                                    y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + (item.Value + 1) + ",";
                                                }
                                                else
                                                {
                                                    y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                }
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "T":
                                                name = "Total_price";
                                                if (big)
                                                {
                                                    y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + (item.Value + 1) + ",";
                                                }
                                                else
                                                {
                                                    y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                }
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "W":

                                                name = "Net";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "D":
                                                name = "Branch ID";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "S":
                                                name = "Scale ID";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "G":
                                                name = "Gross";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "X":
                                                // X and Y also depend on scale: on "L Series" they
                                                // map to the account fields, and on any other scale
                                                // to the sale fields.
                                                if (Frm_LabelDesign.scale == "L Series")
                                                {
                                                    name = "Acc_count";
                                                }
                                                else
                                                {
                                                    name = "sale_price";
                                                }
                                                if (big)
                                                {
                                                    y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + (item.Value + 1) + ",";
                                                }
                                                else
                                                {
                                                    y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                }
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "Y":
                                                if (Frm_LabelDesign.scale == "L Series")
                                                {
                                                    name = "Account_total";
                                                }
                                                else
                                                {
                                                    name = "sale_total";
                                                }

                                                if (big)
                                                {
                                                    y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + (item.Value + 1) + ",";
                                                }
                                                else
                                                {
                                                    y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                }
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "B":
                                                name = "BarcodeDate";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "E":
                                                name = "BarcodeExpDate";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "F":
                                                name = "FreeTxt";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "R":
                                                name = "serial_num";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "A":
                                                name = "Account_tax";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            // C produces nothing at all: no Code entry and no
                                            // sample characters, so its positions disappear from
                                            // Text.
                                            case "C":
                                                break;
                                            case "O":
                                                name = "OperatorNum";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "U":

                                                name = "SUM";
                                                // Any CheckSumMode other than customized keeps the
                                                // "Atron" default.
                                                var sumMode = "Atron";
                                                switch (CheckSumMode)
                                                {
                                                    case MyControl.BarCode.CheckSum.CS_STANDARD:
                                                        sumMode = "Atron";
                                                        break;
                                                    case MyControl.BarCode.CheckSum.CS_CUSTOMIZED:
                                                        sumMode = "N";
                                                        break;
                                                }
                                                // A SUM entry reads SUM,mode,start,end,1 and takes
                                                // its positions from the properties below as they
                                                // are at this moment. For example, start 1 and end
                                                // 12 in standard mode give "SUM,Atron,1,12,1". The
                                                // sample digits for U are still added to Text.
                                                y = y + "SUM" + "," + sumMode + "," + StartPosition + "," + EndPosition + "," + 1 + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "L":
                                                name = "SolarDays";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "V":

                                                name = "year";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "M":

                                                name = "month";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "K":
                                                name = "day";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            default:
                                                // A literal character, or a letter with no case here,
                                                // is written into Code as a TEXT entry and copied
                                                // unchanged into the sample Text.
                                                var lit = item.Key.Length == 1 ? new string(item.Key[0], item.Value) : ((char)item.Value).ToString();
                                                y = y + "TEXT" + "," + lit + ",";
                                                x += lit;
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Industnal mapping: other field names, no widening by U
                                        // (which is a plain Unit Weight field here), and Z, J, H,
                                        // Q, R, X, Y and D to F mapped to numbered id fields.
                                        switch (item.Key)
                                        {

                                            case "N":
                                                name = "Product_code";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;

                                            case "P":
                                                name = "Price";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "W":

                                                name = "Net";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "U":
                                                name = "Unit Weight";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "A":
                                                name = "Count";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;

                                            case "T":
                                                name = "total weight";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "G":
                                                name = "Gross";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;

                                            case "B":

                                                name = "total count";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;

                                            case "L":
                                                name = "List NO.";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            // As in the other mapping, C adds neither a Code entry
                                            // nor sample characters.
                                            case "C":
                                                break;
                                            case "D":
                                                name = "id1";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "E":
                                                name = "id2";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "F":
                                                name = "id3";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "X":
                                                name = "id4";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "Y":
                                                name = "id5";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "Z":
                                                name = "id6";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "J":
                                                name = "id7";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "H":
                                                name = "id8";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "R":
                                                name = "id9";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "Q":
                                                name = "id10";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "V":

                                                name = "year";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "M":

                                                name = "month";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            case "K":
                                                name = "day";
                                                y = y + "DATA" + "," + name + "," + "012345678911121314151617181920".Substring(0, item.Value) + "," + direction + "," + item.Value + ",";
                                                x += "012345678911121314151617181920".Substring(0, item.Value);
                                                break;
                                            // Same literal handling as the other mapping; here
                                            // only the uppercase letters I, O and S have no case
                                            // and end up as TEXT entries.
                                            default:
                                                var lit = item.Key.Length == 1 ? new string(item.Key[0], item.Value) : ((char)item.Value).ToString();
                                                y = y + "TEXT" + "," + lit + ",";
                                                x += lit;
                                                break;
                                        }
                                    }
                                }
                            }

                            // Drops the final trailing comma. y needs at least one comma at this
                            // point: a pattern made only of C letters leaves y empty, LastIndexOf
                            // returns -1 and Remove throws.
                            y = y.Remove(y.ToString().LastIndexOf(','), 1);
                            // Code and Text are assigned together, so the Code layout and the
                            // sample Text always come from the same pass over the pattern.
                            Code = y;
                            Text = x;

                            // Looks up the position of the full value in List3. If the value is
                            // absent, index ends at List3.Count.
                            int index = 0;
                            foreach (var item in GlobalVars3.List3)
                            {
                                if (value.Equals(item))
                                {
                                    break;
                                }
                                index++;
                            }
                            // List3 and ListParaValue are read as parallel lists, with the entry
                            // at the same index describing the same format. Nothing changes when
                            // that index is past the end of ListParaValue.
                            if (index < GlobalVars3.ListParaValue.Count)
                            {
                                var barvalues = GlobalVars3.ListParaValue[index];
                                string[] barlist = barvalues.Split(',');
                                // Only entries with more than three fields set the alignment,
                                // taken from the third field: "N" hides it, "TC" puts it at top
                                // center, and any other value such as "BC" puts it at bottom
                                // center.
                                if (barlist.Length > 3)
                                {
                                    var barposition = barlist[2];
                                    if (barposition.Equals("N"))
                                    {
                                        hrAlignment = Alignment.NONE;
                                    }
                                    else if (barposition.Equals("TC"))
                                    {
                                        hrAlignment = Alignment.TOP_CENTER;
                                    }
                                    else
                                    {
                                        hrAlignment = Alignment.BOTTOM_CENTER;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Hooks designer change events when the control is sited so that design-time edits
            /// refresh the barcode.
            /// </summary>
            public override System.ComponentModel.ISite Site
            {
                get
                {
                    return base.Site;
                }

                set
                {
                    base.Site = value;

                    System.ComponentModel.Design.IComponentChangeService service;
                    service = (System.ComponentModel.Design.IComponentChangeService)GetService(typeof(System.ComponentModel.Design.IComponentChangeService));

                    // Outside a designer host there is no change service, so no handlers are
                    // attached.
                    if (service != null)
                    {
                        // Any component change or addition on the design surface, not just this
                        // control's, assigns Text to itself so that the inherited Text setter runs
                        // again. Each Site assignment that finds the service adds three new
                        // handlers, and earlier ones are not removed.
                        service.ComponentChanged += new System.ComponentModel.Design.ComponentChangedEventHandler((object sender, System.ComponentModel.Design.ComponentChangedEventArgs e) =>
                        {
                            Text = Text;
                        });
                        service.ComponentAdded += new System.ComponentModel.Design.ComponentEventHandler((object sender, System.ComponentModel.Design.ComponentEventArgs e) =>
                        {
                            Text = Text;
                        });
                        // Removals are subscribed but the handler does nothing.
                        service.ComponentRemoved += new System.ComponentModel.Design.ComponentEventHandler((object sender, System.ComponentModel.Design.ComponentEventArgs e) =>
                        {

                        });
                    }

                }
            }

            /// <summary>
            /// Maps Tab Order onto z-order among sibling controls. Raising the number by any amount
            /// moves the control to the very front, and lowering it sends the control to the very
            /// back, whatever the other controls' numbers are. For example, going from 5 to 6 puts
            /// the control above all siblings.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("Tab Order")]
            public new int TabIndex
            {
                get
                {
                    return base.TabIndex;
                }
                set
                {
                    // Setting the same value moves nothing. Because the property hides TabIndex
                    // with new, code using a plain Control reference reaches base.TabIndex and
                    // skips the z-order step.
                    if (value > base.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        this.SendToBack();
                    }
                    // The index is stored after the z-order move, so the comparisons above see the
                    // old value.
                    base.TabIndex = value;
                }
            }
            //CheckSum Start
            [Browsable(true), DisplayName("Checksum Start")]
            public int StartPosition
            {
                // The start position is copied into a SUM entry only when the format contains U
                // and scale is not Industnal. Changing it later does not rebuild Code until
                // barCodeEdit is set again.
                get
                {
                    return _startpos;
                }
                set
                {
                    _startpos = value;
                }
            }
            //Checksum End
            [Browsable(true), DisplayName("Checksum End")]
            public int EndPosition
            {
                // Like the start position, the end position is read only while the format is being
                // parsed.
                get
                {
                    return _endpos;
                }
                set
                {
                    _endpos = value;
                }
            }
        }
        //二维码设计


        public class QRCode : MyControl.QRCode
        {
            /// <summary>
            /// Backing fields. An empty _Content or _QRFormat makes the getter fall back to the
            /// first entry of a GlobalVars4 list.
            /// </summary>
            private string _Content;
            private int _Version;
            private string _QRFormat;
            private int _MatrixSize;
            private int _FaultTolerant;
            private string _Code;

            /// <summary>
            /// Re-exposes the base Size unchanged so that it appears in the grid under its
            /// LocalizedDisplayName.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("Size")]
            public new Size Size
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
            /// <summary>
            /// Passes straight through to the base Text and only adds the grid attributes.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("QRCodeText")]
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
            /// Content getter falls back on GlobalVars4.List4, and the setter fills the
            /// placeholders in Code.
            /// </summary>
            [Browsable(true), TypeConverter(typeof(MyControl.stringConverter4)), LocalizedDisplayName("Contents")]
            public string Content
            {
                get
                {
                    var a = "";
                    // A null or empty stored value returns the first List4 entry, or an empty
                    // string when List4 is empty. The fallback is not written into Code.
                    if (_Content != null && _Content != "")
                    {
                        a = _Content;
                    }
                    else
                    {
                        if (GlobalVars4.List4.Count > 0)
                        {
                            a = GlobalVars4.List4[0];
                        }
                    }
                    return a;
                }
                set
                {
                    _Content = value;
                    // Every one of remark1 to remark8 is replaced with the same value. Code must
                    // already hold the template, because a null Code fails here. The placeholders
                    // are used up: with Code "X,remark1", setting "abc" gives "X,abc", and a later
                    // "xyz" leaves Code unchanged.
                    Code = this.Code.Replace("remark1", value).Replace("remark2", value).Replace("remark3", value).Replace("remark4", value).Replace("remark5", value).Replace("remark6", value).Replace("remark7", value).Replace("remark8", value);

                }
            }
            /// <summary>
            /// Stored as given; no range is checked here.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("Version")]
            public int Version
            {
                get
                {
                    return _Version;
                }
                set
                {
                    _Version = value;
                }
            }
            /// <summary>
            /// With no stored format, the getter returns the first entry of GlobalVars4.List5, or
            /// an empty string when that list is empty.
            /// </summary>
            [Browsable(true), TypeConverter(typeof(MyControl.stringConverter5)), LocalizedDisplayName("QRFormat")]
            public string QRFormat
            {
                get
                {
                    var a = "";
                    if (_QRFormat != null && _QRFormat != "")
                    {
                        a = _QRFormat;
                    }
                    else
                    {
                        if (GlobalVars4.List5.Count > 0)
                        {
                            a = GlobalVars4.List5[0];
                        }
                    }
                    return a;
                }
                set
                {
                    _QRFormat = value;
                }
            }
            /// <summary>
            /// Stored as given; no range is checked here.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("MatrixSize")]
            public int MatrixSize
            {
                get
                {
                    return _MatrixSize;
                }
                set
                {
                    _MatrixSize = value;
                }
            }
            /// <summary>
            /// Has no LocalizedDisplayName, so the grid shows the property name itself.
            /// </summary>
            [Browsable(true)]
            public int FaultTolerant
            {
                get
                {
                    return _FaultTolerant;
                }
                set
                {
                    _FaultTolerant = value;
                }
            }
            /// <summary>
            /// Holds the template that Content writes into. Setting Code directly replaces it
            /// without applying the current Content.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("Code")]
            public string Code
            {
                get
                {
                    return _Code;
                }
                set
                {
                    _Code = value;
                }
            }
            /// <summary>
            /// Same mapping of Tab Order onto z-order as the barcode: a higher value brings the
            /// control to the front, a lower one sends it to the back, and an equal one leaves it
            /// in place.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("Tab Order")]
            public new int TabIndex
            {
                get
                {
                    return base.TabIndex;
                }
                set
                {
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
        //线


        public class Line : MyControl.Line
        {
            //大小
            [Browsable(true), LocalizedDisplayName("Size")]
            public new Size Size
            {
                // Size, DashStyle, LineWidth and Orientation pass straight through to the base
                // Line and only add grid attributes. TabIndex is the one property with extra
                // behaviour.
                get
                {
                    return base.Size;
                }
                set
                {
                    base.Size = value;
                }
            }
            //线属性
            [Browsable(true), LocalizedDisplayName("DashStyle")]
            public new System.Drawing.Drawing2D.DashStyle DashStyle
            {
                get
                {
                    return base.DashStyle;
                }
                set
                {
                    base.DashStyle = value;
                }
            }
            /// <summary>
            /// Any validation of the width is left to the base Line property.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("LineWidth")]
            public new int LineWidth
            {
                get
                {
                    return base.LineWidth;
                }
                set
                {
                    base.LineWidth = value;
                }
            }
            /// <summary>
            /// Switching orientation is handled entirely by the base Line control.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("Orientation")]
            public new LineOrientation Orientation
            {
                get
                {
                    return base.Orientation;
                }
                set
                {
                    base.Orientation = value;
                }
            }
            /// <summary>
            /// As on the other controls, Tab Order moves the line to the front or back of its
            /// siblings before storing the index.
            /// </summary>
            [Browsable(true), LocalizedDisplayName("Tab Order")]
            public new int TabIndex
            {
                get
                {
                    return base.TabIndex;
                }
                set
                {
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
    }
}
