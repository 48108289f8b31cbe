namespace MelvoRio
{
    /// <summary>
    /// The text codings that OPTIONS/CODING may hold (SYS/FrmCoding chooses one).
    /// </summary>
    public static class UserConfig
    {
        public const string GB2312 = "GB2312";
        public const string UTF8 = "UTF8";
    }
}
