/*
 * Condition node that hands its decision to a Lua function in the ai_condition table. The function
 * is named by a shared-data string, or by the configured literal when no such string is set. The
 * local player and the entity in the common target slot of MSharedData are passed as its two
 * arguments.
 */
using Google.Protobuf;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    [NodeCommentAttribute("释放技能条件（lua判断）")]
    public class MAISkillLuaContion : MAINodeAction
    {
        public class MNodeArgs
        {
			//函数名字
			[NodeCommentAttribute("函数名字")] 
			public string function_name;
        };
        public MNodeArgs args_ = new MNodeArgs(){function_name = ""};

		#region SharedData
		/// <summary>
		/// Created as a kSharedDataString slot in ReadArgsFromPb.
		/// </summary>
		private uint function_name_int_index_ = uint.MaxValue;
		#endregion

        public override void Recycle()
        {
            MCommonObjectPool<MAISkillLuaContion>.Release(this);
        }
        /// <summary>
        /// The result is the bool returned by the configured Lua function in table ai_condition,
        /// called with the local player and the target.
        /// </summary>
        public override bool Update(MEntity unit)
        {
			MSharedData sharedData = (unit as MPlayer).AIComp.GetSharedData();
			MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
			// The target comes from the fixed MSharedData.target_transform_index_, not from a slot
			// configured on this node.
			MEntity target = sharedData.GetTransformByIndex(MSharedData.target_transform_index_);
			string function_name = sharedData.GetStringByIndex(function_name_int_index_, args_.function_name);
			return MSingleton<MGame>.singleton.LuaEngine.InvokeTableFunc<bool, MEntity, MEntity>("ai_condition", function_name, player, target);
        }
        public override bool ReadArgsFromPb(IMessage obj)
        {
			if (obj != null)
			{
				PbLocal.BehaviorNodeData node = (PbLocal.BehaviorNodeData)obj;
				var node_comment = node.MaiskillLuaContion;
				args_.function_name = node_comment.FunctionName.Value;
				function_name_int_index_ = MSharedData.CreateIndexByName(node_comment.FunctionName.Name, MSharedDataType.kSharedDataString);
				return true;
			}
			return false;
        }

        public override bool CheckData(object data)
        {
			PbLocal.MAISkillLuaContion ss = (PbLocal.MAISkillLuaContion)data;
			// Only the literal is checked, so a node with an empty literal is rejected even when a
			// shared-data name is set.
			if (string.IsNullOrEmpty(ss.FunctionName.Value))
			{
				MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAISkillLuaContion结点function_name配置的{0}数值不合法！", ss.FunctionName.Value ?? "null"));
				return false;
			}
			return true;
        }
    }
}
