/*
 * Wraps Json.NET tokens for dynamic access. Wrap turns JSON null or missing tokens into null,
 * plain values into their raw .NET value, and objects or arrays into a new DynamicJson, so every
 * member, index or enumerated item comes back already converted. A scalar top-level document
 * parses to its raw value, not to a DynamicJson.
 */
using Newtonsoft.Json.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;

namespace POSV.Utils
{
    /// <summary>
    /// 以dynamic方式读取JSON:IsDefined(name)、obj[name]、obj.name,数组可foreach,字符串/数字等取原值
    /// </summary>
    public class DynamicJson : DynamicObject, IEnumerable
    {
        private readonly JToken _token;

        private DynamicJson(JToken token)
        {
            _token = token;
        }

        public static dynamic Parse(string json)
        {
            return Wrap(JToken.Parse(json));
        }

        private static object Wrap(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
            {
                return null;
            }
            var value = token as JValue;
            if (value != null)
            {
                return value.Value;
            }
            return new DynamicJson(token);
        }

        public bool IsDefined(string name)
        {
            var obj = _token as JObject;
            // True for a key whose value is JSON null, even though reading it then gives null.
            // Always false for arrays.
            return obj != null && obj[name] != null;
        }

        public object this[string name]
        {
            get { return Wrap(_token[name]); }
        }

        public object this[int index]
        {
            get { return Wrap(_token[index]); }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = IsDefined(binder.Name) ? Wrap(_token[binder.Name]) : null;
            // Always reports success, so a missing member reads as null instead of raising a
            // binder error.
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            var items = new List<object>();
            foreach (var item in _token.Children())
            {
                // Objects enumerate their property values, not their names, and all items are
                // copied into a list first.
                items.Add(item is JProperty ? Wrap(((JProperty)item).Value) : Wrap(item));
            }
            return items.GetEnumerator();
        }

        public override string ToString()
        {
            return _token.ToString();
        }
    }
}
