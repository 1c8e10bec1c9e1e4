namespace ProjectApp.Member
{
    /// <summary>
    /// 会员登录窗体管理（单例模式）
    /// </summary>
    public class LoginManager
    {
        private static LoginManager loginManager;

        /// <summary>
        /// 返回LoginManager唯一实例
        /// </summary>
        public static LoginManager Instance
        {
            get
            {
                if (loginManager == null)
                {
                    loginManager = new LoginManager();
                }
                return loginManager;
            }
        }

        /// <summary>
        /// 当前的会员登录窗体（窗体构造时登记）
        /// </summary>
        public MemberLoginForm MemberLoginForm
        {
            get;
            set;
        }
    }
}
