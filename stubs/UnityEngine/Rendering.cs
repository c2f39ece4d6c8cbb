// Stand-in for the Unity engine (UnityEngine): Camera (orthographic and perspective conversions
// between screen and world), renderers, materials, shaders, sprites, textures, meshes, lights,
// canvas pieces, GUI. Nothing is drawn: they keep what is set.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        [SerializeField] private bool m_Orthographic = true;
        [SerializeField] private float m_OrthographicSize = 5f;
        [SerializeField] private float m_FieldOfView = 60f;
        [SerializeField] private float m_NearClipPlane = 0.3f;
        [SerializeField] private Rect m_Rect = new Rect(0f, 0f, 1f, 1f);

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                return EngineObjects.FindObjects(typeof(Camera), false).Cast<Camera>()
                    .FirstOrDefault(c => c.enabled && c.CompareTag("MainCamera"));
            }
        }

        public bool orthographic { get { return m_Orthographic; } set { m_Orthographic = value; } }
        public float orthographicSize { get { return m_OrthographicSize; } set { m_OrthographicSize = value; } }
        public Rect pixelRect
        {
            get { return new Rect(m_Rect.x * Screen.width, m_Rect.y * Screen.height, m_Rect.width * Screen.width, m_Rect.height * Screen.height); }
        }
        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }
        /// <summary>
        /// The setter ignores its value, so aspect always follows the pixel rect; in Unity a set
        /// aspect holds until ResetAspect is called.
        /// </summary>
        public float aspect { get { return pixelHeight == 0 ? 1f : (float)pixelWidth / pixelHeight; } set { } }

        private float HalfHeight(float distance)
        {
            return m_Orthographic ? m_OrthographicSize : distance * (float)Math.Tan(m_FieldOfView * 0.5f * Mathf.Deg2Rad);
        }

        /// <summary>Screen point (pixels, z = distance in front of the camera) to world.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            var pr = pixelRect;
            var nx = pr.width == 0 ? 0f : (p.x - pr.x) / pr.width * 2f - 1f;
            var ny = pr.height == 0 ? 0f : (p.y - pr.y) / pr.height * 2f - 1f;
            var hh = HalfHeight(p.z);
            var local = new Vector3(nx * hh * aspect, ny * hh, p.z);
            var t = transform;
            return t.position + t.rotation * local;
        }

        /// <summary>World point to screen (pixels; z = distance in front of the camera).</summary>
        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            var t = transform;
            var local = Quaternion.Inverse(t.rotation) * (world - t.position);
            var hh = HalfHeight(local.z);
            var pr = pixelRect;
            var nx = hh == 0f ? 0f : local.x / (hh * aspect);
            var ny = hh == 0f ? 0f : local.y / hh;
            return new Vector3(pr.x + (nx + 1f) * 0.5f * pr.width, pr.y + (ny + 1f) * 0.5f * pr.height, local.z);
        }
        public Vector3 WorldToViewportPoint(Vector3 w) { return ScreenToViewportPoint(WorldToScreenPoint(w)); }
        public Vector3 ScreenToViewportPoint(Vector3 p)
        {
            var pr = pixelRect;
            return new Vector3(pr.width == 0 ? 0f : (p.x - pr.x) / pr.width, pr.height == 0 ? 0f : (p.y - pr.y) / pr.height, p.z);
        }

        public Ray ScreenPointToRay(Vector3 p)
        {
            var t = transform;
            if (m_Orthographic)
            {
                var origin = ScreenToWorldPoint(new Vector3(p.x, p.y, m_NearClipPlane));
                return new Ray(origin, t.forward);
            }
            var near = ScreenToWorldPoint(new Vector3(p.x, p.y, 1f));
            return new Ray(t.position, near - t.position);
        }
    }

    public class Renderer : Component
    {
        [SerializeField] private bool m_Enabled = true;
        [SerializeField] private Material[] m_Materials = new Material[0];
        [SerializeField] private int m_SortingOrder;
        [SerializeField] private string m_SortingLayerName = "Default";
        [SerializeField] private int m_SortingLayerID;

        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public int sortingOrder { get { return m_SortingOrder; } set { m_SortingOrder = value; } }
        public string sortingLayerName
        {
            get { return m_SortingLayerName; }
            set { m_SortingLayerName = value; m_SortingLayerID = SortingLayer.NameToID(value); }
        }
        /// <summary>
        /// Returns the stored material itself, with no per-renderer copy as Unity makes on first
        /// access, so changes reach every renderer sharing it; sharedMaterial below uses the very
        /// same slot.
        /// </summary>
        public Material material
        {
            get
            {
                if (m_Materials.Length == 0) m_Materials = new[] { new Material((Shader)null) };
                return m_Materials[0];
            }
            set { if (m_Materials.Length == 0) m_Materials = new[] { value }; else m_Materials[0] = value; }
        }
        public Material sharedMaterial { get { return material; } set { material = value; } }

        private MaterialPropertyBlock m_Block;
        public void SetPropertyBlock(MaterialPropertyBlock properties) { m_Block = properties; }
        public void GetPropertyBlock(MaterialPropertyBlock dest)
        {
            if (dest != null && m_Block != null) dest.CopyFrom(m_Block);
        }

        /// <summary>World bounds: a unit square (or the sprite's size) at the transform.</summary>
        public virtual Bounds bounds
        {
            // Unity gives the bounds of the drawn mesh; here it is a box of the absolute lossy
            // scale at the position, rotation ignored.
            get
            {
                var t = transform;
                var s = t.lossyScale;
                return new Bounds(t.position, new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)));
            }
        }
    }

    public sealed class SpriteRenderer : Renderer
    {
        [SerializeField] private Sprite m_Sprite;
        [SerializeField] private Color m_Color = Color.white;
        [SerializeField] private Vector2 m_Size = Vector2.one;

        public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; } }
        public Color color { get { return m_Color; } set { m_Color = value; } }

        public override Bounds bounds
        {
            get
            {
                var t = transform;
                var s = t.lossyScale;
                var sz = m_Sprite != null ? (Vector2)m_Sprite.bounds.size : Vector2.one;
                // Centred on the transform, so the offset that the sprite's pivot gives its bounds
                // centre is dropped, which Unity would apply.
                return new Bounds(t.position, new Vector3(Math.Abs(s.x * sz.x), Math.Abs(s.y * sz.y), 0f));
            }
        }
    }

    public sealed class MeshRenderer : Renderer { }
    public sealed class SkinnedMeshRenderer : Renderer { }

    public sealed class TrailRenderer : Renderer
    {
    }

    public sealed class Light : Behaviour
    {
    }

    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }
    public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }

    public sealed class TextMesh : Component
    {
        [SerializeField] private string m_Text = "";
        public string text { get { return m_Text; } set { m_Text = value; } }
    }

    public class Shader : Object
    {
        /// <summary>
        /// Never gives null: Unity returns null for a shader name it cannot find, but here any name
        /// yields a new shader, and isSupported is always true.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
        public bool isSupported { get { return true; } }
    }

    /// <summary>Keeps named properties (colours, floats, vectors, textures).</summary>
    public class MaterialPropertyBlock
    {
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal void CopyFrom(MaterialPropertyBlock o) { values.Clear(); foreach (var kv in o.values) values[kv.Key] = kv.Value; }

        public void SetColor(string name, Color value) { values[name] = value; }
        public void SetFloat(string name, float value) { values[name] = value; }
        public void SetTexture(string name, Texture value) { values[name] = value; }
        public float GetFloat(string name) { object v; return values.TryGetValue(name, out v) && v is float ? (float)v : 0f; }
        public Texture GetTexture(string name) { object v; return values.TryGetValue(name, out v) ? v as Texture : null; }
    }

    public class Material : Object
    {
        private readonly MaterialPropertyBlock props = new MaterialPropertyBlock();
        private readonly HashSet<string> keywords = new HashSet<string>();

        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : "Material"; }
        public Material() : this((Shader)null) { }

        public Shader shader { get; set; }

        /// <summary>
        /// True only for names set through this material; Unity asks the shader, so a property the
        /// shader declares but nobody has set reads false here.
        /// </summary>
        public bool HasProperty(string name) { return props.values.ContainsKey(name); }
        public void SetColor(string name, Color value) { props.SetColor(name, value); }
        public void SetFloat(string name, float value) { props.SetFloat(name, value); }
        public float GetFloat(string name) { return props.GetFloat(name); }
        public void SetTexture(string name, Texture value) { props.SetTexture(name, value); }
        public Texture GetTexture(string name) { return props.GetTexture(name); }
        public void EnableKeyword(string keyword) { keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { keywords.Remove(keyword); }
        public bool IsKeywordEnabled(string keyword) { return keywords.Contains(keyword); }
    }

    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, BGRA32 = 14 }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    /// <summary>A texture that keeps its pixels and the bytes it was loaded from (no decoding).</summary>
    public sealed class Texture2D : Texture
    {
        private Color[] pixels;
        private byte[] encoded;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            this.width = width; this.height = height; this.format = format;
            pixels = new Color[Math.Max(0, width * height)];
        }

        public TextureFormat format { get; private set; }

        /// <summary>Keeps the bytes; the size stays as it was (images are not decoded).</summary>
        public bool LoadImage(byte[] data) { encoded = data; return data != null && data.Length > 0; }
    }

    public sealed class RenderTexture : Texture
    {
        public int depth { get; set; }
    }

    /// <summary>A sprite: its texture, rect, pivot and size (in world units through pixelsPerUnit).</summary>
    public sealed class Sprite : Object
    {
        private Texture2D m_Texture;
        private Rect m_Rect;
        private Vector2 m_Pivot;
        private float m_PixelsPerUnit = 100f;

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return Create(texture, rect, pivot, 100f);
        }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            return new Sprite { m_Texture = texture, m_Rect = rect, m_Pivot = pivot, m_PixelsPerUnit = pixelsPerUnit, name = texture != null ? texture.name : "" };
        }
        internal static Sprite Placeholder(string name)
        {
            var s = Create(new Texture2D(100, 100) { name = name }, new Rect(0f, 0f, 100f, 100f), new Vector2(0.5f, 0.5f), 100f);
            s.name = name;
            return s;
        }

        public Rect rect { get { return m_Rect; } }
        public Bounds bounds
        {
            get
            {
                var size = new Vector3(m_Rect.width / m_PixelsPerUnit, m_Rect.height / m_PixelsPerUnit, 0f);
                var center = new Vector3((0.5f - m_Pivot.x) * size.x, (0.5f - m_Pivot.y) * size.y, 0f);
                return new Bounds(center, size);
            }
        }
    }

    /// <summary>Sorting layers by name; "Default" is id 0. The host or a test may add the project's own.</summary>
    public struct SortingLayer
    {
        public static readonly List<string> LayerNames = new List<string> { "Default" };
        public static int NameToID(string name)
        {
            var i = LayerNames.IndexOf(name);
            // An unknown name is appended as a new layer and given its index; Unity adds no
            // sorting layers at run time.
            if (i < 0 && name != null) { LayerNames.Add(name); i = LayerNames.Count - 1; }
            return Math.Max(0, i);
        }
    }

    public sealed class Canvas : Behaviour
    {
        [SerializeField] private int m_SortingOrder;
    }

    /// <summary>Alpha and interaction switches for a UI subtree.</summary>
    public sealed class CanvasGroup : Behaviour
    {
        [SerializeField] private float m_Alpha = 1f;
        [SerializeField] private bool m_Interactable = true;
        [SerializeField] private bool m_BlocksRaycasts = true;

        public float alpha { get { return m_Alpha; } set { m_Alpha = Mathf.Clamp01(value); } }
        public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }
        public bool blocksRaycasts { get { return m_BlocksRaycasts; } set { m_BlocksRaycasts = value; } }
    }

    public sealed class CanvasRenderer : Component
    {
        [SerializeField] private Color m_Color = Color.white;
        public void SetColor(Color color) { m_Color = color; }
        public Color GetColor() { return m_Color; }
    }

    public static class RectTransformUtility
    {
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            return cam == null ? new Vector2(worldPoint.x, worldPoint.y) : (Vector2)cam.WorldToScreenPoint(worldPoint);
        }

        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 world;
            if (!ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out world)) { localPoint = Vector2.zero; return false; }
            localPoint = rect.InverseTransformPoint(world);
            return true;
        }

        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            if (cam == null) { worldPoint = new Vector3(screenPoint.x, screenPoint.y, rect.position.z); return true; }
            var ray = cam.ScreenPointToRay(screenPoint);
            var n = rect.rotation * Vector3.back;
            var denom = Vector3.Dot(ray.direction, n);
            if (Math.Abs(denom) < 1e-6f) { worldPoint = Vector3.zero; return false; }
            var d = Vector3.Dot(rect.position - ray.origin, n) / denom;
            worldPoint = ray.GetPoint(d);
            return true;
        }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint)
        {
            return RectangleContainsScreenPoint(rect, screenPoint, null);
        }
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 local;
            return ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out local) && rect.rect.Contains(local);
        }
    }

    public static class Graphics
    {
        /// <summary>
        /// Both Blit overloads do nothing, so dest keeps its contents; Unity copies source into
        /// dest, through the material when one is given.
        /// </summary>
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public enum Tier { Tier1 = 0, Tier2 = 1, Tier3 = 2 }
        public static Tier activeTier { get; set; }
        static Graphics() { activeTier = Tier.Tier3; }
    }

    /// <summary>Left/right/top/bottom offsets (layout padding).</summary>
    [Serializable]
    public class RectOffset
    {
        [SerializeField] private int m_Left;
        [SerializeField] private int m_Right;
        [SerializeField] private int m_Top;
        [SerializeField] private int m_Bottom;

        public RectOffset() { }

        public int horizontal { get { return m_Left + m_Right; } }
        public int vertical { get { return m_Top + m_Bottom; } }
    }

    public class GUIStyle
    {
        public GUIStyle() { }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        private readonly GUIStyleState m_Normal = new GUIStyleState();
        public GUIStyleState normal { get { return m_Normal; } }
    }

    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }

    /// <summary>Immediate-mode GUI: keeps its settings, draws nothing.</summary>
    public static class GUI
    {
        public static bool enabled { get; set; }
        public static Color color { get; set; }
        public static Color backgroundColor { get; set; }
        public static Color contentColor { get; set; }
        static GUI() { enabled = true; color = Color.white; backgroundColor = Color.white; contentColor = Color.white; }
        public static void Label(Rect position, string text, GUIStyle style) { }
    }
}
