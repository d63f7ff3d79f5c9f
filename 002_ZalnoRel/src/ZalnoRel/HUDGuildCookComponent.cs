/*
 * Drives a floating countdown panel over guild banquet NPCs: one cook NPC and a configured list of
 * food NPCs, with a separate matchmaking NPC handled only on click and detach. Attached reads the
 * NPC ids from GuildActivityTable, picks the HUD mode from the host's NpcID and sends a state
 * request. The info event handlers store remaining and total seconds and stamp _lastUpdateTiks.
 * Update then counts them down once per second through property setters whose positive-to-zero
 * transitions refresh the panel, play an effect or enable eating. GuildCanEat and player movement
 * together decide when the pooled scene button is shown or hidden.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using MoonCommonLib;
using SceneServer;
using Net;

namespace ZalnoRel
{
    /// <summary>
    /// Panel visibility follows IsVisible, which only the two info handlers and OnDetachFromHost
    /// set; the base class loads and places the prefab from it.
    /// </summary>
    public class HUDGuildCookComponent :HUDInWorldComponent 
    {
        public static readonly uint _UUID = MCommonFunctions.GetHash("HUDGuildCookComponent");
        public override uint ID => _UUID;
        /// <summary>
        /// Resolved once per instance when the field initialisers run, so they hold whatever
        /// language is loaded at construction.
        /// </summary>
        private readonly string GUILD_COOK_DES = MSingleton<Localization>.singleton.Get("GUILD_COOK_DES");
        private readonly string GUILD_COOK_DES_TRUE = MSingleton<Localization>.singleton.Get("GUILD_COOK_DES_TRUE");
        private readonly string GUILD_READY_DES = MSingleton<Localization>.singleton.Get("GUILD_READY_DES");
        private readonly string GUILD_EAT_DES = MSingleton<Localization>.singleton.Get("GUILD_EAT_DES");

        /// <summary>
        /// Both are passed to Process_RpcC2G_GetCountInfo.GetInfo in onClickEvent; a result of 0 or
        /// less selects the GUILD_COOK_READY_FINISH tip.
        /// </summary>
        private const int COUNT_ACTION = 13;
        private const int COUNT_KEY = 0;
        private const string GUILD_ATLAS_NAME = "GuildBanquet";
        private const string ICON_NAME_COOK = "UI_GuildBanquet_Icon_Pengzhu.png";
        private const string ICON_NAME_WAITTING = "UI_GuildBanquet_Icon_Time.png";
        private const string ICON_NAME_EATTING = "UI_GuildBanquet_Icon_Shiyong.png";
        private const string _effectHead = "Effects/Prefabs/Scene/";
        private const string _fxName = "Fx_Scene_Normal_XianGaiZi_01";

        /// <summary>
        /// Non leaves every HUD branch inactive; CookType is set for the BanquetPerpareNpc id and
        /// EattingType for ids in the BanquetFoodNpc list.
        /// </summary>
        private enum GuildCookHudType
        {
            Non,
            CookType,
            EattingType,
        }
        private GuildCookHudType _guildHUDType = GuildCookHudType.Non;

        /// <summary>
        /// Filled in Attached from GuildActivityTable and left at 0 or empty when a setting is
        /// missing.
        /// </summary>
        private int GUILD_COOK_NPCID;
        private List<int> GUILD_COOK_NPC_ID_LIST = new List<int>();
        private int GUILD_CUPID_NPCID;

        /// <summary>
        /// Each total starts at 1 and is clamped to at least 1, so the slider's realTime / allTime
        /// division never divides by zero.
        /// </summary>
        private int _allCookTime = 1;
        private int _guildCookTime = 0;

        private int _allWaittingTime = 1;
        private int _guildWaittingTime = 0;

        private int _allEattingTime = 1;
        private int _guildEattingTime = 0;
        private bool _guildCanEat = false;

        /// <summary>
        /// realtimeSinceStartup of the last info reply, then advanced by exactly one per tick; 0
        /// means no reply yet, and Update does nothing.
        /// </summary>
        private float _lastUpdateTiks = 0;

        private MCsUICom _iconCom;
        private Slider _slider;
        private Text _desText;
        private Text _minText;
        private Text _secText;

        private MSceneObjInfo _buttonInfo;
        private const float MAX_DISTANCE = 4f;
        private bool _isPlayerInRange = false;
        /// <summary>
        /// Set from cook info; chooses between the two cook descriptions and the click tip shown.
        /// </summary>
        private bool _isPrepare;

        /// <summary>
        /// Delegates are kept in fields so the same instances are passed to both registration and
        /// removal.
        /// </summary>
        private MEventHandler _onGetGuildCookInfoEvent;
        private MEventHandler _onGetGuildEatInfoEvent;
        private MEventHandler _onGetGuildEatEvent;
        private MEventHandler _onGetGuildEatSuccessEvent;
        private MEventHandler _onClickEvent;
        private MEventHandler _onPlayerMove;
        private MEventHandler _onShowMenuFromLink;

        public HUDGuildCookComponent()
        {
            _onGetGuildCookInfoEvent = new MEventHandler(onGetGuildCookInfoEvent);
            _onGetGuildEatInfoEvent = new MEventHandler(onGetGuildEatInfoEvent);
            _onGetGuildEatEvent = new MEventHandler(onGetGuildEatEvent);
            _onGetGuildEatSuccessEvent = new MEventHandler(onGetGuildEatSuccessEvent);
            _onClickEvent = new MEventHandler(onClickEvent);
            _onPlayerMove = new MEventHandler(onPlayerMove);
            _onShowMenuFromLink = new MEventHandler(onShowMenuFromLink);
        }
        protected override void EventSubscribe()
        {
            base.EventSubscribe();

            RegisterEvent(MEventType.MEvent_GuildCook_Info, _onGetGuildCookInfoEvent);
            RegisterEvent(MEventType.MEvent_GuildEat_Info, _onGetGuildEatInfoEvent);
            RegisterEvent(MEventType.MEvent_GuildEat, _onGetGuildEatEvent);
            RegisterEvent(MEventType.MEvent_GuildEat_Success, _onGetGuildEatSuccessEvent);
            RegisterEvent(MEventType.MEvent_ClickNpc, _onClickEvent);
            RegisterEvent(MEventType.MEvent_GuildDinner_ShowMenu, _onShowMenuFromLink);

            // Movement arrives as a global event through MEventMgr rather than through this
            // component's RegisterEvent, and is removed the same way in EventUnsubscribe.
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_CollectCheckPlayerMove, _onPlayerMove);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();

            RemoveEventListener(MEventType.MEvent_GuildCook_Info, _onGetGuildCookInfoEvent);
            RemoveEventListener(MEventType.MEvent_GuildEat_Info, _onGetGuildEatInfoEvent);
            RemoveEventListener(MEventType.MEvent_GuildEat, _onGetGuildEatEvent);
            RemoveEventListener(MEventType.MEvent_GuildEat_Success, _onGetGuildEatSuccessEvent);
            RemoveEventListener(MEventType.MEvent_ClickNpc, _onClickEvent);
            RemoveEventListener(MEventType.MEvent_GuildDinner_ShowMenu, _onShowMenuFromLink);

            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_CollectCheckPlayerMove, _onPlayerMove);
        }

        /// <summary>
        /// Runs the configuration lookup on every attach; the cook id is compared first, so an id
        /// present in both settings gets CookType.
        /// </summary>
        public override void Attached()
        {
            base.Attached();
            var npcSetting = GuildActivityTable.singleton.GetBySetting("BanquetPerpareNpc");
            if (npcSetting != null)
                GUILD_COOK_NPCID= Convert.ToInt32(npcSetting.Value);

            npcSetting = GuildActivityTable.singleton.GetBySetting("BanquetSocialTaskNpc");
            if (npcSetting != null)
                GUILD_CUPID_NPCID = Convert.ToInt32(npcSetting.Value);

            npcSetting = GuildActivityTable.singleton.GetBySetting("BanquetFoodNpc");
            if (npcSetting != null)
            {
                // For a value such as "101|102|0" this yields [101, 102]; ids of 0 or below are
                // dropped, and a non-numeric piece makes Convert.ToInt32 throw.
                var npcIDStr = npcSetting.Value.Split("|".ToCharArray());
                var list = new List<int>();
                for (int i = 0; i < npcIDStr.Length; ++i)
                {
                    var val = Convert.ToInt32(npcIDStr[i]);
                    if (val > 0)
                        list.Add(val);
                }
                GUILD_COOK_NPC_ID_LIST = list;
            }

            // 是做菜npc
            if (Entity.IsNpc && Entity.ToNpc.AttrNPC != null)
            {
                var npcID = Entity.ToNpc.AttrNPC.NpcID;
                if (npcID == GUILD_COOK_NPCID)
                {
                    _guildHUDType = GuildCookHudType.CookType;
                    sendCookStateInfoReq();
                }
                else if (GUILD_COOK_NPC_ID_LIST.Contains(npcID))
                {
                    _guildHUDType = GuildCookHudType.EattingType;
                    sendDinnerStateInfoReq();
                }
            }
        }
        /// <summary>
        /// Takes an MSceneObjInfo from the pool; OnDetachFromHost releases it and clears the field,
        /// and the ButtonInfo getter rebuilds it on next use.
        /// </summary>
        private void setButtonInfo()
        {
            _buttonInfo = MActionObjectPool<MSceneObjInfo>.Get();
            _buttonInfo.icon = "";
            _buttonInfo.sceneObjTableType = SceneObjTableType.NormalSceneObj;
            _buttonInfo.sceneObj = Entity.Model.UObj;
            _buttonInfo.clickCallback = onButtonClick;
            _buttonInfo.objPosition = Entity.Position;
            _buttonInfo.needOutline = true;
            _buttonInfo.isInTriggerRange = checkRange;
        }

        /// <summary>
        /// Edge-triggered: the button is shown or hidden only when the in-range state changes, so
        /// repeated movement inside the range issues no calls.
        /// </summary>
        private void onPlayerMove(IEventArg arg)
        {
            if (Entity == null)
                return;

            // GuildCanEat is checked first, so while eating is not allowed the distance is not
            // measured and the button counts as out of range.
            var isInRange = GuildCanEat && checkRange();
            if (isInRange && !_isPlayerInRange)
            {
                onPlayerEnter();
            }
            else if (!isInRange && _isPlayerInRange)
            {
                onPlayerLeave();
            }
        }
        private void onPlayerLeave()
        {
            MSingleton<MSceneObjController>.singleton.HideButton(ButtonInfo);
            _isPlayerInRange = false;
        }

        private void onPlayerEnter()
        {
            MSingleton<MSceneObjController>.singleton.ShowButton(ButtonInfo, true);
            _isPlayerInRange = true;
        }
        /// <summary>
        /// The second Lua argument is true when the eating window is still open but this player may
        /// no longer eat, for example after MEvent_GuildEat_Success.
        /// </summary>
        private void onButtonClick()
        {
            if (Entity == null)
            {
                onPlayerMove(null);
                return;
            }

            MSingleton<MGame>.singleton.LuaEngine.CallFunc<MEntity, bool>("ModuleMgr.GuildDinnerMgr.ShowGuildDinnerMenuTips", Entity, !GuildCanEat && GuildEattingTime > 0);
        }
        /// <summary>
        /// Strict comparison: a player exactly 4 units away is out of range.
        /// </summary>
        private bool checkRange()
        {
            var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (player == null)
                return false;
            else if (Vector3.Distance(Entity.Position, player.Position) < MAX_DISTANCE)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Read by the base LateUpdate each frame to decide whether the prefab is loaded and
        /// placed.
        /// </summary>
        public override bool IsVisible { get; protected set; }
        protected override Vector3 Offset { get; set; }
        protected override string ResourceLocation => "UI/Prefabs/CSharp/GuildBanquetHUD";
        protected override ShowType ShowType => ShowType.Head;
        /// <summary>
        /// The panel is refreshed only on a drop from a positive value to 0, e.g. 1 → 0 in Update;
        /// 0 → 0 is a plain store.
        /// </summary>
        private int GuildCookTime
        {
            get => _guildCookTime;
            set
            {
                if (_guildCookTime > 0 && value == 0)
                {
                    _guildCookTime = value;
                    // 刚刚做完
                    initHUDInfo();
                }
                else
                {
                    _guildCookTime = value;
                }
            }
        }
        /// <summary>
        /// 等待状态时间
        /// </summary>
        private int GuildWaittingTime
        {
            get => _guildWaittingTime;
            set
            {
                if(_guildWaittingTime > 0 && value == 0)
                {
                    _guildWaittingTime = value;
                    // 刚刚到自己可以吃的状态时间
                    if (_guildEattingTime > 0)
                    {
                        GuildCanEat = true;
                    }
                    initHUDInfo();
                    // Plays the lid effect for 2 at the model's centre bone; the OriginData goes
                    // back to the pool once CreateFx has returned.
                    string effectName = _effectHead + _fxName;
                    MFxMgr.OriginData data = MoonCommonLib.MSingleton<MFxMgr>.singleton.GetDataFromPool();
                    data.playTime = 2;
                    Entity.VehicleOrModel.CreateFx(effectName, EModelBone.eCenter, data);
                    MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
                    // Lets the Lua GuildDinnerMgr react to the same moment the effect plays.
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.GuildDinnerMgr.OnGuildEffect");
                }
                else
                {
                    _guildWaittingTime = value;
                }
            }
        }

        /// <summary>
        /// 是否可以吃的状态时间
        /// </summary>
        private int GuildEattingTime
        {
            get => _guildEattingTime;
            set
            {
                // Reaching 0 refreshes the panel; GuildCanEat is not cleared here, so onPlayerMove
                // still uses its last value.
                if (_guildEattingTime > 0 && value == 0)
                {
                    _guildEattingTime = value;
                    initHUDInfo();

                }
                else
                {
                    _guildEattingTime = value;
                }
            }
        }

        /// <summary>
        /// 自己是否可以吃~
        /// </summary>
        private bool GuildCanEat
        {
            get => _guildCanEat;
            set
            {
                // Re-running onPlayerMove right away shows or hides the button without waiting for
                // the next movement event.
                _guildCanEat = value;
                onPlayerMove(null);
            }
        }

        /// <summary>
        /// Lazily creates the pooled button info the first time it is shown or hidden.
        /// </summary>
        private MSceneObjInfo ButtonInfo
        {
            get
            {
                if (_buttonInfo == null)
                {
                    setButtonInfo();
                }
                return _buttonInfo;
            }
        }
        /// <summary>
        /// Writes backing fields directly so no setter transition, effect or Lua hook fires while
        /// detaching; the button is hidden first if it was shown, and the pooled info is released
        /// last.
        /// </summary>
        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            _guildHUDType = GuildCookHudType.Non;
            _allCookTime = 1;
            _guildCookTime = 0;
            _allWaittingTime = 1;
            _guildWaittingTime = 0;
            _allEattingTime = 1;
            _guildEattingTime = 0;
            _guildCanEat = false;
            _lastUpdateTiks = 0;
            if (_isPlayerInRange)
                onPlayerLeave();
            IsVisible = false;

            if ((Entity != null) && Entity.IsNpc && Entity.ToNpc.AttrNPC != null)
            {
                var npcID = Entity.ToNpc.AttrNPC.NpcID;
                // Only the matchmaking NPC reports its disappearance to Lua.
                if (npcID == GUILD_CUPID_NPCID)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<int>("ModuleMgr.GuildDinnerMgr.OnNpcDisappear", npcID);
                }
            }

            if (_buttonInfo != null)
            {
                MActionObjectPool<MSceneObjInfo>.Release(_buttonInfo);
                _buttonInfo = null;
            }
        }
        /// <summary>
        /// Example: reply stamped at 100.0, now 101.3 gives diff 1.3, so one second is taken and
        /// the stamp becomes 101.0; the next tick is due at 102.0. After a 3-second stall one tick
        /// runs per frame until the stamp catches up.
        /// </summary>
        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if ((_lastUpdateTiks).IsEqual(0f))
            {
                return;
            }

            var diff = Time.realtimeSinceStartup - _lastUpdateTiks;
            // 一秒刷新一次
            if (diff < 1f)
            {
                return;
            }
            ++_lastUpdateTiks;

            // Decrementing through the setters is what lets a countdown reaching 0 trigger its
            // transition; values floor at 0.
            GuildCookTime = GuildCookTime - 1 > 0 ? GuildCookTime - 1 : 0;
            GuildWaittingTime = GuildWaittingTime - 1 > 0 ? GuildWaittingTime - 1 : 0;
            GuildEattingTime = GuildEattingTime - 1 > 0 ? GuildEattingTime - 1 : 0;
            setHUDInfo();
        }

        /// <summary>
        /// Called from the base class once the prefab loads; the paths are relative to the prefab
        /// root.
        /// </summary>
        protected override void InitMObj(GameObject go)
        {
            _iconCom = go.transform.Find("Image/Image").GetComponent<MCsUICom>();
            _slider = go.transform.Find("Image/Slider").GetComponent<Slider>();
            _desText = go.transform.Find("Image/Slider/Text").GetComponent<Text>();
            _minText = go.transform.Find("Image/Min").GetComponent<Text>();
            _secText = go.transform.Find("Image/Sec").GetComponent<Text>();

            initHUDInfo();
        }
        /// <summary>
        /// Clears the cached widgets when the prefab is reset, which is why every widget use is
        /// guarded by a Unity null check.
        /// </summary>
        protected override void OnMObjReset(GameObject go)
        {
            _iconCom = null;
            _slider = null;
            _desText = null;
            _minText = null;
            _secText = null;
        }
        /// <summary>
        /// Needs a visible and loaded HUD; otherwise it does nothing until InitMObj calls it again.
        /// In eating mode with both times at 0 the icon and text are left unchanged.
        /// </summary>
        private void initHUDInfo()
        {
            if (IsVisible && HUDMObj.UObj)
            {
                if (_slider)
                    _slider.enabled = true;

                if (GuildCookHudType.CookType == _guildHUDType)
                {
                    setHUDImgInfo(ICON_NAME_COOK);
                    if (_desText)
                        _desText.text = _isPrepare ? GUILD_COOK_DES_TRUE : GUILD_COOK_DES;
                }

                if (GuildCookHudType.EattingType == _guildHUDType)
                {
                    if (_desText)
                    {
                        if (_guildWaittingTime > 0)
                        {
                            setHUDImgInfo(ICON_NAME_WAITTING);
                            _desText.text = GUILD_READY_DES;
                        }
                        else if (_guildEattingTime > 0)
                        {
                            setHUDImgInfo(ICON_NAME_EATTING);
                            _desText.text = GUILD_EAT_DES;
                        }
                    }
                }
                setHUDInfo();
            }
        }

        /// <summary>
        /// Waiting time takes priority over eating time; with no active phase realTime stays 0 and
        /// allTime 1, so the panel reads 00:00 with an empty slider.
        /// </summary>
        private void setHUDInfo()
        {
            if (IsVisible && HUDMObj.UObj)
            {
                int realTime = 0;
                int allTime = 1;
                if (GuildCookHudType.CookType == _guildHUDType)
                {
                    realTime = _guildCookTime;
                    allTime = _allCookTime;
                }
                if (GuildCookHudType.EattingType == _guildHUDType)
                {
                    if (_guildWaittingTime > 0)
                    {
                        realTime = _guildWaittingTime;
                        allTime = _allWaittingTime;
                    }
                    else if (_guildEattingTime > 0)
                    {
                        realTime = _guildEattingTime;
                        allTime = _allEattingTime;
                    }
                }

                // Example: realTime 125 gives min 2 and sec 5, shown as "02" and "05"; with
                // allTime 300 the slider reads about 0.417.
                var min = realTime / 60;
                var sec = realTime - (min * 60);

                if (_minText)
                    _minText.text = string.Format("{0:D2}", min);
                if (_secText)
                    _secText.text = string.Format("{0:D2}", sec);
                if (_slider)
                    _slider.value = (float)realTime / (float)allTime;
            }
        }
        private void setHUDImgInfo(string iconName)
        {
            if (_iconCom)
            {
                _iconCom.SetSprite(GUILD_ATLAS_NAME, iconName, true);
            }
        }

        /// <summary>
        /// Identifies the NPC to the server by the host entity's UID in RoleId.
        /// </summary>
        private void sendCookStateInfoReq()
        {
            var req = RpcC2G_GuildDinnerGetCookingNPCState.GetInstance();
            req.oArg.RoleId = Entity.UID;
            MSingleton<MNetClient>.singleton.Send(req);
        }
        /// <summary>
        /// Stores the backing field directly, so setting it from here never fires the finished
        /// transition; stamping _lastUpdateTiks starts the Update countdown, and a panel with no
        /// time left stays hidden.
        /// </summary>
        private void onGetGuildCookInfoEvent(IEventArg e)
        {
            var cookArg = e as MHUDGuildCookEventArgs;
            _isPrepare = cookArg.isPrepare;
            var realTime = Convert.ToInt32(MLuaClientHelper.GetTiks2NowSeconds(cookArg.endTime));
            var allTime = Convert.ToInt32(MLuaClientHelper.GetTiksSeconds(cookArg.startTime, cookArg.endTime));
            _allCookTime = allTime > 0 ? allTime : 1;
            _guildCookTime = realTime > 0 ? realTime : 0;
            _lastUpdateTiks = Time.realtimeSinceStartup;
            IsVisible = _guildCookTime > 0;
            initHUDInfo();
        }

        private void sendDinnerStateInfoReq()
        {
            var req = RpcC2G_GuildDinnerGetDishNPCState.GetInstance();
            req.oArg.RoleId = Entity.UID;
            MSingleton<MNetClient>.singleton.Send(req);
        }
        /// <summary>
        /// The waiting phase runs from startTime to eatTime and the eating phase from eatTime to
        /// endTime; remaining values are clamped to 0 and totals to 1 as for cooking.
        /// </summary>
        private void onGetGuildEatInfoEvent(IEventArg e)
        {
            var eatArg = e as MHUDGuildEatEventArgs;
            var waittingTimeVal = Convert.ToInt32(MLuaClientHelper.GetTiks2NowSeconds(eatArg.eatTime));
            var eattingTimeVal = Convert.ToInt32(MLuaClientHelper.GetTiks2NowSeconds(eatArg.endTime));
            var waittingSumTimeVal = Convert.ToInt32(MLuaClientHelper.GetTiksSeconds(eatArg.startTime, eatArg.eatTime));
            var eattingSumTimeVal = Convert.ToInt32(MLuaClientHelper.GetTiksSeconds(eatArg.eatTime, eatArg.endTime));
            _allWaittingTime = waittingSumTimeVal > 0 ? waittingSumTimeVal : 1;
            _guildWaittingTime = waittingTimeVal > 0 ? waittingTimeVal : 0;

            _allEattingTime = eattingSumTimeVal > 0 ? eattingSumTimeVal : 1;
            _guildEattingTime = eattingTimeVal > 0 ? eattingTimeVal : 0;

            _lastUpdateTiks = Time.realtimeSinceStartup;
            IsVisible = _guildWaittingTime > 0 || _guildEattingTime > 0;

            // Eating is allowed only while a phase is active, waiting is over and the server's
            // canEat is set; the setter updates the button at once.
            GuildCanEat = IsVisible && _guildWaittingTime <= 0 && eatArg.canEat;
            initHUDInfo();
        }

        private void sendGuildEatReq()
        {
            if (Entity != null)
            {
                var req = RpcC2G_GuildDinnerEatDish.GetInstance();
                req.oArg.RoleId = Entity.UID;
                MSingleton<MNetClient>.singleton.Send(req);
            }
        }

        /// <summary>
        /// Going through the setter hides the eat button immediately after a successful eat.
        /// </summary>
        private void onGetGuildEatSuccessEvent(IEventArg e)
        {
            GuildCanEat = false;
        }

        private void onGetGuildEatEvent(IEventArg e)
        {
            sendGuildEatReq();
        }

        /// <summary>
        /// The cook, food and matchmaking checks run one after another; only the cook branch
        /// returns early, and only for a player outside a guild.
        /// </summary>
        private void onClickEvent(IEventArg e)
        {
            if (GuildCookHudType.CookType == _guildHUDType)
            {
                if (!MSingleton<MPlayerInfo>.singleton.IsInGuild)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("GUILD_COOK_READY_INOTHER"));
                    return;
                }
                if(_isPrepare)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("GUILD_COOK_READY_TRUE"));
                }
                else
                {
                    // This count alone chooses between the finished and the ready tip when nothing
                    // has been prepared yet.
                    var count = Process_RpcC2G_GetCountInfo.GetInfo(COUNT_ACTION, COUNT_KEY);
                    if (count <= 0)
                    {
                        MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("GUILD_COOK_READY_FINISH"));
                    }
                    else
                    {
                        MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("GUILD_COOK_READY"));
                    }
                }
            }

            if (GuildCookHudType.EattingType == _guildHUDType)
            {
                // While still waiting, a tip is shown and no menu opens; otherwise the menu opens
                // only if a player entity exists.
                if (GuildWaittingTime > 0)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("GUILD_COOK_ING"));
                    return;
                }
                var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                if (player != null)
                {
                    onButtonClick();
                }
            }

            // Within 4 units the NPC talk starts at once; further away the player is moved to the
            // NPC and the talk starts in the arrival callback, while the second callback does
            // nothing.
            if(Entity != null && Entity.IsNpc && Entity.ToNpc.AttrNPC != null)
            {
                var npcID = Entity.ToNpc.AttrNPC.NpcID;
                if (npcID == GUILD_CUPID_NPCID)
                {
                    var sceneId = MSingleton<MScene>.singleton.SceneID;
                    var p = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                    if (p != null)
                    {
                        if (Vector3.Distance(Entity.Position, p.Position) < MAX_DISTANCE)
                        {
                            MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.ActionTargetMgr.ResetActionQueue");
                            MSingleton<MGame>.singleton.LuaEngine.CallFunc<uint, int>("ModuleMgr.NpcMgr.TalkWithNpc", sceneId, npcID);
                        }
                        else
                        {
                            MSingleton<MTransferMgr>.singleton.GotoPosition(sceneId, Entity.Position, () =>
                            {
                                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.ActionTargetMgr.ResetActionQueue");
                                MSingleton<MGame>.singleton.LuaEngine.CallFunc<uint, int>("ModuleMgr.NpcMgr.TalkWithNpc", sceneId, npcID);
                            }, () =>
                            {
                            }, 360);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Same outcome as clicking a food NPC, but without the player-entity check, and it runs
        /// whatever the HUD mode is.
        /// </summary>
        private void onShowMenuFromLink(IEventArg e)
        {
            if (GuildWaittingTime > 0)
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("GUILD_COOK_ING"));
                return;
            }
            MSingleton<MGame>.singleton.LuaEngine.CallFunc<MEntity, bool>("ModuleMgr.GuildDinnerMgr.ShowGuildDinnerMenuTips", Entity, !GuildCanEat && GuildEattingTime > 0);
        }
    }
}
