/*
 * Exports tabular data to an Excel workbook through Office COM interop and then opens the saved
 * file in Excel. The two grid overloads first resolve the grid's DataSource to a DataTable, while
 * the third takes a DataTable directly. All three then copy column names and cell text into a 2-D
 * array and write it to the first worksheet in one range assignment. They save a copy to the given
 * path, quit Excel and launch Excel.exe on the file. Failures in that last save-and-launch phase
 * return false with the message in strMsg.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar.Controls;
using DataTable = System.Data.DataTable;

namespace QuaviNex.Common
{
    public class ExcelHelper
    {
        /// <summary>
        /// 以DataGridView容器导出Excel
        /// </summary>
        /// <param name="myDataGridView">DataGridView容器</param>
        /// <param name="strFileName">Excel文件名称</param>
        /// <param name="strMsg">返回的文本消息</param>
        /// <returns></returns>
        public static bool DataGridViewExportToExcel(DataGridViewX myDataGridView, string strFileName, ref string strMsg)
        {
            //获取DataGridView中的数据表格数据
            DataTable dtable = null;
            // A DataTable or DataView source is handled, and a BindingSource over either; any other
            // type leaves dtable null and the later column count throws, and a null DataSource
            // throws here.
            if ("System.Data.DataTable".Equals(myDataGridView.DataSource.GetType().ToString()))
            {
                // The bound table itself is exported, not a copy.
                dtable = (DataTable)myDataGridView.DataSource;
            }
            else if ("System.Data.DataView".Equals(myDataGridView.DataSource.GetType().ToString()))
            {
                // ToTable copies only the rows the view currently exposes, in its sort order, so
                // the view's filter and sort carry into the export.
                dtable = ((DataView)myDataGridView.DataSource).ToTable();
            }
            else if (myDataGridView.DataSource is BindingSource)
            {
                // A BindingSource lists the rows of a DataTable or DataView through a DataView.
                dtable = (((BindingSource)myDataGridView.DataSource).List as DataView)?.ToTable();
            }
            // Cleared so a message left in the caller's variable does not survive a successful
            // export.
            strMsg = "";
            //创建Excel对象
            Microsoft.Office.Interop.Excel.Application myExcel = new ApplicationClass();
            if (myExcel == null)
            {
                strMsg = "Excel无法启动";
                return false;
            }
            //创建工作薄
            Workbook wBook = myExcel.Workbooks.Add(true);
            // Excel collections are 1-based, so index 1 is the workbook's first sheet.
            Worksheet wSheet = (Worksheet)wBook.Worksheets[1];
            //Excel表中的列
            int iCol = 0;
            //Excel中的行
            int iRow = 0;
            //DataGridView列的数量
            int iColumnsCount = dtable.Columns.Count;
            //DataGridView行数量
            int iRowCount = dtable.Rows.Count;
            //申明对象数组
            //申明一个二维数组，行为DataGridView的行数，+1代表列标题
            //列为DataGridView的列数
            object[,] values = new object[iRowCount + 1, iColumnsCount];
            //将DataGridView中的列标题加入到values中
            foreach (DataColumn dc in dtable.Columns)
            {
                // Array row 0 is the header; iCol advances once per column, so columns A, B, C
                // fill [0,0], [0,1], [0,2].
                values[iRow, iCol++] = dc.ColumnName;
            }
            //将DataGridView中的通数据加入到values中
            iRow = 1;
            // Array row r holds table row r-1 because row 0 is the header; with 3 data rows, iRow
            // runs 1..3 and reads table rows 0..2.
            for (; iRow <= iRowCount; iRow++)
            {
                iCol = 0;
                for (; iCol < iColumnsCount; iCol++)
                {
                    // Each cell is passed as its ToString text, formatted by the current culture;
                    // DBNull becomes an empty string.
                    values[iRow, iCol] = dtable.Rows[iRow - 1][iCol].ToString();
                }
            }
            //从sheet后从第一列至最后一行是用value来填充
            wSheet.get_Range(myExcel.Cells[1, 1], myExcel.Cells[iRowCount + 1, iColumnsCount]).Value2 = values;
            try
            {
                // Marking the workbook saved stops Quit from prompting about unsaved changes.
                wBook.Saved = true;
                // SaveCopyAs writes the file without renaming the open workbook. The range written
                // just before spans Excel rows 1..rowCount+1 and columns 1..columnCount, so 3 rows
                // by 2 columns fill A1:B4.
                wBook.SaveCopyAs(strFileName);
                // The interop instance is closed first, and the file is then shown in a separate
                // Excel process.
                myExcel.Quit();
                // The path is wrapped in quotes so a path with spaces reaches Excel as one
                // argument.
                Process.Start("Excel.exe", "\"" + strFileName + "\"");
            }
            catch (Exception ex)
            {
                // Only failures from saving, quitting or launching are reported through strMsg;
                // earlier failures are thrown to the caller. Excel is quit here too, so a failed
                // save leaves no hidden Excel running.
                strMsg = ex.Message;
                myExcel.Quit();
                return false;
            }
            finally
            {
                myExcel = null;
                // Dropping the reference and forcing a collection lets the runtime finalize the
                // interop wrapper so the Excel process can end.
                GC.Collect();
            }
            // True only after save, quit and launch have all succeeded.
            return true;
        }

        /// <summary>
        /// 以DataGridView容器导出Excel
        /// </summary>
        /// <param name="myDataGridView">DataGridView容器</param>
        /// <param name="strFileName">Excel文件名称</param>
        /// <param name="strMsg">返回的文本消息</param>
        /// <returns></returns>
        public static bool DataGridViewExportToExcel(System.Windows.Forms.DataGridView myDataGridView, string strFileName, ref string strMsg)
        {
            //获取DataGridView中的数据表格数据
            DataTable dtable = null;
            // Same rule as the DataGridViewX overload: only DataTable or DataView sources, or a
            // BindingSource over either, produce a table to export.
            if ("System.Data.DataTable".Equals(myDataGridView.DataSource.GetType().ToString()))
            {
                // As in the DataGridViewX overload, the bound table itself is exported.
                dtable = (DataTable)myDataGridView.DataSource;
            }
            else if ("System.Data.DataView".Equals(myDataGridView.DataSource.GetType().ToString()))
            {
                // The copy keeps the view's current filter and sort.
                dtable = ((DataView)myDataGridView.DataSource).ToTable();
            }
            else if (myDataGridView.DataSource is BindingSource)
            {
                dtable = (((BindingSource)myDataGridView.DataSource).List as DataView)?.ToTable();
            }
            // Reset so only this call's failure text is returned.
            strMsg = "";
            //创建Excel对象
            Microsoft.Office.Interop.Excel.Application myExcel = new ApplicationClass();
            if (myExcel == null)
            {
                strMsg = "Excel无法启动";
                return false;
            }
            //创建工作薄
            Workbook wBook = myExcel.Workbooks.Add(true);
            // First sheet of the new workbook, by Excel's 1-based index.
            Worksheet wSheet = (Worksheet)wBook.Worksheets[1];
            //Excel表中的列
            int iCol = 0;
            //Excel中的行
            int iRow = 0;
            //DataGridView列的数量
            int iColumnsCount = dtable.Columns.Count;
            //DataGridView行数量
            int iRowCount = dtable.Rows.Count;
            //申明对象数组
            //申明一个二维数组，行为DataGridView的行数，+1代表列标题
            //列为DataGridView的列数
            object[,] values = new object[iRowCount + 1, iColumnsCount];
            //将DataGridView中的列标题加入到values中
            foreach (DataColumn dc in dtable.Columns)
            {
                // Header row goes into array row 0, one column name per column.
                values[iRow, iCol++] = dc.ColumnName;
            }
            //将DataGridView中的通数据加入到values中
            iRow = 1;
            for (; iRow <= iRowCount; iRow++)
            {
                iCol = 0;
                for (; iCol < iColumnsCount; iCol++)
                {
                    // Array row iRow takes table row iRow-1, leaving row 0 for the header.
                    values[iRow, iCol] = dtable.Rows[iRow - 1][iCol].ToString();
                }
            }
            //从sheet后从第一列至最后一行是用value来填充
            wSheet.get_Range(myExcel.Cells[1, 1], myExcel.Cells[iRowCount + 1, iColumnsCount]).Value2 = values;
            try
            {
                wBook.Saved = true;
                // The saved copy is a separate file; the open workbook keeps its own name.
                wBook.SaveCopyAs(strFileName);
                myExcel.Quit();
                // Launched only after Quit, so the user sees the file in a fresh Excel process.
                Process.Start("Excel.exe", "\"" + strFileName + "\"");
            }
            catch (Exception ex)
            {
                // The message is returned to the caller instead of being thrown.
                strMsg = ex.Message;
                // Excel is quit on failure as well, so no hidden instance keeps running.
                myExcel.Quit();
                return false;
            }
            finally
            {
                myExcel = null;
                // Runs on both success and failure paths, after Quit.
                GC.Collect();
            }
            return true;
        }

        /// <summary>
        /// 以DataTable 导出Excel
        /// </summary>
        /// <param name="dtable">DataTable</param>
        /// <param name="strFileName">Excel文件名称</param>
        /// <param name="strMsg">返回的文本消息</param>
        /// <returns></returns>
        public static bool DataGridViewExportToExcel(DataTable dtable, string strFileName, ref string strMsg)
        {
            //获取DataGridView中的数据表格数据
            DataTable dt = null;
            // dt refers to the caller's table; the export only reads it.
            dt = dtable;
            strMsg = "";
            //创建Excel对象
            Microsoft.Office.Interop.Excel.Application myExcel = new ApplicationClass();
            if (myExcel == null)
            {
                strMsg = "Excel无法启动";
                return false;
            }
            //创建工作薄
            Workbook wBook = myExcel.Workbooks.Add(true);
            Worksheet wSheet = (Worksheet)wBook.Worksheets[1];
            //Excel表中的列
            int iCol = 0;
            //Excel中的行
            int iRow = 0;
            //DataGridView列的数量
            int iColumnsCount = dt.Columns.Count;
            //DataGridView行数量
            int iRowCount = dt.Rows.Count;
            //申明对象数组
            //申明一个二维数组，行为DataGridView的行数，+1代表列标题
            //列为DataGridView的列数
            object[,] values = new object[iRowCount + 1, iColumnsCount];
            //将DataGridView中的列标题加入到values中
            foreach (DataColumn dc in dt.Columns)
            {
                // Column names fill array row 0, which becomes worksheet row 1.
                values[iRow, iCol++] = dc.ColumnName;
            }
            //将DataGridView中的通数据加入到values中
            iRow = 1;
            for (; iRow <= iRowCount; iRow++)
            {
                iCol = 0;
                for (; iCol < iColumnsCount; iCol++)
                {
                    // Cells are copied as text; table row iRow-1 lands in array row iRow.
                    values[iRow, iCol] = dt.Rows[iRow - 1][iCol].ToString();
                }
            }
            //从sheet后从第一列至最后一行是用value来填充
            wSheet.get_Range(myExcel.Cells[1, 1], myExcel.Cells[iRowCount + 1, iColumnsCount]).Value2 = values;
            try
            {
                wBook.Saved = true;
                // Saves without changing the open workbook's name, which is discarded at Quit.
                wBook.SaveCopyAs(strFileName);
                myExcel.Quit();
                // Quoting keeps a path with spaces as a single argument.
                Process.Start("Excel.exe", "\"" + strFileName + "\"");
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                // Quit on failure too, so Excel does not stay open in the background.
                myExcel.Quit();
                return false;
            }
            finally
            {
                myExcel = null;
                // Forces a collection so the released interop wrapper is finalized promptly.
                GC.Collect();
            }
            // Reached only when save, quit and launch all succeeded.
            return true;
        }
    }
}
