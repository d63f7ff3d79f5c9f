
/*
 * Draws an NPC's overhead text: a name, a function description, and a portal progress line for
 * NPCs whose id falls in a guild hunt range. On attach, the NPC table data is read, the id range
 * comes from a guild activity setting, and matching NPCs ask Lua for portal info. The guild hunt
 * portal event then fills the progress line and replaces the name with a dungeon name.
 * OnUpdateContext stacks the name and description downward from _localPos, and places the portal
 * line at a fixed height above it. All three lines share one text config.
 */
using UnityEngine;
using UnityEngine.UI;
using ZalnoRel;
using MoonSerializable.HUDMesh;
using MoonCommonLib;
using ZalnoRel.HUDMesh;
using ROGameLibs;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    /// <summary>
    /// NPC的信息显示
    /// </summary>
    internal sealed class MNpcHUDComponent : MBaseHUDComponent
    {
        public override uint ID { get { return MUUID<MNpcHUDComponent>.UUID; } }
        protected override MHUDSpriteMesh SpriteMesh { get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.BloodHUDMesh; } }
        protected override MHUDTextMesh TextMesh { get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.NameHUDMesh; } }

        private MTextData NameTextData
        {
            get;
            set;
        }

        private MTextData DescTextData
        {
            get;
            set;
        }
        private MTextData GuildHuntPortalTextData
        {
            get;
            set;
        }

        /// <summary>
        /// One config shared by the name, description and portal lines; it is released once on
        /// detach.
        /// </summary>
        private MTextConfigData _textConfigData;
        private const string Text_Config_Name = "UI/HUDMeshDatas/HUDTextConfigData/NpcName";

        protected override Vector3 Offset { get; } = new Vector3(0f, -0.1f, 0f);

        private MEventHandler _onGuildHuntPortalChange;

        /// <summary>
        /// Read from the NPC table. When it is set, IsVisible returns false before any other check,
        /// hiding every line.
        /// </summary>
        private bool _isHideNpcName = false;

        public MNpcHUDComponent()
        {
            _onGuildHuntPortalChange = new MEventHandler(onGuildHuntPortalChange);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            _textConfigData = GetTextConfig(Text_Config_Name);

            MAttrNPC attr = (MAttrNPC)Entity.AttrComp;
            //获取是否需要隐藏npc名称
            _isHideNpcName = attr.NpcData.IsConcealName;

            NameTextData = GetTextData();
            NameTextData.Visible = false;
            NameTextData.SetDataByConfig(_textConfigData);
            NameTextData.Context = attr.NpcData.Name;

            DescTextData = GetTextData();
            DescTextData.Visible = false;
            DescTextData.SetDataByConfig(_textConfigData);
            DescTextData.Context = attr.NpcData.Function;

            // The setting holds "min=max". NPC ids in that inclusive range get a portal line; for
            // example, "100=200" matches both 100 and 200.
            var guildHuntValueStr = GuildActivityTable.singleton.GetBySetting("HuntingNpcIDSection").Value;
            string[] splitStr = guildHuntValueStr.Split('=');
            if (_entity.AttrNPC.NpcID >= int.Parse(splitStr[0]) && _entity.AttrNPC.NpcID <= int.Parse(splitStr[1]))
            {
                GuildHuntPortalTextData = GetTextData();
                GuildHuntPortalTextData.Visible = false;
                GuildHuntPortalTextData.SetDataByConfig(_textConfigData);
                // The portal line starts empty and stays hidden until the event handler gives it
                // text.
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_GET_GUILD_HUNT_PORTAL_INFO", _entity.AttrNPC.NpcID, _entity.UID, _entity);
            }
        }

        public override void OnDetachFromHost()
        {
            NameTextData = null;
            DescTextData = null;
            GuildHuntPortalTextData = null;
            _isHideNpcName = false;
            ReleaseTextConfig(_textConfigData);
            _textConfigData = null;
            base.OnDetachFromHost();
        }

        protected override void OnUpdateContext(bool isVisible)
        {
            if (isVisible)
            {
                NameTextData.Visible = true;
                float roleModelBgOffsetY = 0f;
                // The name's centre sits half a line below the anchor, and a second half step
                // moves below it. With Size 20 at scale 1: the name is at y-10 and the description
                // at -20 - (10 + 2) = y-32.
                float offset = NameTextData.Size * 0.5f * _scale;
                roleModelBgOffsetY -= offset;
                NameTextData.Position = new Vector3(_localPos.x, _localPos.y + roleModelBgOffsetY, _localPos.z);
                NameTextData.Scale = _scale;
                roleModelBgOffsetY -= offset;
                // An empty function text hides the description line.
                if (DescTextData.ContextLength > 0)
                {
                    DescTextData.Visible = true;
                    roleModelBgOffsetY -= DescTextData.Size * 0.5f * _scale + 2f;
                    DescTextData.Position = new Vector3(_localPos.x, _localPos.y + roleModelBgOffsetY, _localPos.z);
                    DescTextData.Scale = _scale;
                }
                else
                {
                    DescTextData.Visible = false;
                }
                //公会狩猎
                if (GuildHuntPortalTextData != null && GuildHuntPortalTextData.ContextLength > 0)
                {
                    GuildHuntPortalTextData.Visible = true;
                    // The portal line is not stacked: it sits 200 scaled units above the anchor
                    // regardless of the other lines.
                    roleModelBgOffsetY = 200 * _scale;
                    GuildHuntPortalTextData.Position = new Vector3(_localPos.x, _localPos.y + roleModelBgOffsetY, _localPos.z);
                    GuildHuntPortalTextData.Scale = _scale;
                }
            }
            else
            {
                NameTextData.Visible = false;
                DescTextData.Visible = false;
                if(GuildHuntPortalTextData != null)
                    GuildHuntPortalTextData.Visible = false;
            }
        }

        protected override bool IsVisible
        {
            get
            {
                // The hide flag is checked before the base visibility.
                if(_isHideNpcName)
                {
                    return false;
                }
                
                if (!base.IsVisible)
                    return false;

                if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode && !MSingleton<MPlayerInfo>.singleton.IsMatchCameraShowMode(CameraShowType.PlayerName))
                {
                    return false;
                }

                return true;
            }
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_Guild_Hunt_Portal_Change, _onGuildHuntPortalChange);

        }

        protected override void EventUnsubscribe()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_Guild_Hunt_Portal_Change, _onGuildHuntPortalChange);
            base.EventUnsubscribe();
        }

        private void onGuildHuntPortalChange(IEventArg args)
        {
            MGuildHuntPortalChangeEventArgs ea = args as MGuildHuntPortalChangeEventArgs;
            // A maxNum of -1 drops the portal line entirely, and the null checks in
            // OnUpdateContext then skip it.
            if(ea.maxNum == -1)
                GuildHuntPortalTextData = null;
            else
            {
                // The line reads as finished once curNum reaches maxNum (for example 5/5).
                // Otherwise it shows the remaining-count label followed by ": 3/5".
                if (ea.curNum >= ea.maxNum)
                    GuildHuntPortalTextData.Context = MSingleton<Localization>.singleton.Get("EDEN_TASK_FINISHED");
                else
                    GuildHuntPortalTextData.Context = MSingleton<Localization>.singleton.Get("SURPLUS_MONSTER") + ": " + ea.curNum.ToString() + "/" + ea.maxNum.ToString();
            }
            // The name is replaced by the dungeon name in every case, including when maxNum is -1.
            NameTextData.Context = ea.dungeonName;
        }
    }
}
