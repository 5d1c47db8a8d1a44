// Stand-in for the Unity engine (namespace UnityEngine): audio, particles, 2D physics, the
// immediate-mode GUI and asset bundles. Nothing plays or draws: they keep the state callers set.
// Physics2D tests points and segments against the world bounds of active 2D colliders, and reports
// the contacts that begin between them as triggers; GUI.Button takes the press a host gives it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; set; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public float time { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = clip != null;
        }

        public void PlayOneShot(AudioClip clip)
        {
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public void Pause()
        {
            isPlaying = false;
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset;
        public bool isTrigger;

        public virtual Bounds bounds
        {
            get { return new Bounds(transform.TransformPoint(offset), Vector3.zero); }
        }

        public bool OverlapPoint(Vector2 point)
        {
            Bounds b = bounds;
            return point.x >= b.min.x && point.x <= b.max.x && point.y >= b.min.y && point.y <= b.max.y;
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;

        public override Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return new Bounds(transform.TransformPoint(offset), new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), 0f));
            }
        }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;

        public override Bounds bounds
        {
            get
            {
                float r = radius * Math.Abs(transform.lossyScale.x) * 2f;
                return new Bounds(transform.TransformPoint(offset), new Vector3(r, r, 0f));
            }
        }
    }

    public class BoxCollider : Behaviour
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; set; }
        public Vector2 point { get; set; }
        public float distance { get; set; }

        public Transform transform
        {
            get { return collider != null ? collider.transform : null; }
        }

        public static implicit operator bool(RaycastHit2D hit)
        {
            return hit.collider != null;
        }
    }

    public static class Physics2D
    {
        private static HashSet<(Collider2D, Collider2D)> s_contacts = new HashSet<(Collider2D, Collider2D)>();

        /// <summary>
        /// Once a frame: each two enabled 2D colliders of active objects that begin to overlap send
        /// OnTriggerEnter2D (with the other collider) to both objects. A placeholder prefab cannot say
        /// which colliders are triggers, so every contact is reported as a trigger.
        /// </summary>
        internal static void Step(List<Behaviour> running)
        {
            var colliders = new List<Collider2D>();
            foreach (Behaviour b in running)
                if (b is Collider2D c && b.running && !b.destroyed)
                    colliders.Add(c);
            if (colliders.Count < 2 && s_contacts.Count == 0)
                return;
            var bounds = new Bounds[colliders.Count];
            for (int i = 0; i < colliders.Count; i++)
                bounds[i] = colliders[i].bounds;
            var now = new HashSet<(Collider2D, Collider2D)>();
            var entered = new List<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    if (!Touch(colliders[i], bounds[i], colliders[j], bounds[j]))
                        continue;
                    var pair = (colliders[i], colliders[j]);
                    if (s_contacts.Contains((colliders[j], colliders[i])))
                        pair = (colliders[j], colliders[i]);
                    now.Add(pair);
                    if (!s_contacts.Contains(pair))
                        entered.Add(pair);
                }
            }
            s_contacts = now;
            foreach ((Collider2D a, Collider2D b) in entered)
            {
                if (a.running && b.running && !a.destroyed && !b.destroyed)
                    a.gameObject.SendMessage("OnTriggerEnter2D", b, SendMessageOptions.DontRequireReceiver);
                if (a.running && b.running && !a.destroyed && !b.destroyed)
                    b.gameObject.SendMessage("OnTriggerEnter2D", a, SendMessageOptions.DontRequireReceiver);
            }
        }

        private static bool Touch(Collider2D a, Bounds ba, Collider2D b, Bounds bb)
        {
            if (a is CircleCollider2D && b is CircleCollider2D)
            {
                float r = (ba.size.x + bb.size.x) / 2f, cx = ba.center.x - bb.center.x, cy = ba.center.y - bb.center.y;
                return cx * cx + cy * cy <= r * r;
            }
            if (a is CircleCollider2D || b is CircleCollider2D)
            {
                Bounds circle = a is CircleCollider2D ? ba : bb;
                Bounds box = a is CircleCollider2D ? bb : ba;
                float x = Math.Max(box.min.x, Math.Min(circle.center.x, box.max.x));
                float y = Math.Max(box.min.y, Math.Min(circle.center.y, box.max.y));
                float dx = circle.center.x - x, dy = circle.center.y - y, cr = circle.size.x / 2f;
                return dx * dx + dy * dy <= cr * cr;
            }
            return ba.min.x <= bb.max.x && bb.min.x <= ba.max.x && ba.min.y <= bb.max.y && bb.min.y <= ba.max.y;
        }

        private static List<Collider2D> ActiveColliders(int layerMask)
        {
            var list = new List<Collider2D>();
            foreach (GameObject go in GameObject.All())
                if (go.activeInHierarchy && (layerMask & (1 << go.layer)) != 0)
                    foreach (Collider2D c in go.GetComponents<Collider2D>())
                        if (c.enabled)
                            list.Add(c);
            return list;
        }

        /// <summary>The first collider under the ray's start point.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            foreach (Collider2D c in ActiveColliders(layerMask))
                if (c.OverlapPoint(origin))
                    return new RaycastHit2D { collider = c, point = origin };
            return default(RaycastHit2D);
        }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            return Raycast(origin, direction, float.PositiveInfinity, -1);
        }

        /// <summary>Every collider that the segment from start to end crosses, nearest first.</summary>
        public static RaycastHit2D[] LinecastAll(Vector2 start, Vector2 end)
        {
            var hits = new List<RaycastHit2D>();
            const int steps = 64;
            foreach (Collider2D c in ActiveColliders(-1))
            {
                for (int i = 0; i <= steps; i++)
                {
                    Vector2 p = Vector2.Lerp(start, end, i / (float)steps);
                    if (c.OverlapPoint(p))
                    {
                        hits.Add(new RaycastHit2D { collider = c, point = p, distance = Vector2.Distance(start, p) });
                        break;
                    }
                }
            }
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }
    }

    public class GUIStyle
    {
        public int fontSize { get; set; }
    }

    /// <summary>
    /// The immediate-mode GUI draws nothing. A host or test presses a button by its label (rich-text
    /// tags such as &lt;color&gt; are not part of it): during the next frame's OnGUI pass the Button
    /// of that label returns true; PressTaken then tells whether one was drawn.
    /// </summary>
    public static class GUI
    {
        private static string s_press;
        private static string s_pressing;

        public static Color color { get; set; } = Color.white;

        /// <summary>Whether a button of the last pressed label was drawn in the frame that took it.</summary>
        public static bool PressTaken { get; private set; }

        /// <summary>Presses the button with this label during the next frame's OnGUI pass.</summary>
        public static void Press(string label)
        {
            s_press = label;
            PressTaken = false;
        }

        internal static void BeginFrame()
        {
            s_pressing = s_press;
            s_press = null;
        }

        internal static void EndFrame()
        {
            s_pressing = null;
        }

        public static bool Button(Rect position, string text)
        {
            if (s_pressing == null || System.Text.RegularExpressions.Regex.Replace(text ?? "", "<[^>]*>", "") != s_pressing)
                return false;
            PressTaken = true;
            return true;
        }

        public static void Label(Rect position, string text)
        {
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
        }
    }

    public static class GUILayout
    {
        public static void BeginArea(Rect screenRect)
        {
        }

        public static void EndArea()
        {
        }
    }

    /// <summary>No bundles are built for this project: loading one gives null, as for a missing file.</summary>
    public class AssetBundle : Object
    {
        public static AssetBundle LoadFromFile(string path)
        {
            return null;
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            return new AssetBundleCreateRequest();
        }

        public static void UnloadAllAssetBundles(bool unloadAllObjects)
        {
        }

        public bool Contains(string name)
        {
            return false;
        }

        public string[] GetAllAssetNames()
        {
            return Array.Empty<string>();
        }

        public Object LoadAsset(string name)
        {
            return null;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return null;
        }

        public AssetBundleRequest LoadAssetAsync(string name)
        {
            return new AssetBundleRequest();
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
        }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle
        {
            get { return null; }
        }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset
        {
            get { return null; }
        }
    }

    public class AssetBundleManifest : Object
    {
        public string[] GetAllAssetBundles()
        {
            return Array.Empty<string>();
        }

        public string[] GetAllDependencies(string assetBundleName)
        {
            return Array.Empty<string>();
        }
    }

    /// <summary>The Android bridge: there is no Java VM here, so calls do nothing and answer defaults (the game's share plugin has a stand-in, PixelplanShare).</summary>
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        public string className { get; private set; }

        public void Call(string methodName, params object[] args)
        {
        }

        public T Call<T>(string methodName, params object[] args)
        {
            return Plain<T>(methodName);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            // The game's own Java plugins that have a stand-in get their calls.
            if (className == PixelplanShare.ClassName)
                PixelplanShare.CallStatic(methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return Plain<T>(methodName);
        }

        public T GetStatic<T>(string fieldName)
        {
            return Plain<T>(fieldName);
        }

        public T Get<T>(string fieldName)
        {
            return Plain<T>(fieldName);
        }

        /// <summary>A Java object asked for is a plain one named after what gave it; other values are defaults.</summary>
        private static T Plain<T>(string name)
        {
            return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(name) : default(T);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
