// Stands in for the Worksheet object of Microsoft.Office.Interop.Excel, over a ClosedXML worksheet.
using System;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public string Name
        {
            get { return sheet.Name; }
        }

        /// <summary>
        /// 显示或隐藏；与Excel一样不能隐藏最后一张可见的表
        /// </summary>
        public XlSheetVisibility Visible
        {
            get { return sheet.Visibility == XLWorksheetVisibility.Visible ? XlSheetVisibility.xlSheetVisible : XlSheetVisibility.xlSheetHidden; }
            set
            {
                if (value == XlSheetVisibility.xlSheetVisible)
                {
                    sheet.Visibility = XLWorksheetVisibility.Visible;
                }
                else
                {
                    if (sheet.Workbook.Worksheets.All(s => s == sheet || s.Visibility != XLWorksheetVisibility.Visible))
                    {
                        throw new InvalidOperationException("不能设置类 Worksheet 的 Visible 属性");
                    }
                    sheet.Visibility = XLWorksheetVisibility.Hidden;
                }
            }
        }

        /// <summary>
        /// 整张表的单元格，Cells[行, 列] 取单元格
        /// </summary>
        public Range Cells
        {
            get { return Range.Whole(sheet, RangeItems.Cells); }
        }

        /// <summary>
        /// 整张表的行，Rows[n]、Rows["m:n"] 取行
        /// </summary>
        public Range Rows
        {
            get { return Range.Whole(sheet, RangeItems.Rows); }
        }

        /// <summary>
        /// 整张表的列，Columns[n] 取列
        /// </summary>
        public Range Columns
        {
            get { return Range.Whole(sheet, RangeItems.Columns); }
        }

        /// <summary>
        /// 有内容的区域；空表为 A1
        /// </summary>
        public Range UsedRange
        {
            get { return Range.Of(sheet, (IXLRangeBase)sheet.RangeUsed() ?? sheet.Cell(1, 1).AsRange()); }
        }

        /// <summary>
        /// 从 Cell1 到 Cell2 的区域，两者都可以是地址（如 "A3"）或单元格区域
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range first = Cell1 as Range ?? Range.Of(sheet, sheet.Range(Convert.ToString(Cell1)));
            Range last = Cell2 as Range ?? Range.Of(sheet, sheet.Range(Convert.ToString(Cell2)));
            return Range.Between(first, last);
        }

        public void Activate()
        {
            sheet.SetTabActive();
        }

        public void PrintPreview(object EnableChanges)
        {
            // Only writes a line to standard error, whereas Excel opens a print preview window.
            Console.Error.WriteLine("Excel stand-in: print preview of sheet {0} was asked for; there is no Excel window to show it in.", Name);
        }

        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            // Nothing is printed and every argument is ignored; Excel would send the sheet to the
            // printer.
            Console.Error.WriteLine("Excel stand-in: printing sheet {0} was asked for; only Excel can print it.", Name);
        }
    }
}
