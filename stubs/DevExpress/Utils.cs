// Stand-in for the DevExpress WinForms suite (DevExpress.Utils): appearance settings, tool tip
// controller and image collection, on top of System.Windows.Forms. No DevExpress code is used.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Lacks the Default member that the DevExpress enum also has.
    /// </summary>
    public enum DefaultBoolean { True, False }

    public enum HorzAlignment { Center, Far }

    public enum FormatType { Numeric }

    public enum ToolTipType { SuperTip }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>
    /// 外观设置：只有 Options 打开的项才会套用到控件上
    /// </summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>
        /// Only back colour, fore colour and font are applied here; TextOptions is stored but never
        /// applied, whereas DevExpress also honours it when UseTextOptions is set.
        /// </summary>
        internal void ApplyTo(Control control)
        {
            if (Options.UseBackColor) control.BackColor = BackColor;
            if (Options.UseForeColor) control.ForeColor = ForeColor;
            if (Options.UseFont && Font != null) control.Font = Font;
        }
    }

    /// <summary>
    /// 带 AddRange 的集合；内容变化时通知所有者重建界面
    /// </summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal System.Action Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items) Items.Add(item);
            Changed?.Invoke();
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class ToolTipController : Component
    {
        public ToolTipController(IContainer container) { container.Add(this); }
        public ToolTipType ToolTipType { get; set; }
    }

    /// <summary>
    /// 图像流（资源中保存的图像）；没有图像随程序发布，故为空
    /// </summary>
    public class ImageCollectionStreamer
    {
    }

    public class ImageCollectionImages
    {
        internal readonly List<Image> List = new List<Image>();

        // 键名只供设计器使用
        public void SetKeyName(int index, string name) { }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { container.Add(this); }
        /// <summary>
        /// Setting ImageStream loads nothing into Images here, whereas DevExpress fills the
        /// collection from the stream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
