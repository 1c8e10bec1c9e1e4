using System.Collections.Generic;

namespace ProjectApp
{
    /// <summary>
    /// 钢筋重量汇总项
    /// </summary>
    public class Steel
    {
        /// <summary>
        /// 来源Sheet名
        /// </summary>
        public string SheetName { get; set; }

        /// <summary>
        /// 分部工程
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 专业分部
        /// </summary>
        public string SubName { get; set; }

        /// <summary>
        /// 各钢筋规格的重量
        /// </summary>
        public Dictionary<string, float> SteelValues { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        public float Values { get; set; }
    }
}
