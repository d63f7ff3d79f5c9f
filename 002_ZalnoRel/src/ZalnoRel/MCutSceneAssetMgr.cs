/*
 * Preloads the assets a cutscene needs, holds them, and later releases them together.
 * Preload(path) loads the cutscene's playable asset asynchronously. Its callback reads the
 * matching binary MCutSceneData, gathers effect ids from the timeline's effect tracks and model
 * ids from the data's tracks into four hash sets, and then preloads the matching prefabs, meshes
 * and textures. Preload(id) does this for each path of a CutSceneTable row and holds the
 * preloading back until the last callback arrives, counted by _pendingPreloads. Loaded objects,
 * including the playable asset, go into _sharedObjs, which Release hands back to MResLoader before
 * clearing the sets.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Playables;

namespace ZalnoRel
{
    /// <summary>
    /// 过场动画资源管理类
    /// </summary>
    public class MCutSceneAssetMgr : MSingleton<MCutSceneAssetMgr>
    {
        /// <summary>
        /// Key for the player set: one entry per profession and sex, so several non-real players of
        /// the same profession and sex preload that model once.
        /// </summary>
        private struct playerHsData : System.IEquatable<playerHsData>
        {
            public readonly int proId;
            public readonly bool isMale;

            public playerHsData(int tproId, bool tisMale)
            {
                proId = tproId;
                isMale = tisMale;
            }

            public bool Equals(playerHsData other)
            {
                return proId.Equals(other.proId)
                       && isMale.Equals(other.isMale);
            }

            public override bool Equals(object obj)
            {
                if (obj is playerHsData)
                {
                    var tmp = (playerHsData)obj;
                    return Equals(tmp);
                }
                return false;
            }

            public override int GetHashCode()
            {
                // Male keeps proId and female negates it, so 3 gives 3 or -3; profession 0 hashes
                // to 0 for both sexes, and Equals still tells them apart.
                return (proId * (isMale ? 1 : -1));
            }
        }

        /// <summary>
        /// Carried through the async load to loadPaCb: whether to preload at once, and which data
        /// file to read.
        /// </summary>
        private struct preloadCbArg
        {
            public bool immediately;
            public string file;
        }

        private HashSet<playerHsData> _playerHs = new HashSet<playerHsData>();
        private HashSet<int> _monsHs = new HashSet<int>();
        private HashSet<int> _npcHs = new HashSet<int>();
        private HashSet<int> _fxHs = new HashSet<int>();

        private MResLoader.PreloadCallBackData _preLoadCbData;
        /// <summary>
        /// Created once and shared by every preload request; its action adds each loaded object to
        /// _sharedObjs so Release can free it, skipping null or destroyed objects through Unity's
        /// bool conversion. The progress reference is refreshed on each access so it tracks the
        /// scene loader's current PreloadProgress.
        /// </summary>
        private MResLoader.PreloadCallBackData preLoadCbData
        {
            get
            {
                if (_preLoadCbData == null)
                {
                    _preLoadCbData = new MResLoader.PreloadCallBackData();
                    _preLoadCbData.action = (obj, taskId) =>
                    {
                        if (obj)
                            _sharedObjs.Add(obj);
                    };
                }

                if (_preLoadCbData.progress != MSingleton<MScene>.singleton.SceneLoader.PreloadProgress)
                {
                    _preLoadCbData.progress = MSingleton<MScene>.singleton.SceneLoader.PreloadProgress;
                }

                return _preLoadCbData;
            }
        }

        private List<Object> _sharedObjs = new List<Object>();

        /// <summary>
        /// Number of path loads started by Preload(int) whose callbacks have not yet arrived.
        /// </summary>
        private int _pendingPreloads;

        private void preloadSharedObj<T>(string location, string suffix) where T : Object
        {
            MSingleton<MResLoader>.singleton.PreloadSharedObjs<T>(location, suffix, preLoadCbData);
        }

        private void preLoadPart(DefaultEquipTable.RowData equipRow)
        {
            // Hair comes straight from the equip row when BarberStyleID is 0, and otherwise
            // through the barber style row and its barber row's model; a missing row skips the
            // hair.
            if (equipRow.BarberStyleID == 0)
            {
                if (!string.IsNullOrEmpty(equipRow.Hair))
                {
                    // Each part preloads a mesh with .asset and a texture with .tga, both from the
                    // same Equipments path.
                    preloadSharedObj<Mesh>(string.Format("Equipments/{0}", equipRow.Hair), ".asset");
                    preloadSharedObj<Texture>(string.Format("Equipments/{0}", equipRow.Hair), ".tga");
                }
            }
            else
            {
                var barberStyleRow = BarberStyleTable.singleton.GetByBarberStyleID(equipRow.BarberStyleID);
                if (barberStyleRow != null)
                {
                    var barberRow = BarberTable.singleton.GetByBarberID(barberStyleRow.BarberID);
                    if (barberRow != null && !string.IsNullOrEmpty(barberRow.BarberModel))
                    {
                        preloadSharedObj<Mesh>(string.Format("Equipments/{0}", barberRow.BarberModel), ".asset");
                        preloadSharedObj<Texture>(string.Format("Equipments/{0}", barberRow.BarberModel), ".tga");
                    }
                }
            }

            if (!string.IsNullOrEmpty(equipRow.Head))
            {
                preloadSharedObj<Mesh>(string.Format("Equipments/{0}", equipRow.Head), ".asset");
                preloadSharedObj<Texture>(string.Format("Equipments/{0}", equipRow.Head), ".tga");
            }
            if (!string.IsNullOrEmpty(equipRow.Weapon))
            {
                preloadSharedObj<Mesh>(string.Format("Equipments/{0}", equipRow.Weapon), ".asset");
                preloadSharedObj<Texture>(string.Format("Equipments/{0}", equipRow.Weapon), ".tga");
            }
            if (!string.IsNullOrEmpty(equipRow.WeaponEx))
            {
                preloadSharedObj<Mesh>(string.Format("Equipments/{0}", equipRow.WeaponEx), ".asset");
                preloadSharedObj<Texture>(string.Format("Equipments/{0}", equipRow.WeaponEx), ".tga");
            }
            if (!string.IsNullOrEmpty(equipRow.Body))
            {
                preloadSharedObj<Mesh>(string.Format("Equipments/{0}", equipRow.Body), ".asset");
                preloadSharedObj<Texture>(string.Format("Equipments/{0}", equipRow.Body), ".tga");
                // Hikaru bodies add a second texture whose name ends in _S.
                if (equipRow.IsHikaru)
                {
                    preloadSharedObj<Texture>(string.Format("Equipments/{0}_S", equipRow.Body), ".tga");
                }
            }
        }

        private void preLoadPendant(DefaultEquipTable.RowData equipRow, int preloadCount)
        {
            // Pendants are whole prefabs, and each empty slot is skipped.
            if (!string.IsNullOrEmpty(equipRow.Adorment))
            {
                preloadSharedObj<GameObject>(string.Format("Equipments/{0}", equipRow.Adorment), ".prefab");
            }
            if (!string.IsNullOrEmpty(equipRow.Mouth))
            {
                preloadSharedObj<GameObject>(string.Format("Equipments/{0}", equipRow.Mouth), ".prefab");
            }
            if (!string.IsNullOrEmpty(equipRow.Helmet))
            {
                preloadSharedObj<GameObject>(string.Format("Equipments/{0}", equipRow.Helmet), ".prefab");
            }
            if (!string.IsNullOrEmpty(equipRow.Back))
            {
                preloadSharedObj<GameObject>(string.Format("Equipments/{0}", equipRow.Back), ".prefab");
            }
            if (!string.IsNullOrEmpty(equipRow.Tail))
            {
                preloadSharedObj<GameObject>(string.Format("Equipments/{0}", equipRow.Tail), ".prefab");
            }
        }

        private void preLoadPro(int proId, bool isMale)
        {
            // A missing profession, present or default equip row logs an error and skips this
            // profession before anything is preloaded.
            ProfessionTable.RowData professionRow = ProfessionTable.singleton.GetById(proId);
            if (professionRow == null)
            {
                MDebug.singleton.AddErrorLogF("invalid profressionId, id={0}", proId);
                return;
            }

            // Sex picks the male or female column for both the present and the default equip.
            int presentrId = isMale ? professionRow.PresentM : professionRow.PresentF;
            PresentTable.RowData presentRow = PresentTable.singleton.GetById(presentrId);
            if (presentRow == null)
            {
                MDebug.singleton.AddErrorLogF("invalid presentId, id={0}", presentrId);
                return; // invalid presentId
            }

            int defaultEquipId = isMale ? professionRow.DefaultEquipM : professionRow.DefaultEquipF;
            DefaultEquipTable.RowData defaultEquipRow = DefaultEquipTable.singleton.GetById(defaultEquipId);
            if (defaultEquipRow == null)
            {
                MDebug.singleton.AddErrorLogF("invalid defaultEquipId, id={0}", defaultEquipId);
                return; // invalid defaultEquipId
            }

            preloadSharedObj<GameObject>(string.Format("Prefabs/{0}", presentRow.Prefab), ".prefab");
            preLoadPart(defaultEquipRow);
            preLoadPendant(defaultEquipRow, 1);
        }

        private void preLoadEntiy(int entityId)
        {
            EntityTable.RowData entityRow = EntityTable.singleton.GetById(entityId);
            // A missing row or a PresentID of 0 leaves nothing to preload.
            if (entityRow == null || entityRow.PresentID == 0)
            {
                return;
            }
            PresentTable.RowData presentRow = PresentTable.singleton.GetById(entityRow.PresentID);
            if (presentRow != null && !string.IsNullOrEmpty(presentRow.Prefab))
            {
                preloadSharedObj<GameObject>(string.Format("Prefabs/{0}", presentRow.Prefab), ".prefab");
            }
        }

        private void preLoadNpc(int npcId)
        {
            NpcTable.RowData npcRow = NpcTable.singleton.GetById(npcId);

            // NPC parts are preloaded only when a default equip is set; pendants are not preloaded
            // for NPCs.
            if (npcRow.DefaultEquipID != 0)
            {
                DefaultEquipTable.RowData defaultEquipRow = DefaultEquipTable.singleton.GetById(npcRow.DefaultEquipID);
                if (defaultEquipRow != null)
                {
                    preLoadPart(defaultEquipRow);
                }
            }
            PresentTable.RowData presentRow = PresentTable.singleton.GetById(npcRow.PresentID);
            if (presentRow != null && !string.IsNullOrEmpty(presentRow.Prefab))
            {
                preloadSharedObj<GameObject>(string.Format("Prefabs/{0}", presentRow.Prefab), ".prefab");
            }
        }

        private void preLoadPlayer()
        {
            // Walks all three model sets: players by profession and sex, monsters through
            // EntityTable and NPCs through NpcTable.
            foreach (var pro in _playerHs)
            {
                preLoadPro(pro.proId, pro.isMale);
            }

            foreach (int monId in _monsHs)
            {
                preLoadEntiy(monId);
            }

            foreach (int npcId in _npcHs)
            {
                preLoadNpc(npcId);
            }
        }

        private void preLoadFx()
        {
            foreach (int fxId in _fxHs)
            {
                EffectTable.RowData fxRow = EffectTable.singleton.GetById(fxId);
                if (fxRow != null)
                {
                    preloadSharedObj<GameObject>(string.Format("Prefabs/{0}", fxRow.Path), ".prefab");
                }
            }
        }

        private void clearHs()
        {
            _playerHs.Clear();
            _monsHs.Clear();
            _npcHs.Clear();
            _fxHs.Clear();
        }

        private void preload()
        {
            // Effects come first, then models. The sets are not cleared afterwards, so their ids
            // stay until Release or the next immediate load clears them.
            preLoadFx();
            preLoadPlayer();
        }

        private void loadPaCb(Object obj, object cbOjb, uint taskId)
        {
            // The only caller passes the preloadCbArg built in Preload(string), so this cast
            // holds.
            var cbArg = (preloadCbArg)cbOjb;
            

            var pa = (PlayableAsset)obj;
            // The binary data sits at the same path as the playable, with a .bytes suffix.
            MCutSceneData data = MSingleton<MResLoader>.singleton.ReadBinary<MCutSceneData>(cbArg.file, ".bytes");
            if (cbArg.immediately)
            {
                // An immediate load starts from empty sets and drops ids gathered by earlier
                // loads; deferred loads skip this so the ids from each path add up.
                clearHs();
            }

            // The playable asset is held with the preloaded objects so that Release frees it too.
            _sharedObjs.Add(pa);

            var ta = obj as UnityEngine.Timeline.TimelineAsset;
            foreach (var track in ta.GetOutputTracks())
            {
                // Sub-tracks are skipped; only clips on top-level MFxTrack tracks add effect ids.
                if (track.isSubTrack)
                    continue;
                if (track is Ro.Timeline.MFxTrack)
                {
                    foreach (var clip in track.GetClips())
                    {
                        Ro.Timeline.MFxShot fxShot = clip.asset as Ro.Timeline.MFxShot;
                        _fxHs.Add(fxShot.fxId);
                    }
                }
            }

            foreach (var track in data.trackList)
            {
                if (track.modelData != null)
                {
                    MCutSceneModelData modelData = track.modelData;
                    if (modelData.goType == CSmodelType.Player)
                    {
                        // Only players not marked isReal are preloaded, keyed by profession id and
                        // sex.
                        if (!modelData.isReal)
                        {
                            _playerHs.Add(new playerHsData(modelData.goId, (modelData.goSex == CSsex.Male)));
                        }
                    }
                    else if (modelData.goType == CSmodelType.Monster)
                    {
                        _monsHs.Add(modelData.goId);
                    }
                    else if (modelData.goType == CSmodelType.Npc)
                    {
                        _npcHs.Add(modelData.goId);
                    }
                }
            }
            if (cbArg.immediately)
            {
                preload();
            }
            else if (_pendingPreloads > 0 && --_pendingPreloads == 0)
            {
                preload();
            }
        }

        public void Preload(string path, bool immediately = true)
        {
            // The last path segment names the files inside the folder, so "a/b/c" gives
            // root/a/b/c/c; a path without '/' uses the whole string because LastIndexOf returns
            // -1.
            string dirName = path.Substring(path.LastIndexOf("/") + 1);
            string fileName = MCutSceneMgr.DataFileRootName + "/" + path;
            string pPath = fileName + "/" + dirName;
            var cbArg = new preloadCbArg { immediately = immediately, file = pPath };

            MSingleton<MResLoader>.singleton.GetSharedAssetAsync<PlayableAsset>(pPath, ".playable", loadPaCb,
                cbArg);
        }

        public void Preload(int id)
        {
            // An unknown id does nothing.
            var cutRow = CutSceneTable.singleton.GetByID(id);

            if (cutRow != null)
            {
                string[] paths = cutRow.CutScenePath;
                _pendingPreloads += paths.Length;
                for (int i = 0; i < paths.Length; i++)
                {
                    // Each path is loaded without the immediate flag so the ids gather, and
                    // preload is then called once, after the last of these loads has arrived.
                    Preload(paths[i], false);
                }
                // With no paths no callback will come, so preload runs at once on whatever the
                // sets already hold.
                if (paths.Length == 0)
                    preload();
            }
        }

        public void Release()
        {
            // Every entry is released, including repeats of the same object, and the sets are then
            // cleared so the next load starts empty.
            for (int i = 0; i < _sharedObjs.Count; i++)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_sharedObjs[i]);
            }
            _sharedObjs.Clear();

            clearHs();
        }
    }
}
