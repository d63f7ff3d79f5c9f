/*
 * Loads and caches the scene data that the client looks up. Preload reads the NPC, monster,
 * TrsDoor, gather-position and life-profession wall tables from binary files, and only tables that
 * are still null are loaded. LoadAssetInfo builds one shared AssetData snapshot for a scene from
 * its client config file. It first refills the art-wall dictionary from the scene's Unity data,
 * then clears and refills _shareAssetData and _shareEntDic, so GetAssetData, GetNpcPos and
 * GetSceneAward always see the scene loaded last. TryGetAssetInfo parses a scene config without
 * touching that snapshot, and Uninit clears all three shared collections but keeps the loaded
 * tables.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using MoonCommonLib;

using PbLocal;
using ZalnoRel.MSceneEnvoriment;

namespace ZalnoRel
{
    public class MSceneMgr : MSingleton<MSceneMgr>
    {
        internal PbLocal.MAllMonsterData GetAllMonsInfo { get { return _monsData; } }
        internal PbLocal.MAllTrsDoorData GetAllTrsDoorInfo { get { return _trsDoorData;} }
        
        /// <summary>
        /// 所有Npc的信息，AIName，Position，返回的是mene_npc.csv的全部信息
        /// </summary>
        public MAllNpcData GetAllNpcInfo { get { return _npcData; } }

        /// <summary>
        /// One spawn entry per entity id for the loaded scene. entityNum holds the largest RealNum
        /// seen across waves for that id, and entityPos is the first position of the first wave
        /// that produced it.
        /// </summary>
        public class AssetEntity
        {
            //场景配置中的NPCID或MonsID
            public SceneSpawnType entityType;
            public int entityId;
            public int entityNum;
            public UnityEngine.Vector3 entityPos;
        }

        /// <summary>
        /// Reused container for the current scene's preload data. Clear empties every collection in
        /// place, so the object returned by GetAssetData stays the same instance across scene
        /// loads.
        /// </summary>
        public class AssetData
        {
            public List<AssetEntity> monsterList = new List<AssetEntity>();
            //场景中的与该npc相对应的所有npc的坐标
            public List<AssetEntity> npcList = new List<AssetEntity>();
            //场景上使用的资源壁画的ID和对应的点（开放世界每点都有，编辑器是随机的）
            public Dictionary<int, PbLocal.MSceneWallData> wallDict = new Dictionary<int, PbLocal.MSceneWallData>();
            /// <summary>
            /// Environment data asset paths, kept unique by AddToScriptableObjectAssetPaths and
            /// filled from the weather tables of the scene or its public scene.
            /// </summary>
            public List<string> scriptableObjectAssetPaths = new List<string>();
            public Dictionary<int, MCSceneTriggerGroupData> triggerGroupDict = new Dictionary<int, MCSceneTriggerGroupData>();
            /// <summary>
            /// Holds both scene trigger objects and client trigger objects keyed by id;
            /// clientObjectList keeps only the client ones.
            /// </summary>
            public Dictionary<int, MSceneTriggerObjectData> triggerObjectDict = new Dictionary<int, MSceneTriggerObjectData>();
            public List<MSceneTriggerObjectData> clientObjectList = new List<MSceneTriggerObjectData>();
            public void Clear()
            {
                wallDict.Clear();
                monsterList.Clear();
                npcList.Clear();
                scriptableObjectAssetPaths.Clear();
                triggerGroupDict.Clear();
                triggerObjectDict.Clear();
                clientObjectList.Clear();
            }
        }

        /// <summary>
        /// 生活技能采集点对应的石头路径
        /// </summary>
        public LifeSkillGatherPosInfo AllLifeSkillGatherPosInfo { get; private set; }

        /// <summary>
        /// 生活技能通过墙解锁的信息
        /// </summary>
        public MAllLifeProfessionWallData AllLifeProfessionWallData { get; private set; }

        AssetData _shareAssetData = new AssetData();
        /// <summary>
        /// Keyed by entity id alone, so an NPC and a monster that share an id merge into one entry,
        /// and the type of the first wave wins. Rebuilt on every LoadAssetInfo.
        /// </summary>
        Dictionary<int, AssetEntity> _shareEntDic = new Dictionary<int, AssetEntity>();
        /// <summary>
        /// Wall data read from the scene's Unity data file by loadArtWallInfo or
        /// EditorloadArtWallInfo, separate from AssetData.wallDict, which comes from the scene
        /// config.
        /// </summary>
        Dictionary<int, PbLocal.MSceneWallData> _shareArtWallDic = new Dictionary<int, MSceneWallData>();

        internal AssetData GetAssetData { get { return _shareAssetData; } }

        /// <summary>
        /// These stay null until Preload. A missing file or a parse failure leaves them null, so
        /// the next Preload tries again.
        /// </summary>
        MAllNpcData _npcData = null;
        PbLocal.MAllMonsterData _monsData = null;
        PbLocal.MAllTrsDoorData _trsDoorData = null;

        /// <summary>
        /// Does all the work synchronously in the first MoveNext, so Preload can be driven from a
        /// coroutine.
        /// </summary>
        internal IEnumerator PreloadEnum()
        {
            Preload();

            yield break;
        }

        public void Preload()
        {
            if (_npcData == null) // 类型判空，不直接判断 netcode == NetCode.AllNet，以避免无网络情况下切账号
            {
                _npcData = MSingleton<MResLoader>.singleton.ReadBinary<MAllNpcData>("PathDatas/NpcInfo", ".bytes");
            }

            if (_monsData == null)
            {
                // A missing stream logs an error and a parse exception is logged and swallowed; in
                // both cases _monsData stays null.
                using (var stream = MResLoader.singleton.ReadStream("PathDatas/MonsterInfo", ".bytes", true))
                {
                    if ((null != stream))
                    {
                        try
                        {
                            _monsData = PbLocal.MAllMonsterData.Parser.ParseFrom(stream);
                        }
                        catch (Exception e)
                        {
                            MDebug.singleton.AddErrorLogF("MonsterInfo Parse Failed:{0}", e.ToString());
                        }
                    }
                    else
                    {
                        MDebug.singleton.AddErrorLog("MonsterInfo file not exist!!!");
                    }
                }
            }

            if (_trsDoorData == null)
            {
                using (var stream = MResLoader.singleton.ReadStream("PathDatas/TrsDoorInfo", ".bytes", true))
                {
                    if ((null != stream))
                    {
                        try
                        {
                            _trsDoorData = PbLocal.MAllTrsDoorData.Parser.ParseFrom(stream);
                        }
                        catch (Exception e)
                        {
                            MDebug.singleton.AddErrorLogF("TrsDoorInfo Parse Failed:{0}", e.ToString());
                        }
                    }
                    else
                    {
                        MDebug.singleton.AddErrorLog("TrsDoorInfo file not exist!!!");
                    }
                }
            }

            if (AllLifeSkillGatherPosInfo == null)
            {
                AllLifeSkillGatherPosInfo = MSingleton<MResLoader>.singleton.ReadBinary<LifeSkillGatherPosInfo>("PathDatas/GatherPosInfo", ".bytes");
            }

            //生活技能墙信息的获取
            if (AllLifeProfessionWallData == null)
            {
                AllLifeProfessionWallData = MSingleton<MResLoader>.singleton.ReadBinary<MAllLifeProfessionWallData>("PathDatas/LifeProfessionInfo", ".bytes");
            }
        }

        public override bool Init()
        {
            return base.Init();
        }

        public override void Uninit()
        {
            // Only the per-scene collections are cleared; the tables read by Preload stay cached.
            _shareAssetData.Clear();
            _shareEntDic.Clear();
            _shareArtWallDic.Clear();
            base.Uninit();
        }
        #region 场景资源

        /// <summary>
        /// 通过表格ID获取场景数据
        /// </summary>
        /// <param name="sceneID"></param>
        /// <returns></returns>
        public SceneTable.RowData GetSceneData(uint sceneID)
        {
            return SceneTable.singleton.GetByID(sceneID);
        }

        public string[] GetSceneUnityFile(uint sceneID)
        {
            SceneTable.RowData data = SceneTable.singleton.GetByID(sceneID);
            if (data != null)
                return data.SceneUnityFile;
            // A missing table row gives an empty array, not null.
            return new string[0];
        }

        public bool GetSceneSwitchToSelf(uint sceneID)
        {
            return false;
        }

        public float GetSceneDelayTransfer(uint sceneID)
        {
            SceneTable.RowData data = SceneTable.singleton.GetByID(sceneID);
            return 0.0f;
        }

        /// <summary>
        /// 尝试读取一个场景配置信息，主要为了 CoClearCurScene，而不影响原场景加载数据
        /// </summary>
        public bool TryGetAssetInfo(uint sceneId, out PbLocal.MCSceneData data)
        {
            // Starts as null so that every failure (no table row, empty SceneCfgFile, no stream,
            // parse error) makes the method return false without changing _shareAssetData.
            data = null;
            SceneTable.RowData sceneTable = SceneTable.singleton.GetByID(sceneId);

            // read config data
            if (sceneTable != null && !string.IsNullOrEmpty(sceneTable.SceneCfgFile))
            {
                string assetPath = string.Format("SceneDatasForClient/{0}", sceneTable.SceneCfgFile);
                using (Stream stream = MResLoader.singleton.ReadStream(assetPath, ".bytes", true))
                {
                    if ((null != stream))
                    {
                        try
                        {
                            data = PbLocal.MCSceneData.Parser.ParseFrom(stream);
                        }
                        catch (Exception e)
                        {
                            MDebug.singleton.AddErrorLog("LoadAssetInfo:" + e);
                        }
                    }
                }
            }

            return data != null;
        }

        public List<MSceneNpcData> GetAllNpcInfos()
        {
            return GetAllNpcInfo.data;
        }

        public PbLocal.MSceneWallData GetArtWall(int id)
        {
            PbLocal.MSceneWallData wall;
            if (_shareArtWallDic.TryGetValue(id, out wall))
            {
                return wall;
            }
            return null;
        }

        private void loadArtWallInfo()
        {
            // Drops everything up to and including the first '/'. For example "Scenes/Town"
            // becomes "Town" and reads "ScenesUnityDatas/Town"; a name with no '/' gives IndexOf
            // -1 and Substring(0), so the whole name is used.
            int index = MScene.singleton.ActivedSceneName.IndexOf("/");
            string sceneName = MScene.singleton.ActivedSceneName.Substring(index + 1);
            string assetPath = "ScenesUnityDatas/" + sceneName;
            using (Stream stream = MResLoader.singleton.ReadStream(assetPath, ".bytes", true))
            {
                if ((null != stream))
                {
                    var data = PbLocal.MSceneData.Parser.ParseFrom(stream);
                    // The dictionary is cleared only after a stream was opened and parsed; with no
                    // stream it keeps the previous scene's walls. Add throws if two walls share an
                    // id.
                    _shareArtWallDic.Clear();
                    for (int k = 0; k < data.WallDatas.Count; k++)
                    {
                        _shareArtWallDic.Add(data.WallDatas[k].Id, data.WallDatas[k]);
                    }
                }
            }
        }

        /// <summary>
        /// Same as loadArtWallInfo, but the scene name is the first SceneUnityFile entry of the
        /// table row instead of the active scene's name.
        /// </summary>
        private void EditorloadArtWallInfo(uint scene_id)
        {
            string tempScene = GetSceneUnityFile(scene_id)[0];
            int index = tempScene.IndexOf("/");
            string sceneName = tempScene.Substring(index + 1);
            string assetPath = "ScenesUnityDatas/" + sceneName;

            using (Stream stream = MResLoader.singleton.ReadStream(assetPath, ".bytes", true))
            {
                if ((null != stream))
                {
                    var data = PbLocal.MSceneData.Parser.ParseFrom(stream);
                    _shareArtWallDic.Clear();
                    for (int k = 0; k < data.WallDatas.Count; k++)
                    {
                        _shareArtWallDic.Add(data.WallDatas[k].Id, data.WallDatas[k]);

                    }
                }
            }
        }

        /// <summary>
        /// 加载场景的一些资源数据，主要用于战斗的预加载
        /// </summary>
        public void LoadAssetInfo(uint sceneId, PbLocal.MCSceneData data = null)
        {
            // Art walls are refreshed before the snapshot is cleared and do not depend on whether
            // the scene config is found below.
            if (MGameContext.singleton.IsGameEditorMode)
            {
                EditorloadArtWallInfo(sceneId);
            }
            else
            {
                loadArtWallInfo();
            }
            _shareAssetData.Clear();
            _shareEntDic.Clear();
            SceneTable.RowData sceneTable = null;

            // A caller may pass an already parsed config, for example one from TryGetAssetInfo. In
            // that case sceneTable stays null, and the environment preload at the end is skipped.
            if (data == null)
            {
                sceneTable = SceneTable.singleton.GetByID(sceneId);


                // read config data
                if (sceneTable != null && !string.IsNullOrEmpty(sceneTable.SceneCfgFile))
                {
                    string assetPath = string.Format("SceneDatasForClient/{0}", sceneTable.SceneCfgFile);
                    using (Stream stream = MResLoader.singleton.ReadStream(assetPath, ".bytes", true))
                    {
                        if ((null != stream))
                        {
                            try
                            {
                                data = PbLocal.MCSceneData.Parser.ParseFrom(stream);
                            }
                            catch (Exception e)
                            {
                                MDebug.singleton.AddErrorLog("LoadAssetInfo:" + e);
                            }
                        }
                    }
                }
            }

            // With no config the snapshot stays cleared, so monster and NPC lists are empty for
            // this scene.
            if (data == null)
                return;

            {
                foreach (MSceneWaveData wave in data.WaveDatas)
                {
                    if (wave.BaseInfo == null)
                        continue;

                    AssetEntity ast;
                    int entityId = 0;
                    int entityNum = 0;
                    MScenePositionData posInfo = null;

                    switch (wave.BaseInfo.SpawnType)
                    {
                        case SceneSpawnType.SpawnSourceMonster:
                            {
                                // A monster wave needs a non-empty position list. Otherwise it is
                                // logged, posInfo stays null and the wave is skipped below.
                                if (wave.MonsterInfo != null &&
                                    wave.MonsterInfo.MonsterBaseData.EntityInfo != null &&
                                    wave.MonsterInfo.MonsterBaseData.EntityInfo.PositionList != null &&
                                    wave.MonsterInfo.MonsterBaseData.EntityInfo.PositionList.Count > 0
                                    )
                                {
                                    entityId = wave.MonsterInfo.EntityId;
                                    posInfo = wave.MonsterInfo.MonsterBaseData.EntityInfo.PositionList[0];
                                    entityNum = wave.MonsterInfo.MonsterBaseData.EntityInfo.RealNum;
                                }
                                else
                                {
                                    MDebug.singleton.AddErrorLogF("invalid wave id={0}, scene_id={1} @策划", wave.BaseInfo.Id, sceneId);
                                }
                            }
                            break;
                        case SceneSpawnType.SpawnSourceNpc:
                            {
                                // NPC waves leave entityNum at 0.
                                if (wave.NpcInfo != null)
                                {
                                    entityId = (int)wave.NpcInfo.NpcId;
                                    posInfo = wave.NpcInfo.PositionInfo;
                                }
                            }
                            break;
                    }

                    // Skips waves of any other spawn type and waves that had no usable position.
                    if (posInfo == null)
                        continue;

                    // Example: monster id 5 appears in two waves with RealNum 3 and then 8. It
                    // ends as one entry with entityNum 8 and the position from the first wave.
                    if (_shareEntDic.TryGetValue(entityId, out ast))
                    {
                        if (entityNum > ast.entityNum)
                        {
                            ast.entityNum = entityNum;
                        }
                    }
                    else
                    {
                        ast = new AssetEntity();
                        ast.entityType = wave.BaseInfo.SpawnType;
                        ast.entityId = entityId;
                        ast.entityNum = entityNum;
                        ast.entityPos = new UnityEngine.Vector3(posInfo.Position.X, posInfo.Position.Y, posInfo.Position.Z);
                        _shareEntDic.Add(entityId, ast);
                    }
                    
                }

                // Splits the merged entries by type into monsterList and npcList; the order
                // follows the dictionary's enumeration.
                foreach (KeyValuePair<int, AssetEntity> kicker in _shareEntDic)
                {
                    switch (kicker.Value.entityType)
                    {
                        case SceneSpawnType.SpawnSourceMonster:
                            _shareAssetData.monsterList.Add(kicker.Value);
                            break;
                        case SceneSpawnType.SpawnSourceNpc:
                            _shareAssetData.npcList.Add(kicker.Value);
                            break;
                    }
                }

                foreach (MSceneWallData wall in data.WallDatas)
                {
                    // Dictionary.Add throws on a duplicate id, here and in the trigger loops
                    // below, so config ids must be unique within each list.
                    _shareAssetData.wallDict.Add(wall.Id, wall);
                }

                #region 触发器相关（策划制作的编辑器内使用的数据）

                foreach (MCSceneTriggerGroupData cData in data.TriggerGroupList)
                {
                    _shareAssetData.triggerGroupDict.Add(cData.Id, cData);
                }

                // 有这两个队列，记录所有触发器，后续预加载构建时，方便填充 UnityEngine.ScriptableObject 
                foreach (MSceneTriggerObjectData cData in data.SceneTriggerObjects)
                {
                    _shareAssetData.triggerObjectDict.Add(cData.Id, cData);
                }

                // 客户端触发器
                foreach (MSceneTriggerObjectData cData in data.ClientTriggerObjects)
                {
                    // Client triggers share triggerObjectDict with scene triggers, so an id used
                    // in both lists throws here.
                    _shareAssetData.triggerObjectDict.Add(cData.Id, cData);
                    _shareAssetData.clientObjectList.Add(cData);
                }

                #endregion
                if (sceneTable != null)
                {
                    // A positive PublicSceneID makes the scene use that scene's weather assets.
                    // For example, PublicSceneID 0 with sceneId 12 uses scene 12's weather.
                    uint publicScene = sceneTable.PublicSceneID > 0 ? (uint)sceneTable.PublicSceneID : sceneId;
                    GenerateEnvironmentPreLoadInfo(publicScene);
                }
            }
        }

        private bool CheckPositionValidate(Vector3 pVec)
        {
            // (-1,-1,-1) is the not-found value that GetNpcPos returns.
            return pVec != new Vector3(-1, -1, -1);
        }

        /// <summary>
        /// Looks up an NPC position in order: the live NPC in the viewport, positions from
        /// MSceneNpcMgr, the current scene snapshot or the static NPC table, and finally the
        /// not-found value.
        /// </summary>
        public UnityEngine.Vector3 GetNpcPos(uint npcId, uint sceneId, uint taskId = 0)
        {
            // A live NPC is looked up only when the requested scene is the current one.
            if (sceneId == MScene.singleton.SceneID)
            {
                var target = MNpcMgr.singleton.FindNpcInViewport((int)npcId);
                if (target != null)
                {
                    return target.Position;
                }
            }

            // Registered dynamic positions and registered lookup functions come before the static
            // data below.
            if (MSceneNpcMgr.singleton.GetNpcInfo(sceneId, npcId, out var npcInfo))
            {
                return npcInfo.position;
            }
            // The current scene uses the npcList built by LoadAssetInfo; other scenes use the
            // NpcInfo table read in Preload.
            if (MScene.singleton.SceneID == sceneId)
            {
                foreach (AssetEntity npc in _shareAssetData.npcList)
                {
                    if (npc.entityId == npcId)
                    {
                        return npc.entityPos;
                    }
                }
            }
            else
            {
                foreach (MSceneNpcData npc in _npcData.data)
                {
                    if (npc.sceneId == sceneId && npc.selfId == npcId)
                    {
                        return npc.pos;
                    }
                }
            }

            MDebug.singleton.AddRedLog("Lua堆栈" + MLuaClientHelper.GetLuaStackTrace());
            MDebug.singleton.AddRedLogF("no npc {0} in scene {1}, task ID = {2} @策划。 如果taskID等于0，请查看 NpcMgr.lua 文件；若taskID不等于0，请检查 taskTable，谢谢！", npcId, sceneId, taskId);
            // Callers compare against this value to detect a miss after the error logs above.
            return new UnityEngine.Vector3(-1, -1, -1);
        }

        private void GenerateEnvironmentPreLoadInfo(uint sceneID)
        {
            // A scene with no weather row adds no environment paths.
            EnvironmentWeatherTable.RowData cRowData = EnvironmentWeatherTable.singleton.GetBySceneID(sceneID);

            if (cRowData == null)
            {
                // is no need weather
                return;
            }

            // Each of the four periods adds its own paths; a path shared by several periods is
            // stored once.
            GenerateEnvironmentPeriodPreLoadInfo(cRowData.Morning);
            GenerateEnvironmentPeriodPreLoadInfo(cRowData.Afternoon);
            GenerateEnvironmentPeriodPreLoadInfo(cRowData.Evening);
            GenerateEnvironmentPeriodPreLoadInfo(cRowData.LateNight);
        }

        private void GenerateEnvironmentPeriodPreLoadInfo(MSeqList<int> modeList)
        {
            if (modeList.Count > 0)
            {
                for (int i = 0, icnt = modeList.Count; i < icnt; i++)
                {
                    // Uses only the first column of each row as the mode id.
                    int modeID = modeList[i, 0];
                    EnvironmentWeatherModeTable.RowData cModeRowData = EnvironmentWeatherModeTable.singleton.GetByModeID(modeID);
                    if (cModeRowData != null)
                    {
                        EnvironmentWeatherTypeTable.RowData cWeatherTypeRowData = EnvironmentWeatherTypeTable.singleton.GetByID(cModeRowData.WeatherTypeID);
                        if (cWeatherTypeRowData == null)
                        {

                            MDebug.singleton.AddErrorLogF("EnvironmentWeatherTypeTable data don't exist by modeID:{0}|weathertypeid:{1}", modeID, cModeRowData.WeatherTypeID);
                            // A missing weather type stops the rest of this period's modes, while
                            // a missing mode row only logs a warning and goes on to the next mode.
                            break;
                        }
                        AddSceneEnvorimentAssetPath(cWeatherTypeRowData.LightmapDataName);
                        AddSceneEnvorimentAssetPath(cWeatherTypeRowData.DayTimeDataName);

                        // Walks the weather type references from last to first, so their paths are
                        // added in reverse table order.
                        for (int iweatherType = cWeatherTypeRowData.WeatherTypesRef.Count - 1; iweatherType >= 0; iweatherType--)
                        {
                            AddSceneEnvorimentAssetPath(cWeatherTypeRowData.WeatherTypesRef[iweatherType, 0]);
                        }
                    }
                    else
                    {
                        MDebug.singleton.AddWarningLogF("EnvironmentWeatherModeTable not exist WeatherMode from modeID:{0}", modeID);
                    }

                }
            }
        }

        private bool AddSceneEnvorimentAssetPath(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                // The file name is formatted into MEnvironMgr.DATA_PATH_FORMAT to get the asset
                // path; an empty name adds nothing and returns false.
                AddToScriptableObjectAssetPaths(string.Format(MEnvironMgr.DATA_PATH_FORMAT, fileName));
                return true;
            }
            return false;
        }

        private void AddToScriptableObjectAssetPaths(string assetPath)
        {
            if (!string.IsNullOrEmpty(assetPath))
            {
                // Linear search keeps the list free of duplicates and keeps first-insertion order.
                if (-1 == _shareAssetData.scriptableObjectAssetPaths.IndexOf(assetPath))
                {
                    _shareAssetData.scriptableObjectAssetPaths.Add(assetPath);
                }
            }
        }

        #endregion

        public List<int> GetSceneAward()
        {
            // Collects distinct item ids from the awards of every monster in the current snapshot,
            // in first-seen order; it is empty if no scene is loaded.
            List<int> temp = new List<int>();
            foreach (MSceneMgr.AssetEntity ent in GetAssetData.monsterList)
            {
                // Only the first Award entry is used. A missing entity row or an empty award array
                // gives awardid 0, and that monster is skipped.
                int[] awards = EntityTable.singleton.GetById(ent.entityId)?.Award;
                int awardid = 0;
                if (awards != null && awards.Length != 0)
                    awardid = awards[0];
                if (awardid > 0)
                {
                    int[] packids = AwardTable.singleton.GetByAwardId(awardid)?.PackIds;
                    if (packids == null)
                        continue;

                    foreach (int packid in packids)
                    {
                        IEnumerable<int> listitem = AwardPackTable.singleton.GetByPackId(packid)?.GetItemListByGroupContent();

                        if (listitem == null)
                            continue;

                        foreach (int itemid in listitem)
                        {
                            if (!temp.Contains(itemid))
                                temp.Add(itemid);
                        }
                    }
                }
            }

            return temp;
        }

        /// <summary>
        /// 通过sceneId获取场景内含有的匹配monsterIds
        /// </summary>
        /// <param name="sceneId"></param>
        /// <returns></returns>
        public List<int> GetMonsIdsBySceneId(int sceneId)
        {
            List<int> entityIds = new List<int>();

            // Scans every monster from the table read in Preload and keeps distinct entity ids of
            // the given scene. Rows with no EntityTable entry are logged and skipped, and dummy
            // entities are skipped.
            foreach (var item in GetAllMonsInfo.Monsters)
            {
                if (item.SceneId != sceneId)
                    continue;

                EntityTable.RowData entityData = EntityTable.singleton.GetById(item.EntityId);
                if (entityData == null)
                {
                    MDebug.singleton.AddErrorLogF("Can't find EntityTable.RowData id={0} @王明", item.EntityId);
                    continue;
                }
                if (entityData.IsDummy)
                {
                    continue;
                }

                if (!entityIds.Contains(item.EntityId))
                {
                    entityIds.Add(item.EntityId);
                }
            }

            return entityIds;
        }
    }
}
