/*
 * Holds three static column descriptors for preset keys, each pairing a field name ("ID",
 * "ProductNum", "type") with a localized caption that is looked up once, when the static fields
 * are initialized.
 */
using System;

namespace MelvoRio.IP20.Model
{
    public class ModelPrekey
    {
        /// <summary>
        /// Instances carry no state, because all three descriptors are static.
        /// </summary>
        public ModelPrekey() { }

        /// <summary>
        /// 预设键
        /// </summary>
        public static MelvoRio.Model.ClassData C_PresetKey = new MelvoRio.Model.ClassData("ID", MelvoRio.Language.Lang.rmGetString("PresetKey"));
        /// <summary>
        /// 预设PLU
        /// </summary>
        public static MelvoRio.Model.ClassData C_PresetPLU = new MelvoRio.Model.ClassData("ProductNum", MelvoRio.Language.Lang.rmGetString("PresetPLU"));
        /// <summary>
        /// 预设键类型
        /// </summary>
        public static MelvoRio.Model.ClassData C_PresetTpye = new MelvoRio.Model.ClassData("type", MelvoRio.Language.Lang.rmGetString("Type"));

    }
}
