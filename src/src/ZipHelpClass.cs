/*
 * Packs one folder into a zip file named after that folder and replaces any earlier zip of the
 * same name.
 */
using System.IO;
using System.IO.Compression;

namespace src
{
    /// <summary>
    /// 压缩文件夹
    /// </summary>
    public class ZipHelpClass
    {
        /// <summary>
        /// 把文件夹 directory 压缩为 zipFolder 下的 &lt;文件夹名&gt;.zip，已有的同名文件被覆盖
        /// </summary>
        public static void DirectoryToZip(string directory, string zipFolder)
        {
            string dir = directory.TrimEnd('\\', '/');
            // zipFolder is joined by plain concatenation, so it needs a trailing separator:
            // directory C:\data\logs\ with zipFolder D:\out\ gives D:\out\logs.zip.
            string zipPath = zipFolder + dir.Substring(dir.LastIndexOfAny(new[] { '\\', '/' }) + 1) + ".zip";
            Directory.CreateDirectory(zipFolder);
            if (File.Exists(zipPath))
            {
                // ZipFile.CreateFromDirectory throws if the target file already exists, so the old
                // file is deleted first.
                File.Delete(zipPath);
            }
            ZipFile.CreateFromDirectory(dir, zipPath);
        }
    }
}
