using System;
using System.Windows.Forms;
using QuaviNex.Log;
using static QuaviNex.Common.SoftVersion;

namespace QuaviNex.Example
{
    /// <summary>
    /// The library's example: a program that sets up logging as the product's programs do, then
    /// opens the spreadsheet import dialog for the MEMBER table of Config/ExcelDataConfig.xml.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            LogHelper.InitLogger(LoggerType.ClientLog);
            LogHelper.WriteInfoLog(typeof(Program), "example started");
            Application.EnableVisualStyles();
            ExcelOperation.ExcelToDB("member", "", "", "", "");
            Application.Run(Application.OpenForms[0]);
        }
    }
}
