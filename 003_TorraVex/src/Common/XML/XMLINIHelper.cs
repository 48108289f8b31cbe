/*
 * Reads the service settings: the constructor fixes the path to Setting.xml, and each GetModel
 * call opens that file afresh and lets XmlSerializer fill an XMLINIPro, matching each public
 * property to the child element of the Setting root that has the same name.
 */
using System.IO;
using System.Xml.Serialization;

namespace Common.XML
{
    /// <summary>
    /// The service settings: Setting.xml in the service folder, one element per setting.
    /// </summary>
    public class XMLINIHelper
    {
        public const string FileName = "Setting.xml";

        private readonly string file;

        public XMLINIHelper(string serviceDirectory)
        {
            file = Path.Combine(serviceDirectory, FileName);
        }

        public XMLINIPro GetModel()
        {
            // OpenRead throws if the file is missing, and Deserialize throws on malformed XML; the
            // stream is closed either way.
            using (FileStream stream = File.OpenRead(file))
                return (XMLINIPro)new XmlSerializer(typeof(XMLINIPro)).Deserialize(stream);
        }
    }

    [XmlRoot("Setting")]
    public class XMLINIPro
    {
        /// <summary>
        /// Every value is kept as text; an element absent from the file leaves its property null.
        /// </summary>
        public string WorkDirectory { get; set; }
        public string WorkDirectory_import { get; set; }
        public string WorkDirectory_merge { get; set; }
        public string WorkDirectory_finish { get; set; }
        public string WorkDirectory_schema { get; set; }
        public string RetryCount { get; set; }
        public string PLU_FileName { get; set; }
        public string PLU_Department { get; set; }
        public string PLUFile_IsImportSystem { get; set; }
        public string PLUFile_ISMerge { get; set; }
        public string PLU_FileRule { get; set; }
    }
}
