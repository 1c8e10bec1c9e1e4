/*
 * Holds proxy settings as plain strings, filled from the ProxyInfo element of ProxyInfo.config by
 * LoginConfig.ProxyInfo and written back by SaveProxyInfo. IsEnable and IsLogin keep the raw
 * attribute text rather than booleans. PWD holds the decrypted password in memory and is encrypted
 * again only when saved.
 */
namespace ProjectApp.Base
{
    /// <summary>
    /// 代理服务器信息
    /// </summary>
    public class ProxyInfo
    {
        #region 属性

        /// <summary>
        /// 获取或设置是否允许登录
        /// </summary>
        public string IsEnable
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置是否需要代理服务器信息允许登录
        /// </summary>
        public string IsLogin
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置代理服务器地址
        /// </summary>
        public string ProxyIP
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置代理服务器端口
        /// </summary>
        public string ProxyPort
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置密码
        /// </summary>
        public string PWD
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置用户名
        /// </summary>
        public string UserName
        {
            get;
            set;
        }

        #endregion 属性
    }
}
