// Stand-in for the Unity engine (namespace UnityEngine): audio, particles, 2D physics, the
// immediate-mode GUI and asset bundles. Nothing plays, simulates or draws: they keep the state
// callers set. Physics2D tests points and segments against the world bounds of active 2D colliders.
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

    public static class GUI
    {
        public static Color color { get; set; } = Color.white;

        public static bool Button(Rect position, string text)
        {
            return false;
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

    /// <summary>The Android bridge: there is no Java VM here, so calls do nothing and answer defaults.</summary>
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
            return default(T);
        }

        public void CallStatic(string methodName, params object[] args)
        {
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return default(T);
        }

        public T GetStatic<T>(string fieldName)
        {
            return default(T);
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
