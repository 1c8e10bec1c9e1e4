using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ProjectApp
{
	public partial class PasswordForm : XtraForm
	{
		private IContainer components;

		private LabelControl labelControl1;

		private TextEdit passwordEd;

		private SimpleButton saveButton;

		private SimpleButton closeButton;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PasswordForm));
			this.labelControl1 = new LabelControl();
			this.passwordEd = new TextEdit();
			this.saveButton = new SimpleButton();
			this.closeButton = new SimpleButton();
			((ISupportInitialize)this.passwordEd.Properties).BeginInit();
			base.SuspendLayout();
			this.labelControl1.Location = new Point(53, 33);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(48, 14);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "管理密码";
			this.passwordEd.Location = new Point(108, 31);
			this.passwordEd.Name = "passwordEd";
			this.passwordEd.Properties.PasswordChar = '*';
			this.passwordEd.Size = new Size(200, 20);
			this.passwordEd.TabIndex = 1;
			this.saveButton.Location = new Point(109, 75);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new Size(103, 23);
			this.saveButton.TabIndex = 2;
			this.saveButton.Text = "确 定";
			this.saveButton.Click += new global::System.EventHandler(this.saveButton_Click);
			this.closeButton.Location = new Point(218, 75);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new Size(91, 23);
			this.closeButton.TabIndex = 3;
			this.closeButton.Text = "关 闭";
			this.closeButton.Click += new global::System.EventHandler(this.closeButton_Click);
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(349, 131);
			base.Controls.Add(this.closeButton);
			base.Controls.Add(this.saveButton);
			base.Controls.Add(this.passwordEd);
			base.Controls.Add(this.labelControl1);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "PasswordForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "密码验证";
			((ISupportInitialize)this.passwordEd.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
