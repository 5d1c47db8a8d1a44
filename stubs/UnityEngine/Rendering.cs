// Stand-in for the Unity engine (namespace UnityEngine): cameras, renderers, materials and
// textures. Nothing is drawn: they keep the state that callers set and read back. The camera is
// orthographic and maps screen pixels to world units around its position.
using System;

namespace UnityEngine
{
    public struct Ray
    {
        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }

        public Vector3 origin { get; set; }
        public Vector3 direction { get; set; }

        public Vector3 GetPoint(float distance)
        {
            return origin + direction * distance;
        }
    }

    public class Camera : Behaviour
    {
        public int cullingMask = -1;
        public float nearClipPlane = -10f;
        public float farClipPlane = 10f;
        public float orthographicSize = 1f;
        public bool orthographic = true;
        public float depth;
        public Color backgroundColor;
        public RenderTexture targetTexture;

        /// <summary>
        /// This returns any Camera that FindObjectOfType finds, with no check of tag or enabled
        /// state. Unity returns the first enabled camera tagged MainCamera.
        /// </summary>
        public static Camera main
        {
            get { return Object.FindObjectOfType<Camera>(); }
        }

        public float aspect
        {
            get { return (float)Screen.width / Screen.height; }
        }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float x = (p.x / Screen.width * 2f - 1f) * orthographicSize * aspect;
            float y = (p.y / Screen.height * 2f - 1f) * orthographicSize;
            return transform.position + new Vector3(x, y, p.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 d = p - transform.position;
            return new Vector3((d.x / (orthographicSize * aspect) + 1f) / 2f * Screen.width, (d.y / orthographicSize + 1f) / 2f * Screen.height, d.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 p)
        {
            return new Vector3(p.x / Screen.width, p.y / Screen.height, p.z);
        }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            return ScreenToViewportPoint(WorldToScreenPoint(p));
        }

        public Vector3 ViewportToWorldPoint(Vector3 p)
        {
            return ScreenToWorldPoint(new Vector3(p.x * Screen.width, p.y * Screen.height, p.z));
        }

        public Ray ScreenPointToRay(Vector3 p)
        {
            return new Ray(ScreenToWorldPoint(p), transform.forward);
        }

        public void Render()
        {
        }
    }

    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            // Any name, even an unknown one, gives a new Shader here, unlike Unity, which returns
            // null when no shader has that name.
            return new Shader { name = name };
        }
    }

    public class Material : Object
    {
        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Material(Material source)
        {
            shader = source.shader;
            color = source.color;
            mainTexture = source.mainTexture;
        }

        public Shader shader { get; set; }
        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }
        public int renderQueue { get; set; }

        private readonly System.Collections.Generic.Dictionary<string, object> m_values = new System.Collections.Generic.Dictionary<string, object>();

        public void SetFloat(string name, float value) { m_values[name] = value; }
        public void SetVector(string name, Vector4 value) { m_values[name] = value; }
        public void SetColor(string name, Color value) { m_values[name] = value; }
        public void SetTexture(string name, Texture value) { m_values[name] = value; }
        public float GetFloat(string name) { object v; return m_values.TryGetValue(name, out v) ? (float)v : 0f; }
        public Vector4 GetVector(string name) { object v; return m_values.TryGetValue(name, out v) ? (Vector4)v : Vector4.zero; }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; }
        /// <summary>
        /// Here sharedMaterial and material are the same object. In Unity, reading material makes
        /// and assigns a per-renderer copy, so setting values on it does not touch the shared
        /// material.
        /// </summary>
        public Material sharedMaterial { get { return material; } set { material = value; } }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public Bounds bounds { get; set; }
    }

    public enum TextureFormat
    {
        Alpha8 = 1,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5,
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        private Color[] m_pixels;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false)
        {
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            format = textureFormat;
            m_pixels = new Color[Math.Max(0, width * height)];
        }

        public TextureFormat format { get; private set; }

        /// <summary>
        /// This is empty, so the pixels keep their earlier values (blank for a new texture). Unity
        /// copies them from the active render target.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }

        public Color GetPixel(int x, int y)
        {
            return m_pixels[y * width + x];
        }

        public void SetPixel(int x, int y, Color color)
        {
            m_pixels[y * width + x] = color;
        }

        /// <summary>
        /// A PNG file of the pixels (RGBA, 8 bits each); nothing is drawn here, so a texture that
        /// ReadPixels filled is a blank picture.
        /// </summary>
        public byte[] EncodeToPNG()
        {
            int w = Math.Max(0, width), h = Math.Max(0, height);
            var raw = new System.IO.MemoryStream();
            using (var z = new System.IO.Compression.ZLibStream(raw, System.IO.Compression.CompressionLevel.Fastest, true))
            {
                var row = new byte[1 + w * 4];
                for (int y = h - 1; y >= 0; y--)
                {
                    for (int x = 0; x < w; x++)
                    {
                        Color32 c = m_pixels[y * w + x];
                        row[1 + x * 4] = c.r;
                        row[2 + x * 4] = c.g;
                        row[3 + x * 4] = c.b;
                        row[4 + x * 4] = c.a;
                    }
                    z.Write(row, 0, row.Length);
                }
            }
            var png = new System.IO.MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var ihdr = new byte[13];
            PutInt(ihdr, 0, w);
            PutInt(ihdr, 4, h);
            ihdr[8] = 8;
            ihdr[9] = 6;
            PngChunk(png, "IHDR", ihdr);
            PngChunk(png, "IDAT", raw.ToArray());
            PngChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void PutInt(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24);
            b[at + 1] = (byte)(v >> 16);
            b[at + 2] = (byte)(v >> 8);
            b[at + 3] = (byte)v;
        }

        private static void PngChunk(System.IO.Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            PutInt(head, 0, data.Length);
            for (int i = 0; i < 4; i++)
                head[4 + i] = (byte)type[i];
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= i < 8 ? head[i] : data[i - 8];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            var tail = new byte[4];
            PutInt(tail, 0, (int)~crc);
            s.Write(tail, 0, 4);
        }

        /// <summary>
        /// This returns PNG bytes, not JPEG, unlike Unity.
        /// </summary>
        public byte[] EncodeToJPG()
        {
            return EncodeToPNG();
        }

        /// <summary>
        /// Any non-empty array returns true without decoding, and the size and pixels are left
        /// unchanged. Unity decodes the image and resizes the texture to it.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            return data != null && data.Length > 0;
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }

        public static RenderTexture active { get; set; }
    }

    public static class ScreenCapture
    {
        /// <summary>
        /// The result is a blank texture of the screen size times superSize. Nothing is captured
        /// from the screen.
        /// </summary>
        public static Texture2D CaptureScreenshotAsTexture(int superSize)
        {
            return new Texture2D(Screen.width * Math.Max(1, superSize), Screen.height * Math.Max(1, superSize));
        }
    }
}
