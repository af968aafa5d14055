/*
 * A mutable holder of nine string properties, filled once by the constructor and freely
 * reassignable afterward, with no checks or conversions anywhere.
 */
namespace QuaviNex
{
    public class FieldInfoClass
    {
        public string Name { get; set; }
        public string Cname { get; set; }
        public string DataType { get; set; }
        /// <summary>
        /// The column number is held as text, and nothing here checks that it is numeric.
        /// </summary>
        public string ExcelColNum { get; set; }
        public string CodeTable { get; set; }
        public string CodeName { get; set; }
        public string CodeCName { get; set; }
        public string CodeType { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// All nine arguments are strings matched by position, so swapping two (such as codeName
        /// and codeCName) still compiles; nulls are stored as given.
        /// </summary>
        public FieldInfoClass(string name, string cname, string dataType, string excelColNum, string codeTable, string codeName, string codeCName, string codeType,string value) 
        {
            this.Name = name;
            this.Cname = cname;
            this.DataType = dataType;
            this.ExcelColNum = excelColNum;
            this.CodeTable = codeTable;
            this.CodeName = codeName;
            this.CodeCName = codeCName;
            this.CodeType = codeType;
            this.Value = value; 
        }
    }
}
