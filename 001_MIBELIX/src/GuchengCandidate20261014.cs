/*
 * Serves a fixed set of scene, map-texture, environment, prefab, atlas and cutscene assets from
 * asset bundles kept in one folder under the data path. Callers ask IsAsset, TryStreamed or
 * TryAsync whether a location belongs here, and GetAsset then picks a source in order: the NPC
 * equipment class, the allowlisted content bundle (or the cutscene bundle), then the environment
 * art bundle chosen by AssetGrid. Bundles and name tables are loaded lazily into static fields on
 * first use and kept afterwards, and loaded objects are added to MResAssetPool with a retained
 * reference. Timeline clips that set a model's uniform scale and play a sound once are defined
 * alongside.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ZalnoRel;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using MoonCommonLib;

namespace MIBELIX
{
    public static class GuchengCandidate20261014
    {
        /// <summary>
        /// Bundles are cached in these fields once loaded and are never unloaded here; a null field
        /// means not yet loaded, or that the last load failed.
        /// </summary>
        private static AssetBundle scene;
        private static AssetBundle art;
        private static AssetBundle eightScenes;
        private static AssetBundle eightArt;
        private static AssetBundle content;
        private static AssetBundle cutscenes;
        /// <summary>
        /// Maps a normalized key to the full bundle asset name; names from the cutscene bundle
        /// carry a "CUT:" prefix so GetContent knows which bundle to load from.
        /// </summary>
        private static Dictionary<string, string> contentNames;
        private static readonly HashSet<string> contentAllowed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Set after one full atlas registration pass, so later calls only probe the first listed
        /// atlas instead of walking the whole list.
        /// </summary>
        private static bool atlasReady;
        /// <summary>
        /// Builds the lookup key: slashes unified, lowercased, then at most one known extension
        /// stripped, e.g. "UI\\Atlas\\Foo.PNG" becomes "ui/atlas/foo"; unknown extensions are kept.
        /// </summary>
        static string ContentKey(string s)
        {
            if (string.IsNullOrEmpty(s)) return "";
            s = s.Replace('\\', '/').ToLowerInvariant();
            string[] x = { ".prefab", ".anim", ".png", ".jpg", ".playable", ".asset" };
            for (int i = 0; i < x.Length; i++)
                if (s.EndsWith(x[i])) return s.Substring(0, s.Length - x[i].Length);
            return s;
        }
        static void InitContent()
        {
            // The dictionary is created before the allowlist check, so a missing allowlist still
            // counts as initialized: the tables stay empty, content stays null, and no later call
            // retries.
            if (contentNames != null) return;
            contentNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string list = Path.Combine(Folder, "ancient-content-allowlist.txt");
            if (!File.Exists(list)) return;
            foreach (string p in File.ReadAllLines(list))
                if (!string.IsNullOrEmpty(p)) contentAllowed.Add(ContentKey(p));
            content = AssetBundle.LoadFromFile(Path.Combine(Folder, "ancient-content-2018.bundle"));
            if (content == null) throw new Exception("古城候選魔物資源包載入失敗");
            string[] names = content.GetAllAssetNames();
            for (int i = 0; i < names.Length; i++)
            {
                string n = names[i];
                // Only names under a "/resources/" folder are indexed, keyed by the part after it
                // (11 is the length of "/resources/"), e.g. "assets/x/resources/ui/atlas/a.png"
                // gives key "ui/atlas/a".
                int r = n.ToLowerInvariant().IndexOf("/resources/");
                if (r >= 0) contentNames[ContentKey(n.Substring(r + 11))] = n;
            }
            string cutPath = Path.Combine(Folder, "ancient-cutscenes-2018.bundle");
            if (File.Exists(cutPath))
            {
                cutscenes = AssetBundle.LoadFromFile(cutPath);
                if (cutscenes == null) throw new Exception("古城候選過場資源包載入失敗");
                names = cutscenes.GetAllAssetNames();
                for (int i = 0; i < names.Length; i++)
                {
                    string n = names[i];
                    int r = n.ToLowerInvariant().IndexOf("/resources/");
                    // Cutscene entries are added after content entries, so on a shared key the
                    // cutscene asset wins.
                    if (r >= 0) contentNames[ContentKey(n.Substring(r + 11))] = "CUT:" + n;
                }
            }
        }
        /// <summary>
        /// Registers the private atlases listed in the text file with MAtlasMgr, putting the
        /// texture into the asset pool first and retaining both pool and atlas references.
        /// </summary>
        static void EnsureContentAtlases()
        {
            // Nothing is done until the atlas manager reports it is initialized, so early calls
            // are skipped and a later IsAsset call performs the registration.
            if (!MSingleton<ZalnoRel.MAtlasMgr>.singleton.IsInited) return;
            InitContent();
            if (content == null) return;
            string list = Path.Combine(Folder, "ancient-private-atlases.txt");
            if (!File.Exists(list)) return;
            string[] atlases = File.ReadAllLines(list);
            // HasAtlas on the first listed atlas serves as a cheap check that registration is
            // still in effect; if it is gone, the full loop runs again.
            if (atlasReady && atlases.Length > 0)
            {
                string probe = "UI/Atlas/" + atlases[0];
                uint ph = MSingleton<ZalnoRel.MResLoader>.singleton.GetLocationHash(ref probe, ".png");
                if (MSingleton<ZalnoRel.MAtlasMgr>.singleton.HasAtlas(ph)) return;
            }
            for (int i = 0; i < atlases.Length; i++)
            {
                string a = atlases[i];
                string png = "UI/Atlas/" + a;
                uint h = MSingleton<ZalnoRel.MResLoader>.singleton.GetLocationHash(ref png, ".png");
                // Atlases that are already registered are skipped, so a repeated pass leaves each
                // atlas with one retained reference.
                if (MSingleton<ZalnoRel.MAtlasMgr>.singleton.HasAtlas(h)) continue;
                string external;
                if (!contentNames.TryGetValue(ContentKey(png), out external)) throw new Exception("古城專用圖集缺失 " + a);
                var tex = content.LoadAsset<Texture2D>(external);
                var sprites = content.LoadAssetWithSubAssets<Sprite>(external);
                // An atlas needs both its texture and at least one sprite sub-asset; either one
                // missing stops the whole pass with an exception.
                if (tex == null || sprites.Length == 0) throw new Exception("古城專用圖集不完整 " + a);
                MSingleton<ZalnoRel.MResAssetPool>.singleton.AddAssetToPool(h, tex, null);
                MSingleton<ZalnoRel.MResAssetPool>.singleton.AssetRefRetain(h);
                var m = MSingleton<ZalnoRel.MAtlasMgr>.singleton.AddAtlas(h, tex, sprites);
                m.RetainRef();
            }
            atlasReady = true;
        }
        static bool IsContent(string location)
        {
            InitContent();
            return contentAllowed.Contains(ContentKey(location));
        }
        /// <summary>
        /// Loads an allowlisted content asset and adds it to the pool under the hash of the
        /// location without extension plus the caller's suffix, then retains that hash once per
        /// call.
        /// </summary>
        static UnityEngine.Object GetContent(Type type, string location, string suffix)
        {
            InitContent();
            string n;
            // A location that is allowlisted but absent from both bundles fails here rather than
            // returning null.
            if (!contentNames.TryGetValue(ContentKey(location), out n)) throw new Exception("古城候選內容缺失 " + location);
            AssetBundle b = content;
            if (n.StartsWith("CUT:"))
            {
                n = n.Substring(4);
                b = cutscenes;
            }
            var o = b.LoadAsset(n, type);
            if (o == null) throw new Exception("古城候選內容型別不符 " + location);
            // Unlike ContentKey, this keeps the caller's casing and only strips the extension,
            // because GetLocationHash receives the location as the caller wrote it.
            string clean = location;
            string[] ext = { ".png", ".jpg", ".prefab", ".anim", ".playable", ".asset" };
            for (int i = 0; i < ext.Length; i++)
                if (clean.EndsWith(ext[i], StringComparison.OrdinalIgnoreCase))
                {
                    clean = clean.Substring(0, clean.Length - ext[i].Length);
                    break;
                }
            uint h = MSingleton<ZalnoRel.MResLoader>.singleton.GetLocationHash(ref clean, suffix);
            MSingleton<ZalnoRel.MResAssetPool>.singleton.AddAssetToPool(h, o, null);
            MSingleton<ZalnoRel.MResAssetPool>.singleton.AssetRefRetain(h);
            return o;
        }
        /// <summary>
        /// Keys are matched against scene IDs in PrepareLocalScene; values are grid names used to
        /// pick bundles and match locations, and several IDs share the same grid.
        /// </summary>
        private static readonly Dictionary<uint, string> Maps = new Dictionary<uint, string>
        {
            {55, "sc_gucheng_001"},
            {526, "sc_gcchengbao_001"},
            {527, "sc_gcchengbao_002"},
            {528, "sc_gcjianyu_001"},
            {529, "sc_gcgm_001"},
            {530, "sc_guchengxiudaoyuan_001"},
            {531, "sc_gcxiashuidao_001"},
            {532, "sc_gcqst_001"},
            {533, "sc_gcqst_002"},
            {77, "sc_gcchengbao_001"},
            {2329, "sc_gcchengbao_001"}
        };
        static string Folder
        {
            get { return Path.Combine(Application.dataPath, "Bytes/GuchengCandidate20261014"); }
        }

        /// <summary>
        /// Returns the grid whose map texture ("ui/texture/map/&lt;grid&gt;" with or without
        /// ".png") this location is, or whose name appears inside a sceneenvirodata/ or grass/
        /// path, e.g. "Grass/sc_gcqst_001_a" gives "sc_gcqst_001"; otherwise null.
        /// </summary>
        static string AssetGrid(string location)
        {
            if (string.IsNullOrEmpty(location)) return null;
            string l = location.ToLowerInvariant();
            foreach (string g in Maps.Values)
            {
                if (l == "ui/texture/map/" + g || l == "ui/texture/map/" + g + ".png"
                    || ((l.StartsWith("sceneenvirodata/") || l.StartsWith("grass/")) && l.Contains(g)))
                    return g;
            }
            return null;
        }
        /// <summary>
        /// Puts an allowlisted prefab into the pool ahead of use; it returns quietly for keys that
        /// are not allowlisted, not found, or not a prefab.
        /// </summary>
        public static void PrepareContentPrefab(string location)
        {
            if (string.IsNullOrEmpty(location)) return;
            InitContent();
            string key = ContentKey(location);
            string name;
            if (!contentAllowed.Contains(key) || !contentNames.TryGetValue(key, out name) || !name.EndsWith(".prefab", StringComparison.OrdinalIgnoreCase)) return;
            string clean = location;
            if (clean.EndsWith(".prefab", StringComparison.OrdinalIgnoreCase)) clean = clean.Substring(0, clean.Length - 7);
            uint h = MSingleton<ZalnoRel.MResLoader>.singleton.GetLocationHash(ref clean, ".prefab");
            // The pool lookup guards against loading and retaining the same prefab twice on
            // repeated calls.
            if (MSingleton<ZalnoRel.MResAssetPool>.singleton.GetAssetInPool(h) == null) GetContent(typeof(GameObject), location, ".prefab");
        }
        /// <summary>
        /// EnsureContentAtlases runs as a side effect of every check that is not claimed by the
        /// equipment class.
        /// </summary>
        public static bool IsAsset(string location)
        {
            if (AncientNpcEquipment20261016.IsAsset(location)) return true;
            EnsureContentAtlases();
            return AssetGrid(location) != null || IsContent(location);
        }
        /// <summary>
        /// The "sc_gucheng_001" grid has its own art bundle and every other grid shares one; a
        /// failed load leaves the field null, so the next call tries again.
        /// </summary>
        static AssetBundle ArtFor(string grid)
        {
            if (grid == "sc_gucheng_001")
            {
                if (art == null) art = AssetBundle.LoadFromFile(Path.Combine(Folder, "gucheng-candidate-art.bundle"));
                if (art == null) throw new Exception("古城候選環境包載入失敗");
                return art;
            }
            if (eightArt == null) eightArt = AssetBundle.LoadFromFile(Path.Combine(Folder, "ancient-eight-art.bundle"));
            if (eightArt == null) throw new Exception("古城周邊候選環境包載入失敗");
            return eightArt;
        }
        static void EnsureSceneBundle(string grid)
        {
            // The art bundle is loaded before the scene bundle for either grid.
            ArtFor(grid);
            if (grid == "sc_gucheng_001")
            {
                if (scene == null) scene = AssetBundle.LoadFromFile(Path.Combine(Folder, "gucheng-candidate-2018.bundle"));
                if (scene == null) throw new Exception("古城候選場景包載入失敗");
            }
            else
            {
                if (eightScenes == null) eightScenes = AssetBundle.LoadFromFile(Path.Combine(Folder, "ancient-eight-scenes.bundle"));
                if (eightScenes == null) throw new Exception("古城周邊候選場景包載入失敗");
            }
        }
        //本地場景路徑進入 Lua 前先補齊資產，讓傳送前就顯示古城新環境。
        public static void PrepareLocalScene(uint sceneID, string[] names)
        {
            string grid;
            // Acts only on a single scene name of the form "<grid>/<grid>", e.g. ID 55 with names
            // {"sc_gucheng_001/sc_gucheng_001"}; other IDs or name lists are left alone.
            if (Maps.TryGetValue(sceneID, out grid) && names != null && names.Length == 1 && names[0] == grid + "/" + grid)
                EnsureSceneBundle(grid);
        }
        public static bool TryStreamed(string location, LoadCallBack callback, object arg)
        {
            foreach (string g in Maps.Values)
            {
                // The comparison is exact and case-sensitive against "Scenes/<grid>/<grid>".
                if (location != "Scenes/" + g + "/" + g) continue;
                EnsureSceneBundle(g);
                // The callback runs synchronously with a null object, and true tells the caller
                // the location was handled here.
                if (callback != null) callback(null, arg, 0);
                return true;
            }
            return false;
        }
        public static UnityEngine.Object GetAsset(Type type, string location, string suffix)
        {
            if (AncientNpcEquipment20261016.IsAsset(location)) return AncientNpcEquipment20261016.GetAsset(type, location, suffix);
            if (IsContent(location)) return GetContent(type, location, suffix);
            string grid = AssetGrid(location);
            if (grid == null) throw new Exception("非候選資源: " + location);
            AssetBundle b = ArtFor(grid);
            string l = location.ToLowerInvariant();
            // Any-case ".png" is dropped from the lowercased location, so it compares with bundle
            // names that have their last extension removed.
            if (l.EndsWith(".png")) l = l.Substring(0, l.Length - 4);
            string[] names = b.GetAllAssetNames();
            for (int i = 0; i < names.Length; i++)
            {
                string n = names[i];
                string m = n.ToLowerInvariant();
                int r = m.IndexOf("/resources/");
                if (r < 0) continue;
                m = m.Substring(r + 11);
                int e = m.LastIndexOf('.');
                if (e >= 0) m = m.Substring(0, e);
                // A linear scan of every bundle name on each call; the first name whose path under
                // "/resources/" matches wins.
                if (m != l) continue;
                UnityEngine.Object o = b.LoadAsset(n, type);
                // Only textures are added to the pool, and they are always hashed with ".png"
                // whatever suffix the caller passed.
                if (o is Texture)
                {
                    string clean = location;
                    if (clean.EndsWith(".png")) clean = clean.Substring(0, clean.Length - 4);
                    uint h = MSingleton<ZalnoRel.MResLoader>.singleton.GetLocationHash(ref clean, ".png");
                    MSingleton<ZalnoRel.MResAssetPool>.singleton.AddAssetToPool(h, o, null);
                    MSingleton<ZalnoRel.MResAssetPool>.singleton.AssetRefRetain(h);
                }
                return o;
            }
            // Reached when the grid matched but its bundle has no asset at that path.
            throw new Exception("古城候選資源不存在: " + location + suffix);
        }
        /// <summary>
        /// Despite the name, loading is synchronous and the callback fires before returning; false
        /// means the location is not recognized here and the callback is not called.
        /// </summary>
        public static bool TryAsync(Type type, string location, string suffix, LoadCallBack callback, object arg)
        {
            if (!IsAsset(location)) return false;
            UnityEngine.Object o = GetAsset(type, location, suffix);
            if (callback != null) callback(o, arg, 0);
            return true;
        }
    }
    public sealed class AncientEntityScalerShot : PlayableAsset
    {
        public float From = 1f;
        public float To = 1f;
        public AnimationCurve Curve = new AnimationCurve();
        public int ModelIndex;
        public bool isResume;
        public bool isControlParent;
        /// <summary>
        /// Only From is passed to the behaviour; To, Curve and the two flags serve solely to reject
        /// a clip that is constant with an empty curve and neither flag set.
        /// </summary>
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            if (Mathf.Approximately(From, To) && (Curve == null || Curve.length == 0) && !isResume && !isControlParent) throw new NotSupportedException("Unsupported ancient-city scale clip mode");
            var p = ScriptPlayable<AncientConstantScaleBehaviour>.Create(graph);
            p.GetBehaviour().root = owner;
            p.GetBehaviour().modelIndex = ModelIndex;
            p.GetBehaviour().scale = From;
            return p;
        }
    }
    public sealed class AncientConstantScaleBehaviour : PlayableBehaviour
    {
        public GameObject root;
        public int modelIndex;
        public float scale;
        /// <summary>
        /// Sets the transform returned by MCutSceneHelper.GetParent for this model index to a
        /// uniform scale, e.g. scale 1.5 gives (1.5, 1.5, 1.5).
        /// </summary>
        void Apply()
        {
            if (root == null) return;
            Transform o = ZalnoRel.MCutSceneHelper.GetParent(root, CSobjType.Model, modelIndex);
            if (o != null) o.localScale = Vector3.one * scale;
        }
        public override void OnBehaviourPlay(Playable playable, FrameData info) { Apply(); }
        /// <summary>
        /// Applying again in every frame puts back the scale if anything else changes it while the
        /// clip plays.
        /// </summary>
        public override void PrepareFrame(Playable playable, FrameData info) { Apply(); }
    }
    public sealed class AncientSoundShot : PlayableAsset
    {
        public string path;
        public bool isCvContinue;
        /// <summary>
        /// Only the path is passed on; isCvContinue does not reach the behaviour.
        /// </summary>
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var p = ScriptPlayable<AncientSoundBehaviour>.Create(graph);
            p.GetBehaviour().path = path;
            return p;
        }
    }
    public sealed class AncientSoundBehaviour : PlayableBehaviour
    {
        public string path;
        /// <summary>
        /// OnBehaviourPlay can fire again for one instance, for example after a pause, so this flag
        /// keeps the sound to one play per created playable.
        /// </summary>
        bool played;
        public override void OnBehaviourPlay(Playable p, FrameData i)
        {
            if (!played && !string.IsNullOrEmpty(path))
            {
                MSingleton<ZalnoRel.MAudioMgr>.singleton.Play(path);
                played = true;
            }
        }
    }
    /// <summary>
    /// The attribute limits this track's clips to AncientSoundShot.
    /// </summary>
    [TrackClipType(typeof(AncientSoundShot))]
    [Serializable]
    public sealed class AncientSoundTrack : TrackAsset { }
}
