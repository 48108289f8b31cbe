namespace MelvoRio.Model
{
    /// <summary>
    /// Columns of the IP20 tare table (IP_Tare): the code, weight and ID of ModelTare plus the
    /// weight unit.
    /// </summary>
    public class ModelIP20Tare : MelvoRio.IP20.Ixnenor.Model.ModelTare
    {
        public static ClassData C_TareUnit = new ClassData("C03", "TareUnit");

        public static new string DaoField()
        {
            return C_TareCode._name + "," + C_TareWeight._name + "," + C_TareUnit._name;
        }

        /// <summary>
        /// The select list with each column named by its text, as the grid and exports show it.
        /// </summary>
        public static string GetSQLHeader()
        {
            return C_TareCode._name + " as " + C_TareCode._text + "," + C_TareWeight._name + " as " + C_TareWeight._text
                + "," + C_TareUnit._name + " as " + C_TareUnit._text;
        }
    }
}
