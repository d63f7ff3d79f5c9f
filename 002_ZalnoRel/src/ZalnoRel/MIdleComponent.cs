/*
 * Chooses an entity's idle animation clips and keeps them in step with its state. On attach, and
 * when a vehicle is mounted or left, the fashion changes or the weapon type changes, prepairAnim
 * picks a source for the clips. Riders get their vehicle's action. Everyone else gets the present
 * table row, handled by prepairDefaultAnim, and a role entity also gets selfie and shooting poses.
 * prepairDefaultAnim fills _idleFAnimDic from the row and builds the Idle and FIdle clip names,
 * adding a Mount_ prefix on battle vehicles and letting a fashion idle replace Idle. Carrying an
 * item overrides CarryIdle on its own, and a battle ride reload reruns only the default path.
 */
using TALNEVEX;
using MoonCommonLib;
using System.Text;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class MIdleComponent : MComponent
    {
        public override uint ID { get { return MUUID<MIdleComponent>.UUID; } }

        private const string SELFY_IDLE_UP = "SelfyIdle01";
        private const string SELFY_IDLE_MID = "SelfyIdle02";
        private const string SELFY_IDLE_DOWN = "SelfyIdle03";
        /// <summary>
        /// Shoot UP takes Idle03 and DOWN takes Idle01, the reverse of the selfie numbering. The
        /// clips bound to them in prepairAnim follow the same reversed order.
        /// </summary>
        private const string SHOOT_IDLE_UP = "ShootIdle03";
        private const string SHOOT_IDLE_MID = "ShootIdle02";
        private const string SHOOT_IDLE_DOWN = "ShootIdle01";

        /// <summary>
        /// The handlers are built once and kept, so EventSubscribe and EventUnsubscribe pass the
        /// same instances and no delegate is allocated per subscription.
        /// </summary>
        private MEventHandler _onPrepairAnimEvent;
        private MEventHandler _onCarryItemEvent;
        private MEventHandler _onReloadBattleRideAnimation;

        /// <summary>
        /// Maps a weapon type to an FIdle clip name taken from the present row. It is rebuilt by
        /// InitIdleFAnim before each use and emptied on detach.
        /// </summary>
        private Dictionary<int, string> _idleFAnimDic = new Dictionary<int, string>();

        public MIdleComponent()
        {
            _onPrepairAnimEvent = new MEventHandler(onPrepairAnimEvent);
            _onCarryItemEvent = new MEventHandler(onCarryItemEvent);
            _onReloadBattleRideAnimation = new MEventHandler(onReloadBattleRideAnimation);
        }

        public override void Attached()
        {
            base.Attached();
            prepairAnim();
        }

        public override void OnDetachFromHost()
        {
            _idleFAnimDic.Clear();
            base.OnDetachFromHost();
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_CarryItem, _onCarryItemEvent);
            RegisterEvent(MEventType.MEvent_RideVehicle, _onPrepairAnimEvent);
            RegisterEvent(MEventType.MEvent_UnRideVehicle, _onPrepairAnimEvent);
            RegisterEvent(MEventType.MEvent_OnFashionChange, _onPrepairAnimEvent);
            RegisterEvent(MEventType.MEvent_ReloadBattleRideAnimation, _onReloadBattleRideAnimation);
            RegisterEvent(MEventType.MEvent_EntityWeaponTypeChanged, _onPrepairAnimEvent);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_CarryItem, _onCarryItemEvent);
            RemoveEventListener(MEventType.MEvent_RideVehicle, _onPrepairAnimEvent);
            RemoveEventListener(MEventType.MEvent_UnRideVehicle, _onPrepairAnimEvent);
            RemoveEventListener(MEventType.MEvent_OnFashionChange, _onPrepairAnimEvent);
            RemoveEventListener(MEventType.MEvent_ReloadBattleRideAnimation, _onReloadBattleRideAnimation);
            RemoveEventListener(MEventType.MEvent_EntityWeaponTypeChanged, _onPrepairAnimEvent);
        }

        private void InitIdleFAnim()
        {
            if (_idleFAnimDic.Count > 0)
            {
                _idleFAnimDic.Clear();
            }

            PresentTable.RowData rowData = _entity.AttrComp.PresentDataView;
            // Each IdleFAnim row holds a weapon type in column 0 and a clip name in column 1. For
            // example, rows (0,"A"), (2,"B"), (2,"C") give the map {0:"A", 2:"B"}.
            for (int i = 0; i < rowData.IdleFAnim.Count; i++)
            {
                int weaponType = System.Convert.ToInt32(rowData.IdleFAnim[i, 0]);
                string anim;
                // The first row for a weapon type wins, so later duplicates are ignored rather
                // than throwing on Add.
                if (!_idleFAnimDic.TryGetValue(weaponType, out anim))
                {
                    _idleFAnimDic.Add(weaponType, rowData.IdleFAnim[i, 1]);
                }
            }
        }
     
        private void onCarryItemEvent(IEventArg e)
        { 
            MCarryItemChangeEventArgs evt = e as MCarryItemChangeEventArgs;
            CarryItemTable.RowData d = CarryItemTable.singleton.GetByID(evt.carryItemId);
            // An unknown carry item id yields null and leaves CarryIdle unchanged.
            if (d != null)
            {
                if (_entity.Model.Ator != null)
                {
                    string basePath = string.Format("Common/Model_{0}", Entity.AttrComp.IsMale ? "M" : "F");
                    // The row's IdleAnim is a format string: {0} is the base path such as
                    // "Common/Model_M", {1} is "Common" and {2} is the sex letter. A pattern
                    // "{1}_{2}_Carry" gives "Anims/Common_M_Carry" for a male.
                    string overrideAnim = string.Format(d.IdleAnim, basePath, "Common", Entity.AttrComp.IsMale ? "M" : "F");
                    _entity.Model.Ator.OverrideAnim("CarryIdle", string.Format("Anims/{0}", overrideAnim), null);
                }
            }
        }

        private void onPrepairAnimEvent(IEventArg e)
        {
            if (_entity.Model.Ator != null)
            {
                prepairAnim();
            }
        }

        private void onReloadBattleRideAnimation(IEventArg e)
        {
            prepairDefaultAnim();
        }

        private void prepairDefaultAnim()
        {
            InitIdleFAnim();
            PresentTable.RowData rowData = _entity.AttrComp.PresentDataView;
            // The old Idle sound emitter is dropped first, so a row without an AudioPath leaves no
            // sound from an earlier setup. This happens even when IdleAnim is empty.
            _entity.Sound?.RemoveEmitter("Idle");
            if (!string.IsNullOrEmpty(rowData.IdleAnim))
            {
                StringBuilder sb = SharedStringBuilder.Get();
                sb.Append(Entity.IsRideBattleVehicle ? "Mount_" : "").Append(rowData.IdleAnim);
                string anim = sb.ToString();

                // With IdleAnim "Paladin_Idle" on a battle vehicle, the name becomes
                // "Mount_Paladin_Idle" and then "Mount_Crusader_Idle".
                if (Entity.IsRideBattleVehicle && anim.StartsWith("Mount_Paladin_"))
                {
                    anim = anim.Replace("Mount_Paladin_", "Mount_Crusader_");
                }
               
                string fAnim = null;
                if (!string.IsNullOrEmpty(rowData.AudioPath))
                {
                    StringBuilder sb1 = SharedStringBuilder.Get();
                    // The unprefixed IdleAnim is used here, so the sound path is the same whether
                    // or not the entity rides a battle vehicle.
                    sb1.Append(rowData.AudioPath).Append('/').Append(rowData.IdleAnim);
                    string path = sb1.ToString();
                    _entity.Sound?.OverrideEmitter("Idle", path);
                }
                if(_idleFAnimDic.Count > 0)
                {
                    int specialWeapon = Entity.GetAttr(AttrType.AttrSpecialWeaponType);
                    string actionName;
                    // Lookup order: the entity's special weapon type first, then key 0 as the
                    // default. A missing or empty name at both keys logs the row id and returns
                    // before Idle is overridden as well.
                    if (!_idleFAnimDic.TryGetValue(specialWeapon, out actionName) || string.IsNullOrEmpty(actionName))
                    {
                        if (!_idleFAnimDic.TryGetValue(0, out actionName) || string.IsNullOrEmpty(actionName))
                        {
                            MDebug.singleton.AddErrorLog("PresentTable error, no default idleFAnim: Id=" + rowData.Id);
                            return;
                        }
                    }

                    sb = SharedStringBuilder.Get();
                    sb.Append(Entity.IsRideBattleVehicle ? "Mount_" : "").Append(actionName);
                    fAnim = sb.ToString();
                    if (Entity.IsRideBattleVehicle && fAnim.StartsWith("Mount_Paladin_"))
                    {
                        fAnim = fAnim.Replace("Mount_Paladin_", "Mount_Crusader_");
                    }
                }
                // A fashion idle replaces only Idle, not FIdle. It applies off battle vehicles,
                // for combined models wearing a real fashion item, and while not transfigured or
                // while the transfiguration keeps the fashion.
                if (!Entity.IsRideBattleVehicle && Entity.AttrComp.IsCombinedModel && Entity.AttrComp.EquipData.RealFashionItemID > 0
                    && (!Entity.IsTransfigured || Entity.IsTransfigureSaveFashion))
                {
                    FashionTable.RowData tableData = FashionTable.singleton.GetByFashionID(Entity.AttrComp.EquipData.RealFashionItemID);
                    if (tableData != null && !string.IsNullOrEmpty(tableData.IdleAnim))
                    {
                        anim = tableData.IdleAnim;
                    }
                }
                
                // Without an animator nothing is overridden, but the sound emitter and the
                // dictionary have already been updated above.
                if (_entity.Model.Ator != null)
                {
                    if (!string.IsNullOrEmpty(anim))
                    {
                        checkAnimHost(_entity.OverrideAnim("Idle", anim, null));
                    }
                    if (!string.IsNullOrEmpty(fAnim))
                    {
                        checkAnimHost(_entity.OverrideAnim("FIdle", fAnim, null));
                    }
                }
            }
        }

        /// <summary>
        /// A null result from OverrideAnim logs the NPC or monster name so the bad table row can be
        /// found. Other entity kinds log nothing.
        /// </summary>
        private void checkAnimHost(MAnimator.MAnimInfo animInfo)
        {
            if (animInfo == null)
            {
                if (Entity.IsNpc)
                {
                    MDebug.singleton.AddErrorLogF("NpcName: {0}", Entity.AttrNPC.NpcData.Name);
                }
                if (Entity.IsMonster)
                {
                    MDebug.singleton.AddErrorLogF("MonsterName: {0}", Entity.AttrMonster.EntityTableData.Name);
                }
            }
        }

        private void prepairAnim()
        {
            InitIdleFAnim();
            if (Entity.IsPubVehicle)
            {
            }
            else if (Entity.IsRideVehicle || Entity.IsRidePubVehicle)
            {
                char sexkey = Entity.AttrComp.IsMale ? 'M' : 'F';
                // prepairAnim 在这里有关坐骑的动作替换
                string action;
                // Private mounts take the action from the vehicle row through the rider helper.
                // Vehicle 1021064 is forced to the fixed HuaXueBan_Idle clip, and public vehicles
                // use their own row's action directly.
                if (!Entity.IsRidePubVehicle)
                {
                    action = MIBELIXVehicleAnimations20260917.Rider(Entity.VehicleCtrlComp.Row.Action, Entity, true);
                    if (Entity.VehicleCtrlComp.VehicleID == 1021064) action = "HuaXueBan_Idle";
                }
                else
                    action = Entity.PubVehicle.VehicleRow.Action;

                StringBuilder sb = SharedStringBuilder.Get();
                // A male with action "Ride_Idle" gets "Common_M_Ride_Idle". The same clip is set
                // for both Idle and FIdle.
                sb.Append("Common_").Append(sexkey).Append('_').Append(action);
                string path = sb.ToString();
                _entity.OverrideAnim("Idle", path, null);
                _entity.OverrideAnim("FIdle", path, null);
            }
            else
            {
                PresentTable.RowData rowData = _entity.AttrComp.PresentDataView;
                // An empty IdleAnim skips the default clips and the selfie and shooting poses
                // alike.
                if (!string.IsNullOrEmpty(rowData.IdleAnim))
                {
                    prepairDefaultAnim();
                    // 玩家自己的拍照状态
                    if (!MGameContext.singleton.IsGameEditorMode && Entity.IsRole)
                    {
                        // This runs only for a role outside editor mode. The selfie clips follow
                        // the role's sex, and each passes SelfyIdle as the third argument.
                        string animPath = null;
                        if (((MRole)Entity).AttrRole.IsMale)
                        {
                            animPath = "Common_M_PaiZhao_01";
                            _entity.OverrideAnim(SELFY_IDLE_UP, animPath, "SelfyIdle");

                            animPath = "Common_M_PaiZhao_02";
                            _entity.OverrideAnim(SELFY_IDLE_MID, animPath, "SelfyIdle");

                            animPath = "Common_M_PaiZhao_03";
                            _entity.OverrideAnim(SELFY_IDLE_DOWN, animPath, "SelfyIdle");
                        }
                        else
                        {
                            animPath = "Common_F_PaiZhao_01";
                            _entity.OverrideAnim(SELFY_IDLE_UP, animPath, "SelfyIdle");

                            animPath = "Common_F_PaiZhao_02";
                            _entity.OverrideAnim(SELFY_IDLE_MID, animPath, "SelfyIdle");

                            animPath = "Common_F_PaiZhao_03";
                            _entity.OverrideAnim(SELFY_IDLE_DOWN, animPath, "SelfyIdle");
                        }

                        //射击姿态
                        animPath = "Common_M_QiangTanDengLu_Idle03";
                        // The shooting clips always come from the Common_M set, whatever the
                        // role's sex.
                        _entity.OverrideAnim(SHOOT_IDLE_UP, animPath, "ShootIdle");

                        animPath = "Common_M_QiangTanDengLu_Idle02";
                        _entity.OverrideAnim(SHOOT_IDLE_MID, animPath, "ShootIdle");

                        animPath = "Common_M_QiangTanDengLu_Idle01";
                        _entity.OverrideAnim(SHOOT_IDLE_DOWN, animPath, "ShootIdle");
                    }
                }
            }
        }
    }
}
