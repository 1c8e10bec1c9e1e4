/*
 * Drives the main window: ribbon handlers open setting dialogs, switch which workbooks take part
 * in a summary, and start long jobs on worker threads. Each threaded job follows one pattern. The
 * UI thread clears the shared Hashtable manuls and adds a ManualResetEvent under a string key. It
 * then starts a thread whose method looks that key up, resets it and sets it when done, and blocks
 * on WaitOne for every key. SumExcelToDataSet reads the sheets of each file in sumFileLists into
 * three DataSets by sheet-name suffix; SumDataSetToList must run after it, turning those tables
 * into Budget, Steel and TieIn lists for summary classes that fill xtraTabControl. ExportSZXML
 * separately turns the civil summary sheet into a nested XML document through the Append and Set
 * helpers.
 */
using System;
using System.Data;
using System.Xml.Linq;
using System.Xml;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.XtraBars.Ribbon;
using ProjectApp.Base;
using ProjectApp.Properties;

namespace ProjectApp {
    public partial class MainForm : RibbonForm {
        // 数据表封装类对象声明
        private readonly DataSet budgetDataSet = new DataSet();
        /// <summary>
        /// Filled by BudgetDataSetToList from budgetDataSet and emptied at the start of each
        /// SumDataSetToList run; this list object is handed to BudgetSums.
        /// </summary>
        private readonly List<Budget> budgets = new List<Budget>();
        // 线程门闩声明
        // 子线程String索引标识对应的ManualResetEvent对象
        private readonly Hashtable manuls = new Hashtable();
        // 钢筋数据表封装类对象声明
        private readonly DataSet steelDataSet = new DataSet();
        /// <summary>
        /// Steel rows built by SteelDataSetToList, cleared together with budgets and tieIns.
        /// </summary>
        private readonly List<Steel> steels = new List<Steel>();
        // Excel汇总文件对象列表
        private readonly List<ExcelFile> sumFileLists = new List<ExcelFile>();
        // 钢筋接头数据表对象声明
        private readonly DataSet tieInDataSet = new DataSet();
        /// <summary>
        /// Tie-in rows built by TieInDataSetToList and handed to TieInSums.
        /// </summary>
        private readonly List<TieIn> tieIns = new List<TieIn>();
        /// <summary>
        /// Null until SetOrderNames runs; BudgetSums receives this array as its order list.
        /// </summary>
        private string[] orderNames;
        /// <summary>
        /// Order list passed to SteelSums; set by SetOrderNames together with the other two arrays.
        /// </summary>
        private string[] steelSubNames;
        /// <summary>
        /// Order list passed to TieInSums.
        /// </summary>
        private string[] tieInDetailNames;
        // Excel文件对象列表
        private List<ExcelFile> baseFileList = new List<ExcelFile>();
        /// <summary>
        /// Replaced by InitTreeList; ResetProject keeps the existing instance and only swaps its
        /// file list.
        /// </summary>
        private TreeLists treeLists = new TreeLists();
        /// <summary>
        /// The Value attributes of the Phone and QQ entries in LoginConfig replace the design-time
        /// captions of the two contact items, which appear in the contact group of every ribbon
        /// page.
        /// </summary>
        public MainForm() {
            InitializeComponent();
            var phone = LoginConfig.Instance.GetElementByName("Phone");
            var QQ = LoginConfig.Instance.GetElementByName("QQ");
            biOurInfo1.Caption = phone.Attribute("Value").Value;
            barHeaderItem1.Caption = QQ.Attribute("Value").Value;
        }

        //新建工程
        private void AddProject() {
            // CreateProject runs only when the dialog returns OK; ResetProject then rebuilds file
            // lists, ribbon buttons, tree nodes, tabs and title for the new project.
            using (AddProjectForm form = new AddProjectForm()) {
                if (form.ShowDialog() == DialogResult.OK) {
                    form.CreateProject();
                    ResetProject();
                }
            }
        }

        //内部函数：转储分部分项到结算XML文档
        private void AppendDWGC(DataTable dt, XmlDocument doc, XmlElement DXGC) {
            // Writes one unit-project element with sequence 1, named after the current project
            // folder, with all money fields fixed at 0, then hands it to AppendFBFX to hold the
            // actual rows.
            var DWGC = doc.CreateElement("DWGC");
            DWGC.SetAttribute("XH", "1");
            DWGC.SetAttribute("DWGCMC", Settings.Default.ExcelDir);
            DWGC.SetAttribute("JE", "0");
            DWGC.SetAttribute("AQWMF", "0");
            DWGC.SetAttribute("GF", "0");
            DWGC.SetAttribute("ZYLB", "建筑工程");
            DWGC.SetAttribute("JGXXSY", "0");
            DWGC.SetAttribute("TZSY", string.Empty);
            DXGC.AppendChild(DWGC);
            AppendFBFX(dt, doc, DWGC);
        }

        //内部函数：转储单项工程到结算XML文档
        private void AppendDXGC(DataTable dt, XmlDocument doc, XmlElement GCZJWJ) {
            // Third level of the chain ExportSZXML, AppendDXGC, AppendDWGC, AppendFBFX; a single
            // single-item element is written, with a fixed name that AppendGCXMZJ repeats in its
            // fee item.
            var DXGC = doc.CreateElement("DXGC");
            DXGC.SetAttribute("XH", "1");
            DXGC.SetAttribute("DXGCMC", "单项工程S01");
            DXGC.SetAttribute("JE", "0");
            DXGC.SetAttribute("AQWMF", "0");
            DXGC.SetAttribute("GF", "0");
            GCZJWJ.AppendChild(DXGC);
            AppendDWGC(dt, doc, DXGC);
        }

