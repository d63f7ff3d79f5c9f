using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using MoonCommonLib;

namespace MIBELIX
{
    /// <summary>
    /// Equipment of the old-castle NPCs from an extra bundle in Bytes/AncientNpcEquipment20261016:
    /// the locations listed in ancient-npc-equipment-allowlist.txt are served from
    /// ancient-npc-equipment.bundle, keyed like GuchengCandidate20261014's content (the path after
    /// "/resources/", lower case, without extension).
    /// </summary>
    public static class AncientNpcEquipment20261016
    {
        private static Dictionary<string, string> names;
        private static readonly HashSet<string> allowed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private static AssetBundle bundle;
        private static readonly string[] exts = { ".prefab", ".anim", ".png", ".jpg", ".playable", ".asset", ".mat", ".controller" };

        static string Folder
        {
            get { return Path.Combine(Application.dataPath, "Bytes/AncientNpcEquipment20261016"); }
        }

        static string Key(string s)
        {
            if (string.IsNullOrEmpty(s)) return "";
            s = s.Replace('\\', '/').ToLowerInvariant();
            for (int i = 0; i < exts.Length; i++)
                if (s.EndsWith(exts[i])) return s.Substring(0, s.Length - exts[i].Length);
            return s;
        }

        /// <summary>Runs once; without an allowlist nothing is served and the bundle is never opened.</summary>
        static void Init()
        {
            if (names != null) return;
            names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string list = Path.Combine(Folder, "ancient-npc-equipment-allowlist.txt");
            if (!File.Exists(list)) return;
            foreach (string p in File.ReadAllLines(list))
                if (!string.IsNullOrEmpty(p.Trim())) allowed.Add(Key(p.Trim()));
            bundle = AssetBundle.LoadFromFile(Path.Combine(Folder, "ancient-npc-equipment.bundle"));
            if (bundle == null) throw new Exception("古城NPC裝備資源包載入失敗");
            foreach (string n in bundle.GetAllAssetNames())
            {
                int r = n.ToLowerInvariant().IndexOf("/resources/");
                if (r >= 0) names[Key(n.Substring(r + 11))] = n;
            }
        }

        public static bool IsAsset(string location)
        {
            Init();
            return allowed.Contains(Key(location));
        }

        /// <summary>Loads the asset and puts it in the asset pool under the caller's location, as the loader looks it up.</summary>
        public static UnityEngine.Object GetAsset(Type type, string location, string suffix)
        {
            Init();
            string n;
            if (!names.TryGetValue(Key(location), out n)) throw new Exception("古城NPC裝備缺失 " + location);
            UnityEngine.Object o = bundle.LoadAsset(n, type);
            if (o == null) throw new Exception("古城NPC裝備型別不符 " + location);
            string clean = location;
            for (int i = 0; i < exts.Length; i++)
                if (clean.EndsWith(exts[i], StringComparison.OrdinalIgnoreCase))
                {
                    clean = clean.Substring(0, clean.Length - exts[i].Length);
                    break;
                }
            uint h = MSingleton<ZalnoRel.MResLoader>.singleton.GetLocationHash(ref clean, suffix);
            MSingleton<ZalnoRel.MResAssetPool>.singleton.AddAssetToPool(h, o, null);
            MSingleton<ZalnoRel.MResAssetPool>.singleton.AssetRefRetain(h);
            return o;
        }
    }
}
