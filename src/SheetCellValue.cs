namespace ProjectApp
{
    /// <summary>
    /// Sheet单元格及其值
    /// </summary>
    public class SheetCellValue
    {
        /// <summary>
        /// 单元格名称(column + row表达方式)，如 "B4"
        /// </summary>
        public string Cell { get; set; }

        /// <summary>
        /// 单元格的值
        /// </summary>
        public string Value { get; set; }
    }
}
