/*
 * Holds the table rows and the guild and title fields for a mirrored copy of a role, along with an
 * owner UID and a watch room id. Setting ProfessionData also copies the profession id into the
 * shared equip data. Reset returns the guild fields, profession, equip data and WatchRoomId to
 * their defaults before the base reset runs.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MAttrMirrorRole : MAttrComponent
    {
        public ulong OwnerUID { get; set; }
        public uint WatchRoomId { get; set; } = 0;

        public int ProfessionID
        {
            get
            {
                return _professionData != null ? _professionData.Id : 0;
            }
        }

        public ProfessionTable.RowData ProfessionData
        {
            get
            {
                return _professionData;
            }
            // A null value clears the row but leaves _equipData.ProfessionID at its previous
            // value.
            set
            {
                _professionData = value;
                
                if (value != null)
                {
                    _equipData.ProfessionID = value.Id;
                }
            }
        }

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

        public int TitleId
        {
            get { return _titleId; }
            // Also pushes the new title to the entity's MRoleHUDComponent when one is attached;
            // otherwise only the field changes.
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

        private int _titleId = 0;

        /// <summary>
        /// Registers the shared MAttrComponent default UUID getter for this type.
        /// </summary>
        static MAttrMirrorRole()
        {
            MUUID<MAttrMirrorRole>.SetGetUUID(MUUID<MAttrComponent>.GetDefaultUUID);
        }

        public MAttrMirrorRole()
        {
            _species = EntitySpecies.Entity_MirrorRole;
        }

        protected long _guildId;
        protected string _guildName;
        protected int _guildPositionId = 0;
        protected string _guildPositionName;
        protected int _guildIconId = 0;

        public override void Reset()
        {
            _guildId = 0;
            _guildName = "";
            _guildPositionId = 0;
            _guildPositionName = "";
            _guildIconId = 0;

            // Cleared through the field rather than the setter, so the equip data is reset
            // separately on the next line.
            _professionData = null;
            _equipData.Reset();
            WatchRoomId = 0;

            base.Reset();
        }
    }
}
