/*
 * Exercises creating, listing, deleting, selecting and opening projects through AddProjectForm,
 * ProjectForm and MainForm, against the Project.xml and User folder beside the test assembly. The
 * constructor saves the Project.xml text, and Dispose writes it back, deletes both test project
 * folders and resets Settings.Default, so every test starts from the same project list. Project
 * names get a random six-character suffix, so they are unlikely to clash with existing entries.
 * Modal dialogs are driven through Dialogs.RunWhileOpen and AnswerMessageBox, and private members
 * are reached by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using ProjectApp.Base;
using ProjectApp.Properties;
using Xunit;

namespace ProjectApp.Tests
{
    public class ProjectTests : IDisposable
    {
        private readonly string xmlPath = Path.Combine(DsAssembly.CurrentAssemblyFolderPath, "Project.xml");
        private readonly string xmlText;
        private readonly string name1 = "测试工程" + Guid.NewGuid().ToString("N").Substring(0, 6);
        private readonly string name2 = "测试工程" + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// xUnit builds a new instance for each test, so this snapshot is taken before every test
        /// and Dispose restores it after.
        /// </summary>
        public ProjectTests()
        {
            xmlText = File.ReadAllText(xmlPath);
        }

        public void Dispose()
        {
            File.WriteAllText(xmlPath, xmlText);
            foreach (string name in new[] { name1, name2 })
            {
                string dir = UserDir(name);
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
            // Reset returns every setting to its default, so a project chosen in one test does not
            // stay as ExcelDir for the next.
            Settings.Default.Reset();
        }

        [Fact]
        public void NewProjectAfterCancelledFirstPromptCopiesTemplatesAddsEntryAndShowsIt()
        {
            using (MainForm form = new MainForm())
            {
                // With no project the first start asks for one; 取 消 leaves an empty main window.
                Dialogs.RunWhileOpen(() => Dialogs.RunWhileOpen(form.Show, "AddProjectForm", add => add.DialogResult = DialogResult.Cancel),
                    "MessageBoxForm", box => box.Close());
                // The inner RunWhileOpen cancels AddProjectForm during Show and the outer one
                // closes the message box that follows, leaving the tree with no nodes.
                Assert.Empty(Field<TreeList>(form, "treeList").Nodes);

                // 新建工程
                Dialogs.RunWhileOpen(() => typeof(MainForm).GetMethod("biAddProject_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null }), "AddProjectForm", add =>
                {
                    // Setting DialogResult to OK closes the modal form as its OK button would,
                    // handing the typed name back to the handler.
                    add.Controls.Find("nameTextEdit", true)[0].Text = name1;
                    add.DialogResult = DialogResult.OK;
                });

                Assert.Contains(name1, form.Text);
                // The six template workbooks are expected in this fixed order in both the tree and
                // the file ribbon group.
                string[] books = { "工程说明.xlsx", "基础.xlsx", "地下室.xlsx", "桩基.xlsx", "框架.xlsx", "剪力墙.xlsx" };
                Assert.Equal(books, Field<TreeList>(form, "treeList").Nodes.Select(n => n.GetDisplayText(0)));
                Assert.Equal(books, Field<RibbonPageGroup>(form, "fileRibbonPageGroup").ItemLinks.Select(b => b.Caption));
            }
            // Both lists are sorted, so only the set of copied file names is compared, not
            // directory order.
            string[] templates = Directory.GetFiles(Path.Combine(DsAssembly.CurrentAssemblyFolderPath, "Template")).Select(Path.GetFileName).OrderBy(p => p).ToArray();
            Assert.Equal(templates, Directory.GetFiles(UserDir(name1)).Select(Path.GetFileName).OrderBy(p => p).ToArray());
            // The new project is appended as the last element of Project.xml, with its name in the
            // first attribute.
            Assert.Equal(name1, XElement.Load(xmlPath).Elements().Last().FirstAttribute.Value);
            // 保存的设置在重新读取后仍然完整(Mono 曾把未改动的设置存为空值)
            Settings.Default.Reload();
            Assert.Equal(name1, Settings.Default.ExcelDir);
            // SumSheet is never set by this test; it is checked to show untouched settings stay
            // intact after Reload.
            Assert.Equal("汇总$", Settings.Default.SumSheet);
        }

        [Fact]
        public void CreateProjectRefusesEmptyAndExistingName()
        {
            string message;
            // A name made only of spaces is refused in the same way as an empty one.
            Assert.False(CreateProject("  ", out message));
            Assert.Equal("请输入工程名称！", message);

            Assert.True(CreateProject(name1, out message));
            Assert.False(CreateProject(name1, out message));
            Assert.Equal($"工程名称：{name1} 已存在！", message);
            // Single shows the refused second attempt added no extra entry to Project.xml.
            Assert.Single(XElement.Load(xmlPath).Elements().Where(p => p.FirstAttribute.Value == name1));
        }

        [Fact]
        public void SheetTabsOpenBesideEachOtherAndAnOpenSheetIsOnlySelected()
        {
            string message;
            Assert.True(CreateProject(name1, out message));
            string frame = Path.Combine(UserDir(name1), "框架.xlsx");

            using (XtraTabControl tabs = new XtraTabControl())
            {
                // The start page takes tab 0, so the workbook opens as tab 1.
                ExcelDevGridCtls.CreateStartImagePage(tabs, "起始页");
                ExcelDevGridCtls.CreateCurSheetTabOleDbData(tabs, frame, "框架.xlsx", "框架工程汇总");
                ExcelDevGridCtls.CreateCurSheetTabOleDbData(tabs, frame, "框架.xlsx", "框架钢筋汇总");
                // Opening 框架工程汇总 a second time adds no tab and only selects it, leaving two sheet
                // tabs.
                ExcelDevGridCtls.CreateCurSheetTabOleDbData(tabs, frame, "框架.xlsx", "框架工程汇总");

                Assert.Equal(2, tabs.TabPages.Count);
                // Each workbook tab holds an inner tab control with one page per opened sheet.
                XtraTabControl sheets = (XtraTabControl)tabs.TabPages[1].Controls[0];
                Assert.Same(tabs.TabPages[1], tabs.SelectedTabPage);
                Assert.Equal(new[] { "框架工程汇总", "框架钢筋汇总" }, sheets.TabPages.Cast<XtraTabPage>().Select(p => p.Text));
                Assert.Same(sheets.TabPages[0], sheets.SelectedTabPage);

                // 表格的列标题取自第 2 行(SumFirstRow)，数据从第 3 行开始
                GridControl grid = (GridControl)sheets.TabPages[0].Controls[0];
                System.Data.DataTable dt = (System.Data.DataTable)grid.DataSource;
                Assert.Equal("清单名称", dt.Columns[1].Caption);
                // The template's first data row is expected to read 矩形柱 in column 1.
                Assert.Equal("矩形柱", dt.Rows[0][1]);
            }
        }

        [Fact]
        public void DeletingANonCurrentProjectRemovesItsFolderAndEntry()
        {
            string message;
            Assert.True(CreateProject(name1, out message));
            Assert.True(CreateProject(name2, out message));

            using (ProjectForm form = new ProjectForm())
            {
                form.Show();
                GridView view = (GridView)((GridControl)form.Controls.Find("gridControl", true)[0]).MainView;
                // Single finds name1's row by its projectName cell; it throws if that name is
                // missing or listed twice.
                int row = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, view.Columns["projectName"]) == name1);
                view.SetRowCellValue(row, view.Columns["projectDelete"], true);

                // AnswerMessageBox answers Yes to the confirmation and returns its text.
                message = Dialogs.AnswerMessageBox(DialogResult.Yes, () => ((IButtonControl)form.Controls.Find("delButton", true)[0]).PerformClick());

                Assert.Equal($"确实要删除工程名称：{name1} ？", message);
            }
            // name2 was created last and is therefore current, so the deleted name1 is the
            // non-current project.
            Assert.False(Directory.Exists(UserDir(name1)));
            Assert.True(Directory.Exists(UserDir(name2)));
            string[] names = XElement.Load(xmlPath).Elements().Select(p => p.FirstAttribute.Value).ToArray();
            Assert.DoesNotContain(name1, names);
            Assert.Contains(name2, names);
        }

        [Fact]
        public void MainFormOpensWithVersionProjectAndContactsFromSystemConfig()
        {
            string message;
            Assert.True(CreateProject(name1, out message));
            string stb = Path.Combine(DsAssembly.CurrentAssemblyFolderPath, "Config", "SystemConfig.stb");
            string stbText = File.ReadAllText(stb);
            // The phone and number in SystemConfig.stb are swapped for distinct values, so the
            // captions can only show them if they are read from the file.
            File.WriteAllText(stb, stbText.Replace("000-0000000", "0592-1234567").Replace("100000001", "123456789"));
            // The program reads SystemConfig.stb once per run: start this one afresh.
            FieldInfo instance = typeof(LoginConfig).GetField("loginConfig", BindingFlags.NonPublic | BindingFlags.Static);
            // Clearing the static loginConfig field makes the next use read the edited file;
            // finally clears it again after restoring the text, so later tests read the original.
            instance.SetValue(null, null);
            try
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Assert.Contains(Settings.Default.Version, form.Text);
                    Assert.Contains(name1, form.Text);
                    Assert.Contains("0592-1234567", Field<BarItem>(form, "biOurInfo1").Caption);
                    Assert.Contains("123456789", Field<BarItem>(form, "barHeaderItem1").Caption);
                    Assert.Contains("框架.xlsx", Field<TreeList>(form, "treeList").Nodes.Select(n => n.GetDisplayText(0)));
                }
            }
            finally
            {
                File.WriteAllText(stb, stbText);
                instance.SetValue(null, null);
            }
        }

        [Fact]
        public void SelectingAnotherProjectMakesItCurrentAndResetsTreeAndButtons()
        {
            string message;
            Assert.True(CreateProject(name2, out message));
            // Removing 地下室.xlsx from name2 makes its tree differ from name1's, so the reload after
            // selection is visible.
            File.Delete(Path.Combine(UserDir(name2), "地下室.xlsx"));
            Assert.True(CreateProject(name1, out message));
            using (MainForm form = new MainForm())
            {
                form.Show();
                // name1 was created last, so it is the project MainForm opens with.
                Assert.Contains("地下室.xlsx", Field<TreeList>(form, "treeList").Nodes.Select(n => n.GetDisplayText(0)));

                // 选择工程: in ProjectForm only the second project is ticked (as its check handler leaves it), then 加载选定工程.
                Dialogs.RunWhileOpen(() => typeof(MainForm).GetMethod("biSelectProject_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null }), "ProjectForm", select =>
                {
                    GridView view = (GridView)((GridControl)select.Controls.Find("gridControl", true)[0]).MainView;
                    for (int i = 0; i < view.RowCount; i++)
                    {
                        // Every row is set, ticking name2 and unticking all others.
                        view.SetRowCellValue(i, view.Columns["projectSelect"], (string)view.GetRowCellValue(i, view.Columns["projectName"]) == name2);
                    }
                    ((IButtonControl)select.Controls.Find("loadButton", true)[0]).PerformClick();
                });

                Assert.Equal(name2, Settings.Default.ExcelDir);
                Assert.Contains(name2, form.Text);
                // name2's list is the template list without the removed 地下室.xlsx.
                string[] books = { "工程说明.xlsx", "基础.xlsx", "桩基.xlsx", "框架.xlsx", "剪力墙.xlsx" };
                Assert.Equal(books, Field<TreeList>(form, "treeList").Nodes.Select(n => n.GetDisplayText(0)));
                Assert.Equal(books, Field<RibbonPageGroup>(form, "fileRibbonPageGroup").ItemLinks.Select(b => b.Caption));
            }
        }

        private static string UserDir(string name)
        {
            return Path.Combine(DsAssembly.CurrentAssemblyFolderPath, "User", name);
        }

        // 在新建工程窗体中输入名称并创建；返回创建结果，message 为弹出的提示(无提示为 null)。
        private static bool CreateProject(string name, out string message)
        {
            using (AddProjectForm form = new AddProjectForm())
            {
                form.Controls.Find("nameTextEdit", true)[0].Text = name;
                bool created = false;
                // created is assigned inside the lambda, so the result of CreateProject survives
                // while the message box is answered with OK.
                message = Dialogs.AnswerMessageBox(DialogResult.OK, () => created = form.CreateProject());
                return created;
            }
        }

        /// <summary>
        /// Casts a private instance field of the form's runtime type to T; a wrong name or type
        /// makes the call throw.
        /// </summary>
        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
