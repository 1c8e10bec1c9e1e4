using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;

namespace ProjectApp
{
    /// <summary>
    /// Excel 数据表标签页的创建
    /// </summary>
    public static class ExcelDevGridCtls
    {
        /// <summary>
        /// 创建起始页(图片标签页)
        /// </summary>
        public static void CreateStartImagePage(XtraTabControl tabControl, string name)
        {
            new TabPageDevGrids { FileName = name, XtraTabControl = tabControl }.CreateTabImagePage();
        }

        /// <summary>
        /// 以 OleDb 方式读取 Sheet 的数据，显示在数据表标签页：工作簿无标签页时新建工作簿标签页及其
        /// subTabCtl；已有时在其 subTabCtl 中新建 Sheet 标签页；Sheet 标签页已有时只选中它。
        /// </summary>
        public static void CreateCurSheetTabOleDbData(XtraTabControl tabControl, string fullFileName, string fileName, string sheetName)
        {
            TabPageDevGrids devGrids = new TabPageDevGrids
            {
                FileName = fileName,
                FullFileName = fullFileName,
                SheetName = sheetName,
                XtraTabControl = tabControl
            };

            XtraTabPage filePage = FindTabPage(tabControl, fileName);
            XtraTabControl subTabControl = null;
            if (filePage != null)
            {
                tabControl.SelectedTabPage = filePage;
                // 工作簿标签页的第一个控件是 subTabCtl(见 TabPageDevGrids.CreateSubTabControl)
                subTabControl = (XtraTabControl)filePage.Controls[0];
                XtraTabPage sheetPage = FindTabPage(subTabControl, string.Format("{0}.{1}", fileName, sheetName));
                if (sheetPage != null)
                {
                    subTabControl.SelectedTabPage = sheetPage;
                    return;
                }
            }

            // 先读数据，读取失败时不留下空标签页
            DataTable dt = ExcelCommonCtls.GetUpdateDataTable(ExcelCommonCtls.GetDataTableFromSheetName(fullFileName, sheetName));
            GridControl grid = subTabControl == null ? devGrids.CreateTabData() : devGrids.CreateTabData(subTabControl);
            grid.DataSource = dt;
        }

        private static XtraTabPage FindTabPage(XtraTabControl tabControl, string name)
        {
            foreach (XtraTabPage page in tabControl.TabPages)
            {
                if (page.Name == name)
                {
                    return page;
                }
            }
            return null;
        }
    }
}
