/*
 * A decorator identical in flow to MAISelectAutoUISkill, except that MAISkillControl iterates the
 * main UI skill slots. There is no slot-change check, so the controller's used-skill set is never
 * cleared here. _skillIndex persists across ticks through the ref argument. The node fails without
 * running its child while the player is casting or when no child is attached.
 */
using MoonCommonLib;
using Google.Protobuf;
using TALNEVEX;

namespace ZalnoRel
{
    [NodeComment("选择主UI技能槽里的技能", "{SkinColor}RepeaterIcon.png")]
    public class MAISelectMainUISkill : MAIDecorationNode
    {
        public class MNodeArgs
        {
            [NodeComment("保存技能id结果")]
            public int store_skill_id;
        }
        public MNodeArgs args_;
        private uint store_skill_id_int_index_;

        private MAISkillControl _skillControl;
        private int _skillIndex = 0;

        public MAISelectMainUISkill()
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
			MCommonObjectPool<MAISelectMainUISkill>.Release(this);
			
		}

        public override bool Update(MEntity unit)
		{
            bool bRet = false;
            //通用逻辑，放在这里
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            int logStringStartPos = MAIBehaviorTree.GetLogStringListCount(); //用于记录，在下面的代码中，其插入的log列表的起始位置
            // Casting already in progress suppresses logging and skips the child entirely.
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
                MAIBehaviorTree.AddLevel();
                // MainUISkillSlots is passed directly, without any resolve step.
                bRet = _skillControl.Update(unit, _childNode, ref _skillIndex,
                    MSingleton<MPlayerInfo>.singleton.MainUISkillSlots,
                    store_skill_id_int_index_);

                if (!bRet)  //上述函数返回真代表其子结点输出了日志
                {
                    MAIBehaviorTree.SetLogFlag(false);
                }
                MAIBehaviorTree.ReduceLevel();
                // Raising and lowering the level around the child keeps its log lines nested under
                // this node's entry.
                MAIBehaviorTree.ProcessLogItem(ToString(), bRet.ToString(), logStringStartPos);
            }
            return bRet;
		}

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (null != obj)
            {
                var msg = (PbLocal.BehaviorNodeData)obj;
                var pb_data = msg.MaiselectMainUiskill;
                this.store_skill_id_int_index_ = MSharedData.CreateIndexByName(pb_data.StoreSkillId.Name, MSharedDataType.kSharedDataInt);
                return true;
            }

            return false;            
        }
    }
}
