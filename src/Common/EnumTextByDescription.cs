/*
 * Turns an enum type into a two-column DataTable with one row per enum member. The "String" column
 * holds the member's Description attribute text, or the member's name when it has none, and the
 * "Value" column holds its integer value.
 */
using System;
using System.Data;

namespace QuaviNex.Common
{
    /// <summary>
    ///  获取枚举的描述
    /// </summary>
    public class EnumTextByDescription
    {
        #region 枚举转换静态方法   GetDataTableFromEnumValue
        /// <summary>
        /// 枚举转换
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        /// <returns></returns>
        public static DataTable GetDataTableFromEnumValue(Type enumType)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("String", Type.GetType("System.String"));
            dt.Columns.Add("Value", Type.GetType("System.Int32"));

            Type tDescriptionAttribute = typeof(System.ComponentModel.DescriptionAttribute);
            System.Reflection.FieldInfo[] fieldinfos = enumType.GetFields();
            string strText = string.Empty;
            int enumValue = 0;
            foreach (System.Reflection.FieldInfo fd in fieldinfos)
            {
                // GetFields also returns the instance field value__ that stores an enum's
                // underlying value; its type is the underlying integer type, not the enum, so this
                // test skips it and keeps only the members.
                if (fd.FieldType.IsEnum)
                {
                    // Reading the static field with a null target gives the boxed enum member; the
                    // (int) cast unboxes it and throws InvalidCastException for enums whose
                    // underlying type is not int.
                    enumValue = (int)enumType.InvokeMember(fd.Name, System.Reflection.BindingFlags.GetField, null, null, null);
                    object[] objs = fd.GetCustomAttributes(tDescriptionAttribute, true);
                    if (objs.Length > 0)
                    {
                        strText = ((System.ComponentModel.DescriptionAttribute)objs[0]).Description;
                    }
                    else
                    {
                        strText = fd.Name;
                    }
                    DataRow dr = dt.NewRow();
                    dr[0] = strText;
                    dr[1] = enumValue;
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }  
        #endregion
    
    }

}
