/*
 * Describes one product entry read from ProductInfo.config, together with its runtime login state.
 * ProductLoginState lists the outcomes a login can have, with NotLoggedIn as the zero value.
 * LoginConfig.AllProductInfo fills nine string properties from XML attributes of the same names.
 * DisplayName, InstallLocation, LoginState and Res are left for other code to set.
 */
namespace ProjectApp.Base
{
    /// <summary>
    /// 产品信息
    /// </summary>
    public class ProductInfo
    {
        /// <summary>
        /// 初始化 <see cref="ProductInfo"/> 类的新实例
        /// </summary>
        public ProductInfo()
        {
            // NotLoggedIn equals the enum default because its value is 0, so a freshly parsed
            // product reads as not logged in until a login result replaces it.
            LoginState = ProductLoginState.NotLoggedIn;
        }

        #region 属性

        /// <summary>
        /// 获取或设置插件名
        /// </summary>
        public string AddinFileName
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置插件id
        /// </summary>
        public string AppId
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置程序集文件名
        /// </summary>
        public string AssemblyFileName
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置显示名称
        /// </summary>
        public string DisplayName
        {
            // Not read from ProductInfo.config by LoginConfig, so it stays null unless other code
            // assigns it.
            get;
            set;
        }

        /// <summary>
        /// 获取或设置文件名
        /// </summary>
        public string FileName
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置完整类名
        /// </summary>
        public string FullClassName
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置Guid值
        /// </summary>
        public string Guid
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置安装路径
        /// </summary>
        public string InstallLocation
        {
            // Also not read from the config file, so it stays null on parsed products.
            get;
            set;
        }

        /// <summary>
        /// 获取或设置登录状态(ProductLoginState类型)
        /// </summary>
        public ProductLoginState LoginState
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置会员类型代码
        /// </summary>
        public string MemberTypeCode
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置产品代码
        /// </summary>
        public string ProductCode
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置产品名称
        /// </summary>
        public string ProductName
        {
            get;
            set;
        }

        /// <summary>
        /// Plain int that the config loader never sets, so it stays 0 on parsed products.
        /// </summary>
        public int Res
        {
            get;
            set;
        }

        #endregion 属性
    }

    /// <summary>
    /// 产品登录状态枚举
    /// </summary>
    public enum ProductLoginState
    {
        /// <summary>
        /// 未登录
        /// </summary>
        NotLoggedIn = 0,

        /// <summary>
        /// 登录正常
        /// </summary>
        Normal = 1,

        /// <summary>
        /// 账号已过期
        /// </summary>
        Expire = 2,

        /// <summary>
        /// 没有使用权限
        /// </summary>
        NoAuthority = 3,

        /// <summary>
        /// 丢失连接
        /// </summary>
        Lost = 4,

        /// <summary>
        /// 登陆数达到最大值
        /// </summary>
        TickedOut = 5
    }
}
