/*
 * Starts the Windows Forms application, opening either the main window or a registration window
 * depending on a license check. It also supplies static helpers that read, change, show, print and
 * generate Excel workbooks, either through COM automation or through the ACE OLE DB provider.
 * Three COM helpers leave Excel open for the user: OpenExcel, OpenExcelInSheetName and
 * PreviewExcelInSheetNameVisible. Every other COM helper starts its own instance, records its
 * process id from the window handle, opens the workbook by path and works on a sheet found by
 * name; it then closes the workbook, releases the COM objects, quits and ends that process. The
 * three export methods clear the target sheet, write a title in row 1 and headers in row 2, and
 * fill the data from A3 with one array write before saving in the Open XML workbook format. The
 * SumFirstRow setting shifts which table row supplies captions and which cell gets selected, and
 * the ExcelDir setting prefixes report titles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using System.Diagnostics;
using System.Data;
using System.Reflection;
using ICSharpCode.SharpZipLib;

namespace ProjectApp
{
    /// <summary>
    /// Holds only Main, which runs one form as the application's message loop; when that form
    /// closes, Application.Run returns and the process exits.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms and the Excel COM calls made from the UI thread both need a
        /// single-threaded apartment, which this attribute gives the main thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Both calls must come before the first window is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // DoValidateRegister picks the form: true runs MainForm, false runs RegForm instead,
            // and only one of them drives the message loop here.
            if (LicenseManager.DoValidateRegister())
            {
                Application.Run(new MainForm());
            }
            else
            {
                Application.Run(new RegForm());
            }
        }
    }

    /// <summary>
    /// All members are static except ProcessId, PreviewExcelInSheetName and PrintExcelInSheetName,
    /// which keep the started Excel's process id on the instance.
    /// </summary>
    internal class ExcelCommonCtls
    {

        #region Excel COM 操作方式

        //EXCEL各种方法的实现(指定WORKSHEET的方式)
        internal static object[] GetMacroParas(string macroName, object[] parameters)
        {
            // Builds the argument array passed to ExcelMacroHelper.RunMacro: the macro name in
            // slot 0, followed by the parameters in their order. For example, name "M" with
            // parameters {1, 2} gives {"M", 1, 2}.
            object[] args;

            // A null parameter array yields just {macroName}; an empty array reaches the copy
            // branch and gives the same one-element result.
            if (parameters == null)
            {
                args = new object[] { macroName };
            }
            else
            {
                // The new array is one longer than the input so every parameter moves up one slot;
                // only the object references are copied.
                int length = parameters.Length;
                args = new object[length + 1];
                args[0] = macroName;
                for (int i = 0; i < length; i++)
                {
                    args[i + 1] = parameters[i];
                }
            }

            return args;
        }

        //一定程度上可以解决Excel导入的错误
        public static System.Data.DataTable GetUpdateDataTable(System.Data.DataTable dt)
        {
            //第一行未必是字段名称，要进行更改
            int fRow = Convert.ToInt16(Properties.Settings.Default.SumFirstRow);
            // Values below 2 leave the table untouched. Otherwise, table row fRow-2 supplies the
            // column captions and rows 0 to fRow-2 are removed; with fRow 3, captions come from
            // row 1 and rows 0 and 1 go.
            if (fRow >= 2)
            {
                // An empty table is returned unchanged, whatever the setting.
                int rowCnt = dt.Rows.Count;
                if (rowCnt > 0)
                {
                    // With a single row, that row gives the captions regardless of fRow, and
                    // deleting it leaves a table that has captions but no rows.
                    if (rowCnt == 1)
                    {
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            dt.Columns[i].Caption = dt.Rows[0][i].ToString();
                        }
                        dt.Rows[0].Delete();
                    }
                    else
                    {
                        // Only Caption changes; ColumnName keeps what the reader set, so code that
                        // looks columns up by name is unaffected.
                        for (int r = 0; r < dt.Columns.Count; r++)
                        {
                            dt.Columns[r].Caption = dt.Rows[fRow - 2][r].ToString();
                        }
                        // Delete on rows already accepted, as rows loaded by a data adapter
                        // normally are, only marks them, so indices 0 to fRow-2 keep pointing at
                        // the original rows during this loop.
                        for (int r = 0; r < fRow - 1; r++)
                        {
                            dt.Rows[r].Delete();
                        }
                    }
                    // AcceptChanges physically removes the rows marked as deleted, so the returned
                    // table starts at the row after the caption row.
                    dt.AcceptChanges();
                }
            }
            // The same DataTable instance is changed in place and returned.
            return dt;
        }

        /// <summary>
        /// Reads each requested cell address from one sheet and writes the text into the same
        /// SheetCellValue objects. The returned list holds those same objects, in input order. An
        /// empty cell gives an empty string.
        /// </summary>
        public static List<SheetCellValue> GetValuesInSheetName(string fullFileName, string sheetName, List<SheetCellValue> nameList)
        {
            // Stays 0 until the handle lookup succeeds, so if Excel fails to start, the
            // KillProcess call in the finally block returns without doing anything.
            int lpdwProcessId = 0;
            try
            {
                List<SheetCellValue> list = new List<SheetCellValue>();
                // Creating ApplicationClass starts a separate automation instance for this call,
                // apart from any Excel window the user already has open.
                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

                //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
                GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out lpdwProcessId);

                // Passing Missing.Value for each optional Open argument lets Excel use its own
                // default for that argument.
                System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;

                Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing);
                // The indexer finds the sheet by its tab name; a name that does not exist raises
                // an exception, which still passes through the finally block.
                Microsoft.Office.Interop.Excel.Worksheet sh = (Worksheet)wb.Worksheets[sheetName];

                foreach (SheetCellValue v in nameList)
                {
                    // Using the same address for both corners addresses one cell; Convert.ToString
                    // renders numbers and dates as text using the current culture.
                    v.Value = Convert.ToString(sh.get_Range(v.Cell, v.Cell).get_Value(System.Type.Missing));
                    list.Add(v);
                }

                // Cleanup order is workbook, then Workbooks collection, then the application; the
                // process kill comes last, in finally, so a failed call leaves no hidden Excel.
                sh = null;
                // false closes without saving, so reading never changes the file, even if opening
                // recalculated formulas.
                wb.Close(false, Nothing, Nothing);
                Marshal.ReleaseComObject(wb);
                wb = null;
                Marshal.ReleaseComObject(wbs);
                wbs = null;

                excel.Quit();
                Marshal.ReleaseComObject(excel);
                excel = null;

                // Returning from inside try still runs the finally block below before the caller
                // receives the list.
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so every path that obtained a process id ends
                // that Excel process.
                KillProcess(lpdwProcessId);
            }
        }

        /// <summary>
        /// Writes each dictionary key as a single-cell address and its value as that cell's
        /// content, then saves the workbook in place and ends the Excel process.
        /// </summary>
        public static void UpdateValuesInSheetName(string fullFileName, string sheetName, Dictionary<string, string> nameList)
        {
            // Same pattern as the reader: 0 means there is nothing to kill.
            int lpdwProcessId = 0;
            try
            {
                System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

                //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
                GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out lpdwProcessId);

                Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;

                Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing);

                Microsoft.Office.Interop.Excel.Worksheet sheet = (Worksheet)wb.Worksheets[sheetName];
                foreach (string cellName in nameList.Keys)
                {
                    sheet.get_Range(cellName, cellName).set_Value(System.Type.Missing, nameList[cellName]);
                }

                // Turning alerts off before Save keeps this hidden instance from waiting on a
                // dialog that no one can see.
                excel.DisplayAlerts = false;
                // Save writes back to the same path and file format the workbook was opened with.
                wb.Save();

                // The workbook is already saved, so Close(false) only drops the in-memory copy.
                wb.Close(false, Nothing, Nothing);
                Marshal.ReleaseComObject(wb);
                wb = null;
                Marshal.ReleaseComObject(wbs);
                wbs = null;

                excel.Quit();
                Marshal.ReleaseComObject(excel);
                excel = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                KillProcess(lpdwProcessId);
            }
        }

        /// <summary>
        /// Single-cell form of the dictionary overload: it opens the workbook, writes value into
        /// cellName on sheetName, saves in place and ends the Excel process.
        /// </summary>
        public static void UpdateValuesInSheetName(string fullFileName, string sheetName, string cellName, string value)
        {
            int lpdwProcessId = 0;
            try
            {
                System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

                //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
                GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out lpdwProcessId);

                Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;

                Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing);

                Microsoft.Office.Interop.Excel.Worksheet sheet = (Worksheet)wb.Worksheets[sheetName];
                //单元格名称(column + row表达方式)
                sheet.get_Range(cellName, cellName).set_Value(System.Type.Missing, value);

                excel.DisplayAlerts = false;
                wb.Save();

                wb.Close(false, Nothing, Nothing);
                Marshal.ReleaseComObject(wb);
                Marshal.ReleaseComObject(wbs);

                excel.Quit();
                Marshal.ReleaseComObject(excel);
                excel = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                KillProcess(lpdwProcessId);
            }
        }

        /// <summary>
        /// Applies a visible or hidden flag to each named sheet and saves. true maps to
        /// xlSheetVisible and false to xlSheetHidden, which the user can still unhide from Excel.
        /// </summary>
        public static void SetVisbleInSheetName(string fullFileName, Dictionary<string, bool> sheetList)
        {
            int lpdwProcessId = 0;
            try
            {
                System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

                //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
                GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out lpdwProcessId);

                Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;

                Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing);

                foreach (string sheetName in sheetList.Keys)
                {
                    Microsoft.Office.Interop.Excel.Worksheet sheet = (Worksheet)wb.Worksheets[sheetName];
                    if (sheetList[sheetName])
                    {
                        sheet.Visible = XlSheetVisibility.xlSheetVisible;
                    }
                    else
                    {
                        // Excel keeps at least one sheet visible, so a map that hides every
                        // visible sheet makes this assignment throw; Save is then never reached,
                        // and the finally block still ends the process.
                        sheet.Visible = XlSheetVisibility.xlSheetHidden;
                    }
                }

                excel.DisplayAlerts = false;
                // Saving happens only after every sheet in the map has been set; an unknown sheet
                // name stops the loop before Save, so no partial change reaches the file.
                wb.Save();

                wb.Close(false, Nothing, Nothing);
                Marshal.ReleaseComObject(wb);
                wb = null;
                Marshal.ReleaseComObject(wbs);
                wbs = null;

                excel.Quit();
                Marshal.ReleaseComObject(excel);
                excel = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                KillProcess(lpdwProcessId);
            }
        }

        /// <summary>
        /// Single-sheet form of the dictionary overload, with the same visible/hidden mapping and
        /// save-in-place behavior.
        /// </summary>
        public static void SetVisbleInSheetName(string fullFileName, string sheetName, bool isVisible)
        {
            int lpdwProcessId = 0;
            try
            {
                System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

                //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
                GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out lpdwProcessId);

                Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;

                Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing);

                Microsoft.Office.Interop.Excel.Worksheet sheet = (Worksheet)wb.Worksheets[sheetName];
                if (isVisible)
                {
                    sheet.Visible = XlSheetVisibility.xlSheetVisible;
                }
                else
                {
                    sheet.Visible = XlSheetVisibility.xlSheetHidden;
                }

                excel.DisplayAlerts = false;
                wb.Save();

                wb.Close(false, Nothing, Nothing);
                Marshal.ReleaseComObject(wb);
                Marshal.ReleaseComObject(wbs);

                excel.Quit();
                Marshal.ReleaseComObject(excel);
                excel = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                KillProcess(lpdwProcessId);
            }
        }

        /// <summary>
        /// Shows Excel to the user, opens the workbook and, when the named sheet is visible,
        /// activates it and opens print preview. Nothing is closed, released or killed here, and no
        /// process id is recorded, so the window stays under the user's control.
        /// </summary>
        public static void PreviewExcelInSheetNameVisible(string fullFileName, string sheetName)
        {
            try
            {
                System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                excel.Visible = true;
                Microsoft.Office.Interop.Excel.Workbook wb = excel.Workbooks.Open(fullFileName,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing);

                // Only paths ending in lowercase ".xlsm" run the StartApp macro with its fixed
                // argument right after opening; EndsWith is case-sensitive, so ".XLSM" skips the
                // macro.
                if (fullFileName.EndsWith(".xlsm"))
                {
                    ExcelMacroHelper.RunMacro(excel, GetMacroParas("StartApp", new object[] { "XM201204032040" }));
                }

                Microsoft.Office.Interop.Excel.Worksheet sheet = (Worksheet)wb.Worksheets[sheetName];

                excel.DisplayAlerts = false;
                // A hidden sheet gets no preview, and the method returns with Excel open on the
                // workbook.
                if (sheet.Visible == XlSheetVisibility.xlSheetVisible)
                {
                    sheet.Activate();
                    // Activate runs first so this sheet is the one on screen behind the preview.
                    sheet.PrintPreview(System.Type.Missing);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 预览：退出后Excel不退出的解决方式
        /// <summary>
        /// Returns the thread id and fills ID with the process that owns a window. Passing the
        /// instance's Hwnd ties the automation object to one EXCEL process id, which KillProcess
        /// later ends.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        /// <summary>
        /// 结束指定的Excel进程。尚未启动或进程已退出时什么也不做
        /// </summary>
        internal static void KillProcess(int processId)
        {
            // 0 is the starting value of every caller's id variable, so it means the lookup never
            // ran.
            if (processId == 0)
            {
                return;
            }
            try
            {
                // GetProcessById throws ArgumentException when no process with that id is running,
                // and the catch below treats that as already finished.
                Process.GetProcessById(processId).Kill();
            }
            catch (ArgumentException)
            {
                //进程已退出
            }
        }

        /// <summary>
        /// Holds the process id of the Excel instance most recently started by
        /// PreviewExcelInSheetName or PrintExcelInSheetName on this object; it keeps its value
        /// after that process ends.
        /// </summary>
        public int ProcessId { get; set; }

        /// <summary>
        /// Shows a visible Excel print preview of the named sheet, then closes the workbook without
        /// saving, quits and kills the process. The cleanup runs once PrintPreview returns, so
        /// ending the preview also ends the instance.
        /// </summary>
        public void PreviewExcelInSheetName(string fullFileName, string sheetName)
        {
            try
            {
                int lpdwProcessId = 0;

                System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                excel.Visible = true;

                //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
                GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out lpdwProcessId);
                // Stored before opening, so the id is on the instance even if Open or the sheet
                // lookup throws.
                ProcessId = lpdwProcessId;

                Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;

                Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing);

                Microsoft.Office.Interop.Excel.Worksheet sheet = (Worksheet)wb.Worksheets[sheetName];

                excel.DisplayAlerts = false;
                // A hidden sheet skips the preview and goes straight to cleanup.
                if (sheet.Visible == XlSheetVisibility.xlSheetVisible)
                {
                    // false for EnableChanges keeps the user from changing page setup inside the
                    // preview.
                    sheet.PrintPreview(false);
                }

                sheet = null;
                wb.Close(false, Nothing, Nothing);
                Marshal.ReleaseComObject(wb);
                Marshal.ReleaseComObject(wbs);

                excel.Quit();
                Marshal.ReleaseComObject(excel);
                excel = null;

                // This call sits inside try rather than in a finally block, so it runs only when
                // every earlier step succeeded.
                KillProcess(lpdwProcessId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Prints the named sheet once on Excel's active printer and ends the instance. There is no
        /// try block, so an exception at any step reaches the caller before KillProcess, while
        /// ProcessId still holds that instance's id.
        /// </summary>
        public void PrintExcelInSheetName(string fullFileName, string sheetName)
        {
            int lpdwProcessId = 0;

            System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

            Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

            //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
            GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out lpdwProcessId);
            ProcessId = lpdwProcessId;

            Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;

            Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                Nothing, Nothing, Nothing, Nothing, Nothing,
                Nothing, Nothing, Nothing, Nothing, Nothing,
                Nothing, Nothing, Nothing, Nothing);

            Microsoft.Office.Interop.Excel.Worksheet sheet = (Worksheet)wb.Worksheets[sheetName];

            excel.DisplayAlerts = false;
            // A hidden sheet prints nothing, and the method still closes the workbook and ends the
            // process.
            if (sheet.Visible == XlSheetVisibility.xlSheetVisible)
            {
                // Arguments are From 1, To missing, Copies 1, Preview false and the active
                // printer, so every page of the sheet prints once; the remaining arguments use
                // Excel's defaults.
                sheet.PrintOut(1, Nothing, 1, false, excel.ActivePrinter, Nothing, Nothing, Nothing);
            }

            wb.Close(false, Nothing, Nothing);
            Marshal.ReleaseComObject(wb);
            Marshal.ReleaseComObject(wbs);

            excel.Quit();
            Marshal.ReleaseComObject(excel);
            excel = null;

            KillProcess(lpdwProcessId);
        }
        #endregion

        /// <summary>
        /// Opens the workbook in a visible Excel with the formula bar hidden and, for .xlsm paths,
        /// runs StartApp. The instance is left running for the user and is not tracked for
        /// KillProcess.
        /// </summary>
        public static void OpenExcel(string fullFileName)
        {
            try
            {
                System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                excel.Visible = true;
                //去掉公式编辑栏的实现
                excel.DisplayFormulaBar = false;

                Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;

                Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing);
                
                // Same case-sensitive .xlsm check and fixed StartApp argument as in the preview
                // method.
                if (fullFileName.EndsWith(".xlsm"))
                {
                    ExcelMacroHelper.RunMacro(excel, GetMacroParas("StartApp", new object[] { "XM201204032040" }));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Opens the workbook visibly, runs StartApp for .xlsm paths and, if the named sheet is
        /// visible, selects one cell offset by SumFirstRow. rowIndex and colIndex are zero-based:
        /// rowIndex 0, colIndex 0 and SumFirstRow 2 select Cells[3, 1], which is A3.
        /// </summary>
        public static void OpenExcelInSheetName(string fullFileName, string sheetName, int rowIndex, int colIndex)
        {
            try
            {
                System.Reflection.Missing Nothing = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                excel.Visible = true;
                //去掉公式编辑栏的实现
                excel.DisplayFormulaBar = false;
                Microsoft.Office.Interop.Excel.Workbook wb = excel.Workbooks.Open(fullFileName,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing);

                if (fullFileName.EndsWith(".xlsm"))
                {
                    ExcelMacroHelper.RunMacro(excel, GetMacroParas("StartApp", new object[] { "XM201204032040" }));
                }
                
                Worksheet sheet = (Worksheet)wb.Worksheets[sheetName];

                // A hidden sheet gets no selection, and Excel stays on whichever sheet opened as
                // active.
                if (sheet.Visible == XlSheetVisibility.xlSheetVisible)
                {
                    sheet.Activate(); //激活此表单
                    int fRow = Convert.ToInt16(Properties.Settings.Default.SumFirstRow); //第二行不是明细数据才可以用
                    // The row is rowIndex + SumFirstRow + 1 and the column colIndex + 1 in Excel's
                    // 1-based indexing; Select works only on the active sheet, which is why
                    // Activate comes first.
                    sheet.get_Range(sheet.Cells[rowIndex + fRow + 1, colIndex + 1], sheet.Cells[rowIndex + fRow + 1, colIndex + 1]).Select();//选中目标
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads every sheet whose name ends with matchSheetName into Budget entries. The data
        /// starts at A3, and the columns are name, sub-name, detail name and value.
        /// </summary>
        public static List<Budget> ExcelComToList(string fullFileName, string matchSheetName)
        {
            int lpdwProcessId = 0;
            try
            {
                List<Budget> list = new List<Budget>();

                System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                excel.Visible = false;

                //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
                GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out lpdwProcessId);

                Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;
                Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing);

                foreach (Worksheet sheet in wb.Sheets)
                {
                    // Case-sensitive suffix test: with matchSheetName "Data", sheets named "Data"
                    // and "North Data" both qualify.
                    if (sheet.Name.EndsWith(matchSheetName))
                    {
                        // CurrentRegion around the used range gives the block of filled cells. Its
                        // row count includes the two rows above A3, which is why two are
                        // subtracted; 10 rows and 4 columns read A3:D10 and give 8 entries.
                        int rowCount = sheet.UsedRange.CurrentRegion.Rows.Count;
                        int colCount = sheet.UsedRange.CurrentRegion.Columns.Count;
                        int cellCount = rowCount - 2;

                        object[,] cells = new object[cellCount, colCount]; //存储Excel中获取的数据

                        // Value2 of a multi-cell range returns a 1-based object[,] that replaces
                        // the array allocated above, so the indexes below start at 1; blank cells
                        // come back as null.
                        cells = (object[,])(sheet.get_Range("A3", sheet.Cells[rowCount, colCount]).Value2); //获取Excel中的数据，从A3开始

                        for (int i = 1; i <= cellCount; i++)
                        {
                            Budget entry = new Budget();
                            entry.SheetName = sheet.Name;

                            // Columns 1 to 3 are read as text, with blanks giving empty strings;
                            // columns after the fourth are read but not used.
                            entry.Name = Convert.ToString(cells[i, 1]);
                            entry.SubName = Convert.ToString(cells[i, 2]);
                            entry.DetailName = Convert.ToString(cells[i, 3]);
                            // Value2 gives numbers as double. Convert.ToInt16 rounds to the
                            // nearest integer with halves going to the even one (2.5 becomes 2),
                            // turns null into 0, and throws OverflowException outside -32768 to
                            // 32767 or FormatException for non-numeric text.
                            entry.Value = Convert.ToInt16(cells[i, 4]);

                            list.Add(entry);
                        }
                    }
                }

                // Close(false) drops anything changed in memory; this method only reads the file.
                wb.Close(false, Nothing, Nothing);
                Marshal.ReleaseComObject(wb);
                wb = null;
                Marshal.ReleaseComObject(wbs);
                wbs = null;

                excel.Quit();
                Marshal.ReleaseComObject(excel);
                excel = null;

                return list;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                KillProcess(lpdwProcessId);
            }
        }

        #endregion

        #region Excel OLEDB 操作方式

        /// <summary>
        /// Reads one worksheet into a DataTable through the ACE OLE DB provider without starting
        /// Excel. HDR=YES turns the sheet's first row into column names, and IMEX=1 makes the
        /// provider read mixed-type columns as text.
        /// </summary>
        public static System.Data.DataTable GetDataTableFromSheetName(string fulleFileName, string sheetName)
        {
            if (!File.Exists(fulleFileName))
            {
                throw new ArgumentException("file is not exist!");
            }
            System.Data.DataTable data = new System.Data.DataTable();
            using (OleDbConnection conn = new OleDbConnection(string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0;HDR=YES;IMEX=1'", fulleFileName)))
            {
                conn.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter { SelectCommand = conn.CreateCommand() };
                using (adapter)
                {
                    // The restriction array keeps only schema entries whose TABLE_TYPE is "Table".
                    using (System.Data.DataTable sheet = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" }))
                    {
                        foreach (DataRow row in sheet.Rows)
                        {
                            // OLE DB lists a worksheet as its name followed by '$', in quotes when the name holds a space.
                            if (row["TABLE_NAME"].ToString().Trim('\'') == string.Format("{0}$", sheetName))
                            {
                                // The brackets keep names that contain spaces valid in the SQL
                                // text, and the '$' suffix selects the whole worksheet.
                                string sql = string.Format("select * from [{0}$]", sheetName);
                                adapter.SelectCommand.CommandText = sql;
                                adapter.Fill(data);
                                // Stops at the first match; if no entry matches, the DataTable
                                // comes back with no columns and no rows.
                                break;
                            }

                        }
                    }
                }
                conn.Close();
            }
            return data;
        }

        /// <summary>
        /// Loads every entry whose provider name ends with matchSheetName into one DataSet, one
        /// DataTable per match. Worksheet names carry a trailing '$', so the suffix must include it
        /// to select worksheets: "Data$" matches "North Data$".
        /// </summary>
        public static System.Data.DataSet GetDataSetFromExcel(string fulleFileName, string matchSheetName)
        {
            if (!File.Exists(fulleFileName))
            {
                throw new ArgumentException("file is not exist!");
            }
            System.Data.DataSet data = new System.Data.DataSet();
            using (OleDbConnection conn = new OleDbConnection(string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0;HDR=YES;IMEX=1'", fulleFileName)))
            {
                conn.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter { SelectCommand = conn.CreateCommand() };
                using (adapter)
                {
                    using (System.Data.DataTable sheet = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" }))
                    {
                        foreach (DataRow row in sheet.Rows)
                        {
                            string tableName = row["TABLE_NAME"].ToString().Trim('\'');
                            if (tableName.EndsWith(matchSheetName))
                            {
                                string sql = string.Format("select * from [{0}]", tableName);
                                adapter.SelectCommand.CommandText = sql;
                                // The table is named after the provider name minus its last
                                // character; for a worksheet that removes the '$', so "North
                                // Data$" is stored as "North Data".
                                adapter.Fill(data, tableName.Substring(0, tableName.Length - 1));
                            }
                        }
                    }
                }
                conn.Close();
            }
            return data;
        }

        #endregion

        #region 数据文件处理

        /// <summary>
        /// Copies the stream's bytes to a file, replacing any file already at that path. Read
        /// starts at the stream's current position, so the stream must be at 0 for every byte to be
        /// copied; afterwards it is rewound so the caller can read it again.
        /// </summary>
        private static void StreamToFile(MemoryStream stream, string fullFileName)
        {
            byte[] bt = new byte[stream.Length];
            stream.Read(bt, 0, bt.Length);
            stream.Seek(0, SeekOrigin.Begin);
            FileStream fs = new FileStream(fullFileName, FileMode.Create);
            BinaryWriter w = new BinaryWriter(fs);
            w.Write(bt);
            w.Close();
            fs.Close();
        }

        /// <summary>
        /// Lists the names the OLE DB provider reports, in the order of its schema table, leaving
        /// out entries that begin with "_xlnm#".
        /// </summary>
        public static List<string> GetExcelSheetNames(string fulleFileName)
        {
            if (!File.Exists(fulleFileName))
            {
                throw new ArgumentException("Excel文件不存在!");
            }
            List<string> names = new List<string>();
            using (OleDbConnection conn = new OleDbConnection(string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0;HDR=YES;IMEX=1'", fulleFileName)))
            {
                conn.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter { SelectCommand = conn.CreateCommand() };
                using (adapter)
                {
                    using (System.Data.DataTable sheet = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" }))
                    {
                        int count = sheet.Rows.Count;
                        for (int i = 0; i < count; i++)
                        {
                            string tableName = sheet.Rows[i]["TABLE_NAME"].ToString().Trim('\'');
                            if (!tableName.StartsWith("_xlnm#"))
                            {
                                // Each kept entry loses its last character; for a worksheet that
                                // is the '$' the provider appends, so "Sheet1$" becomes "Sheet1".
                                names.Add(tableName.Substring(0, tableName.Length - 1));
                            }
                        }
                    }
                }
                conn.Close();
            }
            return names;
        }
        #endregion

        #region 预算Excel导出

        /// <summary>
        /// Rounds half away from zero for both signs. For example, with decimals 2 the value -1.236
        /// rounds to -1.24, while 1.235 rounds to 1.24. Binary representation of the input can
        /// still shift a borderline case.
        /// </summary>
        public static double ChinaRound(double value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Counts every '0' in a number format and subtracts one for the digit before the decimal
        /// point. "0.00" gives 2, "0.000" gives 3 and "0" gives 0; a format with no '0' gives -1,
        /// which Math.Round inside ChinaRound rejects with ArgumentOutOfRangeException.
        /// </summary>
        public static int CalcDecimals(string unitformat)
        {
            int tot = 0;
            for (int i = 0; i < unitformat.Length; i++)
            {
                if (unitformat[i] == '0')
                {
                    tot++;
                }
            }
            return tot - 1;
        }

        /// <summary>
        /// Rebuilds a budget summary sheet from list and saves it over fullFileName. Each Budget
        /// fills one row from row 3: a serial number, Name, SubName, NoName, DetailName, Unit and
        /// the rounded total, then maxCount quantity columns and Content in the last column. Values
        /// past maxCount are not written.
        /// </summary>
        public static void BudgetListComToExcel(List<Budget> list, int maxCount, string fullFileName, string sheetName, Dictionary<string,string> unitValues)
        {
            System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

            Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

            //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
            int lpdwProcessId;
            GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out lpdwProcessId);

            Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;
            Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                Nothing, Nothing, Nothing, Nothing, Nothing,
                Nothing, Nothing, Nothing, Nothing, Nothing,
                Nothing, Nothing, Nothing, Nothing);

            Microsoft.Office.Interop.Excel.Worksheet sheet = (Worksheet)wb.Worksheets[sheetName];

            // The size is measured before clearing; colCount is reused later to unmerge the old
            // title width.
            int rowCount = sheet.UsedRange.CurrentRegion.Rows.Count;
            int colCount = sheet.UsedRange.CurrentRegion.Columns.Count;
            //全部清空
            if (rowCount > 1)
            {
                // Delete without a shift argument lets Excel choose the shift direction; a sheet
                // whose region has at most one row is not cleared and is simply overwritten.
                sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[rowCount, colCount]).Delete(System.Type.Missing);
            }

            try
            {
                sheet.Cells.WrapText = true;
                // The title is the ExcelDir setting followed by a fixed suffix, and the "2:1" row
                // range formats both the title row and the header row.
                sheet.Cells[1, 1] = Properties.Settings.Default.ExcelDir + "汇总表";
                ((Range)sheet.Rows["2:1"]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)sheet.Rows["2:1"]).RowHeight = 20;
                sheet.Cells[2, 1] = "序号";
                sheet.Cells[2, 2] = "分部工程";
                sheet.Cells[2, 3] = "清单名称";
                sheet.Cells[2, 4] = "定额编号";
                sheet.Cells[2, 5] = "项目名称";
                sheet.Cells[2, 6] = "单位";
                sheet.Cells[2, 7] = "合计工程量";

                if (list.Count > 0)
                {
                    int numRow = list.Count;
                    // 7 fixed columns, maxCount quantity columns and 1 remark column: with
                    // maxCount 3, quantities land in columns 8 to 10 and the remark in column 11.
                    int numCol = maxCount + 8;
                    ((Range)sheet.Rows["3:" + (numRow + 2)]).RowHeight = 16;

                    sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[numRow + 2, numCol]).Font.Size = 10;
                    sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[numRow + 2, numCol]).Borders.LineStyle = 1;

                    // Quantity headers are "量" plus a 1-based index, so maxCount 2 gives 量1 and 量2
                    // in columns 8 and 9.
                    for (int i = 1; i <= maxCount; i++)
                    {
                        sheet.Cells[2, 7 + i] = "量" + i;
                        ((Range)sheet.Cells[2, 7 + i]).ColumnWidth = 10;
                    }

                    sheet.Cells[2, numCol] = "备注";

                    ((Range)sheet.Cells[2, 1]).ColumnWidth = 4;
                    ((Range)sheet.Columns[1]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    ((Range)sheet.Cells[2, 2]).ColumnWidth = 10;
                    ((Range)sheet.Columns[2]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    ((Range)sheet.Cells[2, 3]).ColumnWidth = 20;
                    ((Range)sheet.Columns[3]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    ((Range)sheet.Cells[2, 4]).ColumnWidth = 12;
                    ((Range)sheet.Columns[4]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    ((Range)sheet.Cells[2, 5]).ColumnWidth = 30;
                    ((Range)sheet.Cells[2, 6]).ColumnWidth = 6;
                    ((Range)sheet.Columns[6]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    ((Range)sheet.Cells[2, 7]).ColumnWidth = 10;
                    ((Range)sheet.Cells[2, numCol]).ColumnWidth = 35;
                    ((Range)sheet.Rows[2]).HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    // Each data row is given 16 points per stored value, for example 48 for a row
                    // whose ValueCount is 3; the AutoFit further down runs after this.
                    for (int i = 0; i < numRow; i++)
                    {
                        ((Range)sheet.Cells[i + 3, numCol]).RowHeight = list[i].ValueCount * 16;
                    }

                    // Zero-based here, unlike the array Value2 returns. Assigning the whole array
                    // to a range of the same size writes every cell in one COM call instead of one
                    // call per cell.
                    object[,] cellValues = new object[numRow, numCol];
                    //填充数据
                    for (int i = 0; i < numRow; i++)
                    {
                        cellValues[i, 0] = i + 1;
                        cellValues[i, 1] = list[i].Name;
                        cellValues[i, 2] = list[i].SubName;
                        cellValues[i, 3] = list[i].NoName;
                        cellValues[i, 4] = list[i].DetailName;
                        cellValues[i, 5] = list[i].Unit;

                        string unitformat;
                        string unitformatx;
                        // Unit selects a number format from unitValues, and an unknown unit falls
                        // back to two decimals; a null Unit makes TryGetValue throw.
                        if (unitValues.TryGetValue(list[i].Unit,out unitformat))
                        {
                            unitformatx = unitformat;
                        }else
                        {
                            unitformatx = "0.00";
                        }

                        // The format covers this row's total and quantity columns, column 7 to
                        // numCol - 1, and leaves the remark column as it is.
                        sheet.get_Range(sheet.Cells[i + 3, 7], sheet.Cells[i + 3, numCol - 1]).NumberFormat = unitformatx;

                        int decimals = CalcDecimals(unitformatx);
                        // The total is rounded to as many decimals as the format shows: format
                        // "0.000" with Values 12.3456 gives 12.346.
                        cellValues[i, 6] = ChinaRound(list[i].Values, decimals); //默认总数保留两位小数

                        for (int j = 1; j <= maxCount; j++)
                        {
                            // With ValueCount 2 and maxCount 4, columns 8 and 9 get ValueArray[0]
                            // and ValueArray[1], and columns 10 and 11 get empty text.
                            if (list[i].ValueCount >= j)
                            {
                                cellValues[i, j + 6] = list[i].ValueArray[j - 1];
                            }
                            else
                            {
                                cellValues[i, j + 6] = "";
                            }
                        }
                        // numCol - 1 is the last zero-based index, which is the remark column.
                        cellValues[i, numCol - 1] = list[i].Content;
                    }

                    // A3 down to row numRow + 2 and across numCol columns matches the array's
                    // shape exactly.
                    sheet.get_Range("A3", sheet.Cells[numRow + 2, numCol]).Value2 = cellValues;

                    //重新合并
                    sheet.get_Range("A1", sheet.Cells[1, colCount]).UnMerge();
                    // The old title merge is undone over the previous width, then A1 is merged
                    // across the new width so the title spans the whole table.
                    sheet.get_Range("A1", sheet.Cells[1, numCol]).Merge(System.Type.Missing);
                }
                else
                {
                    sheet.get_Range("A1", sheet.Cells[1, colCount]).UnMerge();
                    // With an empty list, the title spans only the seven fixed headers and only
                    // row 2 gets borders.
                    sheet.get_Range("A1", sheet.Cells[1, 7]).Merge(System.Type.Missing);
                    sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[2, 7]).Borders.LineStyle = 1;
                }

                sheet.Rows.AutoFit();
                sheet.Columns.AutoFit();

                excel.DisplayAlerts = false;
                // SaveAs writes the Open XML workbook format to the same path; with alerts off,
                // Excel replaces the existing file without asking.
                wb.SaveAs(fullFileName,Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook,
                    Nothing, Nothing, Nothing, Nothing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Nothing, Nothing, Nothing, Nothing, Nothing);
                wb.Close(false, Nothing, Nothing);
                Marshal.ReleaseComObject(wb);
                wb = null;
                Marshal.ReleaseComObject(wbs);
                wbs = null;

                excel.Quit();
                Marshal.ReleaseComObject(excel);
                excel = null;

                KillProcess(lpdwProcessId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 钢筋Excel导出

        /// <summary>
        /// Follows the same steps as the budget export for Steel rows: Name, SubName and Values in
        /// columns 1 to 3, then one column per key of the first item's SteelValues. The total and
        /// key columns are shown with three decimals.
        /// </summary>
        public static void SteelListComToExcel(List<Steel> list, string fullFileName, string sheetName)
        {
            System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

            Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

            //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
            int lpdwProcessId;
            GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out lpdwProcessId);

            Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;
            Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                Nothing, Nothing, Nothing, Nothing, Nothing,
                Nothing, Nothing, Nothing, Nothing, Nothing,
                Nothing, Nothing, Nothing, Nothing);

            Microsoft.Office.Interop.Excel.Worksheet sheet = (Worksheet)wb.Worksheets[sheetName];

            int rowCount = sheet.UsedRange.CurrentRegion.Rows.Count;
            int colCount = sheet.UsedRange.CurrentRegion.Columns.Count;
            //全部清空
            if (rowCount > 1)
            {
                sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[rowCount, colCount]).Delete(System.Type.Missing);
            }

            try
            {
                sheet.Cells.WrapText = true;
                sheet.Cells[1, 1] = Properties.Settings.Default.ExcelDir + "钢筋重量汇总表";
                ((Range)sheet.Rows["2:1"]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)sheet.Rows["2:1"]).RowHeight = 20;
                sheet.Cells[2, 1] = "分部工程";
                sheet.Cells[2, 2] = "专业分部";
                sheet.Cells[2, 3] = "合计";

                if (list.Count > 0)
                {
                    // The first item's dictionary fixes the key columns. Every later item must
                    // hold each of these keys or the lookup below throws KeyNotFoundException, and
                    // keys that appear only in later items are not shown.
                    Dictionary<string, float> dl = list[0].SteelValues;
                    int rowCountL = list.Count;
                    // With 4 keys the table spans 7 columns: three fixed ones, then the keys in
                    // columns 4 to 7.
                    int colCountL = dl.Count + 3;

                    ((Range)sheet.Rows["3:" + (rowCountL + 2)]).RowHeight = 16;

                    sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[rowCountL + 2, colCountL]).Font.Size = 10;
                    sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[rowCountL + 2, colCountL]).Borders.LineStyle = 1;

                    sheet.get_Range(sheet.Cells[3, 3], sheet.Cells[rowCountL + 2, colCountL]).NumberFormat = "0.000";

                    int i = 0;
                    // The header loop and the row loop both enumerate the same dl instance, so
                    // each key's header and values share a column.
                    foreach (string key in dl.Keys)
                    {
                        sheet.Cells[2, 4 + i] = key;
                        i++;
                    }

                    ((Range)sheet.Cells[2, 1]).ColumnWidth = 10;
                    ((Range)sheet.Columns[1]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    ((Range)sheet.Cells[2, 2]).ColumnWidth = 15;
                    ((Range)sheet.Columns[2]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    ((Range)sheet.Rows[2]).HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    object[,] cellValues = new object[rowCountL, colCountL];
                    //填充数据
                    for (int r = 0; r < rowCountL; r++)
                    {
                        cellValues[r, 0] = list[r].Name;
                        cellValues[r, 1] = list[r].SubName;
                        cellValues[r, 2] = list[r].Values;

                        i = 0;
                        foreach (string key in dl.Keys)
                        {
                            float value = Convert.ToSingle(list[r].SteelValues[key]);
                            // A zero weight is written as empty text, so it shows as a blank cell
                            // instead of 0.000.
                            if (value != 0)
                            {
                                cellValues[r, i + 3] = value;
                            }
                            else
                            {
                                cellValues[r, i + 3] = "";
                            }
                            i++;
                        }
                    }

                    sheet.get_Range("A3", sheet.Cells[rowCountL + 2, colCountL]).Value2 = cellValues;

                    //重新合并
                    sheet.get_Range("A1", sheet.Cells[1, colCount]).UnMerge();
                    sheet.get_Range("A1", sheet.Cells[1, colCountL]).Merge(System.Type.Missing);
                }
                else
                {
                    sheet.get_Range("A1", sheet.Cells[1, colCount]).UnMerge();
                    // With an empty list, the title spans the three fixed headers.
                    sheet.get_Range("A1", sheet.Cells[1, 3]).Merge(System.Type.Missing);
                    sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[2, 3]).Borders.LineStyle = 1;
                }

                sheet.Rows.AutoFit();
                sheet.Columns.AutoFit();

                excel.DisplayAlerts = false;
                wb.SaveAs(fullFileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook,
                    Nothing, Nothing, Nothing, Nothing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Nothing, Nothing, Nothing, Nothing, Nothing);
                wb.Close(false, Nothing, Nothing);
                Marshal.ReleaseComObject(wb);
                wb = null;
                Marshal.ReleaseComObject(wbs);
                wbs = null;

                excel.Quit();
                Marshal.ReleaseComObject(excel);
                excel = null;

                KillProcess(lpdwProcessId);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 钢筋接头Excel导出

        /// <summary>
        /// Follows the same steps as the steel export but has four fixed columns: Name, a second
        /// column written empty for every row, DetailName and Values. One whole-number column
        /// follows per key of the first item's TieInValues.
        /// </summary>
        public static void TieInListComToExcel(List<TieIn> list, string fullFileName, string sheetName)
        {
            System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

            Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

            //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
            int lpdwProcessId;
            GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out lpdwProcessId);

            Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;
            Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                Nothing, Nothing, Nothing, Nothing, Nothing,
                Nothing, Nothing, Nothing, Nothing, Nothing,
                Nothing, Nothing, Nothing, Nothing);

            Microsoft.Office.Interop.Excel.Worksheet sheet = (Worksheet)wb.Worksheets[sheetName];

            int rowCount = sheet.UsedRange.CurrentRegion.Rows.Count;
            int colCount = sheet.UsedRange.CurrentRegion.Columns.Count;
            //全部清空
            if (rowCount > 1)
            {
                sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[rowCount, colCount]).Delete(System.Type.Missing);
                sheet.Cells[1, 1] = Properties.Settings.Default.ExcelDir + "钢筋接头汇总表";
            }

            try
            {
                sheet.Cells.WrapText = true;
                sheet.Cells[1, 1] = Properties.Settings.Default.ExcelDir + "钢筋接头汇总表";
                ((Range)sheet.Rows["2:1"]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)sheet.Rows["2:1"]).RowHeight = 20;
                sheet.Cells[2, 1] = "分部工程";
                sheet.Cells[2, 2] = "专业分部";
                sheet.Cells[2, 3] = "接头形式";
                sheet.Cells[2, 4] = "合计";

                if (list.Count > 0)
                {
                    Dictionary<string, float> dl = list[0].TieInValues;
                    int rowCountL = list.Count;
                    // With 3 keys the table spans 7 columns, with the keys in columns 5 to 7.
                    int colCountL = dl.Count + 4; //默认四个字段几个小尾巴

                    ((Range)sheet.Rows["3:" + (rowCountL + 2)]).RowHeight = 16;

                    sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[rowCountL + 2, colCountL]).Font.Size = 10;
                    sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[rowCountL + 2, colCountL]).Borders.LineStyle = 1;

                    // "0" displays the total and key columns as whole numbers; the float values
                    // stored in the cells are not rounded.
                    sheet.get_Range(sheet.Cells[3, 4], sheet.Cells[rowCountL + 2, colCountL]).NumberFormat = "0";

                    int i = 0;
                    foreach (string key in dl.Keys)
                    {
                        sheet.Cells[2, 5 + i] = key;
                        i++;
                    }

                    ((Range)sheet.Cells[2, 1]).ColumnWidth = 10;
                    ((Range)sheet.Columns[1]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    ((Range)sheet.Cells[2, 2]).ColumnWidth = 10;
                    ((Range)sheet.Columns[2]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    ((Range)sheet.Cells[2, 3]).ColumnWidth = 10;
                    ((Range)sheet.Columns[3]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    ((Range)sheet.Rows[2]).HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    object[,] cellValues = new object[rowCountL, colCountL];
                    //填充数据
                    for (int r = 0; r < rowCountL; r++)
                    {
                        cellValues[r, 0] = list[r].Name;
                        cellValues[r, 1] = string.Empty;
                        cellValues[r, 2] = list[r].DetailName;
                        cellValues[r, 3] = list[r].Values;

                        i = 0;
                        foreach (string key in dl.Keys)
                        {
                            // Same rule as the steel export: every item needs every key of the
                            // first item, and zero counts show as blank cells.
                            float value = Convert.ToSingle(list[r].TieInValues[key]);
                            if (value != 0)
                            {
                                cellValues[r, i + 4] = value;
                            }
                            else
                            {
                                cellValues[r, i + 4] = "";
                            }
                            i++;
                        }
                    }

                    sheet.get_Range("A3", sheet.Cells[rowCountL + 2, colCountL]).Value2 = cellValues;

                    //重新合并
                    sheet.get_Range("A1", sheet.Cells[1, colCount]).UnMerge();
                    // A1 is re-merged across colCountL so the title covers the full table width.
                    sheet.get_Range("A1", sheet.Cells[1, colCountL]).Merge(System.Type.Missing);
                }
                else
                {
                    sheet.get_Range("A1", sheet.Cells[1, colCount]).UnMerge();
                    // With an empty list, the title spans the four fixed headers.
                    sheet.get_Range("A1", sheet.Cells[1, 4]).Merge(System.Type.Missing);
                    sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[2, 4]).Borders.LineStyle = 1;
                }

                sheet.Rows.AutoFit();
                sheet.Columns.AutoFit();

                excel.DisplayAlerts = false;
                wb.SaveAs(fullFileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook,
                    Nothing, Nothing, Nothing, Nothing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Nothing, Nothing, Nothing, Nothing, Nothing);
                wb.Close(false, Nothing, Nothing);
                Marshal.ReleaseComObject(wb);
                wb = null;
                Marshal.ReleaseComObject(wbs);
                wbs = null;

                excel.Quit();
                Marshal.ReleaseComObject(excel);
                excel = null;

                KillProcess(lpdwProcessId);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
