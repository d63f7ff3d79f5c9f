/*
 * Builds and lays out the overhead display for a role entity. The display holds HP and SP bars,
 * the name with an optional title suffix, a guild line with an icon, a tag icon and a Ring-stage
 * life counter with a background sprite. OnAttachToHost takes pooled bar, sprite and text data and
 * sets the starting name, colours and guild text. OnDetachFromHost returns everything to the pools
 * and nulls the fields. Event handlers registered in EventSubscribe update the shared fields: bar
 * values, base name, title id, guild objects and dungeon-life objects. OnUpdateContext then reads
 * those fields and stacks the elements downward from _localPos, using a running Y offset and a
 * shared leftward X offset.
 */
using Config;
using GameData;
using LinqTools;
using LitJson;
using MoonCommonLib;
using Protocol;
using SDKLib;
using System;
using System.Linq;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 角色信息面板
    /// </summary>
    internal sealed class MRoleHUDComponent : MBaseHUDComponent
    {
        #region Const Variables
        /// <summary>
        /// Pooled text configs, one per text line. Each is taken with GetTextConfig and goes back
        /// through ReleaseTextConfig, after which the field is set to null. The guild and
        /// dungeon-life configs are created and released by their handlers as those features switch
        /// on and off.
        /// </summary>
        private MoonSerializable.HUDMesh.MTextConfigData _textConfigData;
        private MoonSerializable.HUDMesh.MTextConfigData _textConfigData_guild;
        private MoonSerializable.HUDMesh.MTextConfigData _textConfigData_dungeonLife;
        
        //txtconfig路径
        private const string Text_Config_Name = "UI/HUDMeshDatas/HUDTextConfigData/RoleName";
        /// <summary>
        /// Resource paths passed to GetTextConfig when the guild line or the dungeon-life counter
        /// is first created; the role-name path above is loaded once in OnAttachToHost.
        /// </summary>
        private const string Text_Config_GuildName = "UI/HUDMeshDatas/HUDTextConfigData/GuildName";
        private const string Text_Config_DungeonLifeName = "UI/HUDMeshDatas/HUDTextConfigData/DungeonLifeName";

        /// <summary>
        /// Both bars are taken from the pool in OnAttachToHost and released in OnDetachFromHost.
        /// onHPChange, onMPChange and SetBarColor dereference them without checks, so they must
        /// exist whenever events are subscribed.
        /// </summary>
        private HUDBarData _hpBarData;
        private HUDBarData _mpBarData;

        //工会图标
        private HUDSpriteData _guildIconData = null;

        //标签图标
        private HUDSpriteData _tagIconData = null;

        //pvp生命圈背景
        private HUDSpriteData _pvpLifeBgData = null;

        //工会ICON显示起始偏移
        private const float GuildIconOffsetX = -17.5f;

        //副本生命圈UI图拉伸长度
        private const float DungeonLifeBgWidth = 30;
        #endregion

        #region Variables

        /// <summary>
        /// Set when a temporary name replaces the real one. While it is true, further temporary
        /// names are ignored and real name changes are only recorded, until onChangeNameToAttrName
        /// clears it.
        /// </summary>
        private bool _isUsingTempName = false;

        /// <summary>
        /// 用来存临时名字,用于副本中的假名字等等
        /// </summary>
        private string name;

        /// <summary>
        /// Each handler is wrapped once in the constructor, and the same delegate instance is
        /// handed to both registration and removal.
        /// </summary>
        private MEventHandler _onHPChange;
        private MEventHandler _onMPChange;
        private MEventHandler _onCampChange;
        private MEventHandler _onRoleNameColorChange;
        private MEventHandler _onRoleGuildMsgChange;
        private MEventHandler _onRoleNameChange;
        private MEventHandler _onDungeonLifeChange;
        private MEventHandler _onFightGroupChange;
        private MEventHandler _onSceneChange;
        private MEventHandler _onTempChangeName;
        private MEventHandler _onChangeNameToAttrName;
        private MEventHandler _onRoleTagChange;
	    private MEventHandler _onTitleChange;

        #endregion

        /// <summary>
        /// 是否显示工会名
        /// </summary>
        bool isShowGuildName = false;

        /// <summary>
        /// 是否显示pvp特殊HUD
        /// </summary>
        bool isShowDungeoniLife = false;

        /// <summary>
        /// 玩家的称号
        /// </summary>
        int titleId = 0;

        #region Override Properties

        public override uint ID => MUUID<MRoleHUDComponent>.UUID;
        /// <summary>
        /// Each element kind is drawn into its own mesh owned by the display-priority manager:
        /// guild icons, tag icons, and SpriteMesh, which receives the life-ring background. Text
        /// goes into TextMesh.
        /// </summary>
        private ZalnoRel.HUDMesh.MHUDSpriteMesh GuildSpriteMesh => MSingleton<MDisplayPriorityLevelMgr>.singleton.GuildHUDMesh;
        private ZalnoRel.HUDMesh.MHUDSpriteMesh TagSpriteMesh => MSingleton<MDisplayPriorityLevelMgr>.singleton.TagHUDMesh;
        protected override ZalnoRel.HUDMesh.MHUDSpriteMesh SpriteMesh => MSingleton<MDisplayPriorityLevelMgr>.singleton.BloodHUDMesh;
        protected override ZalnoRel.HUDMesh.MHUDTextMesh TextMesh => MSingleton<MDisplayPriorityLevelMgr>.singleton.NameHUDMesh;
        /// <summary>
        /// Text entries from GetTextData. NameTextData is created on attach. GuildTextData and
        /// DungeonTextData appear only once a guild or a Ring life counter applies. All three are
        /// set to null on detach.
        /// </summary>
        private ZalnoRel.HUDMesh.MTextData NameTextData { get; set; }
        private ZalnoRel.HUDMesh.MTextData GuildTextData { get; set; }
        private ZalnoRel.HUDMesh.MTextData DungeonTextData { get; set; }
        /// <summary>
        /// Overrides the base placement offset with a 0.3 downward shift on Y.
        /// </summary>
        protected override Vector3 Offset { get; } = new Vector3(0, -0.3f, 0);

        #endregion

        #region Ctor

        /// <summary>
        /// Builds every delegate up front, so EventSubscribe and EventUnsubscribe can pass the same
        /// fields.
        /// </summary>
        public MRoleHUDComponent()
        {
            _onHPChange = new MEventHandler(onHPChange);
            _onMPChange = new MEventHandler(onMPChange);
            _onCampChange = new MEventHandler(onCampChange);
            _onRoleNameColorChange = new MEventHandler(onRoleNameColorChange);
            _onRoleGuildMsgChange = new MEventHandler(onRoleGuildMsgChange);
            _onRoleNameChange = new MEventHandler(onRoleNameChange);
            _onDungeonLifeChange = new MEventHandler(onDungeonLifeChange);
            _onFightGroupChange = new MEventHandler(onFightGroupChange);
            _onSceneChange = new MEventHandler(onSceneChange);
            _onTempChangeName = new MEventHandler(onTempChangeName);
            _onChangeNameToAttrName = new MEventHandler(onChangeNameToAttrName);
            _onRoleTagChange = new MEventHandler(OnTagChange);
            _onTitleChange = new MEventHandler(OnTitleChange);
        }

        #endregion

        /// <summary>
        /// NameTextData is obtained before any name or colour call, because SetNameText,
        /// RefreshNameText and SetNameColor all dereference it without a null check.
        /// </summary>
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            NameTextData = this.GetTextData();

            #region HP

            // HP and SP share the same background sprite and an 80 by 8 size. Their positions stay
            // at zero here because OnUpdateContext places them through AddSpriteBar. Each bar's
            // starting value is copied from the attribute component's percent.
            _hpBarData = MCommonObjectPool<HUDBarData>.Get();
            _hpBarData.bgSpriteName = MoonSerializable.HUDMesh.ESpriteName.HP_Bg;
            _hpBarData.barSpriteName = MoonSerializable.HUDMesh.ESpriteName.HP_Orange;
            _hpBarData.Value = _entity.AttrComp.HPPercent;
            _hpBarData.bgPosition = Vector3.zero;
            _hpBarData.barPosition = Vector3.zero;
            _hpBarData.size = new Vector2(80f, 8f);

            #endregion

            #region SP

            _mpBarData = MCommonObjectPool<HUDBarData>.Get();
            _mpBarData.bgSpriteName = MoonSerializable.HUDMesh.ESpriteName.HP_Bg;
            _mpBarData.barSpriteName = MoonSerializable.HUDMesh.ESpriteName.MP;
            _mpBarData.Value = _entity.AttrComp.SPPercent;
            _mpBarData.bgPosition = Vector3.zero;
            _mpBarData.barPosition = Vector3.zero;
            _mpBarData.size = new Vector2(80f, 8f);

            #endregion

            // Hidden until the first visible OnUpdateContext pass turns it on.
            NameTextData.Visible = false;

            //强行更新一次名字用于处理特殊情况的名字显示，比如切换粉色名字没有正确刷新的问题
            SetNameText(Entity.AttrComp.Name);

            //是否对被围观者隐藏游戏名字
            bool isHide = MSingleton<MPlayerInfo>.singleton.IsWatchWar
                            && Entity.AttrRole != null && Entity.AttrRole.IsHideOutlookWhenBeWatched;
            // In watch mode, when the role hides its outlook, the localized Mysterious_Adventurer
            // string fetched through Lua overwrites the name just set. The same isHide flag swaps
            // the guild name below.
            if (isHide)
            {
                SetNameText(MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<string, string>("Lang", "Mysterious_Adventurer"));
            }

            //统一获取一次名字，防止切换时候写成GetName()导致纯云玩家名字没显示
            _textConfigData = this.GetTextConfig(Text_Config_Name);
            // The name config is applied after the text content is set; the config is kept in
            // _textConfigData until detach.
            NameTextData.SetDataByConfig(_textConfigData);

            MStage curStage;
            bool isTeamPrepareStart;
            //公会名
            if (Entity.AttrRole.GuildId != 0 && !MPlayerInfo.singleton.IsInGuild)
            {
                // The guild line is built only when the role has a non-zero guild id and the local
                // player info reports not being in a guild. Otherwise isShowGuildName is false and
                // no guild objects are created.
                isShowGuildName = true;
                GuildTextData = this.GetTextData();
                GuildTextData.Visible = false;
                // The guild text is the guild name, or the localized Mysterious_Guild string when
                // hidden, followed by the position in brackets. For example, guild G with position
                // P gives "G [P]". When the role has no position name, Lua maps GuildPositionId to
                // one.
                var guildText = SharedStringBuilder.Get().Append(isHide ? MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<string, string>("Lang", "Mysterious_Guild") : Entity.AttrRole.GuildName);

                if (!string.IsNullOrEmpty(Entity.AttrRole.GuildPositionName))
                    guildText.AppendFormat(" [{0}]", Entity.AttrRole.GuildPositionName);
                else
                {
                    var positionName = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<string, int>("ModuleData.GuildData.GetPositionName", Entity.AttrRole.GuildPositionId);
                    guildText.AppendFormat(" [{0}]", positionName);
                }

                GuildTextData.Context = guildText.ToString();

                _textConfigData_guild = this.GetTextConfig(Text_Config_GuildName);
                GuildTextData.SetDataByConfig(_textConfigData_guild);
                // The name colour is copied and then replaced by beautyPink. SetNameColor, called
                // later in this method, writes the name colour over both.
                if (this.NameTextData != null)
                {
                    GuildTextData.TextColor = NameTextData.TextColor;
                    GuildTextData.TextColor = getNameLabColorByEnum(ENameColorEnum.beautyPink);
                }

                // The icon id is shifted by 120 into the sprite enum and accepted only within
                // guild_icon_default..guild_icon_at_location_beauty, inclusive. For example, id 3
                // becomes value 123 and gets an icon only if 123 lies in that range. Out-of-range
                // ids log an error and leave _guildIconData null, which also keeps the guild text
                // hidden in OnUpdateContext.
                MoonSerializable.HUDMesh.ESpriteName iconName = (MoonSerializable.HUDMesh.ESpriteName)(Entity.AttrRole.GuildIconId + 120);
                if ((int)iconName >= (int)MoonSerializable.HUDMesh.ESpriteName.guild_icon_default && (int)iconName <= (int)MoonSerializable.HUDMesh.ESpriteName.guild_icon_at_location_beauty)
                {
                    _guildIconData = MCommonObjectPool<HUDSpriteData>.Get();
                    _guildIconData.spriteName = iconName;
                    _guildIconData.position = Vector3.zero;
                    _guildIconData.offsetX = GuildIconOffsetX;
                    _guildIconData.size = new Vector2(36, 36);
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("errorLog: get error guild id from server:{0}", iconName);
                }
            }
            else
            {
                isShowGuildName = false;
            }


            //特殊玩法显示
            curStage = MSingleton<MStageMgr>.singleton.CurrentStage;
            isTeamPrepareStart = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<bool>("ModuleMgr.DailyTaskMgr.IsPlatFormStart");

            isShowDungeoniLife = false;
            // The name is blue when player info flags this UID for HUD display, and white
            // otherwise. The same choice is repeated in onSceneChange and on every visible non-PvP
            // update.
            if (MSingleton<MPlayerInfo>.singleton.GetIsShowHudByUid(_entity.UID))
            {

                SetNameColor(ENameColorEnum.blue);
            }
            else
            {
                SetNameColor(ENameColorEnum.white);
            }

            //设置pvp模式下对应的HUD显示
            SetSpecialSceneHUD();
        }

        /// <summary>
        /// Returns every pooled object and nulls its field, so handlers that create objects lazily
        /// start fresh after a reattach. The base detach runs last.
        /// </summary>
        public override void OnDetachFromHost()
        {
            NameTextData = null;

            // Bars and the name config are released unconditionally because attach always creates
            // them. Guild, tag and dungeon-life objects are checked first because they exist only
            // once their feature has been turned on.
            MCommonObjectPool<HUDBarData>.Release(_hpBarData); _hpBarData = null;
            MCommonObjectPool<HUDBarData>.Release(_mpBarData); _mpBarData = null;
            ReleaseTextConfig(_textConfigData); _textConfigData = null;

            isShowGuildName = false;
            GuildTextData = null;
            if (_guildIconData != null)
            {
                MCommonObjectPool<HUDSpriteData>.Release(_guildIconData);
                _guildIconData = null;
            }

            if (_tagIconData != null)
            {
                MCommonObjectPool<HUDSpriteData>.Release(_tagIconData);
                _tagIconData = null;
            }

            if (_textConfigData_guild != null)
            {
                ReleaseTextConfig(_textConfigData_guild);
                _textConfigData_guild = null;
            }

            isShowDungeoniLife = false;
            DungeonTextData = null;
            if (_pvpLifeBgData != null)
            {
                MCommonObjectPool<HUDSpriteData>.Release(_pvpLifeBgData);
                _pvpLifeBgData = null;
            }

            if (_textConfigData_dungeonLife != null)
            {
                ReleaseTextConfig(_textConfigData_dungeonLife);
                _textConfigData_dungeonLife = null;
            }

            base.OnDetachFromHost();
        }

		    /// <summary>
		    /// Reads the tag id from an int event argument and hands it to SetTag.
		    /// </summary>
		    private void OnTagChange(IEventArg args)
        {
            MIntEventArgs intArg = args as MIntEventArgs;
            int tagId = intArg.value;

            SetTag(tagId);
        }

        /// <summary>
        /// Tag id 0 releases the icon. Any other id takes a 16 by 16 sprite from the pool if none
        /// exists and maps the id to the enum member named Tag_Icon_&lt;id&gt;; for example, 7
        /// looks up Tag_Icon_7. If no such member exists, spriteName keeps whatever value it
        /// already had, and the icon is still drawn because OnUpdateContext only tests for null.
        /// </summary>
        public void SetTag(int tagId)
        {
            if (tagId == 0)
            {
                //移除
                if (_tagIconData != null)
                {
                    MCommonObjectPool<HUDSpriteData>.Release(_tagIconData);
                    _tagIconData = null;
                }
            }
            else
            {
                //初始化
                if (_tagIconData == null)
                {
                    _tagIconData = MCommonObjectPool<HUDSpriteData>.Get();
                    _tagIconData.size = new Vector2(16f, 16f);
                }

                MoonSerializable.HUDMesh.ESpriteName ispritename;
                if (Enum.TryParse<MoonSerializable.HUDMesh.ESpriteName>(string.Format("Tag_Icon_{0}", tagId), out ispritename))
                {
                    _tagIconData.spriteName = ispritename;
                }
            }
        }

        /// <summary>
        /// Reads the title id from an int event argument and hands it to SetTitle.
        /// </summary>
        private void OnTitleChange(IEventArg args)
        {
            MIntEventArgs intArg = args as MIntEventArgs;
            int titleId = intArg.value;

            SetTitle(titleId);
        }

        /// <summary>
        /// Stores the id in the field and rebuilds the name text. RefreshNameText appends the title
        /// suffix whenever the id is non-zero and found in both tables.
        /// </summary>
        public void SetTitle(int titleId)
        {
            //目前只有玩家有称号
            this.titleId = titleId;

            this.RefreshNameText();
        }

        /// <summary>
        /// Lays elements out top to bottom around _localPos, with every distance multiplied by
        /// _scale. _addPosY starts at 0 and moves downward (negative) as bars and the name are
        /// added. guildNameOffset collects a leftward X shift that is shared by the guild icon and
        /// the life-ring background.
        /// </summary>
        protected override void OnUpdateContext(bool isVisible)
        {
            if (isVisible)
            {
                //初始化两个动态增长值
                float _addPosY = 0f;
                float guildNameOffset = 0f;

                // HP and SP each pass _addPosY by reference, so the bar helper can advance it past
                // each bar before the name is placed.
                if (IsVisibleHP())
                {
                    //添加HP
                    AddSpriteBar(_hpBarData, ref _addPosY);
                }
                
                if (IsVisibleMP())
                {
                    //添加MP
                    AddSpriteBar(_mpBarData, ref _addPosY);
                }


                if (this.NameTextData != null)
                {
                    //添加角色名
                    NameTextData.Visible = true;
                    // Lowers the running Y by half the text size before placing the name. For
                    // example, size 20 at scale 1 lowers it by 10.
                    _addPosY -= NameTextData.Size * 0.5f * _scale;
                    this.NameTextData.Position = new Vector3(_localPos.x, _localPos.y + _addPosY, _localPos.z);
                    this.NameTextData.Scale = _scale;

                    // Starts the shared X offset at half the name width to the left. For example,
                    // width 100 at scale 1 gives -50.
                    guildNameOffset -= NameTextData.Width * 0.5f * _scale;

                    //添加工会名
                    if (isShowGuildName && this.GuildTextData != null && this._guildIconData != null)
                    {
                        // The guild row sits 0.65 of the guild text size below the name row.
                        // Subtracting the negated offsetX (-17.5) moves the icon a further 17.5 *
                        // _scale left. With the -50 above, the icon lands at x - 67.5.
                        float guildNameHeight = _addPosY - (this.GuildTextData.Size * 0.65f) * _scale;
                        guildNameOffset -= (-_guildIconData.offsetX) * _scale;

                        if (_guildIconData != null)
                        {
                            _guildIconData.position.Set(_localPos.x + guildNameOffset, _localPos.y + guildNameHeight, _localPos.z);
                            this.AddSprite(GuildSpriteMesh, _guildIconData);
                        }

                        this.GuildTextData.Visible = true;

                        // Guild text is shifted right by half the difference between guild and
                        // name widths, and lowered by 0.55 of its size below the guild row. For
                        // example, widths 140 and 100 at scale 1 give +20 on X.
                        float guildPosX = (this.GuildTextData.Width - this.NameTextData.Width) * 0.5f * _scale;
                        float guildPosY = guildNameHeight - (this.GuildTextData.Size * 0.55f) * _scale;
                        this.GuildTextData.Position = new Vector3(_localPos.x + guildPosX, _localPos.y + guildPosY, _localPos.z);
                        this.GuildTextData.Scale = _scale;

                        // Applies the same 17.5 * _scale leftward shift again after the guild
                        // text, so a life ring drawn later in this pass starts further left.
                        guildNameOffset -= (-_guildIconData.offsetX) * _scale;
                    }
                }
                // The tag sits to the right of the name at half of (name width + icon width + 4);
                // for example, (100 + 16 + 4) / 2 = 60 at scale 1, and 4 * _scale lower. Without a
                // name text it is placed at Vector3.zero.
                if (_tagIconData != null)
                {
                    //添加标签信息
                    Vector3 tagpos = Vector3.zero;
                    if (NameTextData != null)
                    {
                        tagpos = NameTextData.Position;

                        tagpos.x = NameTextData.Position.x + (NameTextData.Width + _tagIconData.size.x + 4) / 2f * _scale;
                        tagpos.y = NameTextData.Position.y - 4 * _scale;
                    }
                    _tagIconData.position = tagpos;

                    this.AddSprite(TagSpriteMesh, _tagIconData);
                }

                

                // The ring counter and its background take X from guildNameOffset after a further
                // half-background-width shift; a 30-wide background at scale 1 adds -15. Each is
                // lowered from the current _addPosY by 0.45 of its own height.
                if (isShowDungeoniLife && this.DungeonTextData != null && this._pvpLifeBgData != null)
                {
                    //副本生命圈HUD显示
                    this.DungeonTextData.Visible = true;
                    guildNameOffset -= this._pvpLifeBgData.size.x * 0.5f * _scale;
                    float imgPosY = _addPosY - _pvpLifeBgData.size.y * 0.45f * _scale;
                    float txtPosY = _addPosY - DungeonTextData.Size * 0.45f * _scale;

                    this.DungeonTextData.Position = new Vector3(_localPos.x + guildNameOffset, _localPos.y + txtPosY, _localPos.z);
                    this.DungeonTextData.Scale = _scale;

                    _pvpLifeBgData.position.Set(_localPos.x + guildNameOffset, _localPos.y + imgPosY, _localPos.z);
                    // The background is added directly to SpriteMesh, with its stored size
                    // multiplied by the current scale.
                    this.SpriteMesh.AddSprite(_pvpLifeBgData.spriteName, _pvpLifeBgData.position, _pvpLifeBgData.size * _scale);
                }

                //do: special scene feature func
                if (!MSingleton<MScene>.singleton.IsPvp && !MSingleton<MScene>.singleton.IsPvpPre)
                {
                    // Outside PvP and PvP-preparation scenes, the blue/white name colour is
                    // re-applied on every visible pass. This overrides colours set by camp or
                    // name-colour events in between. Inside those scenes, event-driven colours
                    // persist.
                    if (MSingleton<MPlayerInfo>.singleton.GetIsShowHudByUid(_entity.UID))
                    {
                        SetNameColor(ENameColorEnum.blue);
                    }
                    else
                    {
                        SetNameColor(ENameColorEnum.white);
                    }
                }
            }
            else
            {
                // When hidden, only the text entries are switched off; no sprites are added in
                // this branch.
                this.NameTextData.Visible = false;
                if (DungeonTextData != null)
                    this.DungeonTextData.Visible = false;

                if (isShowGuildName && GuildTextData != null)
                    this.GuildTextData.Visible = false;
            }
        }

        /// <summary>
        /// Per-entity events go through RegisterEvent. Fight-group changes are also heard globally
        /// for non-player entities, and scene changes are always heard globally. EventUnsubscribe
        /// mirrors each registration with the same delegate and the same IsPlayer test, and it
        /// calls its base last, whereas this method calls its base first.
        /// </summary>
        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            this.RegisterEvent(MEventType.MEvent_HP_Change, _onHPChange);
            this.RegisterEvent(MEventType.MEvent_MP_Change, _onMPChange);
            this.RegisterEvent(MEventType.MEvent_CAMP_Change, _onCampChange);
            this.RegisterEvent(MEventType.MEvent_NameColor_Change, _onRoleNameColorChange);
            this.RegisterEvent(MEventType.MEvent_GuildMsg_Change, _onRoleGuildMsgChange);
            this.RegisterEvent(MEventType.MEvent_RoleName_Change, _onRoleNameChange);
            this.RegisterEvent(MEventType.MEvent_DungeonLife_Change, _onDungeonLifeChange);
            this.RegisterEvent(MEventType.MEvent_FIGHT_GROUP_Change, _onFightGroupChange);
            this.RegisterEvent(MEventType.MEvent_TempChangeName, _onTempChangeName);
            this.RegisterEvent(MEventType.MEvent_ChangeNameToAttrName, _onChangeNameToAttrName);
            this.RegisterEvent(MEventType.MEvent_RoleTag_Change, _onRoleTagChange);
		        this.RegisterEvent(MEventType.MEvent_RoleTitle_Change, _onTitleChange);
            if (Entity.IsPlayer == false)
            {
                MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_FIGHT_GROUP_Change, _onFightGroupChange);
            }

            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Scene_Change, _onSceneChange);
        }

        protected override void EventUnsubscribe()
        {
            this.RemoveEventListener(MEventType.MEvent_HP_Change, _onHPChange);
            this.RemoveEventListener(MEventType.MEvent_MP_Change, _onMPChange);
            this.RemoveEventListener(MEventType.MEvent_CAMP_Change, _onCampChange);
            this.RemoveEventListener(MEventType.MEvent_NameColor_Change, _onRoleNameColorChange);
            this.RemoveEventListener(MEventType.MEvent_GuildMsg_Change, _onRoleGuildMsgChange);
            this.RemoveEventListener(MEventType.MEvent_FIGHT_GROUP_Change, _onFightGroupChange);
            this.RemoveEventListener(MEventType.MEvent_RoleName_Change, _onRoleNameChange);
            this.RemoveEventListener(MEventType.MEvent_DungeonLife_Change, _onDungeonLifeChange);
            this.RemoveEventListener(MEventType.MEvent_TempChangeName, _onTempChangeName);
            this.RemoveEventListener(MEventType.MEvent_ChangeNameToAttrName, _onChangeNameToAttrName);
            this.RemoveEventListener(MEventType.MEvent_RoleTag_Change, _onRoleTagChange);
            this.RemoveEventListener(MEventType.MEvent_RoleTitle_Change, _onTitleChange);
            if (Entity.IsPlayer == false)
            {
                MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_FIGHT_GROUP_Change, _onFightGroupChange);
            }

            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Scene_Change, _onSceneChange);
            base.EventUnsubscribe();
        }

        /// <summary>
        /// Applies only the first temporary name and ignores later ones until
        /// onChangeNameToAttrName resets the flag. Arguments of any other type are ignored.
        /// </summary>
        private void onTempChangeName(IEventArg arg)
        {
            MTempChangeNameEventArgs tempChangeEventArg = arg as MTempChangeNameEventArgs;
            if (tempChangeEventArg != null)
            {
                //只在没有使用临时名字的时候触发
                if (!_isUsingTempName)
                {
                    _isUsingTempName = true;

                    //直接把名字改成假名字
                    SetNameText(tempChangeEventArg.tempName);
                }
            }
        }

        /// <summary>
        /// Clears the temporary-name flag and shows the attribute name read from Role, which
        /// onRoleNameChange keeps current during the temporary period.
        /// </summary>
        private void onChangeNameToAttrName(IEventArg arg)
        {
            _isUsingTempName = false;

            //直接把名字改成正常名字
            SetNameText(Role.AttrComp.Name);
        }

        /// <summary>
        /// Acts only on the local player's own HUD, matched by UID against PlayerEntity, and only
        /// when a stage exists that is neither Arena nor Battle. It then recomputes the blue/white
        /// colour and the special scene HUD.
        /// </summary>
        private void onSceneChange(IEventArg arg)
        {
            var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;

            if ( null == player || player.UID != _entity.UID)
                return;

            //do: function to self
            var uiStage = MSingleton<MStageMgr>.singleton.CurrentStage;

            if (uiStage == null || uiStage.Stage == EMStage.Arena || uiStage.Stage == EMStage.Battle)
                return;

            if (MSingleton<MPlayerInfo>.singleton.GetIsShowHudByUid(_entity.UID))
            {
                SetNameColor(ENameColorEnum.blue);
            }
            else
            {
                SetNameColor(ENameColorEnum.white);
            }
            
            //设置pvp模式下对应的HUD显示
            SetSpecialSceneHUD();
        }

        private void onFightGroupChange(IEventArg e)
        {
            SetColorByFightGroup();
        }

        /// <summary>
        /// Applies the name colour carried by the colour-info event argument to the name and guild
        /// texts.
        /// </summary>
        private void onRoleNameColorChange(IEventArg args)
        {
            MBaseHUDColorInfoEventArgs info = args as MBaseHUDColorInfoEventArgs;
            ENameColorEnum colorEnum = info.info.nameColor;

            SetNameColor(colorEnum);
        }

        /// <summary>
        /// Stores the new percent; the bar shows it on the next OnUpdateContext pass.
        /// </summary>
        private void onHPChange(IEventArg args)
        {
            MPercentEventArgs info = args as MPercentEventArgs;
            _hpBarData.Value = info.percent;
        }

        private void onMPChange(IEventArg args)
        {
            MPercentEventArgs info = args as MPercentEventArgs;
            _mpBarData.Value = info.percent;
        }

        /// <summary>
        /// Camp changes recolour the name and guild texts and also swap the HP bar's fill sprite.
        /// </summary>
        private void onCampChange(IEventArg args)
        {
            MBaseHUDColorInfoEventArgs info = args as MBaseHUDColorInfoEventArgs;
            this.SetNameColor(info.info.nameColor);
            this.SetBarColor(info.info.spriteColor);
        }

        /// <summary>
        /// For a non-zero guild id, the handler writes the id back to the attribute, creates the
        /// guild text and config if they are missing, and rebuilds the text as "name [position]".
        /// The colour is set to white, then to the name colour when a name text exists, then to
        /// beautyPink if Lua reports the position id as a beauty one, so the last match wins. A
        /// zero id clears the attribute id, hides the text and releases the icon and the config;
        /// GuildTextData itself is hidden, not nulled.
        /// </summary>
        private void onRoleGuildMsgChange(IEventArg args)
        {
            MGuildMsgChangeEventArgs roleChangeArg = args as MGuildMsgChangeEventArgs;
            if (roleChangeArg.guildId != 0)
            {
                Entity.AttrRole.GuildId = roleChangeArg.guildId;
                this.isShowGuildName = true;

                if (GuildTextData == null)
                {
                    this.GuildTextData = this.GetTextData();
                    _textConfigData_guild = this.GetTextConfig(Text_Config_GuildName);
                    GuildTextData.SetDataByConfig(_textConfigData_guild);
                }

                GuildTextData.Visible = false;

                var guildText = SharedStringBuilder.Get().Append(roleChangeArg.guildName);
                guildText.AppendFormat(" [{0}]", roleChangeArg.guildPositionName);
                GuildTextData.Context = guildText.ToString();
                GuildTextData.TextColor = getNameLabColorByEnum(ENameColorEnum.white);
                if (this.NameTextData != null)
                {
                    GuildTextData.TextColor = NameTextData.TextColor;
                }

                if (MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<bool, int>("ModuleData.GuildData.IsGuildBeauty", roleChangeArg.guildPositionId))
                {
                    GuildTextData.TextColor = getNameLabColorByEnum(ENameColorEnum.beautyPink);
                }

                #region BEGIN: S_GuildIcon
                // Uses the same +120 mapping and range as on attach. A valid id reuses or creates
                // the icon. An invalid id releases it and logs a warning, which keeps the guild
                // line hidden in OnUpdateContext.
                MoonSerializable.HUDMesh.ESpriteName iconName = (MoonSerializable.HUDMesh.ESpriteName)(roleChangeArg.guildIconId + 120);
                if ((int)iconName >= (int)MoonSerializable.HUDMesh.ESpriteName.guild_icon_default && (int)iconName <= (int)MoonSerializable.HUDMesh.ESpriteName.guild_icon_at_location_beauty)
                {
                    if (_guildIconData == null)
                    {
                        _guildIconData = MCommonObjectPool<HUDSpriteData>.Get();

                        _guildIconData.position = Vector3.zero;
                        _guildIconData.offsetX = GuildIconOffsetX;
                        _guildIconData.size = new Vector2(36, 36);
                    }
                    _guildIconData.spriteName = iconName;
                }
                else
                {
                    if (_guildIconData != null)
                    {
                        MCommonObjectPool<HUDSpriteData>.Release(_guildIconData);
                        _guildIconData = null;
                    }

                    MSingleton<MDebug>.singleton.AddWarningLogF("errorLog: get error guildIconId from server:{0} 请确认服务器的公会数据是否是脏数据", roleChangeArg.guildIconId);
                }
                #endregion
            }
            else
            {
                //清除工会信息
                Entity.AttrRole.GuildId = 0;

                this.isShowGuildName = false;

                if (_guildIconData != null)
                {
                    MCommonObjectPool<HUDSpriteData>.Release(_guildIconData);
                    _guildIconData = null;
                }
                if (GuildTextData != null)
                {
                    GuildTextData.Visible = false;
                }
                if (_textConfigData_guild != null)
                {
                    ReleaseTextConfig(_textConfigData_guild);
                    _textConfigData_guild = null;
                }
            }
        }

        /// <summary>
        /// Always records the new name on the attribute component, but shows it only when no
        /// temporary name is active. onChangeNameToAttrName later shows the recorded name.
        /// </summary>
        private void onRoleNameChange(IEventArg args)
        {
            MRoleNameChangeEventArgs roleChangeArg = args as MRoleNameChangeEventArgs;
            Entity.AttrComp.Name = roleChangeArg.name;
            if ( !_isUsingTempName)
            {
                SetNameText(Entity.AttrComp.Name);
            }
        }

        /// <summary>
        /// Shows the life counter only when the event is not marked hidden and the current stage is
        /// Ring. Any other case hides the text and releases the config and the background, while
        /// keeping the DungeonTextData entry.
        /// </summary>
        private void onDungeonLifeChange(IEventArg args)
        {
            MDungeonLifeChangeArgs roleChangeArg = args as MDungeonLifeChangeArgs;
            bool isHide = roleChangeArg.hide;
            //只匹配ring首页或首领赛场面
            var curStage = MSingleton<MStageMgr>.singleton.CurrentStage;
            if (!isHide && (curStage != null && (curStage.Stage == EMStage.Ring)))
            {
                isShowDungeoniLife = true;

                if (DungeonTextData == null)
                {
                    DungeonTextData = this.GetTextData();
                    _textConfigData_dungeonLife = this.GetTextConfig(Text_Config_DungeonLifeName);
                    DungeonTextData.SetDataByConfig(_textConfigData_dungeonLife);
                }
                this.DungeonTextData.Visible = true;
                this.DungeonTextData.Context = roleChangeArg.life;

                // The background sprite is chosen once, when it is created: lifering_bgr when the
                // local player's fight group is an enemy of this entity's, and lifering_bgl
                // otherwise, including when there is no player entity. Later, only
                // SetColorByFightGroup in watch mode re-picks it. Its size is DungeonLifeBgWidth
                // squared, 30 by 30.
                if (_pvpLifeBgData == null)
                {
                    bool isEnemy =false;
                    if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
                    {
                        isEnemy = MEntityMgr.IsEnemy(MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.FightGroup, Entity.AttrComp.FightGroup);
                    }

                    _pvpLifeBgData = MCommonObjectPool<HUDSpriteData>.Get();
                    _pvpLifeBgData.spriteName = isEnemy ? MoonSerializable.HUDMesh.ESpriteName.lifering_bgr : MoonSerializable.HUDMesh.ESpriteName.lifering_bgl;
                    _pvpLifeBgData.position = Vector3.zero;
                    _pvpLifeBgData.size = new Vector2(DungeonLifeBgWidth, DungeonLifeBgWidth);


                }

                
            }
            else
            {
                isShowDungeoniLife = false;

                if (DungeonTextData != null)
                {
                    this.DungeonTextData.Visible = false;
                }
                if (_textConfigData_dungeonLife != null)
                {
                    ReleaseTextConfig(_textConfigData_dungeonLife);
                    _textConfigData_dungeonLife = null;
                }
                if (_pvpLifeBgData != null)
                {
                    MCommonObjectPool<HUDSpriteData>.Release(_pvpLifeBgData);
                    _pvpLifeBgData = null;
                }
            }
        }

        /// <summary>
        /// Returns false when the base says so; in photo mode unless the camera show mode allows
        /// player names; in the OffSet, Adaptive or Theater camera modes; or while the entity rides
        /// a public vehicle.
        /// </summary>
        protected override bool IsVisible
        {
            get
            {
                if (base.IsVisible == false)
                    return false;
                if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode && !MSingleton<MPlayerInfo>.singleton.IsMatchCameraShowMode(CameraShowType.PlayerName))
                {
                    return false;
                }
                MCameraState cameraMode = MSingleton<MScene>.singleton.GameCamera.ChangeStateComp.CurrentModeComponent.CameraModeType;
                if (cameraMode == MCameraState.OffSet || cameraMode == MCameraState.Adaptive || cameraMode == MCameraState.Theater)
                {
                    return false;
                }
                if (this.Entity.IsRidePubVehicle)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Checks run in order and the first match decides. Editor mode shows the bar. Photo mode,
        /// riding a vehicle, being on a scene object, the OffSet camera or an invalid entity hide
        /// it. After that, players, the local player's current target and members of the same team
        /// show it. In watch mode, roles that are not enemies of the focused player show it too;
        /// everyone else is hidden.
        /// </summary>
        private bool IsVisibleHP()
        {
            if (MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameEditorMode)
            {
                return true;
            }
            else if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode)
            {
                return false;
            }
            else if (Entity.IsRideVehicle)
            {
                return false;
            }
            else if (Entity.SpecialComp != null && Entity.SpecialComp.OnSceneObj)
            {
                return false;
            }
            else if (MSingleton<MScene>.singleton.GameCamera.ChangeStateComp.CurrentModeComponent.CameraModeType == MCameraState.OffSet)
            {
                return false;
            }
            //is not login
            else if (!MEntity.ValideEntity(_entity))
            {
                return false;
            }
            else if (_entity.IsPlayer)
            {
                return true;
            }
            // i am focus entity
            else if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null && MSingleton<MEntityMgr>.singleton.PlayerEntity.Target == _entity)
            {
                return true;
            }
            //around my team member
            else
            {
                // The teamId > 0 guard means a team id of 0 never counts as a match.
                ulong myteamId = MSingleton<MPlayerInfo>.singleton.TeamInfo.teamId;
                if (myteamId > 0 && MSingleton<MPlayerInfo>.singleton.GetTeamIdByRoleId(_entity.UID) == myteamId)
                {
                    return true;
                }

                //围观模式，屏蔽掉除了聚焦者与其敌人外的血条显示
                if (MSingleton<MPlayerInfo>.singleton.IsWatchWar)
                {
                    if (!MSingleton<MEntityMgr>.singleton.IsEnemy(this.Entity.UID, MSingleton<MPlayerInfo>.singleton.WatchFocusPlayerId))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Uses the same early exits as the HP check, apart from the validity test, then shows the
        /// SP bar only for players that are alive. Unlike HP, targets and teammates get no SP bar.
        /// </summary>
        private bool IsVisibleMP()
        {
            if (MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameEditorMode)
            {
                return true;
            }
            else if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode)
            {
                return false;
            }
            else if (Entity.SpecialComp != null && Entity.SpecialComp.OnSceneObj)
            {
                return false;
            }
            else if (MSingleton<MScene>.singleton.GameCamera.ChangeStateComp.CurrentModeComponent.CameraModeType == MCameraState.OffSet)
            {
                return false;
            }
            else if (Entity.IsRideVehicle)
            {
                return false;
            }
            return _entity.IsPlayer && !_entity.IsDead;
        }

        /// <summary>
        /// 设置名字
        /// </summary>
        /// <param name="name"></param>
        private void SetNameText(string name)
        {
            // The base name is stored separately so that a title change can rebuild the full text
            // without losing it.
            this.name = name;
            this.RefreshNameText();
        }
        /// <summary>
        /// Needs NameTextData to exist. With a non-zero titleId present in both ItemTable and
        /// TitleTable, Lua turns the item quality into a hex colour and the suffix becomes a
        /// rich-text colour tag around " [title]". For example, name A, title B and colour ff0000
        /// give "A&lt;color=#ff0000&gt; [B]&lt;/color&gt;". Otherwise the suffix is empty and only
        /// the name is shown.
        /// </summary>
        private void RefreshNameText()
        {
            string titleLabel = "";
            if (titleId != 0)
            {
                var itemData = ItemTable.singleton.GetByItemID(titleId);
                var titleData = TitleTable.singleton.GetByTitleID(titleId);
                if (itemData != null && titleData != null)
                {
                    LuaInterface.LuaFunction func = MSingleton<MGame>.singleton.LuaEngine.GetFunction("RoQuality.GetTitleColorHex");
                    string hexColor = func.Invoke<int, string>(itemData.ItemQuality);
                    titleLabel = string.Format("<color=#{0}> [{1}]</color>", hexColor, titleData.TitleName);
                }
            }
            NameTextData.Context = name + titleLabel;
        }

        /// <summary>
        /// Applies the enum's colour to both the name and the guild text, so the guild line follows
        /// any later name-colour change.
        /// </summary>
        protected override void SetNameColor(ENameColorEnum color)
        {
            base.SetNameColor(color);
            this.NameTextData.TextColor = this.getNameLabColorByEnum(color);
            if (this.GuildTextData != null)
            {
                this.GuildTextData.TextColor = this.getNameLabColorByEnum(color);
            }
        }

        /// <summary>
        /// Changes only the HP bar's fill sprite; the SP bar keeps its own sprite.
        /// </summary>
        protected override void SetBarColor(MoonSerializable.HUDMesh.ESpriteName color)
        {
            base.SetBarColor(color);
            _hpBarData.barSpriteName = color;
        }

        /// <summary>
        /// In the ArenaPre stage, name and bar colours come from the arena room info for this UID.
        /// They replace the blue/white colour that callers set just before.
        /// </summary>
        protected override void SetSpecialSceneHUD()
        {
            base.SetSpecialSceneHUD();
            //pvp prepare scene render do: refresh
            var uiStage = MSingleton<MStageMgr>.singleton.CurrentStage;
            if (uiStage != null && uiStage.Stage == EMStage.ArenaPre)
            {
                var info = Process_PtcM2C_SyncArenaRoomBriefInfoNtf.GetColorInfoInPrePvp(Entity.UID);
                SetNameColor(info.nameColor);
                SetBarColor(info.spriteColor);
            }
        }

        /// <summary>
        /// Places an icon to the left of a bar. halfWidth holds the full scaled bar width rounded
        /// to an int, which is then halved. For example, with an 80 bar at scale 1 and a 36 icon
        /// with offset -17.5, x = local x - 40 - 18 - 17.5. The icon is lowered by 0.57 of its
        /// scaled height.
        /// </summary>
        private void AddSpriteDungeonLife(HUDBarData barData, HUDSpriteData iconData)
        {
            int halfWidth = Mathf.RoundToInt(barData.size.x * _scale);

            iconData.position.Set(
                _localPos.x - halfWidth * 0.5f - iconData.size.x * 0.5f + iconData.offsetX,
                _localPos.y - iconData.size.y * _scale * 0.57f,
                _localPos.z);

            SpriteMesh.AddSprite(iconData.spriteName, iconData.position, iconData.size * _scale);
        }

        /// <summary>
        /// After the base recolouring, this acts only in watch mode and only when a life-ring
        /// background exists. It re-picks lifering_bgr or lifering_bgl by comparing this entity's
        /// fight group with that of the watched focus player. A missing entity or attribute
        /// component leaves the sprite unchanged.
        /// </summary>
        protected override void SetColorByFightGroup()
        {
            base.SetColorByFightGroup();

            //只在围观模式下刷新光圈
            if (!MSingleton<MPlayerInfo>.singleton.IsWatchWar)
            {
            }
            else
            {
                if (_pvpLifeBgData == null)
                {
                    return;
                }

                MEntity focusEntity = MSingleton<MEntityMgr>.singleton.GetEntity(MSingleton<MPlayerInfo>.singleton.WatchFocusPlayerId, true);
                if(focusEntity == null || focusEntity.AttrComp == null || _entity == null || _entity.AttrComp == null)
                    return;

                bool isEnemy = MEntityMgr.IsEnemy(focusEntity.AttrComp.FightGroup, _entity.AttrComp.FightGroup);
                _pvpLifeBgData.spriteName = isEnemy ? MoonSerializable.HUDMesh.ESpriteName.lifering_bgr : MoonSerializable.HUDMesh.ESpriteName.lifering_bgl;
            }

        }


    }
}
