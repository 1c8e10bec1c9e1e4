// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTab): XtraTabControl and
// XtraTabPage are the System.Windows.Forms TabControl and TabPage.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public string PaintStyleName { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        /// <summary>
        /// Here the title becomes the page's whole tooltip text, while DevExpress shows
        /// TooltipTitle as a separate heading.
        /// </summary>
        public string TooltipTitle
        {
            get { return ToolTipText; }
            set { ToolTipText = value; }
        }
    }
}
