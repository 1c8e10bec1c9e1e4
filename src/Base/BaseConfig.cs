using System.Security.Cryptography;
using System.Text;

namespace ProjectApp
{
    /// <summary>
    /// 注册码与密码的单向变换（不可解密）
    /// </summary>
    public static class BaseConfig
    {
        /// <summary>
        /// 以key+salt为密钥，求text的HMAC-SHA256，返回大写十六进制文本
        /// </summary>
        public static string Base(string text, string key, string salt)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key + salt)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
