namespace Model
{
    /// <summary>
    /// The product mapping file (config_files/product_mapping_*.json) as MelvoRio's field
    /// definition window writes it: one entry per field, in the order of the PLU line's values.
    /// </summary>
    public class ProductMapping
    {
        public string import_file_encoding { get; set; }
        /// <summary>
        /// "0": each field is cut from the line by its import_rules; "1": the line is comma
        /// separated and the fields follow the mapping's order.
        /// </summary>
        public string import_file_type { get; set; }
        public bool import_file_header { get; set; }
        public FieldMapping[] mapping { get; set; }
    }

    public class FieldMapping
    {
        /// <summary>
        /// The product field's text (ModelProducts _text, ImportProductField).
        /// </summary>
        public string target_field_name { get; set; }
        /// <summary>
        /// "index:length;index:length": the parts of the line that make the value, index from 0.
        /// </summary>
        public string import_rules { get; set; }
        /// <summary>
        /// "old:new;old:new": values replaced after reading.
        /// </summary>
        public string data_conversion { get; set; }
    }
}
