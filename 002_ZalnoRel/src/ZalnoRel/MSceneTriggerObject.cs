/*
 * Runs a server-described scene trigger object: its option list decides which trigger components
 * exist, and its effect and audio lists play on creation and teardown. Initialize stores the uid
 * and data, registers the ID with MSceneTriggerModuleMgr and runs Init, then finds a scene
 * GameObject, loads a model or simply places the object. Integer and string parameters from
 * SyncData are combined with the client-side parameters from the module manager when read through
 * GetParam. If the data allows reset, a global reset event makes the object capture its state,
 * tear itself down and call Initialize again with the same values.
 */
using System;
using System.Collections.Generic;
using Config;
using MoonCommonLib;
using PigeonCoopToolkit.Effects.Trails;
using UnityEngine;
using ZalnoRel;
using ROGameLibs;
using PbLocal;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class MSceneTriggerObject : MSceneObject
    {
        /// <summary>
        /// A new handler is made on each Initialize. Reset removes the registered handler before
        /// Initialize replaces it, so registration and removal always use the same instance.
        /// </summary>
        private MEventHandler _onTriggerObjectReset;

        public PbLocal.MSceneTriggerObjectData Data { get { return _data; } }

        private PbLocal.MSceneTriggerObjectData _data = null;
        private GameObject _modelGo = null;
        private MSceneTriggerObjectParam _clientParam;

        public GameObject ModelGo { get {return _modelGo; } }

        private Vector3 _face = Vector3.zero;
        public int Id { get { return _data.Id; } }
        /// <summary>
        /// Holds one effect handle per OnCreate entry of _data.FxList, in list order, with -1
        /// meaning no effect yet.
        /// </summary>
        private List<int> _onCreateFxList = new List<int>();

        /// <summary>
        /// Holds the server integer parameters, which are fully replaced on each SyncData.
        /// </summary>
        private Dictionary<ROSceneTriggerObjectInt32ParamType, int> intParams = new Dictionary<ROSceneTriggerObjectInt32ParamType,int>();
        private Dictionary<ROSceneTriggerObjectStringParamType, string> stringParams = new Dictionary<ROSceneTriggerObjectStringParamType,string>();
        /// <summary>
        /// Scratch copy used by SyncData to find string keys the server no longer sends.
        /// </summary>
        private Dictionary<ROSceneTriggerObjectStringParamType, string> tmpStringParams = new Dictionary<ROSceneTriggerObjectStringParamType, string>();

        /// <summary>
        /// Shared by every trigger object and filled from MLayer.ID_NPC on first construction.
        /// Uninit restores it because OnInit may switch the layer to the elf layer.
        /// </summary>
        private static int COLLIDER_LAYER = -1;

        public MSceneTriggerObject()
        {
            _objectType |= ObjectType.Entity_TriggerObject;
            if (COLLIDER_LAYER < 0)
            {
                COLLIDER_LAYER = MLayer.ID_NPC;
            }
            _layer = COLLIDER_LAYER;
        }

        protected override void InitModelData(MModel.OriginData data)
        {
            base.InitModelData(data);
            if(!this.IsCutScene)
            {
                data.animatorType = EModelAnimatorType.SimpleObject;
            }
        }
        public bool CanReset()
        {
            // Returns false when no data is attached.
            return _data == null ? false : _data.Reset;
        }

        void CreateComp<T>() where T : MComponent, new()
        {
            // A component is only created when none of that type exists, so a repeated option
            // still produces one component.
            T comp = this.GetMComponent<T>();
            if(comp == null)
            {
                MComponentMgr.singleton.CreateComponent<T>(this);
            }
        }
        protected override void InitComponents()
        {
            if (!IsCutScene)
            {
                if (_data.Options != null)
                {
                    for(int i = 0,count = _data.Options.Count; i < count; ++i)                    
                    {
                        switch(_data.Options[i])
                        {
                            // Each option type maps to one component type, and values not listed
                            // add nothing.
                            case SceneTriggerObjectOpType.StoOpTypeButtonCook:
                                CreateComp<MSceneTriggerButtonCookComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypePlayerButton:
                                CreateComp<MSceneTriggerPlayerButtonComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypePlayerEnter:
                                CreateComp<MSceneTriggerPlayerEnterComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypeSeat:
                                CreateComp<MSceneTriggerSeatComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypeClickableObject:
                                CreateComp<MSceneTriggerClickableObjectComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypeClientCollider:
                                CreateComp<MSceneTriggerRangeClientColliderComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypePhotoWall:
                                CreateComp<MSceneTriggerPhotoWallComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypeButtonFish:
                                CreateComp<MSceneTriggerFishButtonComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypeClickClientPlayerButton:
                                CreateComp<MSceneTriggerClientPlayerButtonComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypeAirWall:
                                CreateComp<MSceneTriggerAirWallComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypeCreateCheckInCamera:
                                CreateComp<MCheckInCameraComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypeObjAnimation:
                                CreateComp<MSceneTriggerObjAnimationComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypeManualPhoto:
                                CreateComp<MSceneTriggerManualPhotoComponent>();
                                break;
                            case SceneTriggerObjectOpType.StoOpTypeServerDelayCheckEnter:
                                // The delayed enter check is only set up when the data has a box
                                // with a positive check time.
                                if(_data.Box!=null && _data.Box.CheckTime > 0.0f)
                                {
                                    CreateComp<MSceneTriggerDelayCheckEnterComponent>();
                                }
                                break;
                        }
                    }
                }
            }

            // In the game editor a local sync component is added, whether or not this is a cut
            // scene.
            if (MGameContext.singleton.IsGameEditorMode)
            {
                MComponentMgr.singleton.CreateComponent<MLocalSyncComponent>(this);              
            }
        }

        public override void OnDestrory()
        {
            // The listener is removed while _data is still set, because both this step and Id read
            // it.
            OnRemoveEventListener();
            MSceneTriggerModuleMgr.singleton.RemoveObject(Id);

            base.OnDestrory();
        }

        protected override bool OnInit()
        {
            OnAddEventListener();

            // Client parameters are fetched by Id here, and GetParam and SyncData rely on them
            // being present.
            _clientParam = MSceneTriggerModuleMgr.singleton.GetObjectParam(Id);

            _face = MCommonFunctions.FloatToAngle(_data.Face).normalized;

            // A positive elf ID moves the object onto the elf layer in place of the NPC layer.
            if (_data.ElfId > 0)
            {
                _layer = MLayer.ID_ELF;
            }

            return base.OnInit();
        }

        public override void Uninit()
        {
            // OnDestroy effects play first, because they read _data for position and facing, and
            // _data is cleared just after.
            CreateFxByLifeTime(FxLifeTimeType.OnDestroy);

            _face = Vector3.zero;
            _data = null;
            _layer = COLLIDER_LAYER;

            DestroyFx();

            base.Uninit();

            intParams.Clear();
            stringParams.Clear();
            tmpStringParams.Clear();
            _clientParam = null;
        }

        //模型
        public bool NeedModel
        {
            get
            {
                // A model is needed only when the data has model info with a non-empty path.
                return _data != null
                            && _data.Model != null
                            && !string.IsNullOrEmpty(_data.Model.ModelPath);
            }
        }

        protected void OnAddEventListener()
        {
            // Only resettable objects listen for the scene reset event. Removal below uses the
            // same test, so it matches the registration.
            if (_data.Reset)
            {
                MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_TriggerSceneReset, _onTriggerObjectReset);
            }
        }

        protected void OnRemoveEventListener()
        {
            if (_data.Reset)
            {
                MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_TriggerSceneReset, _onTriggerObjectReset);
            }
        }

        public bool Initialize(ulong uuid, MSceneTriggerObjectData data, Vector3 position, float faceDegree)
        {
            UID = uuid;
            // _data must be set before Id is read for registration, and before the data-driven
            // setup below.
            _data = data;
            _onTriggerObjectReset = new MEventHandler(onTriggerObjectReset);
            MSceneTriggerModuleMgr.singleton.AddObject(Id, uuid);

            if (!Init())
            {
                return false;
            }

            if (NeedModel)
            {
                // Scene-owned models are found by path among existing GameObjects and count as
                // created at once. Other models are placed and loaded, and OnUObjLoaded calls
                // OnCreated when loading finishes.
                if (data.Model.FromScene)
                {
                    _modelGo = GameObject.Find(data.Model.ModelPath);
                    this.OnCreated();
                }
                else
                {
                    Model.Position = position;
                    Model.Rotation = Quaternion.Euler(0, faceDegree, 0);
                    Model.Load(data.Model.ModelPath);
                }
            }
            else
            {
                // Without a model the pose goes through the virtual Position and Rotation
                // properties.
                Position = position;
                Rotation = Quaternion.Euler(0, faceDegree, 0);
                OnCreated();
            }

            // Slots are cleared so this creation starts numbering OnCreate effects from zero.
            _onCreateFxList.Clear();
            CreateFxByLifeTime(FxLifeTimeType.OnCreate);

            CreatePlayAudio();

            return true;
        }

        private void CreatePlayAudio()
        {
            // Null names are skipped. Each Initialize, including one started by Reset, plays the
            // list again.
            foreach (var name in _data.AudioList)
            {
                if (null != name)
                {
                    MAudioMgr.singleton.Play(name);
                }
            }
        }
        private void CreateFxByLifeTime(FxLifeTimeType lifeTime)
        {
            if (_data.FxList == null)
            {
                return;
            }
            int listIndex = 0;
            int nFx = -1;
            foreach (var one in _data.FxList)
            {
                // Entries are matched by lifetime. For a list [OnCreate, OnDestroy, OnCreate], the
                // first and third entries use slots 0 and 1.
                if (one.FxLifetime == lifeTime)
                {
                    if (lifeTime == FxLifeTimeType.OnCreate)
                    {
                        // A slot is added with -1 the first time an entry is reached. On later
                        // calls, such as IsShowEffect(true), the stored handle is passed in so the
                        // old effect is destroyed and replaced rather than duplicated.
                        if (listIndex >= _onCreateFxList.Count)
                        {
                            _onCreateFxList.Add(-1);
                        }

                        nFx = _onCreateFxList[listIndex];
                        PlayFx(one, ref nFx);
                        _onCreateFxList[listIndex] = nFx;
                        listIndex++;
                    }
                    else if(lifeTime == FxLifeTimeType.OnDestroy)
                    {
                        // Teardown effects start from -1 and their handles are not stored, so
                        // nothing is destroyed first and nothing tracks them afterwards.
                        nFx = -1;
                        PlayFx(one, ref nFx);
                    }
                }
            }
        }

        private void PlayFx(MSceneFxData nowData, ref int fx)
        {
            if (nowData == null)
            {
                return;
            }
            // A stored handle is destroyed first, so each slot holds at most one live effect.
            if (fx >= 0)
            {
                MFxMgr.singleton.DestroyFx(fx);
                fx = -1;
            }
            MFxMgr.OriginData originData = MFxMgr.singleton.GetDataFromPool();
            if (nowData.Offset != null)
            {
            // The effect sits at the object's data position plus the optional per-effect offset,
            // turned about Y by the data's Face angle.
            originData.position = nowData.Offset.ToVec3() + _data.Position.ToVec3();
            }
            else
            {
                originData.position = _data.Position.ToVec3();
            }
            originData.rotation = Quaternion.Euler(0, _data.Face, 0);
            originData.scaleFac = nowData.FxScale.ToVec3();
            fx = MFxMgr.singleton.CreateFx(nowData.FxId, originData);
            // The pooled origin data goes back right after the effect is created from it.
            MFxMgr.singleton.ReturnDataToPool(originData);
        }

        private void DestroyFx()
        {
            // Every stored handle is destroyed and the slots are emptied, so the next OnCreate
            // pass starts again from slot 0.
            foreach (var fx in _onCreateFxList)
            {
                MFxMgr.singleton.DestroyFx(fx);
            }
            _onCreateFxList.Clear();
        }

        public void IsShowEffect(bool state)
        {
            if (state)
            {
                CreateFxByLifeTime(FxLifeTimeType.OnCreate);
            }
            else
            {
                DestroyFx();
            }
        }

        public override void OnUObjLoaded(GameObject obj)
        {
            base.OnUObjLoaded(obj);
            // OnCreated runs here for objects whose model is loaded rather than found in the
            // scene.
            this.OnCreated();
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerObject>.Release(this);
        }

        public void SyncData(TALNEVEX.SceneTriggerObjectInfo info)
        {
            // Integer parameters are rebuilt from scratch on every sync, so a sync with no
            // IntParam list leaves none.
            intParams.Clear();
            if (info.IntParam != null)
            {
                for (int i = 0, count = info.IntParam.Count; i < count; ++i)
                {
                    intParams[(ROSceneTriggerObjectInt32ParamType)info.IntParam[i].Key] = (int)info.IntParam[i].Value;
                }
            }
            // String parameters are only changed when the message carries a list. For example,
            // with stored keys {A, B} and incoming {B, C}, the scratch copy ends as {A}. A is then
            // removed and cleared on the client side, and B and C are written.
            if (info.StringParam != null)
            {
                tmpStringParams.Clear();
                foreach (var pair in stringParams)
                {
                    tmpStringParams[pair.Key] = pair.Value;
                }
                for (int i = 0, count = info.StringParam.Count; i < count; ++i)
                {
                    var param = (ROSceneTriggerObjectStringParamType)info.StringParam[i].Key;
                    string value;
                    if (tmpStringParams.TryGetValue(param, out value))
                    {
                        tmpStringParams.Remove(param);
                    }
                }
                foreach (var param in tmpStringParams)
                {
                    stringParams.Remove(param.Key);
                    _clientParam.SetValue(param.Key, null);
                }

                for (int i = 0, count = info.StringParam.Count; i < count; ++i)
                {
                    var param = (ROSceneTriggerObjectStringParamType)info.StringParam[i].Key;
                    stringParams[param] = info.StringParam[i].Value;
                    _clientParam.SetValue(param, info.StringParam[i].Value);
                }
            }
                       
            // Listeners for this trigger ID are told about the new data after both maps are
            // updated.
            MSceneTriggerModuleMgr.singleton.FireEvent(Id,MEventType.MEvent_SceneTriggerObjectSyncData);    
        }

        public int GetParam(ROSceneTriggerObjectInt32ParamType type)
        {
            int value;
            if(intParams.TryGetValue(type, out value) )
            {
                // A server value is added to the client value, so server 3 with client 2 gives 5.
                // Without a server value the client value is returned on its own.
                return value + _clientParam.GetValue(type);
            }
            return _clientParam.GetValue(type);
        }

        public string GetParam(ROSceneTriggerObjectStringParamType type)
        {
            string value;
            // A server string takes priority over the client one rather than being combined with
            // it.
            if (stringParams.TryGetValue(type, out value))
            {
                return value;
            }
            return _clientParam.GetValue(type);
        }

        void onTriggerObjectReset(IEventArg args)
        {
            Reset();
        }

        public void Reset()
        {
            // Identity, data and pose are captured first, because OnDestrory resets the model and
            // Uninit clears _data.
            ulong uid = UID;
            MSceneTriggerObjectData data = _data;
            Vector3 position = Model.Position;
            float degree = Rotation.eulerAngles.y;

            // Teardown runs in the same order as normal destruction, and Initialize then rebuilds
            // the object with the captured values.
            OnDestrory();
            Uninit();
            Initialize(uid, data, position, degree);
        }
    }
}
