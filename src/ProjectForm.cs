/*
 * Lists the projects stored in Project.xml beside the assembly in a grid with two checkbox
 * columns, one marking the project to load and one marking a project to delete. DataBind turns
 * each child element of the file into a row, pre-checking the row whose name equals the ExcelDir
 * setting. The two checkbox handlers clear their whole column and then check only the row under
 * the mouse, so after a handler runs its column holds at most one checked row. The load button
 * only closes the dialog with OK, so the caller has to call LoadProject to write the chosen name
 * into ExcelDir. The delete button removes the marked project's folder under User, its XML element
 * and its grid row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ProjectApp.Base;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ProjectApp
{
    public partial class ProjectForm : XtraForm
    {
        /// <summary>
        /// Set once in the constructor and read by DataBind; delButton_Click builds the same path
        /// again on its own.
        /// </summary>
        readonly string xmlPath = null;

        public ProjectForm()
        {
            InitializeComponent();
            xmlPath = $@"{DsAssembly.CurrentAssemblyFolderPath}\Project.xml";
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProjectForm_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// 工程数据绑定
        /// </summary>
        private void DataBind()
        {
            // XElement.Load throws if Project.xml is missing, so the form cannot show without the
            // file.
            XElement xml = XElement.Load(xmlPath);
            DataTable dt = new DataTable("Projects");
            dt.Columns.Add("projectName", Type.GetType("System.String"));
            dt.Columns.Add("projectSelect", Type.GetType("System.Boolean"));
            dt.Columns.Add("projectDelete", Type.GetType("System.Boolean"));

            var eles = xml.Elements();
            foreach (var item in eles)
            {
                DataRow dr = dt.NewRow();
                // Each child element must carry at least one attribute; its first attribute is
                // taken as the project name.
                dr["projectName"] = item.FirstAttribute.Value;
                // Only the row matching the current ExcelDir starts checked, e.g. ExcelDir "A"
                // with projects A and B gives A true and B false.
                if (item.FirstAttribute.Value == Properties.Settings.Default.ExcelDir)
                {
                    dr["projectSelect"] = true;
                }
                else
                {
                    dr["projectSelect"] = false;
                }
                dr["projectDelete"] = false;
                dt.Rows.Add(dr);
            }

            // The grid columns bind to these DataTable columns through their FieldName values, so
            // the names must match.
            gridControl.DataSource = dt;
        }

        /// <summary>
        /// 选定工程事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        bool selected = false;
        /// <summary>
        /// Stores whether the clicked editor was checked; projectSelectItemCheckEd_CheckedChanged
        /// reads this flag to decide whether to undo the change.
        /// </summary>
        private void projectSelectItemCheckEd_Click(object sender, EventArgs e)
        {
            if ((sender as CheckEdit).Checked)
            {
                selected = true;
            }
            else
            {
                selected = false;
            }
        }

        /// <summary>
        /// 选定工程事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void projectSelectItemCheckEd_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit checkEdit = sender as CheckEdit;

            // When the flag is set the editor is checked again and the column is left as it was.
            if (selected)
            {
                checkEdit.Checked = true;
                return;
            }
            // Clears every row first so that only the row set below stays selected.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.SetRowCellValue(i, gridView.Columns["projectSelect"], false);
            }
            // The target row comes from the mouse position, turned into grid client coordinates
            // for CalcHitInfo, not from the editor itself.
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = gridView.CalcHitInfo(pt);
            gridView.SetRowCellValue(hitInfo.RowHandle, gridView.Columns["projectSelect"], true);
        }

        /// <summary>
        /// 加载选定工程
        /// </summary>
        public void LoadProject()
        {
            // Rows are scanned in order and the first checked one is saved as ExcelDir; if no row
            // is checked nothing is written.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                bool projectSel = Convert.ToBoolean(gridView.GetRowCellValue(i, gridView.Columns["projectSelect"]));
                if (projectSel)
                {
                    SetsConfig configInstance = new SetsConfig();
                    // OpenConfig comes before SaveValue, and SaveSets writes the change out.
                    configInstance.OpenConfig();
                    configInstance.SaveValue("ExcelDir", Convert.ToString(gridView.GetRowCellValue(i, gridView.Columns["projectName"])));
                    configInstance.SaveSets();
                    break;
                }
            }
        }

        /// <summary>
        /// 加载按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loadButton_Click(object sender, EventArgs e)
        {
            // Only closes the dialog with OK; saving the choice is left to LoadProject.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 删除工程事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void projectDeleteItemCheckEd_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.SetRowCellValue(i, gridView.Columns["projectDelete"], false);
            }
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = gridView.CalcHitInfo(pt);
            string gProjectName = Properties.Settings.Default.ExcelDir;
            string prjectName = Convert.ToString(gridView.GetRowCellValue(hitInfo.RowHandle, gridView.Columns["projectName"]));
            // The project that equals ExcelDir is never marked, so the current project cannot be
            // chosen for deletion.
            if (gProjectName == prjectName)
            {
                gridView.SetRowCellValue(hitInfo.RowHandle, gridView.Columns["projectDelete"], false);
            }
            else
            {
                gridView.SetRowCellValue(hitInfo.RowHandle, gridView.Columns["projectDelete"], true);
            }
        }

        /// <summary>
        /// 删除选定工程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void delButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first marked row is handled; both answering No and a finished deletion
                // end the loop.
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    bool projectDel = Convert.ToBoolean(gridView.GetRowCellValue(i, gridView.Columns["projectDelete"]));
                    if (projectDel)
                    {
                        string prjectName = Convert.ToString(gridView.GetRowCellValue(i, gridView.Columns["projectName"]));
                        DialogResult result = MessageBox.Show($"确实要删除工程名称：{prjectName} ？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result != DialogResult.Yes)
                        {
                            break;
                        }

                        // Deletes the folder with all its contents; if the folder is missing this
                        // throws before the XML element or the grid row is touched.
                        System.IO.Directory.Delete($@"{DsAssembly.CurrentAssemblyFolderPath}\User\{prjectName}\", true);
                        DelXmlElement($@"{DsAssembly.CurrentAssemblyFolderPath}\Project.xml", prjectName);

                        gridView.DeleteRow(i);
                        gridView.UpdateCurrentRow();
                        gridView.RefreshData();
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Removes the first child element whose first attribute equals the name and saves the
        /// file, which is rewritten even when nothing matched.
        /// </summary>
        private static void DelXmlElement(string path, string projectName)
        {
            XElement xml = XElement.Load(path);
            var projects = xml.Elements().Where(e => e.FirstAttribute.Value == projectName);
            if (projects.Count() > 0)
            {
                projects.First().Remove();
            }
            xml.Save(path);
        }
    }
}
