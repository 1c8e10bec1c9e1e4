using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using ProjectApp.Base;
using ProjectApp.Properties;

namespace ProjectApp
{
    /// <summary>
    /// 钢筋接头汇总：按分部工程和接头形式合并，写入钢筋接头汇总表并显示
    /// </summary>
    public class TieInSums
    {
        /// <summary>
        /// 各模块接头汇总表读出的行
        /// </summary>
        public List<TieIn> TieInList { get; set; }

        /// <summary>
        /// 接头形式的排列顺序
        /// </summary>
        public string[] OrderDetailNames { get; set; }

        /// <summary>
        /// 主 XtraTabControl 控件
        /// </summary>
        public XtraTabControl XtraTabControl { get; set; }

        /// <summary>
        /// 执行钢筋接头汇总
        /// </summary>
        public void ExcuteTieIn()
        {
            try
            {
                // 分部工程和接头形式都相同的行合并，每种规格分别求和，合计为各规格之和；
                // 按接头形式在OrderDetailNames中的位置排序（不在其中的排在最后）
                List<TieIn> list = TieInList
                    .GroupBy(p => new { p.Name, p.DetailName })
                    .Select(g => new TieIn
                    {
                        Name = g.Key.Name,
                        DetailName = g.Key.DetailName,
                        TieInValues = g.First().TieInValues.Keys.ToDictionary(k => k, k => g.Sum(p => p.TieInValues[k]))
                    })
                    .OrderBy(p => SumsTabPage.OrderIndex(OrderDetailNames, p.DetailName))
                    .ToList();
                foreach (TieIn tieIn in list)
                {
                    tieIn.Values = tieIn.TieInValues.Values.Sum();
                }

                string fullFileName = string.Format("{0}\\User\\{1}\\{2}", DsAssembly.CurrentAssemblyFolderPath,
                    Settings.Default.ExcelDir, Settings.Default.SumTieInFileName);
                ExcelCommonCtls.TieInListComToExcel(list, fullFileName, Settings.Default.SumTieInSheetName);
                SumsTabPage.Show(XtraTabControl, fullFileName, Settings.Default.SumTieInFileName, Settings.Default.SumTieInSheetName);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }
}
