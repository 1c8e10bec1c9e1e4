// Stands in for the Range, Font and Borders objects of Microsoft.Office.Interop.Excel: a rectangle
// of a ClosedXML worksheet whose values, formats, merges, row heights and column widths are read
// and written there.
using System;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// 区域按单元格、整行（Rows）或整列（Columns）计数和取项
    /// </summary>
    internal enum RangeItems
    {
        Cells,
        Rows,
        Columns
    }

    /// <summary>
    /// 工作表上从 (row1, col1) 到 (row2, col2) 的矩形区域，行号、列号从1开始
    /// </summary>
    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly int row1, col1, row2, col2;
        private readonly RangeItems items;

        private Range(IXLWorksheet sheet, int row1, int col1, int row2, int col2, RangeItems items)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.col1 = col1;
            this.row2 = row2;
            this.col2 = col2;
            this.items = items;
        }

        internal static Range Whole(IXLWorksheet sheet, RangeItems items)
        {
            return new Range(sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber, items);
        }

        internal static Range Of(IXLWorksheet sheet, IXLRangeBase range)
        {
            IXLRangeAddress a = range.RangeAddress;
            return new Range(sheet, a.FirstAddress.RowNumber, a.FirstAddress.ColumnNumber, a.LastAddress.RowNumber, a.LastAddress.ColumnNumber, RangeItems.Cells);
        }

        internal static Range Between(Range first, Range last)
        {
            return new Range(first.sheet, Math.Min(first.row1, last.row1), Math.Min(first.col1, last.col1),
                Math.Max(first.row2, last.row2), Math.Max(first.col2, last.col2), RangeItems.Cells);
        }

        /// <summary>
        /// 区域内第 RowIndex 行、第 ColumnIndex 列的单元格（相对区域左上角）；赋值即写该单元格
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = row1 + Convert.ToInt32(RowIndex) - 1;
                int c = col1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, r, c, r, c, RangeItems.Cells);
            }
            set { ((Range)this[RowIndex, ColumnIndex]).Value2 = value; }
        }

        /// <summary>
        /// Rows[n]、Rows["m:n"]（m、n 先后不论）取行，Columns[n] 取列，都相对本区域
        /// </summary>
        public object this[object Index]
        {
            get
            {
                string[] bounds = Convert.ToString(Index).Split(':');
                int first = Convert.ToInt32(bounds[0]);
                int last = Convert.ToInt32(bounds[bounds.Length - 1]);
                if (items == RangeItems.Columns)
                {
                    return new Range(sheet, row1, col1 + Math.Min(first, last) - 1, row2, col1 + Math.Max(first, last) - 1, RangeItems.Columns);
                }
                // With a single index on a Cells range this returns a whole row, whereas Excel's
                // Cells(n) counts single cells left to right, then down.
                return new Range(sheet, row1 + Math.Min(first, last) - 1, col1, row1 + Math.Max(first, last) - 1, col2, RangeItems.Rows);
            }
        }

        public Range Rows
        {
            get { return new Range(sheet, row1, col1, row2, col2, RangeItems.Rows); }
        }

        public Range Columns
        {
            get { return new Range(sheet, row1, col1, row2, col2, RangeItems.Columns); }
        }

        /// <summary>
        /// 行数（Rows）、列数（Columns）或单元格数
        /// </summary>
        public int Count
        {
            get
            {
                if (items == RangeItems.Rows)
                {
                    return row2 - row1 + 1;
                }
                if (items == RangeItems.Columns)
                {
                    return col2 - col1 + 1;
                }
                return (row2 - row1 + 1) * (col2 - col1 + 1);
            }
        }

        /// <summary>
        /// 左上角单元格所在的、四周以空行空列为界的区域
        /// </summary>
        public Range CurrentRegion
        {
            get { return Of(sheet, sheet.Cell(row1, col1).CurrentRegion); }
        }

        /// <summary>
        /// 单个单元格给出其值，多个单元格给出下标从1开始的二维数组；空单元格为 null，日期为序列号
        /// </summary>
        public object Value2
        {
            get { return GetValues(true); }
            set { SetValues(value); }
        }

        /// <summary>
        /// 同 Value2，但日期为 DateTime
        /// </summary>
        public object get_Value(object RangeValueDataType)
        {
            // RangeValueDataType is ignored, so the XML forms that Excel offers for it are never
            // returned.
            return GetValues(false);
        }

        public void set_Value(object RangeValueDataType, object value)
        {
            SetValues(value);
        }

        public object WrapText
        {
            set { lock (ApplicationClass.Sync) { Style.Alignment.WrapText = Convert.ToBoolean(value); } }
        }

        public object NumberFormat
        {
            set { lock (ApplicationClass.Sync) { Style.NumberFormat.Format = Convert.ToString(value); } }
        }

        public object HorizontalAlignment
        {
            // Every value other than center becomes General here, whereas Excel applies left,
            // right, justify and its other alignments as given.
            set { lock (ApplicationClass.Sync) { Style.Alignment.Horizontal = (XlHAlign)value == XlHAlign.xlHAlignCenter ? XLAlignmentHorizontalValues.Center : XLAlignmentHorizontalValues.General; } }
        }

        public Font Font
        {
            get { return new Font(Style); }
        }

        public Borders Borders
        {
            get { return new Borders(Style); }
        }

        /// <summary>
        /// 区域所在各行的行高
        /// </summary>
        public object RowHeight
        {
            set { XLRows.Height = Convert.ToDouble(value); }
        }

        /// <summary>
        /// 区域所在各列的列宽
        /// </summary>
        public object ColumnWidth
        {
            set { XLColumns.Width = Convert.ToDouble(value); }
        }

        /// <summary>
        /// 按内容调整行高（Rows）或列宽（Columns）
        /// </summary>
        public object AutoFit()
        {
            // ClosedXML 量字宽走 System.Drawing，多个汇总线程同时调用会让 Mono 崩溃
            lock (ApplicationClass.Sync)
            {
                if (items == RangeItems.Columns)
                {
                    XLColumns.AdjustToContents();
                }
                else
                {
                    XLRows.AdjustToContents();
                }
            }
            return true;
        }

        /// <summary>
        /// 删除区域内的单元格，下方单元格上移
        /// </summary>
        public object Delete(object Shift)
        {
            // Shift is ignored and cells always move up, whereas Excel shifts them to the left
            // when asked for xlShiftToLeft.
            lock (ApplicationClass.Sync) { XLRange.Delete(XLShiftDeletedCells.ShiftCellsUp); }
            return true;
        }

        public void Merge(object Across)
        {
            // Across is ignored and the whole rectangle becomes one merge, whereas Excel with
            // Across true merges each row separately.
            lock (ApplicationClass.Sync) { XLRange.Merge(); }
        }

        /// <summary>
        /// 与Excel一样，拆开与本区域相交的每个合并区域
        /// </summary>
        public void UnMerge()
        {
            IXLRange range = XLRange;
            foreach (IXLRange merged in sheet.MergedRanges.Where(m => m.Intersects(range)).ToList())
            {
                merged.Unmerge();
            }
        }

        public object Select()
        {
            XLRange.Select();
            return true;
        }

        private IXLRange XLRange
        {
            get { return sheet.Range(row1, col1, row2, col2); }
        }

        // 整列的区域（所有行）只取用过的行，整行的区域只取用过的列，免得逐一建出整张表
        private bool AllRows
        {
            get { return row1 == 1 && row2 == XLHelper.MaxRowNumber; }
        }

        private bool AllColumns
        {
            get { return col1 == 1 && col2 == XLHelper.MaxColumnNumber; }
        }

        private IXLRows XLRows
        {
            get { return AllRows ? sheet.Rows() : sheet.Rows(row1, row2); }
        }

        private IXLColumns XLColumns
        {
            get { return AllColumns ? sheet.Columns() : sheet.Columns(col1, col2); }
        }

        /// <summary>
        /// 格式：整表、整行、整列设在表、行、列上，其余设在单元格上
        /// </summary>
        private IXLStyle Style
        {
            get
            {
                if (AllRows && AllColumns)
                {
                    return sheet.Style;
                }
                if (AllColumns)
                {
                    return XLRows.Style;
                }
                if (AllRows)
                {
                    return XLColumns.Style;
                }
                return XLRange.Style;
            }
        }

        private object GetValues(bool value2)
        {
            if (row1 == row2 && col1 == col2)
            {
                return CellValue(sheet.Cell(row1, col1), value2);
            }
            object[,] values = (object[,])Array.CreateInstance(typeof(object), new int[] { row2 - row1 + 1, col2 - col1 + 1 }, new int[] { 1, 1 });
            for (int r = row1; r <= row2; r++)
            {
                for (int c = col1; c <= col2; c++)
                {
                    values[r - row1 + 1, c - col1 + 1] = CellValue(sheet.Cell(r, c), value2);
                }
            }
            return values;
        }

        private static object CellValue(IXLCell cell, bool value2)
        {
            if (cell.IsEmpty())
            {
                return null;
            }
            object value = cell.Value;
            if (value2 && value is DateTime)
            {
                return ((DateTime)value).ToOADate();
            }
            return value;
        }

        /// <summary>
        /// 二维数组（下标起点不论）逐格写入，单个值写入每个单元格；文字按Excel输入时一样识别数字，
        /// 设为文本格式（@）的单元格则原样保留文字
        /// </summary>
        private void SetValues(object value)
        {
            object[,] values = value as object[,];
            lock (ApplicationClass.Sync)
            {
                for (int r = row1; r <= row2; r++)
                {
                    for (int c = col1; c <= col2; c++)
                    {
                        IXLCell cell = sheet.Cell(r, c);
                        // An array smaller than the range throws IndexOutOfRangeException here,
                        // whereas Excel fills the extra cells with #N/A.
                        object v = values == null ? value : values[values.GetLowerBound(0) + r - row1, values.GetLowerBound(1) + c - col1];
                        if (v is string && (cell.Style.NumberFormat.NumberFormatId == 49 || cell.Style.NumberFormat.Format == "@"))
                        {
                            cell.SetValue((string)v);
                        }
                        else
                        {
                            cell.Value = v;
                        }
                    }
                }
            }
        }
    }

    public class Font
    {
        private readonly IXLStyle style;

        internal Font(IXLStyle style)
        {
            this.style = style;
        }

        public object Size
        {
            set { lock (ApplicationClass.Sync) { style.Font.FontSize = Convert.ToDouble(value); } }
        }
    }

    public class Borders
    {
        private readonly IXLStyle style;

        internal Borders(IXLStyle style)
        {
            this.style = style;
        }

        /// <summary>
        /// 区域内每个单元格的四边：1（xlContinuous）为细实线，其他值为无线
        /// </summary>
        public object LineStyle
        {
            set
            {
                XLBorderStyleValues line = Convert.ToInt32(value) == 1 ? XLBorderStyleValues.Thin : XLBorderStyleValues.None;
                lock (ApplicationClass.Sync)
                {
                    style.Border.OutsideBorder = line;
                    style.Border.InsideBorder = line;
                }
            }
        }
    }
}
