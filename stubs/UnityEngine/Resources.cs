// Stand-in for the Unity engine (namespace UnityEngine): Resources reads the program's
// Assets/Resources folder without regard to case: text and bytes as TextAsset. A prefab path with
// no file gives a blank placeholder prefab (see GameObject and Transform); other missing art
// (textures, sounds) gives a blank asset of the asked type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] m_bytes;

        public TextAsset(string text) : this(Encoding.UTF8.GetBytes(text ?? ""))
        {
        }

        internal TextAsset(byte[] bytes)
        {
            m_bytes = bytes;
        }

        public byte[] bytes
        {
            get { return m_bytes; }
        }

        public string text
        {
            get
            {
                int skip = m_bytes.Length >= 3 && m_bytes[0] == 0xEF && m_bytes[1] == 0xBB && m_bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(m_bytes, skip, m_bytes.Length - skip);
            }
        }

        public override string ToString()
        {
            return text;
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; } = true;
        public float progress { get { return isDone ? 1f : 0f; } }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object loaded;

        public Object asset
        {
            get { return loaded; }
        }
    }

    public static class Resources
    {
        private static readonly Dictionary<string, Object> s_loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
        private static readonly string[] s_textExtensions = { ".txt", ".bytes", ".json", ".csv", ".xml", ".data", ".lua", ".html", ".htm", ".yaml" };

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = path + "|" + systemTypeInstance.Name;
            Object found;
            if (s_loaded.TryGetValue(key, out found))
                return found;
            // A missing GameObject, Object, Texture, Texture2D or AudioClip gives a placeholder,
            // not null, unlike Unity, which returns null. A null result is cached too, so a file
            // added later is not seen under the same key.
            found = LoadFile(path, systemTypeInstance) ?? Placeholder(path, systemTypeInstance);
            if (found != null)
                found.name = Path.GetFileName(path);
            s_loaded[key] = found;
            return found;
        }

        public static ResourceRequest LoadAsync(string path)
        {
            // The load happens at once, so the request is already done (isDone true, progress 1)
            // when it is returned.
            return new ResourceRequest { loaded = Load(path) };
        }

        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            return new ResourceRequest { loaded = Load<T>(path) };
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation();
        }

        /// <summary>
        /// This is empty, so nothing is released.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload)
        {
        }

        private static Object LoadFile(string path, Type type)
        {
            string file = FindFile(path);
            if (file == null)
                return null;
            string ext = Path.GetExtension(file).ToLowerInvariant();
            if (Array.IndexOf(s_textExtensions, ext) >= 0 && type.IsAssignableFrom(typeof(TextAsset)))
                return new TextAsset(File.ReadAllBytes(file));
            // Image and sound files are not read: every image gives a blank 2×2 texture and every
            // sound an empty AudioClip.
            if (type == typeof(Texture2D) || type == typeof(Texture) || (type == typeof(Object) && (ext == ".png" || ext == ".jpg")))
                return new Texture2D(2, 2);
            if (type == typeof(AudioClip) || (type == typeof(Object) && (ext == ".mp3" || ext == ".wav" || ext == ".ogg")))
                return new AudioClip();
            return null;
        }

        private static Object Placeholder(string path, Type type)
        {
            if (type == typeof(GameObject) || type == typeof(Object))
                return new GameObject(Path.GetFileName(path), true) { placeholder = true };
            if (type == typeof(Texture2D) || type == typeof(Texture))
                return new Texture2D(2, 2);
            if (type == typeof(AudioClip))
                return new AudioClip();
            return null;
        }

        /// <summary>The file under Assets/Resources whose path, less its extension, is the asked path, in any case.</summary>
        private static string FindFile(string path)
        {
            string dir = Path.Combine(Application.dataPath, "Resources");
            string[] parts = path.Replace('\\', '/').Split('/');
            for (int i = 0; i < parts.Length; i++)
            {
                if (!Directory.Exists(dir))
                    return null;
                if (i == parts.Length - 1)
                {
                    foreach (string f in Directory.GetFiles(dir))
                        if (string.Equals(Path.GetFileNameWithoutExtension(f), parts[i], StringComparison.OrdinalIgnoreCase)
                            || string.Equals(Path.GetFileName(f), parts[i], StringComparison.OrdinalIgnoreCase))
                            return f;
                    return null;
                }
                string next = null;
                foreach (string d in Directory.GetDirectories(dir))
                    if (string.Equals(Path.GetFileName(d), parts[i], StringComparison.OrdinalIgnoreCase))
                        next = d;
                if (next == null)
                    return null;
                dir = next;
            }
            return null;
        }
    }
}
