/*
 * Condition node that checks whether the running entity is of the configured kind. Update returns
 * true when entity_type is role, NPC, monster or mercenary and the unit's matching Is flag is set;
 * any other configured type gives false. ReadArgsFromPb casts the stored integer straight to
 * MEntityType, and CheckData rejects values outside 0 to 4.
 */
using PbLocal;
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
namespace ZalnoRel
{
    [NodeCommentAttribute("entity类型检查", null, null)]
    public class MAICheckSelfEntityType : MAINodeAction
    {
        public MAICheckSelfEntityType.MNodeArgs args_;

        public MAICheckSelfEntityType() : base()
        { 
            args_ = new MAICheckSelfEntityType.MNodeArgs();
            // Monster is the kind tested until ReadArgsFromPb replaces it with the configured
            // value.
            args_.entity_type = MEntityType.kType_Monster;
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAICheckSelfEntityType>.Release(this);
        }


        public override bool Update(MEntity unit)
        {
            if (unit == null)
                return false;
            // Each clause pairs one configured type with its predicate. For example, entity_type
            // Npc on a monster unit makes every clause false, so the node fails.
            return 
                args_.entity_type == MEntityType.kType_Role && unit.IsRole ||
                args_.entity_type == MEntityType.kType_Npc && unit.IsNpc ||
                args_.entity_type == MEntityType.kType_Monster && unit.IsMonster ||
                args_.entity_type == MEntityType.kType_Mercenary && unit.IsMercenary;
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if(null != obj)
            {
                 
                
                BehaviorNodeData data = (BehaviorNodeData)obj;
                PbLocal.MAICheckSelfEntityType pbData = data.MaicheckSelfEntityType;

                // No range check happens here; CheckData is where out-of-range integers are
                // rejected.
                args_.entity_type = (MEntityType)pbData.MEntityTypeentityType;
                
                return true;
            }
            return false;
            
        }

        public override bool CheckData(object data)
        {
            PbLocal.MAICheckSelfEntityType pbData = (PbLocal.MAICheckSelfEntityType)data;
            
            // Both ends are inclusive, so 0 and 4 pass, while -1 or 5 are logged and rejected.
            if (pbData.MEntityTypeentityType < 0 || pbData.MEntityTypeentityType > 4)
            {
                MDebug.singleton.AddErrorLog(string.Format("MAICheckSelfEntityType结点MEntityTypeentityType配置的{0}数值不合法！", pbData.MEntityTypeentityType.ToString()));
                return false;
            }

            return true;

        }
        /************************************************************************/
        /* 附加数据结点，参数加载结构                                           */
        /************************************************************************/
        public class MNodeArgs
        {

            [NodeCommentAttribute("entity类型(玩家、怪物、npc、佣兵)", null, null)]
            public MEntityType entity_type;
            

            public MNodeArgs()
            {

            }
            
        }
    }

}
