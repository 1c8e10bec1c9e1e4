/*
 * Drives MainForm's project summary and provincial XML export against a scratch project. Each test
 * first seeds worksheet rows with Fill, starting at row 3, and only then creates the form, so the
 * handlers read the seeded files. Private handlers are called by reflection. Message boxes are
 * answered from a timer so that the calls return. The resulting workbooks are then read back with
 * ClosedXML, and the XML with XDocument, to check totals, row order, number formats and grouping.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ClosedXML.Excel;
using DevExpress.XtraTab;
using ProjectApp.Base;
using ProjectApp.Properties;
using Xunit;

namespace ProjectApp.Tests
{
    // 工程汇总 and 导出省站XML on a scratch project copied from Template\ beside the exe.
    public class SummaryTests : ScratchProjectTests
    {
        /// <summary>
        /// Every sheet ending in 汇总 in these workbooks is cleared from row 3 down before seeding,
        /// so only the rows the test writes reach the summary.
        /// </summary>
        private static readonly string[] SummedFiles = { "基础.xlsx", "地下室.xlsx", "桩基.xlsx", "框架.xlsx", "剪力墙.xlsx" };

        public SummaryTests() : base("E-")
        {
        }

        [Fact]
        public void ProjectSummaryWritesAndShowsTheThreeSummaryWorkbooks()
        {
            // The module sheets' sample rows are replaced; 挖基础土方 is in two sheets.
            foreach (string file in SummedFiles)
            {
                using (XLWorkbook wb = new XLWorkbook(Path.Combine(projectDir, file)))
                {
                    foreach (IXLWorksheet ws in wb.Worksheets.Where(p => p.Name.EndsWith("汇总")))
                    {
                        // Rows 1–2 are headers. A last used row below 3 means there is no data,
                        // and deleting rows 3..n would then cover the wrong range.
                        if (ws.LastRowUsed().RowNumber() >= 3)
                        {
                            ws.Rows(3, ws.LastRowUsed().RowNumber()).Delete();
                        }
                    }
                    wb.Save();
                }
            }
            // 挖基础土方 is 10.25 here and 5.5 in 框架.xlsx, so the summary row is expected to total
            // 15.75, with the two source values in columns 8 and 9.
            Fill("基础.xlsx", "基础工程汇总",
                new object[] { "01土石方工程", "挖基础土方", "1-4", "人工挖基坑", "m3", 10.25 },
                new object[] { "04混凝土及钢筋混凝土工程", "独立基础", "10501001", "独立基础 C30", "m3", 20.5 });
            Fill("框架.xlsx", "框架工程汇总",
                new object[] { "04混凝土及钢筋混凝土工程", "矩形柱", "5-25", "矩形柱 C30", "m3", 3.3333 },
                new object[] { "01土石方工程", "挖基础土方", "1-4", "人工挖基坑", "m3", 5.5 },
                new object[] { "04混凝土及钢筋混凝土工程", "现浇构件钢筋", "10515001", "钢筋", "t", 1.2346 },
                new object[] { "33措施项目", "模板", "11701001", "模板", "项", 1 });
            Fill("桩基.xlsx", "桩基工程汇总",
                new object[] { "12桩与地基基础工程", "冲孔灌注桩", "10302001", "桩数", "根", 8 },
                new object[] { "12桩与地基基础工程", "冲孔灌注桩", "10302005", "冲孔桩混凝土", "m3", 40.5 });
            // Steel columns C.. are Φ6 Φ8 Φ10 Φ12 Φ14 Φ16 Φ18 Φ20 Φ22 Φ25.
            Fill("基础.xlsx", "基础钢筋汇总", new object[] { "基础工程", "基础", null, null, null, 20 });
            // Index 2 is Φ6 and index 11 is Φ25. 柱 thus gets 10 at Φ6 and 50 at Φ25; adding 5 at
            // Φ6 from 剪力墙 gives a total of 65, with Φ6 at 15.
            Fill("框架.xlsx", "框架钢筋汇总",
                new object[] { "主体工程", "梁", null, null, null, null, null, null, null, null, null, 100 },
                new object[] { "主体工程", "柱", 10, null, null, null, null, null, null, null, null, 50 });
            Fill("剪力墙.xlsx", "剪力墙钢筋汇总", new object[] { "主体工程", "柱", 5 });
            // Joint columns D.. are Φ16 Φ18 Φ20 Φ22 Φ25.
            Fill("框架.xlsx", "框架接头汇总",
                new object[] { "主体工程", "柱", "电渣压力焊", 4, null, 6 },
                new object[] { "主体工程", "梁", "直螺纹套筒", null, null, null, null, 8 },
                new object[] { "主体工程", "梁", "电渣压力焊", 2 });
            Fill("基础.xlsx", "基础接头汇总", new object[] { "基础工程", "基础", "绑扎搭接", null, 3 });

            List<string> messages;
            using (MainForm form = new MainForm())
            {
                form.Show();
                // The handler is called with a null sender and null event arguments. DoEvents then
                // lets pending UI messages run before the tab pages are read.
                messages = AnswerMessageBoxes(() => Invoke(form, "biBaseLastSum_ItemClick", null, null));
                Application.DoEvents();
                XtraTabControl tabs = (XtraTabControl)form.Controls.Find("xtraTabControl", true)[0];
                // Assert.Subset requires the three workbook names to appear among the tab pages;
                // other tabs may also be open.
                Assert.Subset(new HashSet<string>(tabs.TabPages.Cast<XtraTabPage>().Select(p => p.Name)),
                    new HashSet<string> { "土建工程汇总表.xlsx", "钢筋重量汇总表.xlsx", "钢筋接头汇总表.xlsx" });
            }
            Assert.Equal(new[] { "工程汇总成功！" }, messages);

            using (XLWorkbook wb = new XLWorkbook(Path.Combine(projectDir, "土建工程汇总表.xlsx")))
            {
                IXLWorksheet ws = wb.Worksheet("土建工程汇总表");
                // Ordered by 分部工程 (SumFirstNameList), then by the listing's SortNo (unknown = 0).
                Assert.Equal(new[] { "挖基础土方", "现浇构件钢筋", "独立基础", "矩形柱", "冲孔灌注桩", "冲孔灌注桩", "模板" },
                    Enumerable.Range(3, 7).Select(r => ws.Cell(r, 3).GetString()));
                // Quota codes stay text in the text-formatted 定额编号 column, not dates.
                Assert.Equal(new[] { "1", "01土石方工程", "挖基础土方", "1-4", "人工挖基坑", "m3", "15.75" }, Texts(ws.Row(3), 1, 7));
                Assert.Equal(XLDataType.Text, ws.Cell(6, 4).DataType);
                // The two source quantities may land in either column, so they are sorted before
                // being compared.
                Assert.Equal(new[] { 5.5, 10.25 }, new[] { ws.Cell(3, 8).GetDouble(), ws.Cell(3, 9).GetDouble() }.OrderBy(p => p));
                Assert.Equal(2, ws.Cell(3, 10).GetString().Split('\n').Length);
                // Decimals follow the unit: t has three, m3 two, 根 none.
                Assert.Equal(1.235, ws.Cell(4, 7).GetDouble());
                Assert.Equal("0.000", ws.Cell(4, 7).Style.NumberFormat.Format);
                Assert.Equal(3.33, ws.Cell(6, 7).GetDouble());
                Assert.Equal("0.00", ws.Cell(6, 7).Style.NumberFormat.Format);
                Assert.Equal("桩数", ws.Cell(7, 5).GetString());
                Assert.Equal("0", ws.Cell(7, 7).Style.NumberFormat.Format);
                // Seven seeded items fill rows 3 to 9, so row 10 must be empty.
                Assert.True(ws.Cell(10, 3).IsEmpty());
            }

            // 导出省站XML writes the codes unchanged.
            string xml = Path.Combine(projectDir, "out.xml");
            using (MainForm form = new MainForm())
            {
                // ExportSZXML takes the summary as a DataTable plus an output path, and the form
                // is never shown.
                Invoke(form, "ExportSZXML", ExcelCommonCtls.GetDataTableFromSheetName(Path.Combine(projectDir, "土建工程汇总表.xlsx"), "土建工程汇总表"), xml);
            }
            // Only hyphenated DEBH values are kept, so the eight-digit codes in the same attribute
            // are not compared.
            Assert.Equal(new[] { "1-4", "5-25" }, XDocument.Parse(File.ReadAllText(xml, Encoding.GetEncoding("GB2312"))).Descendants("DEXM")
                .Select(p => (string)p.Attribute("DEBH")).Where(p => p.Contains("-")));

            using (XLWorkbook wb = new XLWorkbook(Path.Combine(projectDir, "钢筋重量汇总表.xlsx")))
            {
                IXLWorksheet ws = wb.Worksheet("钢筋重量汇总表");
                // Ordered by SteelSubNameList (基础,柱,梁); 柱 is summed over two sheets.
                Assert.Equal(new[] { "基础工程", "基础", "20", "", "", "", "20" }, Texts(ws.Row(3), 1, 7));
                // Summary columns are 分部工程, name, total, then Φ6 to Φ25 from column 4, so Φ25
                // lands in column 13.
                Assert.Equal(new[] { "主体工程", "柱", "65", "15" }, Texts(ws.Row(4), 1, 4));
                Assert.Equal("50", ws.Cell(4, 13).GetString());
                Assert.Equal(new[] { "主体工程", "梁", "100" }, Texts(ws.Row(5), 1, 3));
                Assert.True(ws.Cell(6, 1).IsEmpty());
            }

            using (XLWorkbook wb = new XLWorkbook(Path.Combine(projectDir, "钢筋接头汇总表.xlsx")))
            {
                IXLWorksheet ws = wb.Worksheet("钢筋接头汇总表");
                Assert.Equal(new[] { "Φ16", "Φ18", "Φ20", "Φ22", "Φ25" }, Texts(ws.Row(2), 5, 9));
                // Grouped by 分部工程 and 接头形式, ordered by TieInDetailNameList.
                Assert.Equal(new[] { "主体工程", "", "电渣压力焊", "12", "6", "", "6", "", "" }, Texts(ws.Row(3), 1, 9));
                Assert.Equal(new[] { "主体工程", "", "直螺纹套筒", "8", "", "", "", "", "8" }, Texts(ws.Row(4), 1, 9));
                Assert.Equal(new[] { "基础工程", "", "绑扎搭接", "3", "", "3" }, Texts(ws.Row(5), 1, 6));
                Assert.True(ws.Cell(6, 1).IsEmpty());
            }

            // A budget value that is not a number is reported, and the summary still comes to its end.
            Fill("框架.xlsx", "框架工程汇总", new object[] { null, null, null, null, null, "暂无" });
            using (MainForm form = new MainForm())
            {
                form.Show();
                messages = AnswerMessageBoxes(() => Invoke(form, "biBaseLastSum_ItemClick", null, null));
            }
            Assert.Equal(2, messages.Count);
            Assert.Equal("工程汇总成功！", messages.Last());
        }

        [Fact]
        public void ExportXmlFollowsTheListingRules()
        {
            string summary = Path.Combine(projectDir, "土建工程汇总表.xlsx");
            // These rows go straight into the summary sheet, column 1 being the row number, so the
            // export is tested apart from the summary step.
            Fill("土建工程汇总表.xlsx", "土建工程汇总表",
                new object[] { 1, "01土石方工程", "挖基础土方", "1-1", "人工挖基坑", "m3", 10.25 },
                new object[] { 2, "01土石方工程", "挖基础土方", "1-2", "机械挖土方", "m3", 5.5 },
                new object[] { 3, "01土石方工程", "场地清理", "1-9", "场地清理", "m2", 7 },
                new object[] { 4, "12桩与地基基础工程", "冲孔灌注桩", "2-1", "桩数", "根", 8 },
                new object[] { 5, "12桩与地基基础工程", "冲孔灌注桩", "2-5", "冲孔桩混凝土", "m3", 40.5 },
                new object[] { 6, "33措施项目", "模板", "10-1", "模板", "项", 3 });
            string xml = Path.Combine(projectDir, "out.xml");

            using (MainForm form = new MainForm())
            {
                System.Data.DataTable dt = ExcelCommonCtls.GetDataTableFromSheetName(summary, "土建工程汇总表");
                Invoke(form, "ExportSZXML", dt, xml);
            }

            // The encoding is checked in the raw XML declaration, since XDocument.Parse does not
            // keep it as text.
            Assert.Contains("encoding=\"GB2312\"", File.ReadAllText(xml, Encoding.GetEncoding("GB2312")));
            XDocument doc = XDocument.Parse(File.ReadAllText(xml, Encoding.GetEncoding("GB2312")));
            XElement[] sections = doc.Descendants("FXGC").ToArray();
            Assert.Equal(new[] { "01土石方工程", "12桩与地基基础工程" }, sections.Select(p => (string)p.Attribute("FXGCMC")));
            XElement[] items = sections[0].Elements("QDXM").ToArray();
            // 求和: the rows' sum; a name not in the listing gets no code and quantity 0.
            Assert.Equal(new[] { "010101003001", "挖基础土方", "m3", "15.75" }, Attrs(items[0], "XMBM", "XMMC", "JLDW", "GCSL"));
            Assert.Equal(new[] { "1-1", "1-2" }, items[0].Elements("DEXM").Select(p => (string)p.Attribute("DEBH")));
            Assert.Equal(new[] { "", "场地清理", "", "0" }, Attrs(items[1], "XMBM", "XMMC", "JLDW", "GCSL"));
            // 取第一行数 in the pile section: the first row is the quantity and is then dropped.
            XElement pile = sections[1].Element("QDXM");
            // The 桩数 row (8 根) supplies the quantity and unit and is left out of DEXM, so only 2-5
            // remains.
            Assert.Equal(new[] { "010201003001", "根", "8" }, Attrs(pile, "XMBM", "JLDW", "GCSL"));
            Assert.Equal(new[] { "2-5" }, pile.Elements("DEXM").Select(p => (string)p.Attribute("DEBH")));
            // QtyType "1" in the measure section: quantity 1 whatever the rows hold.
            XElement measure = doc.Descendants("CSFXGC").Single().Element("DECS").Element("QDXM");
            // The seeded row holds 3, yet the measure item must report 1.
            Assert.Equal(new[] { "模板", "项", "1" }, Attrs(measure, "XMMC", "JLDW", "GCSL"));
        }

        [Fact]
        public void ExportXmlRefusesASummaryWithTooLittleData()
        {
            // One data row is too little; the handler should only show this message and write
            // nothing.
            Fill("土建工程汇总表.xlsx", "土建工程汇总表",
                new object[] { 1, "01土石方工程", "挖基础土方", "1-1", "人工挖基坑", "m3", 10.25 });
            List<string> messages;
            using (MainForm form = new MainForm())
            {
                messages = AnswerMessageBoxes(() => Invoke(form, "biExportSZXML_ItemClick", null, null));
            }
            Assert.Equal(new[] { "土建工程汇总表中无数据，不能导出省站格式。请输入数据并汇总！" }, messages);
        }

        [Fact]
        public void ChinaRoundRoundsNegativeValuesAwayFromZero()
        {
            Assert.Equal(-1.24, ExcelCommonCtls.ChinaRound(-1.236, 2));
            Assert.Equal(-1.23, ExcelCommonCtls.ChinaRound(-1.234, 2));
            // -2.5 goes to -3, so halves move away from zero, and the same holds for positive
            // values.
            Assert.Equal(-3, ExcelCommonCtls.ChinaRound(-2.5, 0));
        }

        /// <summary>
        /// Rows are written from sheet row 3 and column 1. Strings are stored as Text so that codes
        /// such as 1-4 are not turned into dates or numbers. Null entries leave the existing cell
        /// untouched, and nothing beyond the written cells is cleared.
        /// </summary>
        private void Fill(string file, string sheet, params object[][] rows)
        {
            using (XLWorkbook wb = new XLWorkbook(Path.Combine(projectDir, file)))
            {
                IXLWorksheet ws = wb.Worksheet(sheet);
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        if (rows[r][c] is string)
                        {
                            ws.Cell(r + 3, c + 1).SetValue((string)rows[r][c]).SetDataType(XLDataType.Text);
                        }
                        else if (rows[r][c] != null)
                        {
                            ws.Cell(r + 3, c + 1).Value = rows[r][c];
                        }
                    }
                }
                wb.Save();
            }
        }

        private static string[] Texts(IXLRow row, int first, int last)
        {
            // The column range is inclusive, and GetString returns an empty string for empty
            // cells, which the row assertions rely on.
            return Enumerable.Range(first, last - first + 1).Select(c => row.Cell(c).GetString()).ToArray();
        }

        private static string[] Attrs(XElement element, params string[] names)
        {
            return names.Select(p => (string)element.Attribute(p)).ToArray();
        }

        private static void Invoke(MainForm form, string method, params object[] args)
        {
            // GetMethod finds the private instance handler by name. Exceptions thrown inside the
            // handler come back wrapped in TargetInvocationException.
            typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        // Runs action and answers every MessageBox (Mono's MessageBoxForm) it shows with OK, on
        // whichever thread shows it; returns their texts.
        private static List<string> AnswerMessageBoxes(Action action)
        {
            List<string> texts = new List<string>();
            // A box stays in OpenForms until its click is processed, so this set keeps a later
            // tick from recording it twice.
            HashSet<Form> answered = new HashSet<Form>();
            // The thread-pool timer first fires after 100 ms and then every 100 ms. It is disposed
            // once action returns, so boxes that open later are not answered.
            using (new System.Threading.Timer(state =>
            {
                // OpenForms is copied with ToArray first because the UI thread may change it while
                // the timer thread is searching it.
                Form box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated);
                if (box != null && answered.Add(box))
                {
                    texts.Add(Dialogs.MessageText(box));
                    // BeginInvoke runs the click on the box's own UI thread, without blocking the
                    // timer; the first Button is the one pressed.
                    box.BeginInvoke((Action)(() => box.Controls.OfType<Button>().First().PerformClick()));
                }
            }, null, 100, 100))
            {
                action();
            }
            return texts;
        }
    }
}
