/*
 * Carries a guild id, a name, a position name, an icon id and a position id. Init fills them in
 * that order from five arguments, and Clone copies them. Recycle resets the ids to 0 and the
 * strings to empty before handing back.
 */
using System;

namespace ZalnoRel
{
	public class MGuildMsgChangeEventArgs : IEventArg
	{
		public long guildId;

		public string guildName;

		public string guildPositionName;

		public int guildIconId;

		public int guildPositionId;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MGuildMsgChangeEventArgs mGuildMsgChangeEventArgs = MEventPool<MGuildMsgChangeEventArgs>.GetEvent();
			mGuildMsgChangeEventArgs.guildId = guildId;
			mGuildMsgChangeEventArgs.guildName = guildName;
			mGuildMsgChangeEventArgs.guildPositionName = guildPositionName;
			mGuildMsgChangeEventArgs.guildIconId = guildIconId;
			mGuildMsgChangeEventArgs.guildPositionId = guildPositionId;
			return mGuildMsgChangeEventArgs;
		}


		public void Recycle()
		{
			guildId = 0L;
			guildName = "";
			guildPositionName = "";
			guildIconId = 0;
			guildPositionId = 0;
			MEventPool<MGuildMsgChangeEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
			// Fewer than five arguments throws IndexOutOfRangeException, but only after the
			// earlier fields are already set. Numeric strings such as "42" convert; non-numeric
			// ones throw FormatException.
			guildId = Convert.ToInt64(param[0]);
			guildName = Convert.ToString(param[1]);
			guildPositionName = Convert.ToString(param[2]);
			guildIconId = Convert.ToInt32(param[3]);
			guildPositionId = Convert.ToInt32(param[4]);
		}
	}
}
