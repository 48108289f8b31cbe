namespace MelvoRio
{
    /// <summary>The kind of grid column that DGV.Templatecolumn adds.</summary>
    public enum ControlTypes
    {
        TextBox,
        CheckBox,
        ComboBox,
        Button,
        LinkButton,
        Image
    }
}
