/*
 * Declares two product classes: M15_Product has six string properties, all private, so no outside
 * code can set or read them; M20_Product has no members.
 */
namespace MelvoRio.JsonModel
{
    public class M15_Product
    {
        private string  product_number{get;set;}
        private string  product_code{get;set;}
        private string  product_name{get;set;}
        private string  name_sort{get;set;}
        private string  product_abbr{get;set;}
        private string  abbr_sort{get;set;}

        public M15_Product()
        {
 
        }
    }


    public class M20_Product
    {
        public M20_Product()
        {
        }
    }

   
    


}
