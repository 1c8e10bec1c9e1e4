/*
 * Loads login-related settings from XML files in a Config folder beside this assembly and shares
 * them through a single instance. Each property parses its file on first read and caches the
 * result; a missing file shows a message box and returns null, so the next read tries again.
 * Proxy, user and system settings also keep their parsed XML trees, so the Save methods edit and
 * write back the same document; the matching getter therefore has to run before its save.
 * Passwords go through StringEncryption with one fixed key on both load and save.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Xml.Linq;
using ProjectApp.Member;

namespace ProjectApp.Base
{
    /// <summary>
    /// 会员登录Config管理类(单例模式)
    /// </summary>
    public class LoginConfig
    {
        #region 字段

        private const string bimLoginProductName = "BIMLogin";
        private const string cityInfoConfigName = "Cities.config";
        private const string homeVersionInfoConfigName = "HomeVersion.config";
        /// <summary>
        /// Used for every password encrypt and decrypt in this class, so files written by the Save
        /// methods are read back with the same key.
        /// </summary>
        private const string memberInfoEncryptKey = "XXXXXXXX";
        private const string memberLogProxyInfoConfigName = "ProxyInfo.config";
        private const string memberLogServerInfoConfigName = "SollanixHomeIP.config";
        private const string productInfoConfigName = "ProductInfo.config";
        private const string provinceInfoConfigName = "Provinces.config";
        /// <summary>
        /// Despite its extension this file is parsed as XML by XElement.Load.
        /// </summary>
        private const string systemConfigName = "SystemConfig.stb";
        private const string userInfoConfigName = "UserInfo.config";

        //用来保存Config的变量
        private static LoginConfig loginConfig;
        /// <summary>
        /// Cache fields: null means the file has not been parsed yet or was missing at the last
        /// attempt; once set, a value is reused and not reloaded, even if the file changes on disk.
        /// </summary>
        private List<ProductInfo> allProductInfo;

        private List<CityInfo> cityInfo;
        private ProxyInfo memberLogProxyInfo;
        private MemberLogServerInfo memberLogServerInfo;

        private Dictionary<string, string> provinceInfo;

        /// <summary>
        /// Root of ProxyInfo.config, kept so SaveProxyInfo edits and saves the whole loaded
        /// document rather than a new one.
        /// </summary>
        private XElement proxyInfoRootXElement;

        private XElement systemConfigXElement;

        private List<UserInfo> userInfoList;

        /// <summary>
        /// Root of UserInfo.config; its UserInfo children are kept in the same order as
        /// userInfoList, so an index means the same user in both.
        /// </summary>
        private XElement userInfoRootXElement;
        private HomeVersionInfo versionInfo;

        #endregion 字段

        #region 属性

        /// <summary>
        /// 返回LoginConfig唯一实例
        /// </summary>
        public static LoginConfig Instance
        {
            get
            {
                // Created on first access and reused afterwards; the constructor loads nothing, so
                // files are read only when a property is used.
                if (loginConfig == null)
                {
                    loginConfig = new LoginConfig();
                }
                return loginConfig;
            }
        }

        /// <summary>
        /// 所有产品信息
        /// </summary>
        public List<ProductInfo> AllProductInfo
        {
            get
            {
                #region

                // A Product element missing any of the nine attributes makes Attribute return null
                // and Value throw. The catch below swallows that, keeping only the products parsed
                // before it, and the non-null list is cached. Example: with three products where
                // the second lacks AppId, the list holds one.
                if (allProductInfo == null)
                {
                    var fileName = GetPathByConfigFileName(productInfoConfigName);
                    if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                    {
                        // XElement.Load sits outside the try, so malformed XML propagates to the
                        // caller and the cache stays null.
                        XElement xRoot = XElement.Load(fileName);
                        allProductInfo = new List<ProductInfo>();
                        try
                        {
                            foreach (XElement xElem in xRoot.Elements("Product"))
                            {
                                var productInfo = new ProductInfo();
                                productInfo.AddinFileName = xElem.Attribute("AddinFileName").Value;
                                productInfo.AssemblyFileName = xElem.Attribute("AssemblyFileName").Value;
                                productInfo.Guid = xElem.Attribute("Guid").Value;
                                productInfo.FileName = xElem.Attribute("FileName").Value;
                                productInfo.MemberTypeCode = xElem.Attribute("MemberTypeCode").Value;
                                productInfo.FullClassName = xElem.Attribute("FullClassName").Value;
                                productInfo.ProductName = xElem.Attribute("ProductName").Value;
                                productInfo.ProductCode = xElem.Attribute("ProductCode").Value;
                                productInfo.AppId = xElem.Attribute("AppId").Value;
                                allProductInfo.Add(productInfo);
                            }
                        }
                        catch (System.NullReferenceException eNull)
                        {
                        }
                    }
                    else
                    {
                        // The list stays null here, so callers receive null and the next read
                        // retries and shows the message again.
                        MessageBox.Show(string.Format("{0}缺失！", productInfoConfigName));
                    }
                }
                return allProductInfo;

                #endregion 获取
            }
        }

        /// <summary>
        /// 省市信息
        /// </summary>
        public List<CityInfo> CityInfo
        {
            get
            {
                #region

                if (cityInfo == null)
                {
                    var fileName = GetPathByConfigFileName(cityInfoConfigName);
                    if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                    {
                        XElement xRoot = XElement.Load(fileName);
                        cityInfo = new List<CityInfo>();
                        try
                        {
                            // Same pattern as the product list: a City element missing PID or
                            // CityName ends parsing with the cities read so far.
                            foreach (XElement xElem in xRoot.Elements("City"))
                            {
                                var _cityInfo = new CityInfo();
                                _cityInfo.PID = xElem.Attribute("PID").Value;
                                _cityInfo.CityName = xElem.Attribute("CityName").Value;
                                cityInfo.Add(_cityInfo);
                            }
                        }
                        catch (System.NullReferenceException eNull)
                        {
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format("{0}缺失！", cityInfoConfigName));
                    }
                }
                return cityInfo;

                #endregion 获取省市信息
            }
        }

        public HomeVersionInfo HomeVersionInfo
        {
            get
            {
                #region

                if (versionInfo == null)
                {
                    var fileName = GetPathByConfigFileName(homeVersionInfoConfigName);
                    if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                    {
                        XElement xRoot = XElement.Load(fileName);
                        versionInfo = new HomeVersionInfo();
                        try
                        {
                            // A missing version element throws inside the try and is swallowed,
                            // leaving a cached HomeVersionInfo whose version string was never set.
                            versionInfo.SollanixHomeVersion = xRoot.Element("SollanixHomeVersion").Value;
                        }
                        catch (System.NullReferenceException eNull)
                        {
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format("{0}缺失！", homeVersionInfoConfigName));
                    }
                }
                return versionInfo;

                #endregion
            }
        }

        public MemberLogServerInfo MemberLogServerInfo
        {
            get
            {
                #region

                if (memberLogServerInfo == null)
                {
                    var fileName = GetPathByConfigFileName(memberLogServerInfoConfigName);
                    if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                    {
                        XElement xRoot = XElement.Load(fileName);
                        memberLogServerInfo = new MemberLogServerInfo();
                        try
                        {
                            // Attributes may sit on a Server child or, when there is none,
                            // directly on the root element.
                            XElement serverEle = xRoot.Element("Server") ?? xRoot;

                            memberLogServerInfo.SollanixHomeIP = serverEle.Attribute("SollanixHomeIP").Value;
                            memberLogServerInfo.SollanixLoginIP = serverEle.Attribute("SollanixLoginIP").Value;
                            memberLogServerInfo.HomeName = serverEle.Attribute("HomeName").Value;
                            // Value never returns null, so reaching this line means HomeName is
                            // always prefixed; for example portal becomes /portal.
                            if (memberLogServerInfo.HomeName != null)
                            {
                                memberLogServerInfo.HomeName = "/" + memberLogServerInfo.HomeName;
                            }

                            // Attributes are read in order, so a missing one leaves itself and
                            // every later property null, while earlier ones keep their values.
                            memberLogServerInfo.SollanixRegIP = serverEle.Attribute("SollanixRegIP").Value;
                            // The raw value gets the http scheme prefix; if the attribute is
                            // missing, the exception is thrown before any string is built.
                            memberLogServerInfo.SollanixResetIP = "http://" +
                                                                serverEle.Attribute("SollanixResetIP").Value;

                            memberLogServerInfo.SollanixWeiboIP = serverEle.Attribute("SollanixWeiboIP").Value;
                        }
                        catch (System.NullReferenceException eNull)
                        {
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format("{0}缺失！", memberLogServerInfoConfigName));
                    }
                }
                return memberLogServerInfo;

                #endregion
            }
        }

        /// <summary>
        /// 省份信息
        /// </summary>
        public Dictionary<string, string> ProvinceInfo
        {
            get
            {
                #region

                if (provinceInfo == null)
                {
                    var fileName = GetPathByConfigFileName(provinceInfoConfigName);
                    if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                    {
                        XElement xRoot = XElement.Load(fileName);
                        provinceInfo = new Dictionary<string, string>();
                        try
                        {
                            foreach (XElement xElem in xRoot.Elements("Province"))
                            {
                                var provinceName = xElem.Attribute("ProvinceName").Value;
                                var pID = xElem.Attribute("ID").Value;
                                // Keys are province names and values their IDs; a repeated
                                // ProvinceName makes Dictionary.Add throw ArgumentException, which
                                // the NullReferenceException handler does not catch.
                                provinceInfo.Add(provinceName, pID);
                            }
                        }
                        catch (System.NullReferenceException eNull)
                        {
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format("{0}缺失！", provinceInfoConfigName));
                    }
                }
                return provinceInfo;

                #endregion 获取省份信息
            }
        }

        /// <summary>
        /// 代理服务器信息
        /// </summary>
        public ProxyInfo ProxyInfo
        {
            get
            {
                #region

                if (memberLogProxyInfo == null)
                {
                    var fileName = GetPathByConfigFileName(memberLogProxyInfoConfigName);
                    if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                    {
                        // The root is stored even when it has no ProxyInfo child, so SaveProxyInfo
                        // can add one later.
                        proxyInfoRootXElement = XElement.Load(fileName);
                        memberLogProxyInfo = new ProxyInfo();
                        try
                        {
                            XElement proxyRootXElement = proxyInfoRootXElement.Element("ProxyInfo");
                            // Without a ProxyInfo child the returned object has every property
                            // null.
                            if (proxyRootXElement != null)
                            {
                                memberLogProxyInfo.ProxyIP = proxyRootXElement.Attribute("ProxyIP").Value;
                                memberLogProxyInfo.ProxyPort = proxyRootXElement.Attribute("ProxyPort").Value;
                                memberLogProxyInfo.UserName = proxyRootXElement.Attribute("UserName").Value;
                                memberLogProxyInfo.PWD = proxyRootXElement.Attribute("PWD").Value;
                                // An empty stored password stays empty and is not decrypted;
                                // SaveProxyInfo mirrors this by writing an empty string.
                                if (!string.IsNullOrEmpty(memberLogProxyInfo.PWD))
                                {
                                    memberLogProxyInfo.PWD = StringEncryption.MD5Decrypt(memberLogProxyInfo.PWD,
                                        memberInfoEncryptKey);
                                }
                                memberLogProxyInfo.IsEnable = proxyRootXElement.Attribute("IsEnable").Value;
                                memberLogProxyInfo.IsLogin = proxyRootXElement.Attribute("IsLogin").Value;
                            }
                        }
                        catch (System.NullReferenceException eNull)
                        {
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format("{0}缺失！", memberLogProxyInfoConfigName));
                    }
                }
                return memberLogProxyInfo;

                #endregion 获取代理服务器信息
            }
        }

        /// <summary>
        /// 用户信息
        /// </summary>
        public List<UserInfo> UserInfoList
        {
            get
            {
                if (userInfoList == null)
                {
                    // The user list is loaded once; if the file was missing it stays null and the
                    // next read calls LoadUserInfo again.
                    LoadUserInfo();
                }
                return userInfoList;
            }
        }

        /// <summary>
        /// 读取SystemConfig.stb文件，获取相应配置参数
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public XElement GetElementByName(string name)
        {
            // The system config is parsed once and kept; while the file is missing, every call
            // retries the load and returns null.
            if (systemConfigXElement == null)
            {
                var fileName = GetPathByConfigFileName(systemConfigName);
                if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                {
                    systemConfigXElement = XElement.Load(fileName);
                }
            }

            if (systemConfigXElement != null)
            {
                //遍历所有SYSDEF下的节点，通过PropName判断获取
                foreach (XElement xe in systemConfigXElement.Elements("SYSDEF").Elements())
                {
                    // Searches the children of every SYSDEF element and returns the first whose
                    // PropName equals name, compared case-sensitively; a child without PropName
                    // throws. The returned element is live, so edits to it are written out by
                    // SaveSystemConfig.
                    if (xe.Attribute("PropName").Value.Equals(name))
                    {
                        return xe;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 保存代理服务器信息
        /// </summary>
        public void SaveProxyInfo()
        {
            // Requires the ProxyInfo getter to have run first, since proxyInfoRootXElement and
            // memberLogProxyInfo are only set there.
            XElement proxyRootXElement = proxyInfoRootXElement.Element("ProxyInfo");
            if (proxyRootXElement == null)
            {
                proxyRootXElement = new XElement("ProxyInfo");
                proxyInfoRootXElement.Add(proxyRootXElement);
            }

            // SetAttributeValue with a null value removes the attribute instead of writing an
            // empty one.
            proxyRootXElement.SetAttributeValue("ProxyIP", memberLogProxyInfo.ProxyIP);
            proxyRootXElement.SetAttributeValue("ProxyPort", memberLogProxyInfo.ProxyPort);
            proxyRootXElement.SetAttributeValue("UserName", memberLogProxyInfo.UserName);
            proxyRootXElement.SetAttributeValue("PWD",
                !string.IsNullOrEmpty(memberLogProxyInfo.PWD)
                    ? StringEncryption.MD5Encrypt(memberLogProxyInfo.PWD, memberInfoEncryptKey)
                    : string.Empty);
            proxyRootXElement.SetAttributeValue("IsEnable", memberLogProxyInfo.IsEnable);
            proxyRootXElement.SetAttributeValue("IsLogin", memberLogProxyInfo.IsLogin);

            // Writes the whole document back to the path it was loaded from, replacing the file.
            proxyInfoRootXElement.Save(GetPathByConfigFileName(memberLogProxyInfoConfigName));
        }

        /// <summary>
        /// 保存SystemConfig.stb文件到源文件夹
        /// </summary>
        public void SaveSystemConfig()
        {
            // Does nothing unless GetElementByName has loaded the file at least once.
            if (systemConfigXElement != null)
            {
                systemConfigXElement.Save(GetPathByConfigFileName(systemConfigName));
            }
        }

        /// <summary>
        /// 保存用户信息
        /// </summary>
        /// <param name="userIndex">正整数</param>
        public void SaveUserInfo(int userIndex)
        {
            // Requires UserInfoList to have been read, so both the list and the XML root exist. An
            // index counts as existing only when it is valid for both; -1 or any out-of-range
            // value takes the new-user branch.
            if (userIndex != -1 && userIndex < userInfoList.Count &&
                userIndex < userInfoRootXElement.Elements("UserInfo").Count())
            {
                XElement userXElement = userInfoRootXElement.Elements("UserInfo").ElementAt(userIndex);
                UserInfo userInfo = userInfoList[userIndex];
                if (userXElement != null && userInfo != null)
                {
                    // Existing UserName, PWD, RM and Auto attributes are overwritten in place;
                    // each must already exist on the element, or the access throws.
                    userXElement.Attribute("UserName").Value = userInfo.UserName;
                    userXElement.Attribute("PWD").Value = !string.IsNullOrEmpty(userInfo.PWD)
                        ? StringEncryption.MD5Encrypt(userInfo.PWD, memberInfoEncryptKey)
                        : string.Empty;
                    userXElement.Attribute("RM").Value = userInfo.RememberPWD ? "T" : "F";
                    userXElement.Attribute("Auto").Value = userInfo.AutoLogin ? "T" : "F";
                    // The updated user is moved to the front of the file. Example: users A, B, C
                    // saved with index 2 end up as C, A, B in both the XML and the list.
                    userXElement.Remove();
                    if (userInfoRootXElement.Elements("UserInfo").Any())
                    {
                        userInfoRootXElement.Elements("UserInfo").First().AddBeforeSelf(userXElement);
                    }
                    else
                    {
                        userInfoRootXElement.Add(userXElement);
                    }
                    //列表与XML同序，下次保存的序号仍指向同一用户
                    userInfoList.RemoveAt(userIndex);
                    userInfoList.Insert(0, userInfo);
                }
            }
            else
            {
                XElement userXElement = new XElement("UserInfo");
                // The new element is built from the first list entry and placed first in the XML,
                // while the list is left as is. Both stay aligned only when the new user already
                // sits at index 0, and First throws on an empty list.
                UserInfo userInfo = userInfoList.First();
                if (userInfo != null)
                {
                    userXElement.SetAttributeValue("UserName", userInfo.UserName);
                    userXElement.SetAttributeValue("PWD",
                        !string.IsNullOrEmpty(userInfo.PWD)
                            ? StringEncryption.MD5Encrypt(userInfo.PWD, memberInfoEncryptKey)
                            : string.Empty);
                    userXElement.SetAttributeValue("RM", userInfo.RememberPWD ? "T" : "F");
                    userXElement.SetAttributeValue("Auto", userInfo.AutoLogin ? "T" : "F");
                    if (userInfoRootXElement.Elements("UserInfo").Any())
                    {
                        userInfoRootXElement.Elements("UserInfo").First().AddBeforeSelf(userXElement);
                    }
                    else
                    {
                        userInfoRootXElement.Add(userXElement);
                    }
                }
            }

            // Reached from both branches, and also when the user entry was null, in which case the
            // file is rewritten without changes.
            userInfoRootXElement.Save(GetPathByConfigFileName(userInfoConfigName));
        }

        /// <summary>
        ///  获取Config所在文件夹路径
        /// </summary>
        /// <returns></returns>
        internal string GetConfigFolder()
        {
            // Returns an empty string when no data folder is found; GetPathByConfigFileName passes
            // that on, and every loader checks for it.
            var folder = string.Empty;
            string dataFolder = GetDataFolder();
            if (!string.IsNullOrEmpty(dataFolder))
            {
                folder = Path.Combine(dataFolder, "Config");
            }
            return folder;
        }

        /// <summary>
        /// 获取当前Exe文件的完整路径
        /// </summary>
        /// <returns></returns>
        private string GetExeFilePath()
        {
            // Location of the assembly that contains this class, which is a DLL path when this
            // code is built as a library.
            var thisAssembly = Assembly.GetExecutingAssembly();
            return thisAssembly.Location;
        }

        /// <summary>
        ///  获取App所在文件夹路径
        /// </summary>
        /// <returns></returns>
        private string GetAppFolder()
        {
            return Path.GetDirectoryName(GetExeFilePath());
        }

        /// <summary>
        ///  获取Data存放文件夹路径
        /// </summary>
        /// <returns></returns>
        private string GetDataFolder()
        {
            // Path.Combine with one argument returns it unchanged, so the data folder is the
            // assembly's own folder.
            return Path.Combine(GetAppFolder());
        }

        /// <summary>
        ///  通过Config的文件名，获取文件的完整路径
        /// </summary>
        /// <param name="configFileName"></param>
        /// <returns></returns>
        internal string GetPathByConfigFileName(string configFileName)
        {
            string configPath = string.Empty;
            var configFolder = GetConfigFolder();
            if (!string.IsNullOrEmpty(configFolder))
            {
                // Example: with this assembly in folder app, UserInfo.config resolves to
                // app\Config\UserInfo.config.
                configPath = Path.Combine(configFolder, configFileName);
            }
            return configPath;
        }

        /// <summary>
        /// 加载用户信息
        /// </summary>
        private void LoadUserInfo()
        {
            var fileName = GetPathByConfigFileName(userInfoConfigName);
            if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
            {
                // The root is reloaded on each call, and the existing list is cleared and refilled
                // in place, so holders of the list see the new contents.
                userInfoRootXElement = XElement.Load(fileName);

                if (userInfoList == null)
                {
                    userInfoList = new List<UserInfo>();
                }
                else
                {
                    userInfoList.Clear();
                }
                try
                {
                    foreach (XElement xElem in userInfoRootXElement.Elements("UserInfo"))
                    {
                        if (xElem != null)
                        {
                            var currUserInfo = new UserInfo();
                            currUserInfo.UserName = xElem.Attribute("UserName").Value;
                            currUserInfo.PWD = xElem.Attribute("PWD").Value;
                            if (!string.IsNullOrEmpty(currUserInfo.PWD))
                            {
                                // Only a non-empty stored password is passed to MD5Decrypt;
                                // SaveUserInfo writes an empty string back for an empty one.
                                currUserInfo.PWD = StringEncryption.MD5Decrypt(currUserInfo.PWD, memberInfoEncryptKey);
                            }
                            // Only the exact text T yields true; F, t or any other value gives
                            // false.
                            currUserInfo.RememberPWD = "T".Equals(xElem.Attribute("RM").Value);
                            currUserInfo.AutoLogin = "T".Equals(xElem.Attribute("Auto").Value);
                            userInfoList.Add(currUserInfo);
                        }
                    }
                }
                catch (System.NullReferenceException eNull)
                {
                }
            }
            else
            {
                // Both userInfoList and userInfoRootXElement stay null here, and the next
                // UserInfoList read tries again.
                MessageBox.Show(string.Format("{0}缺失！", userInfoConfigName));
            }
        }

        #endregion 方法
    }
}
