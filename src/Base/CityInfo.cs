namespace ProjectApp.Base
{
    /// <summary>
    /// 城市信息
    /// </summary>
    public class CityInfo
    {
        #region 属性

        /// <summary>
        /// 获取或设置所属省份ID
        /// </summary>
        public string PID
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置城市名称
        /// </summary>
        public string CityName
        {
            get;
            set;
        }

        #endregion 属性
    }
}
