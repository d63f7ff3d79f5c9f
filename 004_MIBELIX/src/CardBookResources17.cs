/*
 * Loads card-book UI assets from one asset bundle under the game's data folder and serves them to
 * the game's resource loaders. Ensure resolves the bundle and builds names, an index from
 * normalized resource paths to full bundle asset names, and every loader goes through it. Warmup23
 * runs on a temporary object to load the bundle and two prefabs ahead of use, filling the cache
 * that Prefab reads. The Try methods return false for locations IsAsset rejects, so the caller
 * keeps its normal path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using ZalnoRel;
using MoonCommonLib;

namespace MIBELIX
{
    // 擷取原廠資源包。
    public static class CardBookResources17
    {
        private static AssetBundle bundle;
        private static AssetBundleCreateRequest warmRequest23;
        private static readonly Dictionary<string, GameObject> warmPrefabs23 = new Dictionary<string, GameObject>(StringComparer.OrdinalIgnoreCase);
        private static bool warming23;
        private static bool warm23;

        public static void BeginWarmup23()
        {
            // Prevents a second start. warming23 is reset on failure so a later call can retry,
            // while warm23 stays true after success.
            if (warming23 || warm23) return;
            warming23 = true;
            // The host object survives scene loads and is destroyed by CardBookIdleWarmup23 once
            // the coroutine ends.
            var idle = new GameObject("Windows2CardBookIdleWarmup23");
            UnityEngine.Object.DontDestroyOnLoad(idle);
            idle.AddComponent<CardBookIdleWarmup23>();
        }
        public static bool WarmReady23 { get { return warm23; } }
        public static IEnumerator Warmup23()
        {
yield return new WaitForSecondsRealtime(2f);
var path=Path.Combine(Application.dataPath,"Bytes/CardBookServer2/official-card-book-server2.bundle");
if(bundle==null){
// Reuses a bundle already loaded under the same name, because Unity will not load the same bundle
// file twice.
var loaded=AssetBundle.GetAllLoadedAssetBundles().FirstOrDefault(b => b.name == "official-card-book-server2.bundle");
if(loaded!=null) bundle=loaded;
else{
var request=warmRequest23 = AssetBundle.LoadFromFileAsync(path);
yield return request;
bundle=warmRequest23.assetBundle;
}
}
// On failure the state is reset and nothing is warmed. Ensure will later fall back to a
// synchronous load.
if(bundle==null){Debug.LogWarning("[CardBook23] idle warmup unavailable; normal card loader retained");warming23=false;warmRequest23=null;yield break;}
Ensure();
foreach(var location in new[]{"ui/prefabs/illustrationcard","ui/prefabs/cardsuit/cardsuit"}){
string asset;
// Prefabs are cached under their full bundle asset name, which is the same key Prefab looks up.
// Locations missing from the index, or already cached, are skipped.
if(!names.TryGetValue(location,out asset)||warmPrefabs23.ContainsKey(asset))continue;
var request=bundle.LoadAssetAsync<GameObject>(asset);yield return request;
var warmed=request.asset as GameObject;
if(warmed!=null) warmPrefabs23[asset]=warmed;
yield return null;
}
warm23=true;warming23=false;Debug.Log("[CardBook23] official card prefabs warmed asynchronously before handbook use");
}

        public static Texture2D Texture(string path)
        {
            Ensure();
            string n;
            return names.TryGetValue(Key(path), out n) ? bundle.LoadAsset<Texture2D>(n) : null;
        }
        public static Sprite Sprite(string name)
        {
            Ensure();
            return bundle.LoadAllAssets<Sprite>().FirstOrDefault(s => s.name == name);
        }

        public static void RestoreBackground(GameObject root)
        {
            // The official panel uses two camp-half images under its Image root.
            var image = root.transform.Find("Image");
            if (image == null) throw new System.IO.IOException("Official background root missing");
            // Includes the Image object itself and inactive children. Sorting by local x makes
            // camp[0] the left-hand part and camp[1] the right-hand part.
            var camp = image.GetComponentsInChildren<Graphic>(true).Where(x => x is Image || x is RawImage).OrderBy(x => x.transform.localPosition.x).ToArray();
            if (camp.Length != 2) throw new System.IO.IOException("Official background parts " + camp.Length);
            var names = new[] { "ui/texture/prefabbg/ui_pet_bg_09", "ui/texture/prefabbg/ui_pet_bg_10" };
            // The left part gets ui_pet_bg_09 and the right part gets ui_pet_bg_10. An Image
            // receives a new sprite covering the whole texture with a centered pivot, a RawImage
            // receives the texture with full UVs, and the color is reset to white.
            for (int i=0;i<2;i++){ Texture2D t=Texture(names[i]); if(t==null)throw new System.IO.IOException("Official background texture missing "+names[i]); var img=camp[i] as Image; var raw=camp[i] as RawImage; if(img!=null) img.sprite=UnityEngine.Sprite.Create(t,new Rect(0,0,t.width,t.height),new Vector2(.5f,.5f),100); if(raw!=null){raw.texture=t;raw.uvRect=new Rect(0,0,1,1);} camp[i].color=Color.white; }
        }
        static string Key(string path)
        {
            if (string.IsNullOrEmpty(path)) return "";
            path = path.Replace('\\', '/').ToLowerInvariant();
            int dot = path.LastIndexOf('.');
            // Strips the extension only when the last dot comes after the last slash.
            // "UI\Prefabs\IllustrationCard.prefab" becomes "ui/prefabs/illustrationcard", while
            // "ui/a.b/c" stays as it is.
            return dot > path.LastIndexOf('/') ? path.Substring(0, dot) : path;
        }
        public static bool IsAsset(string location)
        {
            ExtraCardResources37.EnsureAtlas();
            return ExtraCardResources37.IsAsset(location) || Key(location) == "ui/prefabs/illustrationcard" || Key(location) == "ui/prefabs/illustrationcardsuittogtem" || Key(location).StartsWith("ui/prefabs/cardsuit/");
        }
        public static UnityEngine.Object GetAsset(Type type, string location, string suffix)
        {
            if (ExtraCardResources37.IsAsset(location)) return ExtraCardResources37.GetAsset(type, location);
            if (type != typeof(GameObject) || suffix != ".prefab" || !IsAsset(location)) throw new ArgumentException("Unsupported card-book asset request");
            return Prefab(location);
        }
        public static bool TryAsync(Type type, string location, string suffix, LoadCallBack callback, object context)
        {
            if (!IsAsset(location)) return false;
            if (callback == null) throw new ArgumentNullException("callback");
            // The callback runs immediately, before this method returns. A false result tells the
            // caller that the location belongs to another loader.
            callback(GetAsset(type, location, suffix), context, 0);
            return true;
        }
        public static GameObject CreateObject(string location, bool usePool)
        {
            return (GameObject)MResGoPool.singleton.CreateObj(Prefab(location), usePool);
        }
        public static bool TryCreateObject(string location, LoadCallBack callback, object context, bool usePool)
        {
            if (!IsAsset(location)) return false;
            if (callback == null) throw new ArgumentNullException("callback");
            callback(CreateObject(location, usePool), context, 0);
            return true;
        }
        public static void Prepare(string location)
        {
            string key = Key(location);
            if (key != "ui/prefabs/illustrationcard" && !key.StartsWith("ui/prefabs/cardsuit/") &&
                !key.StartsWith("ui/prefabs/illustrationcardsuittogtem")) return;
            Ensure();
        }
        // names 用於快取 source asset paths。
        static Dictionary<string, string> names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public static void Ensure()
        {
            if (bundle != null && names.Count > 0) return;
            string dir = Path.Combine(Application.dataPath, "Bytes/CardBookServer2/official-card-book-server2.bundle");
            // A failed load is a real error; never fall through to
            // dereferencing a null bundle.
            bundle = bundle ?? AssetBundle.GetAllLoadedAssetBundles().FirstOrDefault(b => b.name == "official-card-book-server2.bundle") ?? (warmRequest23 == null ? AssetBundle.LoadFromFile(dir) : warmRequest23.assetBundle);
            if (bundle == null) throw new IOException("卡片圖鑑官方資源包無法載入：" + dir);
            foreach (var n in bundle.GetAllAssetNames())
            {
                int i = n.IndexOf("/resources/", StringComparison.OrdinalIgnoreCase);
                if (i >= 0)
                {
                    // 11 is the length of "/resources/", so
                    // "assets/x/resources/ui/prefabs/illustrationcard.prefab" is indexed as
                    // "ui/prefabs/illustrationcard". When two assets share a key, the first one
                    // listed keeps it.
                    string assetPath = Key(n.Substring(i + 11));
                    if (!names.ContainsKey(assetPath)) names[assetPath] = n;
                }
            }
        }
        public static GameObject Prefab(string path)
        {
            Ensure();
            string n;
            if (!names.TryGetValue(Key(path), out n)) throw new IOException("缺少官方卡片介面：" + path);
            GameObject cached;
            // A cached null entry is ignored and the asset is reloaded. A fresh load is cached
            // even when it comes back null.
            if (warmPrefabs23.TryGetValue(n, out cached) && cached != null) return cached;
            var prefab = bundle.LoadAsset<GameObject>(n);
            warmPrefabs23[n] = prefab;
            return prefab;
        }
    }

    /// <summary>
    /// Start runs as a coroutine. It waits for Warmup23 to finish, whether or not it succeeds, then
    /// destroys its own host object.
    /// </summary>
    public sealed class CardBookIdleWarmup23 : MonoBehaviour
    {
        IEnumerator Start() { yield return CardBookResources17.Warmup23(); Destroy(gameObject); }
    }
}
