namespace MelvoRio
{
    /// <summary>The kind of table a key tile shows (MyControl.KeyLayout.SetLabel).</summary>
    public enum APPTableName
    {
        TARE
    }
}
