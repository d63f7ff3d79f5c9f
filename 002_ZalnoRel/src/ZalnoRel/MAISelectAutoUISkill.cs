/*
 * A decorator that runs its child once per skill in the auto-battle slots through an
 * MAISkillControl. The chosen skill id is stored in a shared int. _skillIndex is passed by ref, so
 * the position in the slot list carries over between ticks. When the slot list has changed, the
 * controller's used-skill set is cleared first and the change flag is reset, so each change is
 * handled once. While the player is already casting, or when there is no child, the node fails
 * without running anything.
 */
using MoonCommonLib;
using Google.Protobuf;
using TALNEVEX;

namespace ZalnoRel
{
    [NodeComment("选择自动战斗技能槽里的技能", "{SkinColor}RepeaterIcon.png")]
    public class MAISelectAutoUISkill : MAIDecorationNode
    {
        public class MNodeArgs
        {
            [NodeComment("保存技能id结果")]
            public int store_skill_id;
        }
        public MNodeArgs args_;
        private uint store_skill_id_int_index_;
        private MAISkillControl _skillControl;
        /// <summary>
        /// The slot position handed to MAISkillControl.Update by ref, so it persists across calls.
        /// </summary>
        private int _skillIndex = 0;

        public MAISelectAutoUISkill()
        {
            _skillControl = new MAISkillControl();
            
            store_skill_id_int_index_ = uint.MaxValue;
            
            args_ = new MNodeArgs
			{
                store_skill_id = 0,
			};

        }

		public override void Recycle()
		{
			MCommonObjectPool<MAISelectAutoUISkill>.Release(this);
			
		}

        public override bool Update(MEntity unit)
		{
            bool bRet = false;
            //通用逻辑，放在这里
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            int logStringStartPos = MAIBehaviorTree.GetLogStringListCount(); //用于记录，在下面的代码中，其插入的log列表的起始位置
            // While the player is already casting, logging is switched off and the child is not
            // run.
            if (player.Machine.Current.SelfState == ROGameLibs.StateDefine.kStateSkill)
            {
                MAIBehaviorTree.SetLogFlag(false);
                bRet = false;
            }
            else if (_childNode == null)
            {
                bRet = false;
            }
            else
            {
                // Raises the log nesting level for the child's output. ReduceLevel below must run
                // on the same path to keep it balanced.
                MAIBehaviorTree.AddLevel();
                if (MSingleton<MPlayerInfo>.singleton.IsAutoSkillSlotsChange)
                {
                    // Used-skill tracking from the old slot layout is discarded before the new
                    // slots are iterated.
                    _skillControl.ClearUseSkillSet(); 
                    MSingleton<MPlayerInfo>.singleton.IsAutoSkillSlotsChange = false;
                }
                // The slots are resolved from AutoSkillSlots on every tick.
                bRet = _skillControl.Update(unit, _childNode, ref _skillIndex,
                    MIBELIX.RogueAutoForms20261003.ResolveSlots(MSingleton<MPlayerInfo>.singleton.AutoSkillSlots),
                    store_skill_id_int_index_);

                if (!bRet)  //上述函数返回真代表其子结点输出了日志
                {
                    MAIBehaviorTree.SetLogFlag(false);
                }
                MAIBehaviorTree.ReduceLevel();
                // Log lines added since logStringStartPos are processed together with this node's
                // name and result.
                MAIBehaviorTree.ProcessLogItem(ToString(), bRet.ToString(), logStringStartPos);
            }
            return bRet;
		}

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (null != obj)
            {
                var msg = (PbLocal.BehaviorNodeData)obj;
                var pb_data = msg.MaiselectAutoUiskill;
                this.store_skill_id_int_index_ = MSharedData.CreateIndexByName(pb_data.StoreSkillId.Name, MSharedDataType.kSharedDataInt);
                return true;
            }

            return false;            
        }
    }
}
