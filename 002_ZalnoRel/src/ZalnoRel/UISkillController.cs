/*
 * Drives the on-screen skill buttons. It builds the panel and keeps one skill handler, either the
 * classic or the double-disk kind depending on the player setting, and passes most slot, cooldown
 * and casting work to that handler. Global events registered in Init and removed in Uninit update
 * slot data in the player-info singleton and then ask the handler to redraw, while Update polls
 * cooldowns and casting every frame. Slots appear in pages of SLOT_PAGE_COUNT, and the current
 * page is saved per player in PlayerPrefs; page changes asked for at runtime go through a
 * simulated click on the swap button. The slot layout captured when the panel is built lets
 * Refresh undo layouts that events apply, and the class also decides which entity a skill should
 * target.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using MoonCommonLib;

namespace ZalnoRel
{
    public class UISkillController : MBaseUI
    {
        public const string FX_QTE_COOLDOWN = "Effects/Prefabs/Creature/Ui/Fx_Ui_JiNengXuanZhong_03";
        public const string FX_CD_FINISHED = "Effects/Prefabs/Creature/Ui/Fx_Ui_CDFinish_01";

        public static int FX_CLASSICS_CHOOSE_ID = 300004;
        public static int FX_CLASSICS_CACHE_ID = 300005;
        public static int FX_QTE_SKILL_ID = 300006;
        public static int FX_DOUBLE_RELEASE_ID = 300007;
        public static int FX_COMMON_COOLDOWN_ID = 300008;
        /// <summary>
        /// FX_COMMON_SWAP_ID is created once for each filled slot on every page swap in
        /// OnSwapSkillsClick.
        /// </summary>
        public static int FX_COMMON_SWAP_ID = 300009;
        /// <summary>
        /// Thumb-distance and skill-range limits. They are static, so the constructor's config
        /// overrides apply to every instance; a config value of zero or below keeps the default
        /// shown here.
        /// </summary>
        public static float MAX_CTRL_THUMB_DIS = 95f;
        public static float MIN_CTRL_THUMB_DIS = 65f;
        public static float MAX_CTRL_SKILL_RANGE = 10f;
        public static float MIN_CTRL_SKILL_RANGE = 6f;
        /// <summary>
        /// Slots per page and page count. The MainUISkillSlots index is SlotPage * SLOT_PAGE_COUNT
        /// + slot, so slot 2 on page 1 is entry 8.
        /// </summary>
        public static int SLOT_PAGE_COUNT = 6;
        public static int MAX_SLOT_PAGE = 2;
        public static bool HasShowTip = false;

        private MEventHandler _onPlayerDie;
        private MEventHandler _onPlayerWeaponTypeChanged;
        private MEventHandler _onBuffReplaceSkill;
        private MEventHandler _onReplaceSkill;
        private MEventHandler _onSelfUseSkill;
        private MEventHandler _onTransfigure;
        private MEventHandler _onChangeCancelTransButton;
        private MEventHandler _onSelectTarget;
        private MEventHandler _onChangeSkillOperation;
        private MEventHandler _onAnyClick;
        private MEventHandler _onRefrehSkillSlots;
        private MEventHandler _onClearCacheSkill;
        private MEventHandler _onSetSlotShow;

        /// <summary>
        /// SetSlotPage sets this flag and Update consumes it by simulating a click on the swap
        /// button, so the page change happens on the next frame and not inside the caller.
        /// </summary>
        private bool _slotSwapDirty;
        /// <summary>
        /// Layout captured by InitShowSlotInfo before any event can move the slots. Refresh copies
        /// it back, so it must be filled before Refresh can restore anything.
        /// </summary>
        private SlotShowInfo _originClassicSlotInfo;
        private SlotShowInfo _originDoubleSlotInfo;
        private SkillRectTransInfo _classicSkillRectInfo;
        private SkillRectTransInfo _doubleSkillRectInfo;

        /// <summary>
        /// System id sent to Lua to ask whether slot paging is open; OnActived and
        /// OnSwapSkillsClick both check it.
        /// </summary>
        private int FANYE_SYSTEMOPEN_ID = 1070;
        private SkillControllerPanel _panel = null;
        /// <summary>
        /// Zero-based page index. OnActived limits a restored value to at most MAX_SLOT_PAGE - 1.
        /// </summary>
        private int _slotPage = 0;
        private MSkillCore _castingSkill = null;
        private MCsUICom _castSlot = null;
        private MSkillInfo _castSkillInfo = null;
        private Vector3 _castingOffset = Vector3.zero;
        private Vector3 _effectOffset = Vector3.zero;
        private bool _effectLockTarget = false;
        private bool _effectLockCenter = false;
        private Vector3 _thumbDownPos = Vector3.zero;
        /// <summary>
        /// Scale of each slot's parent, indexed like the slot arrays and sized to six entries. It
        /// is filled in InitUIComponents and rewritten whenever Refresh or onSetSlotShow applies a
        /// layout.
        /// </summary>
        public float[] SlotScale = new float[6];
        /// <summary>
        /// Energy materials cached once per slot for each layout, so setSkillEnergy can set
        /// _Progress without fetching the material again.
        /// </summary>
        private Material[] _classicsEnergyMats = null;
        private Material[] _energyMats = null;
        private ISkillAbstractHandler skillHandler = null;
        /// <summary>
        /// Ids of live swap effects. OnSwapSkillsClick destroys all of them before creating new
        /// ones, so effects from an earlier swap are removed first.
        /// </summary>
        private List<int> _swapFxIds = MListPool<int>.Get();

        /// <summary>
        /// Pool of classic handlers, built from a factory, an action that hands the handler a fresh
        /// pooled QTE-effect dictionary and an action that calls Clear. RefreshSkillHandler takes
        /// handlers from here and returns them.
        /// </summary>
        private MObjectPool<MSkillClassicsHandler> _classSkillHandlePool = new MObjectPool<MSkillClassicsHandler>(
            () => new MSkillClassicsHandler(),
            handler => handler.qteEffDict = MDictionaryPool<int, QteEffectInfo>.Get(),
            handler => handler.Clear(),
            (UnityAction<MSkillClassicsHandler>)null);

        private MObjectPool<MSkillDoubleDiskHandler> _doubleSkillHandlePool = new MObjectPool<MSkillDoubleDiskHandler>(
            () => new MSkillDoubleDiskHandler(),
            handler => handler.qteEffDict = MDictionaryPool<int, QteEffectInfo>.Get(),
            handler => handler.Clear(),
            (UnityAction<MSkillDoubleDiskHandler>)null);

        public string SLOT_PAGE_PLAYERPREFS
        {
            // The key is built from the player UID, so UID 42 gives "42_SLOTPAGE" and each account
            // on one device keeps its own page.
            get { return string.Format("{0}_SLOTPAGE", MSingleton<MPlayerInfo>.singleton.UID); }
        }

        public SkillControllerPanel Panel
        {
            get { return _panel; }
            set { _panel = value; }
        }

        public int SlotPage
        {
            get { return _slotPage; }
            set { _slotPage = value; }
        }

        public MSkillCore CastingSkill
        {
            get { return _castingSkill; }
            set { _castingSkill = value; }
        }

        public Vector3 CastingOffset
        {
            get { return _castingOffset; }
            set { _castingOffset = value; }
        }

        public Vector3 EffectOffset
        {
            get { return _effectOffset; }
            set { _effectOffset = value; }
        }

        public bool EffectLockCenter
        {
            get { return _effectLockCenter; }
            set { _effectLockCenter = value; }
        }

        public Vector3 ThumbDownPos
        {
            get { return _thumbDownPos; }
            set { _thumbDownPos = value; }
        }

        public bool EffectLockTarget
        {
            get { return _effectLockTarget; }
            set { _effectLockTarget = value; }
        }

        public MCsUICom CastSlot
        {
            get { return _castSlot; }
            set { _castSlot = value; }
        }

        public MSkillInfo CastSkillInfo
        {
            get { return _castSkillInfo; }
            set { _castSkillInfo = value; }
        }

        public ISkillAbstractHandler SkillHandler
        {
            get { return skillHandler; }
            set { skillHandler = value; }
        }

        /// <summary>
        /// Each event delegate is created once, so Init and Uninit register and remove the very
        /// same instances.
        /// </summary>
        public UISkillController() : base("SkillController", UILayerType.Normal)
        {
            _onPlayerDie = new MEventHandler(onPlayerDie);
            _onPlayerWeaponTypeChanged = new MEventHandler(onPlayerWeaponTypeChanged);
            _onBuffReplaceSkill = new MEventHandler(onBuffReplaceSkill);
            _onReplaceSkill = new MEventHandler(onReplaceSkill);
            _onSelfUseSkill = new MEventHandler(onSelfUseSkill);
            _onTransfigure = new MEventHandler(onTransfigure);
            _onChangeCancelTransButton = new MEventHandler(onChangeCancelTransButton);
            _onSelectTarget = new MEventHandler(onSelectTarget);
            _onChangeSkillOperation = new MEventHandler(onChangeSkillOperation);
            _onAnyClick = new MEventHandler(onAnyClick);
            _onRefrehSkillSlots = new MEventHandler(onRefrehSkillSlots);
            _onClearCacheSkill = new MEventHandler(onClearCacheSkill);
            _onSetSlotShow = new MEventHandler(onSetSlotShow);
            _autoUnload = false;
            _tweenDelta = 512f;

            // Each limit is read with a default of 0. A missing or non-positive entry leaves the
            // static default in place, for example MAX_CTRL_THUMB_DIS stays 95.
            MGlobalConfig config = MSingleton<MGlobalConfig>.singleton;
            float maxThumbDis = config.GetFloat("MAX_CTRL_THUMB_DIS", 0f);
            if (maxThumbDis > 0f) MAX_CTRL_THUMB_DIS = maxThumbDis;
            float minThumbDis = config.GetFloat("MIN_CTRL_THUMB_DIS", 0f);
            if (minThumbDis > 0f) MIN_CTRL_THUMB_DIS = minThumbDis;
            float maxSkillRange = config.GetFloat("MAX_CTRL_SKILL_RANGE", 0f);
            if (maxSkillRange > 0f) MAX_CTRL_SKILL_RANGE = maxSkillRange;
            float minSkillRange = config.GetFloat("MIN_CTRL_SKILL_RANGE", 0f);
            if (minSkillRange > 0f) MIN_CTRL_SKILL_RANGE = minSkillRange;
        }

        /// <summary>
        /// Subscribes thirteen global events, and each one has a matching RemoveGlobalEvent in
        /// Uninit using the same delegate. The waiting-data and target managers are initialised
        /// here and uninitialised in Uninit, which ties their lifetime to this UI.
        /// </summary>
        public override void Init()
        {
            base.Init();
            MEventMgr eventMgr = MSingleton<MEventMgr>.singleton;
            eventMgr.RegisterGlobalEvent(MEventType.MEvent_PlayerDie, _onPlayerDie);
            eventMgr.RegisterGlobalEvent(MEventType.MEvent_WeaponTypeChanged, _onPlayerWeaponTypeChanged);
            eventMgr.RegisterGlobalEvent(MEventType.MEvent_Buff_ReplaceSkill, _onBuffReplaceSkill);
            eventMgr.RegisterGlobalEvent(MEventType.MEvent_ReplaceSkill, _onReplaceSkill);
            eventMgr.RegisterGlobalEvent(MEventType.MEvent_Skill_Self_Use, _onSelfUseSkill);
            eventMgr.RegisterGlobalEvent(MEventType.MEvent_OnTransfigure, _onTransfigure);
            eventMgr.RegisterGlobalEvent(MEventType.MGlobalEvent_OnTransfigureButtonChange, _onChangeCancelTransButton);
            eventMgr.RegisterGlobalEvent(MEventType.MGlobalEvent_OnSelectTarget, _onSelectTarget);
            eventMgr.RegisterGlobalEvent(MEventType.MEvent_ChangeSkillOperation, _onChangeSkillOperation);
            eventMgr.RegisterGlobalEvent(MEventType.MGlobalEvent_Any_Click, _onAnyClick);
            eventMgr.RegisterGlobalEvent(MEventType.MGlobalEvent_RefreshSkill, _onRefrehSkillSlots);
            eventMgr.RegisterGlobalEvent(MEventType.MGlobalEvent_ClearWait_Skill, _onClearCacheSkill);
            eventMgr.RegisterGlobalEvent(MEventType.MGlobalEvent_SetSlotShowInfo, _onSetSlotShow);
            ((MBaseSingleton)MSingleton<MWaitingDataMgr>.singleton).Init();
            ((MBaseSingleton)MSingleton<MSkillTargetMgr>.singleton).Init();
        }

        /// <summary>
        /// Binds the panel and caches per-slot data. Later code reads Panel and these caches, so
        /// this must run before any Refresh or handler redraw.
        /// </summary>
        protected override void InitUIComponents(GameObject go)
        {
            Panel = SkillControllerPanel.Bind(go);
            _uiTweenType = UITweenType.Left;

            // Starting SlotScale values come from the double-disk slot parents; later layouts
            // overwrite them.
            for (int i = 0; i < Panel.SkillSlots.Length; i++)
            {
                SlotScale[i] = Panel.SkillSlots[i].transform.parent.localScale.x;
            }

            _energyMats = new Material[Panel.SkillEnergys.Length];
            for (int i = 0; i < _energyMats.Length; i++)
            {
                _energyMats[i] = Panel.SkillEnergys[i].RawImg.material;
            }

            _classicsEnergyMats = new Material[Panel.classicSkillEnergys.Length];
            for (int i = 0; i < _classicsEnergyMats.Length; i++)
            {
                _classicsEnergyMats[i] = Panel.classicSkillEnergys[i].RawImg.material;
            }

            // Wires the aim, lose-target and swap buttons for both layouts once, so switching the
            // control type needs no rewiring.
            InitUI(Panel.AimTarget.gameObject, Panel.AimTargetLose.gameObject, Panel.SwapSkills.gameObject);
            InitUI(Panel.ClassicAimTarget.gameObject, Panel.ClassicAimTargetLose.gameObject, Panel.ClassicSwapSkills.gameObject);
            // Layout capture comes after binding because it reads the panel's CD components, and
            // before any Refresh, which restores from it.
            InitShowSlotInfo();

            // Only the button group matching the current control type is shown;
            // onChangeSkillOperation repeats this when the setting changes.
            MPlayerSetting.ESkillControllerType ctrlType = MSingleton<MPlayerSetting>.singleton.SkillCtrlType;
            Panel.ClassicsBtns.gameObject.SetActive(ctrlType == MPlayerSetting.ESkillControllerType.Classic);
            Panel.DoubleDiskBtns.gameObject.SetActive(ctrlType == MPlayerSetting.ESkillControllerType.DoubleDisk);

            // Both cancel-transfigure buttons send the same request. onChangeCancelTransButton
            // decides which of them is visible.
            MCsUIListener.Get(Panel.classicsCancleTrans.UObj);
            Panel.classicsCancleTrans.Listener.onClick = (GameObject clicked, PointerEventData eventData) =>
            {
                RpcC2G_CancelTransfigureRequest request = RpcC2G_CancelTransfigureRequest.GetInstance();
                MSingleton<MNetClient>.singleton.Send(request);
            };

            MCsUIListener.Get(Panel.cancleTrans.UObj);
            Panel.cancleTrans.Listener.onClick = (GameObject clicked, PointerEventData eventData) =>
            {
                RpcC2G_CancelTransfigureRequest request = RpcC2G_CancelTransfigureRequest.GetInstance();
                MSingleton<MNetClient>.singleton.Send(request);
            };

            // Both cancel buttons and the background start hidden. The transfigure-button event
            // shows the cancel button for the active layout.
            Panel.classicsCancleTrans.UObj.SetActive(false);
            Panel.cancleTrans.UObj.SetActive(false);
            Panel.BG.UObj.SetActive(false);
        }

        /// <summary>
        /// Clears the cast through the handler while the handler still exists, then drops the panel
        /// and returns the swap-id list to its pool. It then removes the same delegates that Init
        /// registered.
        /// </summary>
        public override void Uninit()
        {
            base.Uninit();
            clearCastingSkill();
            if (skillHandler != null) skillHandler.Clear();
            Panel = null;
            MListPool<int>.Release(_swapFxIds);
            _swapFxIds = null;
            _castSkillInfo = null;

            MEventMgr eventMgr = MSingleton<MEventMgr>.singleton;
            eventMgr.RemoveGlobalEvent(MEventType.MEvent_PlayerDie, _onPlayerDie);
            eventMgr.RemoveGlobalEvent(MEventType.MEvent_WeaponTypeChanged, _onPlayerWeaponTypeChanged);
            eventMgr.RemoveGlobalEvent(MEventType.MEvent_Buff_ReplaceSkill, _onBuffReplaceSkill);
            eventMgr.RemoveGlobalEvent(MEventType.MEvent_ReplaceSkill, _onReplaceSkill);
            eventMgr.RemoveGlobalEvent(MEventType.MEvent_Skill_Self_Use, _onSelfUseSkill);
            eventMgr.RemoveGlobalEvent(MEventType.MEvent_OnTransfigure, _onTransfigure);
            eventMgr.RemoveGlobalEvent(MEventType.MGlobalEvent_OnTransfigureButtonChange, _onChangeCancelTransButton);
            eventMgr.RemoveGlobalEvent(MEventType.MGlobalEvent_OnSelectTarget, _onSelectTarget);
            eventMgr.RemoveGlobalEvent(MEventType.MEvent_ChangeSkillOperation, _onChangeSkillOperation);
            eventMgr.RemoveGlobalEvent(MEventType.MGlobalEvent_Any_Click, _onAnyClick);
            eventMgr.RemoveGlobalEvent(MEventType.MGlobalEvent_RefreshSkill, _onRefrehSkillSlots);
            eventMgr.RemoveGlobalEvent(MEventType.MGlobalEvent_ClearWait_Skill, _onClearCacheSkill);
            eventMgr.RemoveGlobalEvent(MEventType.MGlobalEvent_SetSlotShowInfo, _onSetSlotShow);
            ((MBaseSingleton)MSingleton<MWaitingDataMgr>.singleton).Uninit();
            ((MBaseSingleton)MSingleton<MSkillTargetMgr>.singleton).Uninit();
        }

        /// <summary>
        /// Once the panel exists, each frame first refreshes cooldowns and the casting display
        /// through the handler, then applies any pending page change.
        /// </summary>
        public override void Update(float deltaTime)
        {
            MIBELIX.PerformanceControls20260921.Tick(this);
            base.Update(deltaTime);
            if (Panel == null) return;

            if (skillHandler != null)
            {
                skillHandler.refreshCDs();
                skillHandler.refreshCastingSkill(false);
            }

            if (_slotSwapDirty)
            {
                // Clicks the active layout's swap button through the UI event path, which runs the
                // same OnSwapSkillsClick as a tap. The flag is cleared afterwards, so one request
                // causes one click.
                GameObject swapButton = MSingleton<MPlayerSetting>.singleton.IsClassic
                    ? Panel.ClassicSwapSkills.gameObject
                    : Panel.SwapSkills.gameObject;
                MLuaClientHelper.ExecuteClickEventsToGameObject(swapButton, null);
                _slotSwapDirty = false;
            }
        }

        /// <summary>
        /// Hides the tip for CastSlot before the handler is cleared, then turns off every slot
        /// effect of the active layout before the base deactivation runs.
        /// </summary>
        internal override void OnDeActived()
        {
            if (skillHandler != null)
            {
                skillHandler.hideSkillTip(CastSlot);
                skillHandler.Clear();
            }

            MCsUICom[] effects = MSingleton<MPlayerSetting>.singleton.IsClassic ? Panel.classicSkillEff : Panel.skillEff;
            for (int i = 0; i < effects.Length; i++)
            {
                MLuaCommonHelper.SetActiveEx(effects[i].gameObject, false);
            }
            base.OnDeActived();
        }

        /// <summary>
        /// Restores the layout and redraws, then replaces the handler with a fresh one for the
        /// current mode through RefreshHandle.
        /// </summary>
        internal override void OnShow()
        {
            base.OnShow();
            if (Panel == null) return;
            Refresh();
            RefreshHandle();
        }

        internal override void OnActived()
        {
            base.OnActived();
            if (Panel == null) return;

            IMLua lua = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            bool isSoloMode = MSingleton<MGameContext>.singleton.IsSoloMode;
            // The saved page is reused only when a saved value exists, the game is not solo and
            // Lua reports paging open. For example, a saved 3 becomes 1 with MAX_SLOT_PAGE at 2;
            // in every other case the page is 0.
            if (PlayerPrefs.HasKey(SLOT_PAGE_PLAYERPREFS) && !isSoloMode
                && lua.SendMessageToLua<bool, int>("ENUM_UI_IS_SYSTEM_OPEN", FANYE_SYSTEMOPEN_ID))
            {
                SlotPage = Math.Min(MAX_SLOT_PAGE - 1, PlayerPrefs.GetInt(SLOT_PAGE_PLAYERPREFS));
            }
            else
            {
                SlotPage = 0;
            }

            // The cancel and control panels start hidden on every activation, and the swap button
            // is hidden in solo mode.
            Panel.SkillCancel.gameObject.SetActive(false);
            Panel.SkillCtrlPanel.gameObject.SetActive(false);
            Panel.SwapSkills.gameObject.SetActive(!MSingleton<MGameContext>.singleton.IsSoloMode);
            RefreshHandle();
        }

        /// <summary>
        /// Resets all cast state. clearCastingSkill runs before the handler reference is dropped
        /// because it works through the handler; queued waiting data is cleared as well.
        /// </summary>
        public override void OnLogout()
        {
            CastingSkill = null;
            CastSkillInfo = null;
            CastSlot = null;
            CastingOffset = Vector3.zero;
            EffectLockTarget = false;
            EffectLockCenter = false;
            ThumbDownPos = Vector3.zero;
            clearCastingSkill();
            skillHandler = null;
            MSingleton<MWaitingDataMgr>.singleton.ClearAll();
        }

        private void onPlayerDie(IEventArg e)
        {
            // On death the tip for the current cast slot is hidden and all queued waiting data is
            // dropped.
            if (skillHandler != null) skillHandler.hideSkillTip(CastSlot);
            MSingleton<MWaitingDataMgr>.singleton.ClearAll();
        }

        private void onPlayerWeaponTypeChanged(IEventArg e)
        {
            if (skillHandler != null) skillHandler.refreshSlots(false);
        }

        /// <summary>
        /// Finds slots by comparing the table row's SkillUuid with the event's source id, and
        /// changes only slots with a positive effectId. Each match is resumed or replaced. A redraw
        /// happens only when a changed slot is on the visible page; for example, SlotPage 1 covers
        /// indices 6 to 11.
        /// </summary>
        private void onBuffReplaceSkill(IEventArg arg)
        {
            MBuffReplaceSkillEventArgs args = arg as MBuffReplaceSkillEventArgs;
            bool pageChanged = false;
            int pageStart = SlotPage * SLOT_PAGE_COUNT;
            int pageEnd = pageStart + SLOT_PAGE_COUNT;
            MSkillInfo[] slots = MSingleton<MPlayerInfo>.singleton.MainUISkillSlots;

            for (int i = 0; i < slots.Length; i++)
            {
                MSkillInfo info = slots[i];
                if (info == null) continue;

                SkillTable.RowData row = SkillTable.singleton.GetById(info.id);
                if (row == null || row.SkillUuid != args.srcSkillID) continue;
                if (info.effectId <= 0) continue;

                if (args.resumeSkill)
                    info.Resume();
                else
                    info.ReplaceId(args.replaceSkillID);

                if (i >= pageStart && i < pageEnd)
                    pageChanged = true;
            }

            if (pageChanged && skillHandler != null) skillHandler.refreshSlots(false);
        }

        /// <summary>
        /// After a transfigure, queued skills and the current cast are dropped and the saved layout
        /// is restored. A return to page 0 is then requested, which Update carries out on the next
        /// frame.
        /// </summary>
        private void onTransfigure(IEventArg arg)
        {
            if (Panel == null) return;
            MSingleton<MWaitingDataMgr>.singleton.ClearWaitingSkill();
            clearCastingSkill();
            Refresh();
            SetSlotPage(0);
        }

        /// <summary>
        /// Shows or hides only the cancel button of the active layout, as the event's toggle says.
        /// </summary>
        private void onChangeCancelTransButton(IEventArg evt)
        {
            MToggleEventArgs args = evt as MToggleEventArgs;
            if (MSingleton<MPlayerSetting>.singleton.IsClassic)
                Panel.classicsCancleTrans.UObj.SetActive(args.toggle);
            else
                Panel.cancleTrans.UObj.SetActive(args.toggle);
        }

        private void onSelectTarget(IEventArg e)
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // Attacking on selection happens when the setting allows it, or when the player's
            // special attribute equals 1 and the profession has a positive common-attack id.
            bool hasSpecialCommonAttack = player != null && player.AttrRole != null
                && player.GetAttr(TALNEVEX.AttrType.AttrSpecialSex) == 1
                && player.AttrRole.ProfessionData != null
                && player.AttrRole.ProfessionData.CommonAttackSkillID > 0;
            if (!MSingleton<MPlayerSetting>.singleton.IfAttckWhenSelect && !hasSpecialCommonAttack) return;

            MEntityEventArgs args = e as MEntityEventArgs;
            // The common attack is queued only when the target manager accepts the selection. The
            // result of AddCommonAttack is not checked.
            if (MSingleton<MSkillTargetMgr>.singleton.OnSelectTarget(args.entity))
            {
                AddCommonAttack(args.entity);
            }
        }

        /// <summary>
        /// Unlike the buff variant, this finds slots by slot id and level. While transfigured, only
        /// MainUISkillSlots change. Otherwise SkillSlots change and each result is copied into
        /// MainUISkillSlots at the same index, so both arrays must share indexing. With no
        /// SkillSlots the handler is cleared and nothing is redrawn.
        /// </summary>
        private void onReplaceSkill(IEventArg arg)
        {
            MReplaceSkillEventArgs args = arg as MReplaceSkillEventArgs;
            int srcSkillId = args.srcSkillID;
            int srcSkillLv = args.srcSkillLv;
            int replaceSkillId = args.replaceSkillID;
            int replaceSkillLv = args.replaceSkillLv;
            bool resume = args.resumeSkill;
            bool pageChanged = false;
            int pageStart = SlotPage * SLOT_PAGE_COUNT;
            int pageEnd = pageStart + SLOT_PAGE_COUNT;
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            MPlayerInfo playerInfo = MSingleton<MPlayerInfo>.singleton;

            if (player != null && player.IsTransfigured)
            {
                for (int i = 0; i < playerInfo.MainUISkillSlots.Length; i++)
                {
                    MSkillInfo info = playerInfo.MainUISkillSlots[i];
                    if (info == null || info.id != srcSkillId || info.lv != srcSkillLv) continue;
                    if (info.effectId <= 0) continue;

                    if (resume)
                        info.Resume();
                    else
                        info.Replace(replaceSkillId, replaceSkillLv);
                    // Attaches the id and level in effect after the change to the player's skill
                    // component.
                    player.Skill.AttachSkillInfo(info.currentSkillId, info.currentSkillLv);

                    if (i >= pageStart && i < pageEnd)
                        pageChanged = true;
                }
            }
            else if (playerInfo.SkillSlots == null)
            {
                if (skillHandler != null) skillHandler.Clear();
                return;
            }
            else
            {
                for (int i = 0; i < playerInfo.SkillSlots.Length; i++)
                {
                    MSkillInfo info = playerInfo.SkillSlots[i];
                    if (info == null || info.id != srcSkillId || info.lv != srcSkillLv) continue;
                    if (info.effectId <= 0) continue;

                    if (resume)
                        info.Resume();
                    else
                        info.Replace(replaceSkillId, replaceSkillLv);

                    // The player may be null in this branch, whereas the transfigured branch only
                    // runs with a player present.
                    if (player != null)
                        player.Skill.AttachSkillInfo(info.currentSkillId, info.currentSkillLv);

                    MSkillInfo mainInfo = playerInfo.MainUISkillSlots[i];
                    if (mainInfo != null)
                        mainInfo.Copy(info);

                    if (i >= pageStart && i < pageEnd)
                        pageChanged = true;
                }
            }

            if (pageChanged && skillHandler != null) skillHandler.refreshSlots(false);
        }

        /// <summary>
        /// Closes the beginner-guide arrow when the player uses the skill named by the active step,
        /// provided the step's Type is 11. With no active step (id 0) nothing happens.
        /// </summary>
        private void onSelfUseSkill(IEventArg arg)
        {
            if (_beginnerGuideStepId == 0) return;

            TutorialConfigTable.RowData step = TutorialConfigTable.singleton.GetByID(_beginnerGuideStepId);
            if (step.Type != 11) return;

            MSkillSelfUseEventArgs args = arg as MSkillSelfUseEventArgs;
            if (args.skillId == step.ValueId) CloseBeginnerGuideArrow(false);
        }

        /// <summary>
        /// The cast is cleared first, then the old handler goes back to its pool and one for the
        /// new mode takes its place. After that the matching button group is shown and the slots
        /// are redrawn.
        /// </summary>
        private void onChangeSkillOperation(IEventArg arg)
        {
            if (Panel == null) return;
            clearCastingSkill();
            RefreshSkillHandler();
            MPlayerSetting.ESkillControllerType ctrlType = MSingleton<MPlayerSetting>.singleton.SkillCtrlType;
            Panel.ClassicsBtns.gameObject.SetActive(ctrlType == MPlayerSetting.ESkillControllerType.Classic);
            Panel.DoubleDiskBtns.gameObject.SetActive(ctrlType == MPlayerSetting.ESkillControllerType.DoubleDisk);
            if (skillHandler != null) skillHandler.refreshSlots(false);
        }

        private void onAnyClick(IEventArg arg)
        {
            MAnyClickEventArgs args = arg as MAnyClickEventArgs;
            if (Panel == null || CastSlot == null) return;
            // Clicks on the cast slot or the background are ignored unless they are ground clicks.
            // Any other click cancels the cast while the release state is prepare; outside prepare
            // only ground clicks cancel it.
            if (!args.isClickGround && (args.clickObj == CastSlot.UObj || args.clickObj == Panel.BG.UObj)) return;

            if (MSingleton<MPlayerInfo>.singleton.ReleaseState == SkillReleaseState.prepare)
                clearCastingSkill();
            else if (args.isClickGround)
                clearCastingSkill();
        }

        /// <summary>
        /// A global refresh request restores the layout and redraws, but keeps the current handler.
        /// </summary>
        private void onRefrehSkillSlots(IEventArg arg)
        {
            if (Panel == null) return;
            Refresh();
        }

        /// <summary>
        /// Also reached after every page swap, because OnSwapSkillsClick fires this event.
        /// </summary>
        private void onClearCacheSkill(IEventArg e)
        {
            if (Panel == null) return;
            if (skillHandler != null) skillHandler.ClearWaitSkillEff();
        }

        /// <summary>
        /// Applies a layout sent with the event. The first min(slot count, transform count) slot
        /// parents copy position, scale, anchors and pivot, and SlotScale follows the new scale.
        /// The rest up to SLOT_PAGE_COUNT are hidden; for example, 4 transforms hide slots 4 and 5.
        /// The long-press time becomes 0.01 s here, while Refresh sets it back to 1 s.
        /// </summary>
        private void onSetSlotShow(IEventArg e)
        {
            if (Panel == null) return;
            MSkillSetSlotShowArg args = e as MSkillSetSlotShowArg;
            if (args == null) return;

            bool isClassic = MSingleton<MPlayerSetting>.singleton.IsClassic;
            MCsUICom[] slots = isClassic ? Panel.classicSkillSlots : Panel.SkillSlots;
            List<RectTransform> slotTrans = args.slotShowInfo.slotTrans;
            if (slotTrans != null)
            {
                int count = Mathf.Min(slots.Length, slotTrans.Count);
                for (int i = 0; i < count; i++)
                {
                    RectTransform rect = slots[i].Transform.parent.GetComponent<RectTransform>();
                    RectTransform source = slotTrans[i];
                    rect.anchoredPosition = source.anchoredPosition;
                    rect.localScale = source.localScale;
                    rect.anchorMin = source.anchorMin;
                    rect.anchorMax = source.anchorMax;
                    rect.pivot = source.pivot;
                    SlotScale[i] = source.localScale.x;
                    MCsUIListener.Get(slots[i].gameObject);
                    slots[i].Listener.longClickTime = 0.01f;
                }
                for (int i = count; i < SLOT_PAGE_COUNT; i++)
                {
                    MLuaCommonHelper.SetActiveEx(slots[i].Transform.parent.gameObject, false);
                }
            }

            // The aim and swap buttons follow the event's ShowAnim and ShowSwap flags even when no
            // transforms were sent.
            isClassic = MSingleton<MPlayerSetting>.singleton.IsClassic;
            MCsUICom aimTarget = isClassic ? Panel.ClassicAimTarget : Panel.AimTarget;
            MCsUICom swapSkills = isClassic ? Panel.ClassicSwapSkills : Panel.SwapSkills;
            MLuaCommonHelper.SetActiveEx(aimTarget.gameObject, args.slotShowInfo.ShowAnim);
            MLuaCommonHelper.SetActiveEx(swapSkills.gameObject, args.slotShowInfo.ShowSwap);
        }

        /// <summary>
        /// Each call has its own dragTime counter captured by the closures, so the two layouts
        /// count drags separately. Pressing shrinks a button to 0.9 scale and releasing restores
        /// it.
        /// </summary>
        private void InitUI(GameObject aimTarget, GameObject aimTargetLose, GameObject swapBtn)
        {
            int dragTime = 0;
            int dragLimit = 3;

            MCsUIListener listener = MCsUIListener.Get(aimTarget);
            listener.longClickTime = 0.5f;
            listener.onDown = (GameObject g, PointerEventData e) =>
            {
                aimTarget.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
            };
            listener.onUp = (GameObject g, PointerEventData e) =>
            {
                aimTarget.transform.localScale = Vector3.one;
                dragTime = 0;
            };
            // A tap asks the target manager for an enemy, passing -1; a hold of 0.5 s sends the
            // candidate list to Lua instead.
            listener.onClick = (GameObject g, PointerEventData e) =>
            {
                MSingleton<MSkillTargetMgr>.singleton.FindEnemyByAimBtn(-1);
            };
            listener.onLongPress = (GameObject g, PointerEventData e) =>
            {
                SendAimTargetsToLua();
            };
            // Sends the candidate list on every third drag event (3, 6, 9 and so on), not on each
            // movement. Releasing resets the count.
            listener.onDrag = (GameObject g, PointerEventData e) =>
            {
                dragTime++;
                if (dragTime >= dragLimit)
                {
                    SendAimTargetsToLua();
                    dragTime = 0;
                }
            };

            // Tapping the lose-target button resets the current target to none.
            listener = MCsUIListener.Get(aimTargetLose);
            listener.onClick = (GameObject g, PointerEventData e) =>
            {
                MSingleton<MSkillTargetMgr>.singleton.ResetTarget(null, false);
            };

            listener = MCsUIListener.Get(swapBtn);
            listener.onDown = (GameObject g, PointerEventData e) =>
            {
                swapBtn.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
            };
            listener.onUp = (GameObject g, PointerEventData e) =>
            {
                swapBtn.transform.localScale = Vector3.one;
            };
            listener.onClick = (GameObject g, PointerEventData e) =>
            {
                OnSwapSkillsClick(swapBtn);
            };
        }

        /// <summary>
        /// Collects targets within the configured choose distance into a pooled list. The list
        /// returns to the pool as soon as the Lua send returns.
        /// </summary>
        private static void SendAimTargetsToLua()
        {
            List<MEntity> targets = MListPool<MEntity>.Get();
            MSkillTargetDefine.FindAllTarget(targets, true, MSingleton<MGlobalConfig>.singleton.chooseTargetMaxDistance, false, null);
            MSingleton<MGame>.singleton.LuaEngine.SendEventToLua<List<MEntity>>("SendAimTarget", targets);
            MListPool<MEntity>.Release(targets);
        }

        /// <summary>
        /// When paging is closed, shows Lua's unlock text as a tip and changes nothing. Otherwise
        /// it advances while slots exist beyond the current page, and returns to page 0 if not.
        /// With 12 slots, page 0 goes to 1 (12 &gt; 6) and page 1 goes back to 0 (12 &gt; 12 is
        /// false). With 6 slots on page 0 neither branch runs and the page stays 0.
        /// </summary>
        private void OnSwapSkillsClick(GameObject swapBtn)
        {
            int rotation = 90;
            IMLua lua = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            if (!lua.SendMessageToLua<bool, int>("ENUM_UI_IS_SYSTEM_OPEN", FANYE_SYSTEMOPEN_ID))
            {
                string openInfo = lua.SendMessageToLua<string, int>("ENUM_UI_OPEN_SYSTEM_INFO", FANYE_SYSTEMOPEN_ID);
                lua.SendMessageToLua<string>("ENUM_UI_SHOW_NORMAL_TIPS", openInfo);
                return;
            }

            MPlayerInfo playerInfo = MSingleton<MPlayerInfo>.singleton;
            if (playerInfo.MainUISkillSlots.Length > SLOT_PAGE_COUNT * (SlotPage + 1))
            {
                SlotPage = Math.Min(MAX_SLOT_PAGE - 1, SlotPage + 1);
                rotation = 90;
            }
            else if (SlotPage > 0)
            {
                SlotPage = 0;
                rotation = -90;
            }

            // The page is saved even when it did not change. Energy and QTE display are then
            // cleared around the slot redraw.
            PlayerPrefs.SetInt(SLOT_PAGE_PLAYERPREFS, SlotPage);
            if (skillHandler != null)
            {
                skillHandler.ClearEnergy();
                skillHandler.refreshSlots(false);
                skillHandler.ClearQte();
            }
            // Turns the button to +90 or -90 degrees over 0.5 s, according to the branch taken.
            swapBtn.transform.DOLocalRotateQuaternion(Quaternion.Euler(0f, 0f, rotation), 0.5f);

            bool isClassic = MSingleton<MPlayerSetting>.singleton.IsClassic;
            MCsUICom[] slotUIs = isClassic ? Panel.classicSkillSlots : Panel.SkillSlots;
            MCsUICom[] effUIs = isClassic ? Panel.classicSkillEff : Panel.skillEff;

            MFxMgr fxMgr = MSingleton<MFxMgr>.singleton;
            foreach (int id in _swapFxIds)
                fxMgr.DestroyFx(id);
            _swapFxIds.Clear();

            // Creates one swap effect for each filled slot on the new page, drawn into that slot's
            // raw image; a null entry or an id of 0 or below gets none. MainUISkillSlots must hold
            // a full page from SlotPage * SLOT_PAGE_COUNT onward.
            for (int i = 0; i < slotUIs.Length; i++)
            {
                MSkillInfo info = playerInfo.MainUISkillSlots[SlotPage * SLOT_PAGE_COUNT + i];
                if (info == null || info.id <= 0) continue;

                MFxMgr.OriginData data = fxMgr.GetDataFromPool();
                data.rawImage = effUIs[i].RawImg;
                data.loadedCallback = SetEffObj;
                int fx = fxMgr.CreateFxForRT(FX_COMMON_SWAP_ID, data);
                fxMgr.ReturnDataToPool(data);
                _swapFxIds.Add(fx);
            }

            // Waiting-skill effects are dropped after the swap through the global event, which
            // onClearCacheSkill handles here.
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_ClearWait_Skill, null);
        }

        /// <summary>
        /// Takes a snapshot of each slot parent's rect, reached through the CD components, for both
        /// layouts, and keeps the transforms in pooled lists. A list left from an earlier call is
        /// released first. The arrays hold six entries, so the CD arrays must not be longer.
        /// </summary>
        private void InitShowSlotInfo()
        {
            List<RectTransform> slotTrans = MListPool<RectTransform>.Get();
            _originClassicSlotInfo.Count = SLOT_PAGE_COUNT;
            _originClassicSlotInfo.ShowAnim = true;
            _originClassicSlotInfo.ShowSwap = true;
            if (_originClassicSlotInfo.slotTrans != null)
            {
                MListPool<RectTransform>.Release(_originClassicSlotInfo.slotTrans);
            }
            _classicSkillRectInfo.anchoredPosList = new Vector2[6];
            _classicSkillRectInfo.pivotList = new Vector2[6];
            _classicSkillRectInfo.anchorMinList = new Vector2[6];
            _classicSkillRectInfo.anchorMaxList = new Vector2[6];
            _classicSkillRectInfo.localScaleList = new Vector3[6];

            MCsUICom[] cds = Panel.classicSkillCDs;
            for (int i = 0; i < cds.Length; i++)
            {
                RectTransform rect = cds[i].transform.parent.GetComponent<RectTransform>();
                slotTrans.Add(rect);
                _classicSkillRectInfo.anchoredPosList[i] = rect.anchoredPosition;
                _classicSkillRectInfo.pivotList[i] = rect.pivot;
                _classicSkillRectInfo.anchorMinList[i] = rect.anchorMin;
                _classicSkillRectInfo.anchorMaxList[i] = rect.anchorMax;
                _classicSkillRectInfo.localScaleList[i] = rect.localScale;
            }
            _originClassicSlotInfo.slotTrans = slotTrans;

            slotTrans = MListPool<RectTransform>.Get();
            _originDoubleSlotInfo.Count = SLOT_PAGE_COUNT;
            _originDoubleSlotInfo.ShowAnim = true;
            _originDoubleSlotInfo.ShowSwap = true;
            _doubleSkillRectInfo.anchoredPosList = new Vector2[6];
            _doubleSkillRectInfo.pivotList = new Vector2[6];
            _doubleSkillRectInfo.anchorMinList = new Vector2[6];
            _doubleSkillRectInfo.anchorMaxList = new Vector2[6];
            _doubleSkillRectInfo.localScaleList = new Vector3[6];
            if (_originDoubleSlotInfo.slotTrans != null)
            {
                MListPool<RectTransform>.Release(_originDoubleSlotInfo.slotTrans);
            }

            cds = Panel.SkillCDs;
            for (int i = 0; i < cds.Length; i++)
            {
                RectTransform rect = cds[i].transform.parent.GetComponent<RectTransform>();
                slotTrans.Add(rect);
                _doubleSkillRectInfo.anchoredPosList[i] = rect.anchoredPosition;
                _doubleSkillRectInfo.pivotList[i] = rect.pivot;
                _doubleSkillRectInfo.anchorMinList[i] = rect.anchorMin;
                _doubleSkillRectInfo.anchorMaxList[i] = rect.anchorMax;
                _doubleSkillRectInfo.localScaleList[i] = rect.localScale;
            }
            _originDoubleSlotInfo.slotTrans = slotTrans;
        }

        /// <summary>
        /// Replaces the handler, resets the player's queue index, then redraws the slots and sets
        /// up handler-specific UI. The new handler is bound before it draws anything.
        /// </summary>
        private void RefreshHandle()
        {
            RefreshSkillHandler();
            MSingleton<MPlayerInfo>.singleton.InitQueueIndex();
            if (skillHandler != null)
            {
                skillHandler.refreshSlots(false);
                skillHandler.initSpecialUI();
            }
        }

        /// <summary>
        /// Queues the profession's common attack against the target in the waiting-data manager,
        /// using the effectId of the current skill info for that id. It returns false when the
        /// player is transfigured or the manager refuses; on success any cast in progress is
        /// cleared.
        /// </summary>
        private bool AddCommonAttack(MEntity target)
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (player.IsTransfigured) return false;

            int commonAttackId = player.AttrRole.ProfessionData.CommonAttackSkillID;
            uint effectId = (uint)MSingleton<MPlayerInfo>.singleton.GetCurrentSkillInfo(commonAttackId, false).effectId;
            if (!MSingleton<MWaitingDataMgr>.singleton.SetCommonAttack(effectId, target)) return false;

            clearCastingSkill();
            return true;
        }

        /// <summary>
        /// Outside the beach dungeon type, restores the captured layout for the active mode,
        /// re-enables each slot with a 1 s long press and shows the aim and swap buttons. Inside
        /// it, the current layout stays. If the snapshot list is null, the method returns before
        /// the queue reset and redraw.
        /// </summary>
        private void Refresh()
        {
            if (Panel != null && !MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.IsDungeonType(ROGameLibs.DungeonsType.kDungeonsTypeBeach))
            {
                bool isClassic = MSingleton<MPlayerSetting>.singleton.IsClassic;
                MCsUICom[] slots = isClassic ? Panel.classicSkillSlots : Panel.SkillSlots;
                SlotShowInfo showInfo = isClassic ? _originClassicSlotInfo : _originDoubleSlotInfo;
                SkillRectTransInfo rectInfo = isClassic ? _classicSkillRectInfo : _doubleSkillRectInfo;
                if (showInfo.slotTrans == null) return;

                for (int i = 0; i < slots.Length; i++)
                {
                    RectTransform rect = slots[i].Transform.parent.GetComponent<RectTransform>();
                    rect.anchoredPosition = rectInfo.anchoredPosList[i];
                    rect.localScale = rectInfo.localScaleList[i];
                    rect.anchorMin = rectInfo.anchorMinList[i];
                    rect.anchorMax = rectInfo.anchorMaxList[i];
                    rect.pivot = rectInfo.pivotList[i];
                    SlotScale[i] = rectInfo.localScaleList[i].x;
                    MLuaCommonHelper.SetActiveEx(rect.gameObject, true);
                    MCsUIListener.Get(slots[i].gameObject);
                    slots[i].Listener.longClickTime = 1f;
                }

                isClassic = MSingleton<MPlayerSetting>.singleton.IsClassic;
                MCsUICom aimTarget = isClassic ? Panel.ClassicAimTarget : Panel.AimTarget;
                MCsUICom swapSkills = isClassic ? Panel.ClassicSwapSkills : Panel.SwapSkills;
                MLuaCommonHelper.SetActiveEx(aimTarget.gameObject, true);
                MLuaCommonHelper.SetActiveEx(swapSkills.gameObject, true);
            }

            MSingleton<MPlayerInfo>.singleton.InitQueueIndex();
            if (skillHandler != null) skillHandler.refreshSlots(false);
        }

        private void clearCastingSkill()
        {
            if (skillHandler != null) skillHandler.clearCastingSkill();
        }

        /// <summary>
        /// Returns the current handler to the pool that matches its runtime type, then takes one
        /// for the current setting and binds it to this controller. A new handler is taken even
        /// when the mode did not change.
        /// </summary>
        private void RefreshSkillHandler()
        {
            if (skillHandler != null)
            {
                MSkillClassicsHandler classicsHandler = skillHandler as MSkillClassicsHandler;
                if (classicsHandler != null)
                    _classSkillHandlePool.Release(classicsHandler);

                MSkillDoubleDiskHandler doubleDiskHandler = skillHandler as MSkillDoubleDiskHandler;
                if (doubleDiskHandler != null)
                    _doubleSkillHandlePool.Release(doubleDiskHandler);
            }

            if (MSingleton<MPlayerSetting>.singleton.IsClassic)
                skillHandler = _classSkillHandlePool.Get();
            else
                skillHandler = _doubleSkillHandlePool.Get();

            skillHandler.setSkillControl(this);
        }

        /// <summary>
        /// Shows an energy overlay only for amounts strictly between 0.001 and 0.999, and sets
        /// _Progress on it. For example, 0.5 shows it half full, while 0 or 1 hides it. idx must be
        /// valid for both the material and UI arrays of the active layout.
        /// </summary>
        public void setSkillEnergy(int idx, float amount)
        {
            if (Panel == null) return;

            bool isClassic = MSingleton<MPlayerSetting>.singleton.IsClassic;
            Material[] mats = isClassic ? _classicsEnergyMats : _energyMats;
            MCsUICom[] energys = isClassic ? Panel.classicSkillEnergys : Panel.SkillEnergys;

            if (amount < 0.001f || amount > 0.999f)
            {
                if (energys[idx].isActiveAndEnabled)
                    energys[idx].gameObject.SetActive(false);
            }
            else
            {
                if (!energys[idx].isActiveAndEnabled)
                    energys[idx].gameObject.SetActive(true);
                mats[idx].SetFloat("_Progress", amount);
            }
        }

        /// <summary>
        /// Load callback for swap effects: activates the created object when loading produced one.
        /// </summary>
        public static void SetEffObj(GameObject obj, int fxId, object userData)
        {
            if (obj != null)
            {
                MLuaCommonHelper.SetActiveEx(obj, true);
            }
        }

        /// <summary>
        /// Returns null when the skill needs no target and its range type is not 3. For skill
        /// 300008, an enemy whose defender attribute mod 100 is not 9 gives the player, and
        /// anything else gives the target. For other skills, the table's TargetType chooses the
        /// rule below.
        /// </summary>
        public MEntity GetTargetFilterSkill(MSkillCore castingSkill, MEntity target)
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            MEntity result = null;

            if (!castingSkill.NeedTarget && castingSkill._skill_table.SkillTargetRangeType != 3)
                return result;

            if (castingSkill.SkillID == 300008)
            {
                if (MEntityMgr.IsEnemy(target.AttrComp.FightGroup, player.AttrComp.FightGroup)
                    && target.GetAttr(TALNEVEX.AttrType.AttrSpecialDefAttr) % 100 != 9)
                {
                    return player;
                }
                return target;
            }

            int targetType = castingSkill._skill_table.TargetType;
            switch (targetType)
            {
                // Type 5 accepts only a dead, valid role that is not an enemy; anything else gives
                // null.
                case 5:
                    if (!(MEntity.ValideEntityIncludeDead(target) && target.IsDead && target.IsRole)
                        || MEntityMgr.IsEnemy(target.AttrComp.FightGroup, player.AttrComp.FightGroup))
                    {
                        return null;
                    }
                    result = target;
                    break;
                // Type 0 falls back to the player when the target is invalid, and type 1 always
                // gives the player.
                case 0:
                    result = MEntity.ValideEntity(target) ? target : player;
                    break;
                case 1:
                    result = player;
                    break;
                // Type 3 keeps the target only when it is valid and on the player's team;
                // otherwise it gives the player.
                case 3:
                    if (MEntity.ValideEntity(target)
                        && MEntityMgr.GetRelationWithPlayer(target) == MoonSerializable.EPlayerRelation.Team)
                    {
                        result = target;
                    }
                    else
                    {
                        result = player;
                    }
                    break;
                // For other types, 4 wants an enemy and the rest want a non-enemy. A valid target
                // that is neither NPC nor collection and is on the wanted side is kept. Otherwise
                // the target manager searches for a living one, and null is returned when none is
                // found.
                default:
                    bool wantEnemy = targetType == 4;
                    if (MEntity.ValideEntity(target) && !target.IsNpc && !target.IsCollection
                        && MEntityMgr.IsEnemy(target.AttrComp.FightGroup, player.AttrComp.FightGroup) == wantEnemy)
                    {
                        result = target;
                    }
                    else
                    {
                        result = MSingleton<MSkillTargetMgr>.singleton.FindEnemyBySkillBtn(wantEnemy, e => !e.IsDead);
                        if (result == null || result.IsDead)
                            return null;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Prefers the AI's cached target when the filter returns that same entity for it;
        /// otherwise filters the given target.
        /// </summary>
        public MEntity GetTargetFilterSkillIncludeAISelcetCache(MSkillCore castingSkill, MEntity target)
        {
            MEntity aiTarget = MSingleton<MSkillTargetMgr>.singleton.GetAICacheShowPlayerTarget();
            if (aiTarget != null && aiTarget == GetTargetFilterSkill(castingSkill, aiTarget))
                return aiTarget;
            return GetTargetFilterSkill(castingSkill, target);
        }

        /// <summary>
        /// The index is wrapped to the page, so 8 maps to slot 2 of the current page. A missing
        /// slot logs an error and gives Vector3.zero.
        /// </summary>
        public Vector3 GetSlotPosition(int index)
        {
            MCsUICom slot = skillHandler.getSlotCom(index % SLOT_PAGE_COUNT);
            if (slot == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("Can not find Slot index is {0}", index));
                return Vector3.zero;
            }
            return slot.transform.position;
        }

        /// <summary>
        /// Searches the active layout's slots and returns -1 when uiCom is not among them.
        /// </summary>
        public int GetSlotIdx(MCsUICom uiCom)
        {
            MCsUICom[] slots = MSingleton<MPlayerSetting>.singleton.IsClassic ? Panel.classicSkillSlots : Panel.SkillSlots;
            return Array.FindIndex(slots, 0, com => com == uiCom);
        }

        /// <summary>
        /// Places the guide arrow on the slot holding the step's ValueId skill, with the index
        /// wrapped to the page as in GetSlotPosition. If the skill or the slot cannot be found, it
        /// logs an error and shows no arrow.
        /// </summary>
        public override void ShowBeginnerGuide(int stepId)
        {
            base.ShowBeginnerGuide(stepId);
            TutorialConfigTable.RowData step = TutorialConfigTable.singleton.GetByID(stepId);
            int slotIndex = MSingleton<MPlayerInfo>.singleton.GetSlotIndexBySkillId(step.ValueId);
            if (slotIndex == -1)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("Can not find skill slot, Please check skillId {0}", step.ValueId));
                return;
            }

            MCsUICom slot = skillHandler.getSlotCom(slotIndex % SLOT_PAGE_COUNT);
            if (slot == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("Can not find Slot index is {0}", slotIndex));
                return;
            }
            SetBeginnerGuideArrow(slot, Panel.MainPanel.transform, step);
        }

        /// <summary>
        /// Same lookup as ShowBeginnerGuide, but returns the slot object, or null after logging.
        /// </summary>
        public GameObject GetSkillSlotGameObjectBySkillId(int skillId)
        {
            int slotIndex = MSingleton<MPlayerInfo>.singleton.GetSlotIndexBySkillId(skillId);
            if (slotIndex == -1)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("找不到对应技能，请确认技能ID， skillId = {0} @策划", skillId));
                return null;
            }

            MCsUICom slot = skillHandler.getSlotCom(slotIndex % SLOT_PAGE_COUNT);
            if (slot == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("找不到对应的技能槽 Slot index is {0}", slotIndex));
                return null;
            }
            return slot.gameObject;
        }

        /// <summary>
        /// Does not assign SlotPage. When page differs it only marks a swap, which Update turns
        /// into a click, and OnSwapSkillsClick then picks the resulting page by its own rule.
        /// </summary>
        public void SetSlotPage(int page)
        {
            if (SlotPage != page)
                _slotSwapDirty = true;
        }
    }
}
