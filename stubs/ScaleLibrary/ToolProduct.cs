// Stand-in for the scale SDK's ToolProduct (the SDK can't be had): the product constants its
// callers read. Each pairs a stored code (_name) with the label shown or read from a file (_text).
namespace ScaleLibrary
{
    public class ToolProduct
    {
        public class Item
        {
            public Item(string name, string text)
            {
                _name = name;
                _text = text;
            }

            public string _name { get; set; }

            public string _text { get; set; }
        }

        // Price units: the unit a price is given for.
        public static Item C_PriceUnit_kg = new Item("0", "kg");
        public static Item C_PriceUnit_g = new Item("1", "g");
        public static Item C_PriceUnit_100g = new Item("2", "100g");
        public static Item C_PriceUnit_500g = new Item("3", "500g");
        public static Item C_PriceUnit_lb = new Item("4", "lb");
        public static Item C_PriceUnit_025lb = new Item("5", "1/4lb");
        public static Item C_PriceUnit_oz = new Item("6", "oz");
        public static Item C_PriceUnit_pcs = new Item("7", "pcs");

        // Weight units: the unit of a product's weights and tolerances.
        public static Item C_PriceUnit1_kg = new Item("0", "kg");
        public static Item C_PriceUnit1_g = new Item("1", "g");
        public static Item C_PriceUnit1_lb = new Item("2", "lb");
        public static Item C_PriceUnit1_oz = new Item("3", "oz");

        // Product types: sold by weight or by piece.
        public static Item C_String_Weight = new Item("0", "Weight");
        public static Item C_String_Pcs = new Item("1", "Pcs");
    }
}
