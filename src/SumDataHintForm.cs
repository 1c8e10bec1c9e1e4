using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ProjectApp.Properties;

namespace ProjectApp
{
    /// <summary>
    /// 工程汇总提示窗体：汇总期间显示提示，汇总完成后告知用户并关闭
    /// </summary>
    public class SumDataHintForm : XtraForm
    {
        private readonly MainForm mainForm;

        public SumDataHintForm(MainForm form)
        {
            mainForm = form;
            Text = "工程汇总";
            ClientSize = new Size(320, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label
            {
                Text = "正在进行工程汇总，请稍候……",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter
            });
            Shown += SumDataHintForm_Shown;
        }

        private void SumDataHintForm_Shown(object sender, EventArgs e)
        {
            // 先画出提示再汇总；汇总期间本线程在 WaitOne 上等待各汇总线程
            Refresh();
            mainForm.SumExcelToDataSet();
            mainForm.SumDataSetToList();
            MessageBox.Show(this, "工程汇总成功！", "当前工程：" + Settings.Default.ExcelDir);
            Close();
        }
    }
}
