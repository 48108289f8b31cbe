/*
 * Lists the field names that can appear on a printed label as public static strings. Each string
 * holds the same text as its own name, so callers can use it as a lookup key. The one exception is
 * Pcs, whose value differs from its name.
 */
namespace MelvoRio.IP20.Protocal
{
    public class PrintLabelData
    {
        public static string Product_name = "Product_name";//商品名
        public static string Product_num = "Product_num";//商品类
        public static string Price = "Price";//单价                        
        public static string PriceUnit = "PriceUnit";//单位                        
        public static string Total_price = "Total_price";//总价
        public static string Net = "Net";//净重Format(weight,"0.000kg")
        /// <summary>
        /// The member is Pcs but its text is "Count", so any lookup keyed by this value uses
        /// "Count".
        /// </summary>
        public static string Pcs = "Count";//计数                    
        public static string PackedByDate = "PackedByDate";//包装日期
        public static string PackedByTime = "PackedByTime";//包装时间   
        public static string SellByDate = "SellByDate";//销售日期                        
        public static string SellByTime = "SellByTime";//销售时间                   
        
        public static string UsedByTime = "UsedByTime";//保持期限                        
        public static string ProducedDate = "ProducedDate";//可食期限                         
        public static string Tare = "Tare";//皮重                    
        public static string Ingredient = "Ingredient";//原料                  
        public static string SpecMessage = "SpecMessage";//特记事项                    
        public static string Category = "Category";//商品分类                    
        public static string ScaleNo = "ScaleNo";//秤号                        
        public static string StoreName = "StoreName";//店铺名称                    
        public static string SuggestDate = "SuggestDate";//	推荐期限
    }
}
