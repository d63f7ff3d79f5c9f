/*
 * Carries one EasyPath field as an event argument. Clone copies that field into an instance
 * obtained from MEventPool, and Init accepts arguments but sets nothing.
 */
using TALNEVEX;

namespace ZalnoRel
{
	public class EasyPathServerInfoEventArgs : IEventArg
	{
		public EasyPath easyPathData;

		public bool Deprecated { get; set; } = false;

		public void Recycle()
		{
			MEventPool<EasyPathServerInfoEventArgs>.Recycle(this);
		}

		public IEventArg Clone()
		{
			EasyPathServerInfoEventArgs easyPathServerInfoEventArgs = MEventPool<EasyPathServerInfoEventArgs>.GetEvent();
			easyPathServerInfoEventArgs.easyPathData = easyPathData;
			return easyPathServerInfoEventArgs;
		}

		public void Init(params object[] param)
		{
		}
	}
}
