/*
 * Contract for a source of ExcelFile items: a folder and a set of file names feed CreateFileList
 * or CreateFileListBySets, which fill FileList; BudgetEnum numbers Civil 0 and Steel 1.
 */
using System.Collections.Generic;

namespace ProjectApp
{
    public interface IExcelFiles
    {
        //文件夹
        string Dir
        {
            get;
            set;
        }

        //文件集
        string[] FileSets
        {
            get;
            set;
        }

        //文件List
        List<ExcelFile> FileList
        {
            get;
            set;
        }

        //创建文件List
        void CreateFileList();

        //创建文件List by Sets
        void CreateFileListBySets();
    }

    public enum BudgetEnum
    {
        Civil = 0,
        Steel = 1
    }
}
