/*
 * Narrows the AI component's target list to entities inside a ring sector around the local player:
 * between an inner and an outer radius and within a given angle of the forward direction. The
 * three values come from the protobuf config, and shared-data floats registered by name can take
 * their place at runtime. CheckData guards the config by requiring non-negative radii, an inner
 * radius no larger than the outer, and an angle from 0 to 360. When no target falls inside the
 * ring, Update fails and keeps the previous list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Google.Protobuf;
using MoonCommon;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    [NodeComment("检测距离")]
    public class MAITargetFilterLocation : MAINodeAction
    {
        [Serializable]
        public class MNodeArgs
        {
            [NodeComment("内圆半径 1米")]
            public float distance_short;

            [NodeComment("外圆半径 1米")]
            public float distance_long;

            [NodeComment("角度 单位1度")]
            public float angle;
        };

        public MNodeArgs args_;

        private uint distance_short_float_index_ = uint.MaxValue;
        private uint distance_long_float_index_ = uint.MaxValue;
        private uint angle_float_index_ = uint.MaxValue;

        public MAITargetFilterLocation()
        {
            args_ = new MNodeArgs {distance_short = 0, distance_long = 0, angle = 0};
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAITargetFilterLocation>.Release(this);
        }

        public override bool Update(MEntity unit)
        {
            var share_data = (unit as MPlayer).AIComp.GetSharedData();

            var distance_short = share_data.GetFloatByIndex(distance_short_float_index_, args_.distance_short);
            var distance_long = share_data.GetFloatByIndex(distance_long_float_index_, args_.distance_long);
            var angle = share_data.GetFloatByIndex(angle_float_index_, args_.angle);

            List<MEntity> targets = (unit as MPlayer).AIComp.GetTargets();
            // The list being filtered comes from unit, while the ring geometry and the final
            // SetTargets use the entity manager's local player.
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;

            // A pooled scope describes the ring, with range_low and range_far as the inner and
            // outer radii; for example, 2 and 8 keep targets between 2 and 8 metres, going by the
            // field comments.
            MTargetScope scope = MCommonObjectPool<MTargetScope>.Get();
            scope.type = MESkillRangeType.ESR_Ring;
            scope.range_far = distance_long;
            scope.range_low = distance_short;
            // The centre and facing are sampled once per Update, so every target is tested against
            // the same reference.
            scope.position = player.VehicleOrModel.Position;
            scope.forward = player.VehicleOrModel.Forward;
            scope.angle = angle;

            List<MEntity> copylist = MListPool<MEntity>.Get();
            copylist.Clear();
            for (int i = 0; i < targets.Count; i++)
            {
                // MAITargetDefine.InInRange decides, for each target, whether it lies inside the
                // scope.
                if (MAITargetDefine.InInRange(scope, targets[i]))
                {
                    copylist.Add(targets[i]);
                }
            }

            // With no target left, Update fails and the existing target list is not overwritten.
            if (copylist.Count == 0)
            {
                return false;
            }

            player.AIComp.SetTargets(copylist);
            MListPool<MEntity>.Release(copylist);
            return true;
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (obj != null)
            {
                var order = (PbLocal.BehaviorNodeData) obj;
                var args = order.MaitargetFilterLocation;

                // Each float is parsed with the invariant culture; malformed text throws here, and
                // CheckData's matching TryParse calls reject it when they are run on the same
                // config.
                args_.distance_short = float.Parse(args.DistanceShort.Value, CultureInfo.InvariantCulture);
                args_.distance_long = float.Parse(args.DistanceLong.Value, CultureInfo.InvariantCulture);
                args_.angle = float.Parse(args.Angle.Value, CultureInfo.InvariantCulture);

                distance_short_float_index_ =
                    MSharedData.CreateIndexByName(args.DistanceShort.Name, MSharedDataType.kSharedDataFloat);
                distance_long_float_index_ =
                    MSharedData.CreateIndexByName(args.DistanceLong.Name, MSharedDataType.kSharedDataFloat);
                angle_float_index_ = MSharedData.CreateIndexByName(args.Angle.Name, MSharedDataType.kSharedDataFloat);

                return true;
            }
            else return false;

        }// end of public override bool ReadArgsFromPb(IMessage obj)

        public override bool CheckData(object data)
        {
            var args = (PbLocal.MAITargetFilterLocation)data;
            // Float plus AllowThousands matches the default styles of float.Parse, so a value that
            // passes here also parses in ReadArgsFromPb.
            bool parsed = float.TryParse(args.DistanceShort.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float DistanceShort);
            if (!parsed || DistanceShort < 0f)
            {
                MDebug.singleton.AddErrorLog(string.Format(
                    "MAITargetFilterLocation结点DistanceShort配置的{0}数值不合法！", args.DistanceShort.Value ?? "null"));
                return false;
            }

            parsed = float.TryParse(args.DistanceLong.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float DistanceLong);
            if (!parsed || DistanceLong < 0f)
            {
                MDebug.singleton.AddErrorLog(string.Format(
                    "MAITargetFilterLocation结点DistanceLong配置的{0}数值不合法！", args.DistanceLong.Value ?? "null"));
                return false;
            }

            // Example: an inner radius of 5 with an outer of 3 is rejected, while equal radii
            // pass.
            if (DistanceShort > DistanceLong)
            {
                MDebug.singleton.AddErrorLog(string.Format(
                    "MAITargetFilterLocation结点Distance Short > Distance Long！", System.Array.Empty<object>()));
                return false;
            }

            parsed = float.TryParse(args.Angle.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float angle);
            // The angle is in degrees, and both 0 and 360 are accepted.
            if (!parsed || angle < 0f || angle > 360f)
            {
                MDebug.singleton.AddErrorLog(string.Format(
                    "MAITargetFilterLocation结点Angle配置的{0}数值不合法！", args.Angle.Value ?? "null"));
                return false;
            }

            return true;
        }
    }
}//end of namespace ZalnoRel
