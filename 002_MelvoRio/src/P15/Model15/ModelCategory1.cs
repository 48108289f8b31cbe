/*
 * Serializable record of one category; every value, order_index included, is held as an unchecked
 * string.
 */
using System;
using MelvoRio;

namespace MelvoRio.P15.Model15
{
    [Serializable()]
    public class ModelCategory1
    {
        public string category_num { get; set; }
        public string category_name { get; set; }
        public string name_spell { get; set; }
        public string describ { get; set; }
        public string order_index { get; set; }
        public string image { get; set; }
    }
}
