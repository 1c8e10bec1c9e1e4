/*
 * Exercises ExcelCommonCtls against real .xlsx files that each test builds with ClosedXML in a
 * temporary folder of its own, which the constructor creates and Dispose deletes with everything
 * in it. The first test reads matching sheets through GetDataSetFromExcel, then trims rows with
 * GetUpdateDataTable under a changed SumFirstRow setting, putting the setting back afterwards
 * because Settings.Default is shared by the whole process. The second test writes a budget list
 * over an older, larger summary and reopens the file to check values, merges, number formats,
 * borders and extent. It also counts child processes before and after, so that every process the
 * call starts must have exited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using ClosedXML.Excel;
using ProjectApp.Properties;
using Xunit;

namespace ProjectApp.Tests
{
    // ExcelCommonCtls on workbooks made here: OLE DB reads, COM writes read back with ClosedXML.
    public class ExcelCommonCtlsTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so test instances running side by
        /// side never share a folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "excelctls-" + Guid.NewGuid().ToString("N"));

        public ExcelCommonCtlsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DataSetHoldsMatchingSheetsWhoseRowsUpdateDataTableCanDrop()
        {
            string file = Book("模块.xlsx", "基础汇总", "说明", "框架汇总");
            // Row 1 is overwritten with 框架汇总表 and becomes the header, so sheet rows 2 to 4 become
            // table rows 0 to 2: 副标题, 名称, 柱.
            Put(file, "框架汇总", new object[] { "框架汇总表" }, new object[] { "副标题" }, new object[] { "名称" }, new object[] { "柱" });

            // The pattern is expected to pick the two sheets whose names end in 汇总, in workbook
            // order, and to leave 说明 out.
            DataSet ds = ExcelCommonCtls.GetDataSetFromExcel(file, "汇总$");
            Assert.Equal(new[] { "基础汇总", "框架汇总" }, ds.Tables.Cast<DataTable>().Select(t => t.TableName));

            // Filled rows are Unchanged, so SumFirstRow 3 drops table rows 0 and 1, not 0 and 2.
            int old = Settings.Default.SumFirstRow;
            Settings.Default.SumFirstRow = 3;
            try
            {
                // Dropping 副标题 and 名称 should leave 名称 as the caption of the first column and 柱 as
                // the only data row.
                DataTable dt = ExcelCommonCtls.GetUpdateDataTable(ds.Tables["框架汇总"]);
                Assert.Equal("名称", dt.Columns[0].Caption);
                Assert.Equal("柱", Assert.Single(dt.Rows.Cast<DataRow>())[0]);
            }
            finally
            {
                Settings.Default.SumFirstRow = old;
            }
        }

        [Fact]
        public void BudgetListReplacesTheOldSummary()
        {
            string file = Book("土建汇总.xlsx", "汇总");
            // The old summary has a title merged across 12 columns and text filling rows 2 to 6.
            // That is wider and taller than the new one, so the later checks on A1:J1, row 4 and
            // column 10 show it was cleared rather than just overwritten.
            using (XLWorkbook wb = new XLWorkbook(file))
            {
                IXLWorksheet ws = wb.Worksheet("汇总");
                ws.Cell(1, 1).Value = "旧";
                ws.Range(1, 1, 1, 12).Merge();
                ws.Range(2, 1, 6, 12).Value = "旧";
                wb.Save();
            }
            List<Budget> list = new List<Budget>
            {
                new Budget { Name = "01土石方工程", SubName = "挖基础土方", NoName = "A1-1", DetailName = "人工挖基坑", Unit = "m3",
                    Values = 15.75f, ValueArray = new List<float> { 10.25f, 5.5f }, ValueCount = 2, Content = "基坑" },
                new Budget { Name = "33措施项目", SubName = "模板", NoName = "A17-1", DetailName = "模板", Unit = "项",
                    Values = 1, ValueArray = new List<float> { 1 }, ValueCount = 1, Content = "模板" }
            };
            // Taken before the call so that the count after it can be compared with it.
            int before = Placeholders();

            // Only m3 is given a format here, "0.000"; the 项 row on row 4 shows that other units
            // fall back to "0.00".
            ExcelCommonCtls.BudgetListComToExcel(list, 2, file, "汇总", new Dictionary<string, string> { { "m3", "0.000" } });

            // Settled polls for a while because a process that has been ended can still be listed
            // for a short time.
            Assert.Equal(before, Settled(before));
            using (XLWorkbook wb = new XLWorkbook(file))
            {
                IXLWorksheet ws = wb.Worksheet("汇总");
                Assert.Equal(Settings.Default.ExcelDir + "汇总表", ws.Cell(1, 1).Value);
                Assert.Equal("A1:J1", Assert.Single(ws.MergedRanges).RangeAddress.ToString());
                Assert.Equal(new object[] { "序号", "分部工程", "清单名称", "定额编号", "项目名称", "单位", "合计工程量", "量1", "量2", "备注" }, Row(ws, 2, 10));
                // The float quantities 15.75, 10.25 and 5.5 are exact in binary, so they read back
                // as equal doubles. The sequence number reads back as 1.0.
                Assert.Equal(new object[] { 1.0, "01土石方工程", "挖基础土方", "A1-1", "人工挖基坑", "m3", 15.75, 10.25, 5.5, "基坑" }, Row(ws, 3, 10));
                // The second budget has ValueCount 1, so its 量2 cell is left empty and reads back
                // as "".
                Assert.Equal(new object[] { 2.0, "33措施项目", "模板", "A17-1", "模板", "项", 1.0, 1.0, "", "模板" }, Row(ws, 4, 10));
                Assert.Equal("0.000", ws.Cell(3, 7).Style.NumberFormat.Format);
                Assert.Equal("0.00", ws.Cell(4, 9).Style.NumberFormat.Format);
                Assert.Equal(XLBorderStyleValues.Thin, ws.Cell(4, 10).Style.Border.BottomBorder);
                // Content ends on row 4, the header plus two budgets, although the old text
                // reached row 6.
                Assert.Equal(4, ws.LastRowUsed().RowNumber());
                // No row below the old summary is formatted ("3:" + n + 1 once sized rows 3 to 21).
                Assert.InRange(ws.LastRowUsed(XLCellsUsedOptions.All).RowNumber(), 4, 7);
                // Ten columns remain, although the old rows filled twelve.
                Assert.Equal(10, ws.LastColumnUsed().ColumnNumber());
            }
        }

        /// <summary>
        /// Each sheet gets its own name in A1, so no sheet is empty and every one has a used range.
        /// </summary>
        private string Book(string name, params string[] sheets)
        {
            string file = Path.Combine(dir, name);
            using (XLWorkbook wb = new XLWorkbook())
            {
                foreach (string sheet in sheets)
                {
                    wb.AddWorksheet(sheet).Cell(1, 1).Value = sheet;
                }
                wb.SaveAs(file);
            }
            return file;
        }

        /// <summary>
        /// Each array is one row. Arrays and their items are 0-based and cells are 1-based, so
        /// rows[0][0] goes to A1.
        /// </summary>
        private static void Put(string file, string sheet, params object[][] rows)
        {
            using (XLWorkbook wb = new XLWorkbook(file))
            {
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        wb.Worksheet(sheet).Cell(r + 1, c + 1).Value = rows[r][c];
                    }
                }
                wb.Save();
            }
        }

        /// <summary>
        /// Reads columns 1 to columns of the given row as cell values, for comparison with an
        /// expected array.
        /// </summary>
        private static object[] Row(IXLWorksheet ws, int row, int columns)
        {
            return Enumerable.Range(1, columns).Select(c => ws.Cell(row, c).Value).ToArray();
        }

        // Live child processes of this one: each Excel the code starts is one until it is killed.
        private static int Placeholders()
        {
            // Scans /proc, so this count works only on Linux. A process counts when its parent id
            // is this process's id.
            string self = Process.GetCurrentProcess().Id.ToString();
            return Directory.GetDirectories("/proc").Where(d => Path.GetFileName(d).All(char.IsDigit)).Count(d =>
            {
                try
                {
                    // The command name sits in parentheses and may itself contain spaces, so only
                    // the text after the last ')' is split. For example, "1234 (bash) S 99 ..."
                    // gives "", "S", "99", so stat[1] is the state and stat[2] the parent id.
                    string[] stat = File.ReadAllText(d + "/stat").Split(')').Last().Split(' ');
                    // A zombie (state Z) has exited but has not yet been reaped, so it is not
                    // counted as live.
                    return stat[2] == self && stat[1] != "Z";
                }
                catch (IOException)
                {
                    // A process can exit between the directory listing and the read, which makes
                    // the read fail; such a process is simply not counted.
                    return false;
                }
            });
        }

        private static int Settled(int expected)
        {
            // At most 20 polls 100 ms apart, about two seconds in all. After that the current
            // count is returned whether it matches or not, and the caller's assertion decides.
            for (int i = 0; i < 20 && Placeholders() != expected; i++)
            {
                Thread.Sleep(100);
            }
            return Placeholders();
        }
    }
}
