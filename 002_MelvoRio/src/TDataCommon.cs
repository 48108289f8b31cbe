namespace MelvoRio
{
    /// <summary>
    /// The data-window constants and grid helpers under the name the windows call them by; they
    /// stand in P15.Model15.ModelCommon, whose product table t_Product has the fields of
    /// Model.ModelProduct.
    /// </summary>
    internal class TDataCommon : P15.Model15.ModelCommon
    {
        /// <summary>The columns of the product table t_Product.</summary>
        public static string GetProductField()
        {
            return GetSendField();
        }

        /// <summary>The columns that an IP20 product row fills in t_Product.</summary>
        public static string GetSendField20()
        {
            return GetSendField();
        }
    }
}
