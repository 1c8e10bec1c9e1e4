using System;
using System.Collections.Generic;
using System.IO;

namespace ProjectApp.LoginAPI
{
    /// <summary>
    /// INI文件读写（托管实现，[节]下key=value，节名和键名不区分大小写）
    /// </summary>
    public static class Ini
    {
        /// <summary>
        /// 读取section节下key的值，文件、节或键不存在时返回空串
        /// </summary>
        public static string ReadValue(string file, string key, string section)
        {
            if (!File.Exists(file))
            {
                return string.Empty;
            }
            string[] lines = File.ReadAllLines(file);
            int index = FindKey(lines, section, key);
            return index < 0 ? string.Empty : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入section节下key的值，节或键不存在时添加；comment不为空时作为注释行写在新键之前。文件不存在时新建（文件夹须已存在）
        /// </summary>
        public static void Write(string file, string section, string key, string value, string comment)
        {
            List<string> lines = File.Exists(file) ? new List<string>(File.ReadAllLines(file)) : new List<string>();
            int index = FindKey(lines.ToArray(), section, key);
            if (index >= 0)
            {
                lines[index] = key + "=" + value;
            }
            else
            {
                int sectionIndex = lines.FindIndex(l => IsSection(l, section));
                if (sectionIndex < 0)
                {
                    lines.Add("[" + section + "]");
                    sectionIndex = lines.Count - 1;
                }
                List<string> newLines = new List<string>();
                if (!string.IsNullOrEmpty(comment))
                {
                    newLines.Add(";" + comment);
                }
                newLines.Add(key + "=" + value);
                lines.InsertRange(sectionIndex + 1, newLines);
            }
            File.WriteAllLines(file, lines);
        }

        private static bool IsSection(string line, string section)
        {
            return line.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase);
        }

        //返回section节下key所在的行号，没有则返回-1
        private static int FindKey(string[] lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    inSection = IsSection(line, section);
                }
                else if (inSection && line.Contains("=")
                    && line.Substring(0, line.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
