/*
 * Carries one settable string, a component version number, as a plain data object with no logic.
 */
namespace ProjectApp.Base
{
    /// <summary>
    /// 家园网组件版本信息
    /// </summary>
    public class HomeVersionInfo
    {
        #region 属性

        /// <summary>
        /// 获取或设置家园网组件版本号
        /// </summary>
        public string SollanixHomeVersion
        {
            get;
            set;
        }

        #endregion 属性
    }
}
