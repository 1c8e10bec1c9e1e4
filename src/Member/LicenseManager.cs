using System.IO;
using System.Threading;
using ProjectApp.Base;
using ProjectApp.LoginAPI;
using ProjectApp.Member;

namespace ProjectApp
{
    /// <summary>
    /// 注册验证与会员登录状态
    /// </summary>
    public static class LicenseManager
    {
        private static Thread loginStatusThread;

        /// <summary>
        /// exe旁的ProjectApp.License必须是本机机器码经BaseConfig.Base变换后的值（key和salt与RegForm相同）
        /// </summary>
        public static bool DoValidateRegister()
        {
            string licenseFile = Path.Combine(DsAssembly.CurrentAssemblyFolderPath, "ProjectApp.License");
            if (!File.Exists(licenseFile))
            {
                return false;
            }
            string machineCode = BaseCom.Get1() + BaseCom.Get2();
            return File.ReadAllText(licenseFile).Trim() == BaseConfig.Base(machineCode, "REG_KEY_PLACEHOLDER", "REG_SALT_PLACEHOLDER");
        }

        /// <summary>
        /// 启动后台线程，每分钟查询一次当前产品权限，登录后失去权限即标记为丢失连接
        /// </summary>
        public static void InitLoginStatusThread()
        {
            if (loginStatusThread != null)
            {
                return;
            }
            loginStatusThread = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(60000);
                    ProductInfo productInfo = LoginController.Instance.CurProductInfo;
                    if (productInfo != null && productInfo.LoginState == ProductLoginState.Normal
                        && SollanixHome.SollanixHome_QueryFeature(int.Parse(productInfo.MemberTypeCode)) <= 0)
                    {
                        productInfo.LoginState = ProductLoginState.Lost;
                    }
                }
            });
            loginStatusThread.IsBackground = true;
            loginStatusThread.Start();
        }
    }
}
