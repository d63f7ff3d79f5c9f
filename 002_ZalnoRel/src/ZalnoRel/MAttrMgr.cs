/*
 * Builds the attribute component for each kind of entity from the static data tables, and hands
 * each one back to the component manager when it is no longer needed. Each Init method looks up
 * its table rows in a fixed order. At the first missing row it logs an error and returns null, and
 * only after every lookup passes does it ask MComponentMgr for a new component, so a failed lookup
 * never creates one. The rows, uid and name are then copied onto the component, and monster and
 * NPC components also get base HP, SP, level and move speed written into their attribute slots.
 * ReturnAttr is the matching release step: it resets a component and removes it through the same
 * manager.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MAttrMgr : MSingleton<MAttrMgr>
    {
        /// <summary>
        /// Starts null, and none of the Init methods below assign it; it only changes through the
        /// PlayerAttr setter.
        /// </summary>
        private MAttrPlayer _playerAttr = null;

        public MAttrPlayer PlayerAttr
        {
            get { return _playerAttr; }
            set { _playerAttr = value; }
        }

        /// <summary>
        /// Creates a bare MAttrComponent with no table rows, uid or name assigned.
        /// </summary>
        public MAttrComponent InitDefaultAttr()
        {
            MAttrComponent attr = MSingleton<MComponentMgr>.singleton.CreateComponent<MAttrComponent>(null);

            return attr;
        }


        /// <summary>
        /// Builds a collection component from the CollectTable row for collectionId. Lookups run in
        /// this order: collection row, its present row, then the default equip row. A
        /// DefaultEquipID of 0 means no default equip: it is not an error, and DefaultEquip stays
        /// null. A nonzero id that does not resolve aborts with null.
        /// </summary>
        public MAttrCollection InitCollectAttr(ulong uid, int collectionId)
        {
            CollectTable.RowData collectTableData = CollectTable.singleton.GetById(collectionId);
            if (collectTableData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid CollectTable.Id on InitCollectAttr, id={0}", collectionId);
                return null;
            }

            int presentId = collectTableData.PresentID;
            PresentTable.RowData presentTableData = PresentTable.singleton.GetById(presentId);
            if (presentTableData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid PresentTable.Id on InitCollectAttr, id={0}", presentId);
                return null;
            }

            DefaultEquipTable.RowData defaultEquipTableData = null;
            if (collectTableData.DefaultEquipID != 0)
            {
                defaultEquipTableData = DefaultEquipTable.singleton.GetById(collectTableData.DefaultEquipID);
                if (defaultEquipTableData == null)
                {
                    MDebug.singleton.AddErrorLogF("invaid DefaultEquipTable.Id on InitCollectAttr, id={0}", collectTableData.DefaultEquipID);
                    return null;
                }
            }

            // The component is created only after every lookup has passed, so the error paths
            // above have nothing to release.
            MAttrCollection attr = MSingleton<MComponentMgr>.singleton.CreateComponent<MAttrCollection>(null);
            attr.UID = uid;
            // The display name always comes from the table row, because this method takes no name.
            attr.Name = collectTableData.CollectName;
            attr.CollectionData = collectTableData;
            attr.PresentDataReal = presentTableData;
            attr.DefaultEquip = defaultEquipTableData;
            return attr;
        }

        /// <summary>
        /// Builds an NPC component from NpcTable: the NPC row, then its present row, then an
        /// optional default equip row, where 0 means none. The name argument is used unless
        /// StringEx.IsNullOrEmptyR(name) is true, in which case the row's Name is taken; e.g.
        /// InitNpcAttr(7, "", id) gets the table name.
        /// </summary>
        public MAttrNPC InitNpcAttr(ulong uid, string name, int npcID)
        {
            NpcTable.RowData npcData = NpcTable.singleton.GetById(npcID);
            if (npcData == null)
            {
                MDebug.singleton.AddErrorLogF("找不到 NpcTable.Id={0} @策划", npcID);
                return null;
            }

            int presentId = npcData.PresentID;
            PresentTable.RowData presentTableData = PresentTable.singleton.GetById(presentId);
            if (presentTableData == null)
            {
                MDebug.singleton.AddErrorLogF("找不到 PresentTable.Id={0}, npcId={1} @策划", presentId, npcID);
                return null;
            }

            DefaultEquipTable.RowData defaultEquipTableData = null;
            if (npcData.DefaultEquipID != 0)
            {
                defaultEquipTableData = DefaultEquipTable.singleton.GetById(npcData.DefaultEquipID);
                if (defaultEquipTableData == null)
                {
                    MDebug.singleton.AddErrorLogF("找不到 DefaultEquipTable.Id={0}， npcId={1} @策划", npcData.DefaultEquipID, npcID);
                    return null;
                }
            }
   
            MAttrNPC attr = MSingleton<MComponentMgr>.singleton.CreateComponent<MAttrNPC>(null);
            attr.UID = uid;
            if (StringEx.IsNullOrEmptyR(name))
            {
                attr.Name = npcData.Name;
            }
            else
            {
                attr.Name = name;
            }
            
            attr.NpcData = npcData;
            attr.PresentDataReal = presentTableData;
            attr.DefaultEquip = defaultEquipTableData;

            //把Entity表中的Unit相关属性复制到Npc属性中，目的是能共用属性系统（属性，buff，技能等会用到Unit相关属性）
            EntityTable.RowData entityTableData = EntityTable.singleton.GetById(npcData.EntityID);
            // A missing Entity row is not an error here. The component is still returned, just
            // without base HP, SP, level and speed values.
            if (entityTableData != null)
            {
                attr.SetAttr(TALNEVEX.AttrType.AttrBasicHp, entityTableData.BaseHP);
                // Current and max values start equal, e.g. a BaseHP of 500 sets both the HP and
                // max HP slots to 500.
                attr.SetAttr(TALNEVEX.AttrType.AttrBasicMaxHpFinal, entityTableData.BaseHP);
                attr.SetAttr(TALNEVEX.AttrType.AttrBasicSp, entityTableData.BaseSP);
                attr.SetAttr(TALNEVEX.AttrType.AttrBasicMaxSpFinal, entityTableData.BaseSP);
                attr.SetAttr(TALNEVEX.AttrType.AttrSpecialBaseLv, entityTableData.UnitLevel);
                // MoveSpeed is scaled by 100 and truncated to int, e.g. 3.456 becomes 345 and 2.5
                // becomes 250.
                attr.SetAttr(TALNEVEX.AttrType.AttrBasicMoveSpdFinal, (int)(entityTableData.MoveSpeed * 100f));
            }
            return attr;
        }

        /// <summary>
        /// Builds a role component for another character. Unlike for NPCs and monsters, the default
        /// equip is mandatory: gender picks DefaultEquipM/F and PresentM/F from the profession row,
        /// and a missing row at either step returns null. Guild fields default to 0 and empty
        /// strings, the same values MAttrRole.Reset writes back.
        /// </summary>
        public MAttrRole InitRoleAttr(ulong uid, string name, int professionID, bool isMale, bool isSelfMgrEntity = false
        , long guildId = 0, string guildName = "", int guildPositionId = 0, string guildPositionName = "", int guildIconId = 0)
        {
            ProfessionTable.RowData professionData = ProfessionTable.singleton.GetById(professionID);
            if (professionData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid ProfessionTable.Id on InitRoleAttr, id={0}", professionID);
                return null;
            }

            // Equip is resolved before present, so a profession whose two rows are both broken
            // reports only the equip id.
            int defaultEquipId = isMale ? professionData.DefaultEquipM : professionData.DefaultEquipF;
            DefaultEquipTable.RowData defaultEquipTableData = DefaultEquipTable.singleton.GetById(defaultEquipId);
            if (defaultEquipTableData == null)
            {
                // Logs the gender and the chosen id first, so a bad id can be traced to the M or F
                // column.
                MDebug.singleton.AddErrorLogF("IsMale[{0}], ProfessionData.DefaultEquipM/F[{1}]", isMale, defaultEquipId);
                MDebug.singleton.AddErrorLogF("invaid DefaultEquipTable.Id on InitRoleAttr, id={0}", defaultEquipId);
                return null;
            }

            int presentId = isMale ? professionData.PresentM : professionData.PresentF;
            PresentTable.RowData presentTableData = PresentTable.singleton.GetById(presentId);
            if (presentTableData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid PresentTable.Id on InitRoleAttr, id={0}", presentId);
                return null;
            }

            MAttrRole attr = MSingleton<MComponentMgr>.singleton.CreateComponent<MAttrRole>(null);
            // Only this builder sets the flag; the player and mirror builders leave it untouched.
            attr.IsSelfMgrEntity = isSelfMgrEntity;
            attr.UID = uid;
            // Stored as given, even when empty; MAttrRole.Name then reads back the localized
            // initial name instead.
            attr.Name = name;
            attr.ProfessionData = professionData;
            attr.PresentDataReal = presentTableData;
            attr.DefaultEquip = defaultEquipTableData;
            attr.GuildId = guildId;
            attr.GuildName = guildName;
            attr.GuildPositionId = guildPositionId;
            attr.GuildPositionName = guildPositionName;
            attr.GuildIconId = guildIconId;

            return attr;
        }

        /// <summary>
        /// Builds a monster component from an EntityTable row: the entity row, then its present
        /// row, then an optional default equip row, where 0 means none. The name is stored exactly
        /// as passed, with no fallback to the entity row's Name.
        /// </summary>
        public MAttrMonster InitMonsterAttr(ulong uid, string name, int entityId)
        {
            EntityTable.RowData entityTableData = EntityTable.singleton.GetById(entityId);
            if (entityTableData == null)
            {
                MDebug.singleton.AddErrorLogF("找不到 EntityTable.Id={0} @策划", entityId);
                return null;
            }
            
            PresentTable.RowData presentTableData = PresentTable.singleton.GetById(entityTableData.PresentID);
            if (presentTableData == null)
            {
                MDebug.singleton.AddErrorLogF("找不到 PresentTable.Id={0} entityId={1} @策划", entityTableData.PresentID, entityId);
                return null;
            }
            
            DefaultEquipTable.RowData defaultEquipTableData = null;
            if (entityTableData.DefaultEquipID != 0)
            {
                defaultEquipTableData = DefaultEquipTable.singleton.GetById(entityTableData.DefaultEquipID);
                if (defaultEquipTableData == null)
                {
                    MDebug.singleton.AddErrorLogF("找不到 DefaultEquipTable.Id={0}, entityId={1} @策划", entityTableData.DefaultEquipID, entityId);
                    return null;
                }
            }

            MAttrMonster attr = MSingleton<MComponentMgr>.singleton.CreateComponent<MAttrMonster>(null);
            attr.UID = uid;
            attr.Name = name;
            attr.PresentDataReal = presentTableData;
            // Setting EntityTableData also switches the species to Boss when the row's
            // UnitTypeLevel is 2, so the returned component may already report the Boss species.
            attr.EntityTableData = entityTableData;
            attr.DefaultEquip = defaultEquipTableData;
            
            // Fills both the plain HP, SP and level properties and the attribute slots below, with
            // current and max starting equal.
            attr.HP = entityTableData.BaseHP;
            attr.MaxHP = entityTableData.BaseHP;
            attr.SP = entityTableData.BaseSP;
            attr.MaxSP = entityTableData.BaseSP;
            attr.Level = entityTableData.UnitLevel;
            
            attr.SetAttr(TALNEVEX.AttrType.AttrBasicHp, entityTableData.BaseHP);
            attr.SetAttr(TALNEVEX.AttrType.AttrBasicMaxHpFinal, entityTableData.BaseHP);
            attr.SetAttr(TALNEVEX.AttrType.AttrBasicSp, entityTableData.BaseSP);
            attr.SetAttr(TALNEVEX.AttrType.AttrBasicMaxSpFinal, entityTableData.BaseSP);
            attr.SetAttr(TALNEVEX.AttrType.AttrSpecialBaseLv, entityTableData.UnitLevel);
            // Same speed scaling as for NPCs: MoveSpeed times 100, truncated.
            attr.SetAttr(TALNEVEX.AttrType.AttrBasicMoveSpdFinal, (int)(entityTableData.MoveSpeed * 100f));

            return attr;
        }

        /// <summary>
        /// Builds the player's component with the same lookups as InitRoleAttr: a gender-chosen
        /// equip row, then a present row, both mandatory. The skill dictionaries are optional: a
        /// null one is skipped, otherwise its entries are added into RoleSkillMap or
        /// RoleBuffSkillMap. The result is not stored in PlayerAttr here.
        /// </summary>
        public MAttrPlayer InitPlayerAttr(ulong uid, string name, int professionID, bool isMale, Dictionary<int, MSkillInfo> skills,Dictionary<int,MSkillInfo> buffSkills)
        {
            ProfessionTable.RowData professionData = ProfessionTable.singleton.GetById(professionID);
            if (professionData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid ProfessionTable.Id on InitPlayerAttr, id={0}", professionID);
                return null;
            }

            int defaultEquipId = isMale ? professionData.DefaultEquipM : professionData.DefaultEquipF;
            DefaultEquipTable.RowData defaultEquipTableData = DefaultEquipTable.singleton.GetById(defaultEquipId);
            if (defaultEquipTableData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid MDefaultEquipTable.Id on InitPlayerAttr, id={0}", defaultEquipId);
                return null;
            }

            int presentId = isMale ? professionData.PresentM : professionData.PresentF;
            PresentTable.RowData presentTableData = PresentTable.singleton.GetById(presentId);
            if (presentTableData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid MPresentTable.Id on InitPlayerAttr, id={0}", presentId);
                return null;
            }

            MAttrPlayer attr = MSingleton<MComponentMgr>.singleton.CreateComponent<MAttrPlayer>(null);
            attr.UID = uid;
            attr.Name = name;
            attr.ProfessionData = professionData;
            attr.PresentDataReal = presentTableData;
            attr.DefaultEquip = defaultEquipTableData;
            if (skills != null)
            {
                attr.RoleSkillMap.AddRange(skills, false);
            }
            if (buffSkills!=null)
            {
                attr.RoleBuffSkillMap.AddRange(buffSkills, false);
            }
            return attr;
        }

        /// <summary>
        /// Same lookups and guild defaults as InitRoleAttr, but builds an MAttrMirrorRole and sets
        /// no self-managed flag.
        /// </summary>
        public MAttrMirrorRole InitMirrorRoleAttr(ulong uid, string name, int professionID, bool isMale
        , long guildId = 0, string guildName = "", int guildPositionId = 0, string guildPositionName = "", int guildIconId = 0)
        {
            ProfessionTable.RowData professionData = ProfessionTable.singleton.GetById(professionID);
            if (professionData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid ProfessionTable.Id on InitMirrorRoleAttr, id={0}", professionID);
                return null;
            }

            int defaultEquipId = isMale ? professionData.DefaultEquipM : professionData.DefaultEquipF;
            DefaultEquipTable.RowData defaultEquipTableData = DefaultEquipTable.singleton.GetById(defaultEquipId);
            if (defaultEquipTableData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid DefaultEquipTable.Id on InitMirrorRoleAttr, id={0}", defaultEquipId);
                return null;
            }

            int presentId = isMale ? professionData.PresentM : professionData.PresentF;
            PresentTable.RowData presentTableData = PresentTable.singleton.GetById(presentId);
            if (presentTableData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid PresentTable.Id on InitMirrorRoleAttr, id={0}", presentId);
                return null;
            }

            MAttrMirrorRole attr = MSingleton<MComponentMgr>.singleton.CreateComponent<MAttrMirrorRole>(null);
            attr.UID = uid;
            attr.Name = name;
            attr.ProfessionData = professionData;
            attr.PresentDataReal = presentTableData;
            attr.DefaultEquip = defaultEquipTableData;
            attr.GuildId = guildId;
            attr.GuildName = guildName;
            attr.GuildPositionId = guildPositionId;
            attr.GuildPositionName = guildPositionName;
            attr.GuildIconId = guildIconId;

            return attr;
        }

        /// <summary>
        /// Builds a mercenary component from MercenaryTable. Lookups run in this order: mercenary
        /// row, entity row, profession row, present row, then an optional default equip row, where
        /// 0 means none. Any other missing row returns null.
        /// </summary>
        public MAttrMercenary InitMercenaryAttr(ulong uid, string name, int mercenaryId)
        {
            MercenaryTable.RowData mercenaryTable = MercenaryTable.singleton.GetById(mercenaryId);
            if (mercenaryTable == null)
            {
                MDebug.singleton.AddErrorLogF("invaid MercenaryTable.Id on InitMercenaryAttr, id={0}", mercenaryId);
                return null;
            }

            EntityTable.RowData entityTableData = EntityTable.singleton.GetById(mercenaryTable.EntityID);
            if (entityTableData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid EntityTable.Id on InitMercenaryAttr, id={0}", mercenaryTable.EntityID);
                return null;
            }
            
            // The profession row is only checked for existence; the component keeps just the id,
            // through Profession below.
            ProfessionTable.RowData professionData = ProfessionTable.singleton.GetById(mercenaryTable.Profession);
            if (professionData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid ProfessionTable.Id on InitRoleAttr, id={0}", mercenaryTable.Profession);
                return null;
            }

            // The present id comes from the mercenary row itself, not from the entity row.
            PresentTable.RowData presentTableData = PresentTable.singleton.GetById(mercenaryTable.PresentID);
            if (presentTableData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid PresentTable.Id on InitMercenaryAttr, id={0}", mercenaryTable.PresentID);
                return null;
            }
            
            DefaultEquipTable.RowData defaultEquipTableData = null;
            if (mercenaryTable.DefaultEquipID != 0)
            {
                defaultEquipTableData = DefaultEquipTable.singleton.GetById(mercenaryTable.DefaultEquipID);
                if (defaultEquipTableData == null)
                {
                    MDebug.singleton.AddErrorLogF("invaid DefaultEquipTable.Id on InitMercenaryAttr, id={0}", mercenaryTable.DefaultEquipID);
                    return null;
                }
            }

            MAttrMercenary attr = MSingleton<MComponentMgr>.singleton.CreateComponent<MAttrMercenary>(null);
            attr.UID = uid;
            attr.Name = name;
            attr.PresentDataReal = presentTableData;
            attr.EntityTableData = entityTableData;
            attr.DefaultEquip = defaultEquipTableData;
            attr.MercenaryData = mercenaryTable;
            attr.Profession = mercenaryTable.Profession;

            return attr;
        }

        /// <summary>
        /// Release counterpart to the Init methods. A null component is ignored; otherwise the
        /// component's Reset runs, and each subclass clears its own fields before calling its
        /// base's Reset. The component is then removed from MComponentMgr.
        /// </summary>
        public void ReturnAttr(MAttrComponent attr)
        {
            if (attr == null)
            {
                return;
            }

            attr.Reset();
            MSingleton<MComponentMgr>.singleton.RemoveComponent(attr);
        }
    }
}
