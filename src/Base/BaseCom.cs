using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace ProjectApp.Base
{
    /// <summary>
    /// 本机标识，两段合起来就是注册用的机器码
    /// </summary>
    public static class BaseCom
    {
        /// <summary>
        /// 系统的机器ID（/etc/machine-id）；没有该文件时取计算机名
        /// </summary>
        public static string Get1()
        {
            string id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
            return id.ToUpperInvariant();
        }

        /// <summary>
        /// 按名称排序后第一块非回环网卡的MAC地址
        /// </summary>
        public static string Get2()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .OrderBy(n => n.Name)
                .FirstOrDefault();
            return nic == null ? string.Empty : nic.GetPhysicalAddress().ToString();
        }
    }
}
