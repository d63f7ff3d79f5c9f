/*
 * Builds the overhead tag for a mirror copy of a role: a name line and, when the role has a guild,
 * a guild line and a guild icon. OnAttachToHost fills pooled text data from the mirror role's
 * attributes and loads the text configs. OnUpdateContext then places the entries each frame,
 * stacking them downward from _localPos and scaling by _scale. OnDetachFromHost hands the configs
 * and the pooled icon data back. The guild line and icon are drawn only when the icon data exists.
 * IsVisible hides the whole tag in photo mode, in offset or adaptive camera modes, and while the
 * entity rides a public vehicle.
 */
using System.Text;

using UnityEngine;
using UnityEngine.UI;
using MoonSerializable.HUDMesh;
using MoonCommonLib;
using ZalnoRel.HUDMesh;

namespace ZalnoRel
{
    /// <summary>
    /// 自己镜像人物的名字、帮会
    /// </summary>
    internal sealed class MMirrorRoleHUDComponent : MBaseHUDComponent
    {
        public override uint ID { get { return MUUID<MMirrorRoleHUDComponent>.UUID; } }

        /// <summary>
        /// Config for the name line. It is loaded in OnAttachToHost and returned through
        /// ReleaseTextConfig on detach.
        /// </summary>
        private MTextConfigData _textConfigData;
        /// <summary>
        /// Config for the guild line. It is loaded only when the role has a guild, so detach
        /// releases it only when it is non-null.
        /// </summary>
        private MTextConfigData _textConfigData_guild;
        private const string Text_Config_Name = "UI/HUDMeshDatas/HUDTextConfigData/RoleName";

        private const string Text_Config_GuildName = "UI/HUDMeshDatas/HUDTextConfigData/GuildName";

        /// <summary>
        /// Pooled icon data. It stays null when the icon id is out of range, and that also keeps
        /// the whole guild line from being drawn in OnUpdateContext.
        /// </summary>
        private HUDSpriteData _guildIconData = null;

        //帮会图标x偏移
        private const float GuildIconOffsetX = -17.5f;

