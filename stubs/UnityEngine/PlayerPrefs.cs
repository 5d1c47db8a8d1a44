// Stand-in for the Unity engine (namespace UnityEngine): PlayerPrefs, kept in the file
// PlayerPrefs.json in persistentDataPath and written on Save.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static Dictionary<string, JsonElement> s_values;
        private static string s_file;

        private static Dictionary<string, JsonElement> Values
        {
            get
            {
                // The file is looked up again on every access and reloaded whenever
                // persistentDataPath changes. Unity itself keeps PlayerPrefs in a platform store,
                // such as the registry on Windows or a plist on macOS, not in a JSON file under
                // persistentDataPath.
                string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
                if (s_values == null || s_file != file)
                {
                    s_file = file;
                    s_values = File.Exists(file)
                        ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file))
                        : new Dictionary<string, JsonElement>();
                }
                return s_values;
            }
        }

        private static void Set(string key, object value)
        {
            Values[key] = JsonSerializer.SerializeToElement(value);
        }

        public static void SetString(string key, string value) { Set(key, value); }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }

        public static string GetString(string key) { return GetString(key, ""); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }

        public static string GetString(string key, string defaultValue)
        {
            JsonElement e;
            return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.String ? e.GetString() : defaultValue;
        }

        public static int GetInt(string key, int defaultValue)
        {
            JsonElement e;
            int v;
            return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number && e.TryGetInt32(out v) ? v : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue)
        {
            JsonElement e;
            return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number ? e.GetSingle() : defaultValue;
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            Values.Remove(key);
        }

        public static void DeleteAll()
        {
            Values.Clear();
        }

        /// <summary>
        /// Values reach disk only through this call. Unity also writes PlayerPrefs on its own when
        /// the application quits.
        /// </summary>
        public static void Save()
        {
            File.WriteAllText(Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"), JsonSerializer.Serialize(Values));
        }
    }
}
