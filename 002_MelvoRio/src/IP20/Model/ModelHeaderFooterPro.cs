/*
 * Serializable holder for four header and four footer text lines as plain strings, each null until
 * set, with no checks.
 */
using System;

namespace MelvoRio.IP20.Model
{
    [Serializable]
    public class ModelHeaderFooterPro
    {
        public string Header1 { get; set; }
        public string Header2 { get; set; }
        public string Header3 { get; set; }
        public string Header4 { get; set; }
        public string Footer1 { get; set; }
        public string Footer2 { get; set; }
        public string Footer3 { get; set; }
        public string Footer4 { get; set; }
    }
}
