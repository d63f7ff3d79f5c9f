/// <summary>
/// FileName: MPlatformHUDComponent.cs
/// CreateTime: Thu, 26 Mar 2020 10:28:51 +0800
/// Description: 聚宝盆HUD
/// </summary>
using ZalnoRel;
using ZalnoRel.HUDMesh;
using MoonCommonLib;
using MoonSerializable.HUDMesh;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// A HUD element above an entity that shows a text label and a background sprite. It draws its
    /// sprite into the blood HUD mesh and its text into the name HUD mesh. Both the text colour and
    /// the sprite follow the entity's floor tier.
    /// </summary>
    internal sealed class MPlatformHUDComponent : MBaseHUDComponent
    {
        public override uint ID
        {
            get { return MUUID<MPlatformHUDComponent>.UUID; }
        }

        protected override MHUDSpriteMesh SpriteMesh
        {
            get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.BloodHUDMesh; }
        }
        protected override MHUDTextMesh TextMesh
        {
            get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.NameHUDMesh; }
        }
        /// <summary>
        /// Obtained in OnAttachToHost, or lazily in OnDungeonLifeChange. It is set to null in
        /// OnDetachFromHost.
        /// </summary>
        private MTextData NameTextData { get; set; }
  
        /// <summary>
        /// Loaded from Text_Config_Name. Released either on detach or when a life-change event
        /// hides the label, then nulled so it is never released twice.
        /// </summary>
        private MTextConfigData _textConfigData;
        private const string Text_Config_Name = "UI/HUDMeshDatas/HUDTextConfigData/PlatformTxt";

        /// <summary>
        /// Places the element 2.3 units up the y axis.
        /// </summary>
        protected override Vector3 Offset { get; } = new Vector3(0f, 2.3f, 0f);

        /// <summary>
        /// Taken from MCommonObjectPool, so it must go back through Release. It is nulled after
        /// each release; OnUpdateContext and OnDungeonLifeChange take a new one when it is null.
        /// </summary>
        private HUDSpriteData _pvpLifeBgData;

        private MEventHandler _onDungeonLifeChange;
        private MEventHandler _onDailyActivityInfoUpdate;

        /// <summary>
        /// Tier colours: low for displayed floors 1–2, middle for 3–4, high for 5 and up. Each
        /// channel is divided by 255 to map 0–255 onto Unity's 0–1 range.
        /// </summary>
        static readonly Color _highFloorColor = new Color(225f / 255f, 174f / 255f, 86f / 255f);
        static readonly Color _middleFloorColor = new Color(203f / 255f, 94f / 255f, 229f / 255f);
        static readonly Color _lowFloorColor = new Color(96f / 255f, 170f / 255f, 226f / 255f);

        public MPlatformHUDComponent()
        {
            // The handlers are built once so the same instances reach both the register and the
            // remove calls, which lets removal match the registration.
            _onDungeonLifeChange = new MEventHandler(new EventCallbackHandler(OnDungeonLifeChange));
            _onDailyActivityInfoUpdate = new MEventHandler(new EventCallbackHandler(OnDailyActivityInfoUpdate));
        }

        /// <summary>
        /// Photo mode hides the element whatever the base says. Otherwise all of these must hold:
        /// the base result is true, a current stage exists, that stage is RingPre, and
        /// IsPlatformStart is set. For example, a visible base in any other stage still returns
        /// false.
        /// </summary>
        protected override bool IsVisible
        {
            get
            {
                var res = base.IsVisible;

                if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode)
                    return false;

                if (res)
                {
                    var curStage = MSingleton<MStageMgr>.singleton.CurrentStage;
                    if (null == curStage ||
                        EMStage.RingPre != curStage.Stage ||
                        !MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.IsPlatformStart)
                        res = false;
                }

                return res;
            }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            NameTextData = GetTextData();
            NameTextData.Visible = false;
            var _sb = SharedStringBuilder.Get();
            // Floor is treated as zero-based, so Floor 0 shows "1F" and Floor 4 shows "5F".
            NameTextData.Context = _sb.AppendFormat("{0}F", (Entity.AttrRole.Floor + 1).ToString()).ToString();
            _textConfigData = GetTextConfig(Text_Config_Name);
            NameTextData.SetDataByConfig(_textConfigData);


            var selfEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            bool sameTeam = false;

            if (null != selfEntity)
            {
                sameTeam = MEntityMgr.IsEnemy(selfEntity.AttrComp.FightGroup, Entity.AttrComp.FightGroup);
            }

            // The background is 39 by 50. Its sprite tier comes from GetBgSprite.
            _pvpLifeBgData = MCommonObjectPool<HUDSpriteData>.Get();
            _pvpLifeBgData.spriteName = GetBgSprite();
            _pvpLifeBgData.position = Vector3.zero;
            _pvpLifeBgData.size = new Vector2(39, 50);
        }

        /// <summary>
        /// Returns the pooled sprite and the text config after the base detach. NameTextData is
        /// only dropped here, not released.
        /// </summary>
        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();

            NameTextData = null;
            if (_pvpLifeBgData != null)
            {
                MCommonObjectPool<HUDSpriteData>.Release(_pvpLifeBgData);
                _pvpLifeBgData = null;
            }

            if (null != _textConfigData)
            {
                ReleaseTextConfig(_textConfigData);
                _textConfigData = null;
            }
        }

        /// <summary>
        /// The dungeon-life event is registered through RegisterEvent, and the daily-activity
        /// update through the global event manager. EventUnsubscribe removes the same two pairs
        /// with the same handler instances.
        /// </summary>
        protected override void EventSubscribe()
        {
            base.EventSubscribe();

            RegisterEvent(MEventType.MEvent_DungeonLife_Change, _onDungeonLifeChange);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnDailyActivityUpdate, _onDailyActivityInfoUpdate);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            RemoveEventListener(MEventType.MEvent_DungeonLife_Change, _onDungeonLifeChange);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnDailyActivityUpdate, _onDailyActivityInfoUpdate);
        }

        /// <summary>
        /// Runs with the visibility computed for this update. The text's Visible flag is copied
        /// from isVisible on every call, visible or not.
        /// </summary>
        protected override void OnUpdateContext(bool isVisible)
        {
            if (isVisible)
            {
                // A hidden life-change event may have freed the sprite, so a fresh one is taken
                // from the pool here.
                if (_pvpLifeBgData == null)
                {
                    _pvpLifeBgData = MCommonObjectPool<HUDSpriteData>.Get();
                    _pvpLifeBgData.position = Vector3.zero;
                    _pvpLifeBgData.size = new Vector2(39, 50);
                }

                if (_pvpLifeBgData != null)
                {
                    _pvpLifeBgData.position.Set(_localPos.x, _localPos.y, _localPos.z);
                    _pvpLifeBgData.spriteName = GetBgSprite();
                    // The sprite is added to SpriteMesh on each visible update, placed at
                    // _localPos.
                    AddSprite(SpriteMesh, _pvpLifeBgData);

                    float yOffset = 9;
                    Color clearColor = GetColor();
                    NameTextData.TextColor = clearColor;
                    // The text sits 9 units above the sprite, scaled with it. For example, at
                    // _scale 1.5 it is 13.5 units higher.
                    NameTextData.Position = new Vector3(_localPos.x, _localPos.y + yOffset * _scale, _localPos.z);
                    NameTextData.Scale = _scale;
                }
            }

            NameTextData.Visible = isVisible;
        }

        /// <summary>
        /// Adds 1 to Floor and picks a tier. For example, Floor 3 gives 4, which is the middle
        /// colour; Floor 4 gives 5, which is the high colour.
        /// </summary>
        Color GetColor()
        {
            var lifeLv = Entity.AttrRole.Floor + 1;
            if (lifeLv <= 2)
            {
                return _lowFloorColor;
            }
            else if (lifeLv <= 4)
            {
                return _middleFloorColor;
            }
            else
            {
                return _highFloorColor;
            }
        }

        /// <summary>
        /// Uses the same thresholds as GetColor, so the sprite tier always matches the text colour.
        /// </summary>
        ESpriteName GetBgSprite()
        {
            var lifeLv = Entity.AttrRole.Floor + 1;
            if (lifeLv <= 2)
            {
                return ESpriteName.pvpSelfLifeBg1;
            }
            else if (lifeLv <= 4)
            {
                return ESpriteName.pvpSelfLifeBg2;
            }
            else
            {
                return ESpriteName.pvpSelfLifeBg3;
            }
        }

        #region Event

        /// <summary>
        /// Shows the element only when the event is not hidden and the stage is RingPre;
        /// IsPlatformStart is not checked here. On the shown path, e.life replaces the "nF" label
        /// set at attach, and any text data, config or sprite freed earlier is recreated. On the
        /// hidden path, the text is only made invisible and is kept, while the config and sprite
        /// are released.
        /// </summary>
        void OnDungeonLifeChange(IEventArg args)
        {
            var e = args as MDungeonLifeChangeArgs;
            var curStage = MSingleton<MStageMgr>.singleton.CurrentStage;
            if (!e.hide && null != curStage && EMStage.RingPre == curStage.Stage)
            {
                if (null == NameTextData)
                {
                    NameTextData = GetTextData();
                    _textConfigData = GetTextConfig(Text_Config_Name);
                    NameTextData.SetDataByConfig(_textConfigData);
                }

                NameTextData.Visible = true;
                NameTextData.Context = e.life;

                if (_pvpLifeBgData == null)
                {
                    _pvpLifeBgData = MCommonObjectPool<HUDSpriteData>.Get();
                    _pvpLifeBgData.position = Vector3.zero;
                    _pvpLifeBgData.size = new Vector2(39, 50);
                }

                _pvpLifeBgData.spriteName = GetBgSprite();
            }
            else
            {
                if(NameTextData != null)
                    NameTextData.Visible = false;

                if (_textConfigData != null)
                {
                    ReleaseTextConfig(_textConfigData);
                    _textConfigData = null;
                }

                if (_pvpLifeBgData != null)
                {
                    MCommonObjectPool<HUDSpriteData>.Release(_pvpLifeBgData);
                    _pvpLifeBgData = null;
                }
            }
        }

        /// <summary>
        /// Runs only when the Lua table "ModuleMgr.DailyTaskMgr" exists. It then calls the Lua
        /// function and stores its bool in PlayerDungeonsInfo.IsPlatformStart, which IsVisible
        /// reads. If the table is absent, the flag keeps its old value.
        /// </summary>
        void OnDailyActivityInfoUpdate(IEventArg e)
        {
            var dailyMgrRef = MSingleton<MGame>.singleton.LuaEngine.GetTable("ModuleMgr.DailyTaskMgr", false);
            if ((LuaInterface.LuaBaseRef)dailyMgrRef != (LuaInterface.LuaBaseRef)null)
            {
                // 聚宝盆小游戏标识
                var isPlatformStart = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<bool>
                    ("ModuleMgr.DailyTaskMgr.IsPlatFormStart");
                MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.IsPlatformStart = isPlatformStart;
            }
        }
        
        #endregion
    }
}
