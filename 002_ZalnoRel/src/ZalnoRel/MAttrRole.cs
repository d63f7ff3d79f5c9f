/*
 * Role attribute component holding the profession row, guild, floor, title and tag fields, and
 * dictionaries of normal, transfigured and buff skills. The title and tag setters push their
 * values to the entity's HUD component, while the profession and hide-outlook setters update the
 * shared equip data. On HP changes it forwards the HP percent to a Lua module picked by the stage.
 * Reset returns the fields to their defaults and gives transfigured skill objects back to their
 * pool.
 */
using MoonCommonLib;
using System.Collections.Generic;


namespace ZalnoRel
{
    public class MAttrRole : MAttrComponent
    {
        protected ProfessionTable.RowData _professionData;

        public long GuildId
        {
            get
            {
                return _guildId;
            }
            set
            {
                _guildId = value;
            }
        }

        public string GuildName
        {
            get
            {
                return _guildName;
            }
            set
            {
                _guildName = value;
            }
        }

        public int GuildPositionId
        {
            get { return _guildPositionId; }
            set { _guildPositionId = value; }
        }

        public string GuildPositionName
        {
            get { return _guildPositionName; }
            set { _guildPositionName = value; }
        }
        
        public int GuildIconId
        {
            get { return _guildIconId; }
            set { _guildIconId = value; }
        }

        public int Floor
        {
            get => _floor;
            set => _floor = value;
        }

        /// <summary>
        /// The setter reaches the HUD through Entity; when no MRoleHUDComponent is attached, only
        /// the field changes.
        /// </summary>
        public int TitleId
        {
            get { return _titleId; }
            set
            {
                _titleId = value;
                MRoleHUDComponent roleHUD = Entity.GetMComponent<MRoleHUDComponent>();
                if (null != roleHUD)
                {
                    roleHUD.SetTitle(_titleId);
                }
            }
        }

        public int TagId
        {
            get { return _tagId; }
            set
            {
                _tagId = value;
                MRoleHUDComponent roleHUD = Entity.GetMComponent<MRoleHUDComponent>();
                if (null != roleHUD)
                {
                    roleHUD.SetTag(_tagId);
                }
            }
        }

        public int ProfessionID
        {
            get
            {
                return _professionData != null ? _professionData.Id : 0;
            }
        }

        /// <summary>
        /// Falls back to 0 when no profession row is set, like ProfessionID.
        /// </summary>
        public int CommonAttackSkillID
        {
            get
            {
                return _professionData != null ? _professionData.CommonAttackSkillID : 0;
            }
        }

        public ProfessionTable.RowData ProfessionData
        {
            get
            {
                return _professionData;
            }
            // A null value clears the row but keeps the previous ProfessionID in _equipData.
            set
            {
                _professionData = value;

                if (value != null)
                {
                    _equipData.ProfessionID = value.Id;
                }
            }
        }

        public Dictionary<int, MSkillInfo> RoleSkillMap
        {
            get
            {
                return _roleSkillMap;
            }
        }
        
        public Dictionary<int, MSkillInfo> RoleSkillMapTransfigured
        {
            get
            {
                return _roleSkillMapTransfigured;
            }
        }

        /// <summary>
        /// Reads return the localized PLAYER_INITIAL_NAME text when the stored name is null or
        /// empty, e.g. after InitRoleAttr with name ""; the stored value itself stays empty.
        /// </summary>
        public override string Name
        {
            get
            {
                if (string.IsNullOrEmpty(base.Name))
                {
                    return MSingleton<Localization>.singleton.Get("PLAYER_INITIAL_NAME");
                }
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        public Dictionary<int, MSkillInfo> RoleBuffSkillMap => roleBuffSkillMap;

        private Dictionary<int, MSkillInfo> roleBuffSkillMap = new Dictionary<int, MSkillInfo>();
        
        static MAttrRole()
        {
            MUUID<MAttrRole>.SetGetUUID(MUUID<MAttrComponent>.GetDefaultUUID);
        }

        public MAttrRole()
        {
            _species = EntitySpecies.Entity_Role;
        }

        public bool IsHideOutlookWhenBeWatched
        {
            get
            {
                return _isHideOutlookWhenBeWatched;
            }
            // Hiding the outlook also sets the equip data's IsNaked flag, so the two stay in step.
            set
            {
                _isHideOutlookWhenBeWatched = value;
                _equipData.IsNaked = value;
            }
        }

        protected Dictionary<int, MSkillInfo> _roleSkillMap = new Dictionary<int, MSkillInfo>();
        protected Dictionary<int, MSkillInfo> _roleSkillMapTransfigured = new Dictionary<int, MSkillInfo>();

        protected long _guildId;
        protected string _guildName;
        protected int _guildPositionId = 0;
        protected string _guildPositionName;
        protected int _guildIconId = 0;
        private int _floor = 0;
        private int _titleId = 0;
        private int _tagId = 0;

        private bool _isHideOutlookWhenBeWatched = false;

        public override void Reset()
        {
            _professionData = null;
            _guildId = 0;
            _guildName = "";
            _guildPositionId = 0;
            _guildPositionName = "";
            _guildIconId = 0;
            _floor = 0;
            // Entries in the plain skill map are only dropped, while transfigured entries are
            // reset and released to MCommonObjectPool before their map is cleared, so those pooled
            // objects must not be used after Reset.
            _roleSkillMap.Clear();
            foreach (var skill in _roleSkillMapTransfigured) 
            {
                skill.Value.Reset();
                MCommonObjectPool<MSkillInfo>.Release(skill.Value);
            }
            _roleSkillMapTransfigured.Clear();
            // The profession field is cleared directly, so the equip data needs its own reset
            // here.
            _equipData.Reset();
            base.Reset();
        }

        protected override void OnHPUpdate()
        {
            base.OnHPUpdate();

            SceneTable.RowData sceneRow = SceneTable.singleton.GetByID(MSingleton<MScene>.singleton.SceneID);
            if (sceneRow == null)
            {
                return;
            }
            // Only Arena and Battle stages notify Lua; a missing scene row or any other stage does
            // nothing.
            EMStage stage = (EMStage)sceneRow.StageType;
            switch (stage)
            {
                case EMStage.Arena:
                    MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<ulong, float>("ModuleMgr.PvpArenaMgr", "OnUpdateHP", UID, HPPercent);
                    break;
                case EMStage.Battle:
                    MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<ulong, float>("ModuleMgr.BattleMgr", "OnUpdateHP", UID, HPPercent);
                    break;
            }
        }
    }
}
