using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace ProjectApp
{
	public class PrintForm : XtraForm
	{
		private IContainer components;

		private TreeList treeList;

		private TreeListColumn ColFileName;

		private TreeList printTreeList;

		private TreeListColumn treeListColumn1;

		private Panel panel1;

		private SimpleButton cancelButton;

		private SimpleButton printButton;

		private SplitterControl splitterControl1;

		private ImageCollection imageCollection;

		private ImageCollection printImageCollection;

		private TreeListColumn treeListColumn2;

		private TreeListColumn treeListColumn3;

		protected RepositoryItemCheckEdit previewCheckEdit;

		private System.Collections.Generic.List<ExcelFile> baseFileList = new System.Collections.Generic.List<ExcelFile>();

		public PrintForm()
		{
			this.InitializeComponent();
		}

		private void treeList_MouseDown(object sender, MouseEventArgs e)
		{
			TreeListHitInfo treeListHitInfo = this.treeList.CalcHitInfo(new Point(e.X, e.Y));
			TreeListNode node = treeListHitInfo.Node;

			if (e.Clicks != 2 || node == null)
			{
				return;
			}

			if (node.ParentNode != null)
			{
				TreeListNode treeListNode = this.printTreeList.AppendNode(new object[]
				{
					node.ParentNode.GetDisplayText(0),
					node.GetDisplayText(0),
					false
				}, null);
				treeListNode.HasChildren = false;
				node.Visible = false;
			}
		}

		private void PrintForm_Load(object sender, EventArgs e)
		{
			IExcelFiles blFileList = ExcelFilesFactory.CreateBaseFileList();
			blFileList.CreateFileListBySets();
			this.baseFileList = blFileList.FileList;
			TreeLists treeLists = new TreeLists();
			treeLists.FileList = this.baseFileList;
			treeLists.TreeList = this.treeList;
			treeLists.CreateNodes(false);
		}

		private void printTreeList_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Clicks != 2)
			{
				return;
			}
			TreeListHitInfo treeListHitInfo = this.printTreeList.CalcHitInfo(new Point(e.X, e.Y));
			TreeListNode node = treeListHitInfo.Node;

			if (node != null)
			{
				string sheetName = node.GetDisplayText(1);

				if (sheetName == null)
				{
					return;
				}

				TreeListNode treeListNode = this.treeList.FindNodeByFieldValue(this.treeList.Columns[0].FieldName, sheetName);
				treeListNode.Visible = true;

				this.printTreeList.Nodes.Remove(node);
			}
		}

		private void SetDefaultCursor()
		{
			this.Cursor = Cursors.Default;
		}

		private void printTreeList_DragLeave(object sender, EventArgs e)
		{
			this.SetDefaultCursor();
		}

		private void printTreeList_AfterDragNode(object sender, AfterDragNodeEventArgs e)
		{
			if (e.Node.ParentNode != null)
			{
				int nodeIndex = this.printTreeList.GetNodeIndex(e.Node.ParentNode);
				string fileName = e.Node.GetDisplayText(0);
				string sheetName = e.Node.GetDisplayText(1);
				this.printTreeList.Nodes.Remove(e.Node);
				TreeListNode treeListNode = this.printTreeList.AppendNode(new object[]
				{
					fileName,
					sheetName,
					false
				}, null);
				this.printTreeList.SetNodeIndex(treeListNode, nodeIndex + 1);
			}
		}

		private void printButton_Click(object sender, EventArgs e)
		{
			ExcelCommonCtls excelCommonCtls = new ExcelCommonCtls();

			for (int i = 0; i < this.printTreeList.Nodes.Count; i++)
			{
				int j = 0;

				while (true)
				{
					try
					{
						excelCommonCtls.PrintExcelInSheetName(this.baseFileList.Find(p => p.FileName == this.printTreeList.Nodes[i].GetDisplayText(0)).FullFileName, this.printTreeList.Nodes[i].GetDisplayText(1));
						break;
					}
					catch (Exception ex)
					{
						j++;

						if (j < 10)
						{
							ExcelCommonCtls.KillProcess(excelCommonCtls.ProcessId);
							System.Threading.Thread.Sleep(1000);
						}
						else
						{
							MessageBox.Show(ex.Message);
							ExcelMacroHelper.KillExcelProcess();
							break;
						}
					}
				}

				if (j == 10)
				{
					break;
				}
			}
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void previewCheckEdit_Click(object sender, EventArgs e)
		{
		}

		private void previewCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			Point point = this.printTreeList.PointToClient(Control.MousePosition);
			TreeListHitInfo treeListHitInfo = this.printTreeList.CalcHitInfo(point);
			TreeListNode node = treeListHitInfo.Node;

			if (node != null)
			{
				ExcelCommonCtls.PreviewExcelInSheetNameVisible(this.baseFileList.Find(p => p.FileName == node.GetDisplayText(0)).FullFileName, node.GetDisplayText(1));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PrintForm));
			this.treeList = new TreeList();
			this.ColFileName = new TreeListColumn();
			this.imageCollection = new ImageCollection(this.components);
			this.printTreeList = new TreeList();
			this.treeListColumn1 = new TreeListColumn();
			this.treeListColumn2 = new TreeListColumn();
			this.treeListColumn3 = new TreeListColumn();
			this.previewCheckEdit = new RepositoryItemCheckEdit();
			this.printImageCollection = new ImageCollection(this.components);
			this.panel1 = new Panel();
			this.cancelButton = new SimpleButton();
			this.printButton = new SimpleButton();
			this.splitterControl1 = new SplitterControl();
			((ISupportInitialize)this.treeList).BeginInit();
			((ISupportInitialize)this.imageCollection).BeginInit();
			((ISupportInitialize)this.printTreeList).BeginInit();
			((ISupportInitialize)this.previewCheckEdit).BeginInit();
			((ISupportInitialize)this.printImageCollection).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.treeList.Columns.AddRange(new TreeListColumn[]
			{
				this.ColFileName
			});
			this.treeList.ColumnsImageList = this.imageCollection;
			this.treeList.Dock = DockStyle.Left;
			this.treeList.Location = new Point(0, 0);
			this.treeList.Name = "treeList";
			this.treeList.OptionsBehavior.AutoChangeParent = false;
			this.treeList.OptionsBehavior.AutoNodeHeight = false;
			this.treeList.OptionsBehavior.AutoSelectAllInEditor = false;
			this.treeList.OptionsBehavior.CloseEditorOnLostFocus = false;
			this.treeList.OptionsBehavior.Editable = false;
			this.treeList.OptionsBehavior.ResizeNodes = false;
			this.treeList.OptionsBehavior.SmartMouseHover = false;
			this.treeList.OptionsMenu.EnableFooterMenu = false;
			this.treeList.OptionsPrint.PrintHorzLines = false;
			this.treeList.OptionsPrint.PrintVertLines = false;
			this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeList.OptionsSelection.KeepSelectedOnClick = false;
			this.treeList.OptionsView.FocusRectStyle = DrawFocusRectStyle.None;
			this.treeList.OptionsView.ShowHorzLines = false;
			this.treeList.OptionsView.ShowIndicator = false;
			this.treeList.OptionsView.ShowVertLines = false;
			this.treeList.RowHeight = 22;
			this.treeList.SelectImageList = this.imageCollection;
			this.treeList.Size = new Size(297, 420);
			this.treeList.StateImageList = this.imageCollection;
			this.treeList.TabIndex = 37;
			this.treeList.MouseDown += new MouseEventHandler(this.treeList_MouseDown);
			this.ColFileName.Caption = "工程文件列表";
			this.ColFileName.FieldName = "fileName";
			this.ColFileName.MinWidth = 49;
			this.ColFileName.Name = "ColFileName";
			this.ColFileName.Visible = true;
			this.ColFileName.VisibleIndex = 0;
			this.imageCollection.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject("imageCollection.ImageStream");
			this.imageCollection.Images.SetKeyName(0, "Info.png");
			this.imageCollection.Images.SetKeyName(1, "Folder_Closed.png");
			this.imageCollection.Images.SetKeyName(2, "Folder_Opened.png");
			this.printTreeList.Columns.AddRange(new TreeListColumn[]
			{
				this.treeListColumn1,
				this.treeListColumn2,
				this.treeListColumn3
			});
			this.printTreeList.Dock = DockStyle.Fill;
			this.printTreeList.Location = new Point(302, 0);
			this.printTreeList.Name = "printTreeList";
			this.printTreeList.OptionsBehavior.AutoChangeParent = false;
			this.printTreeList.OptionsBehavior.AutoNodeHeight = false;
			this.printTreeList.OptionsBehavior.AutoSelectAllInEditor = false;
			this.printTreeList.OptionsBehavior.CloseEditorOnLostFocus = false;
			this.printTreeList.OptionsBehavior.ResizeNodes = false;
			this.printTreeList.OptionsBehavior.SmartMouseHover = false;
			this.printTreeList.OptionsMenu.EnableFooterMenu = false;
			this.printTreeList.OptionsPrint.PrintHorzLines = false;
			this.printTreeList.OptionsPrint.PrintVertLines = false;
			this.printTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.printTreeList.OptionsSelection.KeepSelectedOnClick = false;
			this.printTreeList.OptionsView.FocusRectStyle = DrawFocusRectStyle.None;
			this.printTreeList.OptionsView.ShowHorzLines = false;
			this.printTreeList.OptionsView.ShowIndicator = false;
			this.printTreeList.OptionsView.ShowVertLines = false;
			this.printTreeList.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.previewCheckEdit
			});
			this.printTreeList.RowHeight = 22;
			this.printTreeList.SelectImageList = this.printImageCollection;
			this.printTreeList.Size = new Size(509, 420);
			this.printTreeList.TabIndex = 38;
			this.printTreeList.AfterDragNode += new AfterDragNodeEventHandler(this.printTreeList_AfterDragNode);
			this.printTreeList.DragLeave += new EventHandler(this.printTreeList_DragLeave);
			this.printTreeList.MouseDown += new MouseEventHandler(this.printTreeList_MouseDown);
			this.treeListColumn1.Caption = "工程表所属文件";
			this.treeListColumn1.FieldName = "工程表所属文件";
			this.treeListColumn1.MinWidth = 33;
			this.treeListColumn1.Name = "treeListColumn1";
			this.treeListColumn1.OptionsColumn.AllowEdit = false;
			this.treeListColumn1.Visible = true;
			this.treeListColumn1.VisibleIndex = 0;
			this.treeListColumn1.Width = 219;
			this.treeListColumn2.Caption = "工程表名称";
			this.treeListColumn2.FieldName = "工程表名称";
			this.treeListColumn2.Name = "treeListColumn2";
			this.treeListColumn2.OptionsColumn.AllowEdit = false;
			this.treeListColumn2.Visible = true;
			this.treeListColumn2.VisibleIndex = 1;
			this.treeListColumn2.Width = 200;
			this.treeListColumn3.AppearanceHeader.Options.UseTextOptions = true;
			this.treeListColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.treeListColumn3.Caption = "预览";
			this.treeListColumn3.ColumnEdit = this.previewCheckEdit;
			this.treeListColumn3.FieldName = "预览";
			this.treeListColumn3.Name = "treeListColumn3";
			this.treeListColumn3.Visible = true;
			this.treeListColumn3.VisibleIndex = 2;
			this.previewCheckEdit.AutoHeight = false;
			this.previewCheckEdit.Name = "previewCheckEdit";
			this.previewCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.previewCheckEdit.CheckedChanged += new EventHandler(this.previewCheckEdit_CheckedChanged);
			this.previewCheckEdit.Click += new EventHandler(this.previewCheckEdit_Click);
			this.printImageCollection.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject("printImageCollection.ImageStream");
			this.printImageCollection.Images.SetKeyName(0, "Folder_Closed.png");
			this.panel1.Controls.Add(this.cancelButton);
			this.panel1.Controls.Add(this.printButton);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Location = new Point(0, 420);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(811, 56);
			this.panel1.TabIndex = 39;
			this.cancelButton.Location = new Point(677, 17);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(87, 27);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "关 闭";
			this.cancelButton.Click += new global::System.EventHandler(this.cancelButton_Click);
			this.printButton.Location = new Point(565, 17);
			this.printButton.Name = "printButton";
			this.printButton.Size = new Size(87, 27);
			this.printButton.TabIndex = 1;
			this.printButton.Text = "打 印";
			this.printButton.Click += new global::System.EventHandler(this.printButton_Click);
			this.splitterControl1.Location = new Point(297, 0);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new Size(5, 420);
			this.splitterControl1.TabIndex = 40;
			this.splitterControl1.TabStop = false;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(811, 476);
			base.Controls.Add(this.printTreeList);
			base.Controls.Add(this.splitterControl1);
			base.Controls.Add(this.treeList);
			base.Controls.Add(this.panel1);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "PrintForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "工程文件套打";
			base.Load += new global::System.EventHandler(this.PrintForm_Load);
			((ISupportInitialize)this.treeList).EndInit();
			((ISupportInitialize)this.imageCollection).EndInit();
			((ISupportInitialize)this.printTreeList).EndInit();
			((ISupportInitialize)this.previewCheckEdit).EndInit();
			((ISupportInitialize)this.printImageCollection).EndInit();
			this.panel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
