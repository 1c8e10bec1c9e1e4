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
    /// 钢筋重量汇总：按分部工程和专业分部合并，写入钢筋重量汇总表并显示
    /// </summary>
    public class SteelSums
    {
        /// <summary>
        /// 各模块钢筋汇总表读出的行
        /// </summary>
        public List<Steel> SteelList { get; set; }

        /// <summary>
        /// 专业分部的排列顺序
        /// </summary>
        public string[] OrderSubNames { get; set; }

        /// <summary>
        /// 主 XtraTabControl 控件
        /// </summary>
        public XtraTabControl XtraTabControl { get; set; }

        /// <summary>
        /// 执行钢筋重量汇总
        /// </summary>
        public void ExcuteSteel()
        {
            try
            {
                // 分部工程和专业分部都相同的行合并，每种规格分别求和，合计为各规格之和；
                // 按专业分部在OrderSubNames中的位置排序（不在其中的排在最后）
                List<Steel> list = SteelList
                    .GroupBy(p => new { p.Name, p.SubName })
                    .Select(g => new Steel
                    {
                        Name = g.Key.Name,
                        SubName = g.Key.SubName,
                        SteelValues = g.First().SteelValues.Keys.ToDictionary(k => k, k => g.Sum(p => p.SteelValues[k]))
                    })
                    .OrderBy(p => SumsTabPage.OrderIndex(OrderSubNames, p.SubName))
                    .ToList();
                foreach (Steel steel in list)
                {
                    steel.Values = steel.SteelValues.Values.Sum();
                }

                string fullFileName = string.Format("{0}\\User\\{1}\\{2}", DsAssembly.CurrentAssemblyFolderPath,
                    Settings.Default.ExcelDir, Settings.Default.SumSteelFileName);
                ExcelCommonCtls.SteelListComToExcel(list, fullFileName, Settings.Default.SumSteelSheetName);
                SumsTabPage.Show(XtraTabControl, fullFileName, Settings.Default.SumSteelFileName, Settings.Default.SumSteelSheetName);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }
}
