namespace MelvoRio
{
    /// <summary>
    /// Promotion management: the promotion schedules (TAB_PROMOTION_SCHEDULE) of the project
    /// database, the table the scales receive with TAB_PROMOTION_LIST.
    /// </summary>
    public class Frm_Promotion : TableWindow
    {
        public Frm_Promotion() : base("TAB_PROMOTION_SCHEDULE", "_ID", "Promotion") { }
    }
}
