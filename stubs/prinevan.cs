// Stand-in for the file-helper library prinevan: only the members the program calls, doing the real work.
using System;
using System.Collections.Generic;
using System.IO;

namespace prinevan
{
    public static class 文件目录
    {
        // Returns dir + "\" + the file's name below dir, in name order, as Windows lists them.
        public static List<string> 文件_获取目录下的所有文件(string dir, string pattern, bool subfolders)
        {
            List<string> files = new List<string>();
            foreach (string file in Directory.GetFiles(dir, pattern, subfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                files.Add(dir + "\\" + file.Substring(dir.Length).TrimStart('\\', '/'));
            }
            files.Sort(StringComparer.OrdinalIgnoreCase);
            return files;
        }

        public static bool 文件_文件是否存在(string path)
        {
            return File.Exists(path);
        }
    }

    public static class system
    {
        // Creates or overwrites the file, in UTF-8.
        public static void file_write(string text, string path)
        {
            File.WriteAllText(path, text);
        }

        // The program's folder, ending in a separator.
        public static string 取运行目录()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
