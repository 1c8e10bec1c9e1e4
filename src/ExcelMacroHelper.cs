using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace ProjectApp
{
    /// <summary>
    /// 执行Excel VBA宏帮助类
    /// </summary>
    public class ExcelMacroHelper
    {
        /// <summary>
        /// 本对象所启动Excel的进程号，RunExcelMacro 打开工作簿时记下
        /// </summary>
        private int processId;

        /// <summary>
        /// 执行Excel中的宏：在自己的Excel中打开工作簿，带参数执行宏，保存、关闭并结束该Excel进程
        /// </summary>
        /// <param name="fullFileName">Excel文件全路径</param>
        /// <param name="macroName">宏名称</param>
        /// <param name="parameters">宏参数组，无参数时为 null</param>
        /// <param name="result">宏返回值</param>
        /// <param name="isShowExcel">执行时是否显示Excel</param>
        public void RunExcelMacro(string fullFileName, string macroName, object[] parameters, out object result, bool isShowExcel)
        {
            System.Reflection.Missing Nothing = System.Reflection.Missing.Value;

            Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

            //加入以下两句话的目的是为了让后面的excel.quit()能够真正的关闭指定的excel对象
            ExcelCommonCtls.GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out processId);

            excel.Visible = isShowExcel;
            Microsoft.Office.Interop.Excel.Workbooks wbs = excel.Workbooks;
            Microsoft.Office.Interop.Excel.Workbook wb = wbs.Open(fullFileName,
                Nothing, Nothing, Nothing, Nothing, Nothing,
                Nothing, Nothing, Nothing, Nothing, Nothing,
                Nothing, Nothing, Nothing, Nothing);

            //宏名称在前，参数依次在后
            result = RunMacro(excel, ExcelCommonCtls.GetMacroParas(macroName, parameters));

            excel.DisplayAlerts = false;
            wb.Save();

            wb.Close(false, Nothing, Nothing);
            Marshal.ReleaseComObject(wb);
            wb = null;
            Marshal.ReleaseComObject(wbs);
            wbs = null;

            excel.Quit();
            Marshal.ReleaseComObject(excel);
            excel = null;

            KillProcessID();
        }

        /// <summary>
        /// 执行宏：Application.Run，args[0] 为宏名称，其后为宏参数
        /// </summary>
        public static object RunMacro(object excel, object[] args)
        {
            return excel.GetType().InvokeMember("Run", BindingFlags.Default | BindingFlags.InvokeMethod | BindingFlags.OptionalParamBinding, null, excel, args);
        }

        /// <summary>
        /// 结束本对象所启动的Excel进程。尚未启动或进程已退出时什么也不做
        /// </summary>
        public void KillProcessID()
        {
            ExcelCommonCtls.KillProcess(processId);
            processId = 0;
        }

        /// <summary>
        /// 结束所有Excel进程
        /// </summary>
        public static void KillExcelProcess()
        {
            foreach (Process p in Process.GetProcessesByName("EXCEL"))
            {
                p.Kill();
            }
        }
    }
}
