using System;
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using DG.Tweening;

using Object = System.Object;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public partial class MPlayerInfo : MSingleton<MPlayerInfo>
    {
        /// <summary>
        /// Stored separately from IsAutoBattle; the AutoBattleAttackAll getter only reports true
        /// while auto battle is also on, so this flag can stay set without effect.
        /// </summary>
        bool _autoBattleAttackAll = false;
        public bool IsPreviewAutoBattleRange { get; set; } = false;
        private EAutoFightType _autoFightType = EAutoFightType.FullAuto;
        /// <summary>
        /// Every set pushes the new type to the player's AI component; nothing happens to the AI
        /// when no player entity or AI component exists yet, so values set before the player is
        /// created are only applied on the next SetAutoBattleRange call.
        /// </summary>
        public EAutoFightType AutoFightType
        {
            get { return _autoFightType; }
            set {
                _autoFightType = value;
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (player != null && player.AIComp != null)
                {
                    // 半自动战斗时要停止监听移动操作
                    if (value == EAutoFightType.SemiAuto)
                    {
                        // Semi-auto stops listening for move input even if listening was never
                        // started; the AI component is relied on to tolerate a redundant stop.
                        player.AIComp.StopListeningMoveAction();
                    }
                    // 全自动战斗时要检查是否开启监听移动操作
                    if(!player.AIComp.IsOpenActionMoveListening && value == EAutoFightType.FullAuto
                        && MPlayerInfo.singleton.IsAutoBattle
                        && AutoFightRangeType != EAutoFightRangeType.FullMap)
                    {
                        // Listening is started only when all three hold: full auto, auto battle on
                        // and a range type other than full map. The AutoFightRangeType setter
                        // checks the mirror condition, so the two setters must stay in agreement.
                        player.AIComp.StartListeningMoveAction();
                    }
                    // Called on every change, including when the value is unchanged, so the range
                    // is recomputed from the current type, range type and radius.
                    player.AIComp.SetAutoBattleRange();
                }
            }
        }

        private EAutoFightRangeType _autoFightRangeType = EAutoFightRangeType.Custom;
        /// <summary>
        /// Full-map range never listens for move input; any other range starts listening only when
        /// auto battle is on in full-auto mode and listening is not already active.
        /// </summary>
        public EAutoFightRangeType AutoFightRangeType
        {
            get { return _autoFightRangeType; }
            set
            {
                _autoFightRangeType = value;
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (player != null && player.AIComp != null)
                {
                    if (value == EAutoFightRangeType.FullMap)
                    {
                        // 全图自动战斗要停止监听移动操作
                        player.AIComp.StopListeningMoveAction();
                    }
                    else if (!player.AIComp.IsOpenActionMoveListening
                        && MPlayerInfo.singleton.IsAutoBattle
                        && AutoFightType == EAutoFightType.FullAuto)
                    {
                        // 开启自动战斗且不是全图自动战斗且未监听时开启监听移动操作
                        player.AIComp.StartListeningMoveAction();
                    }
                    player.AIComp.SetAutoBattleRange();
                }
            }
        }

        private int _autoFightRange = 0;
        /// <summary>
        /// Radius used by SetAutoBattleRange; the null-conditional call makes setting it before the
        /// player exists a silent store.
        /// </summary>
        public int AutoFightRange
        {
            get { return _autoFightRange; }
            set
            {
                _autoFightRange = value;
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                player?.AIComp?.SetAutoBattleRange();
            }
        }

        /// <summary>
        /// Monster ids the player chose to attack; cleared whenever auto battle turns off and
        /// replaced by a new set in InitPlayerEntity.
        /// </summary>
        public HashSet<int> AutoBattleList { get; private set; } = new HashSet<int>();
        bool _isAutoBattle = false;
        /// <summary>
        /// Turning off clears attack-all and the target list and notifies both the C# event bus and
        /// Lua; turning on is refused while the player is transfigured.
        /// </summary>
        public bool IsAutoBattle
        {
            get
            {
                return _isAutoBattle;
            }

            set
            {
                _isAutoBattle = value;
                if(value == false)
                {
                    // Goes through the AutoBattleAttackAll setter, which only re-enables auto
                    // battle for true, so passing false cannot recurse back here.
                    AutoBattleAttackAll = false;
                    AutoBattleList.Clear();
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_StopAutoBattle, MEntityMgr.singleton.PlayerEntity, null);
                    // Lua receives false only on the off path; the on path fires only the C#
                    // enable event.
                    MGame.singleton.LuaEngine.DoString("GlobalEventBus:Dispatch(EventConst.Names.UpdateAutoBattleState, false)");
                }
                else
                {
                    MPlayer player = MEntityMgr.singleton.PlayerEntity;
                    if(player != null && player.IsTransfigured)
                    {
                        // The field was already set to true above, so this rolls it back; no event
                        // is fired and callers see IsAutoBattle stay false.
                        this._isAutoBattle = false;
                    }
                    else
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_EnableAutoBattle, MEntityMgr.singleton.PlayerEntity, null);
                }
            }
        }
        bool _isAutoFollow = false;
        /// <summary>
        /// Enabling follow stops move-input listening so the follow path is not interrupted by the
        /// AI's move handling; disabling does not restart it.
        /// </summary>
        public bool IsAutoFollow
        {
            get
            {
                return _isAutoFollow;
            }

            set
            {
                _isAutoFollow = value;
                if(value)
                {
                    MPlayer player = MEntityMgr.singleton.PlayerEntity;
                    if(player != null && player.AIComp != null && player.AIComp.IsOpenActionMoveListening)
                    {
                        player.AIComp.StopListeningMoveAction();
                    }
                }
            }
        }

        /// <summary>
        /// Reads as true only while auto battle is on. Setting true also turns auto battle on
        /// through IsAutoBattle, which may refuse while transfigured.
        /// </summary>
        public bool AutoBattleAttackAll
        {
            get
            {
                return _autoBattleAttackAll && _isAutoBattle;
            }
            set
            {
                _autoBattleAttackAll = value;
                if(_autoBattleAttackAll)
                    IsAutoBattle = true;
            }
        }
        /// <summary>
        /// The null checks here rebuild the set if it is missing; AutoBattleList has a private
        /// setter so only this class can null or replace it.
        /// </summary>
        public void AddMonsterTarget(int id)
        {
            if (AutoBattleList == null) AutoBattleList = new HashSet<int>();
            AutoBattleList.Add(id);
        }
        
        public void RemoveMonsterTarget(int id)
        {
            if (AutoBattleList == null) AutoBattleList = new HashSet<int>();
            AutoBattleList.Remove(id);
        }

        /// <summary>
        /// Attack-all answers true for any id before the list is consulted, so an empty list still
        /// matches everything in that mode.
        /// </summary>
        public bool HasMonsterTarget(int id)
        {
            if (AutoBattleAttackAll) return true;
            if (AutoBattleList == null) AutoBattleList = new HashSet<int>();
            return AutoBattleList.Contains(id);
        }

        /// <summary>
        /// Does nothing when there is no player or the player has no skill range component.
        /// </summary>
        public void AutoBattleFollowFx(bool is_follow)
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null)
                return;

            MSkillRangeComponent skillRangeComponent = player.GetMComponent<MSkillRangeComponent>();
            if(skillRangeComponent == null)
            {
                return;
            }
            skillRangeComponent.onShowAutoBattleFollowFx(is_follow);
        }

        public void PlayerAutoBattleRangeFx(int fx_num, int fx_range, bool show_range)
        {
            if(MEntityMgr.singleton.PlayerEntity != null)
            {
                AutoBattleRangeFx(MEntityMgr.singleton.PlayerEntity.Position, fx_num, fx_range, show_range);
            }
        }

        /// <summary>
        /// fx_num is cast straight to AutoBattleFxType; any value outside the two handled cases
        /// fires nothing. Only the range variant updates IsPreviewAutoBattleRange.
        /// </summary>
        public void AutoBattleRangeFx(Vector3 pos, int fx_num, int fx_range, bool show_range)
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;

            AutoBattleFxType fxType = (AutoBattleFxType)fx_num;
            switch (fxType)
            {
                case AutoBattleFxType.AutoBattleRangeFx:
                    {
                        // Event arguments come from a pool, so each case takes a fresh instance
                        // rather than sharing one across the two branches.
                        MSkillShowRangeEventArgs args = MEventPool<MSkillShowRangeEventArgs>.GetEvent();
                        args.skillRange = fx_range;
                        args.showRange = show_range;
                        IsPreviewAutoBattleRange = show_range;
                        args.pos = pos;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_AutoBattle_RangeFx, player, args);
                        break;
                    }
                case AutoBattleFxType.AutoBattleFlashFx:
                    {
                        MSkillShowRangeEventArgs args = MEventPool<MSkillShowRangeEventArgs>.GetEvent();
                        args.skillRange = fx_range;
                        args.showRange = show_range;
                        args.pos = pos;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_AutoBattle_FlashFx, player, args);
                        break;
                    }
            }
        }

        //auto drag hp
        public bool EnableAutoHpDrag { get; set; }
        public int AutoDragHpPercent { get; set; }
        private int[] _autoHpDragItemList;
        /// <summary>
        /// Slot count comes from config on first read and the array is then fixed; logout nulls it
        /// so the next read picks up the config again.
        /// </summary>
        public int[] AutoHpDragItemList
        { 
            get
            {
                if (_autoHpDragItemList == null)
                {
                    int NumOfSlot = MGlobalConfig.singleton.GetInt("AutoRecoveryHPNumber");
                    _autoHpDragItemList = new int[NumOfSlot];
                }
                return _autoHpDragItemList;
            }
        }

        //auto drag mp
        public bool EnableAutoMpDrag { get; set; }
        public int AutoDragMpPercent { get; set; }
        private int[] _autoMpDragItemList;
        /// <summary>
        /// Same lazy sizing as the HP list, using the SP slot count from config.
        /// </summary>
        public int[] AutoMpDragItemList
        {
            get
            {
                if (_autoMpDragItemList == null)
                {
                    int NumOfSlot = MGlobalConfig.singleton.GetInt("AutoRecoverySPNumber");
                    _autoMpDragItemList = new int[NumOfSlot];
                }
                return _autoMpDragItemList;
            }
        }

        //auto pickup
        public bool EnableAutoPickUp { get; set; }
        public int AutoPickUpPercent { get; set; }

        /// <summary>
        /// Writes the backing fields directly so logout fires none of the stop-auto-battle events
        /// or Lua dispatch that the IsAutoBattle setter would send.
        /// </summary>
        private void onLogoutAutoBattle(bool clearAccountData = true)
        {
            _isAutoBattle = false;
            _autoBattleAttackAll = false;
            AutoBattleList.Clear();

            EnableAutoHpDrag = false;
            AutoDragHpPercent = 0;
            _autoHpDragItemList = null;

            EnableAutoMpDrag = false;
            AutoDragMpPercent = 0;
            _autoMpDragItemList = null;

            EnableAutoPickUp = false;
            AutoPickUpPercent = 0;
        }
        //摄像机部分
        public PlayerAlbumInfo albumInfo { get; private set; }
        private bool _isPhotoMode = false;
        private MCameraState _currentPhotoCameraMode = MCameraState.Photo;
        private MCamera gameCamera { get => MScene.singleton.GameCamera; }

        /// <summary>
        /// Repeated sets with the same value return early, so enter and exit side effects run once
        /// per real transition. Entering always starts in plain Photo mode.
        /// </summary>
        public bool IsPhotoMode
        {
            get
            {
                return _isPhotoMode;
            }
            set
            {
                if (_isPhotoMode == value)
                    return;
                _isPhotoMode = value;
                if (_isPhotoMode)
                {
                    _currentPhotoCameraMode = MCameraState.Photo;
                    // CurrentPhotoCameraMode was just set to Photo through its field, so this
                    // switches the camera to Photo.
                    ChangeCameraState(CurrentPhotoCameraMode);
                }
                else
                {
                    Change2NormalState();
                    // Lua is told only on exit; entry has no matching Lua event here.
                    MGame.singleton.LuaEngine.SendEventToLua("CLOSE_PHOTOGRAPH");
                }
            }
        }

        /// <summary>
        /// Changing the photo sub-mode outside photo mode only records it; IsPhotoMode entry resets
        /// it to Photo anyway.
        /// </summary>
        public MCameraState CurrentPhotoCameraMode
        {
            get
            {
                return this._currentPhotoCameraMode;
            }
            set
            {
                if (_currentPhotoCameraMode == value)
                    return;
                _currentPhotoCameraMode = value;
                if (IsPhotoMode)
                    ChangeCameraState(_currentPhotoCameraMode);
            }
        }

        public MCameraState CurrentCameraMode
        { get => MScene.singleton.GameCamera.CameraState; }

        /// <summary>
        /// Trigger-driven HUD is masked off for the whole time photo mode is active, and
        /// Change2NormalState lifts the mask again; the two must stay paired.
        /// </summary>
        private void ChangeCameraState(MCameraState state)
        {
            // [关闭触发器触发的HUD显示]
            MSingleton<MSceneWallTriggerMgr>.singleton.SetTriggerEnableMask(MSceneWallTriggerMgr.TriggerHudEnableEnum.PHOTO, false);

            MCameraStateEventArgs args = (MCameraStateEventArgs)MEventPool<MCameraStateEventArgs>.GetEvent();
            args.cgState = state;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, gameCamera, args);
            // The targeted event goes to the camera with its state; the global events let other
            // listeners refresh after the camera has changed.
            MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_CamChangeState);
            MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_CameraShowTypeChange);
            // Runs after the state change so the FX layer decision sees the current photo mode.
            UpdateFxHide();
        }

        private void Change2NormalState()
        {
            // [打开触发器触发的HUD显示]
            MSingleton<MSceneWallTriggerMgr>.singleton.SetTriggerEnableMask(MSceneWallTriggerMgr.TriggerHudEnableEnum.PHOTO, true);

            MCameraStateEventArgs args = (MCameraStateEventArgs)MEventPool<MCameraStateEventArgs>.GetEvent();
            args.cgState = MCameraState.Normal;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, gameCamera, args);

            MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_CamChangeState);
            MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_CameraShowTypeChange);

            UpdateFxHide();
        }
        
        private uint _cameraShowType;
        /// <summary>
        /// A bit mask of CameraShowType flags; every set refreshes listeners and the FX layer, even
        /// when the value is unchanged.
        /// </summary>
        public uint CameraShowTypes
        {
            get
            {
                return _cameraShowType;
            }
            set
            {
                _cameraShowType = value;
                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_CameraShowTypeChange);
                UpdateFxHide();
            }
        }

        private bool _hideFx;
        /// <summary>
        /// Reads true only in photo mode; the stored flag may stay set outside photo mode without
        /// hiding anything.
        /// </summary>
        public bool HideFx
        {
            get
            {
                return _hideFx && IsPhotoMode;
            }
            set
            {
                _hideFx = value;
                MCamera gameCamera = MScene.singleton.GameCamera;
                if(gameCamera != null)
                {
                    // Outside photo mode the transparent FX layer is always added back, whatever
                    // value was stored.
                    if (!value || !IsPhotoMode)
                    {
                        MCameraLayerMaskChangeEventArgs argsAdd = (MCameraLayerMaskChangeEventArgs)MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
                        argsAdd.mask = (MLayer.MASK_TRANSPARENT_FX);
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add, gameCamera, argsAdd);
                    }
                    else
                    {
                        MCameraLayerMaskChangeEventArgs argsRemove = (MCameraLayerMaskChangeEventArgs)MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
                        argsRemove.mask = (MLayer.MASK_TRANSPARENT_FX);
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, gameCamera, argsRemove);
                    }
                }
            }
        }

        private float _cameraDistance;
        /// <summary>
        /// Changes smaller than 0.01 are dropped; for example moving from 5.000 to 5.005 sends
        /// nothing, while 5.000 to 5.02 updates the camera at once and notifies Lua.
        /// </summary>
        public float CameraDistance
        {
            get
            {
                return _cameraDistance;
            }
            set
            {
                if (Math.Abs(_cameraDistance - value) < 0.01f)
                    return;
                _cameraDistance = value;
                MCameraTargetDisEventArgs args = (MCameraTargetDisEventArgs)MEventPool<MCameraTargetDisEventArgs>.GetEvent();
                args.dis = _cameraDistance;
                args.isImmediately = true;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CamPhotoDis, MScene.singleton.GameCamera, args);
                MGame.singleton.LuaEngine.SendEventToLua("CameraDistanceChange", value);
            }
        }

        /// <summary>
        /// Decides whether an entity is hidden in photo mode. The rules run in order and the first
        /// match wins: VR 360 hides the player, each enabled show flag keeps its matching group
        /// visible, and anything that is not a monster, NPC or role stays visible.
        /// </summary>
        public bool CameraModeNeedHide(MEntity entity)
        {
            if (!IsPhotoMode)
                return false;
            
            // This check comes before the PlayerSelf flag, so in VR 360 the player is hidden even
            // when PlayerSelf is enabled.
            if (entity.IsPlayer && CurrentPhotoCameraMode == MCameraState.VR360Photo)
            {
                return true;
            }

            if (IsMatchCameraShowMode(CameraShowType.PlayerSelf) && entity.IsPlayer)
            {
                return false;
            }

            // Team members and other players are split by IsInSameTeam, which maps a mercenary id
            // to its owner and accepts dead entities.
            if (IsMatchCameraShowMode(CameraShowType.TeamMember) && !entity.IsPlayer && entity.IsRole && IsInSameTeam(entity.UID))
            {
                return false;
            }

            if (IsMatchCameraShowMode(CameraShowType.NPC) && entity.IsNpc)
            {
                return false;
            }

            if (IsMatchCameraShowMode(CameraShowType.OtherPlayer) && !entity.IsPlayer && entity.IsRole && !IsInSameTeam(entity.UID))
            {
                return false;
            }
                

            // A mercenary follows its owner's group: your own, a teammate's or another player's.
            // The Mercenary flag alone shows nothing.
            if (IsMatchCameraShowMode(CameraShowType.Mercenary) && entity.IsMercenary)
            {
                MMercenary mercenary = entity.ToMercenary;
                if (IsMatchCameraShowMode(CameraShowType.PlayerSelf) && mercenary.AttrMonster.OwnerUID == UID)
                {
                    return false;
                }
                if (IsMatchCameraShowMode(CameraShowType.TeamMember) && mercenary.AttrMonster.OwnerUID != UID && IsInSameTeam(mercenary.AttrMonster.OwnerUID))
                {
                    return false;
                }
                if (IsMatchCameraShowMode(CameraShowType.OtherPlayer) && mercenary.AttrMonster.OwnerUID != UID && !IsInSameTeam(mercenary.AttrMonster.OwnerUID))
                {
                    return false;
                }
            }

            // Mercenaries are excluded here, so a mercenary whose owner group is hidden falls
            // through and is hidden.
            if (IsMatchCameraShowMode(CameraShowType.Monster) && entity.IsMonster && !entity.IsMercenary)
            {
                return false;
            }

            if (!entity.IsMonster && !entity.IsNpc && !entity.IsRole)
            {
                return false;
            }
            return true;
        }
        public bool IsMatchCameraShowMode(CameraShowType showType)
        {
            // True when any bit of the flag is set in CameraShowTypes.
            return ((uint)showType & CameraShowTypes) != 0;
        }
        /// <summary>
        /// Goes through the CameraShowTypes setter, so each call also refreshes listeners and the
        /// FX layer.
        /// </summary>
        public void SetShowMode(CameraShowType showType, bool open)
        {
            if (!open)
            {
                CameraShowTypes &= ~(uint)showType;
            }
            else
            {
                CameraShowTypes |= (uint)showType;
            }
        }

        /// <summary>
        /// FX are hidden only in photo mode with the FX show flag cleared; every other case shows
        /// them.
        /// </summary>
        void UpdateFxHide()
        {
            if (!IsPhotoMode)
            {
                HideFx = false;
                return;
            }
            if (!IsMatchCameraShowMode(CameraShowType.FX))
            {
                HideFx = true;
            }
            else
            {
                HideFx = false;
            }
        }

        /// <summary>
        /// The default show mask depends on level: below CameraShowOthersLevel one mask is used, at
        /// or above it the other. The Lv setter later sets only the OtherPlayer bit when the level
        /// is reached.
        /// </summary>
        private void InitCameraInfo()
        {
            albumInfo = new PlayerAlbumInfo();

            _isPhotoMode = false;
            _hideFx = false;
            
            // Lv is 0 here when called from Init, because Init zeroes _lv first, so unless the
            // config threshold is 0 or less the below-threshold mask applies.
            if (Lv < MGlobalConfig.singleton.GetInt("CameraShowOthersLevel"))
            {
                //等级小于设定等级时的默认显示模式
                _cameraShowType = 6014;
            }else
            {
                //等级达到设定等级时的默认显示模式
                _cameraShowType = 6142;
            }
        }

        /// <summary>
        /// Uses the setters, so leaving photo mode restores the camera, HUD and FX and notifies
        /// Lua.
        /// </summary>
        private void UninitCameraInfo()
        {
            IsPhotoMode = false;
            HideFx = false;
        }

        private void onLogoutCameraInfo(bool clearAccountData = true)
        {
            IsPhotoMode = false;
            HideFx = false;
        }

        //********************************************外观的ID
        //头发
        private int _hairStyle = 0;
        public int HairStyle
        {
            get
            {
                return _hairStyle;
            }

            set
            {
                _hairStyle = value;
            }
        }
        
        //眼部
        private int _eyeID = 0;
        public int EyeID
        {
            get
            {
                return _eyeID;
            }

            set
            {
                _eyeID = value;
            }
        }

        //头
        private int _headID = 0;
        public int HeadID
        {
            get
            {
                return _headID;
            }

            set
            {
                _headID = value;
            }
        }

        // 眼睛颜色
        private int _eyeColorID = 0;
        public int EyeColorID
        {
            get
            {
                return _eyeColorID;
            }

            set
            {
                _eyeColorID = value;
            }
        }
        

        //衣服
        private int _fashionFromBag = 0;
        private int _fashion = 0;
        /// <summary>
        /// A zero Fashion falls back to FashionFromBag; any non-zero value overrides it.
        /// </summary>
        public int Fashion
        {
            get
            {
                if (_fashion == 0)
                {
                    return FashionFromBag;
                }
                else
                    return _fashion;
            }

            set
            {
                _fashion = value;
            }
        }

        //饰品1
        private int _ornamentHead = 0;
        public int OrnamentHead
        {
            get
            {
                return _ornamentHead;
            }

            set
            {
                _ornamentHead = value;
            }
        }

        //饰品2
        private int _ornamentFace = 0;
        public int OrnamentFace
        {
            get
            {
                return _ornamentFace;
            }

            set
            {
                _ornamentFace = value;
            }
        }

        //饰品3
        private int _ornamentMouth = 0;
        public int OrnamentMouth
        {
            get
            {
                return _ornamentMouth;
            }

            set
            {
                _ornamentMouth = value;
            }
        }

        //饰品4
        private int _ornamentBack = 0;
        public int OrnamentBack
        {
            get
            {
                return _ornamentBack;
            }

            set
            {
                _ornamentBack = value;
            }
        }

        //饰品5
        private int _ornamentTail = 0;
        public int OrnamentTail
        {
            get
            {
                return _ornamentTail;
            }

            set
            {
                _ornamentTail = value;
            }
        }

        //武器
        private int _weaponFromBag = 0;
        public int WeaponFromBag
        {
            get
            {
                return _weaponFromBag;
            }

            set
            {
                _weaponFromBag = value;
            }
        }

        //副武器
        private int _weaponExFromBag = 0;
        public int WeaponExFromBag
        {
            get
            {
                return _weaponExFromBag;
            }

            set
            {
                _weaponExFromBag = value;
            }
        }

        //饰品头
        private int _ornamentHeadFromBag = 0;
        public int OrnamentHeadFromBag
        {
            get
            {
                return _ornamentHeadFromBag;
            }

            set
            {
                _ornamentHeadFromBag = value;
            }
        }

        //饰品脸
        private int _ornamentFaceFromBag = 0;
        public int OrnamentFaceFromBag
        {
            get
            {
                return _ornamentFaceFromBag;
            }

            set
            {
                _ornamentFaceFromBag = value;
            }
        }

        //饰品嘴
        private int _ornamentMouthFromBag = 0;
        public int OrnamentMouthFromBag
        {
            get
            {
                return _ornamentMouthFromBag;
            }

            set
            {
                _ornamentMouthFromBag = value;
            }
        }

        //饰品背
        private int _ornamentBackFromBag = 0;
        public int OrnamentBackFromBag
        {
            get
            {
                return _ornamentBackFromBag;
            }

            set
            {
                _ornamentBackFromBag = value;
            }
        }

        //饰品尾
        private int _ornamentTailFromBag = 0;
        public int OrnamentTailFromBag
        {
            get
            {
                return _ornamentTailFromBag;
            }

            set
            {
                _ornamentTailFromBag = value;
            }
        }

        //贝卢兹特效
        private int _beiluz_effect_id = 0;
        public int BeiluzEffectID
        {
            get
            {
                return _beiluz_effect_id;
            }

            set
            {
                _beiluz_effect_id = value;
            }
        }
        
        //头像框
        private int _frame_id = 0;
        public int FrameID
        {
            get
            {
                return _frame_id;
            }

            set
            {
                _frame_id = value;
            }
        }

        //时装
        public int FashionFromBag
        {
            get
            {
                return this._fashionFromBag;
            }
            set
            {
                this._fashionFromBag = value;
            }
        }
        
        /// <summary>
        /// Clears backing fields directly; nothing already applied to an entity is updated.
        /// </summary>
        private void onLogoutFashionInfo(bool clearAccountData = true)
        {
            _hairStyle = 0;
            _headID = 0;
            _eyeID = 0;
            _eyeColorID = 0;
            _fashion = 0;
            _ornamentHead = 0;
            _ornamentFace = 0;
            _ornamentMouth = 0;
            _ornamentBack = 0;
            _ornamentTail = 0;
            _weaponFromBag = 0;
            _weaponExFromBag = 0;
            _ornamentHeadFromBag = 0;
            _ornamentFaceFromBag = 0;
            _ornamentMouthFromBag = 0;
            _ornamentBackFromBag = 0;
            _ornamentTailFromBag = 0;
            _frame_id = 0;
            _fashionFromBag = 0;
            _beiluz_effect_id = 0;
        }

        public MPlayerDungeonsInfo PlayerDungeonsInfo { get; private set; } = new MPlayerDungeonsInfo();
        public MPlayerAttackRoleInfo AttackRoleInfo { get; private set; } = new MPlayerAttackRoleInfo();
        private bool _abnormalState = false;
        /// <summary>
        /// The skill refresh event fires only on an actual change.
        /// </summary>
        public bool AbnormalState
        {
            get
            {
                return _abnormalState;
            }
            set
            {
                if(_abnormalState != value)
                {
                    _abnormalState = value;
                    MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_RefreshSkill);
                }
            }
        }
        private string _name;
        /// <summary>
        /// An empty or null name reads back as the localized initial name, so a stored empty string
        /// is never returned.
        /// </summary>
        public string Name
        {
            get
            {
                if (string.IsNullOrEmpty(_name))
                {
                    return Localization.singleton.Get("PLAYER_INITIAL_NAME");
                }
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        
        private int _shownTitleId = 0;
        /// <summary>
        /// Also written to the live player's role attribute; CreateMPlayer copies it again for a
        /// player created later.
        /// </summary>
        public int ShownTitleId
        {
            get
            {
                return _shownTitleId;
            }

            set
            {
                _shownTitleId = value;
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (player != null)
                {
                    player.AttrRole.TitleId = _shownTitleId;
                }
            }
        }

        
        private int _shownTagId = 0;
        public int ShownTagId
        {
            get
            {
                return _shownTagId;
            }

            set
            {
                _shownTagId = value;
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (player != null)
                {
                    player.AttrRole.TagId = _shownTagId;
                }
            }
        }

        
        //绕X轴旋转的值
        private float _camRotX = 0;
        public float CamRotX
        {
            get
            {
                return _camRotX;
            }

            set
            {
                _camRotX = value;
            }
        }

        private ulong _sessionId;

        public ulong SessionId
        {
            get
            {
                return _sessionId;
            }

            set
            {
                _sessionId = value;
            }
        }

        private ulong _uid;

        public ulong UID
        {
            get
            {
                return _uid;
            }

            set
            {
                _uid = value;
            }
        }

        private int _proId;

        public int ProID
        {
            get
            {
                return _proId;
            }

            set
            {
                _proId = value;
            }
        }

        private bool _isMale;

        public bool IsMale
        {
            get
            {
                return _isMale;
            }

            set
            {
                _isMale = value;
            }
        }
        
        private Vector3 _posEnterScene;
        public Vector3 PosEnterScene
        {
            get
            {
                return _posEnterScene;
            }
        }

        private float _enterFace;
        public float EnterFace
        {
            get => _enterFace;
            set => _enterFace = value;
        }

        private string _serverName;
        public string ServerName
        {
            get
            {
                return _serverName;
            }

            set
            {
                _serverName = value;
            }
        }

        public uint ServerLevel { get; set; }

        public string CurrentAccount { get; set; }
        /// <summary>
        /// Held in memory as plain text.
        /// </summary>
        public string CurrentPassword { get; set; }

        private int _lv;
        /// <summary>
        /// Raising the level on a live model plays the level-up sound and effect. A previous value
        /// of -1 suppresses it so the first assignment does not count as a level-up.
        /// </summary>
        public int Lv
        {
            get
            {
                return _lv;
            }
            set
            {
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (player != null && player.Model.Trans != null)
                {
                    if (_lv != -1 && value > _lv)   // 升级时播放特效
                    {
                        MAudioMgr.singleton.Play(12);
                        MFxMgr.OriginData data = MFxMgr.singleton.GetDataFromPool();
                        player.VehicleOrModel.CreateFx(4, EModelBone.ERoot, data);
                        MFxMgr.singleton.ReturnDataToPool(data);
                    }
                }
                // Stored whether or not the effect played, so a level change before the model
                // exists is kept without an effect.
                _lv = value;

                //当等级达到设定等级时，开启其他玩家的显示
                if (_lv >= MGlobalConfig.singleton.GetInt("CameraShowOthersLevel"))
                {
                    SetShowMode(CameraShowType.OtherPlayer, true);
                }
            }
        }
        private int _jobLv;
        public int JobLv {
            get
            {
                return _jobLv;
            }
            set
            {
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (player != null && player.Model.Trans != null)
                {
                    // Same rule as Lv: a previous value of -1 suppresses the effect, and the value
                    // is stored even without a model.
                    if (_jobLv != -1 && value > _jobLv)   // 升级时播放特效
                    {
                        MAudioMgr.singleton.Play(22);
                        MFxMgr.OriginData data = MFxMgr.singleton.GetDataFromPool();
                        player.VehicleOrModel.CreateFx(5, EModelBone.ERoot, data);
                        MFxMgr.singleton.ReturnDataToPool(data);
                    }
                }
                _jobLv = value;
            }
        }


        private long _exp;
        public long Exp
        {
            get
            {
                return _exp;
            }
            set
            {
                _exp = value;
            }
        }

        private long _jobExp;
        public long JobExp
        {
            get
            {
                return _jobExp;
            }
            set
            {
                _jobExp = value;
            }
        }

        //公会祝福值
        private long _blessExp;
        public long BlessExp
        {
            get => _blessExp;
            set => _blessExp = value;
        }

        //公会职业祝福值
        private long _blessJobExp;
        public long BlessJobExp
        {
            get => _blessJobExp;
            set => _blessJobExp = value;
        }

        private long _coin104;
        public long Coin104
        {
            get
            {
                return _coin104;
            }
            set
            {
                _coin104 = value;
            }
        }

        private long _coin103;
        public long Coin103
        {
            get
            {
                return _coin103;
            }
            set
            {
                _coin103 = value;
            }
        }

        private long _coin101;
        public long Coin101
        {
            get
            {
                return _coin101;
            }
            set
            {
                _coin101 = value;
            }
        }

        private long _coin102;
        public long Coin102
        {
            get
            {
                return _coin102;
            }
            set
            {
                _coin102 = value;
            }
        }

        private long _yuanqi;
        public long Yuanqi
        {
            get
            {
                return _yuanqi;
            }
            set
            {
                _yuanqi = value;
            }
        }

        private long _boliPoint;
        public long BoliPoint
        {
            get
            {
                return _boliPoint;
            }
            set
            {
                _boliPoint = value;
            }
        }

        long _guildContribution;
        public long GuildContribution
        {
            get
            {
                return _guildContribution;
            }
            set
            {
                _guildContribution = value;
            }
        }

        long _arenaCoin;
        public long ArenaCoin
        {
            get
            {
                return _arenaCoin;
            }
            set
            {
                _arenaCoin = value;
            }
        }

        long _prestige;
        public long Prestige
        {
            get
            {
                return _prestige;
            }
            set
            {
                _prestige = value;
            }
        }
        long _assistCoin;
        public long AssistCoin
        {
            get {
                return _assistCoin;
            }
            set {
                _assistCoin = value;
            }
        }

        long _monsterCoin;
        public long MonsterCoin
        {
            get {
                return _monsterCoin;
            }
            set {
                _monsterCoin = value;
            }
        }

        long _merchantCoin;
        public long MerchantCoin
        {
            get {
                return _merchantCoin;
            }
            set {
                _merchantCoin = value;
            }
        }
        public string CurWorldName { get; set; }
        public uint CurWorldLineIndex { get; set; }
        public long CertificatesCount { get; set; } = 0;
        public long Debris { get; set; } = 0;

        public int ChangeNameCount { get; set; } = 0;
        public bool IsInGuild = false;
        public DateTime ZeroProfitTime { get; set; } = DateTime.MinValue;
        public string ZeroProfitReason { get; set; } = string.Empty;

        int extraFightTime = 0;
        public int ExtraFightTime { get => extraFightTime; set => extraFightTime = value; }
        /// <summary>
        /// Progress through the current base level as a fraction of that level's Exp; for example
        /// 300 of 1200 gives 0.25. Returns 0 for a missing row or zero Exp, and logs only when the
        /// level is non-zero.
        /// </summary>
        public double ExpRate
        {
            get
            {
                double rate = 0;
                BaseLvTable.RowData lvData = BaseLvTable.singleton.GetByBaseLv(_lv);
                if (lvData == null)
                {
                    if (_lv != 0)
                    {
                        MDebug.singleton.AddErrorLogF("invalid baselv, _lv={0}", _lv);
                    }
                    return 0;
                }
                if (lvData.Exp == 0)
                {
                    MDebug.singleton.AddErrorLogF("BaseLvTable error:Exp is zero, _lv={0}", _lv);
                    return 0;
                }
                rate = (_exp * 1.0) / (lvData.Exp * 1.0);
                return rate;
            }
        }

        public double BlessExpRate
        {
            get
            {
                double rate = 0;
                BaseLvTable.RowData lvData = BaseLvTable.singleton.GetByBaseLv(_lv);
                if (lvData == null)
                {
                    if (_lv != 0)
                    {
                        MDebug.singleton.AddErrorLogF("invalid baselv, _lv={0}", _lv);
                    }
                    return 0;
                }
                if (lvData.Exp == 0)
                {
                    MDebug.singleton.AddErrorLogF("BaseLvTable error:Exp is zero, _lv={0}", _lv);
                    return 0;
                }
                // Bless exp is added to the numerator; for example 300 + 150 against 1200 gives
                // 0.375, and values above 1 are not capped.
                rate = ((_exp + _blessExp) * 1.0) / (lvData.Exp * 1.0);
                return rate;
            }
        }

        /// <summary>
        /// Same rule as ExpRate using the job level table; the zero-Exp log prints _lv instead of
        /// _jobLv.
        /// </summary>
        public double JobExpRate
        {
            get
            {
                double rate = 0;
                JobLvTable.RowData jobLvData = JobLvTable.singleton.GetByJobLv(_jobLv);
                if (jobLvData == null)
                {
                    if (_jobLv != 0)
                    {
                        MDebug.singleton.AddErrorLogF("invalid joblv, _lv={0}", _jobLv);
                    }
                    return 0;
                }
                if (jobLvData.Exp == 0)
                {
                    MDebug.singleton.AddErrorLogF("JobLvTable error:Exp is zero, _lv={0}", _lv);
                    return 0;
                }
                rate = (_jobExp * 1.0) / (jobLvData.Exp * 1.0);
                return rate;
            }
        }

        public double BlessJobExpRate
        {
            get
            {
                double rate = 0;
                JobLvTable.RowData jobLvData = JobLvTable.singleton.GetByJobLv(_jobLv);
                if (jobLvData == null)
                {
                    if (_jobLv != 0)
                    {
                        MDebug.singleton.AddErrorLogF("invalid joblv, _lv={0}", _jobLv);
                    }
                    return 0;
                }
                if (jobLvData.Exp == 0)
                {
                    MDebug.singleton.AddErrorLogF("JobLvTable error:Exp is zero, _lv={0}", _lv);
                    return 0;
                }
                rate = ((_jobExp + _blessJobExp) * 1.0) / (jobLvData.Exp * 1.0);
                return rate;
            }
        }

        public int ProfessionId { get { return _proId; } }

        public int VehicleItemID { get; set; } = 0;
        public int VehicleOrnamentID { get; set; } = 0;
        public int VehicleDyeID { get; set; } = 0;
        public ulong ClimbUid { get; set; } = 0;
        public float LastTouchTime { get; set; } = Time.realtimeSinceStartup;
        public bool IsWatchWar { get; set; } = false;
        public ulong WatchFocusPlayerId { get; set; } = 0;
        public bool IsHideOutlookWhenBeWatched { get; set; } = false;
        public bool CustomLockTouch { get; set; } = false;
        public bool IsTalking { get; set; } = false;

        private Dictionary<TALNEVEX.LifeSkillType, LifeSKillInfo> _lifeSkillDict =new Dictionary<TALNEVEX.LifeSkillType, LifeSKillInfo>(MEnum2IntInstance.TALNEVEX_LifeSkillType);
        #region Lifetime Management

        /// <summary>
        /// Levels are zeroed before InitCameraInfo reads Lv for the default show mask, and before
        /// any Lua startup reads them.
        /// </summary>
        public override bool Init()
        {
            // 状态保护(在Initlua前设置需要的值)
            _lv = 0;
            _jobLv = 0;

            InitPlayerSkillInfo();
            InitCameraInfo();
            PlayerDungeonsInfo.Init();
            AttackRoleInfo.Init();
            AddLastTouchTimeListener();
            return base.Init();
        }

        public override void Uninit()
        {
            UnInitPlayerSkillInfo();
            UninitCameraInfo();
            // Team members are cleared here only on Uninit; logout does not touch team data.
            if(_teamInfo.teamMemberInfo != null)
            {
                _teamInfo.teamMemberInfo.Clear();
            }
            PlayerDungeonsInfo.UnInit();
            AttackRoleInfo.Uninit();
            RemoveLastTouchTimeListener();
            base.Uninit();
        }

        /// <summary>
        /// Runs each area's logout reset; clearAccountData only affects whether the session id is
        /// kept.
        /// </summary>
        public override void OnLogout(bool clearAccountData = true)
        {
            onLogoutPlayerInfo(clearAccountData);
            onLogoutPlayerSkillInfo(clearAccountData);
            onLogoutCameraInfo(clearAccountData);
            onLogoutFashionInfo(clearAccountData);
            onLogoutAutoBattle(clearAccountData);
            onLogoutPlayerLifeSkillInfo(clearAccountData);
            PlayerDungeonsInfo.OnLogOut(clearAccountData);
        }

        #endregion

        private void onLogoutPlayerInfo(bool clearAccountData = true)
        {
            // Keeping the session id lets a logout without clearing account data reuse it.
            if (clearAccountData)
            {
                _sessionId = 0; 
            }
            _uid = 0;
            _proId = 0;
            _isMale = true;
            _name = string.Empty;
            _posEnterScene = Vector3.zero;
            _enterFace = 0;
            _lv = 0;
            _jobLv = 0;
            _exp = 0;
            _jobExp = 0;
            _camRotX = 0;
            _coin103 = 0;
            _coin101 = 0;
            _yuanqi = 0;
            _coin102 = 0;
            _coin104 = 0;
            _boliPoint = 0;
            VehicleItemID = 0;
        }

        /// <summary>
        /// Records the spawn point and facing; also marks the scene as server-ready even when no
        /// player exists yet.
        /// </summary>
        public void SetPosEnterScene(float x, float y, float z, float face)
        {
            _posEnterScene = new Vector3(x, y, z);
            _enterFace = face;

            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player != null)
            {
                if (player.IsPassenger)
                {
                    // 乘客时停止驾驶者的移动
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_StopMove, player.VehicleComp.Driver, null);
                }
                // While switching lines the live entity keeps its position and only the stored
                // spawn point changes.
                if (!MSingleton<MStageMgr>.singleton.IsSwitchingLine)
                {
                    // ServerPos and Position are set together so the local and server positions
                    // agree.
                    player.ServerPos = player.Position = _posEnterScene;
                    player.Rotation = Quaternion.Euler(player.Rotation.x, face, player.Rotation.z);
                }
            }
            MScene.singleton.SceneServerReady = true;
        }


        // 隐身状态的表现，一个人状态变化，另一个人表现变化
        void UpdateHidingState(ulong uid)
        {
            MEntity pEntity = MEntityMgr.singleton.GetEntity(uid, true);
            if (pEntity == null || pEntity.GetAttr(TALNEVEX.AttrType.AttrSpecialHiding) == 0)
                return;
            if (pEntity.IsPlayer)
                return;
            MToggleEventArgs args = (MToggleEventArgs)MEventPool<MToggleEventArgs>.GetEvent();
            args.toggle = true;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Hiding, pEntity, args);
        }

        private void UpdateTeamNameColor(ulong uid, ENameColorEnum color)
        {
            MEntity pEntity = MEntityMgr.singleton.GetEntity(uid, true);
            if (pEntity == null)
                return;
            MBaseHUDColorInfoEventArgs args = (MBaseHUDColorInfoEventArgs)MEventPool<MBaseHUDColorInfoEventArgs>.GetEvent();
            args.info.nameColor = color;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_NameColor_Change, pEntity, args);
        }

        /// <summary>
        /// RotX is ignored; the camera yaw comes from the NPC's own yaw. Does nothing outside a
        /// concrete stage or when the NPC is not in view, and pauses the player's AI when the
        /// camera moves.
        /// </summary>
        public void FocusToNpc(int npcId,float offsetY = 1.0f,float dis = 4.0f,float RotX = 135.0f, float RotY = 5.0f)
        {
            if (MStageMgr.singleton.IsConcrete)
            {
                MNpc pNpc = MNpcMgr.singleton.FindNpcInViewport(npcId);

                if (pNpc != null)
                {
                    float RotX1 = pNpc.Model.Rotation.eulerAngles.y;

                    MCamera gameCamera = MScene.singleton.GameCamera;
                    MCameraStateEventArgs cgArgs = (MCameraStateEventArgs)MEventPool<MCameraStateEventArgs>.GetEvent();
                    cgArgs.cgState = MCameraState.Npc;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, gameCamera, cgArgs);

                    MCameraTargetChangeEventArgs cargs = (MCameraTargetChangeEventArgs)MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
                    cargs.target = pNpc;
                    cargs.targetOffset = new Vector3(0, offsetY, 0);
                    cargs.desDis = dis;
                    cargs.desRotX = RotX1;
                    cargs.desRotY = RotY;
                    cargs.fov = CameraActionData.ORIGIN_FOV;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CamNpc, gameCamera, cargs);

                    if (MEntityMgr.singleton.PlayerEntity != null)
                    {
                        MEntityMgr.singleton.PlayerEntity.AIComp.Pause = true;
                    }
                }
            }
        }

        public void FocusToOrnamentBarter(int npcId, float offsetX, float offsetY, float offsetZ, float dis, float RotX, float RotY)
        {
            if (MStageMgr.singleton.IsConcrete)
            {
                MNpc pNpc = MNpcMgr.singleton.FindNpcInViewport(npcId);

                if (pNpc != null)
                {
                    // Yaw is the NPC's yaw plus RotX; for example an NPC at 90 with RotX 45 gives
                    // 135.
                    float RotX1 = pNpc.Model.Rotation.eulerAngles.y + RotX;

                    MCamera gameCamera = MScene.singleton.GameCamera;
                    MCameraStateEventArgs cgArgs = (MCameraStateEventArgs)MEventPool<MCameraStateEventArgs>.GetEvent();
                    cgArgs.cgState = MCameraState.Npc;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, gameCamera, cgArgs);

                    MCameraTargetChangeEventArgs cargs = (MCameraTargetChangeEventArgs)MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
                    cargs.target = pNpc;
                    cargs.targetOffset = new Vector3(offsetX, offsetY, offsetZ);
                    cargs.desDis = dis;
                    cargs.desRotX = RotX1;
                    cargs.desRotY = RotY;
                    cargs.fov = CameraActionData.ORIGIN_FOV;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CamNpc, gameCamera, cargs);

                    if (MEntityMgr.singleton.PlayerEntity != null)
                    {
                        MEntityMgr.singleton.PlayerEntity.AIComp.Pause = true;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other NPC focus helpers this one uses the Refine state and event, ignores
        /// RotX and does not pause the AI.
        /// </summary>
        public void FocusToRefine(int npcId, float offsetX, float offsetY, float offsetZ, float dis, float RotX, float RotY)
        {
            if (MStageMgr.singleton.IsConcrete)
            {
                MNpc pNpc = MNpcMgr.singleton.FindNpcInViewport(npcId);

                if (pNpc != null)
                {
                    MCamera gameCamera = MScene.singleton.GameCamera;
                    MCameraStateEventArgs cgArgs = (MCameraStateEventArgs)MEventPool<MCameraStateEventArgs>.GetEvent();
                    cgArgs.cgState = MCameraState.Refine;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, gameCamera, cgArgs);

                    MCameraTargetChangeEventArgs cargs = (MCameraTargetChangeEventArgs)MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
                    cargs.target = pNpc;
                    cargs.targetOffset = new Vector3(offsetX, offsetY, offsetZ);
                    cargs.desDis = dis;
                    cargs.desRotX = pNpc.Model.Rotation.eulerAngles.y;
                    cargs.desRotY = RotY;
                    cargs.fov = CameraActionData.ORIGIN_FOV;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Refine, gameCamera, cargs);
                }
            }
        }

        /// <summary>
        /// When watching a match the camera follows the watched player; the AI resume below still
        /// targets the local player.
        /// </summary>
        public void FocusToMyPlayer()
        {
            if (MStageMgr.singleton.IsConcrete)
            {
                MCamera gameCamera = MScene.singleton.GameCamera;

                SceneTable.RowData data =
                    MSceneMgr.singleton.GetSceneData(MScene.singleton.SceneID);

                MCameraStateEventArgs cgArgs = (MCameraStateEventArgs)MEventPool<MCameraStateEventArgs>.GetEvent();
                cgArgs.cgState = MCameraState.Normal;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, gameCamera, cgArgs);
                MEntity pPlayer = IsWatchWar ? MEntityMgr.singleton.GetEntity(WatchFocusPlayerId, true) : MEntityMgr.singleton.PlayerEntity;
                if (pPlayer != null)
                {
                    MCameraTargetChangeEventArgs cargs = (MCameraTargetChangeEventArgs)MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
                    cargs.target = pPlayer;                    
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CamTarget, gameCamera, cargs);

                    // PlayerEntity is used without a null check even when pPlayer came from the
                    // watch target.
                    MEntityMgr.singleton.PlayerEntity.AIComp.Pause = false;
                }
            }
        }

        /// <summary>
        /// 将玩家角色朝向指向指定位置
        /// </summary>
        /// <param name="pos">目标位置</param>
        public void FocusToPosition(Vector3 pos)
        {
            // Requires a live PlayerEntity. If pos has the player's x and z the direction is zero
            // and normalized returns a zero vector.
            Vector3 curPos = MEntityMgr.singleton.PlayerEntity.Position;
            Vector3 destPos = new Vector3(pos.x, curPos.y, pos.z);
            Vector3 faceDir = (destPos - curPos).normalized;

            // the target is flattened to the player's height so the player does not look up,
            // then the facing direction is converted from vector3 to quaternion.
            MEntityMgr.singleton.PlayerEntity.Rotation = Quaternion.FromToRotation(Vector3.forward, faceDir);
        }

        /// <summary>
        /// 关闭camera的指定遮罩层
        /// </summary>
        public void CloseCameraMask(int layer)
        {
            MCameraLayerMaskChangeEventArgs argsRemove = (MCameraLayerMaskChangeEventArgs)MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            argsRemove.mask = layer;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, MScene.singleton.GameCamera, argsRemove);
        }

        /// <summary>
        /// 打开camera的指定遮罩层
        /// </summary>
        public void OpenCameraMask(int layer)
        {
            MCameraLayerMaskChangeEventArgs argsAdd = (MCameraLayerMaskChangeEventArgs)MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            argsAdd.mask = (layer);
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add, MScene.singleton.GameCamera, argsAdd);
        }

        /// <summary>
        /// 打开书本带动画&特效
        /// </summary>
        /// <returns></returns>
        public bool FocusOpenBookView()
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null || player.Machine.Current.SelfState != ROGameLibs.StateDefine.kStateDefault)
            {
                return false;
            }

            if (player.SpecialComp == null || player.SpecialComp.SpecialType != ROGameLibs.EntitySpecialType.kEntitySpecialType_Unknown)
            {
                return false;
            }

            string kaiShuState = string.Intern("KaiShu");
            string fxPath = string.Intern("Effects/Prefabs/Creature/CutScene/Fx_CutScene_shouzha_open");

            MModel pModel = player.VehicleOrModel;
            if (!player.IsRideVehicle && pModel != null && !player.IsClimb)
            {            
                MFxMgr.OriginData tData1 = MFxMgr.singleton.GetDataFromPool();
                tData1.playTime = 1.3f;
                pModel.CreateFx(fxPath, EModelBone.Neck, tData1);
                MFxMgr.singleton.ReturnDataToPool(tData1);

                MCamera camera = MScene.singleton.GameCamera;
                MCameraStateEventArgs cgArgs = (MCameraStateEventArgs)MEventPool<MCameraStateEventArgs>.GetEvent();
                cgArgs.cgState = MCameraState.FixedAngle;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, camera, cgArgs);

                float fRotY = MEntityMgr.singleton.PlayerEntity.Rotation.eulerAngles.y;

                float front = 0.3f;
                MCamFixAngleEventArgs camFixedAngleArgs = (MCamFixAngleEventArgs)MEventPool<MCamFixAngleEventArgs>.GetEvent();
                // The camera sits 9.5 units above the model and 0.3 units ahead along its forward
                // direction, pitched to 89 degrees so it looks almost straight down.
                camFixedAngleArgs.position = pModel.Position + new Vector3(front * pModel.Forward.x, 9.5f, front * pModel.Forward.z);
                camFixedAngleArgs.rotation = Quaternion.Euler(89, fRotY, 0);
                camFixedAngleArgs.fov = 5f;
                camFixedAngleArgs.dis = 5;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CamFixedAngle, camera, camFixedAngleArgs);

                MSpecialEventArgs specialArgs = (MSpecialEventArgs)MEventPool<MSpecialEventArgs>.GetEvent();
                specialArgs.speicalType = ROGameLibs.EntitySpecialType.kEntitySpecialType_OpenBook;
                specialArgs.playClipName = kaiShuState;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Special, player, specialArgs);

                return true;
            }

            return false;
        }

        /// <summary>
        /// 偏移量展示视野
        /// </summary>
        /// <param name="value"></param>
        /// <param name="entity"></param>
        public void FocusOffSetView(int value, MEntity entity = null)
        {
            // value is cast straight to CameraOffSetEnum; OffSet_Reset does nothing here.
            if (MStageMgr.singleton.IsConcrete)
            {
                MEntity pEntity = MEntityMgr.singleton.PlayerEntity;
                if(entity != null)
                {
                    pEntity = entity;
                }

                CameraOffSetEnum offsetType = (CameraOffSetEnum)value;
                if (pEntity != null && offsetType != CameraOffSetEnum.OffSet_Reset)
                {
                    MCamera gameCamera = MScene.singleton.GameCamera;
                    // 切换摄像机状态
                    MCameraStateEventArgs cgArgs = (MCameraStateEventArgs)MEventPool<MCameraStateEventArgs>.GetEvent();
                    cgArgs.cgState = MCameraState.OffSet;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, gameCamera, cgArgs);

                    MCameraOffsetTypeChangeEventArgs args = (MCameraOffsetTypeChangeEventArgs)MEventPool<MCameraOffsetTypeChangeEventArgs>.GetEvent();
                    args.target = pEntity;
                    args.offsetType = offsetType;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_OffSetType, gameCamera, args);

                    if (MEntityMgr.singleton.PlayerEntity != null)
                    {
                        MEntityMgr.singleton.PlayerEntity.AIComp.Pause = true;
                    }
                }
            }
        }

        public void FocusOffSetValueUpdate(float value)
        {
            if (MStageMgr.singleton.IsConcrete)
            {
                MPlayer pPlayer = MEntityMgr.singleton.PlayerEntity;

                if (pPlayer != null)
                {
                    MCamera gameCamera = MScene.singleton.GameCamera;
                    MCameraOffsetChangeEventArgs args = (MCameraOffsetChangeEventArgs)MEventPool<MCameraOffsetChangeEventArgs>.GetEvent();
                    args.offsetScale = value;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_OffSet, gameCamera, args);

                    if (MEntityMgr.singleton.PlayerEntity != null)
                    {
                        MEntityMgr.singleton.PlayerEntity.AIComp.Pause = true;
                    }
                }
            }
        }

        /// <summary>
        /// 自适应锁定到玩家
        /// </summary>
        /// <param name="id"></param>
        public void Focus2Player(int id)
        {
            Focus2AdaptiveState(id, UID);
        }

        /// <summary>
        /// Role id 0 sends Focus2AdaptiveState to the game object branch.
        /// </summary>
        public void Focus2Go(int id, GameObject go, bool isHidePlayer = false)
        {
            Focus2AdaptiveState(id, 0, isHidePlayer, go);
        }

        public void Focus2Npc(int id, int npcId, bool isHidePlayer = true)
        {
            MNpc npc = MNpcMgr.singleton.FindNpcInViewport(npcId, true);
            if (npc != null)
            {
                Focus2AdaptiveState(id, npc.UID, isHidePlayer);
            }
        }

        public void Focus2Pos(int id, Vector3 targetPos, float face, bool isHidePlayer = false)
        {
            Focus2AdaptiveState(id, 0, isHidePlayer, null, targetPos, face);
        }

        /// <summary>
        /// 自适应锁定状态
        /// </summary> 
        /// <param name="id"></param>
        /// <param name="roleId"></param>
        /// <param name="go"></param>
        /// <param name="targetPos"></param>
        /// <param name="targetY"></param>
        public void Focus2AdaptiveState(int id, ulong roleId, bool isHidePlayer = false, GameObject go = null, Vector3? targetPos = null, float? targetY = null)
        {
            if (MStageMgr.singleton.IsConcrete)
            {
                MCamera gameCamera = MScene.singleton.GameCamera;
                MCameraStateEventArgs cgArgs = (MCameraStateEventArgs)MEventPool<MCameraStateEventArgs>.GetEvent();
                cgArgs.cgState = MCameraState.Adaptive;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, gameCamera, cgArgs);

                MCamAdaptiveEventArgs cargs = (MCamAdaptiveEventArgs)MEventPool<MCamAdaptiveEventArgs>.GetEvent();
                cargs.id = id;
                cargs.isHidePlayer = isHidePlayer;
                if (targetPos != null)
                {
                    cargs.targetPos = targetPos;
                    cargs.targetY = targetY;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CamAdaptive, gameCamera, cargs);
                }
                else if (roleId != 0)
                {
                    //此处可能为死亡状态的roleId
                    MEntity target = MEntityMgr.singleton.GetEntity(roleId, true);
                    // An unknown role with a game object falls through without firing, but still
                    // pauses the AI.
                    if (target == null && go == null)
                    {
                        return;
                    }
                    if (target != null)
                    {
                        cargs.targetEntity = target;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_CamAdaptive, gameCamera, cargs);
                    }
                }
                else
                {
                    cargs.targetGo = go;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CamAdaptive, gameCamera, cargs);
                }

                if (MEntityMgr.singleton.PlayerEntity != null)
                {
                    MEntityMgr.singleton.PlayerEntity.AIComp.Pause = true;
                }
            }
        }

        /// <summary>
        /// 近距离固定展示
        /// </summary>
        /// <returns></returns>
        public bool ApproachFocus2Entity(Vector3 fromPos, Vector3 toPos, Vector3 fromRot, Vector3 toRot,Ease ease, float time)
        {
            MCamera gameCamera = MScene.singleton.GameCamera;
            MCameraStateEventArgs cgArgs = (MCameraStateEventArgs)MEventPool<MCameraStateEventArgs>.GetEvent();
            cgArgs.cgState = MCameraState.FixedApproach;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, gameCamera, cgArgs);

            CamFixedApproachArgs args = (CamFixedApproachArgs)MEventPool<CamFixedApproachArgs>.GetEvent();
            args.fromPos = fromPos;
            args.toPos = toPos;
            args.fromRot = fromRot;
            args.toRot = toRot;
            args.ease = ease;
            args.time = time;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CamFixedApproach, gameCamera, args);

            if (MEntityMgr.singleton.PlayerEntity != null)
            {
                MEntityMgr.singleton.PlayerEntity.AIComp.Pause = true;
            }
            return true;
        }

        /// <summary>
        /// Returns to the camera state held before adaptive mode; nothing happens when there is
        /// none, when it was adaptive, or when the camera is already in it.
        /// </summary>
        public void ExitAdaptiveState()
        {
            MCameraState lastState = MScene.singleton.GameCamera.AdaptiveComp.LastState;
            if (lastState == MCameraState.Null || lastState == MCameraState.Adaptive
                || lastState == MScene.singleton.GameCamera.CameraState)
                return;
            switch (lastState)
            {
                case MCameraState.Normal:
                    FocusToMyPlayer();
                    break;
                default:
                    MCamera camera = MScene.singleton.GameCamera;
                    MCameraStateEventArgs cgArgs = (MCameraStateEventArgs)MEventPool<MCameraStateEventArgs>.GetEvent();
                    cgArgs.cgState = lastState;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, camera, cgArgs);
                    break;
            }
        }

        /// <summary>
        /// Outfit items are applied before the bag items, which are passed with the extra true
        /// flag, so each bag ornament goes to the same slot after the outfit one.
        /// </summary>
        private void initPlayerOutlook(MAttrComponent attrComp)
        {
            attrComp.SetHair(HairStyle);
            attrComp.SetEye(EyeID);  //眼
            attrComp.SetHead(HeadID);
            attrComp.SetHeadIconFrame(FrameID);  // 设置头像边框
            attrComp.SetEyeColor(EyeColorID);  // 设置眼睛颜色
            attrComp.SetFashion(Fashion);
            attrComp.SetOrnamentByType(ECombineMountPart.EHead, OrnamentHead);
            attrComp.SetOrnamentByType(ECombineMountPart.EFace, OrnamentFace);
            attrComp.SetOrnamentByType(ECombineMountPart.EMouth, OrnamentMouth);
            attrComp.SetOrnamentByType(ECombineMountPart.EBack, OrnamentBack);
            attrComp.SetOrnamentByType(ECombineMountPart.ETail, OrnamentTail);

            attrComp.SetWeapon(WeaponFromBag, true);  //武器
            attrComp.SetWeaponEx(WeaponExFromBag, true);  //副武器
            attrComp.SetOrnamentByType(ECombineMountPart.EHead, OrnamentHeadFromBag, true);
            attrComp.SetOrnamentByType(ECombineMountPart.EFace, OrnamentFaceFromBag, true);
            attrComp.SetOrnamentByType(ECombineMountPart.EMouth, OrnamentMouthFromBag, true);
            attrComp.SetOrnamentByType(ECombineMountPart.EBack, OrnamentBackFromBag, true);
            attrComp.SetOrnamentByType(ECombineMountPart.ETail, OrnamentTailFromBag, true);

            attrComp.SetBeiLuZi(MPlayerInfo.singleton.BeiluzEffectID);  //贝卢兹
        }

        //按角色原本的外观创建过场用角色
        public MRole CreateCutScenePlayer(ulong uid, bool notWeapon = false, int professionId = 0)
        {
            if (professionId <= 0)
            {
                professionId = MPlayerInfo.singleton.ProID;
            }
            MAttrRole pAttr = MAttrMgr.singleton.InitRoleAttr(uid, Name, professionId, IsMale);
            if (pAttr == null)
            {
                MDebug.singleton.AddErrorLog("attrcomp is null");
                return null;
            }
            initPlayerOutlook(pAttr);

            // 拷贝当前玩家的外观数据
            if (MEntityMgr.singleton.PlayerEntity != null && MEntityMgr.singleton.PlayerEntity.AttrComp != null)
            {
                var other = MEntityMgr.singleton.PlayerEntity.AttrComp.EquipData;

                pAttr.EquipData.BuffHairStyleID = other.BuffHairStyleID;
                pAttr.EquipData.HairID = other.HairID;
                pAttr.EquipData.HairStyleID = other.HairStyleID;
                pAttr.EquipData.EyeID = other.EyeID;
                pAttr.EquipData.EyeColorID = other.EyeColorID;
                pAttr.EquipData.FashionItemID = other.FashionItemID;
                pAttr.EquipData.FashionFromBagItemID = other.FashionFromBagItemID;
                pAttr.EquipData.OrnamentHeadItemID = other.OrnamentHeadItemID;
                pAttr.EquipData.OrnamentFaceItemID = other.OrnamentFaceItemID;
                pAttr.EquipData.OrnamentMouthItemID = other.OrnamentMouthItemID;
                pAttr.EquipData.OrnamentBackItemID = other.OrnamentBackItemID;
                pAttr.EquipData.OrnamentTailItemID = other.OrnamentTailItemID;
                pAttr.EquipData.WeaponItemIDFromBag = other.WeaponItemIDFromBag;
                pAttr.EquipData.WeaponExItemIDFromBag = other.WeaponExItemIDFromBag;
                pAttr.EquipData.OrnamentHeadFromBagItemID = other.OrnamentHeadFromBagItemID;
                pAttr.EquipData.OrnamentFaceFromBagItemID = other.OrnamentFaceFromBagItemID;
                pAttr.EquipData.OrnamentMouthFromBagItemID = other.OrnamentMouthFromBagItemID;
                pAttr.EquipData.OrnamentBackFromBagItemID = other.OrnamentBackFromBagItemID;
                pAttr.EquipData.OrnamentTailFromBagItemID = other.OrnamentTailFromBagItemID;
            }

            // Clears only the bag weapon ids after the copy above, so notWeapon wins over the live
            // player's weapons.
            if (notWeapon)
            {
                pAttr.EquipData.WeaponItemIDFromBag = 0;
                pAttr.EquipData.WeaponExItemIDFromBag = 0;
            }

            MRole pRole = MEntityMgr.singleton.CreateEntity(pAttr, PosEnterScene, Quaternion.Euler(0, EnterFace, 0)) as MRole;

            return pRole;
        }

        public MPlayer CreateMPlayer()
        {
            MAttrMgr.singleton.PlayerAttr = MAttrMgr.singleton.InitPlayerAttr(UID, Name, ProID, IsMale, _skillDict, _buffSkillDict);
            if (MAttrMgr.singleton.PlayerAttr == null)
            {
                MDebug.singleton.AddErrorLog("MAttrMgr.singleton.PlayerAttr is null");
                return null;
            }

            initPlayerOutlook(MAttrMgr.singleton.PlayerAttr);

            MPlayer player = MEntityMgr.singleton.CreatePlayer(MAttrMgr.singleton.PlayerAttr, PosEnterScene, Quaternion.Euler(0, EnterFace, 0));
            player.AttrRole.TitleId = ShownTitleId;
            player.AttrRole.TagId = ShownTagId;

            return player;
        }

        /// <summary>
        /// Auto battle is reset before the old player is removed, so its stop events still see the
        /// outgoing entity. The new player is added before the vehicle ride call needs it.
        /// </summary>
        public void InitPlayerEntity()
        {
            IsAutoBattle = false;
            AutoBattleList = new HashSet<int>();
            AutoBattleAttackAll = false;
            if (MEntityMgr.singleton.PlayerEntity != null)
            {
                MEntityMgr.singleton.DeleteObject(MEntityMgr.singleton.PlayerEntity);
            }
            MPlayer player = CreateMPlayer();
            MEntityMgr.singleton.AddObject(player);

            if (VehicleItemID > 0)
            {
                player.VehicleComp.DriverRide(VehicleItemID, VehicleOrnamentID, VehicleDyeID);
            }
        }

        //当有玩家点击时会触发此事件，重新记录最后一次的点击时间
        private MEventHandler _onTouchHandler = null;
        private void AddLastTouchTimeListener()
        {
            if (_onTouchHandler == null)
            {
                _onTouchHandler = new MEventHandler(updateLastTouchTime);
            }
            // Registers on every call; pairing each call with RemoveLastTouchTimeListener keeps a
            // single registration.
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_GlobalTouch, _onTouchHandler);
        }

        private void RemoveLastTouchTimeListener()
        {
            if (_onTouchHandler != null)
            {
                MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_GlobalTouch, _onTouchHandler);
            }
        }


        private void updateLastTouchTime(IEventArg args)
        {
            LastTouchTime = Time.realtimeSinceStartup;
        }

        //观战城战玩家视角的时候，调整摄像机的角度
        public void SetCameraRotRangeLimit(float orgRotY3D, float minRotY3D, float maxRotY3D)
        {
            MCameraRotYRangeLimitEventArgs args = (MCameraRotYRangeLimitEventArgs)MEventPool<MCameraRotYRangeLimitEventArgs>.GetEvent();
            args.orgRotY3D = orgRotY3D;
            args.minRotY3D = minRotY3D;
            args.maxRotY3D = maxRotY3D;
            args.isImmediately = true;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CamRotYRangeLimit, MScene.singleton.GameCamera, args);
        }

        //恢复摄像机的角度
        public void RecoveCameraRotRange()
        {
            MRecoverDefaultCameraRotYRangeEventArgs args = (MRecoverDefaultCameraRotYRangeEventArgs)MEventPool<MRecoverDefaultCameraRotYRangeEventArgs>.GetEvent();
            MEventMgr.singleton.FireEvent(MEventType.MEvent_RecoverDefaultCamRotYRange, MScene.singleton.GameCamera, args);
        }

        public LifeSKillInfo GetLifeSkillInfo(TALNEVEX.LifeSkillType type)
        {
            LifeSKillInfo info = null;
            _lifeSkillDict.TryGetValue(type, out info);
            return info;
        }

        /// <summary>
        /// Updates an existing entry in place or adds a new one keyed by type.
        /// </summary>
        public void RefreshLifeSkillInfo(TALNEVEX.LifeSkillInfo data)
        {
            LifeSKillInfo Info = null;
            if (_lifeSkillDict.TryGetValue(data.Type, out Info))
            {
                Info.level = data.Level;
                Info.exp = data.Exp;
            }
            else
            {
                Info = new LifeSKillInfo();
                Info.lifeSkillType = data.Type;
                Info.level = data.Level;
                Info.exp = data.Exp;
                _lifeSkillDict[data.Type] = Info;
            }
        }

        private void onLogoutPlayerLifeSkillInfo(bool clearAccountData = true)
        {
            _lifeSkillDict.Clear();
        }
        
    }
}
