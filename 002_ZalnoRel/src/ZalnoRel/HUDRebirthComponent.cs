/*
 * Shows a revive button above a dead, non-enemy entity other than the local player when the local
 * player has a way to revive it, and sends the revive request when that way is used. CheckState is
 * the single decision point: it picks SkillType when the player holds a LANMOKUANG_ID item and has
 * learned the revive skill, ItemType when the player holds a YEZI_ID item, and otherwise hides
 * through ResetState. It runs on attach, on prefab load, after clicks and on global death, revive,
 * item and skill change events. A click goes through onClickEvent with the first-request flag
 * true, the confirm event through onClickConfirmEvent with false, and onArriveEvent hands the
 * choice to a Lua function. While someone sings a revive skill at this entity, _reviving keeps the
 * button hidden until the singing ends and a further half second passes.
 */
using UnityEngine;
using UnityEngine.UI;
using ROGameLibs;
using MoonCommonLib;
using UnityEngine.EventSystems;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    /// <summary>
    /// 使用物品或技能复活组件
    /// </summary>
    public class HUDRebirthComponent : HUDInWorldComponent
    {
        /// <summary>
        /// Hash of the class name, returned as this component's ID.
        /// </summary>
        public static readonly uint _UUID = MCommonFunctions.GetHash("HUDRebirthComponent");

        /// <summary>
        /// Item IDs used for the count checks in CheckState, the icon lookup in SetSprite and the
        /// item request in the click handlers.
        /// </summary>
        private readonly int YEZI_ID = 2031004;
        private readonly int LANMOKUANG_ID = 2020002;

        /// <summary>
        /// 复活类型
        /// </summary>
        private enum RebirthType : byte
        {
            Non       = 0, //所有复活方式都不可用
            SkillType = 1, //玩家连学上复活技能复活
            ItemType  = 2, //绿萝果汁复活
        }

        /// <summary>
        /// 本地玩家选择的复活类型
        /// </summary>
        private RebirthType _rebirthType = RebirthType.Non;
        

        #region 组件属性

        private UnityEngine.UI.Button _iconBtn;
        private MCsUICom _iconCom;

        private MEventHandler _onUpdateStateEvent;
        private MEventHandler _onClickEvent;
        private MEventHandler _onArriveEvent;
        private MEventHandler _onClickConfirmEvent;
        private MEventHandler _onEntityDeadEvent;
        private MEventHandler _onEntityReviveEvent;
        private MEventHandler _onRevivingEvent;

        /// <summary>
        /// 正在被复活
        /// </summary>
        private bool _reviving = false;
        /// <summary>
        /// Entity casting a revive at this host, set by onRevivingEvent; Update waits while it is
        /// still singing.
        /// </summary>
        private MEntity _helper = null;
        /// <summary>
        /// Start of the half-second wait after singing ends; 0 means the wait has not started.
        /// </summary>
        private float _startTime = 0;

        /// <summary>
        /// Skill ID resolved from the item function table when the item route is clicked, so
        /// onRevivingEvent also recognises that cast; -1 means none.
        /// </summary>
        private int _skillID = -1;

        #endregion
        #region 构造函数, MComponent, IMHUDComponent
        public HUDRebirthComponent() : base()
        {
            // Delegates are built once so the same instances are passed to register and remove.
            _onUpdateStateEvent     = new MEventHandler(onUpdateStateEvent);
            _onClickEvent           = new MEventHandler(onClickEvent);
            _onArriveEvent          = new MEventHandler(onArriveEvent);
            _onClickConfirmEvent    = new MEventHandler(onClickConfirmEvent);
            _onEntityDeadEvent      = new MEventHandler(onEntityDeadEvent);
            _onEntityReviveEvent    = new MEventHandler(onEntityReviveEvent);
            _onRevivingEvent        = new MEventHandler(onRevivingEvent);
        }
        public override uint ID { get { return _UUID; } }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Evaluated at once so IsVisible and the chosen route are set before the first frame.
            CheckState();
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            ResetState();
            _startTime = 0;
            _reviving = false;
            _helper = null;
            _skillID = -1;
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            // Update does work only while a revive is in progress.
            if (_reviving)
            {
                if (IsVisible)
                {
                    // With _reviving true, CheckState always ends in ResetState, so this keeps the
                    // button hidden during the revive.
                    CheckState();
                }
                if (MEntity.ValideEntity(_helper))
                {
                    // Wait while the helper is still valid and in the singing state.
                    if(_helper.Machine.Current.SelfState == StateDefine.kStateSinging)
                    {
                        return;
                    }
                }
                
                // The timer starts on the first frame after singing ends or the helper becomes
                // invalid.
                if (MCommonFunctions.IsEqual(0, _startTime))
                {
                    _startTime = Time.realtimeSinceStartup;
                }
                // Example: timer started at 10.0 returns at 10.3 and clears the revive state at
                // 10.5.
                if (Time.realtimeSinceStartup - _startTime < 0.5f)
                {
                    return;
                }
                _startTime = 0;
                _reviving = false;
                _helper = null;
                // Re-checked after clearing the flag so the button can come back if the host is
                // still dead.
                CheckState();
            }
        }

        /// <summary>
        /// 头顶是否可见
        /// </summary>
        public override bool IsVisible { get; protected set; }
        /// <summary>
        /// 头顶ui配置文件
        /// </summary>
        protected override string ResourceLocation { get { return string.Intern("UI/Prefabs/CSharp/RebirthHUD"); } }
        /// <summary>
        /// hudui显示方式
        /// </summary>
        protected override ShowType ShowType { get { return ZalnoRel.ShowType.Head; } }
        /// <summary>
        /// 偏移
        /// </summary>
        protected override Vector3 Offset { get; set; }
        #endregion

        #region 注册事件
        /// <summary>
        /// 注册事件
        /// </summary>
        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            // Events from RegisterEvent are entity-scoped; the global ones below reach every
            // instance, so the death and revive handlers filter by UID.
            RegisterEvent(MEventType.MEvent_UseRevive_NeedConfirm, _onArriveEvent);
            RegisterEvent(MEventType.MEvent_Revive_Confirm, _onClickConfirmEvent);
            RegisterEvent(MEventType.MEvent_ClickRole, _onClickEvent);
            RegisterEvent(MEventType.MEvent_Singing_Target, _onRevivingEvent);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_Role_Revive, _onEntityReviveEvent);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_Dead, _onEntityDeadEvent);
            // Item, player revive and skill refresh or reset events all just re-run CheckState.
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Revive_ItemChange, _onUpdateStateEvent);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Player_Revive, _onUpdateStateEvent);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_RefreshSkill, _onUpdateStateEvent);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_ReSetSkill, _onUpdateStateEvent);
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            // Each removal mirrors a registration above with the same delegate.
            RemoveEventListener(MEventType.MEvent_UseRevive_NeedConfirm, _onArriveEvent);
            RemoveEventListener(MEventType.MEvent_Revive_Confirm, _onClickConfirmEvent);
            RemoveEventListener(MEventType.MEvent_ClickRole, _onClickEvent);
            RemoveEventListener(MEventType.MEvent_Singing_Target, _onRevivingEvent);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_Role_Revive, _onEntityReviveEvent);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_Dead, _onEntityDeadEvent);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Revive_ItemChange, _onUpdateStateEvent);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Player_Revive, _onUpdateStateEvent);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_RefreshSkill, _onUpdateStateEvent);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_ReSetSkill, _onUpdateStateEvent);
        }


        private void onEntityDeadEvent(IEventArg args)
        {
            MGlobalDeadEventArgs arg = args as MGlobalDeadEventArgs;
            if (arg != null)
            {
                MEntity deadEntity = arg.deadEntity;
                if (deadEntity != null && Entity != null)
                {
                    MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;

                    // Reacts to the death of this host or of the local player, since either can
                    // change whether the button applies.
                    if (deadEntity.UID == Entity.UID || (playerEntity != null && playerEntity.UID == deadEntity.UID))
                    {
                        CheckState();
                    }
                }
            }
        }

        private void onEntityReviveEvent(IEventArg args)
        {
            MGlobalReviveEventArgs arg = args as MGlobalReviveEventArgs;
            if (arg != null)
            {
                MEntity reviveEntity = arg.reviveEntity;
                if (reviveEntity != null && Entity != null)
                {
                    MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;

                    // Same UID filter as the death handler, for revivals.
                    if (reviveEntity.UID == Entity.UID || (playerEntity != null && playerEntity.UID == reviveEntity.UID)) 
                    {
                        CheckState();
                    }
                }
            }
        }

        private void onUpdateStateEvent(IEventArg e)
        {
            CheckState();
        }
        
        /// <summary>
        /// 自动确认
        /// </summary>
        /// <param name="e"></param>
        private void onArriveEvent(IEventArg e)
        {
            // Acts only while a revive route is currently available.
            if (_rebirthType == RebirthType.SkillType || _rebirthType == RebirthType.ItemType)
            {
                MSingleton<MGame>.singleton.LuaEngine.Require("ModuleMgr/ReviveMgr");
                // Loads the Lua module, then calls its click function with the host entity.
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<MEntity>("ModuleMgr.ReviveMgr.OnReviveClick", Entity);
            }
        }

        /// <summary>
        /// 点击第一次确认
        /// </summary>
        /// <param name="e"></param>
        private void onClickEvent(IEventArg e)
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // Requires the host to be dead and not an enemy, the Lua chat room check to allow
            // skills, and the local player not to be the helper already casting.
            if (Entity != null && Entity.IsDead && !MSingleton<MEntityMgr>.singleton.IsEnemy(Entity.UID, MSingleton<MPlayerInfo>.singleton.UID) 
                && MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<bool>("ModuleMgr.ChatRoomMgr.CanReleaseSkill") //有打开聊天界面不发复活技能
                && player != null && player != _helper)
            {
                switch (_rebirthType)
                {
                    case RebirthType.SkillType :
                        // true marks the first request; onClickConfirmEvent sends the same call
                        // with false.
                        MGamelibNetEventListener.UseReviveSkill(Entity, true);
                        break;
                    case RebirthType.ItemType :
                        ItemFunctionTable.RowData ifRow = ItemFunctionTable.singleton.GetByItemId(YEZI_ID);
                        if (null != ifRow && ifRow.ItemFunctionValue.Length != 0 && MEntity.ValideEntity(player))
                        {
                            // The first item function value is taken as the skill ID, and it is
                            // stored so onRevivingEvent can match the cast it starts.
                            MSkillCore skillCore = player.Skill.GetSkill((uint)ifRow.ItemFunctionValue[0]);
                            _skillID = skillCore.SkillID;
                            MGamelibNetEventListener.UseReviveItem(Entity, YEZI_ID, true);
                        }
                        break;
                }
            }
            // Re-evaluated whether or not a request was sent.
            CheckState();
        }
        /// <summary>
        /// 点击最终确认
        /// </summary>
        /// <param name="e"></param>
        private void onClickConfirmEvent(IEventArg e)
        {
            // Same target checks as the first click, without the chat room and helper checks.
            if (Entity != null && Entity.IsDead && !MSingleton<MEntityMgr>.singleton.IsEnemy(Entity.UID, MSingleton<MPlayerInfo>.singleton.UID))
            {
                switch (_rebirthType)
                {
                    case RebirthType.SkillType:
                        MGamelibNetEventListener.UseReviveSkill(Entity, false);
                        break;
                    case RebirthType.ItemType:
                        MGamelibNetEventListener.UseReviveItem(Entity, YEZI_ID, false);
                        break;
                }
            }
            CheckState();
        }

        private void onRevivingEvent(IEventArg e)
        {
            MSingingTargetEventArgs arg = e as MSingingTargetEventArgs;
            if (arg != null)
            {
                // Only casts whose target is this host count.
                if(Entity != null && arg.target != null && arg.skiller != null && arg.target.UID == Entity.UID && arg.skillCore != null)
                {
                    // Matches the general revive skill or the skill recorded from the item route.
                    if(arg.skillCore.SkillID == MSkillCore.REVIVE_SKILL_ID || _skillID == arg.skillCore.SkillID)
                    {
                        _helper = arg.skiller;
                        _reviving = true;
                    }
                }
            }
        }

        /// <summary>
        /// 检查显示状态
        /// </summary>
        private void CheckState()
        {
            // The button applies only to a dead, non-enemy entity that is not the local player.
            if(Entity != null && Entity.IsDead && !MSingleton<MEntityMgr>.singleton.IsEnemy(Entity.UID, MSingleton<MPlayerInfo>.singleton.UID) 
               && (Entity.UID != MSingleton<MPlayerInfo>.singleton.UID))
            {
                MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                if (MEntity.ValideEntity(player) && !_reviving)
                {
                    //绿辣果或者兰莫矿都可以
                    if (player.GetItemNum((uint)LANMOKUANG_ID) > 0 && player.LearnReviveSkill())
                    {
                        IsVisible = true;
                        _rebirthType = RebirthType.SkillType;
                        // The icon shows the item of the chosen route.
                        SetSprite(LANMOKUANG_ID);
                        return;
                    }
                    else if (player.GetItemNum((uint)YEZI_ID) > 0)//绿萝果
                    {
                        IsVisible = true;
                        _rebirthType = RebirthType.ItemType;
                        SetSprite(YEZI_ID);
                        return;
                    }
                }
                
            }
            ResetState();
        }

        private void SetSprite(int itemID)
        {
            var config = ItemTable.singleton.GetByItemID(itemID);
            // Skipped until the icon component is loaded or when the item row lacks an atlas or
            // icon; InitMObj re-runs CheckState after load so the sprite is set then.
            if (config != null && _iconCom && !string.IsNullOrEmpty(config.ItemAtlas) && !string.IsNullOrEmpty(config.ItemIcon))
            {
                _iconCom.SetSprite(config.ItemAtlas, config.ItemIcon);
            }
        }

        private void ResetState()
        {
            IsVisible = false;
            // Only visibility and route are reset; the icon sprite stays until OnMObjReset.
            _rebirthType = RebirthType.Non;
        }
        #endregion


        #region mobj回调
        protected override void InitMObj(GameObject go)
        {
            // Children are found by path in the loaded prefab.
            _iconBtn = go.transform.Find("Image").gameObject.GetComponent<Button>();
            _iconCom = go.transform.Find("Image/Icon").GetComponent<MCsUICom>();

            if (_iconBtn)
            {
                // Button clicks go through the same handler as the click-role event, with a null
                // argument.
                _iconBtn.onClick.AddListener(() => { onClickEvent(null); });
            }

            // Places the button 1.35 units up from the HUD anchor.
            Offset = new Vector3(0, 1.35f, 0);

            CheckState();
        }

        protected override void OnMObjReset(GameObject go)
        {
            if (_iconBtn)
            {
                // Removes every listener, including the one added in InitMObj, so a reload does
                // not stack handlers.
                _iconBtn.onClick.RemoveAllListeners();
                _iconBtn = null;
            }
            if (_iconCom)
            {
                _iconCom.ResetSprite();
                _iconCom = null;
            }
        }
        #endregion
    }
}
