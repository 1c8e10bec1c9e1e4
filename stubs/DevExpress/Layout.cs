// Stand-in for the DevExpress WinForms suite (DevExpress.XtraLayout and .XtraLayout.Utils): a
// scrolling panel that places each item's control at the item's designer position, with the
// item's caption as a label to its left; a tabbed group is a TabControl with one page per group.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Custom }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2, 2, 2, 2);
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public LayoutVisibility Visibility { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public ItemCollection<BaseLayoutItem> Items { get; } = new ItemCollection<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        public ItemCollection<BaseLayoutItem> TabPages { get; } = new ItemCollection<BaseLayoutItem>();
        public LayoutControlGroup SelectedTabPage { get; set; }
        /// <summary>
        /// This is ignored: only SelectedTabPage picks the shown page, while DevExpress selects a
        /// page through either property.
        /// </summary>
        public int SelectedTabPageIndex { get; set; }
    }

    /// <summary>
    /// 布局控件：EndInit 时从 Root 起摆放各项；不在可见项中的控件隐藏
    /// </summary>
    public class LayoutControl : Panel, IStyleController, ISupportInitialize
    {
        private const int Margin = 5;

        public LayoutControl() { AutoScroll = true; }

        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { }

        /// <summary>
        /// Items are placed once, at their stored Location and Size, and group borders and captions
        /// are never drawn. Unlike DevExpress, nothing is laid out again when the control resizes
        /// or when items change after EndInit.
        /// </summary>
        public void EndInit()
        {
            foreach (Control control in Controls) control.Visible = false;
            if (Root != null) Place(Root, this, new Point(Margin, Margin));
        }

        private void Place(BaseLayoutItem item, Control host, Point origin)
        {
            if (item.Visibility == LayoutVisibility.Never) return;
            Rectangle bounds = new Rectangle(origin + (Size)item.Location, item.Size);
            if (item is LayoutControlGroup)
            {
                foreach (BaseLayoutItem child in ((LayoutControlGroup)item).Items) Place(child, host, bounds.Location);
            }
            else if (item is TabbedControlGroup)
            {
                TabbedControlGroup tabbed = (TabbedControlGroup)item;
                TabControl tabControl = new TabControl { Bounds = bounds };
                host.Controls.Add(tabControl);
                foreach (BaseLayoutItem page in tabbed.TabPages)
                {
                    if (page.Visibility == LayoutVisibility.Never) continue;
                    TabPage tabPage = new TabPage(page.Text) { AutoScroll = true };
                    tabControl.TabPages.Add(tabPage);
                    if (page == tabbed.SelectedTabPage) tabControl.SelectedTab = tabPage;
                    foreach (BaseLayoutItem child in ((LayoutControlGroup)page).Items) Place(child, tabPage, new Point(Margin, Margin));
                }
            }
            else if (item is LayoutControlItem)
            {
                PlaceControl((LayoutControlItem)item, host, bounds);
            }
        }

        private static void PlaceControl(LayoutControlItem item, Control host, Rectangle bounds)
        {
            Control control = item.Control;
            if (control == null) return;
            Utils.Padding padding = item.Padding;
            Rectangle inner = Rectangle.FromLTRB(bounds.Left + padding.Left, bounds.Top + padding.Top,
                bounds.Right - padding.Right, bounds.Bottom - padding.Bottom);
            if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
            {
                int textWidth = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, host.Font).Width;
                host.Controls.Add(new Label
                {
                    Text = item.Text,
                    Bounds = new Rectangle(inner.Left, inner.Top, textWidth, Math.Min(inner.Height, 20)),
                    TextAlign = ContentAlignment.MiddleLeft
                });
                // The gap after the caption is always 5 pixels.
                // OptionsItemText.TextToControlDistance, which DevExpress uses for this gap, is
                // never read.
                inner = Rectangle.FromLTRB(inner.Left + textWidth + 5, inner.Top, inner.Right, inner.Bottom);
            }
            control.AutoSize = false;
            host.Controls.Add(control);
            control.Bounds = inner;
            control.Visible = true;
        }
    }
}
