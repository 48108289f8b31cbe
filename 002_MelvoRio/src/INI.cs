/*
 * Reads and writes single values in a text file of [section] headers and key=value lines, kept as
 * UTF-8. ReadValue and WriteValue both scan line by line, tracking the current section header and
 * matching section and key names case-insensitively. Lines starting with ';' are skipped.
 * WriteValue rewrites the whole file on each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MelvoRio
{
    /// <summary>
    /// A Windows-style .ini file ([section] and key=value lines), read and written in managed code.
    /// A missing file, section or key reads as "". Writing keeps the other lines as they are.
    /// </summary>
    public class INI
    {
        public string path;

        public INI(string INIPath)
        {
            path = INIPath;
        }

        // The callers join paths with "\\"; on this system the file is opened with its own separator.
        private string FilePath
        {
            get { return path.Replace('\\', Path.DirectorySeparatorChar); }
        }

        public string ReadValue(string Section, string Key)
        {
            if (!File.Exists(FilePath)) return "";
            string current = null;
            // Lines before the first header leave current null, so they never match any section.
            foreach (string raw in File.ReadAllLines(FilePath, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2).Trim();
                else if (current != null && string.Equals(current, Section, StringComparison.OrdinalIgnoreCase))
                {
                    int eq = line.IndexOf('=');
                    // eq > 0 skips lines that start with '='; for "Port = 80" eq is 5, the key is
                    // "Port" and "80" is returned.
                    if (eq > 0 && !line.StartsWith(";") && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(eq + 1).Trim();
                }
            }
            return "";
        }

        public void WriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(FilePath) ? new List<string>(File.ReadAllLines(FilePath, Encoding.UTF8)) : new List<string>();
            string current = null;
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    // A matching header moves the insertion point to just below it, which is where
                    // a key goes in an empty section.
                    if (string.Equals(current, Section, StringComparison.OrdinalIgnoreCase)) sectionEnd = i + 1;
                    continue;
                }
                if (current == null || !string.Equals(current, Section, StringComparison.OrdinalIgnoreCase)) continue;
                // Only non-blank lines move the insertion point, so a new key lands after the
                // section's last entry and before blank lines that follow it.
                if (line.Length > 0) sectionEnd = i + 1;
                int eq = line.IndexOf('=');
                if (eq > 0 && !line.StartsWith(";") && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                {
                    // The replaced line takes Key as passed and drops its old spacing.
                    lines[i] = Key + "=" + Value;
                    // UTF8Encoding(false) writes the file without a byte-order mark.
                    File.WriteAllLines(FilePath, lines.ToArray(), new UTF8Encoding(false));
                    return;
                }
            }
            if (sectionEnd < 0)
            {
                // Without a matching section, the header and key are appended at the end of the
                // file.
                lines.Add("[" + Section + "]");
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, Key + "=" + Value);
            File.WriteAllLines(FilePath, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}
