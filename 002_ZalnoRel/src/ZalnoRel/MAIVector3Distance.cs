/*
 * Action node that computes the Euclidean distance between two vectors and writes it to a
 * shared-data float slot. It always succeeds once an AI component exists. Each vector comes from
 * its shared-data slot or, as the fallback, a literal parsed from comma-separated text. It finds
 * the AI component through GetMComponent rather than casting the unit to MPlayer.
 */
using Google.Protobuf;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    [NodeCommentAttribute("计算两个Vector3的距离")]
    public class MAIVector3Distance : MAINodeAction
    {
        public class MNodeArgs
        {
			[NodeCommentAttribute("")] 
			public Vector3 vector3_a = new Vector3(0.0f, 0.0f, 0.0f);
			[NodeCommentAttribute("")] 
			public Vector3 vector3_b = new Vector3(0.0f, 0.0f, 0.0f);
			[NodeCommentAttribute("")] 
			public float distance = 0.0f;
        };
        public MNodeArgs args_ = new MNodeArgs(){vector3_a = new Vector3(0.0f, 0.0f, 0.0f), vector3_b = new Vector3(0.0f, 0.0f, 0.0f), distance = 0.0f};

		#region SharedData
		private uint vector3_a_vector_index = uint.MaxValue;
		private uint vector3_b_vector_index = uint.MaxValue;
		/// <summary>
		/// Output slot that Update writes the computed distance into.
		/// </summary>
		private uint distance_float_index = uint.MaxValue;
		#endregion

        public override bool Update(MEntity unit)
        {
			MAIComponent aiComp = unit.GetMComponent<MAIComponent>();
			if (aiComp == null)
				return false;
			MSharedData sharedData = aiComp.GetSharedData();
			var vector3_a = sharedData.GetVector3ByIndex(vector3_a_vector_index, (Vector3)args_.vector3_a);
			var vector3_b = sharedData.GetVector3ByIndex(vector3_b_vector_index, (Vector3)args_.vector3_b);
			// Example: (0,0,0) and (3,4,0) give a distance of 5.
			var distance = Vector3.Distance(vector3_a, vector3_b);
			sharedData.SetFloatByIndex(distance_float_index, distance);
			return true;
        }
        public override bool ReadArgsFromPb(IMessage obj)
        {
			if (obj == null)
				return false;
			PbLocal.BehaviorNodeData node = (PbLocal.BehaviorNodeData)obj;
			var node_comment = node.Maivector3Distance;
			// The parse results are ignored here; CheckData is where unparsable text is rejected.
			StringEx.ParseVector3(node_comment.Vector3A.Value, ref args_.vector3_a, ',');
			StringEx.ParseVector3(node_comment.Vector3B.Value, ref args_.vector3_b, ',');
			vector3_a_vector_index = MSharedData.CreateIndexByName(node_comment.Vector3A.Name, MSharedDataType.kSharedDataVector);
			vector3_b_vector_index = MSharedData.CreateIndexByName(node_comment.Vector3B.Name, MSharedDataType.kSharedDataVector);
			distance_float_index = MSharedData.CreateIndexByName(node_comment.Distance.Name, MSharedDataType.kSharedDataFloat);
            return true;
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAIVector3Distance>.Release(this);
        }

        /// <summary>
        /// Both literals must parse, even when a vector is bound to a shared-data name; a failure
        /// returns false without writing an error log.
        /// </summary>
        public override bool CheckData(object data)
        {
			PbLocal.MAIVector3Distance ss = (PbLocal.MAIVector3Distance)data;
			Vector3 vector3_a = Vector3.zero;
			if (!StringEx.ParseVector3(ss.Vector3A.Value, ref vector3_a, ','))
			{
				return false;
			}
			
			Vector3 vector3_b = Vector3.zero;
			if (!StringEx.ParseVector3(ss.Vector3B.Value, ref vector3_b, ','))
			{
				return false;
			}
			
			return true;
        }
    }
}
