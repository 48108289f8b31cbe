namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Columns of the preset tare table (t_PresetTare): the key ID and the tare code, as in
    /// ModelTare.
    /// </summary>
    public class ModelPresetTare : MelvoRio.IP20.Ixnenor.Model.ModelTare
    {
    }
}
