namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// build các list chức năng cần gửi đến thiết bị
    /// </summary>
    public class ProtocolSendModel
    {
        /// <summary>
        /// The body is carried as a string, so a structured body must be serialized before it is
        /// assigned here.
        /// </summary>
        public string url { get; set; }
        public string type { get; set; }
        public string no { get; set; }
        public string body { get; set; }        
    }

    /// <summary>
    /// Number range for a request, from StartNo to EndNo, held as text.
    /// </summary>
    public class body
    {
        public string StartNo { get; set; }
        public string EndNo { get; set; }
    }
}
