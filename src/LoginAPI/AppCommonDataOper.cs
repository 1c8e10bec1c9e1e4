using System;
using System.IO;

namespace ProjectApp.LoginAPI
{
    /// <summary>
    /// 家园网组件的公用数据文件夹
    /// </summary>
    public static class AppCommonDataOper
    {
        /// <summary>
        /// 当前用户应用数据文件夹下的Sollanix（Mono下为~/.config/Sollanix）
        /// </summary>
        public static string GetAppCommonDataFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Sollanix");
        }
    }
}
