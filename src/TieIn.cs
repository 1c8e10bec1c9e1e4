using System.Collections.Generic;

namespace ProjectApp
{
    /// <summary>
    /// 钢筋接头汇总项
    /// </summary>
    public class TieIn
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
        /// 接头形式
        /// </summary>
        public string DetailName { get; set; }

        /// <summary>
        /// 各规格的接头个数
        /// </summary>
        public Dictionary<string, float> TieInValues { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        public float Values { get; set; }
    }
}
