/*
 * Runs a one-time camera sequence the first time the player enters a wild scene that contains an
 * NPC whose table row lists function id 1030, provided Lua's WorldMapInfoMgr does not yet count
 * that scene as arrived. NeedRun makes that decision once per scene. OnSceneLoaded puts the camera
 * into roam mode, removes the _rmLayers mask from camera culling, spawns the nearest such NPC and
 * starts a stay countdown. When the countdown ends, Update tells the camera to roam to the NPC.
 * The CameraRoamArrived event then targets the NPC and plays its open animation. Update waits for
 * both the animation and a delay, then finishRun restores layers, UI and camera and marks the
 * scene arrived. The camera goes back to normal either directly or later through FadeCallback when
 * a fade was started.
 */
using PbLocal;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneFirstInMgr : MSingleton<MSceneFirstInMgr>
    {
        /// <summary>
        /// Scene id for which _needRun was last computed; it starts at 0, so a scene whose id is 0
        /// returns the default false on the first NeedRun call.
        /// </summary>
        private uint _nowScene;
        private bool _needRun;

        /// <summary>
        /// NPC entity created by createKpl for the roam target; it is uninitialised and cleared in
        /// finishRun or when a new one is spawned.
        /// </summary>
        private MEntity _nearKpl;
        /// <summary>
        /// Non-null only while the open animation is in progress; this is what lets Update run the
        /// animation-wait branch.
        /// </summary>
        private MAnimator.MAnimInfo _kplAnimInfo;

        private MEventHandler _onCameraRoamArrived;

        /// <summary>
        /// These inline defaults are replaced in Init by config values, which fall back to 0 when a
        /// key is missing.
        /// </summary>
        private float _stayTime = 3.0f;
        private float _stayDownTime;

        private float _tipsTime = 3.0f;
        private float _tipsDownTime;

        private float _kplDelayTime;
        private float _kplDownTime;
        private bool _kplActionEnd;

        private float _constantSpeed = 10.0f;
        private float _acDis = 5.0f;

        /// <summary>
        /// Layers removed from the game camera's culling mask in OnSceneLoaded and added back in
        /// finishRun.
        /// </summary>
        private int _rmLayers = MLayer.MASK_NPC | MLayer.MASK_ROLE | MLayer.MASK_PLAYER | MLayer.MASK_MONSTER | MLayer.MASK_TRANSPARENT_FX;

        private float _fadeInTime = 2.0f;
        private float _fadePlayTime = 1.0f;
        private float _fadeOutTime = 2.0f;

        public MSceneFirstInMgr()
        {
            // The handler is built once, so Init and Uninit register and remove the same delegate
            // instance.
            _onCameraRoamArrived = new MEventHandler(OnCameraRoamArrived);
        }

        public override bool Init()
        {
            // Loads the Lua module before any of the WorldMapInfoMgr calls below are made.
            MSingleton<MGame>.singleton.LuaEngine.Require("ModuleMgr/WorldMapInfoMgr");
            _kplAnimInfo = null;
            _stayDownTime = 0;
            _tipsDownTime = 0;
            _tipsTime = MSingleton<MGlobalConfig>.singleton.GetFloat("OpenCameraTipsTime", 0);
            _constantSpeed = MSingleton<MGlobalConfig>.singleton.GetFloat("OpenCameraSpeed", 0);
            _acDis = MSingleton<MGlobalConfig>.singleton.GetFloat("OpenCameraDecelerationDis", 0);
            _stayTime = MSingleton<MGlobalConfig>.singleton.GetFloat("OpenCameraStayTime", 0);
            _kplDelayTime = MSingleton<MGlobalConfig>.singleton.GetFloat("OpenCameraKplDelayTime", 0);

            // The config array must hold at least three values, in this order: fade-in, play and
            // fade-out; they are passed unchanged to the Lua Fade call.
            float[] fadeTime = MSingleton<MGlobalConfig>.singleton.GetSequenceOrVectorFloat("OpenCameraFadeTime");
            _fadeInTime = fadeTime[0];
            _fadePlayTime = fadeTime[1];
            _fadeOutTime = fadeTime[2];

            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_CameraRoamArrived, _onCameraRoamArrived);
            return base.Init();
        }

        public override void Uninit()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_CameraRoamArrived, _onCameraRoamArrived);
            base.Uninit();
        }

        /// <summary>
        /// Restores the normal camera. finishRun leaves this step undone when it starts a fade for
        /// a spawned NPC.
        /// </summary>
        public void FadeCallback()
        {
            finishCam();
        }

        /// <summary>
        /// Does nothing without a spawned NPC. If the open animation cannot be overridden, the
        /// sequence ends at once through finishRun.
        /// </summary>
        private void OnCameraRoamArrived(IEventArg info)
        {
            if (null != _nearKpl)
            {
                MSingleton<MScene>.singleton.GameCamera.Target = _nearKpl;
                string openkplanim = _nearKpl.AttrComp.PresentDataReal.OpenAnim;
                _kplAnimInfo = _nearKpl.OverrideAnim("Special", openkplanim, null);
                if (null != _kplAnimInfo)
                {
                    _nearKpl.Model.Ator.Play("Special");
                    _kplDownTime = _kplDelayTime;
                    // A negative value stops the map-name countdown, so Update will not call
                    // HideMapName after the NPC is shown.
                    _tipsDownTime = -1;
                    MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("ModuleMgr.WorldMapInfoMgr", "ShowKpl");
                }
                else
                {
                    finishRun();
                }
            }
        }

        /// <summary>
        /// Scans only NPC records for the current scene and returns true at the first record whose
        /// table row lists function 1030; missing NPC info gives false.
        /// </summary>
        private bool haveKpl()
        {
            MAllNpcData allnear = MSingleton<MSceneMgr>.singleton.GetAllNpcInfo;
            if (null == allnear)
            {
                return false;
            }

            foreach (MSceneNpcData data in allnear.data)
            {
                if (data.sceneId == MSingleton<MScene>.singleton.SceneID)
                {
                    NpcTable.RowData rowdata = NpcTable.singleton.GetById((int)data.selfId);
                    if (null != rowdata && null != rowdata.NpcFunctionId && rowdata.NpcFunctionId.Length > 0)
                    {
                        for (int i = 0; i < rowdata.NpcFunctionId.Length; ++i)
                        {
                            if (rowdata.NpcFunctionId[i] == 1030)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Puts the camera back into the Normal state and retargets it to the player entity.
        /// </summary>
        private void finishCam()
        {
            MCameraStateEventArgs evt1 = MEventPool<MCameraStateEventArgs>.GetEvent();
            evt1.cgState = MCameraState.Normal;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState, MSingleton<MScene>.singleton.GameCamera, evt1);

            MEntity target = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            MCameraTargetChangeEventArgs evt2 = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
            evt2.target = target;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTarget, MSingleton<MScene>.singleton.GameCamera, evt2);
        }

        private void finishRun()
        {
            _kplActionEnd = false;

            // With a spawned NPC, a fade is started and the NPC is removed, and the camera is
            // restored later through FadeCallback. Without one, the camera is restored
            // immediately.
            if (null != _nearKpl)
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.WorldMapInfoMgr.Fade", _fadeInTime, _fadePlayTime, _fadeOutTime);
                _nearKpl.Uninit();
                _nearKpl = null;
            }
            else
            {
                finishCam();
            }

            MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("UIMgr", "DeActiveUI", "FindAims");

            MCameraLayerMaskChangeEventArgs evt2 = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            evt2.mask = _rmLayers;
            // Adds back the layers removed in OnSceneLoaded, so roles, NPCs and monsters render
            // again.
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add, MSingleton<MScene>.singleton.GameCamera, evt2);
            _kplAnimInfo = null;
            // Recording the arrival makes IsArrived true on later visits, and clearing _needRun
            // makes NeedRun return false for the rest of this scene.
            MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.WorldMapInfoMgr.AddArrived", MSingleton<MScene>.singleton.SceneID);
            _needRun = false;
            // Undoes the cutscene-only UI mask and forced camera set in OnSceneLoaded.
            MSingleton<MUIManager>.singleton.UICamera.cullingMask = MLayer.MASK_UI;
            MSingleton<MScene>.singleton.GameCamera.CameraForceEnabled = false;
        }

        /// <summary>
        /// Cached per scene: the first call in a new scene checks, in order, that the scene is
        /// wild, that a 1030 NPC is present, and that Lua does not report it as arrived. For
        /// example, the first call in a wild scene 5 with such an NPC and IsArrived false gives
        /// true, and every later call in scene 5 returns that cached value until finishRun clears
        /// it.
        /// </summary>
        public bool NeedRun()
        {
            if (_nowScene == MSingleton<MScene>.singleton.SceneID)
            {
                return _needRun;
            }
            _nowScene = MSingleton<MScene>.singleton.SceneID;

            if (!MSingleton<MScene>.singleton.IsWild)
            {
                _needRun = false;
                return _needRun;
            }

            if (!haveKpl())
            {
                _needRun = false;
                return _needRun;
            }

            _needRun = !MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<bool, uint>("ModuleMgr.WorldMapInfoMgr.IsArrived", MSingleton<MScene>.singleton.SceneID);
            return _needRun;
        }

        public void OnSceneLoaded(float rotX, float rotY)
        {
            MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("ModuleMgr.WorldMapInfoMgr", "ShowMapName");
            _tipsDownTime = _tipsTime;
            _kplActionEnd = false;

            // The rotY argument is always overwritten by the OrgCameraRot config value; only rotX
            // from the caller reaches the roam init event.
            rotY = MSingleton<MGlobalConfig>.singleton.GetFloat("OrgCameraRot", 0);

            MCameraStateEventArgs evt1 = MEventPool<MCameraStateEventArgs>.GetEvent();
            evt1.cgState = MCameraState.RoamScene;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState, MSingleton<MScene>.singleton.GameCamera, evt1);

            MCameraRoamInitEventArgs evt2 = MEventPool<MCameraRoamInitEventArgs>.GetEvent();
            evt2.rotX = rotX;
            evt2.rotY = rotY;
            // Reads PlayerEntity without a null check, so this call expects the player entity to
            // exist already.
            evt2.targetPos = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraRoamInit, MSingleton<MScene>.singleton.GameCamera, evt2);

            MCameraLayerMaskChangeEventArgs evt3 = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            evt3.mask = _rmLayers;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, MSingleton<MScene>.singleton.GameCamera, evt3);

            // Spawned after the layer removal; if no NPC is found, the stay countdown still runs
            // and Update then calls finishRun.
            createKpl();

            _stayDownTime = _stayTime;
            MSingleton<MUIManager>.singleton.UICamera.cullingMask = MLayer.MASK_CUTSCENEUI;
            MSingleton<MScene>.singleton.GameCamera.CameraForceEnabled = true;
        }

        /// <summary>
        /// Replaces any earlier NPC, then picks the 1030 NPC in this scene nearest to the player.
        /// Ties keep the first one found because the comparison is strict. With the player at the
        /// origin and candidates at (3,0,4), distance 5, and (0,0,2), distance 2, the second is
        /// chosen. The break stops scanning a row's function list after its first match.
        /// </summary>
        private void createKpl()
        {
            if (null != _nearKpl)
            {
                _nearKpl.Uninit();
                _nearKpl = null;
            }

            MAllNpcData allnear = MSingleton<MSceneMgr>.singleton.GetAllNpcInfo;
            if (null == allnear)
            {
                return;
            }

            if (null == MSingleton<MEntityMgr>.singleton.PlayerEntity)
            {
                return;
            }

            Vector3 pos = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position;
            int id = -1;
            Vector3 near = Vector3.zero;

            foreach (MSceneNpcData data in allnear.data)
            {
                if (data.sceneId == MSingleton<MScene>.singleton.SceneID)
                {
                    NpcTable.RowData rowdata = NpcTable.singleton.GetById((int)data.selfId);
                    if (null != rowdata && null != rowdata.NpcFunctionId && rowdata.NpcFunctionId.Length > 0)
                    {
                        for (int i = 0; i < rowdata.NpcFunctionId.Length; ++i)
                        {
                            if (rowdata.NpcFunctionId[i] == 1030)
                            {
                                if (id == -1)
                                {
                                    id = (int)data.selfId;
                                    near = data.pos;
                                }
                                else
                                {
                                    if (Vector3.Distance(pos, data.pos) < Vector3.Distance(pos, near))
                                    {
                                        id = (int)data.selfId;
                                        near = data.pos;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }

            if (-1 == id)
            {
                return;
            }

            MAttrNPC npc_attr = MSingleton<MAttrMgr>.singleton.InitNpcAttr((ulong)id, id.ToString(), id);

            // Computes where the camera would sit around the NPC from its current rotation and
            // distance, then flattens that direction so the NPC turns to face the camera
            // horizontally.
            Vector3 target = near + MSingleton<MScene>.singleton.GameCamera.TargetOffset;
            Vector3 camPosA = MCameraHelper.CntPos(MSingleton<MScene>.singleton.GameCamera.RotX, MSingleton<MScene>.singleton.GameCamera.RotY, MSingleton<MScene>.singleton.GameCamera.Dis, target, false);
            Vector3 vFace = camPosA - target;
            vFace.y = 0;
            Quaternion quap = Quaternion.LookRotation(vFace, Vector3.up);

            _nearKpl = MSingleton<MEntityMgr>.singleton.CreateEntity(npc_attr, near, quap, false, false);

            if (null != _nearKpl)
            {
                // The weather component is switched off, the model is fully displayed, and it is
                // placed on the roam-scene layer.
                _nearKpl.GetMComponent<MWeatherActComponent>().Enabled = false;
                _nearKpl.Model.DisplayType = EModelDisplayType.ECompelete;
                _nearKpl.Model.Layer = MLayer.ID_ROAM_SCENE;
            }
        }

        public void Update(float fDeltaT)
        {
            if (null != _nearKpl)
            {
                // The spawned NPC's model is updated by hand from here each frame.
                _nearKpl.Model.Update();
            }

            // When the map-name countdown crosses zero, the name is hidden once; a value of -1 or
            // 0 skips this block.
            if (_tipsDownTime > 0)
            {
                _tipsDownTime -= fDeltaT;
                if (_tipsDownTime <= 0)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("ModuleMgr.WorldMapInfoMgr", "HideMapName");
                }
            }

            if (_stayDownTime > 0)
            {
                _stayDownTime -= fDeltaT;
                if (_stayDownTime <= 0)
                {
                    // When the stay time runs out, the camera roams to the NPC at the configured
                    // speed and deceleration distance, or the sequence finishes if there is no
                    // NPC.
                    if (null != _nearKpl)
                    {
                        MCameraRoamStartEventArgs evt = MEventPool<MCameraRoamStartEventArgs>.GetEvent();
                        evt.acDis = _acDis;
                        evt.constantSpeed = _constantSpeed;

                        evt.desPos = _nearKpl.Position;
                        MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraRoamStart, MSingleton<MScene>.singleton.GameCamera, evt);
                    }
                    else
                    {
                        finishRun();
                    }
                }
            }
            else
            {
                // The animation wait only runs once the stay countdown is over and an open
                // animation is active. It switches to Idle once when the animation reaches its
                // end, and finishes only when the delay has also run out. For example, with a 2 s
                // delay and a 1.5 s animation, Idle starts at 1.5 s and finishRun happens at 2 s;
                // with a 3 s animation, both happen at 3 s.
                if (null != _kplAnimInfo)
                {
                    _kplDownTime -= fDeltaT;
                    if (!_kplActionEnd && _kplAnimInfo.NormalizedTime.IsEqualGreater(1.0f))
                    {
                        _kplActionEnd = true;
                        if (null != _nearKpl)
                        {
                            _nearKpl.Model.Ator.Play("Idle");
                        }
                    }

                    if (_kplDownTime <= 0 && _kplActionEnd)
                    {
                        finishRun();
                    }
                }
            }
        }
    }

}
