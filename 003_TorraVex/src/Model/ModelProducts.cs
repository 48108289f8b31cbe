namespace Model
{
    /// <summary>
    /// The product table t_Product22 of the project database, as 002 defines it
    /// (MelvoRio.IP20.Model.ModelProducts, compiled in from 002_MelvoRio): column names and texts.
    /// </summary>
    public class ModelProducts : MelvoRio.IP20.Model.ModelProducts
    {
    }
}
