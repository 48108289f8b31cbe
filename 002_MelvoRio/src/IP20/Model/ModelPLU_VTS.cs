using MelvoRio.Model;

namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Columns of the product table of the VTS customer (APPUSER.AU_SY_VTS, "5001"), t_Product5001:
    /// the IP20 product layout of ModelProducts (CommData.GetPrint_VTS lists its fields), whose
    /// name is Name 1.
    /// </summary>
    public class ModelPLU_VTS : ModelProducts
    {
        public static ClassData C_ProductName = C_Name1;
    }
}
