/*
 * Two behavior-tree action nodes used while following another player. MAIAutoFollow reads the
 * follow target's scene, position and entity from blackboard slots that MSharedData predefines. In
 * the same scene it fires a global navigation event toward the target. In another scene it asks
 * MTransferMgr to travel there, and a one-second timer limits how often it asks.
 * MAIAutoFollowGetAttackMeTargets turns the player's list of attacker ids into live entities. It
 * prunes ids whose entity is invalid and hands the visible, in-range ones to the AI component as
 * targets.
 */
using MoonCommonLib;
using PbLocal;
using UnityEngine;
using Google.Protobuf;
using System.Collections.Generic;
using System.Globalization;

namespace ZalnoRel
{
    [NodeComment("走向跟随目标的节点")]
    public class MAIAutoFollow : MAINodeAction
    {
        public class MNodeArgs
        {
            [NodeComment("走到目标多远的距离以内")]
            public float follow_target_radius;
            [NodeComment("超过多少距离走传送逻辑")]
            public float teleport_distance;
        }
        public MNodeArgs args_;
        uint follow_target_radius_index;
        /// <summary>
        /// Handle from MTimerMgr. A value of 0 means no timer is pending, and KillTimer relies on
        /// that.
        /// </summary>
        uint follow_timer;
        //记录跨场景的开始状态，防止跨场景的次数
        bool is_start_transfrom_scene = true;
        public MAIAutoFollow()
        {
            args_ = new MNodeArgs();
            args_.follow_target_radius = 0;
            args_.teleport_distance = 0;
        }
        public override void Recycle()
        {
            MCommonObjectPool<MAIAutoFollow>.Release(this);
        }

        /// <summary>
        /// Returns false when the scene id is unknown, the position is unset or the guild check
        /// fails. Every other path returns true, including the cross-scene one.
        /// </summary>
        public override bool Update(MEntity unit)
        {            
            MPlayer player = unit as MPlayer;
            MAIComponent ai_comp = (unit as MPlayer).AIComp;
            MSharedData shared_data = ai_comp.GetSharedData();

            // The scene id is stored as an int and cast to uint for the table lookup. A null row
            // ends the node with an error log.
            int scene_id = shared_data.GetIntByIndex(MSharedData.follow_target_scene_int_index_);
            if (null == SceneTable.singleton.GetByID((uint)scene_id))
            {
                MDebug.singleton.AddErrorLog("找不到跟随目标的场景");
                return false;
            }

            Vector3 pos = shared_data.GetVector3ByIndex(MSharedData.follow_target_position_vector_index_, Vector3.zero);
            // A zero vector counts as unset, since cleared vector slots hold Vector3.zero.
            if (Vector3.zero == pos)
            {
                MDebug.singleton.AddErrorLog("跟随目标的坐标不合法");
                return false;
            }

            // The blackboard value is used only when the configured name resolved to an in-range
            // slot. Otherwise the parsed args_.follow_target_radius is used.
            float radius = shared_data.GetFloatByIndex(follow_target_radius_index, args_.follow_target_radius);

            if (scene_id == (int)MScene.singleton.SceneID)
            {
                MEntity ent = shared_data.GetTransformByIndex(MSharedData.follow_target_transform_index_);

                // The guild check applies only while the local player is in a guild. In that case
                // the target entity must exist in this scene and share the player's guild id.
                if (MPlayerInfo.singleton.IsInGuild && (null == ent
                    || null == player || null == ent.AttrRole || null == player.AttrRole
                    || ent.AttrRole.GuildId != player.AttrRole.GuildId))
                {
                    return false;
                }

                Vector3 des_pos = pos;
                Vector3 target_dir = (pos- player.Position).normalized;

                // Avoids re-issuing a request that is already running. With a known entity, it
                // stops if navigation already tracks that UID. Without one, it stops if the
                // navigation point is within 1 unit of the stored position.
                if (player.NavComp.IsNavigation)
                {
                    if (null != ent)
                    {
                        if (player.NavComp.Target == ent.UID) return true;
                    }
                    else
                    {
                        if ((player.NavComp.TargetPosition - pos).magnitude < 1) return true;
                    }
                }

                // The request stops anywhere within radius of the target. NeedTarget and Target
                // are filled only when the entity was found, and Pos is the blackboard position in
                // both cases.
                var evt = MEventPool<MNavigationEventArgs>.GetEvent();
				evt.IsAIAction = true;
                evt.UpperRange = radius;
                evt.LowerRange = 0;
                evt.NeedTarget = null != ent;
                evt.Target = ent;
                evt.Pos = des_pos;
                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, evt);
            }
            else
            {
                // A transfer is requested only when MTransferMgr is not already heading to that
                // scene and the gate is open. Example: after GotoScene at time t, calls before
                // t+1s return true without a new request. The timer then reopens the gate.
                if ((uint)MTransferMgr.singleton.DesSceneId != scene_id
                    && is_start_transfrom_scene)
                {
                    MTransferMgr.singleton.GotoScene((uint)scene_id);
                    is_start_transfrom_scene = false;
                    // Kills any earlier timer first, so follow_timer tracks a single handle.
                    KillTimer();
                    follow_timer = MTimerMgr.singleton.SetTimer(1.0f, (uint t, object[] arg) => { is_start_transfrom_scene = true; });
                }
                return true;
            }

