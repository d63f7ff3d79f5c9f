// Stands in for the Unity engine (UnityEngine.AssetBundle): a bundle is a folder DATA/AssetBundles/<name>/ of asset files (FORMAT.md).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Bundles are folders below the data path's AssetBundles. Resolve tries the path itself, then
    /// under that root the whole path, its file name and its name without extension; a folder
    /// already open is refused. Assets come from AssetFiles by path or by file stem, and the async
    /// calls load at once and wrap the result.
    /// </summary>
    public class AssetBundle : Object
    {
        static readonly List<AssetBundle> s_Loaded = new List<AssetBundle>();
        string m_Folder;

        static string Root { get { return Path.Combine(Application.dataPath, "AssetBundles"); } }
        static string Resolve(string path)
        {
            if (Directory.Exists(path)) return path;
            var f = Path.Combine(Root, path);
            if (Directory.Exists(f)) return f;
            f = Path.Combine(Root, Path.GetFileName(path));
            if (Directory.Exists(f)) return f;
            f = Path.Combine(Root, Path.GetFileNameWithoutExtension(path));
            return Directory.Exists(f) ? f : null;
        }
        static AssetBundle Open(string folder, string name)
        {
            if (folder == null) { Debug.LogError("Unable to open archive file: " + name); return null; }
            foreach (var b in s_Loaded) if (b.m_Folder == folder) { Debug.LogError("The AssetBundle '" + name + "' can't be loaded because another AssetBundle with the same files is already loaded."); return null; }
            var ab = new AssetBundle { m_Folder = folder, name = Path.GetFileName(folder) };
            s_Loaded.Add(ab);
            return ab;
        }
        public static AssetBundle LoadFromFile(string path) { return Open(Resolve(path), path); }
        /// <summary>
        /// The CRC and offset are ignored here, while Unity checks the CRC and reads from the
        /// offset.
        /// </summary>
        public static AssetBundle LoadFromFile(string path, uint crc) { return LoadFromFile(path); }
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset) { return LoadFromFile(path); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return new AssetBundleCreateRequest { m_Bundle = LoadFromFile(path) }; }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc) { return LoadFromFileAsync(path); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc, ulong offset) { return LoadFromFileAsync(path); }
        public static IEnumerable<AssetBundle> GetAllLoadedAssetBundles() { return s_Loaded.ToArray(); }

        public bool isStreamedSceneAssetBundle { get { return false; } }
        public bool Contains(string name) { return AssetFiles.FindFile(m_Folder, name) != null || FindByName(name) != null; }
        string FindByName(string name)
        {
            var f = AssetFiles.FindFile(m_Folder, name);
            if (f != null) return f;
            var stem = Path.GetFileNameWithoutExtension(name);
            foreach (var x in Directory.GetFiles(m_Folder, "*", SearchOption.AllDirectories))
                if (string.Equals(Path.GetFileNameWithoutExtension(x), stem, StringComparison.OrdinalIgnoreCase)) return x;
            return null;
        }
        public string[] GetAllAssetNames()
        {
            var r = new List<string>();
            foreach (var x in Directory.GetFiles(m_Folder, "*", SearchOption.AllDirectories)) r.Add(Path.GetRelativePath(m_Folder, x).Replace('\\', '/').ToLowerInvariant());
            return r.ToArray();
        }
        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type) { return AssetFiles.Load(FindByName(name), type); }
        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync<T>(string name) { return LoadAssetAsync(name, typeof(T)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type) { var a = LoadAsset(name, type); return new AssetBundleRequest { m_Assets = a == null ? new Object[0] : new[] { a } }; }
        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }
        public T[] LoadAllAssets<T>() where T : Object { var a = LoadAllAssets(typeof(T)); var r = new T[a.Length]; Array.Copy(a, r, a.Length); return r; }
        public Object[] LoadAllAssets(Type type)
        {
            var r = new List<Object>();
            foreach (var x in Directory.GetFiles(m_Folder, "*", SearchOption.AllDirectories)) { var o = AssetFiles.Load(x, type); if (o != null) r.Add(o); }
            return r.ToArray();
        }
        public AssetBundleRequest LoadAllAssetsAsync() { return new AssetBundleRequest { m_Assets = LoadAllAssets() }; }
        public AssetBundleRequest LoadAllAssetsAsync(Type type) { return new AssetBundleRequest { m_Assets = LoadAllAssets(type) }; }
        public AssetBundleRequest LoadAllAssetsAsync<T>() { return LoadAllAssetsAsync(typeof(T)); }
        public T[] LoadAssetWithSubAssets<T>(string name) where T : Object { var a = LoadAssetWithSubAssets(name, typeof(T)); var r = new T[a.Length]; Array.Copy(a, r, a.Length); return r; }
        /// <summary>
        /// Only the main asset comes back, while Unity's untyped overload also gives the
        /// sub-assets.
        /// </summary>
        public Object[] LoadAssetWithSubAssets(string name) { var a = LoadAsset(name); return a == null ? new Object[0] : new[] { a }; }
        public Object[] LoadAssetWithSubAssets(string name, Type type) { return AssetFiles.LoadWithSubAssets(FindByName(name), type); }
        /// <summary>
        /// The flag is ignored: loaded assets stay, while Unity destroys them when it is true.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { s_Loaded.Remove(this); m_Destroyed = true; }
    }

    public class AssetBundleCreateRequest : AsyncOperation { internal AssetBundle m_Bundle; public AssetBundle assetBundle { get { return m_Bundle; } } }
    public class AssetBundleRequest : AsyncOperation
    {
        internal Object[] m_Assets;
        public Object asset { get { return m_Assets != null && m_Assets.Length > 0 ? m_Assets[0] : null; } }
        public Object[] allAssets { get { return m_Assets ?? new Object[0]; } }
    }

    public struct Hash128
    {
        readonly string m_Text;
        Hash128(string t) { m_Text = t; }
        public bool isValid { get { return !string.IsNullOrEmpty(m_Text); } }
        public static Hash128 Parse(string hashString) { return new Hash128(hashString); }
        public static Hash128 Compute(string data) { ulong h = 14695981039346656037; foreach (var c in data ?? "") h = (h ^ c) * 1099511628211; return new Hash128(h.ToString("x16") + h.ToString("x16")); }
        public override string ToString() { return m_Text ?? "00000000000000000000000000000000"; }
    }
}
