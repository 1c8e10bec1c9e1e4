using System.Collections.Generic;

namespace ProjectApp
{
    /// <summary>
    /// 土建预算汇总项（模块汇总表的一行，或汇总后的一组）
    /// </summary>
    public class Budget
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
        /// 清单名称
        /// </summary>
        public string SubName { get; set; }

        /// <summary>
        /// 定额编号
        /// </summary>
        public string NoName { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string DetailName { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 工程量
        /// </summary>
        public float Value { get; set; }

        /// <summary>
        /// 清单排序号
        /// </summary>
        public int SortNo { get; set; }

        /// <summary>
        /// 合计工程量
        /// </summary>
        public float Values { get; set; }

        /// <summary>
        /// 参与合计的各个工程量
        /// </summary>
        public List<float> ValueArray { get; set; }

        /// <summary>
        /// 参与合计的工程量个数
        /// </summary>
        public int ValueCount { get; set; }

        /// <summary>
        /// 备注：每个工程量一行
        /// </summary>
        public string Content { get; set; }
    }
}
