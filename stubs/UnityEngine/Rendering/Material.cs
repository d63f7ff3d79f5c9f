// Stands in for the Unity engine (UnityEngine.Shader, Material, MaterialPropertyBlock): properties stored, nothing drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        static readonly HashSet<string> s_GlobalKeywords = new HashSet<string>();
        internal static readonly Dictionary<int, object> s_Globals = new Dictionary<int, object>();
        public static int globalMaximumLOD { get; set; } = int.MaxValue;
        /// <summary>
        /// Always true here. Unity reports whether the shader can run on the current hardware.
        /// </summary>
        public bool isSupported { get { return true; } }

        /// <summary>
        /// Never returns null: an unknown name creates and caches a new Shader, so repeated calls
        /// with one name return the same object. Unity returns null when no shader of that name is
        /// found.
        /// </summary>
        public static Shader Find(string name)
        {
            Shader s;
            if (!s_Shaders.TryGetValue(name, out s)) s_Shaders[name] = s = new Shader { name = name };
            return s;
        }
        public static int PropertyToID(string name)
        {
            int id;
            if (!s_Ids.TryGetValue(name, out id)) s_Ids[name] = id = s_Ids.Count + 1;
            return id;
        }
        public static void EnableKeyword(string keyword) { s_GlobalKeywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { s_GlobalKeywords.Remove(keyword); }
        public static bool IsKeywordEnabled(string keyword) { return s_GlobalKeywords.Contains(keyword); }
        public static void SetGlobalFloat(string name, float value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalFloat(int id, float value) { s_Globals[id] = value; }
        public static void SetGlobalColor(string name, Color value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalColor(int id, Color value) { s_Globals[id] = value; }
        public static void SetGlobalVector(string name, Vector4 value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalVector(int id, Vector4 value) { s_Globals[id] = value; }
        public static void SetGlobalMatrix(string name, Matrix4x4 value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalMatrix(int id, Matrix4x4 value) { s_Globals[id] = value; }
        public static void SetGlobalTexture(string name, Texture value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalTexture(int id, Texture value) { s_Globals[id] = value; }
        public static Color GetGlobalColor(string name) { object v; return s_Globals.TryGetValue(PropertyToID(name), out v) && v is Color ? (Color)v : Color.clear; }
        public static Color GetGlobalColor(int id) { object v; return s_Globals.TryGetValue(id, out v) && v is Color ? (Color)v : Color.clear; }
        public static Vector4 GetGlobalVector(string name) { object v; return s_Globals.TryGetValue(PropertyToID(name), out v) && v is Vector4 ? (Vector4)v : Vector4.zero; }
        public static Vector4 GetGlobalVector(int id) { object v; return s_Globals.TryGetValue(id, out v) && v is Vector4 ? (Vector4)v : Vector4.zero; }
    }

    internal class PropertyStore
    {
        internal readonly Dictionary<int, object> m_Values = new Dictionary<int, object>();
        internal T Get<T>(int id, T def) { object v; return m_Values.TryGetValue(id, out v) && v is T ? (T)v : def; }
    }

    public class Material : Object
    {
        internal PropertyStore m_Props = new PropertyStore();
        readonly HashSet<string> m_Keywords = new HashSet<string>();
        public Material(Shader shader) { this.shader = shader; renderQueue = -1; }
        public Material(Material source) { shader = source.shader; renderQueue = source.renderQueue; foreach (var kv in source.m_Props.m_Values) m_Props.m_Values[kv.Key] = kv.Value; m_Keywords.UnionWith(source.m_Keywords); name = source.name; }
        public Shader shader { get; set; }
        public int renderQueue { get; set; }
        public bool enableInstancing { get; set; }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }

        static int Id(string n) { return Shader.PropertyToID(n); }
        /// <summary>
        /// Always true in this stub, whatever the name or id. Unity answers from the properties the
        /// material's shader declares.
        /// </summary>
        public bool HasProperty(string name) { return true; }
        public bool HasProperty(int id) { return true; }
        public void EnableKeyword(string k) { m_Keywords.Add(k); }
        public void DisableKeyword(string k) { m_Keywords.Remove(k); }
        public bool IsKeywordEnabled(string k) { return m_Keywords.Contains(k); }
        public void SetFloat(string name, float v) { m_Props.m_Values[Id(name)] = v; }
        public void SetFloat(int id, float v) { m_Props.m_Values[id] = v; }
        public float GetFloat(string name) { return m_Props.Get(Id(name), 0f); }
        public float GetFloat(int id) { return m_Props.Get(id, 0f); }
        public void SetInt(string name, int v) { SetFloat(name, v); }
        public void SetInt(int id, int v) { SetFloat(id, v); }
        public int GetInt(string name) { return (int)GetFloat(name); }
        public int GetInt(int id) { return (int)GetFloat(id); }
        public void SetColor(string name, Color v) { m_Props.m_Values[Id(name)] = v; }
        public void SetColor(int id, Color v) { m_Props.m_Values[id] = v; }
        public Color GetColor(string name) { return m_Props.Get(Id(name), Color.white); }
        public Color GetColor(int id) { return m_Props.Get(id, Color.white); }
        public void SetVector(string name, Vector4 v) { m_Props.m_Values[Id(name)] = v; }
        public void SetVector(int id, Vector4 v) { m_Props.m_Values[id] = v; }
        public Vector4 GetVector(string name) { return m_Props.Get(Id(name), Vector4.zero); }
        public Vector4 GetVector(int id) { return m_Props.Get(id, Vector4.zero); }
        public void SetMatrix(string name, Matrix4x4 v) { m_Props.m_Values[Id(name)] = v; }
        public void SetMatrix(int id, Matrix4x4 v) { m_Props.m_Values[id] = v; }
        public void SetTexture(string name, Texture v) { m_Props.m_Values[Id(name)] = v; }
        public void SetTexture(int id, Texture v) { m_Props.m_Values[id] = v; }
        public Texture GetTexture(string name) { return m_Props.Get<Texture>(Id(name), null); }
        public Texture GetTexture(int id) { return m_Props.Get<Texture>(id, null); }
        public void SetTextureOffset(string name, Vector2 v) { m_Props.m_Values[Id(name + "_ST_Offset")] = v; }
        public Vector2 GetTextureOffset(string name) { return m_Props.Get(Id(name + "_ST_Offset"), Vector2.zero); }
        public void SetTextureScale(string name, Vector2 v) { m_Props.m_Values[Id(name + "_ST_Scale")] = v; }
        public Vector2 GetTextureScale(string name) { return m_Props.Get(Id(name + "_ST_Scale"), Vector2.one); }
        public void SetVectorArray(string name, Vector4[] v) { m_Props.m_Values[Id(name)] = v; }
        public void SetVectorArray(int id, Vector4[] v) { m_Props.m_Values[id] = v; }
        /// <summary>
        /// The tag is looked up in the material's own property store under a "tag:" key, and
        /// searchFallbacks is ignored. Unity reads the tag from the shader's subshader and can
        /// follow its fallbacks.
        /// </summary>
        public string GetTag(string tag, bool searchFallbacks) { return m_Props.Get(Id("tag:" + tag), ""); }
        public string GetTag(string tag, bool searchFallbacks, string defaultValue) { return m_Props.Get(Id("tag:" + tag), defaultValue); }
        public void CopyPropertiesFromMaterial(Material mat) { foreach (var kv in mat.m_Props.m_Values) m_Props.m_Values[kv.Key] = kv.Value; }
        /// <summary>
        /// Leaves this material unchanged. Unity sets its colors and floats to the interpolation
        /// between start and end at t.
        /// </summary>
        public void Lerp(Material start, Material end, float t) { }
        internal override Object CloneObject(Dictionary<Object, Object> map) { return new Material(this); }
    }

    public sealed class MaterialPropertyBlock
    {
        readonly PropertyStore m_Props = new PropertyStore();
        public void Clear() { m_Props.m_Values.Clear(); }
        public void SetFloat(string name, float v) { m_Props.m_Values[Shader.PropertyToID(name)] = v; }
        public void SetFloat(int id, float v) { m_Props.m_Values[id] = v; }
        public void SetInt(string name, int v) { SetFloat(name, v); }
        public void SetInt(int id, int v) { SetFloat(id, v); }
        public void SetColor(string name, Color v) { m_Props.m_Values[Shader.PropertyToID(name)] = v; }
        public void SetColor(int id, Color v) { m_Props.m_Values[id] = v; }
        public void SetVector(string name, Vector4 v) { m_Props.m_Values[Shader.PropertyToID(name)] = v; }
        public void SetVector(int id, Vector4 v) { m_Props.m_Values[id] = v; }
        public void SetMatrix(string name, Matrix4x4 v) { m_Props.m_Values[Shader.PropertyToID(name)] = v; }
        public void SetMatrix(int id, Matrix4x4 v) { m_Props.m_Values[id] = v; }
        public void SetTexture(string name, Texture v) { m_Props.m_Values[Shader.PropertyToID(name)] = v; }
        public void SetTexture(int id, Texture v) { m_Props.m_Values[id] = v; }
        public void SetVectorArray(string name, Vector4[] v) { m_Props.m_Values[Shader.PropertyToID(name)] = v; }
        public void SetVectorArray(int id, Vector4[] v) { m_Props.m_Values[id] = v; }
        public float GetFloat(string name) { return m_Props.Get(Shader.PropertyToID(name), 0f); }
        public float GetFloat(int id) { return m_Props.Get(id, 0f); }
        public Color GetColor(int id) { return m_Props.Get(id, Color.clear); }
        public Color GetColor(string name) { return m_Props.Get(Shader.PropertyToID(name), Color.clear); }
        public Vector4 GetVector(string name) { return m_Props.Get(Shader.PropertyToID(name), Vector4.zero); }
        public Vector4 GetVector(int id) { return m_Props.Get(id, Vector4.zero); }
        public Texture GetTexture(int id) { return m_Props.Get<Texture>(id, null); }
        internal void CopyTo(MaterialPropertyBlock o) { foreach (var kv in m_Props.m_Values) o.m_Props.m_Values[kv.Key] = kv.Value; }
    }

    public sealed class ShaderVariantCollection : Object
    {
        /// <summary>
        /// Does nothing here. Unity compiles the collected shader variants so that first use does
        /// not stall.
        /// </summary>
        public void WarmUp() { }
        public void Clear() { }
    }
}
