/*
 * Holds the server settings that LoginConfig.MemberLogServerInfo reads from attributes of the
 * server config, found either on a Server child or on the root element.
 */
namespace ProjectApp.Base
{
    /// <summary>
    /// 会员登录服务器信息
    /// </summary>
    public class MemberLogServerInfo
    {
        #region 属性

        /// <summary>
        /// 获取或设置首页名称
        /// </summary>
        public string HomeName
        {
            // When loaded by LoginConfig this always starts with a slash; for example portal
            // becomes /portal.
            get;
            set;
        }

        /// <summary>
        /// 获取或设置首页IP地址
        /// </summary>
        public string SollanixHomeIP
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置登录IP地址
        /// </summary>
        public string SollanixLoginIP
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置注册IP地址
        /// </summary>
        public string SollanixRegIP
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置重置IP地址
        /// </summary>
        public string SollanixResetIP
        {
            // When loaded by LoginConfig, the raw attribute value is prefixed with the http
            // scheme.
            get;
            set;
        }

        /// <summary>
        /// 获取或设置微博IP地址
        /// </summary>
        public string SollanixWeiboIP
        {
            get;
            set;
        }

        #endregion 属性
    }
}
