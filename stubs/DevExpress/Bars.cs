// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars, .XtraBars.Ribbon,
// .XtraBars.Docking2010.Views): the ribbon is a TabControl with one tab per page, each page's
// groups side by side and each linked item as a real button, label or editor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum DockingViewStyle { Light }
}

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    /// <summary>
    /// 条目：每个链接各有一个界面控件，标题和可见性变化时一并更新
    /// </summary>
    public class BarItem : Component
    {
        private string caption;
        private BarItemVisibility visibility;
        internal readonly List<Control> Views = new List<Control>();

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                foreach (Control view in Views) view.Text = value;
            }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                foreach (Control view in Views) view.Visible = value != BarItemVisibility.Never;
            }
        }

        internal void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal Control CreateView()
        {
            Control view = CreateControl();
            view.Tag = this;
            view.Visible = visibility != BarItemVisibility.Never;
            Views.Add(view);
            return view;
        }

        protected virtual Control CreateControl()
        {
            return new Label { Text = caption, AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
        }
    }

    public class BarButtonItem : BarItem
    {
        protected override Control CreateControl()
        {
            Button button = new Button
            {
                Text = Caption,
                Image = LargeGlyph ?? Glyph,
                TextImageRelation = TextImageRelation.ImageAboveText,
                FlatStyle = FlatStyle.Flat,
                AutoSize = true,
                MinimumSize = new Size(64, 70)
            };
            button.FlatAppearance.BorderSize = 0;
            button.Click += (s, e) => PerformClick();
            return button;
        }
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarHeaderItem : BarItem
    {
    }

    public class BarButtonGroup : BarItem
    {
    }

    /// <summary>
    /// 编辑条目：显示 Edit 所指的单选组或复选框，EditValue 跟随用户的选择
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public RepositoryItem Edit { get; set; }
        public int EditHeight { get; set; }
        public int EditWidth { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                foreach (Control view in Views)
                {
                    if (view is RadioGroup) ((RadioGroup)view).EditValue = value;
                    if (view is CheckBox) ((CheckBox)view).Checked = Convert.ToBoolean(value);
                }
            }
        }

        protected override Control CreateControl()
        {
            RepositoryItemRadioGroup radioItem = Edit as RepositoryItemRadioGroup;
            if (radioItem != null)
            {
                RadioGroup radioGroup = new RadioGroup { Size = new Size(EditWidth, EditHeight > 0 ? EditHeight : 55) };
                radioGroup.Properties.Columns = radioItem.Columns;
                radioGroup.Properties.Items.AddRange(new List<XtraEditors.Controls.RadioGroupItem>(radioItem.Items).ToArray());
                radioGroup.EditValue = editValue;
                radioGroup.EditValueChanged += (s, e) => editValue = radioGroup.EditValue;
                return radioGroup;
            }
            CheckBox checkBox = new CheckBox { Text = Caption, AutoSize = true, Checked = Convert.ToBoolean(editValue) };
            checkBox.CheckedChanged += (s, e) => editValue = checkBox.Checked;
            return checkBox;
        }
    }

    public class BarItems : ItemCollection<BarItem>
    {
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public class BarProperties
        {
            public bool AllowLinkLighting { get; set; }
        }

        public class DockingProperties
        {
            public DockingViewStyle ViewStyle { get; set; }
        }

        public BarAndDockingController(IContainer container) { container.Add(this); }
        public BarProperties PropertiesBar { get; } = new BarProperties();
        public DockingProperties PropertiesDocking { get; } = new DockingProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Office2010 }

    public enum RibbonPageCategoryAlignment { Right }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonMiniToolbar : Component
    {
        public RibbonMiniToolbar(IContainer container) { container.Add(this); }
    }

    /// <summary>
    /// 应用程序菜单：由功能区左端的“文件”按钮弹出
    /// </summary>
    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu(IContainer container) { container.Add(this); }
        public BarItems ItemLinks { get; } = new BarItems();
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        internal void ShowMenu(Control owner)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BarItem item in ItemLinks)
            {
                if (item.Visibility == BarItemVisibility.Never) continue;
                BarItem clicked = item;
                menu.Items.Add(item.Caption, item.Glyph, (s, e) => clicked.PerformClick());
            }
            menu.Show(owner, new Point(0, owner.Height));
        }
    }

    /// <summary>
    /// 页组：条目依次排成一行，相邻的非按钮条目（标签、编辑器）上下叠成一列，组名在下方
    /// </summary>
    public class RibbonPageGroup : Component
    {
        private readonly FlowLayoutPanel itemsPanel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Dock = DockStyle.Fill };
        private readonly Label textLabel = new Label { Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter, Height = 16, ForeColor = Color.DimGray };
        private readonly List<Control> views = new List<Control>();
        internal readonly Panel View = new Panel { AutoSize = true, Height = 100, Margin = new Padding(0, 0, 6, 0), BorderStyle = BorderStyle.FixedSingle };

        public RibbonPageGroup()
        {
            View.Controls.Add(itemsPanel);
            View.Controls.Add(textLabel);
            ItemLinks.Changed = CreateViews;
        }

        public BarItems ItemLinks { get; } = new BarItems();
        public string Name { get; set; }
        public string Text { get { return textLabel.Text; } set { textLabel.Text = value; } }
        public bool Visible { get { return View.Visible; } set { View.Visible = value; } }

        private void CreateViews()
        {
            // 旧的界面控件不再随条目更新
            foreach (Control old in views) ((BarItem)old.Tag).Views.Remove(old);
            views.Clear();
            itemsPanel.Controls.Clear();
            FlowLayoutPanel column = null;
            foreach (BarItem item in ItemLinks)
            {
                Control view = item.CreateView();
                views.Add(view);
                if (item is BarButtonItem)
                {
                    itemsPanel.Controls.Add(view);
                    column = null;
                    continue;
                }
                if (column == null)
                {
                    column = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
                    itemsPanel.Controls.Add(column);
                }
                column.Controls.Add(view);
            }
        }
    }

    public class RibbonPage : Component
    {
        private readonly FlowLayoutPanel groupsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        internal readonly TabPage Tab = new TabPage();

        public RibbonPage()
        {
            Tab.Controls.Add(groupsPanel);
            Groups.Changed = () =>
            {
                groupsPanel.Controls.Clear();
                foreach (RibbonPageGroup group in Groups) groupsPanel.Controls.Add(group.View);
            };
        }

        public ItemCollection<RibbonPageGroup> Groups { get; } = new ItemCollection<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get { return Tab.Text; } set { Tab.Text = value; } }
    }

    /// <summary>
    /// 功能区：停靠在窗体顶部，左端“文件”按钮弹出应用程序菜单，右侧每页一个标签
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl pagesTab = new TabControl { Dock = DockStyle.Fill };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 147;
            Button appButton = new Button { Text = "文件", Dock = DockStyle.Left, Width = 56, FlatStyle = FlatStyle.Flat };
            appButton.Click += (s, e) => (ApplicationButtonDropDownControl as ApplicationMenu)?.ShowMenu(appButton);
            Controls.Add(pagesTab);
            Controls.Add(appButton);
            Pages.Changed = () =>
            {
                pagesTab.TabPages.Clear();
                foreach (RibbonPage page in Pages) pagesTab.TabPages.Add(page.Tab);
            };
        }

        public object ApplicationButtonDropDownControl { get; set; }
        public BarAndDockingController Controller { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }
        public ItemCollection<RibbonMiniToolbar> MiniToolbars { get; } = new ItemCollection<RibbonMiniToolbar>();
        public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
        public ItemCollection<RibbonPage> Pages { get; } = new ItemCollection<RibbonPage>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean TransparentEditorsMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
