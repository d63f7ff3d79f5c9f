/*
 * Monster attribute component. It holds the entity row, affix ids and a private equip data set
 * used for accessory models, and it decides between the Monster and Boss species. Accessory ids
 * are resolved through AccessoryTable into temporary model names and pushed to the entity's model.
 * When HP changes in a Battle stage scene, it reports this monster's HP percent to the Lua battle
 * module if the monster's UID belongs to a fixed set of entity ids.
 */
using MoonCommonLib;
using System;
using System.Linq;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class MAttrMonster : MAttrComponent
    {
        /// <summary>
        /// Maps entity id to UID for the tracked battle monsters; filled lazily in OnHPUpdate and
        /// emptied on Reset.
        /// </summary>
        protected Dictionary<int, ulong> _battleIdDict = new Dictionary<int, ulong>();

        protected MEquipData _monsterEquipData = new MEquipData();

        private ulong _ownerUID;
        
        private List<int> _monsterAffixIds = new List<int>();

        public ulong OwnerUID
        {
            get 
            { 
                return _ownerUID; 
            }
            set 
            { 
                _ownerUID = value; 
            }
        }

        public string EntityName
        {
            get
            {
                return EntityTableData != null ? EntityTableData.Name : string.Empty;
            }
        }
        
        public override EntityTable.RowData EntityTableData
        {
            get
            {
                return _entityData;
            }
            // The check reads _entityData, the same field the getter returns, so it depends on the
            // base setter storing the row there. Any level other than 2 keeps the current species.
            set
            {
                base.EntityTableData = value;
                if (_entityData.UnitTypeLevel == 2) 
                {
                    _species = EntitySpecies.Entity_Boss;
                }   
            }
        }

        public int GetMonsterUnitTypeLevel()
        {
            if (EntityTableData != null)
            {
                return EntityTableData.UnitTypeLevel;
            }
            return 0;
        }

        public List<int> MonsterAffixIds
        {
            get
            {
                return _monsterAffixIds;
            }
            set
            {
                _monsterAffixIds = value;
            }
        }

        static MAttrMonster()
        {
            MUUID<MAttrMonster>.SetGetUUID(MUUID<MAttrComponent>.GetDefaultUUID);
        }

        public MAttrMonster()
        {
            _species = EntitySpecies.Entity_Monster;
        }

        public void SetEntitySpecies(EntitySpecies type)
        {
            _species = type;
        }

        /// <summary>
        /// The species goes back to Monster because the EntityTableData setter or SetEntitySpecies
        /// may have changed it.
        /// </summary>
        public override void Reset()
        {
            _monsterEquipData.Reset();
            _entityData = null;
            _battleIdDict.Clear();
            _monsterAffixIds.Clear();
            _species = EntitySpecies.Entity_Monster;
            base.Reset();
        }

        /// <summary>
        /// Ignores ids of 0 or below and ids with no accessory row; otherwise the row's
        /// AccessoryType picks the mount part.
        /// </summary>
        public override void SetOrnament(int itemId, bool fromBag = false)
        {
            if (itemId <= 0)
            {
                return;
            }
            AccessoryTable.RowData row = AccessoryTable.singleton.GetByAccessoryID(itemId);
            if (row == null)
            {
                return;
            }
            ECombineMountPart part = (ECombineMountPart)row.AccessoryType;

            SetOrnamentByType(part, itemId, fromBag);
        }

        /// <summary>
        /// UseTemp is set even when the part matches no case, and the model is refreshed only for
        /// an entity that IsMonster.
        /// </summary>
        public override void SetOrnamentByType(ECombineMountPart type, int itemId, bool fromBag = false)
        {
            _monsterEquipData.UseTemp = true;
            switch (type)
            {
                case ECombineMountPart.EHead:
                    _monsterEquipData.EOrnamentHeadTemp = getModelName(itemId);
                    break;
                case ECombineMountPart.EFace:
                    _monsterEquipData.EOrnamentFaceTemp = getModelName(itemId);
                    break;
                case ECombineMountPart.EMouth:
                    _monsterEquipData.EOrnamentMouthTemp = getModelName(itemId);
                    break;
                case ECombineMountPart.EBack:
                    _monsterEquipData.EOrnamentBackTemp = getModelName(itemId);
                    break;
                case ECombineMountPart.ETail:
                    _monsterEquipData.EOrnamentTailTemp = getModelName(itemId);
                    break;
            }
            if (Entity != null && Entity.IsMonster)
            {
                Entity.Model.RefreshEquipData(_monsterEquipData);
            }
        }

        /// <summary>
        /// Returns an empty model name for non-positive or unknown ids, which clears that part's
        /// slot when written.
        /// </summary>
        private string getModelName(int id)
        {
            if (id > 0)
            {
                AccessoryTable.RowData row = AccessoryTable.singleton.GetByAccessoryID(id);
                if (row != null)
                {
                    return row.AccessoryModel;
                }
            }
            return string.Empty;
        }

        protected override void OnHPUpdate()
        {
            base.OnHPUpdate();

            SceneTable.RowData sceneRow = SceneTable.singleton.GetByID(MSingleton<MScene>.singleton.SceneID);
            if (sceneRow == null)
            {
                return;
            }
            EMStage stage = (EMStage)sceneRow.StageType;
            if (stage == EMStage.Battle)
            {
                // Filled only while empty, so if none of the ids has a UID yet, the lookup repeats
                // on the next HP update; ids whose UID is 0 are skipped.
                if (_battleIdDict.Count == 0)
                {
                    int[] monsterIds = new int[]{40001, 40002, 40003, 40004};

                    for (int i = 0; i < monsterIds.Length; i++)
                    {
                        int monsterId = monsterIds[i];
                        ulong uid = MSingleton<MEntityMgr>.singleton.GetUUIDByEntityId(monsterId);
                        if (uid != 0)
                        {
                            _battleIdDict[monsterId] = uid;
                        }
                    }
                }

                // Monsters outside the tracked set stop here. For a match, Lua receives the UID,
                // HPPercent and the entity id under which that UID was found.
                if (!_battleIdDict.Values.Contains(UID))
                {
                    return;
                }

                foreach (var item in _battleIdDict)
                {
                    if (item.Value == UID)
                    {
                        MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<ulong, float, int>("ModuleMgr.BattleMgr", "OnUpdateMonsterHp", UID, HPPercent, item.Key);
                    }
                }
            }

        }
    }
}
