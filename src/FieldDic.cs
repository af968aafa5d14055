namespace QuaviNex
{
    /// <summary>
    /// A column to export: the table's field and the title written above it.
    /// </summary>
    public class FieldDic
    {
        public string FieldName { get; set; }

        public string Title { get; set; }
    }
}
