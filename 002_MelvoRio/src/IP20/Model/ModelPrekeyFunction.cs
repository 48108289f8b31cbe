/// <summary>
/// Class Name: ModelPrekeyFunction
/// </summary>

using System;
using MelvoRio.Model;
using MelvoRio.Language;


namespace MelvoRio.IP20.Model
{
    #region Model1
    /// <summary>
    /// Describes a preset by number, name and type. Most of the Pro types below instead pair a
    /// PresetKey with a single value.
    /// </summary>
    [Serializable]
    public class ModelPrekey1Pro
    {
        public string PresetNum { get; set; }
        public string PresetName { get; set; }
        public string PresetType { get; set; }
    }

	#endregion

    #region Model2
    [Serializable]
    public class ModelPrekeyPro
    {
        /// <summary>
        /// ModelPrekeyPro and ModelPrekeyPluPro declare identical properties, PresetKey and
        /// PresetPLU, but they are separate types, so an instance of one cannot be passed where the
        /// other is expected.
        /// </summary>
        public string PresetKey { get; set; }
        public string PresetPLU { get; set; }
    }
    #endregion

	#region Model3
    [Serializable]
    public class ModelPrekeyPluPro
    {
        public string PresetKey { get; set; }
        public string PresetPLU { get; set; }
    }
    #endregion

    #region Model4
    [Serializable]
    public class ModelPrekeyTare1Pro
    {
        public string PresetKey { get; set; }
        public string PresetTare { get; set; }
    }
    #endregion

    #region Model5
    [Serializable]
    public class ModelPrekeyVendorPro
    {
        public string PresetKey { get; set; }
        public string PresetVendor { get; set; }
    }
    #endregion

    #region Model6
    [Serializable]
    public class ModelPrekeyTotalPro
    {
        public string PresetKey { get; set; }
        public string PresetTotalPrint { get; set; }
    }
    #endregion

    #region Model7
    [Serializable]
    public class ModelPremiveDextPro
    {
        public string PresetKey { get; set; }
        public string PresetWeight { get; set; }
    }
    #endregion

    #region Model8
    [Serializable]
    public class ModelPrekeySeitchPro
    {
        public string PresetKey { get; set; }
        public string PresetSwitchApp { get; set; }
    }
    #endregion

    #region Model9
    [Serializable]
    public class ModelPrekeyFeedPro
    {
        public string PresetKey { get; set; }
        public string PresetPaperFeed { get; set; }
    }
    #endregion

    #region Model10
    [Serializable]
    public class ModelPrekeyDeptPro
    {
        public string PresetKey { get; set; }
        public string PresetDepartment { get; set; }
    }
    #endregion

    #region Model11
    [Serializable]
    public class ModelPrekeyTarePro
    {
        /// <summary>
        /// Unlike the other key types, this one has no PresetKey property. Its two members are
        /// PresetKeyTareID and PresetKeyTareCode, so code expecting PresetKey will not find it
        /// here.
        /// </summary>
        public string PresetKeyTareID { get; set; }
        public string PresetKeyTareCode { get; set; }
    }
    #endregion

    #region Model12
    [Serializable]
    public class ModelPrekeyPricePro
    {
        public string PresetKey { get; set; }
        public string PresetKeyPrice { get; set; }
    }
    #endregion

    /// <summary>
    /// Holds only the static column pairs C00 with ID and C01 with Price. Unlike the Pro types
    /// above, it is not marked Serializable.
    /// </summary>
    public class ModelPrekeyPrice
    {
        #region Khai báo trường trên view
        //Column
        public static ClassData C_Key = new ClassData("C00", "ID");
        public static ClassData C_Price = new ClassData("C01", "Price");
        #endregion
    }
}
