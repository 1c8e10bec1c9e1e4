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
        public void SheetNamesAndSheetTableComeThroughOleDb()
        {
            string file = Book("模块.xlsx", "框架汇总", "Sheet1", "基础汇总");
            Put(file, "框架汇总", new object[] { "标题", null, "单位" }, new object[] { "a", 1.5, null }, new object[] { null, "x", 3 });

            Assert.Equal(new[] { "Sheet1", "基础汇总", "框架汇总" }, ExcelCommonCtls.GetExcelSheetNames(file));

            DataTable dt = ExcelCommonCtls.GetDataTableFromSheetName(file, "框架汇总");
            Assert.Equal(new[] { "标题", "F2", "单位" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "a", "1.5", DBNull.Value }, dt.Rows[0].ItemArray);
            Assert.Equal(new object[] { DBNull.Value, "x", "3" }, dt.Rows[1].ItemArray);
            Assert.Equal(0, ExcelCommonCtls.GetDataTableFromSheetName(file, "没有").Columns.Count);
        }

        [Fact]
        public void DataSetHoldsMatchingSheetsWhoseRowsUpdateDataTableCanDrop()
        {
            string file = Book("模块.xlsx", "基础汇总", "说明", "框架汇总");
            Put(file, "框架汇总", new object[] { "框架汇总表" }, new object[] { "副标题" }, new object[] { "名称" }, new object[] { "柱" });

            DataSet ds = ExcelCommonCtls.GetDataSetFromExcel(file, "汇总$");
            Assert.Equal(new[] { "基础汇总", "框架汇总" }, ds.Tables.Cast<DataTable>().Select(t => t.TableName));

            // Filled rows are Unchanged, so SumFirstRow 3 drops table rows 0 and 1, not 0 and 2.
            int old = Settings.Default.SumFirstRow;
            Settings.Default.SumFirstRow = 3;
            try
            {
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
        public void UpdateValuesWritesCellsAndEndsItsExcel()
        {
            string file = Book("说明.xlsm", "说明", "其他");
            int before = Placeholders();

            ExcelCommonCtls.UpdateValuesInSheetName(file, "说明", new Dictionary<string, string> { { "B4", "工程甲" }, { "C5", "12.5" } });
            ExcelCommonCtls.UpdateValuesInSheetName(file, "说明", "A1", "封面");

            Assert.Equal(before, Settled(before));
            using (XLWorkbook wb = new XLWorkbook(file))
            {
                IXLWorksheet ws = wb.Worksheet("说明");
                Assert.Equal("工程甲", ws.Cell("B4").Value);
                Assert.Equal(12.5, ws.Cell("C5").Value);
                Assert.Equal("封面", ws.Cell("A1").Value);
            }
        }

        [Fact]
        public void SetVisibleHidesAndShowsSheets()
        {
            string file = Book("模块.xlsx", "一", "二", "三");
            int before = Placeholders();

            ExcelCommonCtls.SetVisbleInSheetName(file, new Dictionary<string, bool> { { "一", false }, { "二", false }, { "三", true } });
            ExcelCommonCtls.SetVisbleInSheetName(file, "二", true);

            Assert.Equal(before, Settled(before));
            using (XLWorkbook wb = new XLWorkbook(file))
            {
                Assert.Equal(new[] { XLWorksheetVisibility.Hidden, XLWorksheetVisibility.Visible, XLWorksheetVisibility.Visible },
                    wb.Worksheets.Select(s => s.Visibility).ToArray());
            }
        }

        [Fact]
        public void BudgetListReplacesTheOldSummary()
        {
            string file = Book("土建汇总.xlsx", "汇总");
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
            int before = Placeholders();

            ExcelCommonCtls.BudgetListComToExcel(list, 2, file, "汇总", new Dictionary<string, string> { { "m3", "0.000" } });

            Assert.Equal(before, Settled(before));
            using (XLWorkbook wb = new XLWorkbook(file))
            {
                IXLWorksheet ws = wb.Worksheet("汇总");
                Assert.Equal(Settings.Default.ExcelDir + "汇总表", ws.Cell(1, 1).Value);
                Assert.Equal("A1:J1", Assert.Single(ws.MergedRanges).RangeAddress.ToString());
                Assert.Equal(new object[] { "序号", "分部工程", "清单名称", "定额编号", "项目名称", "单位", "合计工程量", "量1", "量2", "备注" }, Row(ws, 2, 10));
                Assert.Equal(new object[] { 1.0, "01土石方工程", "挖基础土方", "A1-1", "人工挖基坑", "m3", 15.75, 10.25, 5.5, "基坑" }, Row(ws, 3, 10));
                Assert.Equal(new object[] { 2.0, "33措施项目", "模板", "A17-1", "模板", "项", 1.0, 1.0, "", "模板" }, Row(ws, 4, 10));
                Assert.Equal("0.000", ws.Cell(3, 7).Style.NumberFormat.Format);
                Assert.Equal("0.00", ws.Cell(4, 9).Style.NumberFormat.Format);
                Assert.Equal(XLBorderStyleValues.Thin, ws.Cell(4, 10).Style.Border.BottomBorder);
                Assert.Equal(4, ws.LastRowUsed().RowNumber());
                Assert.Equal(10, ws.LastColumnUsed().ColumnNumber());
            }
        }

        [Fact]
        public void SteelListWritesOneColumnPerRebarAndBlanksZeros()
        {
            string file = Book("钢筋汇总.xlsx", "汇总");
            List<Steel> list = new List<Steel>
            {
                new Steel { Name = "主体工程", SubName = "柱", Values = 12.5f, SteelValues = new Dictionary<string, float> { { "Φ6", 2.5f }, { "Φ8", 10 } } },
                new Steel { Name = "基础工程", SubName = "基础", Values = 3, SteelValues = new Dictionary<string, float> { { "Φ6", 0 }, { "Φ8", 3 } } }
            };
            int before = Placeholders();

            ExcelCommonCtls.SteelListComToExcel(list, file, "汇总");

            Assert.Equal(before, Settled(before));
            using (XLWorkbook wb = new XLWorkbook(file))
            {
                IXLWorksheet ws = wb.Worksheet("汇总");
                Assert.Equal("A1:E1", Assert.Single(ws.MergedRanges).RangeAddress.ToString());
                Assert.Equal(new object[] { "分部工程", "专业分部", "合计", "Φ6", "Φ8" }, Row(ws, 2, 5));
                Assert.Equal(new object[] { "主体工程", "柱", 12.5, 2.5, 10.0 }, Row(ws, 3, 5));
                Assert.Equal(new object[] { "基础工程", "基础", 3.0, "", 3.0 }, Row(ws, 4, 5));
            }
        }

        [Fact]
        public void TieInListPutsTheJointTypeInTheThirdColumn()
        {
            string file = Book("接头汇总.xlsx", "汇总");
            List<TieIn> list = new List<TieIn>
            {
                new TieIn { Name = "主体工程", SubName = "柱", DetailName = "电渣压力焊", Values = 6, TieInValues = new Dictionary<string, float> { { "Φ16", 4 }, { "Φ18", 2 } } }
            };
            int before = Placeholders();

            ExcelCommonCtls.TieInListComToExcel(list, file, "汇总");

            Assert.Equal(before, Settled(before));
            using (XLWorkbook wb = new XLWorkbook(file))
            {
                IXLWorksheet ws = wb.Worksheet("汇总");
                Assert.Equal("A1:F1", Assert.Single(ws.MergedRanges).RangeAddress.ToString());
                Assert.Equal(new object[] { "分部工程", "专业分部", "接头形式", "合计", "Φ16", "Φ18" }, Row(ws, 2, 6));
                Assert.Equal(new object[] { "主体工程", "", "电渣压力焊", 6.0, 4.0, 2.0 }, Row(ws, 3, 6));
            }
        }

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

        private static object[] Row(IXLWorksheet ws, int row, int columns)
        {
            return Enumerable.Range(1, columns).Select(c => ws.Cell(row, c).Value).ToArray();
        }

        // Live child processes of this one: each Excel the code starts is one until it is killed.
        private static int Placeholders()
        {
            string self = Process.GetCurrentProcess().Id.ToString();
            return Directory.GetDirectories("/proc").Where(d => Path.GetFileName(d).All(char.IsDigit)).Count(d =>
            {
                try
                {
                    string[] stat = File.ReadAllText(d + "/stat").Split(')').Last().Split(' ');
                    return stat[2] == self && stat[1] != "Z";
                }
                catch (IOException)
                {
                    return false;
                }
            });
        }

        private static int Settled(int expected)
        {
            for (int i = 0; i < 20 && Placeholders() != expected; i++)
            {
                Thread.Sleep(100);
            }
            return Placeholders();
        }
    }
}
