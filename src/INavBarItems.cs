/*
 * Contract for an object that holds an ExcelFile list together with DevExpress navigation bar,
 * group and tab controls, and adds a navigation item for a given file name through
 * CreateNavBarItem.
 */
using System.Collections.Generic;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;

namespace ProjectApp
{
    public interface INavBarItems
    {
        //文件List
        List<ExcelFile> FileList
        {
            get;
            set;
        }

        NavBarControl NavBarControl
        {
            get;
            set;
        }

        NavBarGroup NavBarGroup
        {
            get;
            set;
        }

        XtraTabControl XtraTabControl
        {
            get;
            set;
        }

        //创建Nav项
        void CreateNavBarItem(string fileName);
    }
}
