/*
 * Shared ClassData pairs, such as Total_price with TotalPrice and kill_date with KillDate. They
 * are public static fields that are not readonly, so reassigning one changes it for every reader.
 */
namespace MelvoRio.Model
{
    public class ModelPrint
    {
        public static ClassData C_TotalPrice = new ClassData("Total_price", "TotalPrice");
        public static ClassData C_Gross = new ClassData("Gross", "Gross");
        public static ClassData C_ProductCode = new ClassData("Product_code", "ProductCode");
        public static ClassData C_Net = new ClassData("Net", "Net");
        public static ClassData C_KillDate = new ClassData("kill_date", "KillDate");
        public static ClassData C_ExpiryDate = new ClassData("Pro_ExpiryDate", "ExpiryDate");
    }
}
