/*
 * Names the tare table's columns and builds the same two-column list, TareCode then TareWeight,
 * from both SelectField and DaoField. The C_ID entry appears in neither list.
 */
using MelvoRio.Model;

namespace MelvoRio.IP20.Ixnenor.Model
{
    public class ModelTare
    {
        public static ClassData C_ID = new ClassData("C00", "ID");
        public static ClassData C_TareCode = new ClassData("C01", "TareCode");
        public static ClassData C_TareWeight = new ClassData("C02", "TareWeight");

        public static string SelectField()
        {
            return C_TareCode._name + "," + C_TareWeight._name;
        }
        public static string DaoField()
        {
            return C_TareCode._name + "," + C_TareWeight._name;
        }
    }
}
