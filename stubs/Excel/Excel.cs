// Stand-in for Microsoft.Office.Interop.Excel (Excel through COM, which does not exist here). It keeps
// the interop names and members the program calls and reads and writes real .xlsx workbooks through
// ClosedXML. In place of Excel's own window, Visible = true shows the active sheet's cells in a grid
// that follows later writes, with a Save button that writes the workbook to an .xlsx file.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        internal ExcelWindow Window;
        public Workbooks Workbooks { get; }

        public _Application() { Workbooks = new Workbooks(this); }

        public bool Visible
        {
            get { return Window != null && Window.Visible; }
            set
            {
                if (!value) { if (Window != null) Window.Hide(); return; }
                if (Window == null) Window = new ExcelWindow(Workbooks.Last());
                Window.Show();
            }
        }

        public void Quit()
        {
            if (Window != null) Window.Close();
        }
    }

    public class Application : _Application { }

    public class Workbooks : System.Collections.Generic.List<Workbook>
    {
        private readonly _Application application;
        internal Workbooks(_Application application) { this.application = application; }

        public Workbook Open(string fileName) { return Opened(new XLWorkbook(fileName)); }

        /// <summary>A new workbook with one sheet, "Sheet1".</summary>
        public Workbook Add(object template)
        {
            XLWorkbook book = new XLWorkbook();
            book.Worksheets.Add("Sheet1");
            return Opened(book);
        }

        private Workbook Opened(XLWorkbook book)
        {
            Workbook workbook = new Workbook(application, book);
            base.Add(workbook);
            return workbook;
        }
    }

    public class _Workbook
    {
        internal readonly _Application Application;
        internal readonly XLWorkbook Book;
        public Sheets Worksheets { get; }
        public Sheets Sheets { get { return Worksheets; } }

        internal _Workbook(_Application application, XLWorkbook book)
        {
            Application = application;
            Book = book;
            Worksheets = new Sheets(this);
        }

        public dynamic ActiveSheet
        {
            get { return Worksheets[Active_Sheet.Name]; }
        }

        /// <summary>The sheet whose tab is active, else the first.</summary>
        internal IXLWorksheet Active_Sheet
        {
            get { return Book.Worksheets.FirstOrDefault(s => s.TabActive) ?? Book.Worksheet(1); }
        }

        public void SaveAs(string fileName) { Book.SaveAs(fileName); }

        public void Close(object saveChanges, object fileName, object routeWorkbook)
        {
            Book.Dispose();
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(_Application application, XLWorkbook book) : base(application, book) { }
    }

    public class Sheets
    {
        private readonly _Workbook workbook;
        internal Sheets(_Workbook workbook) { this.workbook = workbook; }

        /// <summary>The sheet of that name, or of that position counting from 1.</summary>
        public dynamic this[object index]
        {
            get
            {
                IXLWorksheet sheet = index is int ? workbook.Book.Worksheet((int)index) : workbook.Book.Worksheet(index.ToString());
                return new Worksheet(workbook, sheet);
            }
        }
    }

    public class _Worksheet
    {
        internal readonly _Workbook Workbook;
        internal readonly IXLWorksheet Sheet;
        public Range Cells { get; }
        public Range Rows { get; }

        internal _Worksheet(_Workbook workbook, IXLWorksheet sheet)
        {
            Workbook = workbook;
            Sheet = sheet;
            Cells = Rows = new Range(this, 0, 0);
        }

        public string Name
        {
            get { return Sheet.Name; }
            set { Sheet.Name = value; }
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(_Workbook workbook, IXLWorksheet sheet) : base(workbook, sheet) { }
    }

    /// <summary>
    /// All of a sheet's cells (row and column 0), or one of them. Value is null for an empty cell.
    /// </summary>
    public class Range
    {
        private readonly _Worksheet worksheet;
        private readonly int row, column;

        internal Range(_Worksheet worksheet, int row, int column)
        {
            this.worksheet = worksheet;
            this.row = row;
            this.column = column;
        }

        public dynamic this[int row, int column]
        {
            get { return new Range(worksheet, row, column); }
            set { new Range(worksheet, row, column).Value = value is Range ? ((Range)value).Value : value; }
        }

        public object Value
        {
            get
            {
                IXLCell cell = worksheet.Sheet.Cell(row, column);
                return cell.IsEmpty() ? null : cell.Value;
            }
            set
            {
                worksheet.Sheet.Cell(row, column).Value = value;
                ExcelWindow window = worksheet.Workbook.Application.Window;
                if (window != null) window.Show_Cell(worksheet, row, column);
            }
        }

        /// <summary>The rows a sheet can hold, as in Excel.</summary>
        public int Count { get { return XLHelper.MaxRowNumber; } }
    }

    /// <summary>
    /// Shows the active sheet's cells in place of Excel's window, and saves the workbook as .xlsx.
    /// </summary>
    internal class ExcelWindow : Form
    {
        private readonly _Workbook workbook;
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public ExcelWindow(_Workbook workbook)
        {
            this.workbook = workbook;
            Button save = new Button { Text = "Save", Dock = DockStyle.Top };
            save.Click += delegate
            {
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel workbook (*.xlsx)|*.xlsx", DefaultExt = "xlsx" })
                    if (dialog.ShowDialog(this) == DialogResult.OK) workbook.SaveAs(dialog.FileName);
            };
            Controls.Add(grid);
            Controls.Add(save);
            Text = "Workbook";
            Size = new Size(900, 600);
            IXLWorksheet sheet = workbook.Active_Sheet;
            foreach (IXLCell cell in sheet.CellsUsed())
                Show_Cell(sheet, cell.Address.RowNumber, cell.Address.ColumnNumber);
        }

        internal void Show_Cell(_Worksheet worksheet, int row, int column)
        {
            if (worksheet.Workbook == workbook) Show_Cell(worksheet.Sheet, row, column);
        }

        private void Show_Cell(IXLWorksheet sheet, int row, int column)
        {
            while (grid.ColumnCount < column)
                grid.Columns.Add("C" + (grid.ColumnCount + 1), XLHelper.GetColumnLetterFromNumber(grid.ColumnCount + 1));
            if (grid.RowCount < row) grid.Rows.Add(row - grid.RowCount);
            grid[column - 1, row - 1].Value = sheet.Cell(row, column).Value;
        }
    }
}
