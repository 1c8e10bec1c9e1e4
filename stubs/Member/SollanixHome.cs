// Stand-in for the member-service client library (SollanixHome, native DLL calls).
// No member service is reachable here: every login is refused with an error text, no product
// rights are granted and nobody can be forced offline.
using System;
using System.Text;

namespace ProjectApp.LoginAPI
{
    public static class SollanixHome
    {
        private static string lastError = string.Empty;
        private static string url = string.Empty;

        public static void SollanixHome_SetURL(string homeUrl)
        {
            url = homeUrl;
        }

        public static void SollanixHome_EnableHttpProxy(string address, string userName, string password, int port)
        {
        }

        public static void SollanixHome_DisableHttpProxy()
        {
        }

        /// <summary>
        /// Always refuses (-1) and sets the error text read by SollanixHome_GetLastError.
        /// </summary>
        public static int SollanixHome_Login(string userName, string password, string productGuid, string version)
        {
            lastError = string.Format("会员服务不可用（{0}），帐号{1}登录被拒绝！", url == string.Empty ? "未设置服务器地址" : url, userName);
            return -1;
        }

        /// <summary>
        /// Copies the last error text into the buffer, cut to maxCount - 1 characters.
        /// </summary>
        public static void SollanixHome_GetLastError(StringBuilder buffer, int maxCount)
        {
            buffer.Clear();
            buffer.Append(lastError.Length < maxCount ? lastError : lastError.Substring(0, maxCount - 1));
        }

        /// <summary>
        /// Remaining days of the member type: always -1, no rights.
        /// </summary>
        public static int SollanixHome_QueryFeature(int memberTypeCode)
        {
            return -1;
        }

        public static bool SollanixHome_ShowKickUser(IntPtr ownerHandle)
        {
            return false;
        }
    }
}
