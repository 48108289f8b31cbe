using System;
using System.IO;
using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>
    /// Settings that every window reads: where the open project keeps its files, the SQLite
    /// database of the project and the root database beside the program.
    /// DatabaseFile is the full path of the project database and DataBaseFile its base name
    /// ("DATA" or "SERVER"); the main window sets both together.
    /// </summary>
    public static class Config
    {
        /// <summary>The open project's folder (Config.ini, DATA.db, Label, Receipt, BackUp).</summary>
        public static string DataBaseDirectory = Application.StartupPath;

        /// <summary>Base name of the project database, without ".db".</summary>
        public static string DataBaseFile = "DATA";

        /// <summary>Full path of the project database.</summary>
        public static string DatabaseFile = Path.Combine(Application.StartupPath, "DATA.db");

        /// <summary>MySQL database name on the scales.</summary>
        public static string DataBaseName = "p101";

        /// <summary>Connection string of the project database.</summary>
        public static string DataSource
        {
            get { return "Data Source=" + LocalPath(DatabaseFile); }
        }

        /// <summary>Connection string of the root database (main menu and users) beside the program.</summary>
        public static string DataSourceRoot
        {
            get { return "Data Source=" + LocalPath(Path.Combine(Application.StartupPath, "ROOT.db")); }
        }

        /// <summary>Key of the stored passwords and of the remembered login (DES.MD5Encrypt).</summary>
        public static string Key = "MelvoRio";

        /// <summary>The user who logged in.</summary>
        public static string UserName = "";

        public static string Version = typeof(Config).Assembly.GetName().Version.ToString();

        /// <summary>Customer build switch read by a few windows ("LANRERO").</summary>
        public static string SpecialUser = "";

        /// <summary>Product import mapping and the product field list, shared with the PLU loader service.</summary>
        public static string product_mapping = Path.Combine(Application.StartupPath, "config_files", "product_mapping_startindex.json");
        public static string product_format_config = Path.Combine(Application.StartupPath, "config_files", "product_format_config.txt");

        // The code joins paths with "\\"; SQLite opens the file natively, so the separator is made this system's.
        private static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar.ToString() + Path.DirectorySeparatorChar, Path.DirectorySeparatorChar.ToString());
        }
    }
}
