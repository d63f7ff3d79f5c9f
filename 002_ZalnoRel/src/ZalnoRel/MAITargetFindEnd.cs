/*
 * Behavior-tree action that ends a target search and makes the chosen entity the player's current
 * target. It takes the target list held by the unit's AI component and can sort it by distance or
 * by HP. It then picks the first entry or a random one. ReadArgsFromPb must run before Update,
 * because it fills the arguments and resolves the two shared-data slots that Update reads the
 * random mode from and writes the chosen target to. CheckData validates the configured random
 * value on its own, and Recycle hands the instance back to its object pool.
 */
using Google.Protobuf;
using MoonCommonLib;
using PbLocal;
using System;
using UnityEngine;

namespace ZalnoRel
{
#region 开发期

    [NodeCommentAttribute("选取结果", null, null)]
    public class MAITargetFindEnd : MAINodeAction
    {
        public MNodeArgs args_;
        public class MNodeArgs
        {
            [NodeCommentAttribute("(如果只有1个，则默认获取当前) 0:默认选取第一个 1:乱序随机一个", null, null)]
            public int random;// 0 , 1

            [NodeCommentAttribute("排序的方式NULL为不排序,RNG为距离排序，HP为血量排序", null, null)]
            public MPlayerSetting.ETargetTabType sort_type;
            [NodeCommentAttribute("保存对象", null, null)]
            public MEntity store_target;

        }
#endregion
        #region 用于真正运行的环境
        public MAITargetFindEnd()
        {
            // Both shared-data indices start at uint.MaxValue and get real values only in
            // ReadArgsFromPb.
            random_int_index_ = uint.MaxValue;
            store_target_transform_index_ = uint.MaxValue;

            args_ = new MNodeArgs()
            {
                random = 0,
                store_target = null,
                sort_type = MPlayerSetting.ETargetTabType.TAB_BY_NULL,
            };
        }

        private uint random_int_index_;
        private uint store_target_transform_index_ ;
        public override void Recycle()
        {
            MCommonObjectPool<MAITargetFindEnd>.Release(this);
        }

        //执行结点 返回结果标记为true:成功，false: 失败
        public override bool Update(MEntity unit)
        {
            // Returns true only when a target was chosen and published. The unit is cast to
            // MPlayer, so it must be a player entity.
            var shared = ((MPlayer)unit).AIComp.GetSharedData();
           
            // The random mode is read from the shared int slot, with the configured args_.random
            // passed as the second argument. Any value other than 1 keeps index 0.
            int random = shared.GetIntByIndex(random_int_index_, args_.random);


            var vTargets = ((MPlayer)unit).AIComp.GetTargets();
            if (vTargets.Count <= 0)
            {
                // Storing null here keeps the slot from holding a target picked by an earlier run.
                shared.SetTransformByIndex(store_target_transform_index_, null);
                return false;
            }


            // TAB_BY_NULL and any other value leave the list in its current order, so index 0 is
            // simply its first entry.
            switch (args_.sort_type)
            {
                case MPlayerSetting.ETargetTabType.TAB_BY_RNG:
                    vTargets.Sort(MSkillTargetDefine.SortTargetByRng);
                    break;
                case MPlayerSetting.ETargetTabType.TAB_BY_HP:
                    vTargets.Sort(MSkillTargetDefine.SortTargetByHP);
                    break;
                default:
                    break;
            }
            MSkillTargetDefine.EntityDistanceCache.Clear();

            //将随机选取有效目标放在这里
            int index = 0;

                // 任意选择
            if (random == 1)
            {
                // Range with int arguments excludes the upper bound, so with 3 targets the index
                // is 0, 1 or 2.
                index = UnityEngine.Random.Range(0,vTargets.Count);
            }

            // 选择第一个
            // 按排序选择
            if (vTargets.Count <= index)
            {
                return false;
            }

            string info;

            // The log names the monster from EntityTable when the target has monster attributes
            // and a matching row. Otherwise it falls back to the entity type.
            if (vTargets[index].AttrMonster != null)
            {
                var monsterInfo = EntityTable.singleton.GetById(vTargets[index].AttrMonster.EntityID);
                if (monsterInfo != null)
                {
                    info = "ai find target: " + monsterInfo.Name;
                }
                else
                {
                    info = "ai find target type=" + vTargets[index].entityType.ToString();
                }
            }
            else
            {
                if (vTargets[index] != null)
                {
                    info = "ai find target type=" + vTargets[index].entityType.ToString();
                }
                else
                {
                    info = "ai find target: null";
                }
            }
            ((MPlayer)unit).AIComp.PushLog(info);

            // The choice is published in three places: the local player entity's Target, the skill
            // target manager, and the shared slot that later nodes can read.
            MSingleton<MEntityMgr>.singleton.PlayerEntity.Target = vTargets[index];
            MSingleton<MSkillTargetMgr>.singleton.ResetTarget(vTargets[index]);
            shared.SetTransformByIndex(store_target_transform_index_, vTargets[index]);

            return true;
        }
        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (obj != null)
            {
                var data = (BehaviorNodeData)obj;
                var action = data.MaitargetFindEnd;

                // Int32.Parse throws on a non-numeric value; CheckData is where such a value is
                // reported as a config error.
                args_.random = Int32.Parse(action.Random.Value);
                args_.sort_type = (MPlayerSetting.ETargetTabType)action.ETargetTabTypesortType;

                random_int_index_ = MSharedData.CreateIndexByName(action.Random.Name, MSharedDataType.kSharedDataInt);
                store_target_transform_index_ = MSharedData.CreateIndexByName(action.StoreTarget.Name, MSharedDataType.kSharedDataTransform);
                
                return true;
            }
            return false;
        }


        public override bool CheckData(object data)
        {
            // Accepts only a value that parses as an integer in 0..1. For example, "2" or "abc"
            // logs an error and returns false.
            var action = (PbLocal.MAITargetFindEnd)data;
            bool success = Int32.TryParse(action.Random.Value, out int num);
            if (!success || num < 0 || num > 1)
            {
                MDebug.singleton.AddErrorLog(string.Format("MAITargetFindEnd结点random配置的{0}数值不合法！", action.Random.Value ?? "null"));
                return false;
            }
            #endregion
            return true;
        }
    }
}
