// Stands in for the Unity engine (UnityEngine.Resources): Resources.Load("a/b") reads DATA/Resources/a/b.* (FORMAT.md).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public sealed class Resources
    {
        static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance) { return AssetFiles.Load(AssetFiles.FindFile(Root, path), systemTypeInstance); }
        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
        public static ResourceRequest LoadAsync(string path, Type type) { return new ResourceRequest { m_Asset = Load(path, type) }; }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static T[] LoadAll<T>(string path) where T : Object { var a = LoadAll(path, typeof(T)); var r = new T[a.Length]; Array.Copy(a, r, a.Length); return r; }
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            var dir = Path.Combine(Root, path);
            var r = new List<Object>();
            if (!Directory.Exists(dir)) return AssetFiles.LoadWithSubAssets(AssetFiles.FindFile(Root, path), systemTypeInstance);
            foreach (var f in Directory.GetFiles(dir))
            {
                if (f.EndsWith(".meta")) continue;
                var o = AssetFiles.Load(f, systemTypeInstance);
                if (o != null) r.Add(o);
            }
            return r.ToArray();
        }
        public static Object GetBuiltinResource(Type type, string path) { return null; }
        public static T GetBuiltinResource<T>(string path) where T : Object { return null; }
        public static void UnloadAsset(Object assetToUnload) { AssetFiles.Forget(assetToUnload); }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
        public static Object[] FindObjectsOfTypeAll(Type type) { return Object.FindObjectsOfType(type); }
        public static T[] FindObjectsOfTypeAll<T>() where T : Object { return Object.FindObjectsOfType<T>(); }
    }
}
