/*
 * Carries a Vec3 position and a scene id. Init builds both from four positional numbers.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MGuideEventArgs : IEventArg
	{
		public Vec3 position;

		public int sceneId = 0;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MGuideEventArgs mGuideEventArgs = MEventPool<MGuideEventArgs>.GetEvent();
			mGuideEventArgs.position = position;
			mGuideEventArgs.sceneId = sceneId;
			return mGuideEventArgs;
		}


		public void Recycle()
		{
			position = null;
			sceneId = 0;
			MEventPool<MGuideEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
			// Each Init makes a new Vec3, since Recycle leaves position null. For example, Init(1,
			// 2.5, 3, 7) gives (1, 2.5, 3) in scene 7. A Clone shares this same Vec3 object with
			// its source.
			position = new Vec3();
			position.X = System.Convert.ToSingle(param[0]);
			position.Y = System.Convert.ToSingle(param[1]);
			position.Z = System.Convert.ToSingle(param[2]);
			sceneId = System.Convert.ToInt32(param[3]);
		}
	}
}
