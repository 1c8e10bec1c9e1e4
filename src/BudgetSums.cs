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
    /// 土建预算汇总：合并相同子目，排序后写入土建工程汇总表并显示
    /// </summary>
    public class BudgetSums
    {
        /// <summary>
        /// 各模块汇总表读出的子目
        /// </summary>
        public List<Budget> BudgetList { get; set; }

        /// <summary>
        /// 分部工程的排列顺序
        /// </summary>
        public string[] OrderNames { get; set; }

        /// <summary>
        /// 主 XtraTabControl 控件
        /// </summary>
        public XtraTabControl XtraTabControl { get; set; }

        /// <summary>
        /// 执行土建预算汇总
        /// </summary>
        public void ExcuteBudget()
        {
            try
            {
                // 分部工程、清单名称、定额编号、项目名称和单位都相同的子目合并为一项；
                // 按分部工程在OrderNames中的位置排序（不在其中的排在最后），再按清单排序号排序
                List<Budget> list = BudgetList
                    .GroupBy(p => new { p.Name, p.SubName, p.NoName, p.DetailName, p.Unit })
                    .Select(g => new Budget
                    {
                        Name = g.Key.Name,
                        SubName = g.Key.SubName,
                        NoName = g.Key.NoName,
                        DetailName = g.Key.DetailName,
                        Unit = g.Key.Unit,
                        SortNo = g.First().SortNo,
                        Values = g.Sum(p => p.Value),
                        ValueArray = g.Select(p => p.Value).ToList(),
                        ValueCount = g.Count(),
                        Content = string.Join("\n", g.Select(p => p.SheetName + "：" + p.Value))
                    })
                    .OrderBy(p => SumsTabPage.OrderIndex(OrderNames, p.Name))
                    .ThenBy(p => p.SortNo)
                    .ToList();
                int maxCount = list.Count > 0 ? list.Max(p => p.ValueCount) : 0;

                // 单位对应的数字格式，设置为"单位:格式"的逗号列表，如"m3:0.00,t:0.000"
                Dictionary<string, string> unitValues = new Dictionary<string, string>();
                foreach (string unitValue in Settings.Default.SumUnitFormatList.Trim().Split(','))
                {
                    string[] pair = unitValue.Split(':');
                    if (pair.Length == 2)
                    {
                        unitValues[pair[0]] = pair[1];
                    }
                }

                string fullFileName = string.Format("{0}\\User\\{1}\\{2}", DsAssembly.CurrentAssemblyFolderPath,
                    Settings.Default.ExcelDir, Settings.Default.SumCivilFileName);
                ExcelCommonCtls.BudgetListComToExcel(list, maxCount, fullFileName, Settings.Default.SumCivilSheetName, unitValues);
                SumsTabPage.Show(XtraTabControl, fullFileName, Settings.Default.SumCivilFileName, Settings.Default.SumCivilSheetName);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }
}
