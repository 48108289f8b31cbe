/*
 * Serializable record of six slogan texts and five further display settings, among them speed and
 * mode. Every member is an unvalidated string property, so numbers stay text and unset values stay
 * null.
 */
using System;
using MelvoRio;
using System.Windows.Forms;
using MelvoRio.Model;

namespace MelvoRio.P15.Model15
{
    [Serializable()]
    public class ModelBackDisplay
    {
        public string slogan1 { get; set; }
        public string slogan2 { get; set; }
        public string slogan3 { get; set; }
        public string slogan4 { get; set; }
        public string slogan5 { get; set; }
        public string slogan6 { get; set; }
        public string speed { get; set; }
        public string slogan_switch { get; set; }
        public string backDisplay_mode { get; set; }
        public string backDisplay_logo_name { get; set; }
        public string backDisplay_slides_name { get; set; }
    }
}
