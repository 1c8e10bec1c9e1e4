// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors and its Controls and
// Repository namespaces): the editors are the matching System.Windows.Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder }

    public enum StyleIndeterminate { Unchecked }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        // 单选按钮上显示的文字
        internal string Description { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        // 属性变化时通知所属编辑器
        internal Action Changed;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; Changed?.Invoke(); }
        }

        public void BeginInit() { }
        public void EndInit() { Changed?.Invoke(); }
    }

    public class RepositoryItemCollection : ItemCollection<RepositoryItem>
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; Changed?.Invoke(); }
        }

        public int MaxLength { get; set; }
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public int LinesCount { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        internal CheckEdit OwnerEdit;

        public event EventHandler CheckedChanged;
        public event EventHandler Click;

        public StyleIndeterminate NullStyle { get; set; }

        // CheckEdit 的 Text 就是它的标题
        public string Caption
        {
            get { return OwnerEdit != null ? OwnerEdit.Text : caption; }
            set { if (OwnerEdit != null) OwnerEdit.Text = value; else caption = value; }
        }

        /// <summary>
        /// 单元格内的勾选：以单元格的值建一个 CheckEdit，先发 Click，再翻转并发 CheckedChanged；
        /// 每次翻转前先把新值写回单元格，处理程序随后可以改写
        /// </summary>
        internal void ClickInPlace(bool value, Action<bool> post)
        {
            CheckEdit edit = new CheckEdit { Checked = value };
            edit.CheckedChanged += (s, e) =>
            {
                post(edit.Checked);
                CheckedChanged?.Invoke(edit, e);
            };
            Click?.Invoke(edit, EventArgs.Empty);
            edit.Checked = !edit.Checked;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items.Changed = () => Changed?.Invoke();
        }

        public ItemCollection<RadioGroupItem> Items { get; } = new ItemCollection<RadioGroupItem>();
        public BorderStyles BorderStyle { get; set; }

        public int Columns
        {
            get { return columns; }
            set { columns = value; Changed?.Invoke(); }
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// 编辑器的样式来源（LayoutControl）
    /// </summary>
    public interface IStyleController
    {
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnLoad(EventArgs e)
        {
            Appearance.ApplyTo(this);
            base.OnLoad(e);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }

        protected override void OnCreateControl()
        {
            Appearance.ApplyTo(this);
            // Mono 的 Label 放不下一行字时什么也不画
            Height = Math.Max(Height, PreferredHeight);
            base.OnCreateControl();
        }
    }

    public class SimpleButton : Button
    {
        public IStyleController StyleController { get; set; }
    }

    public class SplitterControl : Splitter
    {
    }

    public class TextEdit : TextBox
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties)
        {
            Properties = properties;
            properties.Changed = ApplyProperties;
        }

        public RepositoryItemTextEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        protected virtual void ApplyProperties()
        {
            ReadOnly = Properties.ReadOnly;
            PasswordChar = Properties.PasswordChar;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Properties.MaxLength > 0) MaxLength = Properties.MaxLength;
            Properties.Appearance.ApplyTo(this);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit { OwnerEdit = this };
            Properties.Changed = () => AutoCheck = !Properties.ReadOnly;
        }

        public RepositoryItemCheckEdit Properties { get; }
        public IStyleController StyleController { get; set; }
    }

    /// <summary>
    /// 单选组：Properties.Items 的每一项是一个 RadioButton，按 Properties.Columns 分列；
    /// EditValue 等于哪一项的 Value 就选中哪一项
    /// </summary>
    public class RadioGroup : Panel
    {
        private object editValue;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            Properties.Changed = CreateButtons;
        }

        // 选择变化时通知工具条上的编辑项
        internal event EventHandler EditValueChanged;

        public RepositoryItemRadioGroup Properties { get; }
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void CreateButtons()
        {
            Controls.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton button = new RadioButton
                {
                    Text = item.Description,
                    Tag = item,
                    Checked = Equals(item.Value, editValue)
                };
                button.CheckedChanged += (s, e) =>
                {
                    if (!button.Checked) return;
                    // 只读时退回原来的选择
                    if (Properties.ReadOnly) ShowValue();
                    else EditValue = item.Value;
                };
                Controls.Add(button);
            }
            PlaceButtons();
        }

        private void ShowValue()
        {
            foreach (RadioButton button in Controls)
            {
                button.Checked = Equals(((RadioGroupItem)button.Tag).Value, editValue);
            }
        }

        private void PlaceButtons()
        {
            int count = Controls.Count;
            if (count == 0) return;
            int columns = Properties.Columns > 0 ? Properties.Columns : count;
            int rows = (count + columns - 1) / columns;
            int width = ClientSize.Width / columns, height = Math.Max(ClientSize.Height / rows, 20);
            for (int i = 0; i < count; i++)
            {
                Controls[i].SetBounds(i % columns * width + 2, i / columns * height, width - 2, height);
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            PlaceButtons();
        }
    }
}