            return true;
        }

        public override bool ReadArgsFromPb(Google.Protobuf.IMessage obj)
        {
            if (obj == null)
            {
                return false;
            }
            var nodeData = (BehaviorNodeData)obj;
            var data = nodeData.MaiautoFollow;
            // A failed parse leaves the radius at 0, because TryParse zeroes its out value. Bad
            // literals are reported by CheckData, not here.
            float.TryParse(data.FollowTargetRadius.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out args_.follow_target_radius);
            follow_target_radius_index = MSharedData.CreateIndexByName(data.FollowTargetRadius.Name, MSharedDataType.kSharedDataFloat);

            return true;
        }

        public void KillTimer()
        {
            if (0 != follow_timer)
            {
                MTimerMgr.singleton.KillTimer(follow_timer);
                follow_timer = 0;
            }
        }

        /// <summary>
        /// Resets the gate so that a pooled node, when reused, can request a transfer again.
        /// </summary>
        public override void UnInit()
        {
            KillTimer();
            is_start_transfrom_scene = true;
        }

        /// <summary>
        /// A non-empty variable name passes without checking the literal. Otherwise the literal
        /// must parse as an invariant-culture float.
        /// </summary>
        public override bool CheckData(object data)
        {
            var nodeData = (PbLocal.MAIAutoFollow)data;
            if (!string.IsNullOrEmpty(nodeData.FollowTargetRadius.Name))
            {
                return true;
            }
            bool res;
            float followTargetRadius;
            res = float.TryParse(nodeData.FollowTargetRadius.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out followTargetRadius);
            if (!res)
            {
                MDebug.singleton.AddErrorLog(string.Format("MAIAutoFollow结点FollowTargetRadius配置的{0}数值不合法！", nodeData.FollowTargetRadius.Value ?? "null"));
            }
            return res;
        }
    }

}

namespace ZalnoRel
{
    [NodeComment("获取攻击我的目标的节点")]
    public class MAIAutoFollowGetAttackMeTargets : MAINodeAction
    {
        public class MNodeArgs
        {
        }
        public MNodeArgs args_;

        public MAIAutoFollowGetAttackMeTargets()
        {
            args_ = new MNodeArgs();

        }
        public override void Recycle()
        {
            MCommonObjectPool<MAIAutoFollowGetAttackMeTargets>.Release(this);
        }
        /// <summary>
        /// Succeeds when at least one attacker becomes a target.
        /// </summary>
        public override bool Update(MEntity unit)
        {
            MPlayer player = unit as MPlayer;
            var ents = MListPool<MEntity>.Get();
            List<ulong> lists = MPlayerInfo.singleton.GetAttackMeTargets();

            ents.Clear();
            // i advances only when an element is kept, because RemoveAt shifts the next id into
            // slot i. Example: for [a,b,c] with b invalid, a is kept at i=0. Then b is removed at
            // i=1, and c moves to index 1 and is checked next.
            for (int i = 0; i < lists.Count;)
            {
                MEntity ent = MEntityMgr.singleton.GetEntity(lists[i]);
                if (!MEntity.ValideEntity(ent))
                {
                    // Invalid ids are dropped both through MPlayerInfo.RemoveAttackMeTarget and
                    // from the local list.
                    MPlayerInfo.singleton.RemoveAttackMeTarget(lists[i]);
                    lists.RemoveAt(i);
                    continue;
                }

                // Valid entities that are hidden or outside the auto-battle range stay in the
                // attacker list. They are skipped only on this tick.
                if (!MEntityMgr.IsACanSeeB(unit, ent) || !player.AIComp.IsInMyAutoBattleRange(ent))
                {
                    i++;
                    continue;
                }
                ents.Add(ent);
                i++;
            }

            // The pooled list is released on both paths. SetTargets receives it before the
            // release.
            if(ents.Count > 0)
            {
                player.AIComp.SetTargets(ents);
                ents.Clear();
                MListPool<MEntity>.Release(ents);
                return true;
            }
            MListPool<MEntity>.Release(ents);
            return false;
        }
    }

}