        /// <summary>
        /// The guild icon is drawn into a different sprite mesh from the base SpriteMesh used for
        /// other sprites.
        /// </summary>
        private MHUDSpriteMesh GuildSpriteMesh { get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.GuildHUDMesh; } }
        protected override MHUDSpriteMesh SpriteMesh { get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.BloodHUDMesh; } }
        protected override MHUDTextMesh TextMesh { get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.NameHUDMesh; } }

        private MTextData NameTextData
        {
            get;
            set;
        }

        private MTextData GuildTextData
        {
            get;
            set;
        }

        protected override Vector3 Offset { get; } = new Vector3(0f, -0.3f, 0f);

        //是否显示帮会
        private bool isShowGuildName = false;

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            // Both text entries start hidden; OnUpdateContext turns them on only when the
            // component is visible.
            NameTextData = GetTextData();
            NameTextData.Visible = false;
            NameTextData.Context = Entity.AttrMirrorRole.Name;
            _textConfigData = GetTextConfig(Text_Config_Name);
            NameTextData.SetDataByConfig(_textConfigData);

            //设置帮会名称
            if (Entity.AttrMirrorRole.GuildId != 0)
            {
                // A GuildId of 0 means no guild, so no guild text, config or icon is ever created
                // for this host.
                isShowGuildName = true;
                GuildTextData = GetTextData();
                GuildTextData.Visible = false;
                // The guild text reads "GuildName [position]". A non-empty position name from the
                // attributes wins; otherwise the title is looked up in Lua by position id. For
                // example, guild "Alpha" with an empty position name gets "Alpha [" plus the Lua
                // result plus "]".
                StringBuilder builder = SharedStringBuilder.Get().Append(Entity.AttrMirrorRole.GuildName);
                if (!string.IsNullOrEmpty(Entity.AttrMirrorRole.GuildPositionName))
                    builder.AppendFormat(" [{0}]", Entity.AttrMirrorRole.GuildPositionName);
                else
                {
                    // The Lua result is inserted exactly as returned.
                    string pos = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<string, int>("ModuleData.GuildData.GetPositionName", Entity.AttrMirrorRole.GuildPositionId);
                    builder.AppendFormat(" [{0}]", pos);
                }
                GuildTextData.Context = builder.ToString();
                _textConfigData_guild = GetTextConfig(Text_Config_GuildName);
                GuildTextData.SetDataByConfig(_textConfigData_guild);
                // The guild colour is yellow by default and switches to pink when Lua reports the
                // position id as a beauty position.
                GuildTextData.TextColor = getNameLabColorByEnum(ENameColorEnum.ownerYellow);
                if (MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<bool, int>("ModuleData.GuildData.IsGuildBeauty", Entity.AttrMirrorRole.GuildPositionId))
                {
                    GuildTextData.TextColor = getNameLabColorByEnum(ENameColorEnum.beautyPink);
                }
                // The icon id maps onto the sprite enum by adding 120, and only results from 121
                // to 132 (GuildIconId 1 to 12) get an icon. For example, id 5 gives sprite 125,
                // while id 0 gives 120 and is logged.
                ESpriteName icon = (ESpriteName)(Entity.AttrMirrorRole.GuildIconId + 120);
                if ((int)icon >= 121 && (int)icon <= 132)
                {
                    _guildIconData = MCommonObjectPool<HUDSpriteData>.Get();
                    _guildIconData.spriteName = icon;
                    _guildIconData.position = Vector3.zero;
                    _guildIconData.offsetX = GuildIconOffsetX;
                    _guildIconData.size = new Vector2(26, 26);
                }
                else
                {
                    // On this path no icon data is created, so the guild line is never drawn even
                    // though isShowGuildName stays true.
                    MSingleton<MDebug>.singleton.AddErrorLogF("errorLog: get error guild id from server:{0}", icon);
                }
            }
            else
            {
                isShowGuildName = false;
            }
        }

        public override void OnDetachFromHost()
        {
            // The text data is only dropped here; the configs and the pooled icon are released
            // explicitly before the base detach runs.
            NameTextData = null;
            ReleaseTextConfig(_textConfigData);
            _textConfigData = null;
            isShowGuildName = false;
            GuildTextData = null;

            if (_guildIconData != null)
            {
                MCommonObjectPool<HUDSpriteData>.Release(_guildIconData);
                _guildIconData = null;
            }

            if (_textConfigData_guild != null)
            {
                ReleaseTextConfig(_textConfigData_guild);
                _textConfigData_guild = null;
            }

            
            base.OnDetachFromHost();
        }

        protected override void OnUpdateContext(bool isVisible)
        {
            if (isVisible)
            {
                // Offsets run downward from _localPos. The centre of the name sits half a scaled
                // line height below the anchor.
                float roleModelBgOffsetY = 0f;
                float roleModelBgOffsetX = 0f;
                if (NameTextData != null)
                {
                    NameTextData.Visible = true;
                    roleModelBgOffsetY -= NameTextData.Size * 0.5f * _scale;
                    NameTextData.Position = new Vector3(_localPos.x, _localPos.y + roleModelBgOffsetY, _localPos.z);
                    NameTextData.Scale = _scale;
                    // X starts half the scaled name width left of centre, which puts the icon
                    // relative to the name's left edge.
                    roleModelBgOffsetX -= NameTextData.Width * 0.5f * _scale;

                    if (isShowGuildName && GuildTextData != null && _guildIconData != null)
                    {
                        // The guild row sits a further 0.65 guild line heights lower. With Size 20
                        // for both lines at scale 1: the name is at y-10, the icon at y-23 and the
                        // guild text at y-34.
                        float roleModelBgOffsetTemp = roleModelBgOffsetY - GuildTextData.Size * 0.65f * _scale;
                        // Subtracting the negated offset moves 17.5 scaled units further left. For
                        // example, a name 100 wide at scale 1 puts the icon at x-67.5.
                        roleModelBgOffsetX -= -_guildIconData.offsetX * _scale;

                        //帮会图标
                        if (_guildIconData != null)
                        {
                            _guildIconData.position.Set(_localPos.x + roleModelBgOffsetX, _localPos.y + roleModelBgOffsetTemp, _localPos.z);
                            AddSprite(GuildSpriteMesh, _guildIconData);
                        }

                        GuildTextData.Visible = true;
                        // The guild text shifts right by half the width difference between the two
                        // lines, so its left edge lines up with the name's left edge instead of
                        // being centred.
                        float roleGuildOffsetX = (GuildTextData.Width - NameTextData.Width) * 0.5f * _scale;
                        float roleGuildOffsetY = roleModelBgOffsetTemp - GuildTextData.Size * 0.55f * _scale;
                        GuildTextData.Position = new Vector3(_localPos.x + roleGuildOffsetX, _localPos.y + roleGuildOffsetY, _localPos.z);
                        GuildTextData.Scale = _scale;
                        roleModelBgOffsetX -= -_guildIconData.offsetX * _scale;
                    }
                }
            }
            else
            {
                // The hidden path uses NameTextData without a null check, so it needs
                // OnAttachToHost to have run.
                NameTextData.Visible = false;
                if (isShowGuildName && GuildTextData != null)
                    GuildTextData.Visible = false;
            }
        }

        protected override bool IsVisible
        {
            get
            {
                if (!base.IsVisible)
                    return false;

                // In photo mode the tag shows only if the camera show setting includes player
                // names.
                if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode && !MSingleton<MPlayerInfo>.singleton.IsMatchCameraShowMode(CameraShowType.PlayerName))
                {
                    return false;
                }

                MCameraState cameraState = MSingleton<MScene>.singleton.GameCamera.ChangeStateComp.CurrentModeComponent.CameraModeType;
                if (cameraState == MCameraState.OffSet || cameraState == MCameraState.Adaptive)
                {
                    return false;
                }
                if (Entity.IsRidePubVehicle)
                    return false;

                return true;
            }
        }

        protected override void SetNameColor(ENameColorEnum color)
        {
            base.SetNameColor(color);

            // The colour applies only to the name line; the guild line keeps the colour set at
            // attach.
            NameTextData.TextColor = getNameLabColorByEnum(color);
        }
    }
}
