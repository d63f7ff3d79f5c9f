
/*
 * Draws a monster's overhead HUD: an HP bar, a rank tag for MVP and mini monsters, a row of affix
 * sprites, the name and an optional owner name. On attach, the entity name is split at '=' into
 * name and owner, pooled bar and sprite data are fetched, and per-type always-show flags are
 * rebuilt from the unit level or table data. Events keep state current: HP changes update the bar
 * value, a ShowHUD event latches _enterHatredVisible until the next attach, and fight group
 * changes recolour the tag. IsVisible and the IsVisibleName and IsVisibleHPBar checks decide what
 * OnUpdateContext draws, and detach returns the pooled data.
 */
using UnityEngine;
using MoonCommonLib;
using MoonSerializable.HUDMesh;
using ZalnoRel.HUDMesh;

namespace ZalnoRel
{
    /// <summary>
    /// 怪物的信息显示
    /// </summary>
    internal sealed class MMonsterHUDComponent : MBaseHUDComponent
    {
        /// <summary>
        /// Indices into _alwaysShowHud. Table values are 1-based, so a value n sets index n-1; for
        /// example, 3 sets NoHPBar. Count sizes the array.
        /// </summary>
        private enum HUDType
        {
            HPBar = 0,
            SpriteName,
            NoHPBar,
            NoSpriteName,
            Count,
        }