        //内部函数：转储单位工程分部分项到结算XML文档
        private void AppendFBFX(DataTable dt, XmlDocument doc, XmlElement DWGC) {
            // Column use: 1 group name, 2 list-item name, 3 quota number, 4 quota item name, 5
            // unit, 6 quantity; row 0 is never read. Consecutive rows with the same group share
            // one FXGC (or CSFXGC for the measure group), consecutive rows with the same list-item
            // name share one QDXM, and each row adds one DEXM to the open QDXM. Quantities are
            // gathered per QDXM and written by SetQDXMQty when that QDXM closes.
            var DWGCF = doc.CreateElement("DWGCF");
            var FBFX = doc.CreateElement("FBFX");
            var CSXM = doc.CreateElement("CSXM");
            var QTXM = doc.CreateElement("QTXM");
            XmlElement FXGC = null,
                CSFXGC = null,
                QDXM = null,
                DEXM = null,
                En = null;
            XmlElement pileElement = null;
            DWGC.AppendChild(DWGCF);
            DWGC.AppendChild(FBFX);
            DWGC.AppendChild(CSXM);
            DWGC.AppendChild(QTXM);
            var row = dt.Rows.Count;
            var sCol0 = string.Empty;
            var sCol1 = string.Empty;
            var sFXGC = string.Empty;
            var sCSFXGC = string.Empty;
            var sQDXM = string.Empty;
            var sDEXM = string.Empty;
            var sDW = string.Empty;
            double dcol6, dTotalQty = 0, dFirstQty = 0;
            // The loop runs to row inclusive: the extra pass at j == row reads no data and only
            // closes the last QDXM so its quantity is written. Example with rows 1 to 3 in group
            // A, items X, X, Y and quantities 2, 3, 5: X ends with first 2 and total 5, written
            // when Y starts at j=3; Y is written on the extra pass j=4 with first and total 5.
            for (var j = 1; j < row + 1; j++) {
                // On the extra pass sCol0 keeps the last row's value, so no new group starts. sDW
                // is cleared because there is no row to read.
                if (j < row) {
                    sDW = dt.Rows[j][5].ToString();
                    sCol0 = dt.Rows[j][1].ToString();
                } else {
                    sDW = string.Empty;
                }

                // Rows of the measure group go under CSXM; all other groups go under FBFX.
                if (sCol0 != "33措施项目") {
                    // A new group starts a new FXGC and closes the open QDXM, so a QDXM never
                    // spans two groups even when the next row repeats its list-item name.
                    if (FXGC == null || FXGC != null && sCol0 != sFXGC) {
                        sFXGC = sCol0;
                        FXGC = doc.CreateElement("FXGC");
                        FXGC.SetAttribute("FXGCMC", sFXGC);
                        FXGC.SetAttribute("GCZJ", "0");
                        FBFX.AppendChild(FXGC);
                        // The pile group element is kept for the clean-up pass after the loop.
                        if (sFXGC == "12桩与地基基础工程")
                            pileElement = FXGC;
                        SetQDXMQty(QDXM, sQDXM, dTotalQty, dFirstQty);
                        dTotalQty = 0;
                        dFirstQty = 0;
                        QDXM = null;
                    }

                    if (j < row) {
                        sCol1 = dt.Rows[j][2].ToString();
                    } else {
                        sCol1 = string.Empty;
                    }

                    // A changed list-item name, or no open QDXM after a group switch, closes the
                    // old QDXM and opens a new one; on the extra pass only the closing half runs.
                    if (QDXM == null || QDXM != null && sCol1 != sQDXM) {
                        SetQDXMQty(QDXM, sQDXM, dTotalQty, dFirstQty);
                        dTotalQty = 0;
                        dFirstQty = 0;
                        sQDXM = sCol1;
                        if (j < row) {
                            QDXM = doc.CreateElement("QDXM");
                            // The unit from column 5 is kept only if the listing guide has no
                            // entry for this name; see SetQDXMNode.
                            SetQDXMNode(QDXM, sQDXM, sDW);
                            FXGC.AppendChild(QDXM);
                        }
                    }
                } else {
                    // Each measure group gets one CSFXGC with four fixed children; its list items
                    // go under the DECS child held in En.
                    if (CSFXGC == null || CSFXGC != null && sCol0 != sCSFXGC) {
                        sCSFXGC = sCol0;
                        CSFXGC = doc.CreateElement("CSFXGC");
                        CSFXGC.SetAttribute("FXGCMC", sCSFXGC);
                        CSFXGC.SetAttribute("GCZJ", "0");
                        CSXM.AppendChild(CSFXGC);
                        En = doc.CreateElement("DECS");
                        CSFXGC.AppendChild(En);
                        var FLCS = doc.CreateElement("FLCS");
                        CSFXGC.AppendChild(FLCS);
                        var QFTJ = doc.CreateElement("QFTJ");
                        CSFXGC.AppendChild(QFTJ);
                        var QFBZ = doc.CreateElement("QFBZ");
                        CSFXGC.AppendChild(QFBZ);
                        SetQDXMQty(QDXM, sQDXM, dTotalQty, dFirstQty);
                        dTotalQty = 0;
                        dFirstQty = 0;
                        QDXM = null;
                    }

                    if (j < row) {
                        sCol1 = dt.Rows[j][2].ToString();
                    } else {
                        sCol1 = string.Empty;
                    }

                    if (QDXM == null || QDXM != null && sCol1 != sQDXM) {
                        // En is created together with the first CSFXGC, so once this branch has
                        // run it is always non-null here.
                        if (En != null) {
                            SetQDXMQty(QDXM, sQDXM, dTotalQty, dFirstQty);
                            dTotalQty = 0;
                            dFirstQty = 0;
                            sQDXM = sCol1;
                            if (j < row) {
                                QDXM = doc.CreateElement("QDXM");
                                // Measure list items get a fixed unit string, which SetQDXMNode
                                // again replaces when the listing guide knows the name.
                                SetQDXMNode(QDXM, sQDXM, "项");
                                En.AppendChild(QDXM);
                            }
                        }
                    }
                }

                // j < row skips the extra pass, which has no row to read.
                if (QDXM != null && j < row) {
                    var sDEBH = dt.Rows[j][3].ToString();
                    sDEXM = dt.Rows[j][4].ToString();
                    var sDEGCL = dt.Rows[j][6].ToString();
                    DEXM = doc.CreateElement("DEXM");
                    SetDEXMAttr(DEXM, sDEBH, sDEXM, sDW, sDEGCL);
                    QDXM.AppendChild(DEXM);
                    // A quantity that is empty or not a number counts as 0 in the totals, while
                    // its raw text is still written to the DEXM.
                    if (!double.TryParse(sDEGCL, out dcol6)) {
                        dcol6 = 0;
                    }

                    // A count of 1 right after the append means this is the first DEXM of the
                    // QDXM, whose quantity is kept for the take-first-row rule.
                    if (QDXM.ChildNodes.Count == 1) {
                        dFirstQty = dcol6;
                    }

                    dTotalQty += dcol6;
                }
            }

            // Each QDXM of the pile group loses its first child, the first DEXM added under it.
            // GCSL was already written by SetQDXMQty, so it still includes the removed row's
            // quantity.
            if (pileElement != null)
                for (var j = 0; j < pileElement.ChildNodes.Count; j++) {
                    var node = pileElement.ChildNodes.Item(j);
                    if (node.ChildNodes.Count > 0) {
                        node.RemoveChild(node.FirstChild);
                    }
                }
        }

