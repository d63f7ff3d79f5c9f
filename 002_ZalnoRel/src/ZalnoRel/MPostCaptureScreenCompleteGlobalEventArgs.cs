/*
 * Carries a RenderTexture reference. Clone gives the copy the same texture object. Recycle only
 * drops this field's reference and does not release the texture itself.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MPostCaptureScreenCompleteGlobalEventArgs : IEventArg
	{
		public RenderTexture captureScreenRT;

		public bool Deprecated { get; set; } = false;


		public IEventArg Clone()
		{
			MPostCaptureScreenCompleteGlobalEventArgs mPostCaptureScreenCompleteGlobalEventArgs = MEventPool<MPostCaptureScreenCompleteGlobalEventArgs>.GetEvent();
			mPostCaptureScreenCompleteGlobalEventArgs.captureScreenRT = captureScreenRT;
			return mPostCaptureScreenCompleteGlobalEventArgs;
		}

		public void Init(params object[] param)
		{
		}

		public void Recycle()
		{
			captureScreenRT = null;
			MEventPool<MPostCaptureScreenCompleteGlobalEventArgs>.Recycle(this);
		}
	}
}
