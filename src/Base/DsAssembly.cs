/*
 * Reports the location, name and version of the assembly that contains this class, using
 * Assembly.GetExecutingAssembly rather than the entry executable. The file name, bare name and
 * folder properties all derive from CurrentAssemblyFilePath through System.IO.Path. Each read
 * queries reflection again, and nothing is cached. The name and version properties read the
 * AssemblyName from GetName instead of parsing the file path.
 */
using System.IO;
using System.Reflection;

namespace ProjectApp.Base
{
    /// <summary>
    /// 程序集相关
    /// </summary>
    public static class DsAssembly
    {
        /// <summary>
        /// 获取当前程序集文件名（包括扩展名）
        /// <para>示例：DsToolBox.dll</para>
        /// </summary>
        public static string CurrentAssemblyFileName
        {
            get
            {
                // Strips the folder part from the full path, so an assembly loaded as a library
                // still reports its own file name, not the host executable's.
                return Path.GetFileName(CurrentAssemblyFilePath);
            }
        }

        /// <summary>
        /// 获取当前程序集文件名（不包括扩展名）
        /// <para>示例：DsToolBox</para>
        /// </summary>
        public static string CurrentAssemblyFileNameWithoutExtension
        {
            get
            {
                return Path.GetFileNameWithoutExtension(CurrentAssemblyFilePath);
            }
        }

        /// <summary>
        /// 获取当前程序集全路径
        /// </summary>
        public static string CurrentAssemblyFilePath
        {
            get
            {
                string _filePath = null;

                // GetExecutingAssembly returns the assembly holding this code, so when this class
                // is built into a library the path is that library's, not the process
                // executable's.
                var currentAssembly = Assembly.GetExecutingAssembly();
                if (currentAssembly != null)
                {
                    _filePath = currentAssembly.Location;
                }

                return _filePath;
            }
        }

        /// <summary>
        /// 获取当前程序集的版本号
        /// <para>示例：1.0.1.2</para>
        /// </summary>
        public static string CurrentAssemblyFileVersion
        {
            get
            {
                string _version = null;

                var currentAssembly = Assembly.GetExecutingAssembly();
                if (currentAssembly != null)
                {
                    var currentAssemblyName = currentAssembly.GetName();
                    if (currentAssemblyName != null)
                    {
                        // GetName().Version is the assembly identity version, not the Win32 file
                        // version resource, so the two differ whenever a build sets them
                        // separately.
                        _version = currentAssemblyName.Version.ToString();
                    }
                }

                return _version;
            }
        }

        /// <summary>
        /// 获取当前程序集文件夹路径
        /// </summary>
        public static string CurrentAssemblyFolderPath
        {
            get
            {
                return Path.GetDirectoryName(CurrentAssemblyFilePath);
            }
        }

        /// <summary>
        /// 获取当前程序集名称（不包括扩展名）
        /// <para>示例：DsToolBox</para>
        /// </summary>
        public static string CurrentAssemblyName
        {
            get
            {
                string _name = null;

                var currentAssembly = Assembly.GetExecutingAssembly();
                if (currentAssembly != null)
                {
                    var currentAssemblyName = currentAssembly.GetName();
                    if (currentAssemblyName != null)
                    {
                        // Name comes from the assembly identity and carries no extension; it
                        // matches the file name only as long as the file has not been renamed.
                        _name = currentAssemblyName.Name;
                    }
                }

                return _name;
            }
        }
    }
}
