/*
 * Action node that writes the player's navigation distance to the follow target into a float
 * shared variable. Update first tries the live entity named by the AI component's FollowTarget. If
 * no distance comes from that, it tries the position stored in shared data, but only when the
 * stored follow-target scene id equals the current scene. When neither gives a distance, it writes
 * float.MaxValue. Update returns true in every case, so the stored distance, not the result,
 * carries the outcome. MAIIsAutoFollow fills the follow target, position and scene slots read
 * here.
 */
using PbLocal;
using System;
using System.Globalization;
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
namespace ZalnoRel
{
    [NodeCommentAttribute("计算与跟随的目标之间的距离的节点", null, null)]
    public class MAIGetFollowTargetDistance : MAINodeAction
    {
        public MAIGetFollowTargetDistance.MNodeArgs args_;

        //到跟随目标之间的距离
        uint follow_target_distance_index;

        public MAIGetFollowTargetDistance() : base()
        {
            follow_target_distance_index = uint.MaxValue;
            
            //初始化参数
            args_ = new MAIGetFollowTargetDistance.MNodeArgs();
            args_.follow_target_distance = 0;
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAIGetFollowTargetDistance>.Release(this);
        }



        public override bool Update(MEntity unit)
        {
            var player = unit as MPlayer;
            var sharedData = unit.ToPlayer.AIComp.GetSharedData();
            
            MEntity follow = MEntityMgr.singleton.GetEntity(player.AIComp.FollowTarget);
            // The IncludeDead check lets a dead follow target still serve as the point to measure
            // to.
            if (MEntity.ValideEntityIncludeDead(follow))
            { 
                float dist = 0f;
                // When the navigation distance cannot be computed, the code falls through to the
                // stored-position check.
                if(player.NavComp.TryCalcToDesDis(follow.Position, out dist))
                {
                    sharedData.SetFloatByIndex(follow_target_distance_index, dist);
                    return true;
                }
            }
            
            // The stored position is used only if the stored scene id matches the current scene; 0
            // is the default when no scene was stored.
            if(sharedData.GetIntByIndex(MSharedData.follow_target_scene_int_index_, 0) == MSingleton<MScene>.singleton.SceneID)
            {
                //和跟随目标在一个场景校对坐标
                Vector3 pos = sharedData.GetVector3ByIndex(MSharedData.follow_target_position_vector_index_, Vector3.zero);
                float dist = 0f;
                if(player.NavComp.TryCalcToDesDis(pos, out dist))
                {
                    sharedData.SetFloatByIndex(follow_target_distance_index, dist);
                    return true;
                }
                 
            }
            // float.MaxValue is what gets stored when the target entity is absent, is in another
            // scene, or cannot be reached by the navigation calculation.
            sharedData.SetFloatByIndex(follow_target_distance_index, float.MaxValue);
            return true;
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (null != obj)
            {
                BehaviorNodeData data = (BehaviorNodeData)obj;
                PbLocal.MAIGetFollowTargetDistance pbData = data.MaigetFollowTargetDistance;

                float.TryParse(pbData.FollowTargetDistance.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out args_.follow_target_distance);
                follow_target_distance_index = MSharedData.CreateIndexByName(pbData.FollowTargetDistance.Name, MSharedDataType.kSharedDataFloat);
                
                                              
                return true;
            }
            return false;
        }

        public override bool CheckData(object data)
        {
            PbLocal.MAIGetFollowTargetDistance pbData = (PbLocal.MAIGetFollowTargetDistance)data;
            
            
            // A named distance variable is not validated; a literal must parse and be
            // non-negative.
            if (!String.IsNullOrEmpty(pbData.FollowTargetDistance.Name))
                return true;
            
            float iDis;
            if (!float.TryParse(pbData.FollowTargetDistance.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out iDis) || iDis < 0)
            {
                MDebug.singleton.AddErrorLog(string.Format("MAIGetFollowTargetDistance结点FollowTargetDistance配置的{0}数值不合法！", pbData.FollowTargetDistance.Value ?? "null"));
                return false;
            }

            return true;

        }

        public class MNodeArgs
        {
            [NodeCommentAttribute("到跟随目标之间的距离", null, null)]
            public float follow_target_distance;
            
            public MNodeArgs()
            {
            }
        }
    }

}
