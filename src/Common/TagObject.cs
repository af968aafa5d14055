namespace QuaviNex.Common
{
    /// <summary>
    /// A key with the value it stands for; ItemObject builds on it.
    /// </summary>
    public class TagObject
    {
        public string KeyName { get; set; }

        public object Value { get; set; }

        public TagObject(string keyName, object value)
        {
            this.KeyName = keyName;
            this.Value = value;
        }
    }
}
