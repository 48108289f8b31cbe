/*
 * Serializable settings for importing product files: a path, text encoding, file type, a header
 * flag and an array of column mappings. PMMapping ties a source column index to a target field
 * name with rules. The Ixnenor variant drops the index and adds data conversion and format
 * strings.
 */
using System;


namespace MelvoRio.IP20.Model
{
    [Serializable]
    public class Product_Mapping
    {
        public string import_file_path { get; set; }
        public string import_file_encoding { get; set; }
        public string import_file_type { get; set; }
        /// <summary>
        /// A bool property, so it is false until set.
        /// </summary>
        public bool import_file_header { get; set; }
        public PMMapping[] mapping { get; set; }
    }

    [Serializable]
    public class PMMapping
    {
        public int source_index { get; set; }
        public string target_field_name { get; set; }
        public string import_rules { get; set; }
    }

    [Serializable]
    public class Product_Mapping_Ixnenor
    {
        public string import_file_path { get; set; }
        public string import_file_encoding { get; set; }
        public string import_file_type { get; set; }
        public bool import_file_header { get; set; }
        public PMMappingIxnenor[] mapping { get; set; }
    }

    [Serializable]
    public class PMMappingIxnenor
    {
        public string target_field_name { get; set; }
        public string import_rules { get; set; }
        public string data_conversion { get; set; }
        public string format { get; set; }
    }
}
