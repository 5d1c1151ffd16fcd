/*
 * Static helpers turn an enum type into collections of its names or values, or parse a string back
 * to a member; the methods share no state.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace POSV.Helper
{
    /// <summary>
    /// 枚举
    /// </summary>
    public class EnumHelper
    {
        /// <summary>
        /// 枚举所有值
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        /// <returns></returns>
        public static ArrayList GetName(Type enumType)
        {
            ArrayList list = new ArrayList();
            // Enum.GetNames throws ArgumentException when enumType is not an enum.
            string[] names = Enum.GetNames(enumType);

            foreach (string s in names)
            {
                list.Add(s);
            }
            return list;
        }

        /// <summary>
        /// 将字符串转换为枚举类型
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <param name="strEnum">字符串</param>
        /// <returns>枚举</returns>
        public static T ToEnum<T>(string strEnum)
        {
            // Enum.Parse is case-sensitive here and throws on an unknown name; a numeric string
            // such as "2" also parses, even with no matching member.
            return (T)Enum.Parse(typeof(T), strEnum);
        }

        /// <summary>
        /// 枚举所有值添加到HashTable(数字,枚举显示字符)
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        /// <returns></returns>
        public static Hashtable EnumToHashtable(Type enumType)
        {
            Hashtable hs = new Hashtable();
            Array array = Enum.GetValues(enumType);
            for (int i = 0; i < array.Length; i++)
            {
                // Convert.ToInt16 throws OverflowException outside -32768..32767, and Add throws
                // when two members share a value.
                hs.Add(
                Convert.ToInt16(array.GetValue(i)),
                array.GetValue(i).ToString()
               );
            }
            return hs;
        }

        /// <summary>
        /// 枚举所有值添加到SortedDictionary(数字,枚举显示字符)
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        /// <returns></returns>
        public static SortedDictionary<int,string> EnumSortedDictionary(Type enumType)
        {
            SortedDictionary<int,string> dic=new SortedDictionary<int,string>();
            foreach(object o in Enum.GetValues(enumType))
            {
                // Unboxing with (int) succeeds only when the underlying type is int; keys iterate
                // ascending, so 1 precedes 3 whatever the declaration order.
                dic.Add((int)o,o.ToString());
            }
            return dic;
        }        
    }
}
