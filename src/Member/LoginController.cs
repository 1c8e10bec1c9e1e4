using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ProjectApp.Base;
using ProjectApp.TrialService;

namespace ProjectApp.Member
{
    /// <summary>
    /// 会员登录结果（单例模式）：可用产品、当前用户、当前产品与试用申请
    /// </summary>
    public class LoginController
    {
        private static LoginController loginController;
        private readonly List<ProductInfo> usableProductList = new List<ProductInfo>();

        /// <summary>
        /// 返回LoginController唯一实例
        /// </summary>
        public static LoginController Instance
        {
            get
            {
                if (loginController == null)
                {
                    loginController = new LoginController();
                }
                return loginController;
            }
        }

        /// <summary>
        /// 登录后有使用权限的产品（同一个列表，登录时就地清空重填）
        /// </summary>
        public List<ProductInfo> UsableProductList
        {
            get { return usableProductList; }
        }

        /// <summary>
        /// 当前登录的会员帐号
        /// </summary>
        public string CurrentUserName
        {
            get;
            set;
        }

        /// <summary>
        /// ProductInfo.config中ProductCode为本产品(ProductType.ModularQs)的那一项，没有则为null
        /// </summary>
        public ProductInfo CurProductInfo
        {
            get
            {
                return LoginConfig.Instance.AllProductInfo == null ? null
                    : LoginConfig.Instance.AllProductInfo.FirstOrDefault(p => p.ProductCode == ProductType.ModularQs.ToString());
            }
        }

        /// <summary>
        /// 当前产品版本号（程序集版本）
        /// </summary>
        public string CurProductVersion
        {
            get { return DsAssembly.CurrentAssemblyFileVersion; }
        }

        /// <summary>
        /// 通过试用服务为会员申请当前产品的试用，并提示结果
        /// </summary>
        public void DoApplyTrialEvent(string userName, string productCode, string version)
        {
            IBimProductTrialService trialService = new BimProductTrialServiceClient();
            if (!trialService.CanApplyTrial(productCode, version))
            {
                MessageBox.Show("该产品暂不能申请试用！", "信息");
                return;
            }
            TrialUserInfo trialUserInfo = trialService.GetTrialUserInfoByUserName(userName) ?? new TrialUserInfo { UserName = userName };
            if (trialService.ApplyTrial(trialUserInfo, productCode, version) > 0)
            {
                MessageBox.Show("申请试用成功，请重新登录！", "信息");
            }
            else
            {
                MessageBox.Show("申请试用失败！", "信息");
            }
        }
    }
}
