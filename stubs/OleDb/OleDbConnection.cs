// Stands in for System.Data.OleDb.OleDbConnection with the ACE provider
// (Provider=Microsoft.ACE.OLEDB.12.0) on an Excel workbook: Mono's OleDb throws
// NotImplementedException and ACE is a Windows driver. The workbook named by Data Source is read
// through ClosedXML. Compiled into the app, so this type wins over System.Data's (CS0436).
using System;
using System.Data.Common;
using System.Linq;
using ClosedXML.Excel;

namespace System.Data.OleDb
{
    /// <summary>
    /// 以 ACE OLE DB 方式打开的Excel工作簿
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        private readonly string fileName;

        public OleDbConnection(string connectionString)
        {
            fileName = Convert.ToString(new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"]);
        }

        internal XLWorkbook Workbook { get; private set; }

        public void Open()
        {
            lock (typeof(XLWorkbook))
            {
                Workbook = new XLWorkbook(fileName);
            }
        }

        public void Close()
        {
            if (Workbook != null)
            {
                Workbook.Dispose();
                Workbook = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand { Connection = this };
        }

        /// <summary>
        /// 工作表清单：每张表（隐藏的也算）一行，TABLE_NAME 为 "表名$"，与ACE一样按名称排序
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable table = new DataTable("Tables");
            table.Columns.Add("TABLE_NAME");
            table.Columns.Add("TABLE_TYPE");
            foreach (string name in Workbook.Worksheets.Select(s => s.Name + "$").OrderBy(n => n, StringComparer.Ordinal))
            {
                table.Rows.Add(name, "TABLE");
            }
            return table;
        }
    }
}
