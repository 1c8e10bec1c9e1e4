namespace ProjectApp
{
    /// <summary>
    /// Excel 文件
    /// </summary>
    public class ExcelFile
    {
        /// <summary>
        /// 文件名(含后缀)，按钮、树节点显示此名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件名(含后缀)，与设置中的文件名比较
        /// </summary>
        public string FileNameExt { get; set; }

        /// <summary>
        /// 文件完整名
        /// </summary>
        public string FullFileName { get; set; }
    }
}
