namespace MelvoRio.Common
{
    /// <summary>A data field offered in the designers' field trees: Name is the field's key, Text its caption.</summary>
    public class MC
    {
        public string Name { get; set; }
        public string Text { get; set; }

        public MC(string name, string text)
        {
            Name = name;
            Text = text;
        }
    }
}
