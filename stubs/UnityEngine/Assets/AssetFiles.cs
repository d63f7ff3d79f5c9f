// Stands in for the Unity engine's asset storage (not Unity API): reads asset files of the data folder in the plain format of FORMAT.md.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    internal static class AssetFiles
    {
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
        static readonly string[] s_TextExt = { ".txt", ".bytes", ".json", ".xml", ".lua", ".csv", ".html", ".htm", ".yaml", ".fnt" };

        internal static string FindFile(string folder, string name)
        {
            if (!Directory.Exists(folder)) return null;
            string full = Path.Combine(folder, name.Replace('\\', '/'));
            if (File.Exists(full)) return full;
            string dir = Path.GetDirectoryName(full), stem = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            foreach (var f in Directory.GetFiles(dir))
                if (string.Equals(Path.GetFileNameWithoutExtension(f), stem, StringComparison.OrdinalIgnoreCase) && !f.EndsWith(".meta")) return f;
            return null;
        }

        internal static Object Load(string file, Type type)
        {
            if (file == null) return null;
            if (type == null) type = typeof(Object);
            string key = Path.GetFullPath(file) + "|" + type.FullName;
            Object o;
            if (s_Cache.TryGetValue(key, out o) && o) return o;
            o = Read(file, type);
            if (o != null && type.IsInstanceOfType(o)) { s_Cache[key] = o; return o; }
            return null;
        }

        internal static Object[] LoadWithSubAssets(string file, Type type)
        {
            if (file == null) return new Object[0];
            if (typeof(Sprite).IsAssignableFrom(type) && File.Exists(file + ".sprites"))
            {
                var tex = (Texture2D)Load(file, typeof(Texture2D));
                var r = new List<Object>();
                foreach (var line in File.ReadAllLines(file + ".sprites"))
                {
                    var p = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (p.Length < 5 || p[0].StartsWith("#")) continue;
                    Func<int, float> f = i => float.Parse(p[i], System.Globalization.CultureInfo.InvariantCulture);
                    var s = Sprite.Create(tex, new Rect(f(1), f(2), f(3), f(4)), p.Length >= 7 ? new Vector2(f(5), f(6)) : new Vector2(0.5f, 0.5f));
                    s.name = p[0];
                    r.Add(s);
                }
                return r.ToArray();
            }
            var o = Load(file, type);
            return o == null ? new Object[0] : new[] { o };
        }

        static Object Read(string file, Type type)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant(), name = Path.GetFileNameWithoutExtension(file);
            Object o;
            if (ext == ".png" || ext == ".jpg" || ext == ".jpeg" || ext == ".tga")
            {
                var tex = new Texture2D(2, 2) { name = name };
                tex.LoadImage(File.ReadAllBytes(file));
                if (typeof(Sprite).IsAssignableFrom(type)) o = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
                else o = tex;
            }
            else if (ext == ".prefab") o = ReadPrefab(file);
            else if (ext == ".playable") o = ReadTimeline(file);
            else if (ext == ".mat") o = new Material(Shader.Find(File.ReadAllText(file).Trim()));
            else if (ext == ".asset" && typeof(ScriptableObject).IsAssignableFrom(type) && type != typeof(ScriptableObject))
            {
                var so = ScriptableObject.CreateInstance(type);
                JsonUtility.FromJsonOverwrite(File.ReadAllText(file), so);
                o = so;
            }
            else if (Array.IndexOf(s_TextExt, ext) >= 0 || typeof(TextAsset).IsAssignableFrom(type) || ext.Length == 0) o = new TextAsset(File.ReadAllBytes(file));
            else o = new TextAsset(File.ReadAllBytes(file));
            o.name = name;
            return o;
        }

        static Type FindType(string n, Type baseType)
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = a.GetType(n, false);
                if (t != null && baseType.IsAssignableFrom(t)) return t;
            }
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] ts;
                try { ts = a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { ts = Array.FindAll(e.Types, x => x != null); }
                foreach (var t in ts) if (t.Name == n && baseType.IsAssignableFrom(t)) return t;
            }
            return null;
        }

        static Timeline.TimelineAsset ReadTimeline(string file)
        {
            var tl = ScriptableObject.CreateInstance<Timeline.TimelineAsset>();
            Timeline.TrackAsset track = null;
            foreach (var raw in File.ReadAllLines(file))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                var p = line.Split(new[] { ' ', '\t' }, 5, StringSplitOptions.RemoveEmptyEntries);
                var inv = System.Globalization.CultureInfo.InvariantCulture;
                if (p[0] == "duration" && p.Length > 1) { tl.durationMode = Timeline.TimelineAsset.DurationMode.FixedLength; tl.fixedDuration = double.Parse(p[1], inv); }
                else if (p[0] == "track" && p.Length > 1)
                {
                    var t = FindType(p[1], typeof(Timeline.TrackAsset));
                    if (t == null) { Debug.LogWarning(file + ": no track type " + p[1]); track = null; continue; }
                    track = tl.CreateTrack(t, null, p.Length > 2 ? string.Join(" ", p, 2, p.Length - 2) : t.Name);
                }
                else if (p[0] == "clip" && p.Length > 2 && track != null)
                {
                    var clip = track.CreateDefaultClip();
                    clip.start = double.Parse(p[1], inv); clip.duration = double.Parse(p[2], inv);
                    string rest = p.Length > 3 ? line.Substring(line.IndexOf(p[3], line.IndexOf(p[2]) + p[2].Length)) : "";
                    if (rest.Length > 0 && rest[0] != '{')
                    {
                        int sp = rest.IndexOf(' ');
                        var at = FindType(sp < 0 ? rest : rest.Substring(0, sp), typeof(ScriptableObject));
                        if (at != null) clip.asset = ScriptableObject.CreateInstance(at);
                        rest = sp < 0 ? "" : rest.Substring(sp + 1).Trim();
                    }
                    if (rest.StartsWith("{") && clip.asset != null) JsonUtility.FromJsonOverwrite(rest, clip.asset);
                    clip.displayName = clip.asset != null ? clip.asset.GetType().Name : "";
                }
            }
            return tl;
        }

        static Type ComponentType(string n) { return FindType(n, typeof(Component)); }

        static GameObject ReadPrefab(string file)
        {
            GameObject root = null;
            var stack = new List<GameObject>();
            var fields = new List<KeyValuePair<GameObject, string>>();
            foreach (var raw in File.ReadAllLines(file))
            {
                if (raw.Trim().Length == 0 || raw.TrimStart().StartsWith("#")) continue;
                int depth = (raw.Length - raw.TrimStart(' ').Length) / 2;
                string line = raw.Trim();
                if (line.StartsWith("@"))
                {
                    if (depth > 0 && stack.Count >= depth) fields.Add(new KeyValuePair<GameObject, string>(stack[depth - 1], line.Substring(1)));
                    continue;
                }
                bool inactive = line.StartsWith("!");
                if (inactive) line = line.Substring(1).Trim();
                string[] parts = line.Split(new[] { ':' }, 2);
                var go = new GameObject(parts[0].Trim()) { m_IsAsset = root == null };
                if (root == null) root = go;
                else
                {
                    while (stack.Count > depth) stack.RemoveAt(stack.Count - 1);
                    go.transform.SetParent(stack.Count > 0 ? stack[stack.Count - 1].transform : root.transform, false);
                }
                while (stack.Count > depth) stack.RemoveAt(stack.Count - 1);
                stack.Add(go);
                if (parts.Length > 1)
                    foreach (var c in parts[1].Split(','))
                    {
                        string cn = c.Trim();
                        if (cn.Length == 0) continue;
                        var t = ComponentType(cn);
                        if (t == null) Debug.LogWarning("Prefab " + file + ": no component type " + cn);
                        else go.AddComponent(t);
                    }
                if (inactive) go.SetActive(false);
            }
            foreach (var f in fields) SetField(file, root, f.Key, f.Value);
            return root;
        }

        // "@Component.field = value": object fields take paths below the root ("." the root), comma-separated for arrays.
        static void SetField(string file, GameObject root, GameObject go, string line)
        {
            int eq = line.IndexOf('='), dot = line.IndexOf('.');
            if (eq < 0 || dot < 0 || dot > eq) { Debug.LogWarning("Prefab " + file + ": bad field line " + line); return; }
            string cn = line.Substring(0, dot).Trim(), fn = line.Substring(dot + 1, eq - dot - 1).Trim(), v = line.Substring(eq + 1).Trim();
            Component comp = null;
            foreach (var c in go.GetComponents<Component>()) if (c.GetType().Name == cn || c.GetType().FullName == cn) comp = c;
            var fi = comp == null ? null : comp.GetType().GetField(fn, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (fi == null) { Debug.LogWarning("Prefab " + file + ": no field " + cn + "." + fn); return; }
            var ft = fi.FieldType;
            var et = ft.IsArray ? ft.GetElementType() : ft;
            Func<string, object> one = x =>
            {
                x = x.Trim();
                if (!typeof(Object).IsAssignableFrom(et)) return et.IsEnum ? Enum.Parse(et, x) : Convert.ChangeType(x, et, System.Globalization.CultureInfo.InvariantCulture);
                var t = x == "." ? root.transform : root.transform.Find(x);
                if (t == null) { Debug.LogWarning("Prefab " + file + ": no object " + x); return null; }
                return et == typeof(GameObject) ? (object)t.gameObject : t.GetComponent(et);
            };
            if (!ft.IsArray) { fi.SetValue(comp, one(v)); return; }
            var parts = v.Length == 0 ? new string[0] : v.Split(',');
            var arr = Array.CreateInstance(et, parts.Length);
            for (int i = 0; i < parts.Length; i++) arr.SetValue(one(parts[i]), i);
            fi.SetValue(comp, arr);
        }

        internal static void Forget(Object o)
        {
            foreach (var k in new List<string>(s_Cache.Keys)) if (ReferenceEquals(s_Cache[k], o)) s_Cache.Remove(k);
        }
    }
}
