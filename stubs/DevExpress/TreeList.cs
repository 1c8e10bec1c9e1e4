// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTreeList and its Nodes and Columns
// namespaces): the nodes are kept in a tree and shown as the rows of a DataGridView, the first
// column indented with an expander; a node's children are shown while it is expanded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumn : Component
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    public class TreeListColumnCollection : ItemCollection<TreeListColumn>
    {
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> List = new List<TreeListNode>();
        private readonly TreeList treeList;

        internal TreeListNodes(TreeList treeList) { this.treeList = treeList; }

        public int Count { get { return List.Count; } }
        public TreeListNode this[int index] { get { return List[index]; } }

        // 节点从它实际所在的集合中删除
        public void Remove(TreeListNode node)
        {
            node.Owner.List.Remove(node);
            treeList.RefreshRows();
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    public class TreeListNode
    {
        private readonly object[] values;
        private bool hasChildren;
        private bool visible = true;
        internal bool expanded;

        internal TreeListNode(TreeList treeList, TreeListNode parentNode, object[] values)
        {
            TreeList = treeList;
            ParentNode = parentNode;
            this.values = values;
            Nodes = new TreeListNodes(treeList);
        }

        internal TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }
        public object Tag { get; set; }

        internal TreeListNodes Owner { get { return ParentNode != null ? ParentNode.Nodes : TreeList.Nodes; } }
        internal int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        // 为 true 时即使还没有子节点也显示展开按钮
        public bool HasChildren
        {
            get { return hasChildren || Nodes.Count > 0; }
            set { hasChildren = value; TreeList.RefreshRows(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; TreeList.RefreshRows(); }
        }

        public object GetValue(int columnIndex)
        {
            return columnIndex < values.Length ? values[columnIndex] : null;
        }

        internal void SetValue(int columnIndex, object value)
        {
            if (columnIndex < values.Length) values[columnIndex] = value;
        }

        /// <summary>
        /// This is a plain Convert.ToString of the stored value, while DevExpress formats the value
        /// through the column's display settings and editor.
        /// </summary>
        public string GetDisplayText(int columnIndex)
        {
            return Convert.ToString(GetValue(columnIndex));
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { }
    }

    public class AfterDragNodeEventArgs : NodeEventArgs
    {
        public AfterDragNodeEventArgs(TreeListNode node) : base(node) { }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) : base(node) { }
    }

    public class GetSelectImageEventArgs : NodeEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, bool focusedNode) : base(node) { FocusedNode = focusedNode; NodeImageIndex = -1; }
        public bool FocusedNode { get; }
        public int NodeImageIndex { get; set; }
    }

    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public delegate void AfterDragNodeEventHandler(object sender, AfterDragNodeEventArgs e);

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool AutoChangeParent { get; set; }
        public bool AutoNodeHeight { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool CloseEditorOnLostFocus { get; set; }
        public bool Editable { get; set; } = true;
        public bool ResizeNodes { get; set; }
        public bool SmartMouseHover { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableFooterMenu { get; set; }
    }

    public class TreeListOptionsPrint
    {
        public bool PrintHorzLines { get; set; }
        public bool PrintVertLines { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool KeepSelectedOnClick { get; set; }
    }

    public class TreeListOptionsView
    {
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    /// <summary>
    /// 树列表：可见且其上级都已展开的节点按顺序成为 DataGridView 的行。单击展开按钮或双击节点
    /// 展开/收起（展开前发 BeforeExpand）；勾选列（ColumnEdit 为 RepositoryItemCheckEdit）单击
    /// 时切换；有 AfterDragNode 处理程序时，把节点拖到另一节点上使其成为该节点的子节点
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        private const int Indent = 16;
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            RowHeadersVisible = false,
            MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = Color.White,
            BorderStyle = BorderStyle.None
        };
        // 当前显示的行对应的节点
        private readonly List<TreeListNode> rows = new List<TreeListNode>();
        private TreeListNode focusedNode;
        private int unboundLoad;
        private bool refreshing;
        private bool refreshPending;
        private int dragRow = -1;
        private Point dragStart;

        public TreeList()
        {
            Nodes = new TreeListNodes(this);
            Controls.Add(grid);
            grid.CellPainting += Grid_CellPainting;
            grid.CellMouseDown += Grid_CellMouseDown;
            grid.CellMouseClick += Grid_CellMouseClick;
            grid.CurrentCellChanged += (s, e) => { if (!refreshing) FocusRow(); };
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.MouseUp += Grid_MouseUp;
        }

        public event BeforeExpandEventHandler BeforeExpand;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetSelectImageEventHandler GetSelectImage;
        public event AfterDragNodeEventHandler AfterDragNode;

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }
        public object ColumnsImageList { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public int RowHeight
        {
            get { return grid.RowTemplate.Height; }
            set { grid.RowTemplate.Height = value; }
        }

        /// <summary>
        /// Only an object[] of cell values, in Columns order, is accepted. DevExpress also accepts
        /// a DataRow, which throws InvalidCastException here.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this, parentNode, (object[])nodeData);
            node.Owner.List.Add(node);
            RefreshRows();
            return node;
        }

        public void BeginUnboundLoad() { unboundLoad++; }

        public void EndUnboundLoad()
        {
            unboundLoad--;
            RefreshRows();
        }

        public void ClearNodes()
        {
            Nodes.List.Clear();
            RefreshRows();
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue)
        {
            TreeListColumn column = Columns.FirstOrDefault(c => c.FieldName == fieldName);
            return FindNode(Nodes, Columns.IndexOf(column), cellValue);
        }

        public int GetNodeIndex(TreeListNode node)
        {
            return node.Owner.List.IndexOf(node);
        }

        public void SetNodeIndex(TreeListNode node, int index)
        {
            List<TreeListNode> list = node.Owner.List;
            list.Remove(node);
            list.Insert(Math.Min(Math.Max(index, 0), list.Count), node);
            RefreshRows();
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            int row = grid.HitTest(pt.X, pt.Y).RowIndex;
            return new TreeListHitInfo { Node = row >= 0 && row < rows.Count ? rows[row] : null };
        }

        public void BeginInit() { }

        /// <summary>
        /// Columns become grid columns only here, so columns added or changed after EndInit are not
        /// shown, unlike DevExpress, where they appear at once.
        /// </summary>
        public void EndInit()
        {
            CreateColumns();
        }

        internal void SetExpanded(TreeListNode node, bool expanded)
        {
            if (node.expanded == expanded) return;
            if (expanded) BeforeExpand?.Invoke(this, new BeforeExpandEventArgs(node));
            node.expanded = expanded;
            RefreshRows();
        }

        /// <summary>
        /// 重建行；界面已显示时推迟到当前消息处理完之后，免得在 DataGridView 自己的鼠标处理中途换掉行
        /// </summary>
        internal void RefreshRows()
        {
            if (unboundLoad > 0 || refreshPending) return;
            // Once the handle exists, the rows and the focused node catch up only after the
            // current message, while DevExpress shows node changes at once. Until the rebuild
            // runs, CalcHitInfo still maps points to the old rows.
            if (IsHandleCreated)
            {
                refreshPending = true;
                BeginInvoke(new MethodInvoker(CreateRows));
            }
            else
            {
                CreateRows();
            }
        }

        private static TreeListNode FindNode(TreeListNodes nodes, int columnIndex, object cellValue)
        {
            foreach (TreeListNode node in nodes)
            {
                TreeListNode found = Equals(node.GetValue(columnIndex), cellValue) ? node : FindNode(node.Nodes, columnIndex, cellValue);
                if (found != null) return found;
            }
            return null;
        }

        private void CreateColumns()
        {
            grid.Columns.Clear();
            foreach (TreeListColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn dgvColumn = column.ColumnEdit is RepositoryItemCheckEdit
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                    : new DataGridViewTextBoxColumn();
                dgvColumn.HeaderText = column.Caption;
                dgvColumn.Tag = column;
                dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                // MinWidth is never read, so a column can shrink below it.
                dgvColumn.FillWeight = column.Width > 0 ? column.Width : 100;
                grid.Columns.Add(dgvColumn);
            }
            // ShowHorzLines switches all cell borders, vertical ones too, and ShowVertLines and
            // ShowIndicator are never read, while DevExpress applies each of these separately.
            grid.CellBorderStyle = OptionsView.ShowHorzLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;
            RefreshRows();
        }

        private void AddRows(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes.Where(n => n.Visible))
            {
                rows.Add(node);
                if (node.expanded) AddRows(node.Nodes);
            }
        }

        private void CreateRows()
        {
            refreshPending = false;
            refreshing = true;
            rows.Clear();
            grid.Rows.Clear();
            if (grid.Columns.Count > 0)
            {
                AddRows(Nodes);
                foreach (TreeListNode node in rows)
                {
                    grid.Rows.Add(grid.Columns.Cast<DataGridViewColumn>()
                        .Select(c => node.GetValue(Columns.IndexOf((TreeListColumn)c.Tag))).ToArray());
                }
                int focusedRow = rows.IndexOf(focusedNode);
                if (focusedRow >= 0) grid.CurrentCell = grid.Rows[focusedRow].Cells[0];
            }
            refreshing = false;
            if (!rows.Contains(focusedNode)) FocusRow();
        }

        private void FocusRow()
        {
            // 表格暂时没有当前格时（例如刚创建句柄）保留原焦点节点
            if (grid.CurrentCell == null && rows.Count > 0) return;
            TreeListNode node = grid.CurrentCell != null && grid.CurrentCell.RowIndex < rows.Count ? rows[grid.CurrentCell.RowIndex] : null;
            if (node == focusedNode) return;
            focusedNode = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(node));
            grid.Invalidate();
        }

        private void ToggleNode(TreeListNode node)
        {
            if (node.HasChildren) SetExpanded(node, !node.expanded);
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 0 || e.RowIndex >= rows.Count) return;
            TreeListNode node = rows[e.RowIndex];
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            Rectangle bounds = e.CellBounds;
            using (Brush back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
            {
                e.Graphics.FillRectangle(back, bounds);
            }
            int x = bounds.X + node.Level * Indent;
            Color fore = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            if (node.HasChildren)
            {
                // 展开按钮：方框内的减号，收起时再加一竖成加号
                Rectangle box = new Rectangle(x + 3, bounds.Y + bounds.Height / 2 - 4, 8, 8);
                using (Pen pen = new Pen(fore))
                {
                    e.Graphics.DrawRectangle(pen, box);
                    e.Graphics.DrawLine(pen, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
                    if (!node.expanded) e.Graphics.DrawLine(pen, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
                }
            }
            x += Indent;
            // Images come only from an ImageCollection in SelectImageList and only through a
            // GetSelectImage handler. StateImageList and ColumnsImageList are never drawn, though
            // DevExpress draws them.
            ImageCollection images = SelectImageList as ImageCollection;
            if (images != null && GetSelectImage != null)
            {
                GetSelectImageEventArgs args = new GetSelectImageEventArgs(node, node == focusedNode);
                GetSelectImage(this, args);
                if (args.NodeImageIndex >= 0 && args.NodeImageIndex < images.Images.List.Count)
                {
                    Image image = images.Images.List[args.NodeImageIndex];
                    e.Graphics.DrawImage(image, x, bounds.Y + (bounds.Height - image.Height) / 2);
                    x += image.Width + 2;
                }
            }
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.Value), e.CellStyle.Font,
                new Rectangle(x, bounds.Y, Math.Max(bounds.Right - x, 0), bounds.Height), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        private void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
            TreeListNode node = rows[e.RowIndex];
            int expander = node.Level * Indent;
            // 单击展开按钮或双击节点时展开/收起
            if (e.ColumnIndex == 0 && e.X >= expander && e.X < expander + Indent || e.Clicks == 2)
            {
                ToggleNode(node);
                return;
            }
            // Dragging a node is enabled just by having an AfterDragNode handler, and no drag
            // feedback is drawn while the mouse moves.
            if (AfterDragNode != null)
            {
                dragRow = e.RowIndex;
                dragStart = grid.PointToClient(MousePosition);
            }
        }

        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            int sourceRow = dragRow;
            dragRow = -1;
            Size drag = SystemInformation.DragSize;
            if (sourceRow < 0 || Math.Abs(e.X - dragStart.X) <= drag.Width && Math.Abs(e.Y - dragStart.Y) <= drag.Height) return;
            int targetRow = grid.HitTest(e.X, e.Y).RowIndex;
            if (targetRow < 0 || targetRow >= rows.Count) return;
            TreeListNode node = rows[sourceRow];
            TreeListNode target = rows[targetRow];
            // A drop always makes the node the last child of the target and expands the target,
            // while DevExpress can also place it before or after the target.
            for (TreeListNode parent = target; parent != null; parent = parent.ParentNode)
            {
                if (parent == node) return;
            }
            // 放到目标节点上，成为它的最后一个子节点
            node.Owner.List.Remove(node);
            node.ParentNode = target;
            target.Nodes.List.Add(node);
            target.expanded = true;
            RefreshRows();
            AfterDragNode(this, new AfterDragNodeEventArgs(node));
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= rows.Count) return;
            TreeListColumn column = (TreeListColumn)grid.Columns[e.ColumnIndex].Tag;
            RepositoryItemCheckEdit checkEdit = column.ColumnEdit as RepositoryItemCheckEdit;
            // Only check-edit cells change. The grid is read-only, so other columns cannot be
            // edited in place as they can in DevExpress when Editable is on.
            if (checkEdit == null || !OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit) return;
            TreeListNode node = rows[e.RowIndex];
            DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            int columnIndex = Columns.IndexOf(column);
            checkEdit.ClickInPlace(Convert.ToBoolean(node.GetValue(columnIndex)), v =>
            {
                node.SetValue(columnIndex, v);
                cell.Value = v;
            });
        }
    }
}
