/*
 * Attaches a scene wall to a game object and tracks whether the local player is inside any of its
 * boxes. Start resolves the wall data, sizes the collider and may bind a static trigger. It then
 * builds a pooled list of oriented boxes: the main box plus any extra boxes. Once registered, each
 * global collider-check event recomputes which box holds the player and calls the bound trigger's
 * enter or leave handler on a change. OnDestroy unregisters the event, returns the trigger to its
 * manager and gives the boxes and list back to their pools.
 */
using kw;
using Common;
using MoonCommonLib;
using PbLocal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneWallTrigger : MonoBehaviour, IEventDispatcher
    {
        public ulong UID { get; set; }
        /// <summary>
        /// Art-wall id used by Start to fetch SceneWallData when none was assigned beforehand.
        /// </summary>
        [DefaultValue(-1)]
        [SerializeField]
        public int id = -1;
        public bool Enable { get; set; }

        /// <summary>
        /// Id from the wall data, or -1 when no data is set.
        /// </summary>
        public int DataId { get { return SceneWallData != null ? SceneWallData.Id : -1; } }

        public PbLocal.MSceneWallData SceneWallData;
        public IMSceneTrigger trigger;
        public System.Action onDestroyed;
        public System.Action onUpdate;

        public GameObject SceneGO { get; set; }

        Animator _animator;
        RuntimeAnimatorController _controller;
        MEventHandler _onCheckPlayerCollider;
        List<MBoxInfo> _boxList;
        private bool _isEventReg = false;
        /// <summary>
        /// Index in _boxList of the first box containing the player, or -1 when outside; IsPlayerIn
        /// and CollisionIndex read it.
        /// </summary>
        private int _inBoxIndex = -1;
        private MEventDispatcher _eventDispatcher = new MEventDispatcher();

        public MEventDispatcher EventDispatcher
        {
            get
            {

                return _eventDispatcher;
            }
        }

        public bool IsPlayerIn
        {
            get
            {
                return _inBoxIndex >= 0;
            }
        }

        public int CollisionIndex
        {
            get
            {
                return _inBoxIndex;
            }
        }

        /// <summary>
        /// Returns Vector3.zero when the player is in no box.
        /// </summary>
        public Vector3 CollisionBoxForward
        {
            get
            {
                if (_inBoxIndex < 0 || _inBoxIndex >= _boxList.Count)
                {
                    return Vector3.zero;
                }
                MBoxInfo box = _boxList[_inBoxIndex];
                // Uses halfSize.z along forward, the box depth axis.
                return box.center + box.rotation * Vector3.forward * box.halfSize.z;
            }
        }

        /// <summary>
        /// Lazily takes or adds an Animator on SceneGO. When SceneGO is null, it returns null and
        /// logs an error on every access.
        /// </summary>
        public Animator Animator
        {
            get
            {
                if (_animator == null)
                {
                    if (SceneGO != null)
                    {
                        _animator = SceneGO.GetComponent<Animator>();
                        if (_animator == null)
                        {
                            _animator = SceneGO.AddComponent<Animator>();
                        }
                    }
                }
                if (_animator == null) MDebug.singleton.AddErrorLog("SceneId = " + MScene.singleton.SceneID.ToString() + ", WallId = " + DataId.ToString() + ": _animator is not found.");
                return _animator;
            }
        }

        /// <summary>
        /// Without wall data it logs and returns early, leaving _boxList null, so isPlayerInRange
        /// always reports false afterwards.
        /// </summary>
        public void Start()
        {
            if (SceneWallData == null)
            {
                SceneWallData = MSceneMgr.singleton.GetArtWall(id);
                if (SceneWallData == null)
                {
                    MDebug.singleton.AddErrorLogF("no exist art wall id:{0}", id);
                    return;
                }
            }
            // The collider uses the unpadded data scale; only the check boxes below are padded.
            var box = gameObject.GetOrCreateComponent<BoxCollider>();
            box.size = new Vector3(SceneWallData.Scale.X, SceneWallData.Scale.Y, SceneWallData.Scale.Z);

            //美术墙应该用StaticTrigger, 因为静态触发器都是一直检测，不需要服务器控制的
            //动态触发器用于服务器与客户端进行交互的
            if (trigger == null && MSceneTriggerMgr.singleton.IsStaticWallTrigger(SceneWallData.WallType))
            {
                // A static wall binds its own trigger and registers under DataId. The transform is
                // left where it is, which allows placement in edit mode.
                SceneGO = this.gameObject;
                trigger = MSceneTriggerMgr.singleton.Get(this, SceneWallData);//允许绑定在edit mode上
                MSceneWallTriggerMgr.singleton.AddStaicWallTrigger(this.DataId, this);
            }
            else
            {
                //动态触发器需要进行位置调整
                transform.position = new Vector3(SceneWallData.Pos.X, SceneWallData.Pos.Y, SceneWallData.Pos.Z);
                transform.rotation = Quaternion.Euler(0, SceneWallData.Face, 0);
            }

            //序列化需要增加一个盒子半径,用于上下楼梯
            Vector3 _factor = Vector3.one;
            if (MEntityMgr.singleton.SkillEditorPlayer != null)
            {
                _factor = _factor * MEntityMgr.singleton.SkillEditorPlayer.Radius;
            }

            //初始数据
            var boxInfo = MCommonObjectPool<MBoxInfo>.Get();
            boxInfo.center = SceneWallData.Pos.ToVec3();
            boxInfo.rotation = Quaternion.Euler(0f, SceneWallData.Face, 0f);
            boxInfo.scale = SceneWallData.Scale.ToVec3() + _factor;
            _boxList = MListPool<MBoxInfo>.Get();
            _boxList.Add(boxInfo);

            //附属数据
            if (SceneWallData.MoreBoxDatas != null)
            {
                for (int i = 0, count = SceneWallData.MoreBoxDatas.Count; i < count; i++)
                {
                    MSceneBoxData data = SceneWallData.MoreBoxDatas[i];
                    MBoxInfo moreBox = MCommonObjectPool<MBoxInfo>.Get();
                    moreBox.rotation = Quaternion.Euler(0, data.Face, 0);
                    moreBox.center = data.Position.ToVec3();
                    moreBox.scale = data.Scale.ToVec3() + _factor * 2f;
                    _boxList.Add(moreBox);
                }
            }
        }

        /// <summary>
        /// Resets the index and tests boxes in list order; the first box containing the player
        /// wins. It returns false with no player, no model object or no box list.
        /// </summary>
        bool isPlayerInRange()
        {
            _inBoxIndex = -1;

            MEntity player = MEntityMgr.singleton.SkillEditorPlayer;
            if (player == null || !player.VehicleOrModel.UObj)
            {
                return false;
            }
            if (_boxList == null)
            {
                return false;
            }


            for (int i = 0, count = _boxList.Count; i < count; i++)
            {
                MBoxInfo box = _boxList[i];
                if (MCommonFunctions.IsInRect3D(player.Position, box.center, box.halfSize, box.rotation))
                {
                    _inBoxIndex = i;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Does nothing without a bound trigger. The handler is created once and reused so
        /// RemoveGlobalEvent receives the same delegate, and the flag stops a second registration.
        /// </summary>
        public void RegisterCheckEvent()
        {
            if (trigger != null)
            {//编辑场景不triggger
                if (!_isEventReg)
                {
                    if (_onCheckPlayerCollider == null)
                    {
                        _onCheckPlayerCollider = new MEventHandler(onCheckPlayerCollider);
                    }
                    MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
                    _isEventReg = true;
                }
            }
        }

        /// <summary>
        /// The index is cleared even without a trigger, so the next check treats the player as
        /// outside.
        /// </summary>
        public void RemoveCheckEvent()
        {
            if (trigger != null)
            {//编辑场景不triggger
                if (_isEventReg)
                {
                    MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
                    _isEventReg = false;
                }
            }
            _inBoxIndex = -1;
        }


        /// <summary>
        /// Reports only transitions. If the player was out (-1) and is now in box 1, OnPlayerEnter
        /// runs. In PvP the new state is still stored but no handler is called, so a transition
        /// made during PvP is never reported later.
        /// </summary>
        private void onCheckPlayerCollider(IEventArg e)
        {
            bool isIn = IsPlayerIn;
            isPlayerInRange();

            if (IsPlayerIn == isIn)
            {
                return;
            }

            if (MScene.singleton.IsPvp)
            {
                return;
            }

            if (isIn)
            {
                OnPlayerLeave();
            }
            else
            {
                OnPlayerEnter();
            }
        }

        public void OnPlayerLeave()
        {
            if (trigger != null)
            {//编辑场景不triggger
                trigger.onPlayerTriggerLeave();
            }
        }

        public void OnPlayerEnter()
        {
            if (trigger != null)
            {//编辑场景不triggger
                trigger.onPlayerTriggerEnter();
            }
        }

        void Update()
        {
            if (onUpdate != null)
            {
                onUpdate();
            }
        }

        /// <summary>
        /// Calls onDestroyed at most once, then unregisters and releases the trigger. Each box goes
        /// back to its pool before the list itself, and finally the shared controller asset is
        /// released.
        /// </summary>
        public void OnDestroy()
        {
            if (onDestroyed != null)
            {
                onDestroyed();
                onDestroyed = null;
            }
            RemoveCheckEvent();
            if (trigger != null)
            {
                MSceneTriggerMgr.singleton.Release(trigger);
                trigger = null;
            }

            if (_boxList != null)
            {
                for (int i = 0, count = _boxList.Count; i < count; i++)
                {
                    MCommonObjectPool<MBoxInfo>.Release(_boxList[i]);
                }
                MListPool<MBoxInfo>.Release(_boxList);
                _boxList = null;
            }
            
            if(_controller != null)
            {
                MResLoader.singleton.ReleaseSharedAsset(_controller);
                _controller = null;
            }
        }

        private void OnDrawGizmos()
        {
            if (SceneWallData == null)
            {
                return;
            }
            if (SceneWallData.WallType == SceneWallType.BattleSummonStone)
            {
            }
        }

        private void OnDrawGizmosSelected()
        {
            if (SceneWallData == null)
            {
                return;
            }

            // Draws 10 units above the data positions: a yellow half-depth forward line from the
            // main box top, and a green outline for each extra box. Each outline has its own
            // facing in yellow and the world forward and right axes in blue and red. A yellow wire
            // sphere shows any fishpond water.
            Gizmos.color = Color.yellow;

            Quaternion rot = Quaternion.Euler(0, SceneWallData.Face, 0);
            Vector3 pos = new Vector3(SceneWallData.Pos.X, SceneWallData.Pos.Y + 10f, SceneWallData.Pos.Z);


            Gizmos.DrawLine((pos + Vector3.up * SceneWallData.Scale.Y * 0.5f), (pos + Vector3.up * SceneWallData.Scale.Y * 0.5f + rot * Vector3.forward * SceneWallData.Scale.Z * 0.5f));

            if (SceneWallData.MoreBoxDatas != null)
            {
                for (int i = 0; i < SceneWallData.MoreBoxDatas.Count; i++)
                {

                    MSceneBoxData data = SceneWallData.MoreBoxDatas[i];
                    Quaternion rot2 = Quaternion.Euler(0, data.Face, 0);
                    Vector3 pt1 = new Vector3(data.Scale.X / 2, 0f, data.Scale.Z / 2);
                    Vector3 pt2 = new Vector3(data.Scale.X / 2, 0f, -data.Scale.Z / 2);
                    Vector3 pt3 = new Vector3(-data.Scale.X / 2, 0f, data.Scale.Z / 2);
                    Vector3 pt4 = new Vector3(-data.Scale.X / 2, 0f, -data.Scale.Z / 2);
                    Gizmos.color = Color.green;
                    Vector3 pos2 = new Vector3(data.Position.X, data.Position.Y + 10f, data.Position.Z);
                    Gizmos.DrawLine(rot2 * pt1 + pos2, rot2 * pt2 + pos2);
                    Gizmos.DrawLine(rot2 * pt2 + pos2, rot2 * pt4 + pos2);
                    Gizmos.DrawLine(rot2 * pt4 + pos2, rot2 * pt3 + pos2);
                    Gizmos.DrawLine(rot2 * pt3 + pos2, rot2 * pt1 + pos2);

                    Gizmos.color = Color.yellow;
                    Gizmos.DrawLine(pos2, pos2 + rot2 * Vector3.forward * data.Scale.Z * 0.5f);
                    Gizmos.color = Color.blue;
                    Gizmos.DrawLine(pos2, Vector3.forward + pos2);
                    Gizmos.color = Color.red;
                    Gizmos.DrawLine(pos2, Vector3.right + pos2);
                }
            }

            Gizmos.color = Color.yellow;
            if (SceneWallData.FishpondData != null && SceneWallData.FishpondData.WaterData != null)
            {
                MSceneFishpondWaterData waterData = SceneWallData.FishpondData.WaterData;
                Vector3 center = new Vector3(waterData.WaterCenter.X, waterData.WaterCenter.Y, waterData.WaterCenter.Z);
                Gizmos.DrawWireSphere(center, waterData.WaterRadius);
            }
        }

        /// <summary>
        /// Reinitialises the bound trigger with the current wall data, for example after its server
        /// UID changes.
        /// </summary>
        public void Reset()
        {
            if (trigger != null)
            {
                trigger.Uninit();
                trigger.Init(this, SceneWallData);
            }
        }

        internal void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
        {
            if (trigger != null)
            {
                trigger.SyncData(serverWallData, isInit);
            }
        }

        /// <summary>
        /// Listeners are held by this wall's own dispatcher, not the global event manager.
        /// </summary>
        public void AddEventListener(MEventType eventType, MEventHandler eventHandler)
        {
            _eventDispatcher.AddEventListener(eventType, eventHandler);
        }

        public void RemoveEventListener(MEventType eventType, MEventHandler eventHandler)
        {
            _eventDispatcher.RemoveEventListener(eventType, eventHandler);
        }

        public void FireEvent(MEventType eventType, IEventArg args)
        {
            _eventDispatcher.FireEvent(eventType, args);
        }
    }

}
