/*
 * Declares an empty class whose constructor does nothing.
 */
namespace MelvoRio.SqlSugar
{
    public class DbContext
    {
        public DbContext()
        {
        }
    }
}
