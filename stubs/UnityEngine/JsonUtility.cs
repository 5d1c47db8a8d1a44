// Stand-in for the Unity engine (namespace UnityEngine): JsonUtility over public fields and
// [SerializeField] fields, as Unity's serializer sees them: nested classes marked [Serializable],
// arrays and lists, enums as numbers; properties, dictionaries and [NonSerialized] fields are left out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace UnityEngine
{
    /// <summary>
    /// Serializes objects to and from JSON text by reflection, mirroring Unity's JsonUtility.
    /// Fields collects the public or [SerializeField] instance fields, from the base class down to
    /// the derived one. Write turns each value into a JsonNode, and Read rebuilds values from one,
    /// filling nested objects that already exist in place. ISerializationCallbackReceiver objects
    /// get OnBeforeSerialize before their fields are written and OnAfterDeserialize after theirs
    /// are read.
    /// </summary>
    public interface ISerializationCallbackReceiver
    {
        void OnBeforeSerialize();
        void OnAfterDeserialize();
    }

    public static class JsonUtility
    {
        public static string ToJson(object obj)
        {
            return ToJson(obj, false);
        }

        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null)
                return "";
            return Write(obj, obj.GetType()).ToJsonString(new JsonSerializerOptions { WriteIndented = prettyPrint, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
        }

        public static T FromJson<T>(string json)
        {
            return (T)FromJson(json, typeof(T));
        }

        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json))
                return null;
            object obj = Activator.CreateInstance(type, true);
            FromJsonOverwrite(json, obj);
            return obj;
        }

        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json))
                return;
            var node = JsonNode.Parse(json) as JsonObject;
            if (node == null)
                throw new ArgumentException("JSON must represent an object type.");
            ReadInto(node, objectToOverwrite);
        }

        private static IEnumerable<FieldInfo> Fields(Type type)
        {
            var chain = new List<Type>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component)
                && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
                chain.Insert(0, t);
            foreach (Type t in chain)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute)))
                        continue;
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField)))
                        continue;
                    if (Supported(f.FieldType))
                        yield return f;
                }
            }
        }

        private static bool Supported(Type t)
        {
            if (t.IsPrimitive || t == typeof(string) || t.IsEnum)
                return true;
            if (t.IsArray)
                return t.GetArrayRank() == 1 && Supported(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                return Supported(t.GetGenericArguments()[0]);
            if (typeof(Object).IsAssignableFrom(t) || t.IsGenericType || t.IsAbstract || t.IsInterface)
                return false;
            return t.IsDefined(typeof(SerializableAttribute), false);
        }

        private static Type ElementType(Type t)
        {
            return t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
        }

        private static JsonNode Write(object value, Type type)
        {
            if (type == typeof(string))
                return JsonValue.Create((string)value ?? "");
            if (type.IsEnum)
                return JsonValue.Create(Convert.ToInt64(value));
            if (type == typeof(bool))
                return JsonValue.Create((bool)value);
            if (type == typeof(char))
                return JsonValue.Create((int)(char)value);
            if (type.IsPrimitive)
                return JsonNode.Parse(Convert.ToString(value, CultureInfo.InvariantCulture).Replace("E+", "e+").Replace("E-", "e-"));
            if (type.IsArray || typeof(IList).IsAssignableFrom(type))
            {
                var array = new JsonArray();
                if (value != null)
                    foreach (object item in (IEnumerable)value)
                        array.Add(Write(item, ElementType(type)));
                return array;
            }
            if (value == null)
                value = Activator.CreateInstance(type, true);
            (value as ISerializationCallbackReceiver)?.OnBeforeSerialize();
            var obj = new JsonObject();
            foreach (FieldInfo f in Fields(type))
                obj[f.Name] = Write(f.GetValue(value), f.FieldType);
            return obj;
        }

        private static void ReadInto(JsonObject node, object target)
        {
            foreach (FieldInfo f in Fields(target.GetType()))
            {
                JsonNode value;
                if (node.TryGetPropertyValue(f.Name, out value) && value != null)
                    f.SetValue(target, Read(value, f.FieldType, f.GetValue(target)));
            }
            (target as ISerializationCallbackReceiver)?.OnAfterDeserialize();
        }

        private static object Read(JsonNode node, Type type, object existing)
        {
            if (type == typeof(string))
                return node.GetValueKind() == JsonValueKind.String ? node.GetValue<string>() : node.ToJsonString();
            if (type.IsEnum)
                return Enum.ToObject(type, node.GetValue<long>());
            if (type == typeof(bool))
                return node.GetValue<bool>();
            if (type == typeof(char))
                return (char)node.GetValue<int>();
            if (type.IsPrimitive)
                return Convert.ChangeType(node.GetValueKind() == JsonValueKind.String ? node.GetValue<string>() : node.ToJsonString(), type, CultureInfo.InvariantCulture);
            if (type.IsArray || typeof(IList).IsAssignableFrom(type))
            {
                var items = new List<object>();
                foreach (JsonNode item in node.AsArray())
                    items.Add(item == null ? null : Read(item, ElementType(type), null));
                if (type.IsArray)
                {
                    Array array = Array.CreateInstance(type.GetElementType(), items.Count);
                    for (int i = 0; i < items.Count; i++)
                        array.SetValue(items[i], i);
                    return array;
                }
                var list = (IList)Activator.CreateInstance(type);
                foreach (object item in items)
                    list.Add(item);
                return list;
            }
            object obj = existing ?? Activator.CreateInstance(type, true);
            ReadInto(node.AsObject(), obj);
            return obj;
        }
    }
}
