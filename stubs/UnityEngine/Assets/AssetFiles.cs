// Stands in for the Unity engine's asset storage (not Unity API): reads asset files of the data folder in the plain format of FORMAT.md.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Finds an asset file in a folder by path or by stem and reads it by extension into a texture,
    /// sprite, prefab, timeline, material, font, clip, controller, ScriptableObject or TextAsset.
    /// The result is cached per full path and type, and Forget drops an object from the cache. A
    /// prefab is indented lines of objects and components, two spaces a level and '!' for inactive.
    /// Its '@' field lines are applied only after every object exists, so a value can point at any
    /// object of the prefab. Type names in prefabs and timelines are resolved across loaded
    /// assemblies, by full name first, then by short name.
    /// </summary>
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
            else if (ext == ".ttf" || ext == ".otf") o = new Font();
            else if (ext == ".anim") o = ReadClip(file);
            else if (ext == ".controller") o = ReadController(file);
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

        static bool s_PlayerAssembliesLoaded;

        // Unity has the player's assemblies loaded at start: those the loaded ones reference (transitively)
        // that lie beside the program are loaded before the first search.
        static void LoadPlayerAssemblies()
        {
            if (s_PlayerAssembliesLoaded) return;
            s_PlayerAssembliesLoaded = true;
            var list = new List<System.Reflection.Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            var seen = new HashSet<string>();
            foreach (var a in list) seen.Add(a.GetName().Name);
            for (int i = 0; i < list.Count; i++)
                foreach (var r in list[i].GetReferencedAssemblies())
                    if (seen.Add(r.Name) && File.Exists(Path.Combine(AppContext.BaseDirectory, r.Name + ".dll"))) list.Add(System.Reflection.Assembly.Load(r));
        }

        static Type FindType(string n, Type baseType)
        {
            LoadPlayerAssemblies();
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

        // ".anim": lines "length SECONDS".
        static AnimationClip ReadClip(string file)
        {
            var clip = new AnimationClip();
            foreach (var line in File.ReadAllLines(file))
            {
                var p = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // Only the length is read; the clip gets no curves or events, unlike a Unity clip.
                if (p.Length > 1 && p[0] == "length") clip.length = float.Parse(p[1], System.Globalization.CultureInfo.InvariantCulture);
            }
            return clip;
        }

        // ".controller": one state a line, "State [Clip]"; the clip name (the state's name if none) is what an override replaces.
        static RuntimeAnimatorController ReadController(string file)
        {
            var c = new RuntimeAnimatorController();
            foreach (var line in File.ReadAllLines(file))
            {
                var p = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length > 0 && !p[0].StartsWith("#")) c.m_States[Animator.StringToHash(p[0])] = p.Length > 1 ? p[1] : p[0];
            }
            return c;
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

        const System.Reflection.BindingFlags Members = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;

        // "@Component.path = value" or "@GameObject.path = value": the path names a field or property, then the
        // fields of nested serializable objects and array elements ("typeDatas[0].cells[1].ePriority").
        static void SetField(string file, GameObject root, GameObject go, string line)
        {
            int eq = line.IndexOf('='), dot = line.IndexOf('.');
            if (eq < 0 || dot < 0 || dot > eq) { Debug.LogWarning("Prefab " + file + ": bad field line " + line); return; }
            string cn = line.Substring(0, dot).Trim(), path = line.Substring(dot + 1, eq - dot - 1).Trim(), v = line.Substring(eq + 1).Trim();
            object target = cn == "GameObject" ? go : null;
            foreach (var c in go.GetComponents<Component>()) if (c.GetType().Name == cn || c.GetType().FullName == cn) target = c;
            try
            {
                if (target == null) throw new MissingMemberException(cn);
                Assign(target, target.GetType(), System.Text.RegularExpressions.Regex.Split(path, @"\.|(?=\[)"), 0, t => Value(file, root, t, v));
            }
            catch (MissingMemberException) { Debug.LogWarning("Prefab " + file + ": no field " + cn + "." + path); }
        }

        // Sets steps[k..] below o (of type t) and gives back o; an array grows to the index, a nested object not made yet is made.
        static object Assign(object o, Type t, string[] steps, int k, Func<Type, object> value)
        {
            if (k == steps.Length) return value(t);
            string s = steps[k];
            if (s.StartsWith("["))
            {
                int n = int.Parse(s.Substring(1, s.Length - 2));
                var arr = (Array)o;
                if (arr == null || arr.Length <= n)
                {
                    var grown = Array.CreateInstance(t.GetElementType(), n + 1);
                    if (arr != null) Array.Copy(arr, grown, arr.Length);
                    arr = grown;
                }
                arr.SetValue(Assign(arr.GetValue(n), t.GetElementType(), steps, k + 1, value), n);
                return arr;
            }
            if (o == null) o = Activator.CreateInstance(t);
            var f = o.GetType().GetField(s, Members);
            var p = f == null ? o.GetType().GetProperty(s, Members) : null;
            if (f == null && p == null) throw new MissingMemberException(t.Name, s);
            object cur = f != null ? f.GetValue(o) : k + 1 < steps.Length ? p.GetValue(o) : null;
            var nv = Assign(cur, f != null ? f.FieldType : p.PropertyType, steps, k + 1, value);
            if (f != null) f.SetValue(o, nv); else p.SetValue(o, nv);
            return o;
        }

        // A value of type t: a comma-separated list for an array; for an object "res:PATH" an asset of Resources/
        // ("res:PATH#NAME" its sub-asset NAME) or else a path below the root ("." the root); else a number, enum or string.
        static object Value(string file, GameObject root, Type t, string v)
        {
            if (t.IsArray)
            {
                var parts = v.Length == 0 ? new string[0] : v.Split(',');
                var arr = Array.CreateInstance(t.GetElementType(), parts.Length);
                for (int i = 0; i < parts.Length; i++) arr.SetValue(Value(file, root, t.GetElementType(), parts[i].Trim()), i);
                return arr;
            }
            if (!typeof(Object).IsAssignableFrom(t)) return t.IsEnum ? Enum.Parse(t, v) : Convert.ChangeType(v, t, System.Globalization.CultureInfo.InvariantCulture);
            if (v.StartsWith("res:"))
            {
                string path = v.Substring(4);
                int hash = path.IndexOf('#');
                Object asset = hash < 0 ? Resources.Load(path, t) : null;
                if (hash >= 0) foreach (var a in Resources.LoadAll(path.Substring(0, hash), t)) if (a.name == path.Substring(hash + 1)) asset = a;
                if (asset == null) Debug.LogWarning("Prefab " + file + ": no asset " + v);
                return asset;
            }
            var tr = v == "." ? root.transform : root.transform.Find(v);
            if (tr == null) { Debug.LogWarning("Prefab " + file + ": no object " + v); return null; }
            return t == typeof(GameObject) ? (object)tr.gameObject : tr.GetComponent(t);
        }

        internal static void Forget(Object o)
        {
            foreach (var k in new List<string>(s_Cache.Keys)) if (ReferenceEquals(s_Cache[k], o)) s_Cache.Remove(k);
        }
    }
}
