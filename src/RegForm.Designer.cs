namespace ProjectApp
{
    partial class RegForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.computerEd = new DevExpress.XtraEditors.TextEdit();
            this.regEd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.regButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.computerEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regEd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(66, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "机器码";
            // 
            // computerEd
            // 
            this.computerEd.Location = new System.Drawing.Point(108, 45);
            this.computerEd.Name = "computerEd";
            this.computerEd.Properties.ReadOnly = true;
            this.computerEd.Size = new System.Drawing.Size(250, 20);
            this.computerEd.TabIndex = 1;
            // 
            // regEd
            // 
            this.regEd.Location = new System.Drawing.Point(108, 80);
            this.regEd.Name = "regEd";
            this.regEd.Size = new System.Drawing.Size(250, 20);
            this.regEd.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(66, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "注册码";
            // 
            // regButton
            // 
            this.regButton.Location = new System.Drawing.Point(186, 128);
            this.regButton.Name = "regButton";
            this.regButton.Size = new System.Drawing.Size(75, 23);
            this.regButton.TabIndex = 4;
            this.regButton.Text = "注 册";
            this.regButton.Click += new System.EventHandler(this.regButton_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Location = new System.Drawing.Point(108, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(240, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "软件还没注册，请把机器码发给我们，谢谢！";
            // 
            // RegForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 163);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.regButton);
            this.Controls.Add(this.regEd);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.computerEd);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RegForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "土建模块法算量软件";
            this.Load += new System.EventHandler(this.RegForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.computerEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regEd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit computerEd;
        private DevExpress.XtraEditors.TextEdit regEd;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton regButton;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
