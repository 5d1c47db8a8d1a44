// Stand-in for the ShareSDK Unity plugin's JSON helper (cn.sharesdk.unity3d.MiniJSON): jsonEncode
// writes dictionaries, lists, strings, numbers, booleans and null as JSON text.
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace cn.sharesdk.unity3d
{
    public class MiniJSON
    {
        /// <summary>Returns the JSON text of the value.</summary>
        public static string jsonEncode(object json)
        {
            var sb = new StringBuilder();
            Write(sb, json);
            return sb.ToString();
        }

        private static void Write(StringBuilder sb, object value)
        {
            if (value == null)
            {
                sb.Append("null");
            }
            else if (value is string || value is char || value is Enum)
            {
                WriteString(sb, value.ToString());
            }
            else if (value is bool b)
            {
                sb.Append(b ? "true" : "false");
            }
            else if (value is IDictionary dict)
            {
                sb.Append('{');
                bool first = true;
                foreach (DictionaryEntry e in dict)
                {
                    if (!first) sb.Append(',');
                    first = false;
                    WriteString(sb, Convert.ToString(e.Key, CultureInfo.InvariantCulture));
                    sb.Append(':');
                    Write(sb, e.Value);
                }
                sb.Append('}');
            }
            else if (value is IEnumerable list)
            {
                sb.Append('[');
                bool first = true;
                foreach (object item in list)
                {
                    if (!first) sb.Append(',');
                    first = false;
                    Write(sb, item);
                }
                sb.Append(']');
            }
            else if (value is IConvertible conv && IsNumber(value))
            {
                sb.Append(conv.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                WriteString(sb, value.ToString());
            }
        }

        private static bool IsNumber(object value)
        {
            return value is sbyte || value is byte || value is short || value is ushort || value is int
                || value is uint || value is long || value is ulong || value is float || value is double
                || value is decimal;
        }

        private static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
        }
    }
}
