/*
 * Checks that the registration form shows the machine code and turns down a wrong code, and that
 * licence validation fails both with no licence file and with one holding only the machine code.
 * The constructor and Dispose both delete the licence file, so every test starts and ends without
 * one.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProjectApp.Base;
using Xunit;

namespace ProjectApp.Tests
{
    public class RegistrationTests : IDisposable
    {
        /// <summary>
        /// The second test writes the licence straight to this path beside the test assembly, so
        /// DoValidateRegister is checked against its contents.
        /// </summary>
        private readonly string licenseFile = Path.Combine(DsAssembly.CurrentAssemblyFolderPath, "ProjectApp.License");

        /// <summary>
        /// xUnit makes a new instance for every test, so this runs before each one; File.Delete
        /// does nothing when the file is absent.
        /// </summary>
        public RegistrationTests()
        {
            File.Delete(licenseFile);
        }

        public void Dispose()
        {
            File.Delete(licenseFile);
        }

        [Fact]
        public void RegFormShowsMachineCodeAndRefusesWrongCode()
        {
            using (RegForm form = new RegForm())
            {
                form.Show();
                Assert.Equal(BaseCom.Get1() + BaseCom.Get2(), form.Controls.Find("computerEd", true)[0].Text);

                form.Controls.Find("regEd", true)[0].Text = "WRONG-CODE";
                // CloseMessageBoxAfter clicks the button and returns the text of the box it
                // raises. After that the form must still be open and no licence may validate.
                string message = Dialogs.CloseMessageBoxAfter(() => ((IButtonControl)form.Controls.Find("regButton", true)[0]).PerformClick());

                Assert.Equal("注册码错误，注册失败!", message);
                Assert.True(form.Visible);
                Assert.False(LicenseManager.DoValidateRegister());
            }
        }

        [Fact]
        public void DoValidateRegisterIsFalseWithoutLicenseAndWithWrongOne()
        {
            Assert.False(LicenseManager.DoValidateRegister());

            // The machine code itself, pasted as the registration code, is not a licence.
            File.WriteAllText(licenseFile, BaseCom.Get1() + BaseCom.Get2());
            Assert.False(LicenseManager.DoValidateRegister());
        }
    }
}
