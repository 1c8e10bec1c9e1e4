using System;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace ProjectApp
{
    /// <summary>
    /// 汇总结果的排序与显示（BudgetSums、SteelSums、TieInSums 共用）
    /// </summary>
    internal static class SumsTabPage
    {
        /// <summary>
        /// 名称在排序列表中的位置，不在列表中的排在最后
        /// </summary>
        public static int OrderIndex(string[] orderNames, string name)
        {
            int index = Array.IndexOf(orderNames, name);
            return index < 0 ? orderNames.Length : index;
        }

        /// <summary>
        /// 在主标签控件中显示汇总表：关闭上次汇总打开的标签页后重新读取。
        /// 汇总在子线程中执行，而界面线程正在WaitOne等待它们，同步Invoke会卡死，所以用BeginInvoke交给界面线程
        /// </summary>
        public static void Show(XtraTabControl tabControl, string fullFileName, string fileName, string sheetName)
        {
            tabControl.BeginInvoke(new MethodInvoker(() =>
            {
                for (int i = tabControl.TabPages.Count - 1; i >= 0; i--)
                {
                    if (tabControl.TabPages[i].Name == fileName)
                    {
                        tabControl.TabPages.RemoveAt(i);
                    }
                }
                ExcelDevGridCtls.CreateCurSheetTabOleDbData(tabControl, fullFileName, fileName, sheetName);
            }));
        }
    }
}
