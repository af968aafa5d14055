using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace QuaviNex
{
    /// <summary>
    /// Reads and writes cells of .xlsx workbooks for the spreadsheet import and export.
    /// </summary>
    public class OpenXmlHelper
    {
        /// <summary>
        /// The style index (in the workbook's cell formats) that SetCellValue gives written cells.
        /// </summary>
        public static uint CellStyleIndex = 0;

        /// <summary>The sheet of that name; a null name means the first sheet.</summary>
        public static Worksheet GetWorksheet(SpreadsheetDocument document, string sheetName)
        {
            IEnumerable<Sheet> sheets = document.WorkbookPart.Workbook.Descendants<Sheet>();
            Sheet sheet = sheetName == null ? sheets.First() : sheets.First(s => s.Name == sheetName);
            return ((WorksheetPart)document.WorkbookPart.GetPartById(sheet.Id)).Worksheet;
        }

        public static SharedStringTablePart GetSharedStringTable(SpreadsheetDocument document)
        {
            return document.WorkbookPart.SharedStringTablePart;
        }

        /// <summary>The cells of the row with that row index (none if the row is absent).</summary>
        public static IEnumerable<Cell> GetCells(List<Row> rows, int rowIndex)
        {
            Row row = rows.FirstOrDefault(r => r.RowIndex != null && r.RowIndex.Value == rowIndex);
            return row == null ? Enumerable.Empty<Cell>() : row.Elements<Cell>();
        }

        /// <summary>The cell's text, with shared and inline strings resolved; null if absent.</summary>
        public static string GetCellValue(IEnumerable<Cell> cells, string cellReference, SharedStringTablePart sharedStringTable)
        {
            Cell cell = cells.FirstOrDefault(c => c.CellReference == cellReference);
            if (cell == null)
                return null;
            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString && sharedStringTable != null)
                return sharedStringTable.SharedStringTable.Elements<SharedStringItem>().ElementAt(int.Parse(cell.CellValue.Text)).InnerText;
            if (cell.DataType != null && cell.DataType.Value == CellValues.InlineString)
                return cell.InlineString.InnerText;
            return cell.CellValue == null ? null : cell.CellValue.Text;
        }

        public static SheetData GetFirstSheetData(SpreadsheetDocument document, string sheetName)
        {
            return GetWorksheet(document, sheetName).GetFirstChild<SheetData>();
        }

        /// <summary>
        /// Puts a text into the cell, creating its row and the cell in order where they are
        /// missing, or replacing the cell's value.
        /// </summary>
        public static void SetCellValue(SheetData sheetData, string cellReference, string text)
        {
            string column = new string(cellReference.TakeWhile(char.IsLetter).ToArray());
            uint rowIndex = uint.Parse(cellReference.Substring(column.Length));
            Row row = sheetData.Elements<Row>().FirstOrDefault(r => r.RowIndex.Value >= rowIndex);
            if (row == null || row.RowIndex.Value != rowIndex)
            {
                Row newRow = new Row { RowIndex = rowIndex };
                if (row == null)
                    sheetData.Append(newRow);
                else
                    sheetData.InsertBefore(newRow, row);
                row = newRow;
            }
            Cell cell = row.Elements<Cell>().FirstOrDefault(c => string.CompareOrdinal(ColumnOrder(c.CellReference.Value), ColumnOrder(cellReference)) >= 0);
            if (cell == null || cell.CellReference.Value != cellReference)
            {
                Cell newCell = new Cell { CellReference = cellReference };
                if (cell == null)
                    row.Append(newCell);
                else
                    row.InsertBefore(newCell, cell);
                cell = newCell;
            }
            cell.DataType = CellValues.String;
            cell.CellValue = new CellValue(text);
            cell.StyleIndex = CellStyleIndex;
        }

        /// <summary>Orders references by column: shorter letters first, then alphabetically.</summary>
        static string ColumnOrder(string cellReference)
        {
            string column = new string(cellReference.TakeWhile(char.IsLetter).ToArray());
            return column.PadLeft(3, ' ');
        }

        /// <summary>The column letters of a 0-based index: 0 is A, 25 is Z, 26 is AA.</summary>
        public static string toName(int index)
        {
            string name = "";
            for (index++; index > 0; index = (index - 1) / 26)
                name = (char)('A' + (index - 1) % 26) + name;
            return name;
        }
    }
}
