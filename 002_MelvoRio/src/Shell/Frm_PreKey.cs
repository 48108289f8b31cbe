using MelvoRio.IP20.Data;
using MelvoRio.IP20.Model;

namespace MelvoRio
{
    /// <summary>
    /// Preset keys: the product each preset key of the scale calls up (t_Prekey: ID, ProductNum,
    /// type; ModelPrekey), the table IPTrans sends as the scale's preset keys.
    /// </summary>
    public class Frm_PreKey : NewTableWindow
    {
        public Frm_PreKey() : base(CommonData.Table_PreKey, ModelPrekey.C_PresetPLU._name + " varchar, " + ModelPrekey.C_PresetTpye._name + " varchar", "PresetKey") { }
    }
}
