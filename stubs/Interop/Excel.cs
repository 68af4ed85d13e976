// Stand-in for Microsoft.Office.Interop.Excel: Excel is a program of the host, which this machine
// does not have. Only what the project's code calls: a workbook whose cells are written and which is
// saved as an .xls file (NPOI); Visible and Quit keep nothing open.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlExcel9795 = 43, xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public interface _Application
    {
        _Application Application { get; }
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        /// <summary>The cells of the active workbook's first sheet.</summary>
        Range Cells { get; }
        bool Visible { get; set; }
        void Quit();
    }

    public class ApplicationClass : _Application
    {
        private readonly Workbooks _workbooks = new Workbooks();

        public _Application Application { get { return this; } }
        public Workbooks Workbooks { get { return _workbooks; } }
        public Workbook ActiveWorkbook { get { return _workbooks.Active; } }
        public Range Cells { get { return ActiveWorkbook.Cells; } }
        public bool Visible { get; set; }
        public void Quit() { }
    }

    public class Workbooks
    {
        internal Workbook Active;

        /// <summary>A new workbook with one sheet, which becomes the active one.</summary>
        public Workbook Add(object template)
        {
            return Active = new Workbook();
        }
    }

    public class Workbook
    {
        private readonly HSSFWorkbook _book = new HSSFWorkbook();

        internal Workbook()
        {
            Cells = new Range(_book.CreateSheet("Sheet1"));
        }

        internal Range Cells { get; private set; }

        /// <summary>Writes the workbook to the file as an .xls workbook.</summary>
        public void SaveAs(object fileName, object fileFormat, object password, object writeResPassword, object readOnlyRecommended,
            object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage,
            object textVisualLayout, object local)
        {
            using (FileStream file = File.Create(Convert.ToString(fileName)))
                _book.Write(file);
        }
    }

    /// <summary>The cells of a sheet, numbered from 1.</summary>
    public class Range
    {
        private readonly ISheet _sheet;

        internal Range(ISheet sheet) { _sheet = sheet; }

        public object this[object row, object column]
        {
            get
            {
                IRow line = _sheet.GetRow(Convert.ToInt32(row) - 1);
                ICell cell = line == null ? null : line.GetCell(Convert.ToInt32(column) - 1);
                return cell == null ? null : cell.ToString();
            }
            set
            {
                IRow line = _sheet.GetRow(Convert.ToInt32(row) - 1) ?? _sheet.CreateRow(Convert.ToInt32(row) - 1);
                line.CreateCell(Convert.ToInt32(column) - 1).SetCellValue(Convert.ToString(value));
            }
        }
    }
}
