/*
 * Builds the DevExpress user interface for browsing Excel workbooks: one ribbon button per file, a
 * navigation tree of files and their sheets, and tab pages that hold read-only grids. TreeLists
 * puts one root node per file in the tree, reads a file's sheet names the first time its node
 * expands, and passes the file and sheet to ExcelDevGridCtls when a sheet node gets focus.
 * TabPageDevGrids nests a sheet tab control and a grid inside a file tab. Double-clicking a grid
 * cell reads the selected file and sheet tabs back to open that sheet at the clicked cell through
 * ExcelCommonCtls. FileName, FullFileName, SheetName and XtraTabControl must be set before any
 * Create method runs, because those methods read them directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
// ReSharper disable All


namespace ProjectApp
{
    /// <summary>
    /// DevGrid 数据表标签页
    /// </summary>
    public class TabPageDevGrids
    {
        /// <summary>
        /// 文件名(含后缀)
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件完整名
        /// </summary>
        public string FullFileName { get; set; }

        /// <summary>
        /// Sheet名
        /// </summary>
        public string SheetName { get; set; }

        /// <summary>
        /// 主 XtraTabControl 控件
        /// </summary>
        public XtraTabControl XtraTabControl { get; set; }

        #region ==== 创建 DevGrid 数据表标签页 ====

        /// <summary>
        /// 创建 DevGrid 标签页及 subTabCtl 标签控件
        /// </summary>
        /// <returns></returns>
        public GridControl CreateTabData()
        {
            // Builds from the outside in: a file page added to the main tab control, a sub tab
            // control inside that page, a sheet page inside the sub tab control, and finally the
            // grid on the sheet page.
            return CreateDataGridView(CreateSubTabPage(CreateSubTabControl(CreateTabPage())));
        }
        
        /// <summary>
        /// 创建 DevGrid 标签页
        /// </summary>
        /// <returns></returns>
        public GridControl CreateTabData(XtraTabControl subXtraTabControl)
        {
            // Adds only a sheet page and grid to an existing sub tab control, so it leaves the
            // main XtraTabControl untouched.
            return CreateDataGridView(CreateSubTabPage(subXtraTabControl));
        }

        /// <summary>
        /// 创建 Excel 图片标签页
        /// </summary>
        /// <returns></returns>
        public XtraTabPage CreateTabImagePage()
        {
            // Named like CreateTabPage, with Name and Text set to the file name and the tooltip
            // title set to the full path.
            XtraTabPage xtraTabPage = new XtraTabPage { Name = FileName, Text = FileName, TooltipTitle = FullFileName };
            Bitmap pBitmap = Properties.Resources.StartImage;
            PictureBox pPic = new PictureBox
            {
                Image = pBitmap,
                Dock = DockStyle.Fill,
                SizeMode = PictureBoxSizeMode.CenterImage
            };
            xtraTabPage.Controls.Add(pPic);
            // The page is added and then selected, so it is shown at once.
            XtraTabControl.TabPages.Add(xtraTabPage);
            XtraTabControl.SelectedTabPage = xtraTabPage;
            return xtraTabPage;
        }

        #endregion ==== 创建 DevGrid 数据表标签页 ====

        #region ==== DevGrid 控件及其属性 ====

        /// <summary>
        /// 创建 GridControl 数据表格
        /// </summary>
        /// <param name="tabPage"></param>
        /// <returns></returns>
        private GridControl CreateDataGridView(XtraTabPage tabPage)
        {
            GridControl gridCore = new GridControl();
            GridView gridCoreView = new GridView();

            gridCore.Dock = DockStyle.Fill;
            // Dock is Fill, so this Location has no effect on layout.
            gridCore.Location = new Point(56, 101);
            gridCore.MainView = gridCoreView;
            gridCore.Name = "gctl" + SheetName;
            // The view is registered in ViewCollection as well as being set as MainView.
            gridCore.ViewCollection.AddRange(new BaseView[] { gridCoreView });

            gridCoreView.GridControl = gridCore;

            gridCoreView.GroupPanelText = " ";
            gridCoreView.Name = "gview" + SheetName;
            // Cells cannot be edited, so the grid only displays sheet data.
            gridCoreView.OptionsBehavior.Editable = false;
            gridCoreView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridCoreView.Appearance.GroupPanel.ForeColor = Color.Black;
            // With auto width off, columns keep their own widths and the grid scrolls sideways
            // instead of squeezing every column into the page width.
            gridCoreView.OptionsView.ColumnAutoWidth = false;
            // The handler reads this instance's XtraTabControl property, so the grid depends on
            // that property still pointing at the main tab control.
            gridCoreView.DoubleClick += gridView_DoubleClick;

            tabPage.Controls.Add(gridCore);
            return gridCore;
        }

        /// <summary>
        /// 创建 DXSubTabCtl 控件
        /// </summary>
        /// <param name="tabPage"></param>
        /// <returns></returns>
        private XtraTabControl CreateSubTabControl(XtraTabPage tabPage)
        {
            XtraTabControl subTabCtl = new XtraTabControl
            {
                Dock = DockStyle.Fill,
                Name = "subTabCtl" + FileName,
                PaintStyleName = "PropertyView",
            };

            subTabCtl.Appearance.BackColor = Color.White;
            subTabCtl.Appearance.Options.UseBackColor = true;
            subTabCtl.AppearancePage.HeaderActive.BackColor = Color.FromArgb(235, 236, 239);
            subTabCtl.AppearancePage.HeaderActive.Options.UseBackColor = true;
            subTabCtl.AppearancePage.Header.BackColor = Color.Linen;
            subTabCtl.AppearancePage.Header.Options.UseBackColor = true;
            // The sub tab control is added first, so it becomes Controls[0], which the
            // double-click handler expects.
            tabPage.Controls.Add(subTabCtl);
            
            Panel pNorth = new Panel
            {
                Dock = DockStyle.Top,
                Height = 15,
                Name = @"panel" + FileName
            };
            // Added last, so this top panel docks first and takes a 15-pixel strip; the Fill sub
            // tab control then gets the space below it.
            tabPage.Controls.Add(pNorth);

            return subTabCtl;
        }

        /// <summary>
        /// 创建 SubTabPage 标签页
        /// </summary>
        /// <param name="subXtraTabControl"></param>
        /// <returns></returns>
        private XtraTabPage CreateSubTabPage(XtraTabControl subXtraTabControl)
        {
            // For example, FileName "a.xlsx" and SheetName "Data" give the name "a.xlsx.Data".
            // Text holds only the sheet name, which the double-click handler later passes on as
            // the sheet to open.
            XtraTabPage xtraTabPage = new XtraTabPage
            {
                Name = string.Format("{0}.{1}", FileName, SheetName),
                Text = SheetName,
                TooltipTitle = FullFileName
            };
            subXtraTabControl.TabPages.Add(xtraTabPage);
            subXtraTabControl.SelectedTabPage = xtraTabPage;
            return xtraTabPage;
        }

        /// <summary>
        /// 创建 TabPage 标签页
        /// </summary>
        private XtraTabPage CreateTabPage()
        {
            XtraTabPage xtraTabPage = new XtraTabPage { Name = FileName, Text = FileName, TooltipTitle = FullFileName };
            XtraTabControl.TabPages.Add(xtraTabPage);
            XtraTabControl.SelectedTabPage = xtraTabPage;
            return xtraTabPage;
        }
        
        /// <summary>
        /// GridView 的双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            //鼠标当前坐标
            Point mPoint = view.GridControl.PointToClient(Control.MousePosition);
            //坐标下GridHitInfo的信息
            GridHitInfo hitInfo = view.CalcHitInfo(mPoint);
            // A negative RowHandle marks a non-data row such as a group row. Column is null when
            // the hit is outside a column, for example on the row indicator. Only a real data cell
            // opens the workbook.
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                if (hitInfo.RowHandle >= 0 && hitInfo.Column != null)
                {
                    // Looks up the sheet through the currently selected file page and its first
                    // child control, not through the clicked grid itself.
                    XtraTabPage curPage = (XtraTabControl.SelectedTabPage.Controls[0] as XtraTabControl).SelectedTabPage;
                    // Passes the full path stored in the tooltip title, the sheet name from the
                    // tab text, the row handle and the column's visible position. That position
                    // counts only shown columns, not columns in the data source.
                    ExcelCommonCtls.OpenExcelInSheetName(curPage.TooltipTitle, curPage.Text, hitInfo.RowHandle, hitInfo.Column.VisibleIndex);
                }
            }
        }
        #endregion ==== DevGrid 控件及其属性 ====
    }

    /// <summary>
    /// Excel 文件按钮
    /// </summary>
    public class BarButtonItems
    {
        /// <summary>
        /// The group and the list are stored first because CreateBarButtonItem adds to
        /// FileRibbonPageGroup. Buttons appear in list order.
        /// </summary>
        public BarButtonItems(RibbonPageGroup group, List<ExcelFile> fileList)
        {
            FileRibbonPageGroup = group;
            FileList = fileList;
            foreach (ExcelFile v in FileList)
            {
                CreateBarButtonItem(v.FileName);
            }
        }
        
        /// <summary>
        /// Excel 文件集合
        /// </summary>
        public List<ExcelFile> FileList { get; set; }

        /// <summary>
        /// 文件切换按钮
        /// </summary>
        public RibbonPageGroup FileRibbonPageGroup { get; set; }

        /// <summary>
        /// 创建按钮并绑定事件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private void CreateBarButtonItem(string fileName)
        {
            // The button Name is the file name, and the click handler relies on it to find the
            // file again. When two files share a name, both buttons resolve to the first one.
            BarButtonItem barButton = new BarButtonItem
            {
                Caption = fileName,
                LargeGlyph = Properties.Resources.Excel_32x32,
                Glyph = Properties.Resources.Excel_16x16,
                Name = fileName
            };
            barButton.ItemClick += barButtonItemClicked;
            FileRibbonPageGroup.ItemLinks.Add(barButton);
        }
        
        /// <summary>
        /// 按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void barButtonItemClicked(object sender, ItemClickEventArgs e)
        {
            // Finds the first ExcelFile whose FileName equals the clicked button's Name and opens
            // its full path.
            ExcelCommonCtls.OpenExcel(FileList.Find((p => p.FileName == e.Item.Name)).FullFileName);
        }
    }

    /// <summary>
    /// Excel 文件树
    /// </summary>
    public class TreeLists
    {
        /// <summary>
        /// Excel 文件集合
        /// </summary>
        public List<ExcelFile> FileList { get; set; }

        /// <summary>
        /// 导航树
        /// </summary>
        public TreeList TreeList { get; set; }

        /// <summary>
        /// XtraTabControl
        /// </summary>
        public XtraTabControl XtraTabControl { get; set; }

        #region ==== 创建 Excel 文件树 ====

        /// <summary>
        /// 创建树的节点
        /// </summary>
        /// <param name="isFocusedNode">是否设定树的焦点事件</param>
        public void CreateNodes(bool isFocusedNode = true)
        {
            // Each call subscribes these handlers again and appends another set of root nodes.
            TreeList.GetSelectImage += treeListGetSelectImage;
            TreeList.BeforeExpand += treeListBeforeExpand;
            // Passing false gives a tree that expands but never opens sheet data on focus.
            if (isFocusedNode)
            {
                TreeList.FocusedNodeChanged += treeListFocusedNodeChanged;
            }

            TreeList.BeginUnboundLoad();
            foreach (var file in FileList)
            {
                TreeListNode node = TreeList.AppendNode(new object[] { file.FileName }, null);
                // HasChildren shows an expand button before any sheets are loaded. Tag true marks
                // the file's sheet list as not yet read.
                node.HasChildren = true;
                node.Tag = true;
            }
            TreeList.EndUnboundLoad();
        }

        /// <summary>
        /// 创建起始页
        /// </summary>
        public void CreateStartImage()
        {
            // Adds the start image page titled "起始页" to the main tab control.
            ExcelDevGridCtls.CreateStartImagePage(XtraTabControl, "起始页");
        }

        /// <summary>
        /// 创建子节点
        /// </summary>
        /// <param name="names"></param>
        /// <param name="aNode"></param>
        private void AppendNodes(List<string> names, TreeListNode aNode)
        {
            TreeList.BeginUnboundLoad();
            foreach (var name in names)
            {
                // Skips names that start with "Sheet", case-sensitive: "Sheet1" is dropped, while
                // "sheet1", "Data" and "She" are kept. The length check keeps Substring from
                // throwing on names shorter than five characters.
                if (name.Length < 5 || name.Substring(0, 5) != "Sheet")
                {
                    TreeListNode node = TreeList.AppendNode(new object[] { name }, aNode);
                    // Sheet nodes are leaves, so they never expand and never trigger a sheet load.
                    node.HasChildren = false;
                    node.Tag = true;
                }
            }
            TreeList.EndUnboundLoad();
        }

        #endregion ==== 创建 Excel 文件树 ====

        /// <summary>
        /// 根据节点值获取文件名并找到文件名对应的实例
        /// </summary>
        /// <param name="node">当前节点</param>
        /// <param name="columnId">列号</param>
        /// <returns></returns>
        private ExcelFile FileNameByNode(TreeListNode node, int columnId)
        {
            // Matches the node's text in the given column against FileName and returns the first
            // matching file.
            var fileName = node.GetValue(columnId).ToString();
            return FileList.Find(p => p.FileName == fileName);
        }

        #region ==== TreeList 的相关事件 ====

        /// <summary>
        /// 树的扩展事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListBeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            // Tag is true only before the first expansion, so a file's sheets are read and
            // appended once.
            if (Convert.ToBoolean(e.Node.Tag))
            {
                List<string> exSheetNames = ExcelCommonCtls.GetExcelSheetNames(FileNameByNode(e.Node, 0).FullFileName);
                AppendNodes(exSheetNames, e.Node);
            }
            // Cleared every time, so collapsing and re-expanding does not add duplicate sheet
            // nodes.
            e.Node.Tag = false;
        }

        /// <summary>
        /// 树的焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Only sheet nodes have a parent; focusing a file node, or losing focus so that Node
            // is null, loads nothing.
            if (e.Node != null && e.Node.ParentNode != null)
            {
                ExcelFile file = FileNameByNode(e.Node.ParentNode, 0);
                // The parent node supplies the file's full path and name, and the focused node's
                // text supplies the sheet name.
                ExcelDevGridCtls.CreateCurSheetTabOleDbData(XtraTabControl, file.FullFileName, file.FileName, e.Node.GetValue(0).ToString());
            }
        }

        /// <summary>
        /// 设置节点图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListGetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            // Picks an index in the tree's select image list: 0 for file nodes, and for sheet
            // nodes 2 when focused and 1 otherwise.
            if (e.Node.ParentNode == null)
            {
                e.NodeImageIndex = 0;
            }
            else
            {
                e.NodeImageIndex = e.FocusedNode ? 2 : 1;
            }
        }

        #endregion ==== TreeList 的相关事件 ====

    }
}
