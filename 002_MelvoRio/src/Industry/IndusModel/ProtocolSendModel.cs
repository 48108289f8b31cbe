/*
 * A request shape with string url, type, no and body. The separate body class holds StartNo and
 * EndNo.
 */
using System;

namespace MelvoRio.Industry.IndusModel
{
    public class ProtocolSendModel
    {
        public string url { get; set; }
        public string type { get; set; }
        public string no { get; set; }
        public string body { get; set; }
    }

    public class body
    {
        public String StartNo { get; set; }
        public String EndNo { get; set; }
    }
}
