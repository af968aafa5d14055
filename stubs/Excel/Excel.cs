// Stand-in for Microsoft.Office.Interop.Excel (Excel, a host program): the members that
// ExcelHelper calls. Values put into a worksheet's ranges are kept in memory, and SaveCopyAs
// writes them as a real .xlsx through DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Tuple = System.Tuple;

namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        Workbooks Workbooks { get; }
        Range Cells { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>Cells[row, column] is the cell at that place (1-based), on any sheet.</summary>
        public Range Cells { get; } = new Range(null, 1, 1, int.MaxValue, int.MaxValue);

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add(object template) => new Workbook();
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();

        public bool Saved { get; set; }

        /// <summary>Writes the workbook's values to an .xlsx file, one sheet a worksheet.</summary>
        public void SaveCopyAs(object filename)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create((string)filename, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new DocumentFormat.OpenXml.Spreadsheet.Workbook(new DocumentFormat.OpenXml.Spreadsheet.Sheets());
                uint sheetId = 1;
                foreach (Worksheet worksheet in Worksheets.All)
                {
                    WorksheetPart part = workbookPart.AddNewPart<WorksheetPart>();
                    SheetData data = new SheetData();
                    foreach (var row in worksheet.Values.GroupBy(v => v.Key.Item1).OrderBy(g => g.Key))
                    {
                        Row xmlRow = new Row { RowIndex = (uint)row.Key };
                        foreach (var cell in row.OrderBy(v => v.Key.Item2))
                            xmlRow.Append(new Cell
                            {
                                CellReference = ColumnName(cell.Key.Item2) + row.Key,
                                DataType = CellValues.InlineString,
                                InlineString = new InlineString(new Text(Convert.ToString(cell.Value)))
                            });
                        data.Append(xmlRow);
                    }
                    part.Worksheet = new DocumentFormat.OpenXml.Spreadsheet.Worksheet(data);
                    workbookPart.Workbook.Sheets.Append(new Sheet { Id = workbookPart.GetIdOfPart(part), SheetId = sheetId, Name = "Sheet" + sheetId });
                    sheetId++;
                }
            }
        }

        static string ColumnName(int column)
        {
            string name = "";
            for (; column > 0; column = (column - 1) / 26)
                name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> All = new List<Worksheet> { new Worksheet() };

        /// <summary>The worksheet at a 1-based index.</summary>
        public object this[object index] => All[Convert.ToInt32(index) - 1];
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();

        /// <summary>The rectangle between two cells.</summary>
        public Range get_Range(object cell1, object cell2)
        {
            // Only each cell's row and column count, so the rectangle is on this worksheet
            // wherever the cells came from; Excel wants both cells on this sheet.
            Range first = (Range)cell1, last = (Range)cell2;
            return new Range(this, first.Row, first.Column, last.Row, last.Column);
        }
    }

    public class Range
    {
        readonly Worksheet sheet;
        readonly int lastRow, lastColumn;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        public int Row { get; }

        public int Column { get; }

        public object this[object row, object column] => new Range(sheet, Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(column) - 1, Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(column) - 1);

        /// <summary>A value for every cell of the range, from a 2-D array the size of the range.</summary>
        public object Value2
        {
            // Gives the top-left cell's value alone; Excel gives a 2-D array for a range of
            // several cells.
            get { return sheet.Values.TryGetValue(Tuple.Create(Row, Column), out object value) ? value : null; }
            set
            {
                // A single value fills only the top-left cell, where Excel fills every cell of the
                // range; an array smaller than the range leaves the rest as they were, where Excel
                // writes #N/A there.
                object[,] values = value as object[,] ?? new object[,] { { value } };
                for (int r = 0; r <= lastRow - Row && r < values.GetLength(0); r++)
                    for (int c = 0; c <= lastColumn - Column && c < values.GetLength(1); c++)
                        sheet.Values[Tuple.Create(Row + r, Column + c)] = values[r, c];
            }
        }
    }
}
