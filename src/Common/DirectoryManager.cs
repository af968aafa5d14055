/*
 * Makes sure every folder above a backslash-separated file path exists, creating missing levels
 * from the top down and converting backslashes to the platform separator before each disk call.
 */
using System;
using System.IO;

namespace QuaviNex.Common
{
    /// <summary>
    /// 创建目录
    /// </summary>
    public class DirectoryManager
    {
        /// <summary>
        /// 判断目录存不存在，不存在就先创建
        /// </summary>
        /// <param name="filefullpath">文件全路径</param>
        public static void Createdir(string filefullpath)
        {
            int lastSeparator = filefullpath.LastIndexOf('\\');
            if (lastSeparator < 0)
            {
                return;
            }
            // Drops the file name and splits what remains, so "C:\a\b\f.txt" yields ["C:", "a",
            // "b"].
            string[] dir = filefullpath.Substring(0, lastSeparator).Split('\\');
            if (dir.Length > 1)
            {
                string filedir = dir[0];
                // Starts at the second segment, creating "C:\a" and then "C:\a\b"; the first
                // segment, such as a drive, is never created on its own.
                for (int i = 1; i < dir.Length; i++)
                {
                    filedir = filedir + "\\" + dir[i];
                    if (!Directory.Exists(filedir.Replace('\\', Path.DirectorySeparatorChar)))
                    {
                        Directory.CreateDirectory(filedir.Replace('\\', Path.DirectorySeparatorChar));
                    }
                }
            }
            else if (dir[0].Length > 0 && !dir[0].EndsWith(":"))
            {
                // A relative path with one folder, such as "a\f.txt", creates that folder.
                Directory.CreateDirectory(dir[0]);
            }
        }
    }
}
