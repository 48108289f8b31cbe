using System.IO;
using System.Linq;

namespace Common
{
    public class FileHelper
    {
        /// <summary>
        /// The files directly in a folder (its subfolders are not searched), oldest first when
        /// orderByWriteTime is set; searchPattern null means every file.
        /// </summary>
        public static FileInfo[] GetFiles(string directory, bool orderByWriteTime, string searchPattern)
        {
            if (!Directory.Exists(directory))
                return new FileInfo[0];
            FileInfo[] files = new DirectoryInfo(directory).GetFiles(searchPattern ?? "*", SearchOption.TopDirectoryOnly);
            return orderByWriteTime ? files.OrderBy(f => f.LastWriteTimeUtc).ToArray() : files;
        }
    }
}
