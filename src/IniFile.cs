using System;
using System.Collections.Generic;
using System.IO;

namespace ReadConfig
{
    /// <summary>
    /// An ini file of [section] and key=value lines, names compared without case. It is read from
    /// disk on every call because several instances of the program share it.
    /// </summary>
    public class IniFile
    {
        public string Path;

        public IniFile(string path)
        {
            Path = path;
        }

        public string ReadValue(string section, string key, string defaultValue)
        {
            string[] lines = ReadLines();
            int sectionEnd;
            int i = Find(lines, section, key, out sectionEnd);
            return i < 0 ? defaultValue : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Replaces the key's line, adds it at the end of its section, or adds the section at the
        /// end of the file; the folder and file are created on the first write.
        /// </summary>
        public void WriteValue(string section, string key, int value)
        {
            var lines = new List<string>(ReadLines());
            int sectionEnd;
            int i = Find(lines, section, key, out sectionEnd);
            string line = key + "=" + value;
            if (i >= 0)
            {
                lines[i] = line;
            }
            else if (sectionEnd >= 0)
            {
                lines.Insert(sectionEnd, line);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(line);
            }
            string folder = System.IO.Path.GetDirectoryName(Path);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            File.WriteAllLines(Path, lines);
        }

        string[] ReadLines()
        {
            try
            {
                return File.ReadAllLines(Path);
            }
            catch (IOException)
            {
                // Missing file or folder: every key takes its default.
                return new string[0];
            }
        }

        /// <summary>
        /// Returns the line index of the key in the section, or -1. sectionEnd is the index after
        /// the section's last non-empty line, or -1 when the section is missing.
        /// </summary>
        static int Find(IList<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    inSection = string.Equals(text.Substring(1, text.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                    {
                        sectionEnd = i + 1;
                    }
                    continue;
                }
                if (!inSection || text.Length == 0)
                {
                    continue;
                }
                sectionEnd = i + 1;
                int equals = text.IndexOf('=');
                if (equals > 0 && string.Equals(text.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
