/*
 * Holds one static report menu identifier; the constructor does nothing.
 */
namespace MelvoRio.Common
{
    public class MenuName
    {
        public static string SY_Report = "IP_Report";
        public MenuName()
        {

        }
    }
}
