// Stands in for the Workbooks, Workbook and Sheets objects of Microsoft.Office.Interop.Excel; a
// workbook is a ClosedXML XLWorkbook (.xlsx or .xlsm, macros kept as they are).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// 一个Excel实例中打开的工作簿
    /// </summary>
    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Workbook wb;
            // Every argument except Filename is ignored, so ReadOnly, Password and UpdateLinks
            // have no effect, unlike in Excel.
            lock (ApplicationClass.Sync) { wb = new Workbook(this, new XLWorkbook(Filename)); }
            books.Add(wb);
            return wb;
        }

        internal void Remove(Workbook wb)
        {
            books.Remove(wb);
        }

        internal void CloseAll()
        {
            foreach (Workbook wb in books.ToList())
            {
                wb.Close(false, null, null);
            }
        }
    }

    public class Workbook
    {
        private readonly Workbooks owner;
        private readonly XLWorkbook book;

        internal Workbook(Workbooks owner, XLWorkbook book)
        {
            this.owner = owner;
            this.book = book;
        }

        public Sheets Worksheets
        {
            get { return new Sheets(book); }
        }

        public Sheets Sheets
        {
            get { return new Sheets(book); }
        }

        /// <summary>
        /// 保存到打开时的文件
        /// </summary>
        public void Save()
        {
            lock (ApplicationClass.Sync) { book.Save(); }
        }

        /// <summary>
        /// 另存为 Filename；文件格式随扩展名
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            lock (ApplicationClass.Sync) { book.SaveAs(Convert.ToString(Filename)); }
        }

        /// <summary>
        /// 关闭工作簿；SaveChanges 为 false 时未保存的改动丢弃
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // Any value that is not a bool true, including an omitted argument, discards changes
            // without asking, whereas Excel prompts the user when the argument is omitted.
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                Save();
            }
            book.Dispose();
            owner.Remove(this);
        }
    }

    /// <summary>
    /// 工作簿中的工作表，按名称取或逐个枚举
    /// </summary>
    public class Sheets : IEnumerable
    {
        private readonly XLWorkbook book;

        internal Sheets(XLWorkbook book)
        {
            this.book = book;
        }

        /// <summary>
        /// 按表名取工作表，没有该表时抛出异常
        /// </summary>
        public object this[object Index]
        {
            // An integer index is turned into text and looked up as a sheet name, whereas Excel
            // treats it as a 1-based position.
            get { return new Worksheet(book.Worksheet(Convert.ToString(Index))); }
        }

        public IEnumerator GetEnumerator()
        {
            return book.Worksheets.Select(s => new Worksheet(s)).GetEnumerator();
        }
    }
}
