/*
 * Pairs a name with a display text; the constructor sets both, and both stay writable afterwards.
 */
namespace MelvoRio.Model
{
  public class ClassData
  {
    public ClassData(string name, string text)
    {
      this._name = name;
      this._text = text;
    }

    public string _name { get; set; }

    public string _text { get; set; }
  }
}