        public override uint ID { get { return MUUID<MMonsterHUDComponent>.UUID; } }
        protected override MHUDSpriteMesh SpriteMesh { get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.BloodHUDMesh; } }
        protected override MHUDTextMesh TextMesh { get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.NameHUDMesh; } }

        private MTextData NameTextData
        {
            get;
            set;
        }

        private MTextData OwnerNameTextData
        {
            get;
            set;
        }

        /// <summary>
        /// Per-type force flags, rebuilt by SetAlwaysHUD on every attach.
        /// </summary>
        private bool[] _alwaysShowHud = new bool[(int)HUDType.Count];

        /// <summary>
        /// True when any flag is set, including a "No" flag. So a monster whose only flag is
        /// NoHPBar still passes IsVisible without being targeted.
        /// </summary>
        private bool _alwaysShowHudLogicOr = false;

        /// <summary>
        /// Set by the ShowHUD event and reset only in OnAttachToHost.
        /// </summary>
        private bool _enterHatredVisible;

        private MTextConfigData _textConfigData;
        private const string Text_Config_Name = "UI/HUDMeshDatas/HUDTextConfigData/MonsterName";

        protected override Vector3 Offset { get; } = new Vector3(0f, -0.3f, 0f);

        private HUDBarData _hpBarData;
        private HUDSpriteData _identicationData;
        /// <summary>
        /// One entry per affix id, laid out in a row above the bar.
        /// </summary>
        private HUDSpriteData[] _affixSpriteData;

        //是否有归属者
        private bool haveOwner = false;
        /// <summary>
        /// Before scaling, affixes start 25 units left and step 10 per affix; for example, the
        /// third affix (i=2) sits at -5.
        /// </summary>
        private readonly int affixPosXStartPos = -25;
        private readonly int affixPosYStartPos = 11;

        private MEventHandler _onHPChange;
        private MEventHandler _onSetVisiable;
        private MEventHandler _onFightGroupChange;

        /// <summary>
        /// The handlers are built once, so register and remove use the same delegate instances.
        /// </summary>
        public MMonsterHUDComponent()
        {
            _onHPChange = new MEventHandler(onHPChange);
            _onSetVisiable = new MEventHandler(onSetVisiable);
            _onFightGroupChange = new MEventHandler(onFightGroupChange);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _enterHatredVisible = false;
            // A name like "Wolf=Hunter" shows Wolf with Hunter on a line below. A name with no '='
            // or with more than one '=' gets no owner line, and the first part is always the name.
            string[] nameSplit = Entity.AttrComp.Name.Split('=');
            NameTextData = GetTextData();
            NameTextData.Visible = false;
            NameTextData.Context = nameSplit[0];
            _textConfigData = GetTextConfig(Text_Config_Name);
            NameTextData.SetDataByConfig(_textConfigData);
            // Owner text data is always fetched so OnUpdateContext can set its Visible without a
            // null check. It is filled only when there is an owner, and it reuses the monster name
            // config.
            OwnerNameTextData = GetTextData();

            if (nameSplit.Length == 2)
            {
                haveOwner = true;
                OwnerNameTextData.Visible = false;
                OwnerNameTextData.Context = nameSplit[1];
                OwnerNameTextData.SetDataByConfig(_textConfigData);
            }
            else
            {
                haveOwner = false;
            }

            
            _hpBarData = MCommonObjectPool<HUDBarData>.Get();
            _hpBarData.bgSpriteName = ESpriteName.MonsterBarBgname;
            _hpBarData.barSpriteName = ESpriteName.MonsterBarName;
            // The bar starts at the current HP percent; later values come from HP change events.
            _hpBarData.Value = _entity.AttrComp.HPPercent;
            _hpBarData.bgPosition = Vector3.zero;
            _hpBarData.barPosition = Vector3.zero;
            _hpBarData.size = new Vector2(62, 7);
            _identicationData = MCommonObjectPool<HUDSpriteData>.Get();
            ROGameLibs.UnitTypeLevel unitTypeLevel = (ROGameLibs.UnitTypeLevel)Entity.GetUnitTypeLevel();
            SetAlwaysHUD(unitTypeLevel);
            _identicationData.spriteName = GetIdenticationSpriteName(unitTypeLevel);
            _identicationData.position = Vector3.zero;
            // This depends on the bar width set above: -10 - 62 * 0.5 = -41 before scaling.
            ModifyIdenticationDataOffsetX();
            _identicationData.size = new Vector2(22, 22);
            
            InintAndSetMonsterAffixSprits();
        }

        private void SetAlwaysHUD(ROGameLibs.UnitTypeLevel level)
        {
            // All flags are cleared first, since the same component can be attached to a new host.
            for (int i = 0; i < _alwaysShowHud.Length; i++)
            {
                _alwaysShowHud[i] = false;
            }
            _alwaysShowHudLogicOr = false;

            // MVP and mini bosses always show their name and bar; the "No" flags stay unset.
            if (level == ROGameLibs.UnitTypeLevel.kUnitTypeLevel_MVP || level == ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Mini)
            {
                _alwaysShowHud[(int)HUDType.HPBar] = true;
                _alwaysShowHud[(int)HUDType.SpriteName] = true;
                _alwaysShowHudLogicOr = true;
            }
            else
            {
                // A null anywhere in this chain leaves every flag false. Table values outside
                // 1..Count are ignored.
                var showArr = Entity?.AttrMonster?.EntityTableData?.AlwaysShowHud;
                if (showArr != null)
                {
                    foreach (var item in showArr)
                    {
                        if (item > 0 && item <= _alwaysShowHud.Length)
                        {
                            _alwaysShowHudLogicOr = true;
                            _alwaysShowHud[item - 1] = true;
                        }
                    }
                }
            }
        }

        public override void OnDetachFromHost()
        {
            NameTextData = null;
            OwnerNameTextData = null;
            MCommonObjectPool<HUDBarData>.Release(_hpBarData);
            _hpBarData = null;
            MCommonObjectPool<HUDSpriteData>.Release(_identicationData);
            _identicationData = null;
            ReleaseTextConfig(_textConfigData);
            _textConfigData = null;
            ReleaseMonsterAffixData();
            base.OnDetachFromHost();
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            // The fight group change is registered both on the entity and globally, so either
            // source triggers a recolour.
            RegisterEvent(MEventType.MEvent_HP_Change, _onHPChange);
            RegisterEvent(MEventType.MEvent_ShowHUD, _onSetVisiable);
            RegisterEvent(MEventType.MEvent_FIGHT_GROUP_Change, _onFightGroupChange);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_FIGHT_GROUP_Change, _onFightGroupChange);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_HP_Change, _onHPChange);
            RemoveEventListener(MEventType.MEvent_ShowHUD, _onSetVisiable);
            RemoveEventListener(MEventType.MEvent_FIGHT_GROUP_Change, _onFightGroupChange);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_FIGHT_GROUP_Change, _onFightGroupChange);
            base.EventUnsubscribe();
        }

        private void onFightGroupChange(IEventArg e)
        {
            SetColorByFightGroup();
        }

        private void onSetVisiable(IEventArg args)
        {
            _enterHatredVisible = true;
        }

        private void onHPChange(IEventArg args)
        {
            MPercentEventArgs ea = args as MPercentEventArgs;
            _hpBarData.Value = ea.percent;
        }

        /// <summary>
        /// 初始化怪物词缀显示
        /// </summary>
        private void InintAndSetMonsterAffixSprits()
        {
            // The array length equals the affix count, so with no affixes the draw and release
            // loops do nothing. Every slot starts as sprite Others at position zero.
            MAttrMonster monsterAttr = Entity.AttrComp as MAttrMonster;
            if (monsterAttr.MonsterAffixIds.Count < 0)
                return;
            _affixSpriteData = new HUDSpriteData[monsterAttr.MonsterAffixIds.Count];
            for (int i = 0; i < _affixSpriteData.Length; i++)
            {
                _affixSpriteData[i] = MCommonObjectPool<HUDSpriteData>.Get();
                _affixSpriteData[i].spriteName = ESpriteName.Others;
                _affixSpriteData[i].position = Vector3.zero;
                _affixSpriteData[i].offsetX = affixPosXStartPos + 10*i;
                _affixSpriteData[i].size = new Vector2(15, 14);
            }
        }

        /// <summary>
        /// 释放怪物词缀spritedata
        /// </summary>
        private void ReleaseMonsterAffixData()
        {
            // This expects the array built in OnAttachToHost.
            for (int i = 0; i < _affixSpriteData.Length; i++)
            {
                MCommonObjectPool<HUDSpriteData>.Release(_affixSpriteData[i]);
                _affixSpriteData[i] = null;
            }
            _affixSpriteData = null;
        }

        /// <summary>
        /// Only MVP and mini levels get a tag; every other level gets Empty, which OnUpdateContext
        /// skips.
        /// </summary>
        private static ESpriteName GetIdenticationSpriteName(ROGameLibs.UnitTypeLevel unitTypeLevel)
        {
            ESpriteName spriteName = ESpriteName.Empty;
            switch (unitTypeLevel)
            {
                case ROGameLibs.UnitTypeLevel.kUnitTypeLevel_MVP:
                    spriteName = ESpriteName.MvpHUDTagSpriteName;
                    break;
                case ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Mini:
                    spriteName = ESpriteName.MiniHUDTagSpriteName;
                    break;

                default:
                    spriteName = ESpriteName.Empty;
                    break;
            }
            return spriteName;
        }

        protected override bool IsVisible
        {
            get
            {
                bool res = base.IsVisible;
                if (res)
                {
                    // Any one reason is enough: the latched ShowHUD event, any always-show flag,
                    // or being targeted. An invalid entity then turns the result off.
                    res = (_enterHatredVisible || _alwaysShowHudLogicOr) || IsTarget();
                    if (res && !MEntity.ValideEntity(_entity))
                    {
                        res = false;
                    }
                }

                // This photo-mode check runs whatever the earlier result was.
                if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode && !MSingleton<MPlayerInfo>.singleton.IsMatchCameraShowMode(CameraShowType.PlayerName))
                {
                    res = false;
                }

                return res;
            }
        }

        /// <summary>
        /// While spectating, a target chosen by the watched player counts as well as the local
        /// player's target.
        /// </summary>
        private bool IsTarget()
        {
            if (MSingleton<MPlayerInfo>.singleton.IsWatchWar)
            {
                MEntity watchEntity = MSingleton<MEntityMgr>.singleton.GetEntity(MSingleton<MPlayerInfo>.singleton.WatchFocusPlayerId, true);
                if (watchEntity != null && watchEntity.Target == _entity)
                    return true;
            }

            return MSingleton<MEntityMgr>.singleton.PlayerEntity != null && MSingleton<MEntityMgr>.singleton.PlayerEntity.Target == _entity;
        }

        private bool IsVisibleName
        {
            // The name shows when forced or targeted, but NoSpriteName overrides both.
            get => (_alwaysShowHud[(int)HUDType.SpriteName] || IsTarget()) && !_alwaysShowHud[(int)HUDType.NoSpriteName];

        }

        private bool IsVisibleHPBar
        {
            get
            {
                // A mercenary's HP bar is visible only to the player whose UID owns it.
                if (Entity.IsMercenary && Entity.AttrMonster != null)
                {
                    if (Entity.AttrMonster.OwnerUID != MSingleton<MPlayerInfo>.singleton.UID)
                    {
                        return false;
                    }
                }
                // Unlike the name, the bar is also enabled by the ShowHUD latch; NoHPBar overrides
                // every reason.
                return (_enterHatredVisible || _alwaysShowHud[(int)HUDType.HPBar] || IsTarget()) && !_alwaysShowHud[(int)HUDType.NoHPBar]; ;
            }
        }

        private void ModifyIdenticationDataOffsetX()
        {
            // The tag sits 10 units left of the bar's left edge. With bar width 62 that gives -10
            // - 31 = -41 before scaling.
            _identicationData.offsetX = -10 - _hpBarData.size.x * 0.5f;
        }

        protected override void OnUpdateContext(bool isVisible)
        {
            if (isVisible)
            {
                //血条
                float roleModelBgOffsetY = 0f;

                if (IsVisibleHPBar)
                {
                    // AddSpriteBar takes the running Y offset by ref, so whatever it changes
                    // carries over to where the name lines are placed.
                    AddSpriteBar(_hpBarData, ref roleModelBgOffsetY);
                }

                //怪物标识
                if (_identicationData.spriteName != ESpriteName.Empty) 
                {
                    // The tag and the affixes take their y from the bar background position rather
                    // than from _localPos.
                    _identicationData.position.Set(_localPos.x + _identicationData.offsetX * _scale, _hpBarData.bgPosition.y, _localPos.z);
                    AddSprite(SpriteMesh, _identicationData);
                }

                //怪物词缀
                for (int i = 0; i < _affixSpriteData.Length; i++)
                {
                    if (_affixSpriteData[i].spriteName != ESpriteName.Empty)
                    {
                        // Affixes sit 11 scaled units off the bar row's y.
                        _affixSpriteData[i].position.Set(_localPos.x + _affixSpriteData[i].offsetX * _scale, _hpBarData.bgPosition.y + affixPosYStartPos * _scale, _localPos.z);
                        AddSprite(SpriteMesh, _affixSpriteData[i]);
                    }
                }

                // 名字
                if (IsVisibleName)
                {
                    NameTextData.Visible = true;
                    roleModelBgOffsetY -= NameTextData.Size * 0.5f * _scale;
                    NameTextData.Position = new Vector3(_localPos.x, _localPos.y + roleModelBgOffsetY, _localPos.z);
                    NameTextData.Scale = _scale;

                    if (haveOwner)
                    {
                        OwnerNameTextData.Visible = true;
                        // The owner line sits one full owner line height below the name's centre.
                        roleModelBgOffsetY -= OwnerNameTextData.Size * _scale;
                        OwnerNameTextData.Position = new Vector3(_localPos.x, _localPos.y + roleModelBgOffsetY, _localPos.z);
                        OwnerNameTextData.Scale = _scale;
                    }
                    else
                    {
                        OwnerNameTextData.Visible = false;
                    }
                }
                else
                {
                    NameTextData.Visible = false;
                    OwnerNameTextData.Visible = false;
                }
            }
            else
            {
                NameTextData.Visible = false;
                OwnerNameTextData.Visible = false;
            }
        }

        protected override void SetNameColor(ENameColorEnum color)
        {
            base.SetNameColor(color);

            NameTextData.TextColor = getNameLabColorByEnum(color);
            if (haveOwner)
            {
                // The owner name is always yellow, whatever colour is passed in.
                OwnerNameTextData.TextColor = getNameLabColorByEnum(ENameColorEnum.ownerYellow);
            }
        }

        protected override void SetBarColor(ESpriteName color)
        {
            base.SetBarColor(color);

            // The colour is applied by swapping the bar's fill sprite.
            _hpBarData.barSpriteName = color;
        }
    }
}
