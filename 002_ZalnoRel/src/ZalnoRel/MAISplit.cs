/*
 * Action node that moves the player away from a teammate standing closer than a minimum radius.
 * Update needs a valid entity for the followed member and a team of more than one. It reads the
 * radius from shared data with team_mate_min_radius as the default, then scans members in list
 * order. At the first valid teammate inside the radius, it fires a global navigation event toward
 * the point exactly that radius away, along the line from the teammate to the player, and returns
 * true. If no teammate is too close, it returns false.
 */
using PbLocal;
using System;
using System.Collections.Generic;
using System.Globalization;
using Google.Protobuf;
using MoonCommonLib;
using UnityEngine;
namespace ZalnoRel
{
    [NodeCommentAttribute("跟队友保持距离的节点", null, null)]
    public class MAISplit : MAINodeAction
    {
        public MAISplit.MNodeArgs args_;
        //保持距离保持距离
        uint team_mate_min_radius_index;

        public override void Recycle()
        {
            MCommonObjectPool<MAISplit>.Release(this);
        }
        public MAISplit() : base()
        { 
            args_ = new MAISplit.MNodeArgs();
            args_.team_mate_min_radius = 0;
        }

        public override bool Update(MEntity unit)
        {
            List<TeamMemberInfo> teamMemberList = MSingleton<MPlayerInfo>.singleton.TeamInfo.teamMemberInfo;
            ulong followUID = MSingleton<MPlayerInfo>.singleton.FollowerUid;
            MEntity followEntity = MSingleton<MEntityMgr>.singleton.GetEntity(followUID);
            // Nothing is done unless the followed member has an entity, alive or dead, even though
            // the loop checks every member.
            if(!MEntity.ValideEntityIncludeDead(followEntity))
            {
                return false;
            }
            // A team of one has nobody to keep a distance from.
            if (teamMemberList.Count > 1)
            {
                MSharedData sharedData = unit.ToPlayer.AIComp.GetSharedData();
                float minDistance = sharedData.GetFloatByIndex(team_mate_min_radius_index, args_.team_mate_min_radius);
                
                foreach (var tip in teamMemberList)
                {
                    MEntity teamEntity = MSingleton<MEntityMgr>.singleton.GetEntity(tip.roleId);
                    // The unit itself and members without a valid entity are skipped.
                    if (tip.roleId == unit.UID || !MEntity.ValideEntityIncludeDead(teamEntity))
                    {
                        continue;
                    }
                    // Offset from the teammate to the unit after MCommonFunctions.Horizontal; its
                    // length is the distance tested against the radius.
                    Vector3 toTeamVec = MCommonFunctions.Horizontal(unit.Position - teamEntity.Position);
                    float distance = toTeamVec.magnitude;
                    
                    if (distance < minDistance)
                    {
                        MNavigationEventArgs navArgs = MEventPool<MNavigationEventArgs>.GetEvent();
                        navArgs.IsAIAction = true;
                        // The event carries only a position: both ranges are zero and no target
                        // entity is set.
                        navArgs.UpperRange = 0;
                        navArgs.LowerRange = 0;
                        navArgs.NeedTarget = false;
                        navArgs.Target = null;
                        // Goal = teammate position + unit direction * radius. For example, with
                        // radius 3 and an offset of length 1, the goal is 3 from the teammate, 2
                        // beyond the unit's current spot. If the unit stands exactly on the
                        // teammate, the offset normalizes to zero and the goal is the teammate's
                        // position.
                        navArgs.Pos = toTeamVec.normalized * minDistance + teamEntity.Position;
                        MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, navArgs);
                        // Only the first teammate found too close triggers a move in one Update.
                        return true;
                    }

                }
                
            }
            return false;
        }


        public override bool ReadArgsFromPb( IMessage obj)
        {
            if(null != obj)
            {
                
                BehaviorNodeData data = (BehaviorNodeData)obj;
                PbLocal.MAISplit pbData = data.Maisplit;

                float.TryParse(pbData.TeamMateMinRadius.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out args_.team_mate_min_radius);
                team_mate_min_radius_index = MSharedData.CreateIndexByName(pbData.TeamMateMinRadius.Name, MSharedDataType.kSharedDataFloat);


               return true;
            }
            return false;
        }

        public override bool CheckData(object data)
        {
            PbLocal.MAISplit pbData = (PbLocal.MAISplit)data;
            
            
            if (!String.IsNullOrEmpty(pbData.TeamMateMinRadius.Name))
                return true;
            
            float iDis;
            // A literal radius must parse and be non-negative. Zero passes, and then no teammate
            // is ever closer than the radius.
            if (!float.TryParse(pbData.TeamMateMinRadius.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out iDis) || iDis < 0)
            {
                MDebug.singleton.AddErrorLog(string.Format("MAISplit结点TeamMateMinRadius配置的{0}数值不合法！", pbData.TeamMateMinRadius.Value ?? "null"));
                return false;
            }

            return true;

        }

        public class MNodeArgs
        {
            [NodeCommentAttribute("和队友保持多少距离", null, null)]
            public float team_mate_min_radius;
            
            public MNodeArgs()
            {
            }
        }
    }

}
