/*
 * Moves table data between the application and spreadsheet files through dialogs. ExcelToDB hands
 * an import context to an ExcelInputForm, and readCodeDataXML loads the XML configuration of
 * tables and fields into nested hashtables keyed by upper-cased names. The two exports take a
 * DataTable and a file the user picks in a save dialog. ExcelOut fills a copy of an .xlsx template
 * through OpenXmlHelper, while DataTableToExcel writes tab-separated text under an .xls name. Both
 * take an optional list of FieldDic entries that picks and orders the columns, and GetDgvToTable
 * builds such a DataTable from a grid's visible columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using DevComponents.DotNetBar.Controls;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace QuaviNex
{
    /// <summary>
    /// All members are static and the class declares no fields, so it keeps no state between calls.
    /// </summary>
    public class ExcelOperation
    {
        /// <summary>
        /// Excel导入数据库
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="wellID"></param>
        /// <param name="holeID"></param>
        /// <param name="workID"></param>
        /// <param name="mainid"></param>
        [SuppressMessage("Microsoft.Design", "CA1062:验证公共方法的参数", Justification = "<挂起>")]
        public static void ExcelToDB(string tableName, string wellID, string holeID, string workID, string mainid)
        {
            // The five values are only passed on to the form; Show opens it without blocking, so
            // this method returns before the user acts on the form.
            ExcelInputForm excelForm = new ExcelInputForm();
            excelForm.TableName = tableName;
            excelForm.WellID = wellID;
            excelForm.HoleID = holeID;
            excelForm.WorkID = workID;
            excelForm.MainID = mainid;
            excelForm.Show();
        }

        /// <summary>
        /// xml格式的名称映射数据
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:不捕获常规异常类型", Justification = "<挂起>")]
        public static Hashtable readCodeDataXML()
        {
            // On a missing or malformed file, or a repeated name, the caller gets null after the
            // message box; callers must check for null.
            Hashtable htd = null;
            try
            {
                XmlDocument headDoc = new XmlDocument();
                // The path is fixed under the Config folder beside the executable; Load throws if
                // the file is missing, and the catch below turns that into a null result.
                headDoc.Load(Application.StartupPath + "\\Config\\ExcelDataConfig.xml");
                XmlNodeList nodeList = headDoc.DocumentElement.GetElementsByTagName("TableInfo");
                // Maps each upper-cased TableInfo name to an inner Hashtable, which maps
                // upper-cased field names to FieldInfoClass entries.
                htd = new Hashtable();
                foreach (XmlNode node in nodeList)
                {
                    string tbName = ((XmlElement)node).GetAttribute("name");
                    string tbTitle = ((XmlElement)node).GetAttribute("cname");
                    // GetElementsByTagName searches all descendants, so Field elements nested at
                    // any depth under this TableInfo are collected.
                    XmlNodeList fldNodeList = ((XmlElement)node).GetElementsByTagName("Field");
                    Hashtable hfld = new Hashtable();
                    foreach (XmlNode fldNode in fldNodeList)
                    {
                        // GetAttribute returns an empty string for an absent attribute, so
                        // optional attributes such as codeTable arrive empty rather than null.
                        string fldName = ((XmlElement)fldNode).GetAttribute("name");
                        string fldTitle = ((XmlElement)fldNode).GetAttribute("cname");
                        string dataType = ((XmlElement)fldNode).GetAttribute("dataType");
                        string excelColNum = ((XmlElement)fldNode).GetAttribute("excelColNum");
                        string codeTable = ((XmlElement)fldNode).GetAttribute("codeTable");
                        string codeName = ((XmlElement)fldNode).GetAttribute("codeName");
                        string codeCName = ((XmlElement)fldNode).GetAttribute("codeCName");
                        string codeType = ((XmlElement)fldNode).GetAttribute("codeType");
                        string exValue = ((XmlElement)fldNode).GetAttribute("value");

                        FieldInfoClass fic = new FieldInfoClass(fldName.ToUpper(), fldTitle, dataType, excelColNum, codeTable, codeName, codeCName, codeType, exValue);
                        // Keys are upper-cased field names, so lookups must upper-case too; a
                        // repeated field name in one table makes Add throw, and the catch then
                        // returns null.
                        hfld.Add(fldName.ToUpper(), fic);
                    }
                    // Names that differ only in case collide here, e.g. "well" and "WELL" both
                    // become "WELL", so Add throws.
                    htd.Add(tbName.ToUpper(), hfld);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("配置文件ExcelDataConfig.xml被损坏或格式错误！" + ex.Message);
                htd = null;
            }
            return htd;
        }


        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="table"></param>
        /// <param name="fileName"></param>
        /// <param name="al"></param>
        [SuppressMessage("Microsoft.Design", "CA1031:不捕获常规异常类型", Justification = "<挂起>")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:丢弃对象之前释放对象", Justification = "<挂起>")]
        public static void ExcelOut(DataTable table, string fileName, ArrayList al = null)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel文件（*.xlsx）|*.xlsx";
            dialog.Title = "设置导出的文件名";
            dialog.FileName = fileName;
            // Cancelling writes no file and shows no message.
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                // The workbook is never built from scratch: the template beside the executable is
                // copied to the chosen name and then written into, and row 1 of the copy is not
                // touched below.
                FileInfo file = new FileInfo(Application.StartupPath + "/template/template.xlsx");//部署时修改
                // An existing file is replaced, as the save dialog has asked the user to confirm.
                file.CopyTo(dialog.FileName, true); ;
            }
            catch (Exception ex)
            {
                // A missing template or a failed copy ends the export here with only a console
                // line; the user sees no message.
                Console.WriteLine("ExcelOut(...) - ex.Message = {0}, ex = {1}", ex.Message, ex);
                return;
            }

            // Opened for editing; leaving the using block disposes the document, which writes the
            // changed cells into the file.
            using (SpreadsheetDocument spreadSheetDocument = SpreadsheetDocument.Open(dialog.FileName, true))
            {
                SheetData sheetData = OpenXmlHelper.GetFirstSheetData(spreadSheetDocument, null);//找到第一个sheet
                // A static setting on OpenXmlHelper, assigned before any cell is written; being
                // static, it is shared with every other user of OpenXmlHelper.
                OpenXmlHelper.CellStyleIndex = 1;
                // Without al, headers are the DataTable column names in column order; with al,
                // each entry must be a FieldDic whose Title is the header and whose FieldName
                // picks the data column, so al sets both the count and the order of the output
                // columns.
                if (al == null)
                {
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        // Headers go in row 2; each cell reference is toName(i) joined with the
                        // row number as text.
                        OpenXmlHelper.SetCellValue(sheetData, OpenXmlHelper.toName(i) + "2", table.Columns[i].ColumnName);
                    }
                }
                else
                {
                    for (int i = 0; i < al.Count; i++)
                    {
                        OpenXmlHelper.SetCellValue(sheetData, OpenXmlHelper.toName(i) + "2", (al[i] as FieldDic).Title);
                    }
                }
                // The first record lands in row 3 and record n in row n + 2, e.g. the tenth record
                // goes to row 12.
                int rowIndex = 3;//写入开始行位置   数据库情况
                foreach (DataRow row in table.Rows)
                {
                    if (al == null)
                    {
                        for (int i = 0; i < table.Columns.Count; i++)
                        {
                            // Values are written as trimmed text, so numbers and dates arrive as
                            // strings, and a DBNull becomes an empty string.
                            OpenXmlHelper.SetCellValue(sheetData, OpenXmlHelper.toName(i) + rowIndex, row[i].ToString().Trim());
                        }
                    }
                    else
                    {
                        for (int i = 0; i < al.Count; i++)
                        {
                            // Looking up by FieldName throws if the table has no column of that
                            // name.
                            OpenXmlHelper.SetCellValue(sheetData, OpenXmlHelper.toName(i) + rowIndex, row[(al[i] as FieldDic).FieldName].ToString().Trim());
                        }
                    }
                    rowIndex += 1;
                }

                // Shown inside the using block, so the document is disposed and saved only after
                // the user closes this message.
                MessageBox.Show("数据导出完成。");
            }
        }

        /// <summary>
        /// 用dataTable转化成string   ，再将string导出到记事本，用excel打开
        /// </summary>
        /// <param name="table"></param>
        /// <param name="fileName"></param>
        /// <param name="al"></param>
        [SuppressMessage("Microsoft.Design", "CA1031:不捕获常规异常类型", Justification = "<挂起>")]
        public static void DataTableToExcel(DataTable table, string fileName, ArrayList al = null)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel文件（*.xls）|*.xls";
            dialog.Title = "设置导出的文件名";
            dialog.FileName = fileName;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string strr = "";
            // FileMode.Create truncates an existing file of that name; the save dialog has already
            // asked to confirm the overwrite.
            FileStream fs = new FileStream(dialog.FileName.ToString(), FileMode.Create);
            // The output is plain tab-separated text despite the .xls name, written in
            // Encoding.Default, the system's code page under .NET Framework.
            StreamWriter wd = new StreamWriter(new BufferedStream(fs), Encoding.Default);//用这个来写，否则 文件冲读进来根本没数据
            try
            {
                if (al == null)
                {
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        strr = strr + table.Columns[i].ColumnName + "\t";//先读进来字段名称
                    }
                }
                else
                {
                    for (int i = 0; i < al.Count; i++)
                    {
                        strr = strr + (al[i] as FieldDic).Title + "\t";//先读进来字段名称
                    }
                }
                // Drops the trailing tab, which needs at least one header: with no columns the
                // length is zero and Substring throws.
                strr = strr.Substring(0, strr.Length - 1);
                strr += "\n";
                wd.Write(strr);//写入
                //逐行写入所有列
                foreach (DataRow row in table.Rows)
                {
                    string reading = "";
                    if (al == null)
                    {
                        for (int i = 0; i < table.Columns.Count; i++)
                        {
                            // Values are written unescaped, so a tab or line break inside a value
                            // pushes it into further cells or rows when the file is opened.
                            reading = reading + row[i].ToString().Trim() + "\t";
                        }
                    }
                    else
                    {
                        for (int i = 0; i < al.Count; i++)
                        {
                            reading = reading + row[(al[i] as FieldDic).FieldName].ToString().Trim() + "\t";//读取每行的所有列
                        }
                    }
                    reading = reading.Substring(0, reading.Length - 1);
                    // Each line ends with "\n" only, not "\r\n".
                    reading += "\n";
                    wd.Write(reading);
                }
            }
            finally
            {
                // Closing the writer flushes the buffered stream, also when a line above throws, so
                // the file is not left open; closing fs afterwards has no further effect.
                wd.Close();
                fs.Close();
            }

            MessageBox.Show("数据导出完成。");

        }


        /// <summary>
        /// 将dataGridView中可见列放入DataTable中
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Design", "CA1031:不捕获常规异常类型", Justification = "<挂起>")]
        public static DataTable GetDgvToTable(DataGridViewX dgv)
        {
            // Columns are created with the default string type, so all values come out as text.
            DataTable dt = new DataTable();

            // 列强制转换
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                if (dgv.Columns[count].Visible)
                {
                    // Column names come from header texts, so two visible columns with the same
                    // header make Add throw outside any catch, and the method fails.
                    DataColumn myDataColumn = new DataColumn(dgv.Columns[count].HeaderText);
                    dt.Columns.Add(myDataColumn);
                }
            }
            // 循环行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow myDataRow = dt.NewRow();
                // Maps grid columns to table columns by skipping hidden ones: with column 0 hidden
                // and columns 1 and 2 visible, cells 1 and 2 fill table columns 0 and 1.
                int visibleIndex = 0;

                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    try
                    {
                        if (dgv.Columns[countsub].Visible)
                        {
                            // The index moves on before the cell is read, so a cell that throws
                            // below still leaves later cells aligned with their columns.
                            int colIndex = visibleIndex++;
                            string ColumnsName = dgv.Columns[countsub].HeaderText;
                            // A null cell leaves the field as DBNull rather than an empty string.
                            if (dgv.Rows[count].Cells[countsub].Value != null)

                            {
                                //非样式列
                                myDataRow[colIndex] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing cell is logged and skipped, and the row is still added.
                        Console.WriteLine("GetDgvToTable(...) - ex.Message = {0}, ex = {1}", ex.Message, ex);
                    }
                }
                dt.Rows.Add(myDataRow);
            }

            return dt;
        }

    }
}
