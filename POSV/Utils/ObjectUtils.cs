/*
 * Deep-copies an object graph by serializing it into memory with BinaryFormatter and reading it
 * back; null returns default, and a type that is not serializable throws.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace POSV.Utils
{
    /// <summary>
    /// 对象深拷贝(对象须可序列化)
    /// </summary>
    public class ObjectUtils
    {
        public static T Copy<T>(T obj)
        {
            if (obj == null)
            {
                return default(T);
            }
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                // The stream is rewound so deserialization reads from the start.
                ms.Position = 0;
                return (T)formatter.Deserialize(ms);
            }
        }
    }
}
