// Stand-in for the objects Excel's COM server creates (no COM here): the application, its
// workbooks, sheets and cells, over a workbook file read and written with ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport]
    [Guid("000208D5-0000-0000-C000-000000000046")]
    [CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Workbooks Workbooks { get; }
    }

    [ComImport]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    public interface Workbook : _Workbook
    {
    }

    [ComImport]
    [Guid("000208D8-0000-0000-C000-000000000046")]
    public interface Worksheet
    {
        Range UsedRange { get; }
    }

    /// <summary>The application: opens workbook files.</summary>
    public class ApplicationClass : Application
    {
        private readonly WorkbooksClass workbooks = new WorkbooksClass();

        public Workbooks Workbooks => workbooks;
    }

    internal class WorkbooksClass : Workbooks
    {
        private readonly List<WorkbookClass> open = new List<WorkbookClass>();

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            WorkbookClass workbook = new WorkbookClass(Filename);
            open.Add(workbook);
            return workbook;
        }

        public IEnumerator GetEnumerator() => open.GetEnumerator();
    }

    /// <summary>A workbook file; Close(true) saves the cells written.</summary>
    internal class WorkbookClass : Workbook
    {
        private readonly XLWorkbook book;
        private readonly SheetsClass sheets;

        public WorkbookClass(string fileName)
        {
            book = new XLWorkbook(fileName);
            sheets = new SheetsClass(book);
        }

        public Sheets Sheets => sheets;

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool save && save)
            {
                if (Filename is string other && other != "")
                    book.SaveAs(other);
                else
                    book.Save();
            }
            book.Dispose();
        }
    }

    internal class SheetsClass : Sheets
    {
        private readonly XLWorkbook book;

        public SheetsClass(XLWorkbook book)
        {
            this.book = book;
        }

        /// <summary>A sheet by its 1-based number or its name.</summary>
        public dynamic this[object Index]
        {
            get
            {
                IXLWorksheet sheet = Index is string name ? book.Worksheet(name) : book.Worksheet(Convert.ToInt32(Index));
                return new WorksheetClass(sheet);
            }
        }

        public IEnumerator GetEnumerator()
        {
            foreach (IXLWorksheet sheet in book.Worksheets)
                yield return new WorksheetClass(sheet);
        }
    }

    internal class WorksheetClass : Worksheet
    {
        private readonly IXLWorksheet sheet;

        public WorksheetClass(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>The sheet's cells, addressed from A1 (the caller writes by row and column).</summary>
        public Range UsedRange => new RangeClass(sheet, 1, 1);
    }

    /// <summary>Cells counted from the range's top-left corner, as Excel does.</summary>
    internal class RangeClass : Range
    {
        private readonly IXLWorksheet sheet;
        private readonly int top;
        private readonly int left;

        public RangeClass(IXLWorksheet sheet, int top, int left)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
        }

        public Range Cells => this;

        public object this[object RowIndex, object ColumnIndex]
        {
            get { return sheet.Cell(top + Convert.ToInt32(RowIndex) - 1, left + Convert.ToInt32(ColumnIndex) - 1).Value.ToString(); }
            set { sheet.Cell(top + Convert.ToInt32(RowIndex) - 1, left + Convert.ToInt32(ColumnIndex) - 1).Value = XLCellValue.FromObject(value); }
        }

        public IEnumerator GetEnumerator()
        {
            yield break;
        }
    }
}
