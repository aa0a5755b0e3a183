// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel), which only runs inside Excel:
// the members the add-in calls, in their real shapes, with the cells, styles and names kept by ClosedXML.
using System;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }
    public enum XlBordersIndex { xlEdgeBottom = 9 }
    public enum XlBorderWeight { xlThin = 2 }
    public enum XlInsertShiftDirection { xlShiftDown = -4121 }
    public enum XlReferenceStyle { xlA1 = 1 }

    public class Application
    {
        public Application(XLWorkbook workbook, IXLRange selection)
        {
            ActiveWorkbook = new Workbook(workbook);
            ActiveSheet = new Worksheet(selection.Worksheet);
            ActiveWindow = new Window { RangeSelection = new Range(selection) };
        }

        public Workbook ActiveWorkbook { get; }
        public dynamic ActiveSheet { get; }
        public Window ActiveWindow { get; }
    }

    public class Window
    {
        public Range RangeSelection { get; set; }
    }

    public class Workbook
    {
        readonly XLWorkbook x;
        public Workbook(XLWorkbook x) { this.x = x; }
        public Names Names => new Names(x);
        public Sheets Sheets => new Sheets(x, Charts);
        public Sheets Worksheets => new Sheets(x, new ArrayList());
        public ArrayList Charts { get; } = new ArrayList(); // chart sheets, listed only by Sheets
    }

    public class Chart { }

    public class Sheets : IEnumerable
    {
        readonly XLWorkbook x;
        readonly ArrayList charts;
        public Sheets(XLWorkbook x, ArrayList charts) { this.x = x; this.charts = charts; }
        /// <summary>
        /// Charts are not counted here, unlike Excel, whose Sheets.Count includes chart sheets.
        /// </summary>
        public int Count => x.Worksheets.Count;
        public dynamic this[object index] => new Worksheet(index is string name ? x.Worksheet(name) : x.Worksheet((int)index));

        public dynamic Add(object After)
        {
            int n = Count + 1;
            while (x.Worksheets.Contains("Sheet" + n)) n++;
            return new Worksheet(x.Worksheets.Add("Sheet" + n, ((Worksheet)After).X.Position + 1));
        }

        public IEnumerator GetEnumerator() => x.Worksheets.Select(w => (object)new Worksheet(w)).Concat(charts.Cast<object>()).GetEnumerator();
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet X;
        public Worksheet(IXLWorksheet x) { X = x; }
        public string Name { get => X.Name; set => X.Name = value; }
        /// <summary>
        /// On a sheet with no used cells ClosedXML gives null, so this Range then fails on use,
        /// unlike Excel, which gives A1.
        /// </summary>
        public Range UsedRange => new Range(X.RangeUsed());
        public Range Cells => new Range(X.AsRange());
    }

    public interface Name
    {
        string Name { get; }
    }

    public class Names : IEnumerable
    {
        readonly XLWorkbook x;
        public Names(XLWorkbook x) { this.x = x; }
        public IEnumerator GetEnumerator() => x.DefinedNames.Select(n => new DefinedName { Name = n.Name }).GetEnumerator();
        class DefinedName : Name { public string Name { get; set; } }
    }

    // A property with arguments, as Offset[…], Resize[…] and AddressLocal[…] are in Excel.
    public class Indexed<T>
    {
        readonly Func<object, object, object, T> get;
        public Indexed(Func<object, object, object, T> get) { this.get = get; }
        public T this[object a, object b = null, object c = null] => get(a, b, c);
    }

    public class Range
    {
        internal readonly IXLRange X;
        readonly int by; // what Count and one index count: 0 cells, row by row; 1 rows; 2 columns
        public Range(IXLRange x, int by = 0) { X = x; this.by = by; }

        int H => X.RowCount();
        int W => X.ColumnCount();
        static int I(object o) => o == null ? 0 : Convert.ToInt32(o);
        Range At(int r1, int c1, int r2, int c2)
        {
            IXLAddress a = X.RangeAddress.FirstAddress;
            return new Range(X.Worksheet.Range(a.RowNumber + r1 - 1, a.ColumnNumber + c1 - 1, a.RowNumber + r2 - 1, a.ColumnNumber + c2 - 1));
        }

        Range Index(object row, object column)
        {
            int i = I(row);
            if (column != null) return At(i, I(column), i, I(column));
            if (by == 1) return At(i, 1, i, W);
            if (by == 2) return At(1, i, H, i);
            return At((i - 1) / W + 1, (i - 1) % W + 1, (i - 1) / W + 1, (i - 1) % W + 1);
        }

        public dynamic this[object row, object column = null]
        {
            get => Index(row, column);
            set => Index(row, column).Value = value;
        }

        public Range Rows => new Range(X, 1);
        public Range Columns => new Range(X, 2);
        public Range Cells => new Range(X);
        public int Count => by == 1 ? H : by == 2 ? W : H * W;
        public Indexed<Range> Offset => new Indexed<Range>((r, c, _) => At(1 + I(r), 1 + I(c), H + I(r), W + I(c)));
        /// <summary>
        /// An omitted size counts as 0 here, unlike Excel, which keeps the range's own row or
        /// column count.
        /// </summary>
        public Indexed<Range> Resize => new Indexed<Range>((r, c, _) => At(1, 1, I(r), I(c)));
        public Borders Borders => new Borders { X = X };
        public string NumberFormat { set => X.Style.NumberFormat.Format = value; }

        /// <summary>
        /// Both flags must be given here: an omitted one is null and the cast throws, unlike Excel,
        /// which takes it as true.
        /// </summary>
        public Indexed<string> AddressLocal => new Indexed<string>((rowAbsolute, columnAbsolute, _) =>
        {
            Func<IXLAddress, string> a = c => ((bool)columnAbsolute ? "$" : "") + c.ColumnLetter + ((bool)rowAbsolute ? "$" : "") + c.RowNumber;
            return a(X.RangeAddress.FirstAddress) + (H * W == 1 ? "" : ":" + a(X.RangeAddress.LastAddress));
        });

        public object Value
        {
            get
            {
                // Only the first cell is read, and booleans and dates come back as strings; Excel
                // gives an array for several cells and bool or DateTime values.
                XLCellValue v = X.FirstCell().Value;
                return v.IsBlank ? null : v.IsNumber ? v.GetNumber() : (object)v.ToString();
            }
            set
            {
                if (value is string s && s.StartsWith("=")) X.FormulaA1 = s;
                else X.Value = XLCellValue.FromObject(value);
            }
        }

        // Excel refuses a name that does not start with a letter, _ or \ and go on in letters, digits, _, . or \.
        public string Name
        {
            set
            {
                // The pattern accepts a name shaped like a cell reference, such as A1, which Excel
                // refuses.
                if (!Regex.IsMatch(value, @"^[\p{L}_\\][\p{L}\d_.\\]*$")) throw new ArgumentException("Invalid name: " + value);
                XLWorkbook wb = X.Worksheet.Workbook;
                if (wb.DefinedNames.Contains(value)) wb.DefinedNames.Delete(value);
                wb.DefinedNames.Add(value, X);
            }
        }

        public void Insert(XlInsertShiftDirection Shift) => X.InsertRowsAbove(H);
        public void Copy(Range Destination) => X.CopyTo(Destination.X);
    }

    public class Borders
    {
        internal IXLRange X;
        public XlLineStyle LineStyle { set => X.Style.Border.OutsideBorder = X.Style.Border.InsideBorder = Border.Style(value); }
        public Border this[XlBordersIndex index] => new Border { X = X };
    }

    public class Border
    {
        internal IXLRange X;
        internal static XLBorderStyleValues Style(XlLineStyle s) => s == XlLineStyle.xlContinuous ? XLBorderStyleValues.Thin : XLBorderStyleValues.None;
        public XlLineStyle LineStyle { set => X.LastRow().Style.Border.BottomBorder = Style(value); }
        public XlBorderWeight Weight { set => X.LastRow().Style.Border.BottomBorder = (XLBorderStyleValues)Enum.Parse(typeof(XLBorderStyleValues), value.ToString().Substring(2)); }
    }
}