        //内部函数：生成结算XML的规则说明节点到结算XML文档
        private void AppendGCMS(XmlDocument doc, XmlElement GCZJWJ) {
            // Fills the project description block: name from the current project folder, pricing
            // type and specialty as fixed text, every money field 0 and people, dates and notes
            // blank, plus empty JSDW, SGDW and ZSM sub-blocks.
            var GCMS = doc.CreateElement("GCMS");
            GCMS.SetAttribute("GCMC", Settings.Default.ExcelDir);
            GCMS.SetAttribute("JJLX", "工程量清单计价");
            GCMS.SetAttribute("ZYLB", "建筑工程");
            GCMS.SetAttribute("JZMJ", "0");
            GCMS.SetAttribute("ZBKZJ", "0");
            GCMS.SetAttribute("TBZJ", "0");
            GCMS.SetAttribute("HTZJ", "0");
            GCMS.SetAttribute("JSZJ", "0");
            GCMS.SetAttribute("ZBKZJ", "0");
            GCMS.SetAttribute("GCZJ", "0");
            GCMS.SetAttribute("BZR", string.Empty);
            GCMS.SetAttribute("FHR", string.Empty);
            GCMS.SetAttribute("HDR", string.Empty);
            GCMS.SetAttribute("BZRQ", string.Empty);
            GCMS.SetAttribute("FHRQ", string.Empty);
            GCMS.SetAttribute("HDRQ", string.Empty);
            GCZJWJ.AppendChild(GCMS);
            var JSDW = doc.CreateElement("JSDW");
            JSDW.SetAttribute("ZBR", string.Empty);
            JSDW.SetAttribute("FRDB", string.Empty);
            JSDW.SetAttribute("ZJDW", string.Empty);
            JSDW.SetAttribute("ZJFRDB", string.Empty);
            GCMS.AppendChild(JSDW);
            var SGDW = doc.CreateElement("SGDW");
            SGDW.SetAttribute("TBR", string.Empty);
            SGDW.SetAttribute("CBR", string.Empty);
            SGDW.SetAttribute("FRDB", string.Empty);
            GCMS.AppendChild(SGDW);
            var ZSM = doc.CreateElement("ZSM");
            GCMS.AppendChild(ZSM);
            var NR = doc.CreateElement("NR");
            ZSM.AppendChild(NR);
            var JGXX = doc.CreateElement("JGXX");
            ZSM.AppendChild(JGXX);
            var JGXXJL = doc.CreateElement("JGXXJL");
            JGXXJL.SetAttribute("JGXXMC", string.Empty);
            JGXXJL.SetAttribute("JGXXSY", string.Empty);
            JGXXJL.SetAttribute("BZ", string.Empty);
            JGXX.AppendChild(JGXXJL);
            var JJGD = doc.CreateElement("JJGD");
            ZSM.AppendChild(JJGD);
            var GCTZ = doc.CreateElement("GCTZ");
            ZSM.AppendChild(GCTZ);
        }

        //内部函数：生成结算XML项目总价节点到结算XML文档
        private void AppendGCXMZJ(XmlDocument doc, XmlElement GCZJWJ) {
            // One fee item carrying the same single-item name that AppendDXGC writes, so the total
            // block and the detail refer to the same entry.
            var GCXMZJ = doc.CreateElement("GCXMZJ");
            GCZJWJ.AppendChild(GCXMZJ);
            var FYXM = doc.CreateElement("FYXM");
            FYXM.SetAttribute("XH", "1");
            FYXM.SetAttribute("XMMC", "单项工程S01");
            FYXM.SetAttribute("FL", "0");
            FYXM.SetAttribute("JE", "0");
            FYXM.SetAttribute("JSBF", string.Empty);
            FYXM.SetAttribute("AQWMF", "0");
            FYXM.SetAttribute("GF", "0");
            GCXMZJ.AppendChild(FYXM);
        }

        /// <summary>
        /// Hidden item; on OK the settings are applied through SureResult, then the file lists and
        /// all three order-name arrays are rebuilt from the new settings.
        /// </summary>
        private void baseSetBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (SetsForm form = new SetsForm()) {
                form.EditSets(this);
                if (form.ShowDialog() == DialogResult.OK) {
                    form.SureResult();
                    SetFileList();
                    SetOrderNames();
                }
            }
        }

