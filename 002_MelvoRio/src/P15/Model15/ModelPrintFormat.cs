/*
 * Serializable record of one print format, its properties matching ModelCommon.Field_Print_Format
 * name for name and in order.
 */
using System;
using MelvoRio;
using System.Windows.Forms;
using MelvoRio.Model;

namespace MelvoRio.P15.Model15
{
    [Serializable()]
    public class ModelPrintFormat
    {
        public string print_format_num { get; set; }
        public string print_format_name { get; set; }
        public string file_name { get; set; }
        public string default_format { get; set; }
    }
}
