// Stand-in for the DevExpress WinForms suite (DevExpress.XtraNavBar): only the two types that the
// INavBarItems interface names; no form shows a navigation bar.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarControl : Control
    {
    }

    public class NavBarGroup : Component
    {
    }
}
