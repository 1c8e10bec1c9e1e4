namespace ProjectApp.BusinessCtls
{
    /// <summary>
    /// 基础函数
    /// </summary>
    public static class BaseFunction
    {
        /// <summary>
        /// 取字符串开头的字母部分，如 "AB12" 得 "AB"
        /// </summary>
        public static string GetPreCharecterString(string str)
        {
            int i = 0;
            while (i < str.Length && ((str[i] >= 'A' && str[i] <= 'Z') || (str[i] >= 'a' && str[i] <= 'z')))
            {
                i++;
            }
            return str.Substring(0, i);
        }

        /// <summary>
        /// Excel列字母转列号，如 "A" 得 1，"AB" 得 28
        /// </summary>
        public static int ExcelColumnCharToNum(string columnChar)
        {
            int num = 0;
            foreach (char c in columnChar.ToUpper())
            {
                num = num * 26 + (c - 'A' + 1);
            }
            return num;
        }
    }
}
