namespace MelvoRio
{
    /// <summary>Nutrition facts of the products (TAB_NUTRITIONFACTS, one row per PRODUCT).</summary>
    public class Frm_Nutrition : TableWindow
    {
        public Frm_Nutrition() : base("TAB_NUTRITIONFACTS", "_ID", "Nutrition Facts") { }
    }
}
