/*
 * Builds a zip archive from one file or folder with SharpZipLib. Pack fixes the compression level
 * and password and hands a single path to Zip. Zip first expands folders into a flat list through
 * the recursive GetDirectoryFiles, then writes one entry per file and one directory entry per
 * empty folder. Entry names are made relative by removing the top folder path from each full path.
 * Failures come back as false plus a user-facing message in the out parameter, and only errors
 * outside the per-file loop also raise a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace ProjectApp.Base
{
    public class FilePacker
    {
        #region 方法...

        /// <summary>
        /// 打包
        /// </summary>
        /// <param name="srcPackPath"></param>
        /// <param name="dstZipPath"></param>
        /// <param name="sErrorInfo"></param>
        public bool Pack(string srcPackPath, string dstZipPath, out string sErrorInfo)
        {
            // Level 6 of SharpZipLib's 0 to 9 range; the source path also serves as the top folder
            // that entry names are made relative to.
            int intZipLevel = 6;
            string strPassword = string.Empty;
            string[] filesOrDirectoriesPaths = { srcPackPath };

            if (Zip(dstZipPath, srcPackPath, intZipLevel, strPassword, filesOrDirectoriesPaths, out sErrorInfo))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="strParentDirectoryPath"></param>
        /// <param name="AllFilesPath"></param>
        private void GetDirectoryFiles(string strParentDirectoryPath, List<string> AllFilesPath)
        {
            // Depth-first walk: a folder's own files are appended before any of its subfolders are
            // visited, so entries from one folder stay together in the archive.
            string[] files = Directory.GetFiles(strParentDirectoryPath);
            for (int i = 0; i < files.Length; i++)
            {
                AllFilesPath.Add(files[i]);
            }
            string[] directories = Directory.GetDirectories(strParentDirectoryPath);
            for (int i = 0; i < directories.Length; i++)
            {
                GetDirectoryFiles(directories[i], AllFilesPath);
            }
            // A folder with neither files nor subfolders is appended as its own path so Zip can
            // emit a directory entry for it; for example a root holding a.txt and an empty folder
            // sub yields root\a.txt then root\sub.
            if (files.Length == 0 && directories.Length == 0)
            {
                AllFilesPath.Add(strParentDirectoryPath);
            }
        }

        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="strZipPath"></param>
        /// <param name="strZipTopDirectoryPath"></param>
        /// <param name="intZipLevel"></param>
        /// <param name="strPassword"></param>
        /// <param name="filesOrDirectoriesPaths"></param>
        /// <returns></returns>
        private bool Zip(string strZipPath, string strZipTopDirectoryPath, int intZipLevel, string strPassword,
            string[] filesOrDirectoriesPaths, out string sErrorInfo)
        {
            sErrorInfo = string.Empty;
            try
            {
                var filesPaths = new List<string>();
                if (filesOrDirectoriesPaths.Length > 0)
                {
                    for (int i = 0; i < filesOrDirectoriesPaths.Length; i++)
                    {
                        // Paths that are neither an existing file nor an existing folder are
                        // skipped without error; if that leaves the list empty, Zip returns false
                        // with an empty message and creates no archive.
                        if (File.Exists(filesOrDirectoriesPaths[i]))
                        {
                            filesPaths.Add(filesOrDirectoriesPaths[i]);
                        }
                        else if (Directory.Exists(filesOrDirectoriesPaths[i]))
                        {
                            GetDirectoryFiles(filesOrDirectoriesPaths[i], filesPaths);
                        }
                    }
                }
                if (filesPaths.Count > 0)
                {
                    // File.Create replaces any existing archive at the target path before the
                    // first entry is written.
                    using (var zipOutputStream = new ZipOutputStream(File.Create(strZipPath)))
                    {
                    zipOutputStream.SetLevel(intZipLevel);
                    zipOutputStream.Password = strPassword;
                    for (int i = 0; i < filesPaths.Count; i++)
                    {
                        string filePath = filesPaths[i];

                        try
                        {
                            //空文件夹（GetDirectoryFiles加入的文件夹路径）作为目录项
                            if (Directory.Exists(filePath))
                            {
                                // Example: with top folder ...\P, the empty folder ...\P\s becomes
                                // \s, then s, and the slash appended below marks it as a directory
                                // entry in the zip format.
                                string strDirectoryName =
                              filePath.Replace(strZipTopDirectoryPath, string.Empty);
                                if (strDirectoryName.StartsWith(Path.DirectorySeparatorChar.ToString()))
                                {
                                    strDirectoryName = strDirectoryName.Substring(1);
                                }
                                var zipEntry = new ZipEntry(strDirectoryName + "/");
                                zipEntry.DateTime = DateTime.Now;
                                zipOutputStream.PutNextEntry(zipEntry);
                            }
                            else
                            {
                                // FileShare.ReadWrite lets the file open even while another
                                // process holds it open for writing; a lock that denies reading
                                // still throws and ends up in the catch below.
                                using (var fileStream = new FileStream(filePath, FileMode.Open,
              FileAccess.Read, FileShare.ReadWrite))
                                {
                                // The whole file is read into one buffer sized to its length, so
                                // memory use grows with the largest file packed.
                                var buffer = new byte[fileStream.Length];
                              
                                fileStream.Read(buffer, 0, buffer.Length);
                                string strFilesName =
                                  filePath.Replace(strZipTopDirectoryPath, string.Empty);
                                if (strFilesName.StartsWith(Path.DirectorySeparatorChar.ToString()))
                                {
                                    strFilesName = strFilesName.Substring(1);
                                }
                                var zipEntry = new ZipEntry(strFilesName);
                                // Entries are stamped with the time of packing, not with the
                                // file's own modification time.
                                zipEntry.DateTime = DateTime.Now;
                                zipOutputStream.PutNextEntry(zipEntry);
                                zipOutputStream.Write(buffer, 0, buffer.Length);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // The file-in-use case is recognised by searching the exception
                            // message text, so the match depends on the language of the system's
                            // messages.
                            if (e.Message.Contains("正由另一进程使用"))
                            {
                                sErrorInfo = "正在压缩的文件未关闭，请关闭。提交前请先务必汇总计算！";
                            }
                            else
                            {
                                sErrorInfo = "压缩包添加文件异常，请检查工程文件后再执行提交！";
                            }
                            // Returning here leaves the loop early; the using block still disposes
                            // the output stream, and Finish is not called.
                            return false;
                        }
                    }
                    // Finish writes the zip central directory, the index of all entries that
                    // readers rely on.
                    zipOutputStream.Finish();
                    zipOutputStream.Close();
                    return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                // Errors outside the per-file loop land here, such as failing to create the
                // archive or to walk a folder; the raw exception text goes to the caller and the
                // user also sees a message box.
                sErrorInfo = e.Message;
                MessageBox.Show("创建压缩包出错，请联系管理员！", "提示");
                return false;
            }
        }

        #endregion 方法...
    }
}
