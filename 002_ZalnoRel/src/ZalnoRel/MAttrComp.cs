/*
 * Holds an entity's display and combat attributes and pushes their changes out to events, the Lua
 * UI layer and the model. HP, SP and their maxima go through setters that each schedule one short
 * timer. The timer callbacks then fire HP/MP change events and call Lua for the player, bosses,
 * owned mercenaries and the current target. OnStateSync is the bulk entry point: it applies a
 * synced attribute dictionary to the typed properties and, outside solo mode, mirrors every entry
 * into the map that GetAttr reads. The shown look starts from a real present row, which a
 * transfigure id and, above that, a shapeshift id can override; most equipment setters write into
 * one MEquipData and refresh the model only when a value changed.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using MoonCommonLib;
using Unity;
using ROGameLibs;
using UnityEngine;
using TALNEVEX;
using AttrType = TALNEVEX.AttrType;


namespace ZalnoRel
{
	//属性组件
	public class MAttrComponent : MComponent
	{
		protected ulong _uid;
		protected string _name;
		protected string _prefab;
		protected bool _isDead;
		protected int _level;
		protected EntitySpecies _species;
		protected EntityTable.RowData _entityData;
		private MEventHandler _onFreezeChange;
		private MEventHandler _onHidingChange;
		/// <summary>
		/// The timer callbacks are stored once in the constructor, so each SetTimer call reuses the
		/// same delegate instead of building a new one.
		/// </summary>
		private MTimerMgr.TimerEventHandler _onRefreshHp;
		private MTimerMgr.TimerEventHandler _onRefreshSp;

		public MAttrComponent()
		{
			_onHidingChange = new MEventHandler(OnHidingChange);
			_onFreezeChange = new MEventHandler(OnFreezeChange);
			_onRefreshHp = onRefreshHp;
			_onRefreshSp = onRefreshSp;
		}
		public override uint ID
		{
			get
			{
				return MUUID<MAttrComponent>.UUID;
			}
		}

		public virtual EntityTable.RowData EntityTableData
		{
			get { return _entityData; }
			set
			{
				_entityData = value;
				// MiniMapIcon is copied here, so it follows the most recent row assigned.
				this.MiniMapIcon = _entityData.MiniMapIcon;
			}
		}

		public int EntityID
		{
			// 0 when no row has been assigned.
			get { return _entityData != null ? _entityData.Id : 0; }
		}

		public ulong UID
		{
			get {
				return _uid; }
			set {
				_uid = value;
			}
		}

		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Prefab
		{
			get { return _prefab; }
		}

		// 是否死亡
		public bool IsDead
		{
			get { return _isDead; }
			set { _isDead = value; }
		}

		// 等级
		public int Level
		{
			get { return _level; }
			set
			{
				_level = value;
				// Every assignment, even of the same value, runs the target and mercenary updates
				// in OnRefreshLevel.
				this.OnRefreshLevel();
			}
		}

		public int DisplayWeight { get; set; } = 0;

		public bool IsSelfMgrEntity
		{
			get { return _isSelfMgrEntity; }
			set { _isSelfMgrEntity = value; }
		}

		public EntitySpecies Species
		{
			get { return _species; }
		}

		public int MiniMapIcon
		{
			get;
			protected set;
		}

		// 阵营
		public int FightGroup
		{
			get { return _fightGroup; }
			// The event fires on every assignment, even when the group is unchanged.
			set { _fightGroup = value; MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_FIGHT_GROUP_Change, Entity); }
		}

		//当前人物跑步速度的真实值
		public float RunSpeed
		{
			// The attribute stores speed scaled by 100, so a value of 600 gives 6.0.
			get { return GetAttr(AttrType.AttrBasicMoveSpdFinal)/ 100.0f; }
		}

		public float RealRunSpeed
		{
			get { return PresentDataReal.BaseRunSpeed; }
		}

		//当前速度的修正值，无视is monster
		public float RunAtorSpeed
		{
			get
			{
				if (Entity.IsEagle)
				{
					return 1.0f;
				}
				// Ratio of the current speed to the base speed of the real look. Example: base 5.0
				// and a move attribute of 600 give 6.0 / 5.0 = 1.2; while riding, a vehicle
				// attribute of 500 gives 1.0. A base of 0 or less yields 1.0 rather than dividing
				// by it.
				return PresentDataReal.BaseRunSpeed > 0 ? VehicleOrRunSpeed / PresentDataReal.BaseRunSpeed : 1.0f;
			}
		}

		public float VehicleSpeed
		{
			get { return GetAttr(AttrType.AttrSpecialVehicleSpd) / 100.0f; }
		}

		public float BattleVehicleSpeed
		{
			get { return GetAttr(AttrType.AttrSpecialBattleVehicleSpd) / 100.0f; }
		}

		public float VehicleOrRunSpeed
		{
			get
			{
				// With no host entity the run speed is used.
				if (Entity != null)
				{
					if (Entity.IsRideVehicle)
					{
						return VehicleSpeed;
					}
				}
				return RunSpeed;
			}
		}

		private void SetHpTimer()
		{
			// A non-zero token means a refresh is already pending, so several HP or MaxHP changes
			// within 0.01 s collapse into one onRefreshHp call, which then reads the latest
			// values.
			if (_refreshHpToken == 0)
			{
				_refreshHpToken = MTimerMgr.singleton.SetTimer(0.01f, _onRefreshHp);
			}
		}

		private void SetSpTimer()
		{
			if (_refreshSpToken == 0)
			{
				_refreshSpToken = MTimerMgr.singleton.SetTimer(0.01f, _onRefreshSp);
			}
		}

		// 最大生命
		public int MaxHP
		{
			get { return _maxHp; }
			// Only an actual change schedules a refresh.
			set { if (_maxHp != value) { _maxHp = value; SetHpTimer(); } }
		}

		// 最大精力
		public int MaxSP
		{
			get { return _maxSp; }
			set { if (_maxSp != value) { _maxSp = value; SetSpTimer(); } }
		}

		// 生命
		public int HP
		{
			get { return _hp; }
			set { if (_hp != value) { _hp = value; SetHpTimer(); } }
		}

		private void onRefreshHp(uint token, object[] args)
		{
			// The token is cleared first, so a change made by any handler below schedules a new
			// refresh instead of being dropped.
			_refreshHpToken = 0;
			if (Entity == null)
			{
				return;
			}

			var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;

			// The arg comes from an event pool; HPPercent is read at fire time, after all pending
			// changes have landed.
			MPercentEventArgs e = MEventPool<MPercentEventArgs>.GetEvent();
			e.percent = HPPercent;
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_HP_Change, Entity, e);
			if(Entity.IsPlayer && !MSingleton<MGameContext>.singleton.IsGameEditorMode)
			{
				MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<float>("Data.PlayerInfoModel", "setHPPercent", HPPercent);
			}

			MAttrMonster t = Entity.AttrComp as MAttrMonster;
			if (t != null)
			{
				// Only BOSS, MVP and Mini rank monsters report raw HP and MaxHP to Lua.
				UnitTypeLevel level = (UnitTypeLevel)t.GetMonsterUnitTypeLevel();
				if (level == UnitTypeLevel.kUnitTypeLevel_BOSS
					|| level == UnitTypeLevel.kUnitTypeLevel_MVP
					|| level == UnitTypeLevel.kUnitTypeLevel_Mini)
				{
					MSingleton<MGame>.singleton.LuaEngine.SendEventToLua("BossHPUpdate", Entity.UID, (int)level, this.HP, MaxHP);
				}
			}

			// A mercenary's HP goes to the mercenary UI only when the player is not in a team, its
			// table row is set and its OwnerUID matches the player's UID.
			if (Species == EntitySpecies.Entity_Mercenary)
			{
				if (!MSingleton<MPlayerInfo>.singleton.IsInTeam)
				{
					MAttrMercenary mercAttr = this as MAttrMercenary;
					if (mercAttr != null)
					{
						if (player != null)
						{
							if (mercAttr.MercenaryData != null)
							{
								if (mercAttr.OwnerUID == player.UID)
								{
									MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.MercenaryMgr.SetMercenaryHpInfo", mercAttr.MercenaryData.Id, this.HP, this.MaxHP);
								}
							}
						}
					}
				}
			}


			// Subclass hook; the base version handles arena stages.
			OnHPUpdate();

			if (!MSingleton<MGameContext>.singleton.IsGameEditorMode)
			{
				if (player != null)
				{
					var target = player.Target;
					// The target frame is updated only when this entity is the player's selected
					// target and not the player itself.
					if (target != null && target != player && target.UID == UID)
					{
						MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.PlayerInfoMgr.SetTargetHP", UID, HP, MaxHP);
					}
				}
			}
		}

		private void onRefreshSp(uint token, object[] args)
		{
			// Same flow as onRefreshHp, but without the boss branch or the subclass hook.
			_refreshSpToken = 0;
			if (Entity == null)
			{
				return;
			}
			MPercentEventArgs e = MEventPool<MPercentEventArgs>.GetEvent();
			e.percent = SPPercent;
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_MP_Change, Entity, e);
			if (Entity.IsPlayer && !MSingleton<MGameContext>.singleton.IsGameEditorMode)
			{
				MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<float>("Data.PlayerInfoModel", "setMPPercent", SPPercent);
			}

			if (Species == EntitySpecies.Entity_Mercenary)
			{
				if (!MSingleton<MPlayerInfo>.singleton.IsInTeam)
				{
					MAttrMercenary mercAttr = this as MAttrMercenary;
					if (mercAttr != null)
					{
						if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
						{
							if (mercAttr.MercenaryData != null)
							{
								if (mercAttr.OwnerUID == MSingleton<MEntityMgr>.singleton.PlayerEntity.UID)
								{
									MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.MercenaryMgr.SetMercenarySpInfo", mercAttr.MercenaryData.Id, this.SP, this.MaxSP);
								}
							}
						}
					}
				}
			}

			if (!MSingleton<MGameContext>.singleton.IsGameEditorMode)
			{
				if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
				{
					var target = MSingleton<MEntityMgr>.singleton.PlayerEntity.Target;
					if (target != null && target != MSingleton<MEntityMgr>.singleton.PlayerEntity && target.UID == UID)
					{
						MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.PlayerInfoMgr.SetTargetSP", UID, SP, MaxSP);
					}
				}
			}
		}

		protected void OnRefreshLevel()
		{
			var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
			// This part runs only when this entity is the player's current target.
			if (Entity != null && player != null && player.Target != null && Entity.UID == player.Target.UID)
			{
				if (Entity.AttrComp != null)
				{
					MAttrMonster t = Entity.AttrComp as MAttrMonster;
					if (t != null)
					{
						UnitTypeLevel level = (UnitTypeLevel)t.GetMonsterUnitTypeLevel();
						if (level == UnitTypeLevel.kUnitTypeLevel_Grass
							|| level == UnitTypeLevel.kUnitTypeLevel_Jewelry
							|| level == UnitTypeLevel.kUnitTypeLevel_Exp)
						{
							// Grass, Jewelry and Exp rank monsters leave the target frame as it
							// is; this return also skips the mercenary level update below.
							return;
						}
					}
				}
				// IsEnemy compares this entity's fight group with the player's.
				MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.PlayerInfoMgr.SetMainTarget", Entity.UID, Entity.Name, this._level,  Entity.IsRole, MEntityMgr.IsEnemy(this.FightGroup, player.AttrComp.FightGroup), Entity.IsNpc, Entity.IsCollection, Entity.IsMercenary);
			}

			if (Species == EntitySpecies.Entity_Mercenary)
			{
				if (!MSingleton<MPlayerInfo>.singleton.IsInTeam)
				{
					MAttrMercenary mercAttr = this as MAttrMercenary;
					if (mercAttr != null)
					{
						if (player != null)
						{
							if (mercAttr.MercenaryData != null)
							{
								if (mercAttr.OwnerUID == player.UID)
								{
									MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.MercenaryMgr.SetMercenaryLevelInfo", mercAttr.MercenaryData.Id, this.Level);
								}
							}
						}
					}
				}
			}
		}

		protected virtual void OnHPUpdate()
		{
			// Applies to the Role and Player species only, and only in scenes whose stage type is
			// Arena.
			if (Species == EntitySpecies.Entity_Role || Species == EntitySpecies.Entity_Player)
			{
				var sceneData = SceneTable.singleton.GetByID(MSingleton<MScene>.singleton.SceneID);
				if (sceneData != null)
				{
					if (sceneData.StageType == (int)EMStage.Arena)
					{
						MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<ulong,float>("ModuleMgr.PvpArenaMgr", "OnUpdateHP", UID, HPPercent);
					}
				}
			}
		}

		// 精力
		public int SP
		{
			get { return _sp; }
			set { if (_sp != value) { _sp = value; SetSpTimer(); } }
		}

		// 防御类型
		public int DefType
		{
			get { return _defType; }
			set { _defType = value; }
		}

		// 生命百分比
		public float HPPercent
		{
			// Example: HP 250 with MaxHP 1000 gives 0.25. MaxHP 0 yields 0, which is the state
			// right after Reset, when HP is 1 and MaxHP is 0.
			get { return MaxHP > 0 ? HP * 1.0f / MaxHP : 0; }
		}

		// 精力百分比
		public float SPPercent
		{
			get { return MaxSP > 0 ? SP * 1.0f / MaxSP : 0; }
		}

		// 变身
		public int TransfigureID
		{
			// A positive id swaps the displayed look to the present row of that entity. Zero or
			// less restores the real look. While a shapeshift is active, only the id is stored.
			get { return _transfigureId; }
			set
			{
				_transfigureId = value;
				if(value>0)
				{					
					////bug17142 排除知识本使用bug
					if (MEntity.ValideEntity(Entity) && Entity.IsPlayer)
					{
						MSingleton<MPlayerInfo>.singleton.IsAutoBattle = false;
					}
					// The id names an EntityTable row whose PresentID points at the look. If that
					// row is missing, the id stays stored but the shown look does not change.
					var data = EntityTable.singleton.GetById(value);//通过变身id找到对应的形象id，从而直接找到变身后的形象
					if (data != null && _shapeshiftId <= 0)
					{
						SetPresentDataView(PresentTable.singleton.GetById(data.PresentID));
						_prefab = PresentDataView.Prefab;
					}
				}
				else if (_shapeshiftId <= 0)
				{
					// Clearing the id with no shapeshift active returns to the real look.
					SetPresentDataView(null);
					_prefab = PresentDataReal.Prefab;
				}
			}
		}

		private void SetPresentDataView(PresentTable.RowData presentDataView)
		{
			_presentDataView = presentDataView;
			// When the view row is null, PresentDataView falls back to the real row, so gender
			// follows the look being shown: a prefab name containing _F_ counts as not male. The
			// flag is copied into the equipment data.
			_isMale = !(PresentDataView.Prefab.Contains("_F_"));
			if (_equipData != null)
			{
				_equipData.IsMale = _isMale;
			}
		}

		public int ShapeshiftID
		{
			get { return _shapeshiftId; }
			set
			{
				_shapeshiftId = value;
				// A shapeshift ranks above a transfigure: a positive id replaces the view whenever
				// its EntityTable row exists. An id with no row is stored but changes nothing
				// shown.
				if (value > 0)
				{
					var data = EntityTable.singleton.GetById(value);
					if (data != null)
					{
						SetPresentDataView(PresentTable.singleton.GetById(data.PresentID));
						_prefab = _presentDataView.Prefab;
					}
				}
				else if (_transfigureId > 0)
				{
					// Reassigning re-applies the stored transfigure look; the setter now sees no
					// shapeshift and swaps that view back in.
					TransfigureID = _transfigureId;
				}
				else
				{
					SetPresentDataView(null);
					_prefab = PresentDataReal.Prefab;
				}
			}
		}

		// 形象真实数据
		public PresentTable.RowData PresentDataReal
		{
			get { return _presentDataReal; }
			set
			{
				_presentDataReal = value;
				// A new real row changes the prefab and gender only when no transfigure or
				// shapeshift view overrides it; otherwise the override stays in force, and the new
				// row shows once the override is cleared.
				if (_presentDataView == null)
				{
					_prefab = value.Prefab;
					_isMale = !(PresentDataView.Prefab.Contains("_F_"));
					if (_equipData != null)
					{
						_equipData.IsMale = IsMale;
					}
				}
			}
		}

		// 形象显示数据
		public PresentTable.RowData PresentDataView
		{
			// The override row when one is set, else the real row.
			get { return _presentDataView != null ? _presentDataView : _presentDataReal; }
		}

		//通用待机动作路径
		public string CommonIdleAnimPath
		{
			get
			{
				// An empty IdleAnim is logged and gives an empty path instead of a clip lookup.
				if (string.IsNullOrEmpty(PresentDataView.IdleAnim))
				{
					MDebug.singleton.AddErrorLogF("PresentTable.IdleAnim没填，id是{0} @策划", PresentDataView.Id);
					return string.Empty;
				}
				return MAnimationMgr.singleton.GetClipPath(PresentDataView.IdleAnim);
			}
		}

		public DefaultEquipTable.RowData DefaultEquip
		{
			get { return EquipData.DefaultEquip; }
			set
			{
				EquipData.DefaultEquip = value;
				// Any non-null default equipment marks the entity as a combined model; null clears
				// the flag.
				_isCombinedModel = value != null;
			}
		}

		public MEquipData EquipData
		{
			get { return _equipData; }
		}

		public bool Hiding
		{
			get { return _hiding; }
			// Fires on every assignment without comparing with the old value.
			set { _hiding = value; MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_RefreshHideState, Entity); }
		}

		public bool IsCombinedModel
		{
			get { return _isCombinedModel; }
		}

		public bool IsMale
		{
			get { return _isMale; }
		}

		public bool Freezing
		{
			get { return _freezing; }
			set
			{
				_freezing = value;
				// Freezing sets the host's AtorSpeed to 0; unfreezing sets it to 1.0, not back to
				// any earlier value.
				Entity.AtorSpeed = value ? 0.0f : 1.0f;
			}
		}

		/// <summary>
		/// Writes the fields directly and bypasses the setters, so no timers, events or Lua calls
		/// fire. HP and SP go to 1 and their maxima to 0. The level, defence type, freeze flag and
		/// entity row are not touched here.
		/// </summary>
		public virtual void Reset()
		{
			if (_equipData != null)
			{
				_equipData.Reset();
			}
			_uid = 0;
			_name = null;
			_prefab = null;
			_isDead = false;
			_hp = 1;
			_sp = 1;
			_maxHp = 0;
			_maxSp = 0;
			_fightGroup = 0;
			_nameColor = 0;
			_transfigureId = 0;
			_shapeshiftId = 0;
			_presentDataReal = null;
			_presentDataView = null;
			_isCombinedModel = false;
			_canBeAttack = true;
			_hiding = false;
			_isSelfMgrEntity = false;
			_dictAttrValue.Clear();
			DisplayWeight = 0;
		}
		/// <summary>
		/// Attribute values by type, filled by OnStateSync outside solo mode and by SetAttr;
		/// GetAttr reads it only when not in editor mode.
		/// </summary>
		private Dictionary<AttrType, int> _dictAttrValue = new Dictionary<AttrType, int>(default(MEnum2Int<AttrType>));
		protected int _hp = 1;
		protected int _sp = 1;
		protected int _maxHp = 0;
		protected int _maxSp = 0;
		protected int _defType = 0;
		protected int _fightGroup = 0;
		protected int _nameColor = 0;
		protected bool _canBeAttack = true;
		protected bool _hiding = false;
		protected bool _freezing = false;
		protected int _transfigureId = 0;
		protected int _shapeshiftId = 0;
		protected PresentTable.RowData _presentDataReal = null;
		protected PresentTable.RowData _presentDataView = null;
		/// <summary>
		/// Created once for the instance; Reset clears its contents instead of replacing it.
		/// </summary>
		protected MEquipData _equipData = new MEquipData();
		protected bool _isCombinedModel = false;
		/// <summary>
		/// Timer tokens; 0 means no refresh is pending.
		/// </summary>
		private uint _refreshHpToken = 0;
		private uint _refreshSpToken = 0;
		private bool _isMale = false;

		public override void OnDetachFromHost()
		{
			// The fields are cleared before the base detach runs.
			Reset();
			base.OnDetachFromHost();
		}

		public override void OnAttachToHost(MObject hostObj)
		{
			base.OnAttachToHost(hostObj);
			// The tokens are zeroed so a value left from an earlier host cannot block new timers;
			// the entity is then pointed at this component.
			_refreshSpToken = _refreshHpToken = 0;
			Entity.AttrComp = this;
		}

		protected override void EventSubscribe()
		{
			// Freeze and hiding events arrive as toggle args and are routed to the Freezing and
			// Hiding setters.
			RegisterEvent(MEventType.MEvent_Freeze, _onFreezeChange);
			RegisterEvent(MEventType.MEvent_Hiding, _onHidingChange);
		}

		protected override void EventUnsubscribe()
		{
			RemoveEventListener(MEventType.MEvent_Freeze, _onFreezeChange);
			RemoveEventListener(MEventType.MEvent_Hiding, _onHidingChange);
		}

		public void OnStateSync(IDictionary<TALNEVEX.AttrType, int> dic)
		{
			int value;
			// Maxima are applied before current values. Each assignment only schedules the
			// deferred refresh, so the events see the final pair.
			if (dic.TryGetValue(AttrType.AttrBasicMaxHpFinal, out value))
			{
				MaxHP = value;
			}
			if (dic.TryGetValue(AttrType.AttrBasicHp, out value))
			{
				HP = value;
			}
			if (dic.TryGetValue(AttrType.AttrBasicMaxSpFinal, out value))
			{
				MaxSP = value;
			}
			if (dic.TryGetValue(AttrType.AttrBasicSp, out value))
			{
				SP = value;
			}
			if (dic.TryGetValue(AttrType.AttrSpecialDefType, out value))
			{
				DefType = value;
			}
			if (dic.TryGetValue(AttrType.AttrSpecialBaseLv, out value))
			{
				Level = value;
			}

			// Outside solo mode every synced entry, including those handled above, is copied into
			// the attribute map; in solo mode only the typed properties change.
			if (!MSingleton<MGameContext>.singleton.IsSoloMode)
			{
				var it = dic.GetEnumerator();
				while (it.MoveNext())
				{
					AttrType key = it.Current.Key;
					SetAttr(key, it.Current.Value);
				}
			}

			// A weapon type entry, whatever its value, fires a global event for the player and a
			// per-entity event for any entity.
			if (dic.TryGetValue(AttrType.AttrSpecialWeaponType, out value))
			{
				if (Entity.IsPlayer)
				{
					MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_WeaponTypeChanged);
				}
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_EntityWeaponTypeChanged, Entity);
			}
			if (dic.TryGetValue(AttrType.AttrSpecialFreeze, out value))
			{
				// Values above 0 switch the state on; 0 or less switch it off.
				Freezing = value > 0;
			}
			if (dic.TryGetValue(AttrType.AttrSpecialHiding, out value))
			{
				Hiding = value > 0;
			}
		}

		public Dictionary<AttrType, int> AttrList
		{
			get { return _dictAttrValue; }
		}

		public int GetAttr(AttrType type)
		{
			int value = 0;
			if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
			{
				// In editor mode attributes come from the native entity, and are 0 when it has
				// none.
				return Entity.cppEntity != null ? ROEntityUtility.GetAttr(Entity.cppObject, (ROGameLibs.AttrType)type) : 0;
			}
			else
			{
				// A missing type reads as 0.
				if (_dictAttrValue.TryGetValue(type, out value))
				{
					return value;
				}
				return value;
			}
		}

		public void SetAttr(AttrType type, int value)
		{
			// Inserts or overwrites; no events fire.
			_dictAttrValue[type] = value;
		}

		public void ClearAttr()
		{
			_dictAttrValue.Clear();
		}

		private void OnFreezeChange(IEventArg e)
		{
			MToggleEventArgs toggle = e as MToggleEventArgs;
			Freezing = toggle.toggle;
		}

		private void OnHidingChange(IEventArg e)
		{
			MToggleEventArgs toggle = e as MToggleEventArgs;
			Hiding = toggle.toggle;
		}

		public void SetWeaponEx(int itemId, bool fromBag = false)
		{
			// Only the bag slot is handled; with fromBag false the call has no effect.
			if (fromBag)
			{
				var old = _equipData.WeaponExItemIDFromBag;
				_equipData.WeaponExItemIDFromBag = itemId;
				if (old != _equipData.WeaponExItemIDFromBag && Entity != null)
				{
					Entity.ModelOrg.RefreshEquipData(this._equipData);
				}
			}
		}

		public void SetBeiLuZi(int effectId)
		{
			// An unchanged effect id returns early without a refresh.
			if (_equipData.BeiluziEffectId == effectId)
			{
				return;
			}
			_equipData.BeiluziEffectId = effectId;
			if (Entity != null)
			{
				Entity.ModelOrg.RefreshEquipData(this._equipData);
			}
		}

		public void SetWeapon(int itemId, bool fromBag = false)
		{
			// Same bag-only rule as SetWeaponEx.
			if (fromBag)
			{
				var old = _equipData.WeaponItemIDFromBag;
				_equipData.WeaponItemIDFromBag = itemId;
				if (old != _equipData.WeaponItemIDFromBag && Entity != null)
				{
					Entity.ModelOrg.RefreshEquipData(this._equipData);
				}
			}
		}

		public void SetHead(int headId)
		{
			var old = _equipData.HeadID;
			_equipData.HeadID = headId;
			if (old != _equipData.HeadID && Entity != null)
			{
				var uid = Entity.UID;
				var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
				// The head id does not go to the model; Lua is told only when the entity is the
				// player or the player's target.
				if (player != null && (player.UID == uid || (player.Target != null && player.Target.UID == uid)))
				{
					MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.HeadSelectMgr.UpdateHead", uid);
				}
			}
		}

		public void SetHeadIconFrame(int frame_id)
		{
			// Stored without a model refresh or any notification.
			_equipData.IconFrameID = frame_id;
		}

		public void SetHair(int hairStyleId)
		{
			var old = _equipData.HairStyleID;
			_equipData.HairStyleID = hairStyleId;
			if (old != _equipData.HairStyleID && Entity != null)
			{
				Entity.ModelOrg.RefreshEquipData(this._equipData);
			}
		}

		public void SetEye(int eyeId)
		{
			var old = _equipData.EyeID;
			_equipData.EyeID = eyeId;

			if (old != _equipData.EyeID && Entity != null)
			{
				Entity.ModelOrg.RefreshEquipData(_equipData);
			}
		}

		public void SetEyeColor(int eyeColorId)
		{
			var old = _equipData.EyeColorID;
			_equipData.EyeColorID = eyeColorId;
			if (old != _equipData.EyeColorID && Entity != null)
			{
				Entity.ModelOrg.RefreshEquipData(_equipData);
			}
		}

		public void SetFashion(int itemId, bool fromBag = false)
		{
			bool changed = false;
			if (fromBag)
			{
				var old = _equipData.FashionFromBagItemID;
				_equipData.FashionFromBagItemID = itemId;
				// Bag and non-bag fashion are separate slots; only the slot chosen by fromBag is
				// compared.
				changed = old != _equipData.FashionFromBagItemID;
			}
			else
			{
				var old = _equipData.FashionItemID;
				_equipData.FashionItemID = itemId;
				changed = old != _equipData.FashionItemID;
			}

			if (changed)
			{
				if (Entity != null)
				{
					Entity.ModelOrg.RefreshEquipData(this._equipData);
				}

				// On a change the fashion event fires even when no entity is attached, using this
				// component's own entity reference.
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_OnFashionChange, this._entity);
			}
		}

		public virtual void SetOrnament(int itemId, bool fromBag = false)
		{
			// An ornament id missing from OrnamentTable is ignored with no log; otherwise the
			// row's OrnamentType picks the slot.
			var data = OrnamentTable.singleton.GetByOrnamentID(itemId);
			if (data == null)
			{
				return;
			}
			var type = (ECombineMountPart)data.OrnamentType;
			SetOrnamentByType(type, itemId, fromBag);
		}

		public virtual void SetOrnamentByType(ECombineMountPart type,int itemId, bool fromBag = false)
		{
			bool changed = false;
			// Each part keeps a bag slot and a non-bag slot; changed is set only when the chosen
			// slot gets a different id.
			switch (type)
			{
				case ECombineMountPart.EHead:
					if (fromBag)
					{
						var old = _equipData.OrnamentHeadFromBagItemID;
						_equipData.OrnamentHeadFromBagItemID = itemId;
						changed = old != _equipData.OrnamentHeadFromBagItemID;
					}
					else
					{
						var old = _equipData.OrnamentHeadItemID;
						_equipData.OrnamentHeadItemID = itemId;
						changed = old != _equipData.OrnamentHeadItemID;
                    }            
					break;
				case ECombineMountPart.EFace:
					if (fromBag)
					{
						var old = _equipData.OrnamentFaceFromBagItemID;
						_equipData.OrnamentFaceFromBagItemID = itemId;
						changed = old != _equipData.OrnamentFaceFromBagItemID;
					}
					else
					{
						var old = _equipData.OrnamentFaceItemID;
						_equipData.OrnamentFaceItemID = itemId;
						changed = old != _equipData.OrnamentFaceItemID;
					}
					break;
				case ECombineMountPart.EMouth:
					if (fromBag)
					{
						var old = _equipData.OrnamentMouthFromBagItemID;
						_equipData.OrnamentMouthFromBagItemID = itemId;
						changed = old != _equipData.OrnamentMouthFromBagItemID;
					}
					else
					{
						var old = _equipData.OrnamentMouthItemID;
						_equipData.OrnamentMouthItemID = itemId;
						changed = old != _equipData.OrnamentMouthItemID;
					}					
					break;
				case ECombineMountPart.EBack:
					if (fromBag)
					{
						var old = _equipData.OrnamentBackFromBagItemID;
						_equipData.OrnamentBackFromBagItemID = itemId;
						changed = old != _equipData.OrnamentBackFromBagItemID;
					}
					else
					{
						var old = _equipData.OrnamentBackItemID;
						_equipData.OrnamentBackItemID = itemId;
						changed = old != _equipData.OrnamentBackItemID;
					}
					break;
				case ECombineMountPart.ETail:
					if (fromBag)
					{
						var old = _equipData.OrnamentTailFromBagItemID;
						_equipData.OrnamentTailFromBagItemID = itemId;
						changed = old != _equipData.OrnamentTailFromBagItemID;
					}
					else
					{
						var old = _equipData.OrnamentTailItemID;
						_equipData.OrnamentTailItemID = itemId;
						changed = old != _equipData.OrnamentTailItemID;
					}
					break;
				default:
					// An unknown part is logged and changed stays false, so nothing refreshes.
					MSingleton<MDebug>.singleton.AddErrorLogF("[MAttrComp] invalid type: {0}", type);
					break;
			}
			 
			if (changed && Entity != null)
			{
				Entity.ModelOrg.RefreshEquipData(this._equipData);
			}
		}

		public void SetOrnamentByIntType(int type, int itemId, bool fromBag = false )
		{
			// An int that matches no listed part reaches the logging default branch.
			SetOrnamentByType((ECombineMountPart)type, itemId, fromBag);
		}

		public void SetBuffHair(int hairStyleId)
		{
			// Kept apart from HairStyleID in the equipment data.
			var old = _equipData.BuffHairStyleID;
			_equipData.BuffHairStyleID = hairStyleId;
			if (old != _equipData.BuffHairStyleID && Entity != null)
			{
				Entity.ModelOrg.RefreshEquipData(this._equipData);
			}
		}

		// 时装更新
		public static void SetOrnamentFake(int itemId, MEquipData equipData, MModel model )
		{
			// Previews an ornament on a given model without touching any component: the passed
			// equipment data is copied into a pooled instance and only the copy changes. The
			// non-bag slot is always filled, and a missing ornament id is logged.
			var data = OrnamentTable.singleton.GetByOrnamentID(itemId);
			if (data == null)
			{
				MSingleton<MDebug>.singleton.AddErrorLog("OrnamentTable can't find id=" + itemId);
				return;
			}
			var type = (ECombineMountPart)data.OrnamentType;
			MEquipData tmpData = MActionObjectPool<MEquipData>.Get();
			tmpData.Copy(equipData);
			// An unlisted part leaves the copy equal to the input, and the model is still
			// refreshed with it.
			switch (type)
			{
				case ECombineMountPart.EHead:
					tmpData.OrnamentHeadItemID = itemId;
					break;
				case ECombineMountPart.EFace:
					tmpData.OrnamentFaceItemID = itemId;
					break;
				case ECombineMountPart.EMouth:
					tmpData.OrnamentMouthItemID = itemId;
					break;
				case ECombineMountPart.EBack:
					tmpData.OrnamentBackItemID = itemId;
					break;
				case ECombineMountPart.ETail:
					tmpData.OrnamentTailItemID = itemId;
					break;
			}
			if(model!=null)
				model.RefreshEquipData(tmpData);
			// The copy goes back to the pool right after the refresh, so it is valid only during
			// that call.
			MActionObjectPool<MEquipData>.Release(tmpData);
		}
		protected bool _isSelfMgrEntity = false;
	}

	public class MAttrMercenary : MAttrMonster
	{
		static MAttrMercenary()
		{
			// Registers how this subclass obtains its UUID, once per type.
			MUUID<MAttrMercenary>.SetGetUUID(MUUID<MAttrMercenary>.GetDefaultUUID);
		}

		public MAttrMercenary()
		{
			// The mercenary branches in the refresh callbacks test this species.
			_species = EntitySpecies.Entity_Mercenary;
		}

		public int Profession
		{
			get { return _profession; }
			set { _profession = value; }
		}

		public MercenaryTable.RowData MercenaryData
		{
			get;set;
		}

		private int _profession;
	}
}
