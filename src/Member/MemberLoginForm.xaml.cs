/*
 * Drives the member login window. CheckUserInfo checks the typed account and password. LoginEvent
 * then sets any proxy and the server URL on the login library and logs in. AfterLoginSuccessfully
 * queries remaining days for every configured product, fills LoginController's usable-product list
 * and uses the current product's days to decide whether to close the dialog or offer a trial.
 * Proxy and offline-first settings live on a second grid that SetMainGridVisble swaps with the
 * main one, and are written back through LoginConfig and the HomeCfg.ini file.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows;
using System.Net;

using System.Security.Cryptography;
using System.IO;
using System.Text;

using System.Windows.Controls;

using System.Windows.Interop;
using System.Timers;
using System.Runtime.InteropServices;
using ProjectApp.LoginAPI;
using ProjectApp.Base;
using System.Linq;

namespace ProjectApp.Member
    {
    /// <summary>
    /// MemberLoginForm.xaml 的交互逻辑
    /// </summary>
    public partial class MemberLoginForm : Window {
    /// <summary>
    /// Static, so the values outlive this window; they are set only after CheckUserInfo ends with a
    /// successful login.
    /// </summary>
    private static string lastPassWord;
    private static string lastUserName;

    /// <summary>
    /// Holds the request from the latest proxy connection test in btnCheckLink_Click.
    /// </summary>
    private System.Net.HttpWebRequest FHttpWebRequest;
    private bool fSwitchUser;
    public MemberLoginForm ( bool switchuser ) {
        // Defaults to true, so a successful login stores the account through SaveUserInfo unless a
        // caller turns this off.
        NeedSaveUserInfo = true;
        fSwitchUser = switchuser;
        InitializeComponent();
        // Both initializers write to named controls, so they must run after InitializeComponent.
        InitProxySetting();
        InitLoginSetting();
        LicenseManager.InitLoginStatusThread();
        LoginManager.Instance.MemberLoginForm = this;
    }

    /// <summary>
    /// 是否需要记住用户信息
    /// </summary>
    public bool NeedSaveUserInfo { get; set; }

    /// <summary>
    /// Returns true only when the library accepts the login and AfterLoginSuccessfully also
    /// succeeds. Empty fields, error codes and exceptions all show a message and return false.
    /// Input is trimmed, so a password made only of spaces counts as empty.
    /// </summary>
    public bool CheckUserInfo() {
        bool result = false;
        string username = TbUserNameBox.Text.Trim();
        string password = tbPasswordBox.Password.Trim();
        try {
            if (TbUserNameBox.Text.Trim() == string.Empty ) {
                MessageBox.Show("请输入海迈造价会员帐号！");
                this.TbUserNameBox.Focus();
                return result;
            }  
            if (tbPasswordBox.Password.Trim() == string.Empty ) {
                MessageBox.Show("请输入密码！");
                this.tbPasswordBox.Focus();
                return result;
            }            
            // LoginEvent codes: 0 means logged in, -5 means the account is online elsewhere, and
            // any other value is an error text read from SollanixHome_GetLastError.
            int loginResult = LoginEvent(username,password);
            if (loginResult == 0) {
                result = AfterLoginSuccessfully();
            } else if (loginResult == -5) {
                // For code -5 the user may force the other session off. The kick dialog is owned
                // by this window's handle, and the login counts as complete only if that call
                // reports success.
                if (MessageBox.Show("当前帐号在线，登录失败！是否强制对方下线？", "信息", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes) {
                    bool kickUserResult = SollanixHome.SollanixHome_ShowKickUser(new WindowInteropHelper(this).Handle);
                    if (kickUserResult) {
                        result = AfterLoginSuccessfully();
                    }

                }
               
            } else {
                // The error text is read into a 256-character buffer. An empty result means the
                // library gave no text, so a generic message is shown instead.
                StringBuilder errorMessage = new StringBuilder(256);
                SollanixHome.SollanixHome_GetLastError(errorMessage,256);
                if (errorMessage.ToString() == string.Empty)
                    {
                    MessageBox.Show("家园网动态链接库不存在或版本不符合！");
                    } else {
                    MessageBox.Show(errorMessage.ToString());
                    }
            }
        } catch ( Exception ex) {
            MessageBox.Show("登录错误，可能原因为：" + ex.Message); 
        }
        // Cached only on success, so a failed attempt never replaces the last working credentials.
        if (result) {
            lastUserName = username;
            lastPassWord = password;
        }
        return result;

    }

    /// <summary>
    /// Prefills the form from the first saved account, which is where SaveUserInfo inserts new
    /// accounts. The password is filled only when remember-password or auto-login was saved for it.
    /// </summary>
    public void InitLoginSetting() {
        if (LoginConfig.Instance.UserInfoList.Any ()) {
            UserInfo userInfo = LoginConfig.Instance.UserInfoList.First();
            if (userInfo != null)
                {
                this.TbUserNameBox.Text = userInfo.UserName;
                this.CkRemeberPwd.IsChecked = userInfo.RememberPWD || userInfo.AutoLogin;
                if (this.CkRemeberPwd.IsChecked.Value)
                    {
                    this.tbPasswordBox.Password = userInfo.PWD;
                    }
                }
            
            }
      
        // Auto-login is on only when the AutoLogin element exists and its Value equals the marker
        // SaveUserInfo writes for a checked box.
        System.Xml.Linq.XElement element = LoginConfig.Instance.GetElementByName("AutoLogin");
        if (element != null && element.Attribute("Value").Value.Equals("是")) {
            this.CkAutoLogin.IsChecked = true;
        } else {
            this.CkAutoLogin.IsChecked = false;
        }

        // The window starts with the settings group and the restart warning hidden.
        this.grpLoginSet.Visibility = System.Windows.Visibility.Hidden;
        this.lbRestartWarning.Visibility = System.Windows.Visibility.Hidden;

    }

    public void InitProxySetting() {
        // The proxy config uses the string "T" for enabled. Any other value leaves the fields
        // untouched and disabled.
        if ("T".Equals(LoginConfig.Instance.ProxyInfo.IsEnable)) {
            this.cbUseProxy.IsChecked = true;
            this.tbAddress.Text = LoginConfig.Instance.ProxyInfo.ProxyIP;
            this.tbPort.Text = LoginConfig.Instance.ProxyInfo.ProxyPort;
            this.tbUserName.Text = LoginConfig.Instance.ProxyInfo.UserName;
            this.tbPwd.Password = LoginConfig.Instance.ProxyInfo.PWD ;
        } else {
            SetProxyTextBoxEnable(false);
        }
    }

    /// <summary>
    /// Enables or disables the four proxy fields together with the connection test button.
    /// </summary>
    public void SetProxyTextBoxEnable(bool aValue) {
        this.tbAddress.IsEnabled = aValue;
        this.tbPort.IsEnabled = aValue;
        this.tbUserName.IsEnabled = aValue;
        this.tbPwd.IsEnabled = aValue;
        this.btnCheckLink.IsEnabled = aValue;
    }

    /// <summary>
    /// Rebuilds LoginController's usable-product list in place. Each product's remaining days are
    /// queried by its numeric MemberTypeCode, stored in Res and mapped to a login state, and only
    /// products with days above zero are kept. For example, 30 days gives Normal and the product is
    /// listed, 0 gives Expire, and -1 gives NoAuthority. A non-numeric MemberTypeCode throws, and
    /// CheckUserInfo catches and reports it. The result is false only when the current product has
    /// days but DoValidateRegister fails.
    /// </summary>
    private bool AfterLoginSuccessfully() {
        bool result = true;
        List<ProductInfo> usableProductList = LoginController.Instance.UsableProductList;
        usableProductList.Clear();
        foreach (ProductInfo productInfo in LoginConfig.Instance.AllProductInfo) {
            int days = SollanixHome.SollanixHome_QueryFeature(int.Parse(productInfo.MemberTypeCode));
            productInfo.Res = days;
            productInfo.LoginState = GetLoginStateByRemainingDays(days);
            if (days > 0) {
                usableProductList.Add (productInfo);
            }
        }
        // The account is saved before the current product is checked, so it is stored even when
        // the product turns out to be expired or unavailable.
        if (NeedSaveUserInfo) {
            SaveUserInfo();
        }
        LoginController.Instance.CurrentUserName = this.TbUserNameBox.Text.Trim();
        int curDays = LoginController.Instance.CurProductInfo.Res;
        if (curDays > 0) {
            if (LicenseManager.DoValidateRegister()) {
                // Setting DialogResult throws unless the window was opened with ShowDialog, and
                // this check avoids setting it while the form is hidden. Hide covers both cases.
                if (this.Visibility == Visibility.Visible) {
                    DialogResult = true;
                }
                this.Hide();
            } else {
                result = false;
                MessageBox.Show("会员登录失败，请联系海迈客服0000-0000000！", "信息", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        } else if (curDays == 0) {
            if (MessageBox.Show("该会员帐号已过期，【是】申请试用软件，【否】关闭，如有疑问请联系海迈客服0000-0000000！", "询问", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes) {
                LoginController.Instance.DoApplyTrialEvent(this.TbUserNameBox.Text.Trim(), LoginController.Instance.CurProductInfo.ProductCode, LoginController.Instance.CurProductVersion);
            }
        } else {
            // Falls back to a generic label when no current product is set.
            string curProductName = (LoginController.Instance.CurProductInfo == null ? "当前产品" : LoginController.Instance.CurProductInfo.ProductName);
            if (MessageBox.Show(string.Format("该会员帐号没有{0}使用权限,【是】申请试用软件，【否】关闭", curProductName), "询问", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes) {
                LoginController.Instance.DoApplyTrialEvent(this.TbUserNameBox.Text.Trim(), LoginController.Instance.CurProductInfo.ProductCode, LoginController.Instance.CurProductVersion);
            }
        }
        return result;
    }

    /// <summary>
    /// Above zero maps to Normal, exactly zero to Expire, and below zero to NoAuthority.
    /// </summary>
    private ProductLoginState GetLoginStateByRemainingDays(int days) {
        if (days > 0) {
            return ProductLoginState.Normal;
        }
        if (days == 0) {
            return ProductLoginState.Expire;
        }
        return ProductLoginState.NoAuthority;
    }

    /// <summary>
    /// Cancelling the settings grid discards edits: every proxy field is reloaded from the stored
    /// config before returning to the main grid.
    /// </summary>
    private void btnCancle_Click(object sender, RoutedEventArgs e) {
        if (LoginConfig.Instance.ProxyInfo.IsEnable == "T") {
            this.cbUseProxy.IsChecked = true;
        } else {
            this.cbUseProxy.IsChecked = false;
            SetProxyTextBoxEnable(false);
        }

        this.tbAddress.Text = LoginConfig.Instance.ProxyInfo.ProxyIP;
        this.tbPort.Text = LoginConfig.Instance.ProxyInfo.ProxyPort;
        this.tbUserName.Text = LoginConfig.Instance.ProxyInfo.UserName;
        this.tbPwd.Password = LoginConfig.Instance.ProxyInfo.PWD;

        SetMainGridVisble(true);


    }

    /// <summary>
    /// Tests the proxy by requesting a fixed web page through it. The proxy settings are saved only
    /// when a response comes back. Any exception, such as a timeout or a refused connection, is
    /// reported as a failure. Nothing happens when the proxy box is unchecked.
    /// </summary>
    private void btnCheckLink_Click(object sender, RoutedEventArgs e) {
        if (CheckProxyInput()) {
            if (this.cbUseProxy.IsChecked == true) {
                FHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create("http://www.sollanix.com");
                // The parse cannot fail here, because CheckProxyInput has already required a
                // positive integer port.
                WebProxy proxy = new WebProxy(this.tbAddress.Text.Trim(), int.Parse(this.tbPort.Text.Trim()));
                FHttpWebRequest.Proxy = proxy;

                try {
                    using (WebResponse response = FHttpWebRequest.GetResponse()) {
                    if (response.ToString() == string.Empty) {
                        MessageBox.Show("连接失败", "测试连接");
                    } else {
                        MessageBox.Show("连接成功", "测试连接");
                        SaveProxyInfo();
                    }
                    }
                } catch (Exception ) {
                    MessageBox.Show("连接失败", "测试连接");
                }
            }
        }
    }

    private void btnNetSetting_Click(object sender, RoutedEventArgs e) {

    }

    private void btnOK_Click(object sender, RoutedEventArgs e) {
        // Saving the proxy and returning to the main grid depend on valid input, but the
        // offline-first choice below is processed either way.
        if (CheckProxyInput()) {
            SaveProxyInfo();
            SetMainGridVisble(true);
        }
        string value;
        string chnValue;
        if ( cbOfflineFirst.IsChecked.Value) {
            value = "1";
            chnValue = "是";

        } else {
            value = "0";
            chnValue = "否";
        }

        // The flag is written as "1" or "0" to the HyLic section of HomeCfg.ini and mirrored into
        // the system config. When the ini file does not exist, neither is written.
        string homeCfgFilePath = LoginConfig.Instance.GetPathByConfigFileName("HomeCfg.ini");

        if ( File.Exists(homeCfgFilePath))
        {
            Ini.Write(homeCfgFilePath, "HyLic", "OfflineFirst", value, string.Empty);
            WriteOffLineFirstToStbFile(chnValue);
        }
    }

    private void cbOfflineFirst_Click(object sender, RoutedEventArgs e) {

    }

    /// <summary>
    /// Checking the box reloads the stored proxy values before enabling the fields. Unchecking
    /// clears them, and the cleared values reach the config only when SaveProxyInfo runs later.
    /// </summary>
    private void cbUseProxy_Click(object sender, RoutedEventArgs e) {
        if (this.cbUseProxy.IsChecked == true) {
            InitProxySetting();
            SetProxyTextBoxEnable(true);
        } else {
            SetProxyTextBoxEnable(false);
            this.tbAddress.Text = string.Empty;
            this.tbPort.Text = string.Empty;
            this.tbPwd.Password = string.Empty;
            this.tbUserName.Text = string.Empty;
        }
    }

    /// <summary>
    /// Checks apply only when the proxy box is checked. Address and port must not be blank, and the
    /// port must parse as an integer above zero, so "0", "-8" and "abc" all get the same message.
    /// </summary>
    private bool CheckProxyInput() {
        if (this.cbUseProxy.IsChecked == true) {
            if (this.tbAddress.Text.Trim() == string.Empty) {
                MessageBox.Show("请输入代理服务器地址！");
                return false;
            }
            if (this.tbPort.Text.Trim() == string.Empty) {
                MessageBox.Show("请输入代理服务器端口！");
                return false;
            }

            int port;
            if (int.TryParse(this.tbPort.Text.Trim(), out port)) {
                if (port <= 0) {
                    MessageBox.Show("端口号必须为大于0的数值！");
                    return false; 
                }
            } else {
                MessageBox.Show("端口号必须为大于0的数值！");
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns the index of the first saved account whose name equals the trimmed user name,
    /// compared case-sensitively, or -1 when none matches.
    /// </summary>
    private int CheckUserExist() {
        for (int i = 0; i < LoginConfig.Instance.UserInfoList.Count; i++) {
            if (LoginConfig.Instance.UserInfoList[i].UserName == this.TbUserNameBox.Text.Trim()) {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Keeps the two boxes consistent: turning auto-login on forces remember-password on, and
    /// clearing remember-password turns auto-login off.
    /// </summary>
    private void CkAutoLogin_Click(object sender, RoutedEventArgs e) {
        if ( this.CkAutoLogin.IsChecked.Value ) {
            this.CkRemeberPwd.IsChecked = true;
        }
    }

    private void CkRemeberPwd_Click(object sender, RoutedEventArgs e) {
        if ( this.CkRemeberPwd.IsChecked == false) {
            this.CkAutoLogin.IsChecked = false;
        }
    }

    private void closeImage_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
        // Closing through the image reports a cancelled dialog.
        DialogResult = false;
        Close();
    }

    /// <summary>
    /// A missing HomeCfg.ini or any value other than "1" means offline-first is off.
    /// </summary>
    private bool GetOffLineFirst() {
        bool offline = false;

        string homeCfgFilePath = LoginConfig.Instance.GetPathByConfigFileName("HomeCfg.ini");

        if (File.Exists (homeCfgFilePath))        {
            string value = Ini.ReadValue(homeCfgFilePath,"OfflineFirst", "HyLic");
            offline = "1".Equals(value);
        }
        return offline;
    }

    private void lbResetPwd_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
        System.Diagnostics.Process.Start(LoginConfig.Instance.MemberLogServerInfo.SollanixResetIP);
    }

    /// <summary>
    /// Sets up the login library before logging in: the proxy from the form fields when the box is
    /// checked, then the server URL. It then logs in with the current product's Guid and version
    /// and returns the library's status code.
    /// </summary>
    private int LoginEvent(string userName, string passWord) {
        if (this.cbUseProxy.IsChecked == true) {
            SollanixHome.SollanixHome_EnableHttpProxy(this.tbAddress.Text.Trim(), this.tbUserName.Text.Trim(), this.tbPwd.Password.Trim(), int.Parse(this.tbPort.Text.Trim()));
        }
        // SollanixLoginIP takes priority over SollanixHomeIP. If both are empty, no URL is set and
        // the library keeps its current one.
        string HomeIP = LoginConfig.Instance.MemberLogServerInfo.SollanixLoginIP;
        if (string.IsNullOrEmpty(HomeIP)) {
            HomeIP = LoginConfig.Instance.MemberLogServerInfo.SollanixHomeIP;
        }
        if (!string.IsNullOrEmpty(HomeIP)) {
            // HomeName is appended directly after the host, with no separator added between them.
            SollanixHome.SollanixHome_SetURL("http://"+HomeIP+ LoginConfig.Instance.MemberLogServerInfo.HomeName);
        }
        
        return SollanixHome.SollanixHome_Login(userName, passWord, LoginController.Instance.CurProductInfo.Guid, LoginController.Instance.CurProductVersion);
    }


    private void LoginImageMouseLeftButtonDown(object sender, RoutedEventArgs e)
    {
        // The return value is discarded; on success the dialog is closed inside
        // AfterLoginSuccessfully.
        CheckUserInfo();

    }

    private void registerImage_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
        System.Diagnostics.Process.Start(LoginConfig.Instance.MemberLogServerInfo.SollanixRegIP);
    }

    /// <summary>
    /// Either copies the proxy form into LoginConfig with IsEnable "T", or clears every proxy
    /// field, sets "F" and turns the proxy off in the login library. In both cases the config is
    /// then persisted.
    /// </summary>
    private void SaveProxyInfo() {
        if (this.cbUseProxy.IsChecked == true) {
            LoginConfig.Instance.ProxyInfo.ProxyIP = this.tbAddress.Text.Trim();
            LoginConfig.Instance.ProxyInfo.ProxyPort = this.tbPort.Text.Trim();
            LoginConfig.Instance.ProxyInfo.UserName = this.tbUserName.Text.Trim();
            LoginConfig.Instance.ProxyInfo.PWD = this.tbPwd.Password.Trim();
            LoginConfig.Instance.ProxyInfo.IsEnable= "T";
        } else {
            LoginConfig.Instance.ProxyInfo.ProxyIP = string.Empty;
            LoginConfig.Instance.ProxyInfo.ProxyPort = string.Empty;
            LoginConfig.Instance.ProxyInfo.UserName = string.Empty;
            LoginConfig.Instance.ProxyInfo.PWD = string.Empty;
            LoginConfig.Instance.ProxyInfo.IsEnable = "F";

            SollanixHome.SollanixHome_DisableHttpProxy();
        }
        LoginConfig.Instance.SaveProxyInfo();

    }

    /// <summary>
    /// Updates the matching saved account in place, or inserts a new one at the front so
    /// InitLoginSetting prefills it next time. LoginConfig.SaveUserInfo receives the index found
    /// before the insert, which is -1 for a new account.
    /// </summary>
    private void SaveUserInfo () {
        int indexOfUserInfoList = CheckUserExist();
        List<UserInfo> userInfoList = LoginConfig.Instance.UserInfoList;
        if (indexOfUserInfoList != -1) {
            UserInfo userInfo = userInfoList[indexOfUserInfoList];
            userInfo.PWD = this.tbPasswordBox.Password.Trim();
            userInfo.RememberPWD = this.CkRemeberPwd.IsChecked == true;
            userInfo.AutoLogin = this.CkAutoLogin.IsChecked == true;
        } else {
            UserInfo UserInfo = new UserInfo ();
            UserInfo.UserName = this.TbUserNameBox.Text.Trim();
            UserInfo.PWD = this.tbPasswordBox.Password.Trim();
            UserInfo.RememberPWD = this.CkRemeberPwd.IsChecked == true;
            UserInfo.AutoLogin = this.CkAutoLogin.IsChecked == true;
            userInfoList.Insert(0, UserInfo );
        }

        LoginConfig.Instance.SaveUserInfo(indexOfUserInfoList);

        // Proxy, auto-login and offline-first settings are stored together with the account, and
        // the system config is saved after each element change.
        this.SaveProxyInfo();
        System.Xml.Linq.XElement element = LoginConfig.Instance.GetElementByName("AutoLogin");
        if (this.CkAutoLogin.IsChecked.Value) {
            element.SetAttributeValue("Value", "是");
        } else {
            element.SetAttributeValue("Value", "否");
        }
        LoginConfig.Instance.SaveSystemConfig();


        System.Xml.Linq.XElement eOffLine = LoginConfig.Instance.GetElementByName("OffLineFirst");
        if (cbOfflineFirst.IsChecked.Value)
        {
            eOffLine.SetAttributeValue("Value", "是");
        }
        else
        {
            eOffLine.SetAttributeValue("Value", "否");
        }
        LoginConfig.Instance.SaveSystemConfig();
    }

    /// <summary>
    /// After this call, exactly one of the main and settings grids is visible.
    /// </summary>
    private void SetMainGridVisble(bool visible) {
        if ( visible ) {
            this.mainGrid.Visibility = System.Windows.Visibility.Visible;
            this.settingGrid.Visibility = System.Windows.Visibility.Hidden;
        } else {
            this.mainGrid.Visibility = System.Windows.Visibility.Hidden;
            this.settingGrid.Visibility = System.Windows.Visibility.Visible;
        }
    }

    /// <summary>
    /// Opening settings enables the proxy fields from the stored flag, not from the current state
    /// of the check box.
    /// </summary>
    private void settingImage_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) { 
        SetMainGridVisble(false);
        if ( LoginConfig.Instance.ProxyInfo.IsEnable == "T") {
            SetProxyTextBoxEnable(true);
        } else {
            SetProxyTextBoxEnable(false);
        }
    }

    private void tbPasswordBox_GotFocus(object sender, RoutedEventArgs e) {
        (e.Source as PasswordBox).SelectAll ();

    }

    private void TbUserNameBox_GotFocus(object sender, RoutedEventArgs e) {
        (e.Source as TextBox).SelectAll ();

    }

    private void Window_Closed(object sender, EventArgs e) {
    }

    /// <summary>
    /// Enter acts on whichever grid is visible: it logs in on the main grid and confirms on the
    /// settings grid.
    /// </summary>
    private void Window_KeyDown ( object sender, System.Windows.Input.KeyEventArgs e ) {
        if (e.Key == System.Windows.Input.Key.Return) {
            if (this.mainGrid.Visibility == System.Windows.Visibility.Visible)
                {
                LoginImageMouseLeftButtonDown(sender, e);
                }
            else if (this.settingGrid.Visibility == System.Windows.Visibility.Visible)
                {
                btnOK_Click(sender, e);
                }

        }
    }
    /// <summary>
    /// Mirrors the offline-first choice into the OffLineFirst element of the system config and
    /// saves it.
    /// </summary>
    private void WriteOffLineFirstToStbFile(string chnOffLineFirstValue)
    {
        System.Xml.Linq.XElement eOffLine = LoginConfig.Instance.GetElementByName("OffLineFirst");
        eOffLine.SetAttributeValue("Value", chnOffLineFirstValue);
        LoginConfig.Instance.SaveSystemConfig();
    }
    }
    }
