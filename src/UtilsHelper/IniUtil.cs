/*
 * Keeps key=value settings in config.ini beside the executable. Every read and write reloads the
 * whole file, and every write rewrites it in full as UTF-8.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace UtilsHelper
{
    /// <summary>
    /// 读写程序目录下的 config.ini
    /// </summary>
    class IniUtil
    {
        private readonly string path = Path.Combine(Application.StartupPath, "config.ini");

        public string ReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int i = FindKey(lines, section, key);
            // A missing file, section or key gives an empty string. The value is everything after
            // the first '=', so the line a=b=c under key a yields b=c.
            return i < 0 ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1);
        }

        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int i = FindKey(lines, section, key);
            if (i >= 0)
            {
                lines[i] = key + "=" + value;
            }
            else
            {
                int s = lines.IndexOf("[" + section + "]");
                if (s < 0)
                {
                    lines.Add("[" + section + "]");
                    s = lines.Count - 1;
                }
                // New keys go directly under the section header, so adding y=2 to a section [s]
                // that holds x=1 gives [s], y=2, x=1.
                lines.Insert(s + 1, key + "=" + value);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        private static int FindKey(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    // Each header line switches the search on or off, so a key is only found
                    // inside its own section.
                    inSection = line == "[" + section + "]";
                }
                else if (inSection && line.StartsWith(key + "="))
                {
                    // The '=' appended to key stops key x from matching a line such as x2=5.
                    return i;
                }
            }
            return -1;
        }
    }
}
