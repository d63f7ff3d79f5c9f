/*
 * Behavior-tree action that lets a monster owned by the local player take over the player's
 * current AI targets. Update succeeds only for a mob monster whose owner is the player entity,
 * which has its own MAIComponent, and only while the player's target list is non-empty. The node
 * has no arguments, so ReadArgsFromPb only checks that node data was passed.
 */
using PbLocal;
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
namespace ZalnoRel
{
    [NodeCommentAttribute("获取攻击主人的目标的节点", null, null)]
    public class MAIAutoFollowGetOwnerTargets : MAINodeAction
    {
        public MAIAutoFollowGetOwnerTargets.MNodeArgs args_;
    

        public override void Recycle()
        {
            MCommonObjectPool<MAIAutoFollowGetOwnerTargets>.Release(this);
        }


        public MAIAutoFollowGetOwnerTargets() : base()
        { 
            args_ = new MAIAutoFollowGetOwnerTargets.MNodeArgs();
        }


        public override bool Update(MEntity unit)
        { 
            //判定自身
            if(unit == null || !unit.IsMobMonster)
            {
                return false;
            }

            // Monsters whose owner is not the local player entity fail here, before the player's
            // AI component is read.
            if(unit.ToMonster.Owner != MSingleton<MEntityMgr>.singleton.PlayerEntity)
            {
                return false;
            }
             
            MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity; 

            var targets = playerEntity.AIComp.GetTargets(); 
            // Only a player gets an AI component here, so a monster without one cannot take the
            // targets and the node fails.
            MAIComponent aiComp = unit.GetMComponent<MAIComponent>();
             
            //选择结果判定
            if (targets.Count > 0 && aiComp != null)
            { 
                // Passes the player's target list to the monster's AI component.
                aiComp.SetTargets(targets);
                
                return true;
            }
            else
            { 
                return false;
            }

        }
        

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (null != obj)
            {
                return true;
            }
            return false;
        }


        /************************************************************************/
        /* 附加数据结点，参数加载结构                                           */
        /************************************************************************/
        public class MNodeArgs
        {
            public MNodeArgs()
            {
            }
        }
    }

}
