/*
 * Shows a machine code made from two BaseCom values and checks the typed registration code against
 * a value that BaseConfig.Base derives from that machine code. On a match the code is written to
 * ProjectApp.License beside the assembly and the form closes.
 */
using DevExpress.XtraEditors;
using ProjectApp.Base;
using System;
using System.Windows.Forms;

namespace ProjectApp
{
    public partial class RegForm : XtraForm
    {
        public RegForm()
        {
            InitializeComponent();
        }

        private void regButton_Click(object sender, EventArgs e)
        {
            using (System.IO.StreamWriter outfile = new System.IO.StreamWriter(DsAssembly.CurrentAssemblyFolderPath + "\\ProjectApp.License", false))
            {
                // The expected code is computed from the machine code shown in the read-only box;
                // the typed code is trimmed before comparing.
                string str2 = BaseConfig.Base(computerEd.Text, "REG_KEY_PLACEHOLDER", "REG_SALT_PLACEHOLDER");
                if (regEd.Text.Trim() == str2)
                {
                    outfile.Write(str2);
                    outfile.Close();
                    MessageBox.Show("注册成功，请重新打开软件!");
                    this.Close();
                }
                else
                {
                    MessageBox.Show("注册码错误，注册失败!");
                }
            }
        }

        private void RegForm_Load(object sender, EventArgs e)
        {
            // The machine code is the two values joined with no separator.
            computerEd.Text = BaseCom.Get1() + BaseCom.Get2();
        }
    }
}