        private void biAddProject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            AddProject();
        }

        private void biBaseFirstSum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SumBaseExcel();
        }

        private void biBaseLastSum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SumLastBaseExcel();
        }

        //打开土建预算汇总表
        private void biBaseSumFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Path is assembly folder\User\project folder\civil summary file; for folder C:\App,
            // project P1 and file Sum.xls it opens C:\App\User\P1\Sum.xls with the program Windows
            // associates with that file type.
            var currentPath = DsAssembly.CurrentAssemblyFolderPath;
            var sFileName = string.Format("{0}\\User\\{1}\\{2}", currentPath, Settings.Default.ExcelDir,
                Settings.Default.SumCivilFileName);
            Process.Start(sFileName);
        }

        /// <summary>
        /// Modal project-settings dialog reached from the application menu;
        /// ExplainBarButtonItem_ItemClick opens the same form from the ribbon group.
        /// </summary>
        private void biExplain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (ExplainForm form = new ExplainForm()) {
                form.ShowDialog();
            }
        }

        //生成结算XML
        private void biExportSZXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            //读取土建预算汇总表
            var currentPath = DsAssembly.CurrentAssemblyFolderPath;
            // Reads the same civil summary workbook that biBaseSumFile_ItemClick opens.
            var sFileName = string.Format("{0}\\User\\{1}\\{2}", currentPath, Settings.Default.ExcelDir,
                Settings.Default.SumCivilFileName);
            var sheetName = Settings.Default.SumCivilSheetName;
            var dt = ExcelCommonCtls.GetDataTableFromSheetName(sFileName, sheetName);
            // Fewer than 3 rows counts as no summary data, and nothing is exported.
            if (dt.Rows.Count < 3) {
                MessageBox.Show("土建工程汇总表中无数据，不能导出省站格式。请输入数据并汇总！",
                    "当前工程：" + Settings.Default.ExcelDir);
                return;
            }

            var sfd = new SaveFileDialog();
            sfd.Filter = "省站XML格式(*.xml)|*.xml|All files(*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            // Default save name is the project folder name plus a fixed suffix.
            sfd.FileName = Settings.Default.ExcelDir + "_省站XML";
            if (sfd.ShowDialog() == DialogResult.OK) {
                //生成结算XML
                ExportSZXML(dt, sfd.FileName);
                MessageBox.Show("导出省站格式完毕！", "当前工程：" + Settings.Default.ExcelDir);
            }
        }

        /// <summary>
        /// Cover-settings dialog from the application menu; FrontBarButtonItem_ItemClick opens the
        /// same form from the ribbon group.
        /// </summary>
        private void biFront_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (FrontForm form = new FrontForm()) {
                form.ShowDialog();
            }
        }

        private void biPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (PrintForm form = new PrintForm()) {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// The project is loaded only on OK, after which the whole window is rebuilt by
        /// ResetProject.
        /// </summary>
        private void biSelectProject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (ProjectForm form = new ProjectForm()) {
                if (form.ShowDialog() == DialogResult.OK) {
                    //选择工程文件夹
                    form.LoadProject();
                    ResetProject();
                }
            }
        }

        /// <summary>
        /// Hidden item; rebuilds the file lists after the settings are accepted but, unlike
        /// baseSetBarButtonItem_ItemClick, leaves the order-name arrays as they were.
        /// </summary>
        private void biSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (SetsForm form = new SetsForm()) {
                form.EditSets(this);
                if (form.ShowDialog() == DialogResult.OK) {
                    form.SureResult();
                    SetFileList();
                }
            }
        }

        /// <summary>
        /// Same path rule as biBaseSumFile_ItemClick, with the steel summary file name.
        /// </summary>
        private void biSteelSumFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var currentPath = DsAssembly.CurrentAssemblyFolderPath;
            var sFileName = string.Format("{0}\\User\\{1}\\{2}", currentPath, Settings.Default.ExcelDir,
                Settings.Default.SumSteelFileName);
            Process.Start(sFileName);
        }

        /// <summary>
        /// Same path rule, with the tie-in summary file name.
        /// </summary>
        private void biTieInSumFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var currentPath = DsAssembly.CurrentAssemblyFolderPath;
            var sFileName = string.Format("{0}\\User\\{1}\\{2}", currentPath, Settings.Default.ExcelDir,
                Settings.Default.SumTieInFileName);
            Process.Start(sFileName);
        }
        #region 汇总计算实现
        //由Excel表格读取到的数据生成对象列表

        private void BudgetDataSetToList() {
            // Runs on a worker thread started by SumDataSetToList, which has already stored the
            // budget event; the event is set after the try block, so the waiting UI thread is
            // released even when conversion fails.
            var manul = (ManualResetEvent)manuls["budget"];
            manul.Reset();
            // The setting is 1-based; a setting of 6 reads values from column index 5.
            var tableValueFirst = Convert.ToInt16(Settings.Default.CivilValueFirstCol) - 1;
            float value;
            // Moving this table to the end of the collection makes its rows the last ones added to
            // budgets, after every other sheet.
            var idx = budgetDataSet.Tables.IndexOf("其他项目工程汇总表");
            if (idx >= 0) {
                var tb = budgetDataSet.Tables[idx];
                budgetDataSet.Tables.RemoveAt(idx);
                budgetDataSet.Tables.Add(tb);
            }

            try {
                foreach (DataTable table in budgetDataSet.Tables) {
                    foreach (DataRow budgetResult in table.Rows) {
                        // An empty cell becomes 0. A non-empty cell that is not numeric makes
                        // Convert.ToSingle throw; the error is shown and the event is still set.
                        if (Convert.ToString(budgetResult[tableValueFirst]) != string.Empty)
                            value = Convert.ToSingle(budgetResult[tableValueFirst]);
                        else
                            value = 0;
                        var budget = new Budget {
                            SheetName = table.TableName,
                            Name = Convert.ToString(budgetResult[0]),
                            SubName = Convert.ToString(budgetResult[1]),
                            NoName = Convert.ToString(budgetResult[2]),
                            DetailName = Convert.ToString(budgetResult[3]),
                            Unit = Convert.ToString(budgetResult[4]),
                            Value = value
                        };
                        // Rows of the pile group skip the listing lookup and keep the SortNo a new
                        // Budget starts with; others get the guide's SortNo, or 0 when the sub
                        // name is unknown.
                        if (budget.Name != "12桩与地基基础工程") {
                            //根据当前子目名称获得ListingBook中对应的CGuidItem对象
                            var item = CListingGuid.getInstance().GetItemByName(budget.SubName);
                            if (item == null) {
                                budget.SortNo = 0;
                            } else {
                                budget.SortNo = item.SortNo;
                            }
                        }

                        budgets.Add(budget);
                    }
                }

                // Reached only when every row converted; an exception is shown and leaves budgets
                // partly filled without a summary.
                new BudgetSums {
                    BudgetList = budgets,
                    OrderNames = orderNames,
                    XtraTabControl = xtraTabControl
                }.ExcuteBudget();
            } catch (Exception err) {
                MessageBox.Show(err.Message);
            }
            //显示子窗体
            manul.Set();
        }

        //控制基础土方开挖方式
        private void digButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The UI thread blocks in WaitOne until UpdateBaseQuoteFileName sets the BaseQuote
            // event, so the message appears only after the cell write.
            manuls.Clear();
            //构造线程信号
            manuls.Add("BaseQuote", new ManualResetEvent(false));

            var myThread = new Thread(UpdateBaseQuoteFileName);
            myThread.Start();
            foreach (string idx in manuls.Keys) {
                ((ManualResetEvent)manuls[idx]).WaitOne();
            }

            //提示信息
            MessageBox.Show("土方开挖方式控制成功！");
        }

        //将Excel2003数据加载到数据表对象列表中
        private void ExcelOleDBToDataSet(string fullFileName, string matchSheetName, string steelSheetName,
            string tieSheetName) {
            // Sheets are routed by name suffix: steel suffix first, then tie-in, everything else
            // to the budget set. Each table is copied because a DataTable can belong to only one
            // DataSet and ds is disposed when the using block ends.
            using (var ds = ExcelCommonCtls.GetDataSetFromExcel(fullFileName, matchSheetName)) {
                // Each summed file has its own thread, and DataSet.Tables.Add is not thread-safe.
                lock (budgetDataSet)
                foreach (DataTable dt in ds.Tables) {
                    if (dt.TableName.EndsWith(steelSheetName)) {
                        steelDataSet.Tables.Add(ExcelCommonCtls.GetUpdateDataTable(dt).Copy());
                    } else if (dt.TableName.EndsWith(tieSheetName)) {
                        tieInDataSet.Tables.Add(ExcelCommonCtls.GetUpdateDataTable(dt).Copy());
                    } else {
                        budgetDataSet.Tables.Add(ExcelCommonCtls.GetUpdateDataTable(dt).Copy());
                    }
                }
            }
        }

        //读取Excel文件数据到数据表
        private void ExecuteExcelToDataSet(object fullFileName) {
            // The thread argument is the full path; the matching ExcelFile in sumFileLists gives
            // the FileName under which SumExcelToDataSet stored this thread's event.
            var fileName =
                sumFileLists.Find(p => p.FullFileName == Convert.ToString(fullFileName)).FileName;
            var manul = (ManualResetEvent)manuls[fileName];
            manul.Reset();
            // Errors are shown but do not stop the other files' threads; the event is set either
            // way.
            try {
                ExcelOleDBToDataSet(Convert.ToString(fullFileName), Settings.Default.SumSheet,
                    Settings.Default.SumSteelSheet, Settings.Default.SumTieInSheet);
            } catch (Exception err) {
                MessageBox.Show(err.Message);
            }

            //发送线程信号
            manul.Set();
        }

        private void ExecuteKillExcelProcess() {
            // Runs on its own thread so SumExcelToDataSet can wait for Excel processes to end
            // before opening any workbook.
            var manul = (ManualResetEvent)manuls["killExcel"];
            manul.Reset();
            ExcelMacroHelper.KillExcelProcess();
            manul.Set();
        }

        /// <summary>
        /// Same dialog as biExplain_ItemClick; that handler serves the application menu entry, this
        /// one the ribbon group button.
        /// </summary>
        private void ExplainBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (ExplainForm form = new ExplainForm()) {
                form.ShowDialog();
            }
        }

        //根据传入工程量XMLDocument对象dt生成结算XML
        private void ExportSZXML(DataTable dt, string FileName) {
            // Builds the document top-down: declaration with GB2312 encoding, root element with
            // fixed format attributes, then the description, total and detail blocks in that
            // order, and saves it to the chosen path.
            var doc = new XmlDocument();
            var dec = doc.CreateXmlDeclaration("1.0", "GB2312", null);
            doc.AppendChild(dec);
            var GCZJWJ = doc.CreateElement("GCZJWJ");
            GCZJWJ.SetAttribute("WJMC", "《福建省建设工程造价电子数据交换导则》2011");
            GCZJWJ.SetAttribute("Ver", "1.0");
            GCZJWJ.SetAttribute("BZLB", "工程量清单");
            doc.AppendChild(GCZJWJ);
            AppendGCMS(doc, GCZJWJ);
            AppendGCXMZJ(doc, GCZJWJ);
            AppendDXGC(dt, doc, GCZJWJ);
            doc.Save(FileName);
        }

        //控制是否设置钢筋框剪结构和纯框架结构
        private void frameButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // True in the radio group is the first option and drops the wall file from the
            // summary; false adds it back. The presence check keeps the file from being added
            // twice. Only sumFileLists changes, so the choice lasts until SetFileList rebuilds
            // that list.
            var file = sumFileLists.Find(p => p.FileNameExt == Settings.Default.WallInFileName);
            if (Convert.ToBoolean(frameBarEditItem.EditValue)) {
                if (file != null)
                    sumFileLists.Remove(baseFileList.Find(k => k.FileNameExt == Settings.Default.WallInFileName));
            } else {
                if (file == null)
                    sumFileLists.Add(baseFileList.Find(k => k.FileNameExt == Settings.Default.WallInFileName));
            }

            //提示信息
            MessageBox.Show("结构类型控制成功！");
        }

        private void FrontBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (FrontForm form = new FrontForm()) {
                form.ShowDialog();
            }
        }
        #endregion

        #region 用户界面事件
        #region 初始环境
        //设置标题栏的显示字符串
        private void GetTitle() {
            // Shows the version and current project folder in the title; called again after each
            // project change.
            Text = string.Format("海迈土建模块法算量软件 {0}-2020 (当前工程：{1}) ", Settings.Default.Version, Settings.Default.ExcelDir);
        }

        //初始化传入treeList对象的对象列表
        private void InitTreeList() {
            // A new TreeLists is built on each call, holding the current baseFileList, the tree
            // and the tab control; nodes are created before the start image.
            treeLists = new TreeLists {
                FileList = baseFileList,
                TreeList = treeList,
                XtraTabControl = xtraTabControl
            };
            //创建treeview对象的树节点
            treeLists.CreateNodes(true);
            //创建开始页图像
            treeLists.CreateStartImage();
        }
        #endregion

        //窗体初始化事件
        private void MainForm_Load(object sender, EventArgs e) {
            // On start the exam group is hidden. With no project folder set the user must create
            // one: OK with a created project builds everything, OK with a failed creation exits,
            // and Cancel builds only the tree and order names from the still empty initial file
            // list. With a project set, SetFileList runs first because the ribbon buttons and the
            // tree are both built from baseFileList.
            GetTitle(); //获取主窗体的标题名称
            ExamRibbonPageGroup.Visible = false;
            if (Settings.Default.ExcelDir == string.Empty) {
                MessageBox.Show("当前无选定工程，请先新建工程!");
                using (AddProjectForm form = new AddProjectForm()) {
                    if (form.ShowDialog() == DialogResult.OK) {
                        // A false result from CreateProject ends the application.
                        if (form.CreateProject()) {
                            SetFileList();
                            fileRibbonPageGroup.ItemLinks.Clear();
                            new BarButtonItems(fileRibbonPageGroup, baseFileList); //工程文件按钮放到主窗体工具条上
                            InitTreeList(); //初始treelist的节点
                            GetTitle(); //获取主窗体的标题名称
                            SetOrderNames();
                        } else {
                            Application.Exit();
                        }
                    } else {
                        InitTreeList(); //初始treelist的节点
                        SetOrderNames();
                    }
                }
            } else {
                SetFileList();
                new BarButtonItems(fileRibbonPageGroup, baseFileList); //工程文件按钮放到主窗体工具条上
                SetOrderNames();
                InitTreeList(); //初始treelist的节点
            }
        }

        /// <summary>
        /// Same print dialog as biPrint_ItemClick, opened from the ribbon group instead of the
        /// application menu.
        /// </summary>
        private void PrintBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (PrintForm form = new PrintForm()) {
                form.ShowDialog();
            }
        }

        //重置工程
        private void ResetProject() {
            // SetFileList assigns a new list to baseFileList, so the tree's file list is
            // reassigned below before its nodes are recreated.
            SetFileList();
            fileRibbonPageGroup.ItemLinks.Clear(); //移除主窗体的所有工具条
            new BarButtonItems(fileRibbonPageGroup, baseFileList); //创建主窗体工作条和条目并显示
            treeList.ClearNodes(); //将树节点置空
            treeLists.FileList = baseFileList; //传入treeList所需的Excel文件对象列表
            treeLists.CreateNodes(true); //创建树节点
            RecoveryStart(); //回复起始页
            GetTitle(); //获取主窗体的标题名称
        }

        //回复起点页
        private void RecoveryStart() {
            // First pass empties the controls of every page except the one whose Text is the
            // start-page title, including the pages of a nested tab control; the second pass
            // removes every page whose Name differs from that title.
            foreach (DevExpress.XtraTab.XtraTabPage xtraPage in xtraTabControl.TabPages) {
                if (xtraPage == null || xtraPage.Text == "起始页") {
                    continue;
                }

                if (xtraPage.Controls[0] is DevExpress.XtraTab.XtraTabControl) {
                    ((DevExpress.XtraTab.XtraTabControl)xtraPage.Controls[0]).TabPages.Clear();
                }

                xtraPage.Controls.Clear();
            }

            // Walking backwards keeps the remaining indices valid while pages are removed.
            for (var i = xtraTabControl.TabPages.Count - 1; i >= 0; i--) {
                if (xtraTabControl.TabPages[i].Name != "起始页") {
                    xtraTabControl.TabPages.RemoveAt(i);
                }
            }
        }
        #endregion

        #region 调用Excel实现数据汇总主题函数
        //执行指定的宏
        private void RunExcelMacro(object fileName) {
            // Thread entry started by SumBaseExcel with a name from SumFileNameList; that name is
            // both the event key and the FileNameExt used to find the workbook in baseFileList.
            var manul = (ManualResetEvent)manuls[fileName];
            manul.Reset(); //设置为非终止状态
            var i = 0;
            //定义调用宏方法的返回值类型
            object result = new object();
            //定义调用宏的对象
            var excelMacroHelper = new ExcelMacroHelper();
            // Up to 20 attempts: after failures 1 to 19 the helper's Excel process is killed and
            // the thread waits one second before retrying; the 20th failure shows the message,
            // kills all Excel processes and gives up. Either way the event is set afterwards.
            while (true) {
                try {
                    //调用Excel宏
                    excelMacroHelper.RunExcelMacro(
                        baseFileList.Find(p => p.FileNameExt == Convert.ToString(fileName)).FullFileName,
                        "SumAll", new object[] { "XM201204032040" }, out result, false);
                } catch (Exception ee) {
                    i += 1;
                    if (i < 20) {
                        //连续20次访问COM发生错误则强制退出
                        //强制关闭指定的Excel进程
                        excelMacroHelper.KillProcessID();
                        Thread.Sleep(1000);
                    } else {
                        //错误发生后，弹出窗口没有退出的情况下，文件有可能还处于打开状态
                        MessageBox.Show(ee.Message);
                        ExcelMacroHelper.KillExcelProcess();
                        break;
                    }

                    continue;
                }

                break;
            }

            //发送线程信号
            manul.Set();
        }

        //内部函数：设置节点属性
        private void SetDEXMAttr(XmlElement DEXM, string sDEBH, string sDEXM, string sDW, string sGCL) {
            // Writes a quota item with its number, name, unit and quantity text; prices and fee
            // parts are fixed at 0 and notes left empty.
            DEXM.SetAttribute("DEBH", sDEBH);
            DEXM.SetAttribute("XMMC", sDEXM);
            DEXM.SetAttribute("JLDW", sDW);
            DEXM.SetAttribute("GCSL", sGCL);
            DEXM.SetAttribute("ZHDJ", "0");
            DEXM.SetAttribute("HJ", "0");
            DEXM.SetAttribute("QFLB", string.Empty);
            DEXM.SetAttribute("JSGD", string.Empty);
            DEXM.SetAttribute("HSJL", string.Empty);
            DEXM.SetAttribute("RGF", "0");
            DEXM.SetAttribute("CLF", "0");
            DEXM.SetAttribute("JXF", "0");
            DEXM.SetAttribute("QGF", "0");
            DEXM.SetAttribute("FXF", "0");
            DEXM.SetAttribute("LR", "0");
        }

        //设置汇总模块对应的工程文件对象列表
        private void SetFileList() {
            //创建基础Excel文件列表工厂对象
            var factory = ExcelFilesFactory.CreateBaseFileList();
            //创建baseTableFileList对象，并设置文件顺序
            factory.CreateFileListBySets();
            //构造基础数据计算所需文件对象列表
            baseFileList = factory.FileList;
            //初始工程汇总文件列表
            sumFileLists.Clear();
            // Only the whole setting is trimmed, so in "a, b" the entry " b" keeps its space and
            // matches no FileNameExt.
            var strs = Settings.Default.SumFileNameList.Trim().Split(',');
            //根据工程汇总表条件设置文件列表
            foreach (var file in baseFileList) {
                // Files are added in baseFileList order, not setting order; the break adds each
                // file at most once even if its name appears twice in the setting.
                foreach (var item in strs) {
                    if (file.FileNameExt == item) {
                        sumFileLists.Add(file);
                        break;
                    }
                }
            }
        }

        private void SetOrderNames() {
            // An empty setting splits into one empty string, not an empty array.
            orderNames = Settings.Default.SumFirstNameList.Trim().Split(',');
            steelSubNames = Settings.Default.SteelSubNameList.Trim().Split(',');
            tieInDetailNames = Settings.Default.TieInDetailNameList.Trim().Split(',');
        }

        //内部函数：设置节点属性
        private void SetQDXMAttr(XmlElement QDXM, string sQDXM, string sDW, string sGCL, string XMBM) {
            // Writes a list item with code, name, unit and quantity text, every price field 0 and
            // a fixed pricing mode.
            QDXM.SetAttribute("XMBM", XMBM);
            QDXM.SetAttribute("XMMC", sQDXM);
            QDXM.SetAttribute("JLDW", sDW);
            QDXM.SetAttribute("GCSL", sGCL);
            QDXM.SetAttribute("ZHDJ", "0");
            QDXM.SetAttribute("HJ", "0");
            QDXM.SetAttribute("GCNR", string.Empty);
            QDXM.SetAttribute("XMTZ", string.Empty);
            QDXM.SetAttribute("JSGZ", string.Empty);
            QDXM.SetAttribute("RGF", "0");
            QDXM.SetAttribute("CLF", "0");
            QDXM.SetAttribute("JXF", "0");
            QDXM.SetAttribute("QGF", "0");
            QDXM.SetAttribute("FXF", "0");
            QDXM.SetAttribute("LR", "0");
            QDXM.SetAttribute("ZJFS", "合价方式");
        }

        private void SetQDXMNode(XmlElement QDXM, string sQDXM, string sDW) {
            // Attributes come from the listing guide when it knows the name: its unit replaces sDW
            // and its code fills XMBM. An unknown name gets empty unit and code and quantity 0.
            var item = CListingGuid.getInstance().GetItemByName(sQDXM);
            if (item == null) {
                SetQDXMAttr(QDXM, sQDXM, string.Empty, "0", string.Empty);
                return;
            }

            sDW = item.Units;
            // Only QtyType "1" presets the quantity to 1; every other value leaves it empty until
            // SetQDXMQty fills it.
            switch (item.QtyType)
            {
                case "":
                    SetQDXMAttr(QDXM, sQDXM, sDW, string.Empty, item.ListingNo);
                    break;
                case "1":
                    SetQDXMAttr(QDXM, sQDXM, sDW, "1", item.ListingNo);
                    break;
                default:
                    SetQDXMAttr(QDXM, sQDXM, sDW, string.Empty, item.ListingNo);
                    break;
            }
        }

        //内部函数：设置节点属性
        private void SetQDXMQty(XmlElement QDXM, string sQDXM, double totalqty, double firstqty) {
            // Null on the first close of each group, when no QDXM was open yet.
            if (QDXM == null) {
                return;
            }

            // The guide's quantity rule picks the value: take-first-row writes the first DEXM
            // quantity, sum writes the total; with first 2 and total 5 these give 2 and 5. Any
            // other rule keeps the GCSL written by SetQDXMNode.
            var sQty = CListingGuid.getInstance().GetQtyTypeByName(sQDXM);
            if (sQty == "取第一行数") {
                QDXM.SetAttribute("GCSL", firstqty.ToString());
            } else if (sQty == "求和") {
                QDXM.SetAttribute("GCSL", totalqty.ToString());
            }
        }

        //设置桩隐藏显示
        private void SetVisbleInStake() {
            // Worker for stakeButtonItem_ItemClick: each of the three pile sheets is shown or
            // hidden according to its check box, in one call on the pile workbook.
            var manul = (ManualResetEvent)manuls["StakeName"];
            manul.Reset();
            var sFileFullName = baseFileList.Find(p => p.FileNameExt == Settings.Default.StakeFileName).FullFileName;
            var sheetVisbles = new Dictionary<string, bool>();
            sheetVisbles.Add(Settings.Default.RushStakeSheetName, Convert.ToBoolean(rushStakeEditItem.EditValue));
            sheetVisbles.Add(Settings.Default.ManStakeSheetName, Convert.ToBoolean(manStakeEditItem.EditValue));
            sheetVisbles.Add(Settings.Default.PressStakeSheetName, Convert.ToBoolean(pressStakeEditItem.EditValue));
            ExcelCommonCtls.SetVisbleInSheetName(sFileFullName, sheetVisbles);
            manul.Set();
        }

        //按设置是否显示对应类型桩
        private void stakeButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Blocks the UI thread until SetVisbleInStake sets the StakeName event.
            manuls.Clear();
            manuls.Add("StakeName", new ManualResetEvent(false));
            var writeValue = new Thread(SetVisbleInStake);
            writeValue.Start();
            ((ManualResetEvent)manuls["StakeName"]).WaitOne();
            //提示信息
            MessageBox.Show("桩类型控制成功！");
        }
        //钢筋数据表封装类对象列表
        private void SteelDataSetToList() {
            // Worker for SumDataSetToList under the steel key. First every value-column caption of
            // every steel table is collected; the card then lists the configured SteelValueList
            // names that exist, followed by the other captions. Example: captions A, B, C and
            // setting "C,X" give keys C, A, B; X is dropped because no table has it.
            var manul = (ManualResetEvent)manuls["steel"];
            manul.Reset();
            var tableValueFirst = Convert.ToInt16(Settings.Default.SteelValueFirstCol) - 1;
            //防止SteelValueList中存在脏数据，首先对钢筋数据表进行遍历，将可能值添加到字典集合中
            var valueCardOriginal = new Dictionary<string, float>();
            foreach (DataTable steelResults in steelDataSet.Tables) {
                for (var i = tableValueFirst; i < steelResults.Columns.Count; i++) {
                    if (!valueCardOriginal.ContainsKey(steelResults.Columns[i].Caption))
                        valueCardOriginal.Add(steelResults.Columns[i].Caption, 0);
                }
            }

            var valueCardNames = Settings.Default.SteelValueList.Split(',');
            var valueCard = new Dictionary<string, float>();
            foreach (var valueCardName in valueCardNames) {
                if (valueCardOriginal.ContainsKey(valueCardName))
                    valueCard.Add(valueCardName, 0);
            }

            foreach (var valueCardKey in valueCardOriginal.Keys) {
                if (!valueCard.ContainsKey(valueCardKey))
                    valueCard.Add(valueCardKey, 0);
            }

            var tableValueColumns = 0;
            try {
                foreach (DataTable steelResults in steelDataSet.Tables) {
                    // Recomputed per table so each table reads only its own value columns; keys
                    // from other tables' columns stay 0 in its rows.
                    tableValueColumns = steelResults.Columns.Count - tableValueFirst;
                    foreach (DataRow steelResult in steelResults.Rows) {
                        var steel = new Steel {
                            SheetName = steelResults.TableName,
                            SteelValues = Clone.CloneDictionary(valueCard),
                            //定义Steel对象属性
                            Name = Convert.ToString(steelResult[0]),
                            SubName = Convert.ToString(steelResult[1])
                        };
                        for (var i = 0; i < tableValueColumns; i++) {
                            // Empty cells count as 0; a non-numeric cell throws, which stops the
                            // remaining rows and is shown by the catch.
                            if (Convert.ToString(steelResult[i + tableValueFirst]) != string.Empty) {
                                steel.SteelValues[steelResults.Columns[i + tableValueFirst].Caption] =
                                    Convert.ToSingle(steelResult[i + tableValueFirst]);
                            } else {
                                steel.SteelValues[steelResults.Columns[i + tableValueFirst].Caption] = 0;
                            }

                        }

                        steels.Add(steel);
                    }
                }

                new SteelSums() {
                    SteelList = steels,
                    XtraTabControl = xtraTabControl,
                    OrderSubNames = steelSubNames
                }.ExcuteSteel();
            } catch (Exception err) {
                MessageBox.Show(err.Message);
            }
            //显示子窗体
            manul.Set();
        }

        //执行汇总土建预算
        private void SumBaseExcel() {
            // Events are keyed by the names in SumFileNameList itself, not by sumFileLists, so the
            // frame and basement switches do not change which workbooks run the macro. A name
            // listed twice makes Hashtable.Add throw before any thread starts.
            manuls.Clear();
            var FileNameList = Settings.Default.SumFileNameList.Trim().Split(',');
            //创建ManualResetEvent对象列表
            foreach (var file in FileNameList) {
                manuls.Add(file, new ManualResetEvent(false));
            }

            //为每一个汇总模块文件创建线程来写模块汇总
            foreach (var file in FileNameList) {
                var myThread = new Thread(RunExcelMacro);
                myThread.Start(file);
            }

            foreach (string index in manuls.Keys)
                ((ManualResetEvent)manuls[index]).WaitOne();
            //提示信息
            MessageBox.Show("模块汇总成功！", "当前工程：" + Settings.Default.ExcelDir);
        }

        //Excel文件所生成的DataSet生成对象列表
        public void SumDataSetToList() {
            //清空对象引用列表,记录结果并传入子窗体
            budgets.Clear();
            // Reads the DataSets filled by SumExcelToDataSet, so that method must run first; the
            // lists are cleared so an earlier run's rows are not counted twice.
            steels.Clear();
            tieIns.Clear();
            manuls.Clear();
            //激发栏目汇总线程，开始计算
            manuls.Add("budget", new ManualResetEvent(false));
            // Each event is added before its thread starts because the worker's first step looks
            // it up in manuls. The three conversions run at once and this method returns only
            // after all three set their events.
            var myThreadBudget = new Thread(BudgetDataSetToList);
            myThreadBudget.Start();
            manuls.Add("steel", new ManualResetEvent(false));
            var myThreadSteel = new Thread(SteelDataSetToList);
            myThreadSteel.Start();
            manuls.Add("tieIn", new ManualResetEvent(false));
            var myThreadTieIn = new Thread(TieInDataSetToList);
            myThreadTieIn.Start();
            //等待线程信号
            foreach (string index in manuls.Keys)
                ((ManualResetEvent)manuls[index]).WaitOne();
        }

        //Excel文件集合汇总成DataSet表
        public void SumExcelToDataSet() {
            manuls.Clear();
            // All three DataSets are emptied before reading, so each run holds tables from the
            // current workbooks only.
            budgetDataSet.Tables.Clear();
            steelDataSet.Tables.Clear();
            tieInDataSet.Tables.Clear();
            //创建Excel关闭线程信号
            manuls.Add("killExcel", new ManualResetEvent(false));
            var myThread = new Thread(ExecuteKillExcelProcess);
            // Excel processes are ended before any workbook is read, and the method waits for that
            // before starting the readers.
            myThread.Start();
            ((ManualResetEvent)manuls["killExcel"]).WaitOne();
            //创建ManualResetEvent对象列表
            manuls.Clear();
            // One reader thread per file in sumFileLists, keyed by FileName; tables from all files
            // collect in the same three DataSets under the lock in ExcelOleDBToDataSet. Two files
            // giving the same table name make Tables.Add throw, and that file's message is shown.
            foreach (var file in sumFileLists) {
                manuls.Add(file.FileName, new ManualResetEvent(false));
                var myThread1 = new Thread(ExecuteExcelToDataSet);
                myThread1.Start(file.FullFileName);
            }

            foreach (string index in manuls.Keys)
                ((ManualResetEvent)manuls[index]).WaitOne();
        }

        //汇总完整土建预算书
        private void SumLastBaseExcel() {
            // The dialog gets this form, whose public SumExcelToDataSet and SumDataSetToList it
            // can call.
            using (var form = new SumDataHintForm(this)) {
                form.ShowDialog();
            }
        }

        //由Excel表格读取到的数据生成对象列表
        private void TieInDataSetToList() {
            // Same steps as SteelDataSetToList under the tieIn key, with one more text column for
            // DetailName and the card ordered by the same SteelValueList setting.
            var manul = (ManualResetEvent)manuls["tieIn"];
            manul.Reset();
            var tableValueFirst = Convert.ToInt16(Settings.Default.TieInValueFirstCol) - 1;
            //防止SteelValueList中存在脏数据，首先对钢筋数据表进行遍历，将可能值添加到字典集合中
            var valueCardOriginal = new Dictionary<string, float>();
            foreach (DataTable tieInResults in tieInDataSet.Tables) {
                for (var i = tableValueFirst; i < tieInResults.Columns.Count; i++) {
                    if (!valueCardOriginal.ContainsKey(tieInResults.Columns[i].Caption))
                        valueCardOriginal.Add(tieInResults.Columns[i].Caption, 0);
                }
            }

            var valueCardNames = Settings.Default.SteelValueList.Split(',');
            var valueCard = new Dictionary<string, float>();
            foreach (var valueCardName in valueCardNames) {
                if (valueCardOriginal.ContainsKey(valueCardName))
                    valueCard.Add(valueCardName, 0);
            }

            foreach (var valueCardKey in valueCardOriginal.Keys) {
                if (!valueCard.ContainsKey(valueCardKey))
                    valueCard.Add(valueCardKey, 0);
            }

            var tableValueColumns = 0;
            try {
                foreach (DataTable tieInResults in tieInDataSet.Tables) {
                    tableValueColumns = tieInResults.Columns.Count - tableValueFirst;
                    foreach (DataRow tieInResult in tieInResults.Rows) {
                        var tieIn = new TieIn {
                            SheetName = tieInResults.TableName,
                            TieInValues = Clone.CloneDictionary(valueCard),
                            //定义TieIn对象属性
                            Name = Convert.ToString(tieInResult[0]),
                            SubName = Convert.ToString(tieInResult[1]),
                            DetailName = Convert.ToString(tieInResult[2])
                        };
                        for (var i = 0; i < tableValueColumns; i++) {
                            if (Convert.ToString(tieInResult[i + tableValueFirst]) != string.Empty) {
                                tieIn.TieInValues[tieInResults.Columns[i + tableValueFirst].Caption] =
                                    Convert.ToSingle(tieInResult[i + tableValueFirst]);
                            } else {
                                tieIn.TieInValues[tieInResults.Columns[i + tableValueFirst].Caption] = 0;
                            }

                        }

                        tieIns.Add(tieIn);
                    }
                }

                new TieInSums() {
                    TieInList = tieIns,
                    XtraTabControl = xtraTabControl,
                    OrderDetailNames = tieInDetailNames
                }.ExcuteTieIn();
            } catch (Exception err) {
                MessageBox.Show(err.Message);
            }
            //显示子窗体
            manul.Set();
        }

        //控制是否设置有地下室和无地下室
        private void underButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // One of the basement and above-ground workbooks is kept in sumFileLists and the other
            // removed: true adds the basement file if absent and removes the other, false does the
            // reverse. List.Remove returns false when the file is not there.
            if (Convert.ToBoolean(underBarEditItem.EditValue)) {
                if (sumFileLists.Find(p => p.FileNameExt == Settings.Default.UnderFileName) == null) {
                    sumFileLists.Add(baseFileList.Find(k => k.FileNameExt == Settings.Default.UnderFileName));
                }

                sumFileLists.Remove(baseFileList.Find(k => k.FileNameExt == Settings.Default.AloneGroundFileName));
            } else {
                if (sumFileLists.Find(p => p.FileNameExt == Settings.Default.AloneGroundFileName) == null) {
                    sumFileLists.Add(baseFileList.Find(k => k.FileNameExt == Settings.Default.AloneGroundFileName));
                }

                sumFileLists.Remove(baseFileList.Find(k => k.FileNameExt == Settings.Default.UnderFileName));
            }

            //提示信息
            MessageBox.Show("地下室类型控制成功！");
        }
        private void UpdateBaseQuoteFileName() {
            // Worker for digButtonItem_ItemClick: writes one of two configured values into the
            // configured cell of the quote sheet, chosen by the radio group, where true is the
            // first option.
            var manul = (ManualResetEvent)manuls["BaseQuote"];
            manul.Reset();
            var exf = baseFileList.Find(p => p.FileNameExt == Settings.Default.BaseQuoteFileName);
            if (Convert.ToBoolean(digBarEditItem.EditValue)) {
                //单元格赋值
                ExcelCommonCtls.UpdateValuesInSheetName(exf.FullFileName, Settings.Default.BaseQuoteSheetName,
                    Settings.Default.BaseQuoteCellName, Settings.Default.QuoteCellValue1);
            } else {
                //单元格赋值
                ExcelCommonCtls.UpdateValuesInSheetName(exf.FullFileName, Settings.Default.BaseQuoteSheetName,
                    Settings.Default.BaseQuoteCellName, Settings.Default.QuoteCellValue2);
            }

            manul.Set();
        }

        private void biCommitExam_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }
        #endregion
    }
}
