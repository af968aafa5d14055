/*
 * Updates one key in an INI file by rewriting the whole file. It reads every line, or starts empty
 * when the file does not exist. It then finds the section header, appends the header and key at
 * the end when the header is absent, and otherwise replaces the key's line or inserts the key
 * before the section ends. Finally it writes every line back.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace QuaviNex.Common
{
    /// <summary>
    /// Writes values into an INI file ([section] headers, key=value lines), keeping the file's
    /// other sections and keys.
    /// </summary>
    public class IniFileManager
    {
        private readonly string path;

        public IniFileManager(string path)
        {
            this.path = path;
        }

        public void iniWriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.Default)) : new List<string>();
            int sectionLine = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (sectionLine < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                // The section ends at the next line that starts with "[" after trimming. With no
                // such line it runs to the end of the file, so a new key lands after the last
                // line.
                int end = lines.FindIndex(sectionLine + 1, l => l.Trim().StartsWith("["));
                if (end < 0)
                {
                    end = lines.Count;
                }
                // Matches only a line that begins exactly with key then "=", untrimmed. The search
                // is limited to the lines between the header and that end.
                int keyLine = lines.FindIndex(sectionLine + 1, end - sectionLine - 1, l => l.StartsWith(key + "="));
                if (keyLine < 0)
                {
                    lines.Insert(end, key + "=" + value);
                }
                else
                {
                    lines[keyLine] = key + "=" + value;
                }
            }
            File.WriteAllLines(path, lines, Encoding.Default);
        }
    }
}
