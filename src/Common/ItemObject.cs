/*
 * Wraps a key/value pair from TagObject with an optional extra tag; the key is the text list
 * controls display.
 */
namespace QuaviNex.Common
{
	public class ItemObject : TagObject
	{
		public object Tag
		{
			get
			{
				return this._Tag;
			}
			set
			{
				this._Tag = value;
			}
		}

		public ItemObject(string keyName, object value, object tag) : this(keyName, value)
		{
			this._Tag = tag;
		}

		public ItemObject(string keyName, object value) : base(keyName, value)
		{
			// The two-argument constructor always leaves the tag null.
			this._Tag = null;
		}

		public override string ToString()
		{
			return this.KeyName;
		}

		protected object _Tag;
	}
}
