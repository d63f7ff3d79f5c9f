/*
 * NPC attribute component built around an NpcTable row. Every derived property falls back to a
 * default when no row is set, and Reset clears the row and the local flag.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MAttrNPC : MAttrComponent
    {
        protected NpcTable.RowData _npcData;
        private bool _isLocalNPC = false;

        public MAttrNPC()
        {
            _species = EntitySpecies.Entity_Npc;
        }

        public bool IsLocalNPC
        {
            get
            {
                return _isLocalNPC;
            }
            set
            {
                _isLocalNPC = value;
            }
        }
        public int NpcID
        {
            get
            {
                return NpcData != null ? NpcData.Id : 0;
            }
        }

        public string NpcName
        {
            get
            {
                return NpcData != null ? NpcData.Name : string.Empty;
            }
        }

        /// <summary>
        /// Elements 0, 1 and 2 of NPCRangeCheckScript feed these three properties; each returns an
        /// empty string when there is no row.
        /// </summary>
        public string NpcCheckRange =>
            NpcData != null && NpcData.NPCRangeCheckScript.Capacity > 0 ? NpcData?.NPCRangeCheckScript[0] : string.Empty;
        
        public string NpcRangeCommandScript =>
            NpcData != null && NpcData.NPCRangeCheckScript.Capacity > 1 ? NpcData?.NPCRangeCheckScript[1] : string.Empty;
        
        public string NpcRangeCommandTag =>
            NpcData != null && NpcData.NPCRangeCheckScript.Capacity > 2 ? NpcData?.NPCRangeCheckScript[2] : string.Empty;
        
        public NpcTable.RowData NpcData
        {
            get
            {
                return _npcData;
            }
            set
            {
                _npcData = value;
            }
        }

        public bool IsDynamicNpc => NpcData != null ? NpcData.IsDynamicNpc == 1 : false;
        
        /// <summary>
        /// Without a row, IsNormalType and IsUnselectable are both true; with a row, NpcType 1 is
        /// normal and NpcType 0 is unselectable.
        /// </summary>
        public bool IsNormalType => NpcData != null ? NpcData.NpcType == 1 : true;
        
        public bool IsUnselectable => NpcData != null ? NpcData.NpcType == 0 : true;

        /// <summary>
        /// Registers the shared MAttrComponent default UUID getter for this type.
        /// </summary>
        static MAttrNPC()
        {
            MUUID<MAttrNPC>.SetGetUUID(MUUID<MAttrComponent>.GetDefaultUUID);
        }

        public override void Reset()
        {
            IsLocalNPC = false;
            _npcData = null;

            base.Reset();
        }
    }
}
