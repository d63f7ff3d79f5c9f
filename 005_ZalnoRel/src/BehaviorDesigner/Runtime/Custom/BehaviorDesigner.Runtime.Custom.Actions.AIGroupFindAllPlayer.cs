/*
 * Configures the native AIGroupFindAllPlayer node with the name of a shared long list and reports
 * its Update result as Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AIGroupFindAllPlayer (仅副本可使用)")]
	public class AIGroupFindAllPlayer : Action
	{
		[Tooltip("所有玩家")]
		public BehaviorDesigner.Runtime.SharedLongList players;
		ROGameLibs.AIGroupFindAllPlayer node = null;
		private ROObject entity;
		ROGameLibs.AIGroupFindAllPlayer.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) { return; }
			node = new ROGameLibs.AIGroupFindAllPlayer();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGroupFindAllPlayer.NodeArgs();
			// players passes no value, only its name, and an unset name becomes the empty string.
			args.players_NAME = players.Name == null ? "" : players.Name;
			
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			// Fails on every tick when OnAwake found no entity, since node was never built.
			if(entity == null)
				return TaskStatus.Failure;
			if(!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
