// Stands in for Microsoft.Office.Interop.Excel (Excel driven through COM), which needs Excel
// itself. The workbook work is handed on to ClosedXML; what only Excel can do (run a VBA macro,
// print, a visible window) writes one line on stderr and does nothing else.
using System;
using System.Diagnostics;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// 一个Excel实例。每个实例启动一个占位进程代表它的Excel进程，Hwnd 即该进程号，
    /// 由 User32 替身的 GetWindowThreadProcessId 原样给回，调用方据此结束进程
    /// </summary>
    public class ApplicationClass
    {
        // ClosedXML 的样式缓存等是进程内共享的，各汇总线程的"Excel"同时读写工作簿会在其中卡死，
        // 故打开、保存、写值和改样式都在此锁内串行（真Excel各在自己的进程里）；OLE DB 替身用同一把锁
        internal static readonly object Sync = typeof(XLWorkbook);

        private readonly Process process;
        private bool visible;

        public ApplicationClass()
        {
            // cat 读标准输入，本程序退出、管道关闭时自行结束；Quit 不结束它，与Excel一样要由调用方结束
            process = Process.Start(new ProcessStartInfo("cat") { UseShellExecute = false, RedirectStandardInput = true });
            Workbooks = new Workbooks();
        }

        public int Hwnd
        {
            get { return process.Id; }
        }

        public Workbooks Workbooks { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                {
                    Console.Error.WriteLine("Excel stand-in: a visible Excel window was asked for; there is none here.");
                }
            }
        }

        public bool DisplayAlerts { get; set; }

        public bool DisplayFormulaBar { get; set; }

        public string ActivePrinter
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Application.Run：工作簿的VBA宏在这里不能运行
        /// </summary>
        public object Run(object Macro, params object[] Args)
        {
            Console.Error.WriteLine("Excel stand-in: macro {0} was asked to run with {1} argument(s); VBA does not run here.", Macro, Args.Length);
            return null;
        }

        /// <summary>
        /// 关闭仍打开的工作簿（不保存）；进程留给调用方结束
        /// </summary>
        public void Quit()
        {
            Workbooks.CloseAll();
        }
    }
}
