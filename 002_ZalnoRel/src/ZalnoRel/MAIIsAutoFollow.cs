/*
 * Condition node that, while the player is in a team with auto-follow on, publishes the followed
 * member into the player's AI state. The follower id must be non-zero, differ from the unit and be
 * present in the team member dictionary. Then Update sets the AI component's FollowTarget, writes
 * the follow entity, the member's position and its scene id into fixed MSharedData slots, and
 * returns true. Otherwise it returns false and leaves those slots as they were.
 */
using PbLocal;
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
namespace ZalnoRel
{
    [NodeCommentAttribute("判定是否处于跟随队长的状态", null, null)]
    public class MAIIsAutoFollow : MAINodeAction
    {
        public MAIIsAutoFollow.MNodeArgs args_;
    

        public MAIIsAutoFollow() : base()
        { 
            args_ = new MAIIsAutoFollow.MNodeArgs(); 
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAIIsAutoFollow>.Release(this);
        }


        public override bool Update(MEntity unit)
        {
             if(MSingleton<MPlayerInfo>.singleton.IsInTeam
                && MSingleton<MPlayerInfo>.singleton.IsAutoFollow)
            { 
                ulong followUid = MSingleton<MPlayerInfo>.singleton.FollowerUid;
                if(followUid != unit.UID
                    && followUid > 0 
                    && MSingleton<MPlayerInfo>.singleton.TeamMemberBasicInfoDic.TryGetValue(followUid, out var teamMemberInfo))
                {
                    var store = unit.ToPlayer.AIComp.GetSharedData();
                    unit.ToPlayer.AIComp.FollowTarget = followUid;
                    // The entity is stored as returned even if none is found, while the position
                    // and scene come from the team info.
                    var followEntity = MEntityMgr.singleton.GetEntity(followUid);
                    store.SetTransformByIndex(MSharedData.follow_target_transform_index_, followEntity);
                    store.SetVector3ByIndex(MSharedData.follow_target_position_vector_index_, teamMemberInfo.RolePos);
                    // Without status info the member is taken to be in the current scene, so
                    // MAIGetFollowTargetDistance will use the stored position.
                    if (teamMemberInfo.RoleStatusInfo != null)
                    {
                        store.SetIntByIndex(MSharedData.follow_target_scene_int_index_, (int)teamMemberInfo.RoleStatusInfo.SceneId);  
                    }
                    else
                    {
                        store.SetIntByIndex(MSharedData.follow_target_scene_int_index_, (int)MSingleton<MScene>.singleton.SceneID); 
                    }
                    return true;
                }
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
