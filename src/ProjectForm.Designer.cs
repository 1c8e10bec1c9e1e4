namespace ProjectApp
{
    partial class ProjectForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectForm));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.projectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectSelectItemCheckEd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.projectDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectDeleteItemCheckEd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.delButton = new DevExpress.XtraEditors.SimpleButton();
            this.loadButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectSelectItemCheckEd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDeleteItemCheckEd)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.projectSelectItemCheckEd,
            this.projectDeleteItemCheckEd});
            this.gridControl.Size = new System.Drawing.Size(553, 290);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.projectName,
            this.projectSelect,
            this.projectDelete});
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupPanelText = " ";
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // projectName
            // 
            this.projectName.Caption = "工程名称";
            this.projectName.FieldName = "projectName";
            this.projectName.Name = "projectName";
            this.projectName.OptionsColumn.AllowEdit = false;
            this.projectName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.projectName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.projectName.Visible = true;
            this.projectName.VisibleIndex = 0;
            this.projectName.Width = 334;
            // 
            // projectSelect
            // 
            this.projectSelect.AppearanceHeader.Options.UseTextOptions = true;
            this.projectSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.projectSelect.Caption = "选定工程";
            this.projectSelect.ColumnEdit = this.projectSelectItemCheckEd;
            this.projectSelect.FieldName = "projectSelect";
            this.projectSelect.Name = "projectSelect";
            this.projectSelect.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.projectSelect.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.projectSelect.Visible = true;
            this.projectSelect.VisibleIndex = 1;
            this.projectSelect.Width = 98;
            // 
            // projectSelectItemCheckEd
            // 
            this.projectSelectItemCheckEd.AutoHeight = false;
            this.projectSelectItemCheckEd.Name = "projectSelectItemCheckEd";
            this.projectSelectItemCheckEd.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.projectSelectItemCheckEd.CheckedChanged += new System.EventHandler(this.projectSelectItemCheckEd_CheckedChanged);
            this.projectSelectItemCheckEd.Click += new System.EventHandler(this.projectSelectItemCheckEd_Click);
            // 
            // projectDelete
            // 
            this.projectDelete.AppearanceHeader.Options.UseTextOptions = true;
            this.projectDelete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.projectDelete.Caption = "删除工程";
            this.projectDelete.ColumnEdit = this.projectDeleteItemCheckEd;
            this.projectDelete.FieldName = "projectDelete";
            this.projectDelete.Name = "projectDelete";
            this.projectDelete.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.projectDelete.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.projectDelete.Visible = true;
            this.projectDelete.VisibleIndex = 2;
            this.projectDelete.Width = 103;
            // 
            // projectDeleteItemCheckEd
            // 
            this.projectDeleteItemCheckEd.AutoHeight = false;
            this.projectDeleteItemCheckEd.Name = "projectDeleteItemCheckEd";
            this.projectDeleteItemCheckEd.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.projectDeleteItemCheckEd.CheckedChanged += new System.EventHandler(this.projectDeleteItemCheckEd_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.delButton);
            this.panel1.Controls.Add(this.loadButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 290);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(553, 62);
            this.panel1.TabIndex = 2;
            // 
            // delButton
            // 
            this.delButton.Location = new System.Drawing.Point(303, 19);
            this.delButton.Name = "delButton";
            this.delButton.Size = new System.Drawing.Size(99, 23);
            this.delButton.TabIndex = 1;
            this.delButton.Text = "删除选定工程";
            this.delButton.Click += new System.EventHandler(this.delButton_Click);
            // 
            // loadButton
            // 
            this.loadButton.Location = new System.Drawing.Point(169, 19);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(97, 23);
            this.loadButton.TabIndex = 0;
            this.loadButton.Text = "加载选定工程";
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // ProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 352);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProjectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工程选择与删除";
            this.Load += new System.EventHandler(this.ProjectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectSelectItemCheckEd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDeleteItemCheckEd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn projectName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit projectSelectItemCheckEd;
        private DevExpress.XtraGrid.Columns.GridColumn projectSelect;
        private DevExpress.XtraGrid.Columns.GridColumn projectDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit projectDeleteItemCheckEd;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton delButton;
        private DevExpress.XtraEditors.SimpleButton loadButton;
    }
}
