/*
 * Checks a password: the trimmed entry is passed through BaseConfig.Base and compared with the
 * trimmed text of User.Config in the assembly folder. A match sets DialogResult to OK, and a
 * mismatch shows a message and keeps the form open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ProjectApp
{
	public partial class PasswordForm : XtraForm
	{
		public PasswordForm()
		{
			this.InitializeComponent();
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			StreamReader streamReader = File.OpenText(global::ProjectApp.Base.DsAssembly.CurrentAssemblyFolderPath + "\\User.Config");
			string storedPassword = streamReader.ReadToEnd().Trim();
			streamReader.Close();
			string enteredPassword = BaseConfig.Base(this.passwordEd.Text.Trim(), "PASSWORD_KEY_PLACEHOLDER", "PASSWORD_SALT_PLACEHOLDER");
			if (storedPassword != enteredPassword)
			{
				MessageBox.Show("密码错误，请重新输入!");
				return;
			}
			// When the form was shown with ShowDialog, setting DialogResult closes it and returns
			// OK to the caller.
			base.DialogResult = DialogResult.OK;
		}
	}
}
