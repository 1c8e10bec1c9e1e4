/*
 * Holds an HmLic instance and builds the paths to its library and to HomeCfg.ini, reading and
 * writing the OfflineFirst flag in that file's HyLic section.
 */
using System;
using System.IO;
using ProjectApp.LoginAPI;
using System.Security.Cryptography;
using ProjectApp.Base;

namespace ProjectApp.Member {
    public class NetDogManager {
        private HmLic hmLic;
        public NetDogManager() {
            hmLic = new HmLic();
        }

        public HmLic HmLic {
            get { return hmLic; }
        }

        public string Sollanix_HmLic_Dll {
            get {
                // Gives a path like "<Common Files x86>\Sollanix\HmLic\1.0.0\HmLic.dll".
                return Path.Combine(GetHmLicDllPath_Common("HmLic"), "1.0.0", "HmLic.dll");
            }
        }

        public string Sollanix_HmLic_IniFile {
            get {
                return Path.Combine(AppCommonDataOper.GetAppCommonDataFolder(),"HomeCfg.ini");
            }
        }

        /// <summary>
        /// Returns true only when HomeCfg.ini exists and OfflineFirst reads "1". The setter writes
        /// "1" or "0" without checking whether the file exists.
        /// </summary>
        public bool OfflineFIrst {
            get {
                bool offline = false;

                if (File.Exists(Sollanix_HmLic_IniFile)) {
                    string value = Ini.ReadValue(Sollanix_HmLic_IniFile, "OfflineFirst","HyLic");
                    if ("1".Equals(value)) {
                        offline = true;
                    }
                }

                return offline;
            }
            set {
                string iniValue = value ? "1" : "0";
                Ini.Write(Sollanix_HmLic_IniFile, "HyLic", "OfflineFirst", iniValue, string.Empty);
            }
        }

        /// <summary>
        /// Creates the data folder if needed. FileMode.Create then truncates any existing
        /// HomeCfg.ini to empty before OfflineFirst is written as "0", so earlier entries in the
        /// file are lost.
        /// </summary>
        public void NewIniFile() {
            if (!Directory.Exists(AppCommonDataOper.GetAppCommonDataFolder()))
            {
                Directory.CreateDirectory(AppCommonDataOper.GetAppCommonDataFolder());
            }
            FileStream tfileStream = new FileStream(Sollanix_HmLic_IniFile, FileMode.Create,FileAccess.ReadWrite );
            tfileStream.Close();
            Ini.Write (Sollanix_HmLic_IniFile, "HyLic", "OfflineFirst","0", string.Empty);
        }

        /// <summary>
        /// Builds the path under the 32-bit Common Program Files folder. A null or empty product
        /// name returns the base folder itself.
        /// </summary>
        private string GetHmLicDllPath_Common(string productName)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86), "Sollanix");
            if (!string.IsNullOrEmpty(productName))
            {
                path = Path.Combine(path, productName);
            }
            return path;
        }

    }
}
