/*
 * Holds one saved login with a name, a password and two flags. LoginConfig fills it from a
 * UserInfo element, decrypting PWD, and writes RememberPWD and AutoLogin back as T or F.
 */
namespace ProjectApp.Base
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// 初始化 <see cref="UserInfo"/> 类的新实例
        /// </summary>
        public UserInfo()
        {
            // Both flags start false, matching how LoginConfig treats any stored value other than
            // T.
            RememberPWD = false;
            AutoLogin = false;
        }

        #region 属性

        /// <summary>
        /// 是否自动登录
        /// </summary>
        public bool AutoLogin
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
        /// 是否记住密码
        /// </summary>
        public bool RememberPWD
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
