/*
 * Declares serializable data classes: a local product record that keeps every value as a string,
 * and the request and response shapes for a scale service's login, scale listing, result check,
 * PLU query and PLU push. Most responses share a code and msg pair. Paged results carry pageSize,
 * pageIndex, totalNum and totalPage as strings, alongside an array of result items.
 */
using System;
namespace MelvoRio.IP20.Protocal
{
    #region 商品信息 本地数据库
    [Serializable]
    public class Products
    {
        /// <summary>
        /// Numbers, prices, dates and times are all strings here, so any conversion is left to the
        /// caller.
        /// </summary>
        public string PLUNumber { get; set; }
        public string PLUType { get; set; }
        public string Name1 { get; set; }
        public string ItemCode { get; set; }
        public string UnitPrice { get; set; }
        public string TareWeight { get; set; }
        public string PackedDate { get; set; }
        public string PackedTime { get; set; }
        public string SellByDate { get; set; }
        public string SellByTime { get; set; }
        public string ProducedDate { get; set; }
        public string PriceUnit { get; set; }
        public string Pcs { get; set; }
        public string PrintFormat { get; set; }
        public string Remarks { get; set; }
    }
    #endregion

    #region 比么秤 登录
    /// <summary>
    /// Sends the credentials plus code, uuid and loginIP, all as strings.
    /// </summary>
    [Serializable]
    public class BCLoginRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string code { get; set; }
        public string uuid { get; set; }
        public string loginIP { get; set; }
    }
    #endregion
    #region 比么秤 登录返回
    [Serializable]
    public class BCLoginResponse
    {
        /// <summary>
        /// The code is a string here, whereas BCScale, BCScaleCode, BCPLU and BCPLUStatus declare
        /// code as int.
        /// </summary>
        public string code { get; set; }
        public string msg { get; set; }
        public BCLoginResponseData data { get; set; }
    }
    [Serializable]
    public class BCLoginResponseData
    {
        /// <summary>
        /// The expiry and token are kept as strings and are not parsed here.
        /// </summary>
        public string expiresDate { get; set; }
        public string token { get; set; }
    }
    #endregion




    #region 比么秤 查询单个秤的信息
    #region 比么秤 所有秤 返回
    [Serializable]
    public class BCScale
    {
        public int code { get; set; }
        public string msg { get; set; }
        public BCScaleData data { get; set; }
    }
    [Serializable]
    public class BCScaleData
    {
        /// <summary>
        /// Paging values are strings, so callers must parse them before any arithmetic, such as
        /// comparing pageIndex with totalPage.
        /// </summary>
        public string pageSize { get; set; }
        public string pageIndex { get; set; }
        public string totalNum { get; set; }
        public string totalPage { get; set; }
        /// <summary>
        /// Holds the items of one page, and stays null if the response carries none.
        /// </summary>
        public ShopInfo[] result { get; set; }
    }
    [Serializable]
    public class ShopInfo
    {
        public string id { get; set; }
        public string shopName { get; set; }
        public string shopGroupId { get; set; }
        public string shopGroupName { get; set; }
        /// <summary>
        /// children is a single string, not a nested collection of shops.
        /// </summary>
        public string children { get; set; }
    }





    /// <summary>
    /// Pairs a scale's ip with an onlineCode, both kept as strings.
    /// </summary>
    [Serializable]
    public class ScaleStatus
    {
        public string ip { get; set; }
        public string onlineCode { get; set; }
    }

    #endregion






    #region 比么秤 验证返回结果
    /// <summary>
    /// A bare result with only code and msg and no data payload.
    /// </summary>
    [Serializable]
    public class BCScaleCode
    {
        public int code { get; set; }
        public string msg { get; set; }
    }
    #endregion

    #region 比么秤 查询PLU数据 返回
    [Serializable]
    public class BCPLU
    {
        public int code { get; set; }
        public string msg { get; set; }
        public BCPLUData data { get; set; }
    }
    [Serializable]
    public class BCPLUData
    {
        public string pageSize { get; set; }
        public string pageIndex { get; set; }
        public string totalNum { get; set; }
        public string totalPage { get; set; }
        public BCPLUReslut[] result { get; set; }
    }
    /// <summary>
    /// businessData is a plain string, so any structured payload stays unparsed at this level.
    /// </summary>
    [Serializable]
    public class BCPLUReslut
    {
        public string id { get; set; }
        public string businessType { get; set; }
        public string businessId { get; set; }
        public string businessData { get; set; }
        public string shopId { get; set; }
        public string shopName { get; set; }
        public string statusCode { get; set; }
    }
    #endregion

    #region 比么秤 推送PLU数据
    [Serializable]
    public class BCPLUStatus
    {
        public int code { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// data is an array holding one status entry per pushed item, each with its own code and
        /// msg.
        /// </summary>
        public BCPLUStatusData[] data { get; set; }
    }

    [Serializable]
    public class BCPLUStatusData
    {
        public string id { get; set; }
        public string statusCode { get; set; }
        public string code { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// The request-side counterpart of BCPLUStatusData, carrying only id and statusCode.
    /// </summary>
    [Serializable]
    public class BCPLUStatusRequestData
    {
        public string id { get; set; }
        public string statusCode { get; set; }
    }
    #endregion
    #endregion
}
