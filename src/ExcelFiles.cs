using System;
using System.Collections.Generic;
using System.IO;
using ProjectApp.Base;
using ProjectApp.Properties;

namespace ProjectApp
{
    /// <summary>
    /// 工程的模块 Excel 文件集合
    /// </summary>
    public class BaseExcelFiles : IExcelFiles
    {
        //文件夹(以\结尾)
        public string Dir { get; set; }

        //文件集(含后缀的文件名，按显示顺序)
        public string[] FileSets { get; set; }

        //文件List
        public List<ExcelFile> FileList { get; set; }

        //创建文件List：文件夹下的全部 Excel 文件，按文件名排序
        public void CreateFileList()
        {
            FileList = new List<ExcelFile>();
            string[] fullFileNames = Directory.GetFiles(Dir, "*.xls*");
            Array.Sort(fullFileNames);
            foreach (string fullFileName in fullFileNames)
            {
                FileList.Add(CreateExcelFile(Path.GetFileName(fullFileName)));
            }
        }

        //创建文件List by Sets：按文件集的顺序，只取文件夹中存在的文件
        public void CreateFileListBySets()
        {
            FileList = new List<ExcelFile>();
            foreach (string fileName in FileSets)
            {
                if (File.Exists(Dir + fileName))
                {
                    FileList.Add(CreateExcelFile(fileName));
                }
            }
        }

        private ExcelFile CreateExcelFile(string fileName)
        {
            return new ExcelFile { FileName = fileName, FileNameExt = fileName, FullFileName = Dir + fileName };
        }
    }

    /// <summary>
    /// Excel 文件列表工厂
    /// </summary>
    public static class ExcelFilesFactory
    {
        /// <summary>
        /// 当前工程(User\ExcelDir\)的模块文件，文件集取自 FileNameList 设置
        /// </summary>
        public static IExcelFiles CreateBaseFileList()
        {
            return new BaseExcelFiles
            {
                Dir = string.Format("{0}\\User\\{1}\\", DsAssembly.CurrentAssemblyFolderPath, Settings.Default.ExcelDir),
                FileSets = Settings.Default.FileNameList.Trim().Split(','),
                FileList = new List<ExcelFile>()
            };
        }
    }
}
