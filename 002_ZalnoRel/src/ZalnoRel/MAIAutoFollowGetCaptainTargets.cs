/*
 * Behavior-tree action that turns the captain's recorded targets into the player's AI target list.
 * Update walks the id and time pairs from GetCaptainTargets. It keeps each entity that is valid,
 * visible to the player, inside the player's auto-battle range and recorded less than check_time
 * seconds ago, and asks MPlayerInfo to remove every other entry. ReadArgsFromPb fills check_time
 * from the node data, and CheckData rejects a literal timeout that does not parse or is negative.
 * Recycle resets the timeout and index before handing the instance back to the object pool.
 */
using PbLocal;
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
namespace ZalnoRel
{
    [NodeCommentAttribute("获取队长攻击目标的节点", null, null)]
    public class MAIAutoFollowGetCaptainTargets : MAINodeAction
    {
        public MAIAutoFollowGetCaptainTargets.MNodeArgs args_;
        //检测目标超时失效时间索引（浮点，秒）
        uint check_time_float_index_;
    

        public MAIAutoFollowGetCaptainTargets() : base()
        {
            args_ = new MAIAutoFollowGetCaptainTargets.MNodeArgs();
            // Holds uint.MaxValue until ReadArgsFromPb assigns a shared-data index; Recycle puts
            // it back to that value.
            check_time_float_index_ = uint.MaxValue;
            args_.check_time = 0; 
            
        }

        public override void Recycle()
        {
            // Cleared so that a pooled instance taken again does not carry the previous timeout
            // before new node data is read.
            args_.check_time = 0;
            check_time_float_index_ = uint.MaxValue;
            MCommonObjectPool<MAIAutoFollowGetCaptainTargets>.Release(this);
        }


        public override bool Update(MEntity unit)
        {
            // Only player units are handled, and the cast to MPlayer below depends on this check.
            if (unit == null || !unit.IsPlayer)
            {
                return false;
            }

            // Read once, so every target in this pass is aged against the same instant.
            float now = UnityEngine.Time.realtimeSinceStartup;

            //检测范围内目标
            List<MEntity> entities = MListPool<MEntity>.Get(); 
            // Ids to drop are collected here and removed after the loop, so the captain's target
            // collection is not changed while it is being enumerated.
            List<ulong> removeList = MListPool<ulong>.Get();

            var targets = MSingleton<MPlayerInfo>.singleton.GetCaptainTargets();
            var playerEntity = unit as MPlayer;
            foreach (var target in targets)
            { 
                MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(target.Key); 

                // All four tests must pass to keep a target. For example, with check_time 3 and a
                // target recorded at 10.0, it is kept at now 12.5 because the age is 2.5, and
                // removed at now 13.5 because the age is 3.5.
                if (MEntity.ValideEntity(entity) && MEntityMgr.IsACanSeeB(unit, entity) && playerEntity.AIComp.IsInMyAutoBattleRange(entity) && now - target.Value < args_.check_time)
                {
                    entities.Add(entity);
                }
                else
                {
                    removeList.Add(target.Key);
                }
            }
            foreach (var target in removeList)
            {
                MSingleton<MPlayerInfo>.singleton.RemoveCaptainTarget(target);
            }

           
            MListPool<ulong>.Release(removeList);

            //选择结果判定
            if (entities.Count > 0)
            { 
                playerEntity.AIComp.SetTargets(entities);
                MListPool<MEntity>.Release(entities);
                return true;
            }
            else
            { 
                MListPool<MEntity>.Release(entities);
                return false;
            }

        }
        

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (null != obj)
            {
                
                BehaviorNodeData data = (BehaviorNodeData)obj;
                PbLocal.MAIAutoFollowGetCaptainTargets pbData = data.MaiautoFollowGetCaptainTargets;

                // If the literal does not parse, TryParse sets check_time to 0. CheckData reports
                // that case on its own.
                float.TryParse(pbData.CheckTime.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out args_.check_time);
                check_time_float_index_ = MSharedData.CreateIndexByName(pbData.CheckTime.Name, MSharedDataType.kSharedDataFloat);

                
                return true;
            }
            return false;
        }

        public override bool CheckData(object data)
        {
            PbLocal.MAIAutoFollowGetCaptainTargets pbData = (PbLocal.MAIAutoFollowGetCaptainTargets)data;
            
            
            // When the timeout comes from a named shared variable, the literal value is not
            // checked.
            if (!String.IsNullOrEmpty(pbData.CheckTime.Name))
                return true;
            
            float iCheckTime;
            // A literal that fails to parse or is negative is logged and rejected; zero passes.
            if (!float.TryParse(pbData.CheckTime.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out iCheckTime) || iCheckTime < 0)
            {
                MDebug.singleton.AddErrorLog(string.Format("MAIAutoFollowGetCaptainTargets结点CheckTime配置的{0}数值不合法！", pbData.CheckTime.Value));
                return false;
            }

            return true;

        }

        /************************************************************************/
        /* 附加数据结点，参数加载结构                                           */
        /************************************************************************/
        public class MNodeArgs
        {
            [NodeCommentAttribute("检测目标超时失效时间（浮点，秒）", null, null)]
            public float check_time;
            
            public MNodeArgs()
            {
            }
        }
    }

}
