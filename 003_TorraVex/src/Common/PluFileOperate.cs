using Model;
using System;
using System.Data;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// Reads a PLU file through the product mapping.
    /// </summary>
    public class PluFileOperate
    {
        /// <summary>
        /// One row per product line: C00 the line's field values in mapping order, comma
        /// separated; C01 the PLU number; C02 the department. Lines without a PLU number above 0
        /// are left out. With tareModel other than "1" the tare is not imported (left empty).
        /// </summary>
        public DataTable ReadPluFileConvertData(string fullPath, ProductMapping pm, string tareModel)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("C00", typeof(string));
            dt.Columns.Add("C01", typeof(int));
            dt.Columns.Add("C02", typeof(string));
            Encoding encoding = string.IsNullOrEmpty(pm.import_file_encoding) ? Encoding.Default : Encoding.GetEncoding(pm.import_file_encoding);
            string[] lines = File.ReadAllLines(fullPath, encoding);
            for (int n = pm.import_file_header ? 1 : 0; n < lines.Length; n++)
            {
                string[] columns = lines[n].Split(',');
                string[] values = new string[pm.mapping.Length];
                int plu = 0;
                string department = "";
                for (int i = 0; i < pm.mapping.Length; i++)
                {
                    FieldMapping field = pm.mapping[i];
                    string value = pm.import_file_type == "1" ? (i < columns.Length ? columns[i] : "") : Cut(lines[n], field.import_rules);
                    value = Convert(value.Trim(), field.data_conversion);
                    if (field.target_field_name == ImportProductField.Tare && tareModel != "1")
                        value = "";
                    else if (field.target_field_name == ImportProductField.ProductNumber)
                        int.TryParse(value, out plu);
                    else if (field.target_field_name == ImportProductField.DepartmentID)
                        department = value;
                    values[i] = value;
                }
                if (plu > 0)
                    dt.Rows.Add(string.Join(",", values), plu, department);
            }
            return dt;
        }

        /// <summary>
        /// The parts of the line that rules "index:length;..." name, joined; an empty index is 0,
        /// an empty length the rest of the line.
        /// </summary>
        private static string Cut(string line, string rules)
        {
            StringBuilder value = new StringBuilder();
            foreach (string rule in (rules ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = rule.Split(':');
                int start = pair[0] == "" ? 0 : int.Parse(pair[0]);
                if (start >= line.Length)
                    continue;
                int length = pair.Length < 2 || pair[1] == "" ? line.Length - start : Math.Min(int.Parse(pair[1]), line.Length - start);
                value.Append(line.Substring(start, length));
            }
            return value.ToString();
        }

        /// <summary>
        /// The value that conversion "old:new;..." gives for value; unchanged when none matches.
        /// </summary>
        private static string Convert(string value, string conversion)
        {
            foreach (string pair in (conversion ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] oldNew = pair.Split(':');
                if (oldNew.Length == 2 && oldNew[0] == value)
                    return oldNew[1];
            }
            return value;
        }
    }
}
