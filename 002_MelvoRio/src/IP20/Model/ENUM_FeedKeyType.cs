namespace MelvoRio.IP20
{
    /// <summary>
    /// What a preset key does; stored as its number in the type column of the preset key table.
    /// </summary>
    public enum ENUM_FeedKeyType
    {
        PLU,
        Tare,
        Vendor,
        Total,
        Weight,
        Toggle,
        Feed,
        Dept
    }
}
