/*
 * Carries a uid, a show flag, sprite and text HUD data, and a position. Init fills each field from
 * five positional arguments, but only where that argument has the expected type. Clone shares the
 * array and text-data references.
 */
using UnityEngine;

namespace ZalnoRel
{
	public class MShowHeadTextHUDEventArgs : IEventArg
	{
		public ulong UID;

		public bool IsShow;

		public HUDSpriteData[] HudSpriteDatas;
		public HUDTextData TextData;

		public Vector3 Position;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MShowHeadTextHUDEventArgs mShowHeadTextHUDEventArgs = MEventPool<MShowHeadTextHUDEventArgs>.GetEvent();
			mShowHeadTextHUDEventArgs.UID = UID;
			mShowHeadTextHUDEventArgs.IsShow = IsShow;
			mShowHeadTextHUDEventArgs.TextData = TextData;
			mShowHeadTextHUDEventArgs.HudSpriteDatas = HudSpriteDatas;
			mShowHeadTextHUDEventArgs.Position = Position;
			return mShowHeadTextHUDEventArgs;
		}


		public void Recycle()
		{
			UID = 0uL;
			IsShow = false;
			TextData = null;
			HudSpriteDatas = null;
			Position = Vector3.zero;
			MEventPool<MShowHeadTextHUDEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
			// With fewer than five arguments nothing is set, and every field keeps its prior
			// value.
			if (param.Length < 5)
			{
				return;
			}
			// UID and IsShow are set together only when both have the right boxed types. For
			// example, a boxed int uid skips both fields.
			if (param[0] is ulong && param[1] is bool)
			{
				UID = (ulong)param[0];
				IsShow = (bool)param[1];
			}
			if (param[2] is Vector3)
			{
				Position = (Vector3)param[2];
			}
			// A non-null argument of the wrong type still reaches the as-cast, which stores null.
			if (param[3] != null)
			{
				HudSpriteDatas = param[3] as HUDSpriteData[];
			}
			if (param[4] != null)
			{
				TextData = param[4] as HUDTextData;
			}
		}
	}
}
