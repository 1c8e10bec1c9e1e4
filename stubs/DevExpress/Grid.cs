// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid and its Views.Base, Views.Grid,
// Views.Grid.ViewInfo and Columns namespaces): GridControl is a DataGridView bound to the
// DataSource, GridView reads and writes its rows through the bound DataRowViews.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class GridColumn : Component
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are kept apart here, and only Visible decides whether a column
        /// is shown. In DevExpress, setting VisibleIndex to -1 hides a column and setting it to 0
        /// or more shows it.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    public class GridColumnCollection : ItemCollection<GridColumn>
    {
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                Attach();
            }
        }

        internal virtual void Attach() { }
        internal virtual void CreateColumns(object dataSource) { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        /// <summary>
        /// ShowGroupPanel, like AllowGroup, is stored but never read. This stub draws no group
        /// panel and does no grouping, both of which DevExpress offers by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
    }

    /// <summary>
    /// 表格视图：行号（RowHandle）就是 DataGridView 的行序号；勾选列（ColumnEdit 为
    /// RepositoryItemCheckEdit）单击时切换，并发出该 RepositoryItem 的 Click 与 CheckedChanged
    /// </summary>
    public class GridView : BaseView
    {
        // DevExpress 的无效行号
        private const int InvalidRowHandle = int.MinValue;

        public event EventHandler DoubleClick;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public string GroupPanelText { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public int RowCount { get { return GridControl.Rows.Count; } }

        internal override void Attach()
        {
            GridControl.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            GridControl.CellMouseClick += GridControl_CellMouseClick;
        }

        /// <summary>
        /// 按可见列建立 DataGridView 的列；视图没有列时按数据表的列生成，标题取 DataColumn.Caption
        /// </summary>
        internal override void CreateColumns(object dataSource)
        {
            DataTable table = dataSource as DataTable;
            if (Columns.Count == 0 && table != null)
            {
                foreach (DataColumn dc in table.Columns)
                {
                    Columns.Add(new GridColumn { Caption = dc.Caption, FieldName = dc.ColumnName, Name = dc.ColumnName, Visible = true, VisibleIndex = dc.Ordinal });
                }
            }
            GridControl.Columns.Clear();
            GridControl.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn dgvColumn = column.ColumnEdit is RepositoryItemCheckEdit
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                    : new DataGridViewTextBoxColumn();
                dgvColumn.DataPropertyName = column.FieldName;
                dgvColumn.HeaderText = column.Caption;
                dgvColumn.Tag = column;
                dgvColumn.SortMode = column.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                if (column.Width > 0)
                {
                    dgvColumn.Width = column.Width;
                    dgvColumn.FillWeight = column.Width;
                }
                GridControl.Columns.Add(dgvColumn);
            }
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo hit = GridControl.HitTest(pt.X, pt.Y);
            return new GridHitInfo
            {
                InRow = hit.RowIndex >= 0,
                InRowCell = hit.Type == DataGridViewHitTestType.Cell,
                RowHandle = hit.RowIndex >= 0 ? hit.RowIndex : InvalidRowHandle,
                Column = hit.ColumnIndex >= 0 ? (GridColumn)GridControl.Columns[hit.ColumnIndex].Tag : null
            };
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            DataRowView row = GetRow(rowHandle);
            return row == null ? null : row[column.FieldName];
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            DataRowView row = GetRow(rowHandle);
            if (row != null) row.Row[column.FieldName] = value;
        }

        public void DeleteRow(int rowHandle)
        {
            GetRow(rowHandle)?.Delete();
        }

        public void UpdateCurrentRow()
        {
            GridControl.EndEdit();
        }

        public void RefreshData()
        {
            // This only repaints the control, whereas DevExpress's RefreshData reloads the view's
            // rows from the data source.
            GridControl.Refresh();
        }

        private DataRowView GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? GridControl.Rows[rowHandle].DataBoundItem as DataRowView : null;
        }

        private void GridControl_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn column = (GridColumn)GridControl.Columns[e.ColumnIndex].Tag;
            RepositoryItemCheckEdit checkEdit = column.ColumnEdit as RepositoryItemCheckEdit;
            if (checkEdit == null || !OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit) return;
            int rowHandle = e.RowIndex;
            object value = GetRowCellValue(rowHandle, column);
            checkEdit.ClickInPlace(value is bool && (bool)value, v => SetRowCellValue(rowHandle, column, v));
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// 表格控件：只读的 DataGridView，数据源变化时由 MainView 建列
    /// </summary>
    public class GridControl : DataGridView
    {
        private BaseView mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            // The grid is always read-only and shows no indicator column, whatever the view's
            // options say. Only check-edit columns change, on a left click. A DevExpress GridView
            // with Editable on lets users edit any cell in place and shows the indicator by
            // default.
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = Color.White;
        }

        public ItemCollection<BaseView> ViewCollection { get; } = new ItemCollection<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                value.GridControl = this;
            }
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = null;
                mainView?.CreateColumns(value);
                base.DataSource = value;
            }
        }
    }
}
