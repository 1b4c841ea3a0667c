// Stand-in for Microsoft Excel's interop assembly (Microsoft.Office.Interop.Excel): Excel is a host
// program these machines lack, and Mono has no COM. It holds only what PublicValues.Export calls,
// keeps a workbook's cells in memory, and SaveCopyAs has NPOI write them as a real .xls (BIFF8).
// Alignment and AutoFit are layout that only a running Excel renders: plain values and a no-op here.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }

    public enum XlRangeValueDataType { xlRangeValueDefault = 10 }

    public class Application
    {
        private readonly Workbooks workbooks;

        protected Application()
        {
            workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get { return workbooks; } }

        /// <summary>Every cell of the active sheet: the first sheet of the last workbook added.</summary>
        public Range Cells { get { return workbooks.Active.Sheet.Cells; } }

        /// <summary>A new workbook's active cell is A1.</summary>
        public Range ActiveCell { get { return Cells[1, 1]; } }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        internal Workbook Active;

        public Workbook Add(object template)
        {
            Active = new Workbook();
            return Active;
        }
    }

    public class Workbook
    {
        internal readonly Worksheet Sheet = new Worksheet();

        public bool Saved { get; set; }

        public Sheets Worksheets { get { return new Sheets(Sheet); } }

        public void SaveCopyAs(object filename)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            foreach (KeyValuePair<Tuple<int, int>, object> cell in Sheet.Values)
            {
                IRow row = sheet.GetRow(cell.Key.Item1 - 1) ?? sheet.CreateRow(cell.Key.Item1 - 1);
                row.CreateCell(cell.Key.Item2 - 1).SetCellValue(Convert.ToString(cell.Value));
            }
            foreach (Range merged in Sheet.Merged)
            {
                sheet.AddMergedRegion(new CellRangeAddress(merged.Row1 - 1, merged.Row2 - 1, merged.Column1 - 1, merged.Column2 - 1));
            }
            using (FileStream file = File.Create((string)filename))
            {
                book.Write(file);
            }
        }
    }

    public class Sheets
    {
        private readonly Worksheet sheet;

        internal Sheets(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>A new workbook has one sheet, number 1.</summary>
        public object this[object Index]
        {
            get
            {
                if (Convert.ToInt32(Index) != 1) throw new ArgumentOutOfRangeException("Index");
                return sheet;
            }
        }
    }

    public class Worksheet
    {
        internal const int Rows = 65536, Columns = 256;
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        internal readonly List<Range> Merged = new List<Range>();

        internal Range Cells { get { return new Range(this, 1, 1, Rows, Columns); } }

        /// <summary>The smallest range that holds both corner cells.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1, b = (Range)Cell2;
            return new Range(this, Math.Min(a.Row1, b.Row1), Math.Min(a.Column1, b.Column1),
                Math.Max(a.Row2, b.Row2), Math.Max(a.Column2, b.Column2));
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        internal readonly int Row1, Column1, Row2, Column2;

        internal Range(Worksheet sheet, int row1, int column1, int row2, int column2)
        {
            this.sheet = sheet;
            Row1 = row1; Column1 = column1; Row2 = row2; Column2 = column2;
        }

        /// <summary>The cell at a 1-based row and column counted from this range's top left.</summary>
        public Range this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Row1 + Convert.ToInt32(RowIndex) - 1, column = Column1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, row, column, row, column);
            }
        }

        public bool MergeCells { set { if (value) sheet.Merged.Add(this); } }

        public object FormulaR1C1 { set { set_Value(XlRangeValueDataType.xlRangeValueDefault, value); } }

        public object HorizontalAlignment { get; set; }

        public object VerticalAlignment { get; set; }

        public Range EntireColumn { get { return new Range(sheet, 1, Column1, Worksheet.Rows, Column2); } }

        public void AutoFit()
        {
        }

        /// <summary>A two-dimensional array fills the range from its top left, one element a cell;
        /// any other value goes into every cell of the range.</summary>
        public void set_Value(object RangeValueDataType, object value)
        {
            object[,] array = value as object[,];
            for (int row = Row1; row <= Row2; row++)
            {
                for (int column = Column1; column <= Column2; column++)
                {
                    object cell = value;
                    if (array != null)
                    {
                        if (row - Row1 >= array.GetLength(0) || column - Column1 >= array.GetLength(1)) continue;
                        cell = array[row - Row1, column - Column1];
                    }
                    Tuple<int, int> key = Tuple.Create(row, column);
                    if (cell == null) sheet.Values.Remove(key); else sheet.Values[key] = cell;
                }
            }
        }
    }
}
