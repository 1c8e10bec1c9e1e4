/*
 * Checks three library pieces without any form: FilePacker zipping a project folder, NetDogManager
 * keeping its offline flag in an ini file, and LoginConfig saving SystemConfig.stb. Each test
 * works in a fresh temporary folder or on a saved copy of the file and restores it in finally, so
 * a failing assert leaves nothing changed behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;
using ProjectApp.Base;
using ProjectApp.Member;
using Xunit;

namespace ProjectApp.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void PackZipsNestedFolderThatUnzipsEqual()
        {
            // A GUID in the folder name keeps repeated or parallel runs from sharing files.
            string root = Path.Combine(Path.GetTempPath(), "packtest-" + Guid.NewGuid().ToString("N"));
            string src = Path.Combine(root, "工程");
            string unzipped = Path.Combine(root, "out");
            try
            {
                // The tree holds a top-level file, a nested file and an empty folder, so the zip
                // must keep subpaths, raw bytes up to 255 and empty directories.
                Directory.CreateDirectory(Path.Combine(src, "模块", "子目录"));
                Directory.CreateDirectory(Path.Combine(src, "空目录"));
                File.WriteAllText(Path.Combine(src, "a.txt"), "top");
                File.WriteAllBytes(Path.Combine(src, "模块", "子目录", "b.bin"), new byte[] { 0, 1, 2, 255 });
                string zip = Path.Combine(root, "工程.zip");

                // Packing runs once without and once with a trailing separator, so both spellings
                // of the source must give the same entry paths.
                foreach (string source in new[] { src, src + Path.DirectorySeparatorChar })
                {
                    string error;
                    // Pack's error text becomes the assert message when packing fails.
                    Assert.True(new FilePacker().Pack(source, zip, out error), error);

                    // The output folder is cleared between rounds so that files from the first
                    // extract cannot satisfy the second.
                    if (Directory.Exists(unzipped))
                        Directory.Delete(unzipped, true);
                    // CreateEmptyDirectories makes the empty folder come back out, so its presence
                    // can be checked.
                    new FastZip { CreateEmptyDirectories = true }.ExtractZip(zip, unzipped, null);
                    Assert.Equal("top", File.ReadAllText(Path.Combine(unzipped, "a.txt")));
                    Assert.Equal(new byte[] { 0, 1, 2, 255 }, File.ReadAllBytes(Path.Combine(unzipped, "模块", "子目录", "b.bin")));
                    Assert.True(Directory.Exists(Path.Combine(unzipped, "空目录")));
                    // Exactly two files shows the zip holds nothing beyond the two written.
                    Assert.Equal(2, Directory.GetFiles(unzipped, "*", SearchOption.AllDirectories).Length);
                }
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void NetDogManagerWritesOfflineFirstToHomeCfgAndReadsItBack()
        {
            // Mono puts ApplicationData (the HomeCfg.ini folder) under XDG_CONFIG_HOME.
            string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // A fresh folder under the temp path takes the place of the user's config home for
            // this test.
            string configHome = Path.Combine(Path.GetTempPath(), "netdog-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            try
            {
                NetDogManager manager = new NetDogManager();
                Assert.StartsWith(configHome, manager.Sollanix_HmLic_IniFile);
                // With no ini written yet, the flag reads false.
                Assert.False(manager.OfflineFIrst);

                manager.NewIniFile();
                manager.OfflineFIrst = true;

                // A second manager reading true shows that the setter wrote the file rather than
                // only a field.
                Assert.True(new NetDogManager().OfflineFIrst);
                string[] lines = File.ReadAllLines(manager.Sollanix_HmLic_IniFile);
                // The whole file is expected to be one section header and one key, with 1 standing
                // for true.
                Assert.Equal(new[] { "[HyLic]", "OfflineFirst=1" }, lines);

                // Calling NewIniFile again resets the stored flag to false.
                manager.NewIniFile();
                Assert.False(manager.OfflineFIrst);
            }
            finally
            {
                // Passing the saved value back, even when it is null, restores the caller's
                // environment; null removes the variable.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
                if (Directory.Exists(configHome))
                {
                    Directory.Delete(configHome, true);
                }
            }
        }
        [Fact]
        public void LoginConfigSavesAnElementEditedBeforeAnotherIsLookedUp()
        {
            // A fresh instance, so that the singleton's tree stays as other tests expect.
            LoginConfig config = (LoginConfig)Activator.CreateInstance(typeof(LoginConfig), true);
            // The file's text is kept here so that finally can write it back whatever the asserts
            // do.
            string system = config.GetPathByConfigFileName("SystemConfig.stb");
            string oldSystem = File.ReadAllText(system);
            try
            {
                // The second element is looked up only after the first has been edited, which is
                // the order this test checks survives the save.
                config.GetElementByName("AutoLogin").SetAttributeValue("Value", "是");
                config.GetElementByName("OffLineFirst").SetAttributeValue("Value", "是");
                config.SaveSystemConfig();
                // Prop elements are keyed by PropName; ToDictionary throws if a name appears
                // twice.
                var props = XElement.Load(system).Descendants("Prop").ToDictionary(e => (string)e.Attribute("PropName"), e => (string)e.Attribute("Value"));
                Assert.Equal("是", props["AutoLogin"]);
                Assert.Equal("是", props["OffLineFirst"]);
            }
            finally
            {
                File.WriteAllText(system, oldSystem);
            }
        }
    }
}
