namespace MelvoRio
{
    /// <summary>
    /// What a product send does first on the scale: none, or delete the scale's products.
    /// </summary>
    public enum TDataSendCondition
    {
        none,
        delete
    }
}
