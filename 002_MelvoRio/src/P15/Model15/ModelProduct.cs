/*
 * Serializable record of one product row with forty string properties named in snake_case. No
 * value is parsed or checked here: prices, tare, day counts, dates and flags all stay text, and
 * unset properties stay null. Conversion is left to the code that reads or fills the record.
 */
using System;

namespace MelvoRio.P15.Model15
{
    /// <summary>
    /// Shares its simple name with MelvoRio.Model.ModelProduct. A file importing both
    /// namespaces must qualify whichever it means.
    /// </summary>
    [Serializable()]
    public class ModelProduct
    {
        /// <summary>
        /// If instances are stored with binary serialization, renaming any of these auto-properties
        /// changes its hidden backing-field name and breaks reading earlier data.
        /// </summary>
        public string product_number { get; set; }
        public string product_code { get; set; }
        public string product_name { get; set; }
        public string name_sort { get; set; }
        public string product_abbr { get; set; }
        public string abbr_sort { get; set; }
        public string category_num { get; set; }
        public string department_num { get; set; }
        public string pre_tare_value { get; set; }
        public string pre_tare_unit_index { get; set; }
        public string place_of_origin { get; set; }
        public string pcs_flag { get; set; }
        public string original_price { get; set; }
        public string sales_price { get; set; }
        public string price_unit_index { get; set; }
        public string tax_num { get; set; }
        public string barcode_format { get; set; }
        public string used_by_days { get; set; }
        public string reccommend_days { get; set; }
        public string label_format_num { get; set; }
        public string label_format_num2 { get; set; }
        public string image_filename { get; set; }
        public string disabled { get; set; }
        public string shelf_num { get; set; }
        public string produced_date { get; set; }
        public string pack_date { get; set; }
        /// <summary>
        /// exp_date and expiration_date are two independent properties, and nothing here keeps them
        /// in step.
        /// </summary>
        public string exp_date { get; set; }
        public string expiration_date { get; set; }
        public string ingredients { get; set; }
        public string temperature_info { get; set; }
        public string nutrition { get; set; }
        public string produced { get; set; }
        public string remark_1 { get; set; }
        public string remark_2 { get; set; }
        public string remark_3 { get; set; }
        public string remark_4 { get; set; }
        public string remark_5 { get; set; }
        public string remark_6 { get; set; }
        public string remark_7 { get; set; }
        public string remark_8 { get; set; }
    }
}
