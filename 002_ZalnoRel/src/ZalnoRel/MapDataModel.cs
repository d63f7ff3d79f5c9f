/*
 * Singleton map state shared by the minimap and the big map: scales, open flags, which scene to
 * show, and helpers that turn world positions into minimap coordinates and find a reachable move
 * point. ShowSceneId picks the displayed scene from the world map selection, a trigger scene, a
 * stored scene or the current scene. Marker data sits beside it: MapObjData owns optional pooled
 * MapEffectObj and MapDynamicEffectObj instances and returns them to their pools in Init.
 * MapDynamicEffectObj animates a marker's size or position each frame, then restores the marker
 * and releases itself. MapObj is a type-plus-id key for markers.
 */
using System;
using System.Collections.Generic;
using ClientDataModel;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class MapDataModel : MSingleton<MapDataModel>
    {
        // 地图实际宽度
        private float _mapRealScale = 0f;
        /// <summary>
        /// Never returns 0: an unset or zero value reads as 1, which keeps the division in
        /// GetMnMapPos finite.
        /// </summary>
        public float MapRealScale
        {
            get
            {
                if (MCommonFunctions.IsEqual(_mapRealScale, 0f))
                {
                    _mapRealScale = 1f;
                }
                return _mapRealScale;
            }
            set { _mapRealScale = value; }
        }
        // 寻路界面是否开启
        private bool _isMapActive = false;
        public bool IsMapActive
        {
            get { return _isMapActive; }
            set { _isMapActive = value; }
        }
        // 大地图是否开启
        private bool _isBigMapActive = false;
        public bool IsBigMapActive
        {
            // Reads true only while IsMapActive is also true, whatever value was stored.
            get { return IsMapActive && _isBigMapActive; }
            set { _isBigMapActive = value; }
        }
        // 小地图实际宽度
        private float _mnMapRealScale = 0f;
        public float MnMapRealScale
        {
            get { return _mnMapRealScale; }
            set { _mnMapRealScale = value; }
        }

        private uint _sceneId = 0;
        private uint _triggerSceneId = 0;
        public uint TriggerSceneId
        {
            get { return _triggerSceneId; }
            set { _triggerSceneId = value; }
        }

        private bool _isBigMapEnlargeState = false;
        public bool IsBigMapEnlargeState
        {
            get
            {
                return _isBigMapEnlargeState;
            }
            set
            {
                _isBigMapEnlargeState = value;
                // Every set, even to an unchanged value, re-adds the NPC map objects for
                // ShowSceneId.
                MSingleton<MTransferMgr>.singleton.ReAddNpcMapObj(ShowSceneId);
            }
        }
        private int _bigMapEnlargeScale = -1;
        public int BigMapEnlargeStateScale
        {
            get
            {
                // Loaded lazily from the LittleMapMagnifyRatio config with a default of 1; a value
                // of 0 or less is read again on each access.
                if (_bigMapEnlargeScale <= 0)
                {
                    _bigMapEnlargeScale = MSingleton<MGlobalConfig>.singleton.GetInt("LittleMapMagnifyRatio", 1);
                }
                return _bigMapEnlargeScale;
            }
        }

        private uint _enlargeScale = 5;
        public uint MinMapEnlargeScale
        {
            get { return _enlargeScale; }
            set { _enlargeScale = value; }
        }

        private uint _triggerSceneMapIndex = 0;
        public uint TriggerSceneMapIndex
        {
            get { return _triggerSceneMapIndex; }
            set { _triggerSceneMapIndex = value; }
        }

        /// <summary>
        /// Order of choice: with the world map open, WorldMapSelectId if nonzero; otherwise
        /// TriggerSceneId, then the value last set here, each used only if nonzero; the current
        /// scene ID is the fallback. The setter only stores _sceneId, so reading back can return a
        /// different ID.
        /// </summary>
        public uint ShowSceneId
        {
            get
            {
                uint temId = MSingleton<MScene>.singleton.SceneID;

                if (!MSingleton<MTransferMgr>.singleton.IsActiveWorldMap)
                {
                    if (TriggerSceneId != 0)
                        temId = TriggerSceneId;
                    else if (_sceneId != 0)
                        temId = _sceneId;
                }
                else
                {
                    if (MSingleton<MTransferMgr>.singleton.WorldMapSelectId != 0)
                    {
                        temId = MSingleton<MTransferMgr>.singleton.WorldMapSelectId;
                    }
                }
                return temId;
            }
            set { _sceneId = value; }
        }

        public float BigMapLeftBorderPercentPos { get; set; }
        public float BigMapRightBorderPercentPos { get; set; }

        /// <summary>
        /// Scales a world x/z position by MnMapRealScale / MapRealScale; e.g. 200 / 400 = 0.5 maps
        /// (100, 40) to (50, 20).
        /// </summary>
        public Vector2 GetMnMapPos(Vector2 realPos)
        {
            Vector2 mnPos = new Vector2(-1f, -1f);
            float scaleFactor = MnMapRealScale / MapRealScale;
            mnPos = scaleFactor * realPos;
            return mnPos;
        }
        
        /// <summary>
        /// The result is relative to the player's minimap position: with a 0.5 factor, target (100,
        /// 40) and player (20, 10) give (50, 20) - (10, 5) = (40, 15).
        /// </summary>
        public Vector2 GetMnMapPosByRealPos(Vector2 realPos)
        {
            Vector2 mnPos = GetMnMapPos(realPos);
            Vector2 playerMnPos = GetMnMapPos(GetPlayerPos());
            return mnPos - playerMnPos;
        }
        
        /// <summary>
        /// Maze dungeons keep their own player position; elsewhere the entity's x and z are used,
        /// and with no player entity the result is (0, 0).
        /// </summary>
        public Vector2 GetPlayerPos()
        {
            Vector2 playerPos = Vector2.zero;
            

            if (MMazeDungeonMgr.singleton.IsMazeDungeon(ShowSceneId))
            {
                playerPos = MMazeDungeonMgr.singleton.PlayerPos;
            }
            else
            {
                if (MEntityMgr.singleton.PlayerEntity != null)
                {
                    playerPos = new Vector2(MEntityMgr.singleton.PlayerEntity.Position.x, MEntityMgr.singleton.PlayerEntity.Position.z);
                }
            }

            return playerPos;
        }
        
        /// <summary>
        /// Walks back from the target toward fromPos in 1-unit steps, testing at most 21 points and
        /// never going past the start; the first point that has a navigation height and a path from
        /// fromPos wins. Returns (-1, -1, -1) if none qualifies. E.g. a distance of 3.5 tests
        /// offsets 0, 1, 2 and 3.
        /// </summary>
        public Vector3 SeekMovePoint(Vector2 toPos, Vector3 fromPos)
        {
            Vector3 targetPos = Vector3.one * -1;
            Vector2 from = new Vector2(fromPos.x, fromPos.z);
            Vector2 dir = (toPos - from).normalized;
            float dis = Vector2.Distance(from, toPos);

            List<Vector3> list = MListPool<Vector3>.Get();
            for (int i = 0; i <= 20; i++)
            {
                if (i > dis) break;
                Vector2 p = toPos - dir * i;
                float height;
                if(MSingleton<MNavigationMgr>.singleton.TryGetHeight(p.x, p.y, out height))
                {
                    // The path buffer is cleared before each query because only the query's
                    // success is used; the buffer goes back to the pool at the end.
                    list.Clear();
                    Vector3 p3 = new Vector3(p.x, height, p.y);
                    if(MSingleton<MNavigationMgr>.singleton.TryGetPath(fromPos, p3, list))
                    {
                        targetPos = p3;
                        break;
                    }
                }
            }
            MListPool<Vector3>.Release(list);
            return targetPos;
        }


    }

    public class MapNPCInfo
    {
        public uint sceneId;
        public NpcTable.RowData npcData;
    }

    public class MapObjData
    {
        public Quaternion rotation;
        public Vector2 txtPos;
        public Vector2 spPos;
        public MDoublyList<HUDMesh.MTextData>.ListNode txt;
        public string spName;
        public Vector2 size;
        public Vector3 scale;
        public MUIListenerBase.UIEventDelegate clickEvent;
        public bool active;
        public bool activeSmall;
        public bool activeBig;
        public bool removeOnCloseBigMap;
        public MapEffectObj effectObj;
        public MapDynamicEffectObj dynamicObj;
        public void Init()
        {
            rotation = Quaternion.identity;
            txtPos = Vector2.zero;
            spPos = Vector2.zero;
            size = Vector2.zero;
            scale = Vector3.zero;
            txt = null;
            spName = null;
            clickEvent = null;
            active = true;
            activeSmall = true;
            activeBig = true;
            removeOnCloseBigMap = false;
            
            // The effect objects are pooled, so Init returns them before dropping the references;
            // repeat calls are harmless because the fields become null.
            if (effectObj != null)
            {
                MCommonObjectPool<MapEffectObj>.Release(effectObj);
                effectObj = null;
            }

            if (dynamicObj != null)
            {
                MCommonObjectPool<MapDynamicEffectObj>.Release(dynamicObj);
                dynamicObj = null;
            }
        }
    }
    
    public class MapEffectObj
    {
        public int effectId = 0;
        public int mnEffectId = 0;
        public RawImage rawImg = null;
        public RawImage mnRawImg = null;
        public float playTime = -2;

        /// <summary>
        /// Restores the field defaults so that a pooled instance starts from a known state.
        /// </summary>
        public void Init()
        {
            effectId = 0;
            mnEffectId = 0;
            rawImg = null;
            mnRawImg = null;
            playTime = -2;
        }
    }

    /// <summary>
    /// Drives a looping scale or move animation on one MapObjData, advancing by frame time and
    /// releasing itself to the pool once playCount loops are done.
    /// </summary>
    public class MapDynamicEffectObj
    {
        // 效果类型
        public DynamicEffectType effectType = DynamicEffectType.None;
        // 播放方式
        public DynamicPlayMode playMode = DynamicPlayMode.Restart;
        // 缩放源
        public Vector3 sourceScale = Vector3.one;
        // 缩放目标
        public Vector3 targetScale = Vector3.one;
        // 移动源
        public Vector2 sourcePos = Vector2.zero;
        // 移动目标
        public Vector2 targetPos = Vector2.zero;
        // 播放次数
        public float playCount = 1f;
        // 循环周期(s)
        public float loopTime = 1f;
        // 临时存储（取地图标记的size）
        private Vector3 originScale = Vector3.one;
        // 临时存储（取地图标记的pos）
        private Vector2 originPos = Vector2.zero;
        // 播放进度
        private float _playProcess = 0f;
        // 播放方向
        private float _direct = 1f;
        // 当前播放次数
        private float _currentCount = 0f;
        // 第一次
        private bool _firstUpdate = true;

        /// <summary>
        /// Resets state for reuse from the pool; playMode keeps its previous value.
        /// </summary>
        public void Init()
        {
            effectType = DynamicEffectType.None;
            sourceScale = Vector3.one;
            targetScale = Vector3.one;
            sourcePos = Vector3.zero;
            targetPos = Vector3.zero;
            originScale = Vector3.one;
            originPos = Vector2.zero;
            playCount = 1f;
            loopTime = 1f;
            _playProcess = 0f;
            _direct = 1f;
            _firstUpdate = true;
            _currentCount = 0f;
        }

        /// <summary>
        /// Sets the marker to the animation's start values.
        /// </summary>
        public void Reset(MapObjData data)
        {
            if (data == null)
                return;
            data.size = this.sourceScale;
            data.spPos = this.sourcePos;
        }

        /// <summary>
        /// Puts back the size and position captured on the first update, undoing the animation.
        /// </summary>
        public void Recover(MapObjData data)
        {
            if (data == null)
                return;
            data.size = this.originScale;
            data.spPos = this.originPos;
        }

        // 初始化
        private void beforeUpdate(MapObjData data)
        {
            if (data == null)
                return;
            // Only the first call records the marker's own size and position, so Recover restores
            // the state from before the animation rather than an animated frame.
            if (_firstUpdate)
            {
                originScale = data.size;
                originPos = data.spPos;

                _firstUpdate = false;
            }
        }
        
        /// <summary>
        /// Once _currentCount reaches playCount, the marker is restored and this instance is
        /// released and unlinked from data; a playCount of 0 or less never ends. Otherwise progress
        /// advances and the animated value is written into data.
        /// </summary>
        public void UpdateDynamicEffect(MapObjData data, float fDeltaT)
        {
            if (data == null)
                return;
            beforeUpdate(data);

            // 播放完了
            if (playCount > 0 && _currentCount >= playCount)
            {
                // 恢复数据
                Recover(data);
                // 回笼
                MCommonObjectPool<MapDynamicEffectObj>.Release(this);
                // From here on the instance belongs to the pool, and callers must not keep using
                // it.
                data.dynamicObj = null;
            }
            else
            {
                // 更新播放进度
                updateProcess(fDeltaT);
                // 维护动画（数据）
                updateAnim(data);
            }
        }

        // 更新播放进度
        private void updateProcess(float fDeltaT)
        {
            // Progress moves forward or backward by frame time, depending on _direct. In Restart
            // mode, with loopTime 1 and steps of 0.3, it reads 0.3, 0.6, 0.9, 1.2, then resets to
            // 0 and counts one loop. In YoYo mode, reaching loopTime reverses it, and dropping
            // below 0 turns it forward again and counts a loop, so one YoYo loop is a forward pass
            // plus a backward pass.
            _playProcess += fDeltaT * _direct;
            // 1次
            if (_playProcess >= loopTime)
            {
                // 重置
                if (playMode == DynamicPlayMode.Restart)
                {
                    _playProcess = 0f;
                    _currentCount += 1;
                }
                // 乒乓球 反向播放
                else if (playMode == DynamicPlayMode.YoYo)
                {
                    _direct = -1;
                }
            }
            else if (_playProcess < 0)
            {
                if (playMode == DynamicPlayMode.YoYo)
                {
                    _direct = 1f;
                    _currentCount += 1;
                }
            }
        }

        // 更新动画
        private void updateAnim(MapObjData data)
        {
            // t is the progress fraction; in YoYo mode it can pass 1 or drop below 0 on turning
            // frames, and Vector3.Lerp clamps it to 0..1. Only the Scale and Move types change
            // data.
            float t = _playProcess / loopTime;
            // 缩放
            if (effectType == DynamicEffectType.Scale)
            {
                data.size = Vector3.Lerp(sourceScale, targetScale, t);
            }
            // 移动
            if (effectType == DynamicEffectType.Move)
            {
                data.spPos = Vector3.Lerp(sourcePos, targetPos, t);
            }
        }
    }

    /// <summary>
    /// Value key for a map marker; two keys are equal when both type and id match.
    /// </summary>
    public struct MapObj : IEquatable<MapObj>
    {
        public readonly MapObjType type;
        // 1、NverShen->mapTableId
        // 2、NpcTable ->表id
        // 3、MineNodeTable ->表id
        // 4、自动寻路点
        // 5、队伍队友
        // 6、公会信使
        // 7、任务追踪点
        public readonly ulong id;
        public MapObj( MapObjType type, ulong id )
        {
            this.type = type;
            this.id = id;
        }

        public bool Equals(MapObj other)
        {
            if ((this.type == other.type) && (this.id == other.id)) return true;
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj is MapObj)
            {
                MapObj c = (MapObj)obj;
                return Equals(c);
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Built only from type and id, so values that are equal under Equals always get the
            // same hash.
            int hashcode = (int)this.type << 30 + (int)this.id;
            return hashcode;
        }
    }
}
