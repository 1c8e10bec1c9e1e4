// Stands in for System.Data.OleDb.OleDbCommand on the ACE Excel provider (see OleDbConnection.cs):
// holds the connection and the query text that OleDbDataAdapter runs.
namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        // 由 OleDbConnection.CreateCommand 设定，OleDbDataAdapter 从中读工作簿
        internal OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }
    }
}
