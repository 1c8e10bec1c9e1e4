/*
 * Drives the settings, cover, password and hidden-ribbon features of the app's forms through their
 * private fields and handlers, which are reached by reflection, and then checks the results in the
 * workbooks and in Settings.Default. Each test shows a form, sets editors or bar items, and
 * triggers a button or handler while Dialogs closes or answers the message box it raises and
 * returns that box's text for asserting. Cell reopens a workbook with ClosedXML after the form has
 * written, so checks see only what reached disk. Tests that drive Excel count this process's child
 * cat processes before and after, to show that every Excel each helper started has ended.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ProjectApp.Base;
using ProjectApp.BusinessCtls;
using ProjectApp.Properties;
using Xunit;

namespace ProjectApp.Tests
{
    // 工程设置, 封面设置, 基础设置, the password check and the MainForm controls that no ribbon
    // page shows, each run on a scratch project copied from Template\ beside the exe.
    public class FormsTests : ScratchProjectTests
    {
        /// <summary>
        /// projectDir, which every workbook path here is built from, comes from the
        /// ScratchProjectTests base; the "F-" argument is passed to it.
        /// </summary>
        public FormsTests() : base("F-")
        {
        }

        [Fact]
        public void ExplainFormLoadsQuotesAndSaveWritesSettingsAndCells()
        {
            using (ExplainForm form = new ExplainForm())
            {
                // Showing the form raises its Load event, and the quoted values asserted below are
                // expected to be filled in by then.
                form.Show();
                // Quoted figures come from the frame, wall, ground and basement workbooks.
                Assert.Equal(Cell("框架.xlsx", "框架参数", "B2"), Editor(form, "FramePoleEd").Text);
                // Unlike the other three quotes, the wall diameter is expected to carry a "≥" in
                // front of the cell text.
                Assert.Equal("≥" + Cell("剪力墙.xlsx", "剪力墙参数", "B6"), Editor(form, "WallDiaEd").Text);
                Assert.Equal(Cell("基础.xlsx", "基础参数", "B2"), Editor(form, "BaseTieInEd").Text);
                Assert.Equal(Cell("地下室.xlsx", "地下室参数", "B2"), Editor(form, "FloorTieInEd").Text);

                Editor(form, "AddressEd").Text = "厦门市思明区";
                Editor(form, "OtherExplainEd").Text = "按图计算";
                ((RadioGroup)Editor(form, "RangeRG")).EditValue = "钢筋";
                ((CheckEdit)Editor(form, "RushStakeCheckEd")).Checked = true;
                ((CheckEdit)Editor(form, "PressStakeCheckEd")).Checked = true;
                // The three cell addresses typed here are expected back, in the same order, in the
                // Explain*Cell settings checked after the save.
                Editor(form, "FrameTypeCellEd").Text = "D7";
                Editor(form, "NatureCellEd").Text = "D13";
                Editor(form, "PictureSumCellEd").Text = "D16";
                // CloseMessageBoxAfter runs the click, closes the message box it raises and
                // returns that box's text, so the success text proves the save path ran to the
                // end.
                Assert.Equal("工程设置保存成功!", Dialogs.CloseMessageBoxAfter(() => ((IButtonControl)Editor(form, "SaveButton")).PerformClick()));
            }

            // Reload rereads the stored settings, so the asserts below see what the save persisted
            // rather than values only held in memory.
            Settings.Default.Reload();
            Assert.Equal("厦门市思明区", Settings.Default.ExplainAddress);
            // The RangeRG choice 钢筋 is expected to be saved as FrontTitle.
            Assert.Equal("钢筋", Settings.Default.FrontTitle);
            Assert.Equal(new[] { "D7", "D13", "D16" }, new[] { Settings.Default.ExplainFrameTypeCell, Settings.Default.ExplainNatureCell, Settings.Default.ExplainPictureSumCell });
            // Each value stands in column B beside its label in column A.
            using (XLWorkbook wb = new XLWorkbook(Path.Combine(projectDir, "工程说明.xlsx")))
            {
                // beside finds the single used cell in column A whose text equals the label and
                // reads the cell to its right; Single throws if the label is missing or appears
                // twice.
                Func<string, string> beside = label => wb.Worksheet("工程说明").Column(1).CellsUsed().Single(c => c.GetString() == label).CellRight().GetString();
                Assert.Equal("厦门市思明区", beside("建设地点"));
                // Both ticked pile checks are expected to be joined by ", " in the order 冲孔桩, 静压桩.
                Assert.Equal("冲孔桩, 静压桩", beside("桩基形式"));
                // This editor was not changed here, so the cell must still hold the frame
                // workbook's B2 that was quoted at load.
                Assert.Equal(Cell("框架.xlsx", "框架参数", "B2"), beside("上部柱主筋接头方式"));
                Assert.Equal("按图计算", beside("计量说明"));
            }
        }

        [Fact]
        public void ExplainFormUnderBaseExcludesOtherBaseTypesAndLocksDig()
        {
            using (ExplainForm form = new ExplainForm())
            {
                form.Show();
                RadioGroup dig = (RadioGroup)Editor(form, "DigRG");
                ((CheckEdit)Editor(form, "TjCheckEd")).Checked = true;
                ((CheckEdit)Editor(form, "UnderCheckEd")).Checked = true;
                // Ticking UnderCheckEd is expected to untick TjCheckEd, make DigRG read-only and
                // force it to its first item.
                Assert.False(((CheckEdit)Editor(form, "TjCheckEd")).Checked);
                Assert.True(dig.Properties.ReadOnly);
                Assert.Equal(dig.Properties.Items[0].Value, dig.EditValue);

                ((CheckEdit)Editor(form, "DjCheckEd")).Checked = true;
                // Ticking DjCheckEd in turn clears UnderCheckEd, makes DigRG editable again and
                // moves it to its second item.
                Assert.False(((CheckEdit)Editor(form, "UnderCheckEd")).Checked);
                Assert.False(dig.Properties.ReadOnly);
                Assert.Equal(dig.Properties.Items[1].Value, dig.EditValue);
            }
        }

        [Fact]
        public void PasswordWrongIsRefusedAndRightOneUnlocksSaveSettings()
        {
            using (ExplainForm form = new ExplainForm())
            {
                form.Show();
                Control saveSet = Editor(form, "SaveSetButton");
                // PasswordForm is modal, so message and enabledAfterWrong are captured inside the
                // callback and asserted after it closes; enabledAfterWrong starts true so that a
                // callback that never runs fails the check.
                string message = null;
                bool enabledAfterWrong = true;
                // The first attempt types a wrong password, the second the shipped one (123456).
                // 密码验证 sits on the cell-settings tab, which is not shown, so its handler is called.
                Dialogs.RunWhileOpen(() => Invoke(form, "PasswdButton_Click"), "PasswordForm", password =>
                {
                    password.Controls.Find("passwordEd", true)[0].Text = "654321";
                    message = Dialogs.CloseMessageBoxAfter(() => ((IButtonControl)password.Controls.Find("saveButton", true)[0]).PerformClick());
                    // Read while PasswordForm is still open, to show that a refused entry leaves
                    // SaveSetButton disabled.
                    enabledAfterWrong = saveSet.Enabled;
                    password.Controls.Find("passwordEd", true)[0].Text = "123456";
                    ((IButtonControl)password.Controls.Find("saveButton", true)[0]).PerformClick();
                });
                Assert.Equal("密码错误，请重新输入!", message);
                Assert.False(enabledAfterWrong);
                // After the accepted entry closes PasswordForm, SaveSetButton on ExplainForm is
                // expected to be enabled.
                Assert.True(saveSet.Enabled);
            }
        }

        [Fact]
        public void FrontFormReadsEditsAndWritesTheCover()
        {
            using (FrontForm form = new FrontForm())
            {
                form.Show();
                // The cover editors are taken in the form's Controls order, so index 0 is the
                // field for cover cell B2 and index 3 is the one cleared below; reordering the
                // controls changes which fields these indexes reach.
                TextEdit[] edits = form.Controls.OfType<TextEdit>().ToArray();
                Assert.Equal(Cell("工程说明.xlsx", "封面", "B2"), edits[0].Text);
                // The template's cover title starts as 土建与钢筋.
                Assert.Equal("土建与钢筋", form.Controls.OfType<RadioGroup>().Single().EditValue);

                edits[0].Text = "海沧综合楼";
                // Clearing a field checks that an empty value is written back rather than skipped.
                edits[3].Text = string.Empty;
                form.Controls.OfType<RadioGroup>().Single().EditValue = "土建";
                // ClickButton matches the button text exactly, including the space inside 保 存.
                Assert.Equal("封面设置保存成功!", Dialogs.CloseMessageBoxAfter(() => ClickButton(form, "保 存")));
            }

            Assert.Equal("海沧综合楼", Cell("工程说明.xlsx", "封面", "B2"));
            // The title cell's address comes from FrontTitleCell, so the cover title and the saved
            // FrontTitle setting are expected to agree.
            Assert.Equal("土建", Cell("工程说明.xlsx", "封面", Settings.Default.FrontTitleCell));
            Settings.Default.Reload();
            Assert.Equal("土建", Settings.Default.FrontTitle);
            // A cleared cell reads back empty on the next opening.
            using (FrontForm form = new FrontForm())
            {
                form.Show();
                Assert.Equal("海沧综合楼", form.Controls.OfType<TextEdit>().First().Text);
                Assert.Equal(string.Empty, form.Controls.OfType<TextEdit>().ElementAt(3).Text);
                Assert.Equal("土建", form.Controls.OfType<RadioGroup>().Single().EditValue);
            }
            // Reading a cover sheet that is not there fails and leaves no Excel running.
            int excels = ExcelStandIns();
            // ThrowsAny accepts any exception type, because only the failure and the cleanup
            // matter here.
            Assert.ThrowsAny<Exception>(() => ExcelCommonCtls.GetValuesInSheetName(Path.Combine(projectDir, "工程说明.xlsx"), "无此表", new List<SheetCellValue> { new SheetCellValue { Cell = "B2" } }));
            Assert.Equal(excels, ExcelStandIns());
        }

        [Fact]
        public void HiddenRibbonControlsChangeWorkbooksAndSummedFiles()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // 土方开挖: 整体 writes the first quote value into the ground workbook (the template holds the second).
                Assert.Equal(Settings.Default.QuoteCellValue2, Cell("基础.xlsx", "基础参数", "B3"));
                // SetEditValue sets the bar item's EditValue directly, and Invoke calls the
                // ItemClick handler with a null sender and null args, because these items are on
                // no page the test could click.
                SetEditValue(form, "digBarEditItem", true);
                Assert.Equal("土方开挖方式控制成功！", Dialogs.CloseMessageBoxAfter(() => Invoke(form, "digButtonItem_ItemClick")));
                Assert.Equal(Settings.Default.QuoteCellValue1, Cell("基础.xlsx", "基础参数", "B3"));

                // 桩: each check shows or hides its pile sheet.
                SetEditValue(form, "rushStakeEditItem", true);
                SetEditValue(form, "manStakeEditItem", false);
                SetEditValue(form, "pressStakeEditItem", false);
                // The stake handler's message is not asserted; the check is the sheet visibility
                // read back from disk.
                Dialogs.CloseMessageBoxAfter(() => Invoke(form, "stakeButtonItem_ItemClick"));
                using (XLWorkbook wb = new XLWorkbook(Path.Combine(projectDir, "桩基.xlsx")))
                {
                    Assert.Equal(XLWorksheetVisibility.Visible, wb.Worksheet("冲孔桩").Visibility);
                    Assert.Equal(XLWorksheetVisibility.Hidden, wb.Worksheet("人工挖孔桩").Visibility);
                    Assert.Equal(XLWorksheetVisibility.Hidden, wb.Worksheet("静压桩").Visibility);
                }

                // 地下室 and 纯框架/框剪 change which files are summed.
                SetEditValue(form, "underBarEditItem", true);
                Dialogs.CloseMessageBoxAfter(() => Invoke(form, "underButtonItem_ItemClick"));
                SetEditValue(form, "frameBarEditItem", true);
                Dialogs.CloseMessageBoxAfter(() => Invoke(form, "frameButtonItem_ItemClick"));
                // With both items on, the summed list is 桩基, 框架, 地下室; turning both off below
                // brings back 基础 and 剪力墙 in place of 地下室.
                Assert.Equal(new[] { "桩基.xlsx", "框架.xlsx", "地下室.xlsx" }, SummedFiles(form));

                SetEditValue(form, "underBarEditItem", false);
                Dialogs.CloseMessageBoxAfter(() => Invoke(form, "underButtonItem_ItemClick"));
                SetEditValue(form, "frameBarEditItem", false);
                Dialogs.CloseMessageBoxAfter(() => Invoke(form, "frameButtonItem_ItemClick"));
                Assert.Equal(new[] { "桩基.xlsx", "框架.xlsx", "基础.xlsx", "剪力墙.xlsx" }, SummedFiles(form));
            }
        }

        [Fact]
        public void SetsFormSavesSettingsAndMainFormReloadsFileList()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                string shown = null;
                Dialogs.RunWhileOpen(() => Invoke(form, "biSet_ItemClick"), "SetsForm", sets =>
                {
                    // The first two TextEdits, in Controls order, are taken as the file list and
                    // the summed-file list.
                    TextEdit[] edits = sets.Controls.OfType<TextEdit>().ToArray();
                    shown = edits[0].Text;
                    edits[0].Text = "框架.xlsx,桩基.xlsx";
                    edits[1].Text = "框架.xlsx";
                    ClickButton(sets, "确 定");
                });
                // shown is the file list that SetsForm opens with, which names every workbook of
                // the template project.
                Assert.Equal("工程说明.xlsx,基础.xlsx,地下室.xlsx,桩基.xlsx,框架.xlsx,剪力墙.xlsx", shown);
                // Checked before any Reload, so this is the in-memory value set by 确 定.
                Assert.Equal("框架.xlsx,桩基.xlsx", Settings.Default.FileNameList);
                // MainForm is expected to rebuild sumFileLists from the new summed list while it
                // stays open.
                Assert.Equal(new[] { "框架.xlsx" }, SummedFiles(form));
            }
            Settings.Default.Reload();
            // After Reload the summed list is still the one typed, so 确 定 also persisted it.
            Assert.Equal("框架.xlsx", Settings.Default.SumFileNameList);
        }

        [Fact]
        public void ModuleSumRunsSumAllInEverySummedWorkbookAndEndsItsExcel()
        {
            int excels = ExcelStandIns();
            // Console.Error is swapped for a synchronized writer during the click because the
            // macro-run lines are read from it; the finally puts the original writer back even if
            // the click throws.
            TextWriter stderr = Console.Error;
            StringWriter log = new StringWriter();
            Console.SetError(TextWriter.Synchronized(log));
            try
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Assert.Equal("模块汇总成功！", Dialogs.CloseMessageBoxAfter(() => Invoke(form, "biBaseFirstSum_ItemClick")));
                }
            }
            finally
            {
                Console.SetError(stderr);
            }
            // The Excel stand-in reports each macro run; each helper's Excel (a cat process) is ended.
            Assert.Equal(4, log.ToString().Split('\n').Count(l => l.Contains("macro SumAll was asked to run with 1 argument(s)")));
            Assert.Equal(excels, ExcelStandIns());
        }

        [Fact]
        public void PrintFormPrintsEachSheetPutInThePrintListAndEndsItsExcel()
        {
            int excels = ExcelStandIns();
            StringWriter log = new StringWriter();
            // sheets is declared outside the using block so the log check, which runs after the
            // form is disposed, can still compare against it.
            string[] sheets;
            using (PrintForm form = new PrintForm())
            {
                form.Show();
                TreeList files = (TreeList)Editor(form, "treeList");
                TreeList printList = (TreeList)Editor(form, "printTreeList");
                // Nodes[0] is expected to be the first workbook in the project list.
                TreeListNode book = files.Nodes[0];
                Assert.Equal("工程说明.xlsx", book.GetDisplayText(0));
                // Expanding the workbook (what its expand button does in the tree) lists its sheets in the rows below it.
                typeof(TreeList).GetMethod("SetExpanded", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(files, new object[] { book, true });
                // The template's 工程说明.xlsx is expected to list exactly two sheets.
                sheets = book.Nodes.Select(n => n.GetDisplayText(0)).ToArray();
                Assert.Equal(2, sheets.Length);
                // Double-clicking the row under the workbook twice moves both sheets to the print list.
                for (int k = 0; k < sheets.Length; k++)
                {
                    // DoEvents lets the tree lay itself out again after each move, so the row
                    // rectangle is read from the current display.
                    Application.DoEvents();
                    // Row 1 is the first row under the workbook; each moved sheet's node is
                    // hidden, so the next sheet moves up into row 1 and the same point is clicked
                    // both times.
                    Rectangle row = files.Controls.OfType<DataGridView>().Single().GetRowDisplayRectangle(1, false);
                    // The handler is called directly with the left button, a click count of two
                    // and a point 20 pixels into the row at its vertical middle, which it is
                    // expected to treat as a double-click on that row.
                    typeof(PrintForm).GetMethod("treeList_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { files, new MouseEventArgs(MouseButtons.Left, 2, row.X + 20, row.Y + row.Height / 2, 0) });
                }
                // Column 1 of the print list is expected to hold the sheet names, in the order
                // they were moved.
                Assert.Equal(sheets, printList.Nodes.Select(n => n.GetDisplayText(1)));
                Assert.All(book.Nodes, n => Assert.False(n.Visible));

                TextWriter stderr = Console.Error;
                Console.SetError(TextWriter.Synchronized(log));
                try
                {
                    // Null means printing raised no message box.
                    Assert.Null(Dialogs.CloseMessageBoxAfter(() => ((IButtonControl)Editor(form, "printButton")).PerformClick()));
                }
                finally
                {
                    Console.SetError(stderr);
                }
            }
            string[] printed = log.ToString().Split('\n').Where(l => l.Contains("printing sheet")).ToArray();
            // Each log line is cut from "printing sheet" up to its first ';', so any text around
            // that phrase does not affect the comparison.
            Assert.Equal(sheets.Select(s => $"printing sheet {s} was asked for"), printed.Select(l => l.Substring(l.IndexOf("printing sheet")).Split(';')[0]));
            Assert.Equal(excels, ExcelStandIns());
        }

        // Counts this process's child "cat" processes, which stand for Excel instances.
        private static int ExcelStandIns()
        {
            // Field 4 of /proc/<pid>/stat (index 3 after splitting on spaces) is the parent
            // process id, compared here with this process's id as text.
            string me = Process.GetCurrentProcess().Id.ToString();
            return Process.GetProcessesByName("cat").Count(p =>
            {
                try
                {
                    return File.ReadAllText("/proc/" + p.Id + "/stat").Split(' ')[3] == me;
                }
                catch (IOException)
                {
                    // A cat that exits between being listed and its stat file being read makes the
                    // read throw, and it is then not counted.
                    return false;
                }
            });
        }

        /// <summary>
        /// Opens the workbook afresh on every call, so it returns the cell text on disk at that
        /// moment.
        /// </summary>
        private string Cell(string fileName, string sheetName, string cell)
        {
            using (XLWorkbook wb = new XLWorkbook(Path.Combine(projectDir, fileName)))
            {
                return wb.Worksheet(sheetName).Cell(cell).GetString();
            }
        }

        /// <summary>
        /// Reads a private instance field of the form's runtime type by name; a wrong name makes
        /// GetField return null and the call throw.
        /// </summary>
        private static Control Editor(Form form, string name)
        {
            return (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Single needs exactly one SimpleButton with this text among the form's direct children;
        /// nested buttons are not searched.
        /// </summary>
        private static void ClickButton(Form form, string text)
        {
            form.Controls.OfType<SimpleButton>().Single(b => b.Text == text).PerformClick();
        }

        private static void SetEditValue(MainForm form, string item, object value)
        {
            ((DevExpress.XtraBars.BarEditItem)typeof(MainForm).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).EditValue = value;
        }

        /// <summary>
        /// Calls a private event handler with a null sender and null args, so it suits only
        /// handlers that use neither.
        /// </summary>
        private static void Invoke(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
        }

        /// <summary>
        /// Returns the file names held in MainForm's private sumFileLists, in list order, which the
        /// asserts compare exactly.
        /// </summary>
        private static string[] SummedFiles(MainForm form)
        {
            return ((List<ExcelFile>)typeof(MainForm).GetField("sumFileLists", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Select(f => f.FileName).ToArray();
        }
    }
}
