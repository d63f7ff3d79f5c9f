/*
 * Preloads a configured list of assets and three shader variant collections at startup, keeps them
 * referenced, and releases them at shutdown. Init reads the preload list from a binary file in
 * publish builds or from a JSON text file otherwise, and queues one loadResAsync coroutine per
 * entry on MPreloader. It then enables a platform shader keyword and queues the shader variant
 * tasks. In publish builds one task loads the shader bundle info into the shared _svcABInfo field,
 * and the three collection tasks poll that field until it is set. Loaded assets collect in
 * _preloadAssets, which Uninit walks to unhold pooled prefabs and release each shared asset before
 * freeing the collections.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using LitJson;
using MoonCommonLib;
using System;
using MoonSerializable;
using UnityEngine.Playables;

namespace ZalnoRel
{
    public class MPreLoadResources : MSingleton<MPreLoadResources>
    {
        /// <summary>
        /// Set and retained by the callback in preloadSvcABInfo, so it stays null outside publish
        /// builds; releaseSVC relies on that to choose how to free the collections.
        /// </summary>
        private ABInfo _svcABInfo = null;         // AB包中的SVC
        /// <summary>
        /// Uninit releases each entry here once; a HashSet keeps a single entry for an object
        /// returned by more than one load.
        /// </summary>
        private HashSet<UnityEngine.Object> _preloadAssets = new HashSet<UnityEngine.Object>();       // 已预加载的资源列表
        private List<ShaderVariantCollection> _svcList = new List<ShaderVariantCollection>();    // Shader VariantCollection列表

        /// <summary>
        /// Prefab locations mapped to how many pooled instances to create once the prefab is
        /// loaded; for example ItemPrefab gets 32, and prefabs not listed get none.
        /// </summary>
        private Dictionary<string, int> _preInstObjDict = new Dictionary<string, int>()
        {
            {"UI/Prefabs/ItemPrefab", 32},
            {"UI/Prefabs/ItemPart/ItemCdPart", 32},
            {"UI/Prefabs/ItemPart/ItemFlagPart", 16},
            {"UI/Prefabs/ItemPart/ItemEquipPart", 16},
        };

        #region MSingleton - Init, Uninit
        public override bool Init()
        {
            if (MGameContext.singleton.IsPublish)
            {
                loadPreloadInfoFromByte();
            }
            else
            {
                loadPreloadInfoFromString();
            }
            initKeyWord();
            preloadSVC();
            return base.Init();
        }

        public override void Uninit()
        {
            foreach (var asset in _preloadAssets)
            {
                // Prefabs were held in the GameObject pool by the load callback, so they are
                // unheld here before the shared asset itself is released.
                if (asset is GameObject)
                {
                    MResGoPool.singleton.UnholdGoPool(asset as GameObject);
                }
                MResLoader.singleton.ReleaseSharedAsset(asset);
            }
            _preloadAssets.Clear();

            releaseSVC();

            base.Uninit();
        }
        #endregion

        private void preloadSVC()
        {
            // The collection tasks do not depend on running after this one, because they poll
            // _svcABInfo, but in publish builds none of them can finish until this task's callback
            // has stored it.
            MPreloader.singleton.AddTask(preloadSvcABInfo());
            MPreloader.singleton.AddTask(loadSVCAsync("SVC_Monster"));
            MPreloader.singleton.AddTask(loadSVCAsync("SVC_Other"));
            MPreloader.singleton.AddTask(loadSVCAsync("SVC_Player"));
        }

        private IEnumerator preloadSvcABInfo()
        {
            if (MGameContext.singleton.IsPublish)
            {
                uint abName = MResLoader.Hash("Shader/", string.Empty);
                MResLoader.singleton.LoadABInfoAsync(abName,
                    (ABInfo abInfo) => { _svcABInfo = abInfo; _svcABInfo.Retain(); });
                // Polls once per frame until the load callback has stored and retained the bundle
                // info.
                while (_svcABInfo == null)
                {
                    yield return null;
                }
            }
        }

        private IEnumerator loadSVCAsync(string svcName)
        {            
            ShaderVariantCollection svc;
            if (MGameContext.singleton.IsPublish)
            {
                while (_svcABInfo == null)
                {
                    yield return null;
                }
                // In publish builds the collection is read from the retained shader bundle by its
                // full asset path, e.g.
                // "Assets/artres/Resources/Shader/SVC/SVC_Other.shadervariants".
                svc = _svcABInfo.LoadUObj("Assets/artres/Resources/Shader/SVC/"+ svcName + ".shadervariants") as ShaderVariantCollection;
            }
            else
            {
                svc = MResMgr.singleton.AdbLoad<ShaderVariantCollection>("Shader/SVC/" + svcName, ".shadervariants");
            }
            // Unity object truthiness, so a collection that failed to load is skipped without any
            // log.
            if (svc)
            {
                // Ticks are 100 ns, so the logged value is milliseconds; 25,000,000 elapsed ticks
                // divided by 10,000 ticks per millisecond gives 2500.
                long startTime = System.DateTime.Now.Ticks;
                svc.WarmUp();
                // Only collections that were found and warmed up are stored, so releaseSVC frees
                // exactly these.
                _svcList.Add(svc);
                MDebug.singleton.AddYellowLogF("####### warmup svc , name={0}, time={1}", svcName, (System.DateTime.Now.Ticks - startTime) / TimeSpan.TicksPerMillisecond);
            }
        }

        private void loadPreloadInfoFromString()
        {
            string str = MResLoader.singleton.ReadString("ResInfo/preload", ".txt", true);
            // Expects a JSON array of two-string arrays, each holding a location and a suffix,
            // e.g. [["UI/Prefabs/ItemPrefab", ".prefab"]].
            string[][] infoArray = JsonMapper.ToObject<string[][]>(str);
            for (int i = 0; i < infoArray.Length; ++i)
            {
                string[] info = infoArray[i];
                // An entry without exactly two strings is logged and skipped, yet the count logged
                // below still includes it.
                if (info.Length != 2)
                {
                    MDebug.singleton.AddErrorLogF("invalid preload info, str={0}", infoArray[i]);
                }
                else
                {
					MPreloader.singleton.AddTask(loadResAsync(info[0], info[1]));
                }
            }
            MDebug.singleton.AddGreenLogF("Preload Resources, count={0}", infoArray.Length);
        }

        private void loadPreloadInfoFromByte()
        {
            // A null stream queues nothing and logs nothing.
            Stream readers = MResLoader.singleton.ReadStream("ResInfo/preload", ".bytes", true);
            if (readers != null)
            {
                using (BinaryReader read = new BinaryReader(readers, System.Text.Encoding.UTF8))
                {
                    try
                    {
                        // Layout is an Int32 entry count followed by that many location and suffix
                        // pairs, each a BinaryReader length-prefixed UTF-8 string.
                        int count = read.ReadInt32();
                        for (int i = 0; i < count; ++i)
                        {
                            string location = read.ReadString();
                            string suffix = read.ReadString();
                            MPreloader.singleton.AddTask(loadResAsync(location, suffix));
                        }
                        MDebug.singleton.AddGreenLogF("Preload Resources, count={0}", count);
                    }
                    catch (Exception e)
                    {
                        // A read error stops the loop; tasks already queued stay queued and the
                        // count log is skipped.
                        MDebug.singleton.AddErrorLog(e.ToString());
                    }
                }
            }
        }

        private IEnumerator loadResAsync(string location, string suffix)
        {
            // An unsupported suffix gives null, already logged by getResType, and the coroutine
            // ends at once without loading.
            System.Type type = getResType(location, suffix);
            if (type != null)
            {
                bool loadDone = false;
                MResLoader.singleton.GetSharedAssetAsync(
                    type,
                    location,
                    suffix,
                    (UnityEngine.Object obj, object cbObj, uint taskId) =>
                    {
                        // A failed load still sets loadDone so the preloader task ends; nothing is
                        // recorded for release.
                        if (obj == null)
                        {
                            loadDone = true;
                            return;
                        }
                        if (suffix == ".prefab")
                        {
                            // The prefab is held in the GameObject pool, and only locations listed
                            // in _preInstObjDict get extra instances created.
                            MResGoPool.singleton.HoldGoPool(obj as GameObject);
                            int preInsCnt;
                            if (_preInstObjDict.TryGetValue(location, out preInsCnt))
                            {
                                MResLoader.singleton.PreInstObjsInPool(location, preInsCnt);
                            }
                        }
                        MResLoader.singleton.RequestUnloadBundle(obj);
                        _preloadAssets.Add(obj);
                        loadDone = true;
                    },
                    null);

                // Keeps this preloader task running until the asynchronous callback has fired.
                while (!loadDone)
                {
                    yield return null;
                }
            }
        }

        private void releaseSVC()
        {
            // In publish builds the collections came from the retained bundle, so releasing that
            // bundle info covers them; otherwise each collection was loaded on its own and is
            // unloaded one by one.
            if (_svcABInfo != null)
            {
                _svcABInfo.Release();
                _svcABInfo = null;
            }
            else
            {
                for (int i = 0; i < _svcList.Count; ++i)
                {
                    Resources.UnloadAsset(_svcList[i]);
                }
            }
            _svcList.Clear();
        }

        private void initKeyWord()
        {
            //shader keywords
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.OSXEditor ||
                Application.platform == RuntimePlatform.OSXPlayer)
            {
                // Enabled globally for every shader, and only on iOS and the macOS editor and
                // player.
                Shader.EnableKeyword("SAMPLE_ALPHA_R");
            }
        }

        private Type getResType(string location, string suffix)
        {
            // Maps a file suffix to the Unity type to request; .png, .jpg and .tga all load as
            // Texture.
            switch (suffix)
            {
                case ".anim": return typeof(AnimationClip);
                case ".mat": return typeof(Material);
                case ".prefab": return typeof(GameObject);
                case ".png":
                case ".jpg":
                case ".tga": return typeof(Texture);
                case ".playable": return typeof(PlayableAsset);
                case ".controller": return typeof(RuntimeAnimatorController);
                case ".ttf": return typeof(Font);
                case ".shadervariants": return typeof(ShaderVariantCollection);
                case ".asset":
                    // For .asset files the concrete type comes from the first matching location
                    // prefix, e.g. "Curve/Jump" gives MCurveData.
                    if (location.StartsWith("Equipments/HairSpecData"))
                    {
                        return typeof(MHairSpecData);
                    }
                    else if (location.StartsWith("ColorGradient/Color_SkillRim"))
                    {
                        return typeof(MSkillChangeRimData);
                    }
                    else if (location.StartsWith("ColorGradient/Color_Palette"))
                    {
                        return typeof(MSkillArtChangeColorData);
                    }
                    else if (location.StartsWith("UI/HUDMeshDatas/HUDTextConfigData/"))
                    {
                        return typeof(MoonSerializable.HUDMesh.MTextConfigData);
                    }
                    else if (location.StartsWith("UI/HUDMeshDatas/NameToFontList"))
                    {
                        return typeof(MoonSerializable.HUDMesh.MNameToFontList);
                    }
                    else if (location.StartsWith("UI/HUDMeshDatas/NameToSpriteList") ||
                        location.StartsWith("UI/HUDMeshDatas/NameToGuildSpriteList") ||
                        location.StartsWith("UI/HUDMeshDatas/NameToTagSpriteList"))
                    {
                        return typeof(MoonSerializable.HUDMesh.MNameToSpriteList);
                    }
                    else if (location.StartsWith("Curve/"))
                    {
                        return typeof(MCurveData);
                    }
                    else if (location.StartsWith("QualityConfig/MQualityParams"))
                    {
                        return typeof(MQualityParams);
                    }
                    else if (location.StartsWith("QualityConfig/MCachePoolParams"))
                    {
                        return typeof(MCachePoolParams);
                    }
                    else if (location.StartsWith("QualityConfig/JumpWordPriorityLevelDatas"))
                    {
                        return typeof(MJumpWordPriorityLevelDatas);
                    }
                    // An .asset path with no matching prefix is logged and returns null, so
                    // loadResAsync skips it.
                    MDebug.singleton.AddErrorLogF("load unknown type, location={0}, suffix={1}", location, suffix);
                    return null;
                default:
                    MDebug.singleton.AddErrorLogF("load unknown type, location={0}, suffix={1}", location, suffix);
                    return null;
            }
        }
    }
}
