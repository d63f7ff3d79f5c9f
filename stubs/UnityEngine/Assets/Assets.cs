// Stands in for the Unity engine (ScriptableObject, TextAsset, Font): plain asset objects.
using System;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Builds asset objects in memory. CreateInstance finds the type by name or takes it directly,
    /// builds it with Activator, and calls its Awake and OnEnable at once. TextAsset keeps UTF-8
    /// bytes, and Font gives made-up glyph metrics.
    /// </summary>
    public class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(string className)
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies()) foreach (var t in a.GetTypes()) if (t.Name == className && typeof(ScriptableObject).IsAssignableFrom(t)) return CreateInstance(t);
            return null;
        }
        public static ScriptableObject CreateInstance(Type type)
        {
            var o = (ScriptableObject)Activator.CreateInstance(type, true);
            o.name = "";
            var m = PlayerLoopRunner.FindAny(type, "Awake"); if (m != null) m.Invoke(o, null);
            m = PlayerLoopRunner.FindAny(type, "OnEnable"); if (m != null) m.Invoke(o, null);
            return o;
        }
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
        public void SetDirty() { }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes) { m_Bytes = bytes; }
        public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
        public byte[] bytes { get { return (byte[])m_Bytes.Clone(); } }
        public override string ToString() { return text; }
    }

    public sealed class Font : Object
    {
        public static event Action<Font> textureRebuilt;
        public Font() { }
        public Font(string name) { this.name = name; }
        public Material material { get; set; }
        /// <summary>
        /// In this stub dynamic is always true and fontSize is always 16, whereas Unity reports
        /// each font's own settings.
        /// </summary>
        public bool dynamic { get { return true; } }
        public CharacterInfo[] characterInfo { get; set; } = new CharacterInfo[0];
        public int fontSize { get { return 16; } }
        /// <summary>
        /// Always true in this stub; Unity answers from the characters the font actually has.
        /// </summary>
        public bool HasCharacter(char c) { return true; }
        public void RequestCharactersInTexture(string characters) { }
        public void RequestCharactersInTexture(string characters, int size) { }
        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }
        public bool GetCharacterInfo(char ch, out CharacterInfo info) { return GetCharacterInfo(ch, out info, fontSize, FontStyle.Normal); }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size) { return GetCharacterInfo(ch, out info, size, FontStyle.Normal); }
        /// <summary>
        /// Metrics are computed here, not read from a texture. With size 0 the default 16 applies,
        /// so 'A' (below 128) gets width 8 and 'é' gets 16. The method always returns true, unlike
        /// Unity, which returns false for a character not yet in the texture.
        /// </summary>
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            int s = size > 0 ? size : fontSize, w = ch < 128 ? s / 2 : s;
            info = new CharacterInfo { index = ch, size = s, style = style, advance = w, glyphWidth = w, glyphHeight = s, maxY = s, minY = 0, maxX = w };
            return true;
        }
        internal static void RaiseRebuilt(Font f) { if (textureRebuilt != null) textureRebuilt(f); }
    }

    public struct CharacterInfo
    {
        public int index; public int size; public FontStyle style; public Rect uv; public Rect vert; public float width; public bool flipped;
        public int advance { get; set; }
        public int glyphWidth { get; set; }
        public int glyphHeight { get; set; }
        public int minY { get; set; }
        public int maxY { get; set; }
        public int minX { get; set; }
        public int maxX { get; set; }
        public Vector2 uvBottomLeft { get; set; }
        public Vector2 uvBottomRight { get; set; }
        public Vector2 uvTopRight { get; set; }
        public Vector2 uvTopLeft { get; set; }
    }
}
