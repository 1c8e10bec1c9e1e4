// Stands in for System.Data.OleDb.OleDbDataAdapter on the ACE Excel provider (see
// OleDbConnection.cs): runs "select * from [<sheet>$]" on the workbook through ClosedXML with the
// meaning of HDR=YES;IMEX=1.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        /// <summary>
        /// 读入整张表：从第1行到最后一个有内容的行。HDR=YES：第1行为列名，空列名为 F1、F2……；
        /// IMEX=1：值都是文字，空单元格为 DBNull。读入的行为 Unchanged
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            // Only this one query shape is accepted and any other text throws, whereas the real
            // adapter passes every command to the provider.
            Match match = Regex.Match(SelectCommand.CommandText, @"^\s*select\s+\*\s+from\s+\[(.+)\$\]\s*$", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                throw new NotSupportedException("Excel OLE DB stand-in: only \"select * from [<sheet>$]\" is supported: " + SelectCommand.CommandText);
            }
            IXLWorksheet sheet = SelectCommand.Connection.Workbook.Worksheet(match.Groups[1].Value);
            IXLRange used = sheet.RangeUsed();
            if (used == null)
            {
                return 0;
            }
            int firstCol = used.FirstColumn().ColumnNumber();
            int lastCol = used.LastColumn().ColumnNumber();
            int lastRow = used.LastRow().RowNumber();

            List<string> names = new List<string>();
            for (int c = firstCol; c <= lastCol; c++)
            {
                IXLCell header = sheet.Cell(1, c);
                string name = header.IsEmpty() ? "F" + (c - firstCol + 1) : Text(header);
                if (!dataTable.Columns.Contains(name))
                {
                    dataTable.Columns.Add(name, typeof(string));
                }
                names.Add(name);
            }

            for (int r = 2; r <= lastRow; r++)
            {
                DataRow row = dataTable.NewRow();
                for (int c = firstCol; c <= lastCol; c++)
                {
                    IXLCell cell = sheet.Cell(r, c);
                    if (!cell.IsEmpty())
                    {
                        row[names[c - firstCol]] = Text(cell);
                    }
                }
                dataTable.Rows.Add(row);
                row.AcceptChanges();
            }
            return lastRow - 1;
        }

        /// <summary>
        /// 读入数据集中名为 srcTable 的表，没有则新建。ClosedXML 在进程内共享缓存，各汇总线程同时读会出错，
        /// 故与 Excel 替身用同一把锁串行
        /// </summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            lock (typeof(XLWorkbook))
            {
                return Fill(dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable));
            }
        }

        public void Dispose()
        {
        }

        private static string Text(IXLCell cell)
        {
            return Convert.ToString(cell.Value, CultureInfo.InvariantCulture);
        }
    }
}
