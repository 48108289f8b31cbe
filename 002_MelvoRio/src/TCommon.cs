namespace MelvoRio
{
    /// <summary>Shared transfer settings and checks.</summary>
    public class TCommon
    {
        /// <summary>Wait of a scale transfer: in milliseconds, for the socket timeouts and the connect waits alike.</summary>
        public static int timeWait = 5000;

        /// <summary>The same wait for a retry after a failed transfer.</summary>
        public static int timeWaitRetry = 10000;

        /// <summary>True when the value holds text (not null, DBNull or empty).</summary>
        public static bool ValidStringEmpty(object value)
        {
            return value != null && value != System.DBNull.Value && value.ToString().Trim() != "";
        }
    }
}
