using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using TinyJSON;
using XLua;

/// <summary>
/// A JSON value to build, read and write, kept as a TinyJSON.JsonNode. Text is read with
/// TinyJSON.Parser; text that is no JSON gives the null value (IsValid tells), so a lookup on it
/// finds nothing instead of throwing.
/// The short readers (str, i, l, f, d, b and Str(), I(), ...) never throw: a value of another
/// kind is converted when it can be (a number from its text, 1 or 0 from a bool) and otherwise
/// gives null, 0 or false. The As* readers are strict and throw InvalidCastException for a value
/// of another kind (numbers of any width convert into each other).
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class JsonObject
{
    JsonNode m_node;
    Parser.Errors m_error = Parser.Errors.NONE;

    /// <summary>
    /// The null value; AddField and Add turn it into an object or an array.
    /// </summary>
    public JsonObject()
    {
        m_node = JsonNode.NewNull();
    }

    /// <summary>
    /// An empty value of the kind: 0, false, "", [] or {}.
    /// </summary>
    public JsonObject(JsonNode.Type type)
    {
        switch (type)
        {
            case JsonNode.Type.BOOL: m_node = JsonNode.NewBool(false); break;
            case JsonNode.Type.SHORT: m_node = JsonNode.NewShort(0); break;
            case JsonNode.Type.USHORT: m_node = JsonNode.NewUShort(0); break;
            case JsonNode.Type.INT: m_node = JsonNode.NewInt(0); break;
            case JsonNode.Type.UINT: m_node = JsonNode.NewUInt(0); break;
            case JsonNode.Type.FLOAT: m_node = JsonNode.NewFloat(0); break;
            case JsonNode.Type.DOUBLE: m_node = JsonNode.NewDouble(0); break;
            case JsonNode.Type.LONG: m_node = JsonNode.NewLong(0); break;
            case JsonNode.Type.ULONG: m_node = JsonNode.NewULong(0); break;
            case JsonNode.Type.STRING: m_node = JsonNode.NewString(string.Empty); break;
            case JsonNode.Type.ARRAY: m_node = JsonNode.NewArray(); break;
            case JsonNode.Type.TABLE: m_node = JsonNode.NewTable(); break;
            default: m_node = JsonNode.NewNull(); break;
        }
    }

    public JsonObject(bool value)
    {
        m_node = JsonNode.NewBool(value);
    }

    public JsonObject(float value)
    {
        m_node = JsonNode.NewFloat(value);
    }

    public JsonObject(double value)
    {
        m_node = JsonNode.NewDouble(value);
    }

    public JsonObject(int value)
    {
        m_node = JsonNode.NewInt(value);
    }

    public JsonObject(long value)
    {
        m_node = JsonNode.NewLong(value);
    }

    /// <summary>
    /// An object whose members are the dictionary's strings.
    /// </summary>
    public JsonObject(Dictionary<string, string> dict)
    {
        m_node = JsonNode.NewTable();
        if (dict == null)
            return;
        foreach (KeyValuePair<string, string> pair in dict)
            m_node[pair.Key] = JsonNode.NewString(pair.Value);
    }

    /// <summary>
    /// Reads JSON text (UTF-8).
    /// </summary>
    public JsonObject(byte[] bytes) : this(bytes, false)
    {
    }

    /// <summary>
    /// Reads JSON text (UTF-8); with number set, every number in it is read as a double.
    /// </summary>
    public JsonObject(byte[] bytes, bool number)
    {
        m_node = Parser.Parse(bytes == null ? null : Encoding.UTF8.GetString(bytes), out m_error, number);
    }

    /// <summary>
    /// Reads JSON text.
    /// </summary>
    public JsonObject(string json)
    {
        m_node = Parser.Parse(json, out m_error);
    }

    /// <summary>
    /// Wraps the node itself, so changes show through both.
    /// </summary>
    public JsonObject(JsonNode json)
    {
        m_node = json ?? JsonNode.NewNull();
    }

    /// <summary>
    /// True for a value that holds something: not null, not the null value, and not made from
    /// text that could not be read.
    /// </summary>
    public static bool IsValid(JsonObject value)
    {
        return value != null && value.m_error == Parser.Errors.NONE && !value.m_node.IsNull();
    }

    /// <summary>
    /// A JSON string value holding s (the text is not read as JSON).
    /// </summary>
    public static JsonObject StringJson(string s)
    {
        return new JsonObject(JsonNode.NewString(s));
    }

    #region short readers

    public string str { get { return Str(); } }
    public int i { get { return I(); } }
    public long l { get { return L(); } }
    public float f { get { return F(); } }
    public double d { get { return D(); } }
    public bool b { get { return B(); } }
    public int count { get { return Count(); } }

    /// <summary>
    /// A string value as it is; null for the null value; any other value as its JSON text
    /// (true, 12, {"a":1}).
    /// </summary>
    public string Str()
    {
        if (m_node.IsString())
            return (string)m_node;
        if (m_node.IsNull())
            return null;
        return ToString();
    }

    public int I()
    {
        return (int)L();
    }

    public long L()
    {
        if (m_node.IsNumber())
            return ToLong(m_node);
        if (m_node.IsBool())
            return (bool)m_node ? 1 : 0;
        long value;
        if (m_node.IsString() && long.TryParse((string)m_node, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            return value;
        return (long)D();
    }

    public float F()
    {
        return (float)D();
    }

    public double D()
    {
        if (m_node.IsNumber())
            return ToDouble(m_node);
        if (m_node.IsBool())
            return (bool)m_node ? 1 : 0;
        double value;
        if (m_node.IsString() && double.TryParse((string)m_node, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            return value;
        return 0;
    }

    /// <summary>
    /// A bool value as it is; a number is true when not 0; the text "true" or "1" is true.
    /// </summary>
    public bool B()
    {
        if (m_node.IsBool())
            return (bool)m_node;
        if (m_node.IsNumber())
            return ToDouble(m_node) != 0;
        if (m_node.IsString())
        {
            string s = ((string)m_node).Trim();
            return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }
        return false;
    }

    /// <summary>
    /// The number of elements of an array or members of an object; 0 for any other value.
    /// </summary>
    public int Count()
    {
        return m_node.IsArray() || m_node.IsTable() ? m_node.Count : 0;
    }

    /// <summary>
    /// An object's member names in order; null for any other value.
    /// </summary>
    public List<string> keys
    {
        get
        {
            if (!m_node.IsTable())
                return null;
            return new List<string>(((Dictionary<string, JsonNode>)m_node).Keys);
        }
    }

    /// <summary>
    /// The name of an object's member at the position; null when there is none.
    /// </summary>
    public string keys_at(int index)
    {
        List<string> names = keys;
        if (names == null || index < 0 || index >= names.Count)
            return null;
        return names[index];
    }

    /// <summary>
    /// The element of an array, or the value of an object's member, at the position; null when
    /// there is none.
    /// </summary>
    public JsonObject list_at(int index)
    {
        JsonNode node = NodeAt(index);
        return node == null ? null : new JsonObject(node);
    }

    #endregion

    #region lookups

    /// <summary>
    /// As list_at, but the null value when there is nothing at the position.
    /// </summary>
    public JsonObject this[int index]
    {
        get { return GetIndex(index); }
    }

    public JsonObject GetIndex(int index)
    {
        return new JsonObject(NodeAt(index));
    }

    /// <summary>
    /// The member of that name; the null value when there is none (or this is no object).
    /// </summary>
    public JsonObject this[string key]
    {
        get { return new JsonObject(HasField(key) ? m_node[key] : null); }
    }

    /// <summary>
    /// The member of that name; null when there is none.
    /// </summary>
    public JsonObject GetField(string name)
    {
        return HasField(name) ? new JsonObject(m_node[name]) : null;
    }

    public bool HasField(string name)
    {
        return name != null && m_node.IsTable() && ((Dictionary<string, JsonNode>)m_node).ContainsKey(name);
    }

    JsonNode NodeAt(int index)
    {
        if (index < 0)
            return null;
        if (m_node.IsArray())
            return index < m_node.Count ? m_node[index] : null;
        if (m_node.IsTable())
        {
            string name = keys_at(index);
            return name == null ? null : m_node[name];
        }
        return null;
    }

    #endregion

    #region building

    /// <summary>
    /// The unnamed AddField appends to an array (the null value becomes an empty array first).
    /// </summary>
    public void AddField(bool value) { Append(JsonNode.NewBool(value)); }
    public void AddField(long value) { Append(JsonNode.NewLong(value)); }
    public void AddField(double value) { Append(JsonNode.NewDouble(value)); }
    public void AddField(float value) { Append(JsonNode.NewFloat(value)); }
    public void AddField(int value) { Append(JsonNode.NewInt(value)); }
    public void AddField(string value) { Append(JsonNode.NewString(value)); }
    public void AddField(JsonObject obj) { Append(NodeOf(obj)); }

    /// <summary>
    /// The named AddField sets an object's member, replacing one of the same name (the null value
    /// becomes an empty object first).
    /// </summary>
    public void AddField(string name, bool value) { Put(name, JsonNode.NewBool(value)); }
    public void AddField(string name, long value) { Put(name, JsonNode.NewLong(value)); }
    public void AddField(string name, double value) { Put(name, JsonNode.NewDouble(value)); }
    public void AddField(string name, float value) { Put(name, JsonNode.NewFloat(value)); }
    public void AddField(string name, int value) { Put(name, JsonNode.NewInt(value)); }
    public void AddField(string name, string value) { Put(name, JsonNode.NewString(value)); }
    public void AddField(string name, JsonObject obj) { Put(name, NodeOf(obj)); }

    /// <summary>
    /// Appends the value to an array.
    /// </summary>
    public void Add(JsonObject obj)
    {
        Append(NodeOf(obj));
    }

    /// <summary>
    /// Sets an array's element; positions past the end are filled with null values first.
    /// </summary>
    public void SetField(int index, JsonObject obj)
    {
        if (m_node.IsNull())
            m_node = JsonNode.NewArray();
        if (!m_node.IsArray())
            throw new InvalidOperationException("JsonObject.SetField(index): the value is no array");
        m_node[index] = NodeOf(obj);
    }

    public void SetField(string name, JsonObject obj)
    {
        Put(name, NodeOf(obj));
    }

    /// <summary>
    /// Empties an array or object; any other value becomes the null value.
    /// </summary>
    public void Clear()
    {
        if (m_node.IsArray() || m_node.IsTable())
            m_node.Clear();
        else
            m_node = JsonNode.NewNull();
    }

    /// <summary>
    /// A copy that shares nothing with this value.
    /// </summary>
    public JsonObject Copy()
    {
        JsonObject copy = new JsonObject(CopyNode(m_node));
        copy.m_error = m_error;
        return copy;
    }

    /// <summary>
    /// Reads JSON text (UTF-8) and merges it in: an object's members are set on this object, an
    /// array's elements appended to this array, and anything is taken whole by the null value.
    /// False when the text is no JSON or the kinds do not match.
    /// </summary>
    public bool Merge(byte[] bytes)
    {
        Parser.Errors error;
        JsonNode other = Parser.Parse(bytes == null ? null : Encoding.UTF8.GetString(bytes), out error);
        if (error != Parser.Errors.NONE)
            return false;
        return MergeNode(other);
    }

    /// <summary>
    /// As Merge, from text; text that does not fit is ignored.
    /// </summary>
    public void MergeFrom(string json)
    {
        Parser.Errors error;
        JsonNode other = Parser.Parse(json, out error);
        if (error == Parser.Errors.NONE)
            MergeNode(other);
    }

    bool MergeNode(JsonNode other)
    {
        if (m_node.IsNull())
        {
            m_node = other;
            m_error = Parser.Errors.NONE;
            return true;
        }
        if (m_node.IsTable() && other.IsTable())
        {
            foreach (KeyValuePair<string, JsonNode> pair in (Dictionary<string, JsonNode>)other)
                m_node[pair.Key] = pair.Value;
            return true;
        }
        if (m_node.IsArray() && other.IsArray())
        {
            foreach (JsonNode node in (List<JsonNode>)other)
                m_node[m_node.Count] = node;
            return true;
        }
        return false;
    }

    void Append(JsonNode node)
    {
        if (m_node.IsNull())
            m_node = JsonNode.NewArray();
        if (!m_node.IsArray())
            throw new InvalidOperationException("JsonObject.AddField: the value is no array");
        m_node[m_node.Count] = node;
    }

    void Put(string name, JsonNode node)
    {
        if (name == null)
            throw new ArgumentNullException("name");
        if (m_node.IsNull())
            m_node = JsonNode.NewTable();
        if (!m_node.IsTable())
            throw new InvalidOperationException("JsonObject.AddField: the value is no object");
        m_node[name] = node;
    }

    static JsonNode NodeOf(JsonObject obj)
    {
        return obj == null ? JsonNode.NewNull() : obj.m_node;
    }

    static JsonNode CopyNode(JsonNode node)
    {
        if (node.IsArray())
        {
            List<JsonNode> list = new List<JsonNode>();
            foreach (JsonNode element in (List<JsonNode>)node)
                list.Add(CopyNode(element));
            return list;
        }
        if (node.IsTable())
        {
            Dictionary<string, JsonNode> table = new Dictionary<string, JsonNode>();
            foreach (KeyValuePair<string, JsonNode> pair in (Dictionary<string, JsonNode>)node)
                table[pair.Key] = CopyNode(pair.Value);
            return table;
        }
        // Scalar nodes never change in place, so they can be shared.
        return node;
    }

    #endregion

    #region kinds

    public bool IsNull() { return m_node.IsNull(); }
    public bool IsBool() { return m_node.IsBool(); }
    public bool IsInt() { return m_node.IsInt(); }
    public bool IsLong() { return m_node.IsLong(); }
    public bool IsULong() { return m_node.IsULong(); }
    public bool IsUInt() { return m_node.IsUInt(); }
    public bool IsNumber() { return m_node.IsNumber(); }
    public bool IsString() { return m_node.IsString(); }
    public bool IsArray() { return m_node.IsArray(); }
    public bool IsTable() { return m_node.IsTable(); }

    public bool AsBool()
    {
        return (bool)m_node;
    }

    public int AsInt()
    {
        return checked((int)AsLong());
    }

    public uint AsUInt()
    {
        return checked((uint)AsULong());
    }

    public long AsLong()
    {
        if (!m_node.IsNumber())
            throw new InvalidCastException("JsonObject.AsLong: the value is no number");
        return ToLong(m_node);
    }

    public ulong AsULong()
    {
        if (!m_node.IsNumber())
            throw new InvalidCastException("JsonObject.AsULong: the value is no number");
        if (m_node.GetKind() == JsonNode.Type.ULONG)
            return (ulong)m_node;
        double d = ToDouble(m_node);
        return m_node.GetKind() == JsonNode.Type.FLOAT || m_node.GetKind() == JsonNode.Type.DOUBLE
            ? checked((ulong)d) : checked((ulong)ToLong(m_node));
    }

    public float AsFloat()
    {
        return (float)AsDouble();
    }

    public double AsDouble()
    {
        if (!m_node.IsNumber())
            throw new InvalidCastException("JsonObject.AsDouble: the value is no number");
        return ToDouble(m_node);
    }

    /// <summary>
    /// A string value as it is; null for the null value; any other value as its JSON text.
    /// </summary>
    public string AsString()
    {
        return Str();
    }

    public List<JsonObject> AsArray()
    {
        if (!m_node.IsArray())
            throw new InvalidCastException("JsonObject.AsArray: the value is no array");
        List<JsonObject> list = new List<JsonObject>();
        foreach (JsonNode node in (List<JsonNode>)m_node)
            list.Add(new JsonObject(node));
        return list;
    }

    public Dictionary<string, JsonObject> AsTable()
    {
        if (!m_node.IsTable())
            throw new InvalidCastException("JsonObject.AsTable: the value is no object");
        Dictionary<string, JsonObject> table = new Dictionary<string, JsonObject>();
        foreach (KeyValuePair<string, JsonNode> pair in (Dictionary<string, JsonNode>)m_node)
            table[pair.Key] = new JsonObject(pair.Value);
        return table;
    }

    /// <summary>
    /// The number of any width or sign, as a long (ulong above long.MaxValue wraps, a
    /// fraction is cut off).
    /// </summary>
    static long ToLong(JsonNode node)
    {
        switch (node.GetKind())
        {
            case JsonNode.Type.SHORT: return (short)node;
            case JsonNode.Type.USHORT: return (ushort)node;
            case JsonNode.Type.INT: return (int)node;
            case JsonNode.Type.UINT: return (uint)node;
            case JsonNode.Type.LONG: return (long)node;
            case JsonNode.Type.ULONG: return unchecked((long)(ulong)node);
            case JsonNode.Type.FLOAT: return (long)(float)node;
            case JsonNode.Type.DOUBLE: return (long)(double)node;
            default: return 0;
        }
    }

    static double ToDouble(JsonNode node)
    {
        switch (node.GetKind())
        {
            case JsonNode.Type.SHORT: return (short)node;
            case JsonNode.Type.USHORT: return (ushort)node;
            case JsonNode.Type.INT: return (int)node;
            case JsonNode.Type.UINT: return (uint)node;
            case JsonNode.Type.LONG: return (long)node;
            case JsonNode.Type.ULONG: return (ulong)node;
            case JsonNode.Type.FLOAT: return (float)node;
            case JsonNode.Type.DOUBLE: return (double)node;
            default: return 0;
        }
    }

    #endregion

    #region text

    /// <summary>
    /// The value as compact JSON text, e.g. {"PlatType":1,"Name":"a"}.
    /// </summary>
    public override string ToString()
    {
        return ToString(false);
    }

    /// <summary>
    /// The value as JSON text; pretty puts each member and element on its own line, indented by
    /// a tab a level.
    /// </summary>
    public string ToString(bool pretty)
    {
        StringBuilder sb = new StringBuilder();
        Write(sb, m_node, pretty, 0);
        return sb.ToString();
    }

    /// <summary>
    /// The same text as ToString(pretty).
    /// </summary>
    public string print(bool pretty)
    {
        return ToString(pretty);
    }

    static void Write(StringBuilder sb, JsonNode node, bool pretty, int depth)
    {
        switch (node.GetKind())
        {
            case JsonNode.Type.BOOL:
                sb.Append((bool)node ? "true" : "false");
                break;
            case JsonNode.Type.SHORT:
            case JsonNode.Type.USHORT:
            case JsonNode.Type.INT:
            case JsonNode.Type.UINT:
            case JsonNode.Type.LONG:
                sb.Append(ToLong(node).ToString(CultureInfo.InvariantCulture));
                break;
            case JsonNode.Type.ULONG:
                sb.Append(((ulong)node).ToString(CultureInfo.InvariantCulture));
                break;
            case JsonNode.Type.FLOAT:
            case JsonNode.Type.DOUBLE:
                double value = node.GetKind() == JsonNode.Type.FLOAT ? (double)(float)node : (double)node;
                if (double.IsNaN(value) || double.IsInfinity(value))
                    sb.Append("null");
                else if (node.GetKind() == JsonNode.Type.FLOAT)
                    sb.Append(((float)node).ToString("R", CultureInfo.InvariantCulture));
                else
                    sb.Append(value.ToString("R", CultureInfo.InvariantCulture));
                break;
            case JsonNode.Type.STRING:
                WriteString(sb, (string)node);
                break;
            case JsonNode.Type.ARRAY:
                List<JsonNode> list = (List<JsonNode>)node;
                sb.Append('[');
                for (int index = 0; index < list.Count; index++)
                {
                    if (index > 0)
                        sb.Append(',');
                    NewLine(sb, pretty, depth + 1);
                    Write(sb, list[index], pretty, depth + 1);
                }
                if (list.Count > 0)
                    NewLine(sb, pretty, depth);
                sb.Append(']');
                break;
            case JsonNode.Type.TABLE:
                Dictionary<string, JsonNode> table = (Dictionary<string, JsonNode>)node;
                sb.Append('{');
                bool first = true;
                foreach (KeyValuePair<string, JsonNode> pair in table)
                {
                    if (!first)
                        sb.Append(',');
                    first = false;
                    NewLine(sb, pretty, depth + 1);
                    WriteString(sb, pair.Key);
                    sb.Append(pretty ? ": " : ":");
                    Write(sb, pair.Value, pretty, depth + 1);
                }
                if (table.Count > 0)
                    NewLine(sb, pretty, depth);
                sb.Append('}');
                break;
            default:
                sb.Append("null");
                break;
        }
    }

    static void NewLine(StringBuilder sb, bool pretty, int depth)
    {
        if (!pretty)
            return;
        sb.Append('\n');
        sb.Append('\t', depth);
    }

    static void WriteString(StringBuilder sb, string s)
    {
        if (s == null)
        {
            sb.Append("null");
            return;
        }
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
                        sb.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                    else
                        sb.Append(c);
                    break;
            }
        }
        sb.Append('"');
    }

    #endregion
}
