/*
 * Tests spreadsheet import and export in QuaviNex.Common. This covers the ExcelInputForm import
 * dialog, ExcelOperation's template-based and tab-separated exports, grid-to-table conversion and
 * ExcelHelper's export. Workbooks are built and read directly with the Open XML SDK. The file and
 * message dialogs the code opens are answered by Dialogs.Answer in the order they appear. Every
 * file gets a GUID name under the temp folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using QuaviNex.Common;
using Xunit;

namespace QuaviNex.Tests
{
    public class SpreadsheetTests
    {
        static string NewPath(string extension) => Path.Combine(Path.GetTempPath(), "sheet" + Guid.NewGuid().ToString("N") + extension);

        /// <summary>
        /// Two members, with every value held as a string, including the decimal 100.5.
        /// </summary>
        static DataTable Members()
        {
            var table = new DataTable();
            table.Columns.Add("NAME");
            table.Columns.Add("BALANCE");
            table.Rows.Add("张三", "100.5");
            table.Rows.Add("李四", "8");
            return table;
        }

        /// <summary>A workbook whose first sheet "会员" has a title, a header row and two members, a blank row between them.</summary>
        static string MembersWorkbook()
        {
            string path = NewPath(".xlsx");
            using (var document = SpreadsheetDocument.Create(path, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                var workbook = document.AddWorkbookPart();
                workbook.Workbook = new Workbook(new Sheets());
                var strings = workbook.AddNewPart<SharedStringTablePart>();
                // Shared string 0 is 张三 and 1 is O'Neil. A cell text of "#n" below points into
                // this table, so the apostrophe reaches the importer through shared strings.
                strings.SharedStringTable = new SharedStringTable(new SharedStringItem(new Text("张三")), new SharedStringItem(new Text("O'Neil")));
                // First sheet: a title row, a header row, 张三's row, a missing row and O'Neil's row
                // with empty cells. The serial 36527 is 2000-01-02, and 45418.5 is 2024-05-06 at
                // 12:00, as the expected SQL shows.
                string[][][] sheets =
                {
                    new[] { new[] { "会员" }, new[] { "姓名", "余额", "生日", "入会" }, new[] { "#0", "12345678.91", "36527", "45418.5" }, null, new[] { "#1", "", "", "" } },
                    new[] { new[] { "x" }, new[] { "y" } }
                };
                for (int s = 0; s < sheets.Length; s++)
                {
                    var part = workbook.AddNewPart<WorksheetPart>();
                    var data = new SheetData();
                    for (int r = 0; r < sheets[s].Length; r++)
                    {
                        // A null row writes no Row element, so RowIndex jumps from 3 to 5.
                        if (sheets[s][r] == null)
                            continue;
                        var row = new Row { RowIndex = (uint)r + 1 };
                        for (int c = 0; c < sheets[s][r].Length; c++)
                        {
                            string text = sheets[s][r][c];
                            var cell = new Cell { CellReference = OpenXmlHelper.toName(c) + (r + 1) };
                            // "#" marks a shared-string index, and other non-empty text becomes an
                            // inline string, numbers included. Empty text leaves a cell with
                            // neither type nor value.
                            if (text.StartsWith("#"))
                            {
                                cell.DataType = CellValues.SharedString;
                                cell.CellValue = new CellValue(text.Substring(1));
                            }
                            else if (text != "")
                            {
                                cell.DataType = CellValues.InlineString;
                                cell.InlineString = new InlineString(new Text(text));
                            }
                            row.Append(cell);
                        }
                        data.Append(row);
                    }
                    part.Worksheet = new Worksheet(data);
                    // Sheet ids start at 1; only the first sheet is named 会员.
                    workbook.Workbook.Sheets.Append(new Sheet { Id = workbook.GetIdOfPart(part), SheetId = (uint)s + 1, Name = s == 0 ? "会员" : "Sheet2" });
                }
            }
            return path;
        }

        /// <summary>
        /// Searches nested controls. Single fails unless exactly one control has that name.
        /// </summary>
        static T Find<T>(Form form, string name) where T : System.Windows.Forms.Control => (T)form.Controls.Find(name, true).Single();

        static ExcelInputForm OpenImportDialog()
        {
            // ExcelToDB returns with the import form still open. The last ExcelInputForm in
            // OpenForms is the one just opened.
            ExcelOperation.ExcelToDB("member", "well", "hole", "WORK-1", "MAIN-1");
            return Application.OpenForms.OfType<ExcelInputForm>().Last();
        }

        [Fact]
        public void ImportDialogWritesOneInsertPerRowAndCloses()
        {
            var form = OpenImportDialog();
            // Clicking the select button opens a file dialog, which is given the built workbook.
            // After it, both sheet names are listed and endRow is 5, the last row number in the
            // sheet. Run is enabled and LogOut is not.
            Dialogs.Answer(Find<Button>(form, "SelectFileBtn").PerformClick, Dialogs.ChooseFile(MembersWorkbook()));
            Assert.Equal(new object[] { "会员", "Sheet2" }, Find<ComboBoxEx>(form, "sheetsCbx").Items.Cast<object>());
            Assert.Equal(5, Find<IntegerInput>(form, "endRow").Value);
            Assert.True(Find<Button>(form, "runBtn").Enabled);
            Assert.False(Find<Button>(form, "LogOutBtn").Enabled);

            string log = null;
            // The log text is captured while the form closes, because the form is disposed once
            // the import finishes.
            form.FormClosing += (s, e) => log = Find<RichTextBoxEx>(form, "logRichTxt").Text;
            Find<Button>(form, "runBtn").PerformClick();
            Assert.True(form.IsDisposed);

            // Sheet columns appear bracketed in alphabetical order, followed by the audit columns.
            // Of the dialog's arguments, "well" and "WORK-1" reach the values, but "hole" and
            // "MAIN-1" do not.
            string columns = " Insert into member([BALANCE],[BIRTHDAY],[JOIN_TIME],[MEMBER_ID],[MEMBER_NAME],[WELL_ID],[WORK_ID],CREATER_ID,MODIFYER_ID,DATE_CREATE,MODIFI_DATE,BSFLAG) ";
            string audit = ",'','','[0-9: -]{19}','[0-9: -]{19}','0'\\)";
            string[] lines = log.Split('\r').Where(l => l.Length > 0).ToArray();
            // The title and header rows give no insert, and the missing row 4 gives an insert with
            // every sheet value empty. That makes three inserts plus the completion line.
            Assert.Equal(4, lines.Length);
            // The number is written unquoted and the dates as text. MEMBER_ID is a fresh 32-digit
            // hex value per row. Empty numbers become null and empty dates '', and O'Neil's
            // apostrophe is doubled.
            Assert.Matches("^【信息】插入数据的Sql语句：" + Regex.Escape(columns + " Values(12345678.91,'2000-01-02','2024-05-06 12:00:00','") + "[0-9a-f]{32}','张三','well','WORK-1'" + audit + "$", lines[0]);
            Assert.Matches("^【信息】插入数据的Sql语句：" + Regex.Escape(columns + " Values(null,'','','") + "[0-9a-f]{32}','','well','WORK-1'" + audit + "$", lines[1]);
            Assert.Matches("^【信息】插入数据的Sql语句：" + Regex.Escape(columns + " Values(null,'','','") + "[0-9a-f]{32}','O''Neil','well','WORK-1'" + audit + "$", lines[2]);
            Assert.Equal("【信息】数据导入完成。", lines[3]);
        }

        [Fact]
        public void ImportDialogRefusesAFileThatIsNoWorkbook()
        {
            var form = OpenImportDialog();
            string path = NewPath(".xlsx");
            File.WriteAllText(path, "not a workbook");
            var captions = new List<string>();
            // The file dialog is followed by a message box captioned 错误, and the run button stays
            // disabled.
            Dialogs.Answer(Find<Button>(form, "SelectFileBtn").PerformClick, Dialogs.ChooseFile(path), Dialogs.Close(captions));
            Assert.Equal(new[] { "错误" }, captions);
            Assert.False(Find<Button>(form, "runBtn").Enabled);
            form.Close();
        }

        static string[][] Cells(string path)
        {
            using (var document = SpreadsheetDocument.Open(path, false))
            {
                // Reads every cell of the first sheet as text, resolving shared strings through
                // the workbook's table.
                return OpenXmlHelper.GetFirstSheetData(document, null).Elements<Row>()
                    .Select(r => r.Elements<Cell>().Select(c => OpenXmlHelper.GetCellValue(new[] { c }, c.CellReference, OpenXmlHelper.GetSharedStringTable(document))).ToArray()).ToArray();
            }
        }

        [Fact]
        public void ExcelOutFillsACopyOfTheTemplate()
        {
            var captions = new List<string>();
            string all = NewPath(".xlsx"), picked = NewPath(".xlsx");
            // With no field list every column is exported under its column name. With FieldDic
            // entries only those fields are exported, under their titles. Each export ends with a
            // message box.
            Dialogs.Answer(() => ExcelOperation.ExcelOut(Members(), "members"), Dialogs.ChooseFile(all), Dialogs.Close(captions));
            var fields = new ArrayList { new FieldDic { FieldName = "BALANCE", Title = "余额" } };
            Dialogs.Answer(() => ExcelOperation.ExcelOut(Members(), "members", fields), Dialogs.ChooseFile(picked), Dialogs.Close(captions));

            // The template contributes the title row 数据导出 above the header.
            Assert.Equal(new[] { new[] { "数据导出" }, new[] { "NAME", "BALANCE" }, new[] { "张三", "100.5" }, new[] { "李四", "8" } }, Cells(all));
            Assert.Equal(new[] { new[] { "数据导出" }, new[] { "余额" }, new[] { "100.5" }, new[] { "8" } }, Cells(picked));
            // Choosing the existing file again and confirming its replacement replaces it.
            Dialogs.Answer(() => ExcelOperation.ExcelOut(Members(), "members", fields), Dialogs.ChooseFile(all), Dialogs.Close(captions), Dialogs.Close(captions));
            Assert.Equal(Cells(picked), Cells(all));
            // Both finishing message boxes have an empty caption. Choosing an existing file first
            // brings a replace prompt captioned "Save".
            Assert.Equal(new[] { "", "", "Save", "" }, captions);
            // The last data cell carries style index 1.
            using (var document = SpreadsheetDocument.Open(picked, false))
                Assert.Equal(1u, OpenXmlHelper.GetFirstSheetData(document, null).Descendants<Cell>().Last().StyleIndex.Value);
        }

        [Fact]
        public void DataTableToExcelWritesTabSeparatedGb2312()
        {
            string path = NewPath(".xls");
            var fields = new ArrayList { new FieldDic { FieldName = "NAME", Title = "姓名" }, new FieldDic { FieldName = "BALANCE", Title = "余额" } };
            Dialogs.Answer(() => ExcelOperation.DataTableToExcel(Members(), "members", fields), Dialogs.ChooseFile(path), Dialogs.Close(new List<string>()));
            // Despite the .xls name, the file is GB2312 text with tab-separated columns and a
            // newline after every row, the header row using the titles.
            Assert.Equal("姓名\t余额\n张三\t100.5\n李四\t8\n", File.ReadAllText(path, Encoding.GetEncoding("GB2312")));
        }

        [Fact]
        public void GridToTableKeepsTheVisibleColumns()
        {
            // With adding rows turned off, the grid has no blank new row to convert.
            var grid = new DataGridViewX { AllowUserToAddRows = false };
            grid.Columns.Add("a", "姓名");
            grid.Columns.Add("b", "密码");
            grid.Columns.Add("c", "余额");
            grid.Columns[1].Visible = false;
            grid.Rows.Add("张三", "secret", 100.5);
            var table = ExcelOperation.GetDgvToTable(grid);
            Assert.Equal(new[] { "姓名", "余额" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The hidden column is dropped, and values come back as strings: the double 100.5
            // becomes "100.5".
            Assert.Equal(new object[] { "张三", "100.5" }, table.Rows[0].ItemArray);
        }

        [Fact]
        public void ExcelAutomationWritesTheWorkbookAndOpensIt()
        {
            string log = NewPath(".log");
            // The file named by QUAVINEX_EXCEL_LOG receives the path of each workbook that is
            // opened.
            Environment.SetEnvironmentVariable("QUAVINEX_EXCEL_LOG", log);
            string[] paths = { NewPath(".xlsx"), NewPath(".xlsx"), NewPath(".xlsx"), NewPath(".xlsx") };
            string msg = null;
            // The exports take four kinds of source: a grid bound to a DataTable, a grid bound to
            // a filtered DataView, the DataTable itself, and a grid bound through a BindingSource.
            // msg stays empty while every export succeeds.
            Assert.True(ExcelHelper.DataGridViewExportToExcel(new DataGridViewX { DataSource = Members() }, paths[0], ref msg));
            Assert.True(ExcelHelper.DataGridViewExportToExcel(new DataGridView { DataSource = new DataView(Members(), "BALANCE = '8'", "", DataViewRowState.CurrentRows) }, paths[1], ref msg));
            Assert.True(ExcelHelper.DataGridViewExportToExcel(Members(), paths[2], ref msg));
            Assert.True(ExcelHelper.DataGridViewExportToExcel(new DataGridViewX { DataSource = new BindingSource { DataSource = Members() } }, paths[3], ref msg));
            Assert.Equal("", msg);

            var header = new[] { "NAME", "BALANCE" };
            Assert.Equal(new[] { header, new[] { "张三", "100.5" }, new[] { "李四", "8" } }, Cells(paths[0]));
            // The header is the column names with no title row. The filtered view exports only its
            // matching row.
            Assert.Equal(new[] { header, new[] { "李四", "8" } }, Cells(paths[1]));
            Assert.Equal(Cells(paths[0]), Cells(paths[2]));
            Assert.Equal(Cells(paths[0]), Cells(paths[3]));
            // Opening the workbooks can lag behind the exports, so this waits up to 5 seconds for
            // four lines, one path per export in call order.
            for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 4); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(paths, File.ReadAllLines(log));
        }
    }
}
