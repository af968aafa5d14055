/*
 * Imports rows from one sheet of a spreadsheet workbook into a database table by building one
 * insert statement per row from a per-table field configuration. Picking a file lists its sheet
 * names and selects the first, which sets the end row to that sheet's row count; running the
 * import looks up the field configuration for TableName, builds the shared column list once, then
 * walks rows from startRow to endRow turning each configured field into a quoted or numeric value.
 * The handlers share no open document; each one reopens the path held in FileNameTxt read-only.
 * The caller sets TableName, and WellID, HoleID, WorkID and MainID where the configuration refers
 * to them, before Run is clicked, and Run stays disabled until a file has been read.
 */
namespace QuaviNex
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class ExcelInputForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Target table for the import; it also picks the field configuration by its upper-case
        /// form, and an empty name keeps runBtn_Click from doing anything.
        /// </summary>
        private string _TableName;
        private string _WellID;
        private string _HoleID;
        private string _WorkID;
        private string _MainID;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx sheetsCbx;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX SelectFileBtn;
        private DevComponents.DotNetBar.Controls.TextBoxX FileNameTxt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX LogOutBtn;
        private DevComponents.DotNetBar.ButtonX runBtn;
        private DevComponents.Editors.IntegerInput endRow;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.IntegerInput startRow;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx logRichTxt;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;

        public string WellID
        {
            get { return _WellID; }
            set { _WellID = value; }
        }

        public string HoleID
        {
            get { return _HoleID; }
            set { _HoleID = value; }
        }

        public string WorkID
        {
            get { return _WorkID; }
            set { _WorkID = value; }
        }

        public string MainID
        {
            get { return _MainID; }
            set { _MainID = value; }
        }

        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        public ExcelInputForm()
        {
            // Starts as an empty string rather than null so that the Trim call in runBtn_Click
            // cannot throw when the caller never sets TableName.
            _TableName = "";
            InitializeComponent();
        }

        public void CloseExcelApplication()
        {
        }

        /// <summary>选择文件，读取文件后添加工作表名称到列表</summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectFileBtn_Click(object sender, System.EventArgs e)
        {
            // Nothing changes unless the user confirms a file, so a cancelled dialog keeps the
            // previous file and sheet list.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    sheetsCbx.Items.Clear();
                    FileNameTxt.Text = openFileDialog1.FileName;
                    // Opened read-only, so a workbook that another program holds open for editing
                    // can usually still be read; any open failure lands in the catch below and
                    // shows the message box.
                    using (SpreadsheetDocument document = SpreadsheetDocument.Open(FileNameTxt.Text, false))
                    {
                        // Retrieve a reference to the workbook part.
                        WorkbookPart workbookPart = document.WorkbookPart;
                        Worksheet worksheet = OpenXmlHelper.GetWorksheet(document, null);
                        List<Row> rows = worksheet.Descendants<Row>().ToList();
                        SharedStringTablePart sharedStringTable = OpenXmlHelper.GetSharedStringTable(document);
                        // 获取EXCEL工作表名
                        foreach (Sheet item in workbookPart.Workbook.Descendants<Sheet>())
                        {
                            // The sheet name is read from the raw attributes of each Sheet
                            // element, matched without regard to case, and only the first match is
                            // taken, so every sheet adds exactly one entry, in workbook order.
                            foreach (OpenXmlAttribute attr in item.GetAttributes())
                            {
                                if (attr.LocalName.ToLower() == "name")
                                {
                                    sheetsCbx.Items.Add(attr.Value);
                                    break;
                                }
                            }
                        }
                    }

                    sheetsCbx.SelectedIndex = 0;
                    runBtn.Enabled = true;
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine("SelectFileBtn_Click(...) - ex.Message = {0}, ex = {1}", ex.Message, ex);
                    System.Windows.Forms.MessageBox.Show("文件打开失败，文件破坏或被占用。"
    , "错误"
    , System.Windows.Forms.MessageBoxButtons.OK
    , System.Windows.Forms.MessageBoxIcon.Hand);
                }
                // The file dialog can change the process working directory, so it is reset to the
                // startup folder so that relative paths elsewhere keep resolving from there.
                Directory.SetCurrentDirectory(Application.StartupPath);
            }
        }

        /// <summary>选择工作表获取工作表的总行数</summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sheetsCbx_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(FileNameTxt.Text, false))
                {
                    // The highest row number in the sheet XML, so blank rows that have no element
                    // still count and the end row reaches the last used row.
                    int rowCounts = (int)OpenXmlHelper.GetWorksheet(document, sheetsCbx.Text).Descendants<Row>().Select(r => r.RowIndex?.Value ?? 0u).DefaultIfEmpty(0u).Max();

                    endRow.Value = rowCounts;
                    endRow.MaxValue = rowCounts;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("sheetsCbx_SelectedIndexChanged(...) - ex.Message = {0}, ex = {1}", ex.Message, ex);
                System.Windows.Forms.MessageBox.Show("文件打开失败，文件破坏或被占用。"
    , "错误"
    , System.Windows.Forms.MessageBoxButtons.OK
    , System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>关闭程序关闭进程</summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenExcelForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            CloseExcelApplication();
        }

        /// <summary>修改读取的工作薄，刷新最大行</summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sheetsCbx_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(FileNameTxt.Text, false))
                {
                    // Same work as sheetsCbx_SelectedIndexChanged; a single selection raises both
                    // events, so the file is opened and counted twice.
                    int rowCounts = (int)OpenXmlHelper.GetWorksheet(document, sheetsCbx.Text).Descendants<Row>().Select(r => r.RowIndex?.Value ?? 0u).DefaultIfEmpty(0u).Max();
                    endRow.Value = rowCounts;
                    endRow.MaxValue = rowCounts;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("sheetsCbx_SelectedValueChanged(...) - ex.Message = {0}, ex = {1}", ex.Message, ex);
                System.Windows.Forms.MessageBox.Show("文件打开失败，文件破坏或被占用。"
    , "错误"
    , System.Windows.Forms.MessageBoxButtons.OK
    , System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>执行导入数据</summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void runBtn_Click(object sender, System.EventArgs e)
        {
            // All three must be non-blank; with no file chosen, no sheet selected or no table
            // name, the click does nothing and the button state is untouched.
            if (FileNameTxt.Text.Trim() != "" && sheetsCbx.Text.Trim() != "" && _TableName.Trim() != "")
            {
                runBtn.Enabled = false;
                try
                {
                    // The configuration is looked up by upper-case table name and each entry is
                    // expected to map field keys to FieldInfoClass objects; a table with no entry
                    // gives null, which makes BuildInsertSql return an empty string and
                    // readExcelDataWriteToDB skip the loop after clearing the log.
                    Hashtable h = (Hashtable)ExcelOperation.readCodeDataXML()[_TableName.ToUpper()];
                    // 组织Insert语句
                    string CommandText = BuildInsertSql(h);
                    readExcelDataWriteToDB(h, CommandText);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("runBtn_Click(...) - ex.Message = {0}, ex = {1}", ex.Message, ex);
                    logRichTxt.Text = (logRichTxt.Text + ("\r" + "【错误】数据导入失败，错误原因：" + ex.Message));
                }
                runBtn.Enabled = true;
            }
        }

        /// <summary>构造Insert语句</summary>
        /// <param name="h">表的Hashtable</param>
        /// <returns>insert语句</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildInsertSql(Hashtable h)
        {
            // 占位符
            string s = "";
            // A null or empty configuration leaves s empty, and the method then returns an empty
            // string rather than a partial statement.
            if ((h != null && h.Count > 0))
            {
                // 计数器
                int n = 0;
                // Keys are sorted with the default string comparison, so they come out in text
                // order rather than numeric order: keys "1", "2", "10" come out as "1", "10", "2".
                // readExcelDataWriteToDB sorts the same way, which is what keeps each value under
                // its column.
                ArrayList al = new ArrayList(h.Keys);
                al.Sort();
                foreach (string key in al)
                {
                    FieldInfoClass f = (FieldInfoClass)h[key];
                    // The first column gets no leading comma; for fields named A and B the list
                    // becomes [A],[B].
                    if (s == "")
                    {
                        s = string.Format("[{0}]", f.Name);
                    }
                    else
                    {
                        s = (s + ("," + string.Format("[{0}]", f.Name)));
                    }
                    n++;
                }
            }

            if (s != "")
            {
                // The five audit columns always follow the configured columns;
                // readExcelDataWriteToDB appends their five values in this same order after each
                // row's field values.
                s = " Insert into " + _TableName + "(" + s + ",CREATER_ID,MODIFYER_ID,DATE_CREATE,MODIFI_DATE,BSFLAG) ";
            }
            return s;
        }

        /// <summary>转换index -> alpha</summary>
        /// <param name="index">列的index索引</param>
        /// <returns>alpha，字母</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ColumnIndexToName(int index)
        {
            // A negative index, which comes from a configured column number of 0 or less, gives an
            // empty reference.
            if (index < 0)
            {
                return "";
            }
            ArrayList chars = new ArrayList();
            do
            {
                // Letters work in a base-26 system that has no zero digit, so every letter after
                // the first (rightmost) one is shifted down by one. For index 26: the first pass
                // adds 'A' (26 % 26 = 0) and leaves index 1; the second pass drops it to 0 and
                // adds 'A', giving "AA". Index 0 gives "A" and index 25 gives "Z".
                if (chars.Count > 0)
                    index--;
                chars.Insert(0, ((char)(index % 26 + 65)).ToString());
                // Removes the digit just emitted and moves to the next base-26 place; the loop
                // ends once nothing is left.
                index = (index - index % 26) / 26;
            } while (index > 0);
            return String.Join(string.Empty, chars.ToArray());
        }

        /// <summary>读取Excel数据，生成插入数据的Sql语句。</summary>
        /// <param name="h">表的Hashtable</param>
        /// <param name="sSql">insert语句</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void readExcelDataWriteToDB(Hashtable h, string sSql)
        {
            // 占位符
            string s = "";
            // 清除Log内容
            logRichTxt.Text = "";
            progressBarX1.Value = 0;
            progressBarX1.Text = "准备";

            // An empty sSql still passes this check, so only a null configuration or a null
            // statement stops the run.
            if ((h != null && sSql != null))
            {
                try
                {
                    // Open the document as read-only.
                    using (SpreadsheetDocument document = SpreadsheetDocument.Open(FileNameTxt.Text, false))
                    {
                        // All Row elements of the selected sheet are read once into a list and
                        // then searched per row number inside the loop.
                        List<Row> rows = OpenXmlHelper.GetWorksheet(document, sheetsCbx.Text).Descendants<Row>().ToList();
                        SharedStringTablePart sharedStringTable = OpenXmlHelper.GetSharedStringTable(document);
                        try
                        {
                            // The same sorted key order as BuildInsertSql, so the n-th value in
                            // each row lines up with the n-th configured column.
                            ArrayList al = new ArrayList(h.Keys);
                            al.Sort();
                            progressBarX1.Minimum = 0;
                            progressBarX1.Maximum = endRow.Value - startRow.Value + 1;
                            progressBarX1.Text = "开始导入数据，请稍候...";
                            // Both bounds are inclusive. Any exception raised while building
                            // values, such as an unparsable number, escapes this loop to the catch
                            // below, so later rows are not processed, the form stays open and only
                            // the message is logged.
                            for (int i = startRow.Value; i <= endRow.Value; i++)
                            {
                                s = "";
                                foreach (string key in al)
                                {
                                    FieldInfoClass f = (FieldInfoClass)h[key];
                                    string val = "";
                                    // An empty Value means the field is read from the sheet:
                                    // ExcelColNum is a 1-based column number, and a non-numeric
                                    // entry throws and ends the run.
                                    if (string.IsNullOrEmpty(f.Value))
                                    {
                                        //获得Excel中的列代号
                                        int ExcelColNum = System.Int32.Parse(f.ExcelColNum);
                                        // The cell reference joins the column letters to the row
                                        // number: ExcelColNum 3 on row 7 becomes
                                        // ColumnIndexToName(2) + "7" = "C7".
                                        string Value = OpenXmlHelper.GetCellValue(OpenXmlHelper.GetCells(rows, i)
                            , ColumnIndexToName(ExcelColNum - 1) + i.ToString(), sharedStringTable);

                                        //获取对应的Val
                                        val = string.IsNullOrEmpty(Value) ? "" : Value;
                                    }
                                    else
                                    {
                                        // A non-empty Value is matched without regard to case
                                        // against a few # tokens; any other text is used as a
                                        // constant for every row.
                                        switch (f.Value.ToLower())
                                        {
                                            case "#wellid":
                                                val = _WellID;
                                                break;
                                            case "#holeid":
                                                val = _HoleID;
                                                break;
                                            case "#guid":
                                                // The "N" format gives 32 hex digits with no
                                                // hyphens, and a new one is made for each row.
                                                val = System.Guid.NewGuid().ToString("N");
                                                break;
                                            case "#workid":
                                                val = _WorkID;
                                                break;
                                            case "#mainid":
                                                val = _MainID;
                                                break;
                                            default:
                                                val = f.Value;
                                                break;
                                        }
                                    }

                                    //需要编码转换
                                    if (!string.IsNullOrEmpty(f.CodeName) && !string.IsNullOrEmpty(val))
                                    {
                                        // 调用自定义的编码转换
                                        val = ConvertCode(f.CodeType, val, f.CodeTable, f.CodeName, f.CodeCName);
                                    }

                                    // DataType is matched in upper case. A type other than the
                                    // four handled here adds no value, so the value list then has
                                    // fewer entries than the column list.
                                    switch (f.DataType.ToUpper())
                                    {
                                        case "STRING":
                                            if (s == "")
                                            {
                                                // Single quotes inside the text are doubled so they
                                                // stay inside the SQL string literal: it's becomes
                                                // 'it''s'.
                                                s = "'" + val.Replace("'", "''") + "'";
                                            }
                                            else
                                            {
                                                s = (s + ("," + "'" + val.Replace("'", "''") + "'"));
                                            }
                                            break;
                                        case "DATE":
                                            // An empty date is written as an empty string literal,
                                            // not as null.
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                if (s == "")
                                                {
                                                    s = "''";
                                                }
                                                else
                                                {
                                                    s = (s + ",''");
                                                }
                                            }
                                            else
                                            {
                                                System.DateTime objTime;
                                                // If the text cannot be turned into a date, the raw
                                                // cell text is written quoted instead, so a row is
                                                // not dropped for a bad date.
                                                try
                                                {
                                                    objTime = ToDateTime(val);
                                                    if (s == "")
                                                    {
                                                        // Only the date part is kept, in year-month-day
                                                        // order.
                                                        s = ("'" + objTime.ToString("yyyy-MM-dd") + "'");
                                                    }
                                                    else
                                                    {
                                                        s = (s + ("," + "'" + objTime.ToString("yyyy-MM-dd") + "'"));
                                                    }

                                                }
                                                catch
                                                {
                                                    // Fallback for unparsable dates: the original text,
                                                    // quoted with its single quotes doubled.
                                                    if (s == "")
                                                    {
                                                        s = "'" + val.Replace("'", "''") + "'";
                                                    }
                                                    else
                                                    {
                                                        s = (s + ("," + "'" + val.Replace("'", "''") + "'"));
                                                    }

                                                }
                                            }
                                            break;
                                        case "DATETIME":
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                if (s == "")
                                                {
                                                    s = "''";
                                                }
                                                else
                                                {
                                                    s = (s + ",''");
                                                }
                                            }
                                            else
                                            {
                                                System.DateTime objTime;
                                                try
                                                {
                                                    objTime = ToDateTime(val);
                                                    if (s == "")
                                                    {
                                                        // Same as DATE but keeps hours, minutes and seconds
                                                        // on a 24-hour clock.
                                                        s = ("'" + objTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                                                    }
                                                    else
                                                    {
                                                        s = (s + ("," + "'" + objTime.ToString("yyyy-MM-dd HH:mm:ss") + "'"));
                                                    }
                                                }
                                                catch
                                                {
                                                    if (s == "")
                                                    {
                                                        s = "'" + val.Replace("'", "''") + "'";
                                                    }
                                                    else
                                                    {
                                                        s = (s + ("," + "'" + val.Replace("'", "''") + "'"));
                                                    }
                                                }
                                            }
                                            break;
                                        case "NUMBER":
                                            // Empty numbers become the bare SQL null; others are
                                            // parsed and rounded to two decimals, so "3.14159"
                                            // becomes 3.14; double precision keeps long numbers
                                            // such as 12345678.91. Parsing follows the current culture,
                                            // and text that does not parse throws out of the row
                                            // loop.
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                val = "null";
                                            }
                                            else
                                            {
                                                val = double.Parse(val).ToString("f2");
                                            }
                                            if (s == "")
                                            {
                                                s = val;
                                            }
                                            else
                                            {
                                                s = (s + ("," + val));
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                string dbSql = "";
                                try
                                {
                                    // Audit values go only onto a non-empty value list: two empty
                                    // creator and modifier ids, the current time twice for the
                                    // create and modify dates, and the flag '0'. They match the
                                    // five audit columns added by BuildInsertSql.
                                    if (!string.IsNullOrEmpty(s))
                                    {
                                        s = (s + ("," + "''" + "," + "''" + "," + "'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" + "," + "'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" + "," + "'" + "0" + "'"));
                                    }

                                    // The statement is the shared column prefix plus this row's
                                    // values, and it is appended to the log with a carriage return
                                    // as separator.
                                    dbSql = (sSql + (" Values(" + s + ")"));
                                    logRichTxt.Text = (logRichTxt.Text + ("\r" + "【信息】插入数据的Sql语句：" + dbSql));
                                }
                                catch (System.Exception ex)
                                {
                                    logRichTxt.Text = (logRichTxt.Text + ("\r" + "【错误】数据导入失败，错误原因：" + ex.Message));
                                }
                                // Progress counts rows done: with startRow 3 and endRow 12 the
                                // maximum is 10, and at row 7 the value is 5 and the text reads (5
                                // * 100) / 10 = 50%. Integer division rounds the percentage down.
                                progressBarX1.Value = i - startRow.Value + 1;
                                progressBarX1.Text = ("数据导入进度：" + (((i - startRow.Value + 1) * 100 / (endRow.Value - startRow.Value + 1)))
                            .ToString() + "%");
                            }
                            // Reached only when every row finished without an exception, which is
                            // also the only path that closes the form.
                            logRichTxt.Text = (logRichTxt.Text + ("\r" + "【信息】数据导入完成。"));
                            progressBarX1.Text = "数据导入完成。";

                            // 导入数据完成后关闭窗体
                            Close();
                        }
                        catch (System.Exception ex1)
                        {
                            // Logs the failure that stopped the row loop; rows already logged stay
                            // in the log and the form stays open.
                            logRichTxt.Text = (logRichTxt.Text + ("\r" + "【错误】数据导入失败，错误原因：" + ex1.Message));
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Failures opening the file or reading the sheet reach only the console, with
                    // no message box and no log line.
                    Console.WriteLine("readExcelDataWriteToDB(...) - ex.Message = {0}, ex = {1}", ex.Message, ex);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ConvertCode(string t, string value, string TableName, string fieldname, string fieldCName)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.DateTime ToDateTime(object o)
        {
            // Values from readExcelDataWriteToDB are always strings, so this branch is not taken
            // from there.
            if (o is System.DateTime)
            {
                return System.DateTime.Parse(o.ToString());
            }
            // Reads the value as a serial number of days, whose fraction is the time of day, and
            // turns it into a date and time. Text such as a written-out date throws a
            // FormatException here, which the callers catch so they can write the raw text instead.
            return System.DateTime.FromOADate(Convert.ToDouble(o));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when called from Dispose, not from a finalizer,
            // then lets the base form release its own handles.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>设计器支持所需的方法 - 不要
        ///使用代码编辑器修改此方法的内容。</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.FileNameTxt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SelectFileBtn = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.sheetsCbx = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.startRow = new DevComponents.Editors.IntegerInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.endRow = new DevComponents.Editors.IntegerInput();
            this.runBtn = new DevComponents.DotNetBar.ButtonX();
            this.LogOutBtn = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.logRichTxt = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endRow)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.LogOutBtn);
            this.panelEx1.Controls.Add(this.runBtn);
            this.panelEx1.Controls.Add(this.endRow);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.startRow);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.sheetsCbx);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.SelectFileBtn);
            this.panelEx1.Controls.Add(this.FileNameTxt);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(582, 141);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(28, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(104, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "选择导入的文件：";
            // 
            // FileNameTxt
            // 
            this.FileNameTxt.Border.Class = "TextBoxBorder";
            this.FileNameTxt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FileNameTxt.Location = new System.Drawing.Point(128, 17);
            this.FileNameTxt.Name = "FileNameTxt";
            this.FileNameTxt.PreventEnterBeep = true;
            this.FileNameTxt.ReadOnly = true;
            this.FileNameTxt.Size = new System.Drawing.Size(415, 21);
            this.FileNameTxt.TabIndex = 1;
            // 
            // SelectFileBtn
            // 
            this.SelectFileBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.SelectFileBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.SelectFileBtn.Location = new System.Drawing.Point(539, 16);
            this.SelectFileBtn.Name = "SelectFileBtn";
            this.SelectFileBtn.Size = new System.Drawing.Size(27, 23);
            this.SelectFileBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SelectFileBtn.TabIndex = 2;
            this.SelectFileBtn.Text = "...";
            this.SelectFileBtn.Click += new System.EventHandler(this.SelectFileBtn_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(28, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(104, 23);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "选择导入的数据：";
            // 
            // sheetsCbx
            // 
            this.sheetsCbx.DisplayMember = "Text";
            this.sheetsCbx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sheetsCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sheetsCbx.FormattingEnabled = true;
            this.sheetsCbx.ItemHeight = 15;
            this.sheetsCbx.Location = new System.Drawing.Point(128, 45);
            this.sheetsCbx.Name = "sheetsCbx";
            this.sheetsCbx.Size = new System.Drawing.Size(250, 21);
            this.sheetsCbx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sheetsCbx.TabIndex = 4;
            this.sheetsCbx.SelectedIndexChanged += new System.EventHandler(this.sheetsCbx_SelectedIndexChanged);
            this.sheetsCbx.SelectedValueChanged += new System.EventHandler(this.sheetsCbx_SelectedValueChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(28, 74);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(104, 23);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "导入数据开始行：";
            // 
            // startRow
            // 
            this.startRow.BackgroundStyle.Class = "DateTimeInputBackground";
            this.startRow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startRow.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.startRow.Location = new System.Drawing.Point(128, 75);
            this.startRow.MaxValue = 65535;
            this.startRow.MinValue = 1;
            this.startRow.Name = "startRow";
            this.startRow.ShowUpDown = true;
            this.startRow.Size = new System.Drawing.Size(154, 21);
            this.startRow.TabIndex = 6;
            this.startRow.Value = 3;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(288, 74);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(104, 23);
            this.labelX4.TabIndex = 7;
            this.labelX4.Text = "导入数据终止行：";
            // 
            // endRow
            // 
            this.endRow.BackgroundStyle.Class = "DateTimeInputBackground";
            this.endRow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endRow.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.endRow.Location = new System.Drawing.Point(398, 75);
            this.endRow.MaxValue = 65535;
            this.endRow.MinValue = 3;
            this.endRow.Name = "endRow";
            this.endRow.ShowUpDown = true;
            this.endRow.Size = new System.Drawing.Size(141, 21);
            this.endRow.TabIndex = 8;
            this.endRow.Value = 3;
            // 
            // runBtn
            // 
            this.runBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.runBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.runBtn.Enabled = false;
            this.runBtn.Location = new System.Drawing.Point(374, 111);
            this.runBtn.Name = "runBtn";
            this.runBtn.Size = new System.Drawing.Size(75, 23);
            this.runBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.runBtn.TabIndex = 9;
            this.runBtn.Text = "导入";
            this.runBtn.Click += new System.EventHandler(this.runBtn_Click);
            // 
            // LogOutBtn
            // 
            this.LogOutBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LogOutBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.LogOutBtn.Enabled = false;
            this.LogOutBtn.Location = new System.Drawing.Point(464, 111);
            this.LogOutBtn.Name = "LogOutBtn";
            this.LogOutBtn.Size = new System.Drawing.Size(79, 23);
            this.LogOutBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LogOutBtn.TabIndex = 10;
            this.LogOutBtn.Text = "日志导出";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.logRichTxt);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Location = new System.Drawing.Point(0, 141);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(582, 284);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            this.groupPanel1.Text = "数据导入执行日志";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Excel文件(*.xls,*.xlsx)|*.xls;*.xlsx";
            // 
            // logRichTxt
            // 
            this.logRichTxt.BackgroundStyle.Class = "RichTextBoxBorder";
            this.logRichTxt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.logRichTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logRichTxt.Location = new System.Drawing.Point(0, 0);
            this.logRichTxt.Name = "logRichTxt";
            this.logRichTxt.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset134 " +
    "\\\'cb\\\'ce\\\'cc\\\'e5;}}\r\n\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs18\\par\r\n}\r\n";
            this.logRichTxt.Size = new System.Drawing.Size(576, 260);
            this.logRichTxt.TabIndex = 0;
            // 
            // progressBarX1
            // 
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarX1.Location = new System.Drawing.Point(0, 402);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(582, 23);
            this.progressBarX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.progressBarX1.TabIndex = 2;
            this.progressBarX1.TextVisible = true;
            // 
            // ExcelInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 425);
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.panelEx1);
            this.MaximizeBox = false;
            this.Name = "ExcelInputForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据导入";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OpenExcelForm_FormClosed);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.startRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endRow)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        /// <summary>
        /// Pairs a row number with a column number; the constructor sets both to zero.
        /// </summary>
        public class ExcelRange
        {
            private int _row;
            private int _nCol;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ExcelRange()
            {
                row = 0;
                column = 0;
            }

            public int row
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return _row;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    _row = value;
                }
            }

            public int column
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return _nCol;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    _nCol = value;
                }
            }
        }
    }
}
