/*
 * A behavior-tree action that reads one auto-battle skill slot and writes that skill's AI tree
 * name into a shared string variable. The slot index comes from a shared int, with a configured
 * literal passed alongside it. The skill id last handled is cached in _preSkillId, so the table
 * lookup and the write run only when the slot's skill changes. UnInit clears that cache so a
 * pooled instance starts fresh.
 */
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
using TALNEVEX;
using MIBELIX;
namespace ZalnoRel
{
    [NodeComment("获取自动技能槽技能树名字")]
    public class MAIGetAutoSlotSkillTreeName : MAINodeAction
    {
		public class MNodeArgs
		{
            [NodeComment("槽位id(0-5)")]
            public int slot_index;
            [NodeComment("保存AI树名字")]
            public string tree_name;
		}
		
		public MNodeArgs args_;
        private uint slot_index_int_index_ = uint.MaxValue;
        private uint tree_name_string_index_ = uint.MaxValue;
        /// <summary>
        /// Holds the skill id most recently seen in the slot. 0 means nothing has been handled yet.
        /// </summary>
        private int _preSkillId = 0;

        public MAIGetAutoSlotSkillTreeName()
		{
			args_ = new MNodeArgs
			{
                slot_index = 0,
                tree_name = null,
			};
		}
		public override void UnInit()
		{
			base.UnInit();
            // Reset so that the first Update after reuse performs the lookup again.
            _preSkillId = 0;
		}
		
		public override void Recycle()
		{
			MCommonObjectPool<MAIGetAutoSlotSkillTreeName>.Release(this);
		}
		

		public override bool Update(MEntity unit)
		{
			MAIComponent aiComponent = unit.GetMComponent<MAIComponent>();
			if(aiComponent == null)
			{
				return false;
			}
			
			MSharedData sharedData = aiComponent.GetSharedData();
			if (sharedData == null)
			{
				return false;
			}
			// The player's AutoSkillSlots are resolved into an array before indexing.
			MSkillInfo[] slots = MIBELIX.RogueAutoForms20261003.ResolveSlots(MSingleton<MPlayerInfo>.singleton.AutoSkillSlots);
            int slot_index = sharedData.GetIntByIndex(slot_index_int_index_, args_.slot_index);

            // Out-of-range indices fail. For example, with six slots, -1 and 6 both return false.
            if (slot_index < 0 || slot_index >= slots.Length)
			{
				return false;
			}
			
            int skillId = slots[slot_index].id;
            // The cached id is updated even when the table has no row, so a missing skill is not
            // looked up again until the slot holds a different id.
            if (_preSkillId != skillId) //缓存已处理的有效技能
            {
                _preSkillId = skillId;
                SkillTable.RowData skillTableData = SkillTable.singleton.GetById(skillId);

                if (skillTableData != null)
                {
                    // The shared string is left unchanged when the skill has no table row.
                    sharedData.SetStringByIndex(tree_name_string_index_, skillTableData.AITreeName);   
                }
            }
			return true;
		}

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (null == obj)
            {
                return false;
            }
            var msg = (PbLocal.BehaviorNodeData)obj;
            var pb_data = msg.MaigetAutoSlotSkillTreeName;


            int.TryParse(pb_data.SlotIndex.Value, out this.args_.slot_index);
            this.slot_index_int_index_ = MSharedData.CreateIndexByName(pb_data.SlotIndex.Name, MSharedDataType.kSharedDataInt);

            // The tree name has no literal value. Only its variable name is used, as the output
            // target.
            this.tree_name_string_index_ = MSharedData.CreateIndexByName(pb_data.TreeName.Name, MSharedDataType.kSharedDataString);
            return true;
        }

        public override bool CheckData(object data)
        {
            var nodeData = (PbLocal.MAIGetAutoSlotSkillTreeName)data;

            // Only a literal slot index is validated, and it is not range-checked here. Update
            // rejects out-of-range indices at run time.
            if (string.IsNullOrEmpty(nodeData.SlotIndex.Name))
            {
                bool bok = int.TryParse(nodeData.SlotIndex.Value, out int vi);
                if (!bok)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAIGetAutoSlotSkillTreeName结点SlotIndex配置的{0}数值不合法！", nodeData.SlotIndex.Value));
                    return false;
                }
            }

            return true;
        }
    }
}
