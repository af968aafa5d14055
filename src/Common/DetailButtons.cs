/*
 * Integer codes for the add, insert and delete actions on detail rows.
 */
namespace QuaviNex.Common
{
    /// <summary>
    /// 明细操作按钮状态
    /// </summary>
    public class DetailButtons
    {
        public const int Add = 0;
        public const int Insert = 1;
        public const int Delete = 2;
    }
}
