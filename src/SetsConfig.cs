using System;
using System.Configuration;
using ProjectApp.Properties;

namespace ProjectApp
{
    /// <summary>
    /// 用户设置的读写：按设置名保存文本值
    /// </summary>
    public class SetsConfig
    {
        private Settings settings;

        /// <summary>
        /// 打开用户设置：读出全部设置值，并各自重新赋值一次。
        /// Mono 保存时把未赋值过的设置(仍为默认值的)写成空值，下次启动读到的便是空串，
        /// 所以先全部赋值，SaveSets 才会写出真实的值。
        /// </summary>
        public void OpenConfig()
        {
            settings = Settings.Default;
            foreach (SettingsProperty property in settings.Properties)
            {
                settings[property.Name] = settings[property.Name];
            }
        }

        /// <summary>
        /// 保存一项设置：文本转换为该设置的类型(如 "True" 转为 bool，"3" 转为 int)后赋值，
        /// Settings.Default 立即给出新值。未知的设置名或不能转换的文本会抛出异常。
        /// </summary>
        public void SaveValue(string name, string value)
        {
            settings[name] = Convert.ChangeType(value, settings.Properties[name].PropertyType);
        }

        /// <summary>
        /// 将设置写入用户配置文件
        /// </summary>
        public void SaveSets()
        {
            settings.Save();
        }
    }
}
