/*
 * Pairs a key with a display value. ToString returns the value, so a list or combo box shows Value
 * while Key stays on the selected item.
 */
namespace MelvoRio.Model
{
    public class MyListItem
    {
        private string _key = string.Empty;
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        private string _value = string.Empty;
        public string Value
        {
            get { return _value; }
            set { _value = value; }

        }

        public MyListItem(string pKey, string pValue)
        {
            _key = pKey;
            _value = pValue;
        }

        public override string ToString()
        {
            return _value;
        }
    }
}
