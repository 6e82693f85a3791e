using System;
using System.Collections.Generic;
using System.IO;

namespace CaptionService
{
    /// <summary>
    /// Reads and writes INI files in managed code. A bare file name resolves against the program's
    /// base directory, so every caller reaches the same file whatever the working directory is.
    /// </summary>
    public class SetupIniIP
    {
        private static readonly object fileLock = new object();

        /// <summary>
        /// The value of key in [section]; empty when the file, the section or the key is missing.
        /// </summary>
        public static string IniReadValue(string section, string key, string fileName)
        {
            lock (fileLock)
            {
                List<string> lines = ReadLines(fileName);
                int at = FindKey(lines, FindSection(lines, section), key);
                return at < 0 ? string.Empty : lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
            }
        }

        /// <summary>
        /// Creates the file, section and key as needed and replaces an existing value in place. A
        /// null key removes the whole section.
        /// </summary>
        public static void IniWriteValue(string section, string key, string value, string fileName)
        {
            lock (fileLock)
            {
                List<string> lines = ReadLines(fileName);
                int start = FindSection(lines, section);
                if (key == null)
                {
                    if (start >= 0)
                    {
                        lines.RemoveRange(start, SectionEnd(lines, start) - start);
                    }
                }
                else if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(key + "=" + value);
                }
                else
                {
                    int at = FindKey(lines, start, key);
                    if (at < 0)
                    {
                        lines.Insert(SectionEnd(lines, start), key + "=" + value);
                    }
                    else
                    {
                        lines[at] = key + "=" + value;
                    }
                }
                File.WriteAllLines(FullPath(fileName), lines);
            }
        }

        /// <summary>The section names in file order; empty when the file does not exist.</summary>
        public static List<string> GetAllSections(string path)
        {
            List<string> sections = new List<string>();
            lock (fileLock)
            {
                foreach (string line in ReadLines(path))
                {
                    if (IsSection(line))
                    {
                        sections.Add(SectionName(line));
                    }
                }
            }
            return sections;
        }

        private static string FullPath(string fileName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }

        private static List<string> ReadLines(string fileName)
        {
            string path = FullPath(fileName);
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        private static bool IsSection(string line)
        {
            string text = line.Trim();
            return text.StartsWith("[") && text.EndsWith("]");
        }

        private static string SectionName(string line)
        {
            string text = line.Trim();
            return text.Substring(1, text.Length - 2).Trim();
        }

        private static int FindSection(List<string> lines, string section)
        {
            return lines.FindIndex(l => IsSection(l) && string.Equals(SectionName(l), section, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The index after the section's last line.</summary>
        private static int SectionEnd(List<string> lines, int start)
        {
            int end = lines.FindIndex(start + 1, IsSection);
            return end < 0 ? lines.Count : end;
        }

        private static int FindKey(List<string> lines, int start, string key)
        {
            if (start < 0)
            {
                return -1;
            }
            int end = SectionEnd(lines, start);
            for (int i = start + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq >= 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
