/*
 * Carries one MEntity reference. Clone shares it with the copy. Recycle nulls it before handing
 * the object to MEventPool, so the handed-back instance no longer references the entity.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MEntityEventArgs : IEventArg
	{
		public MEntity entity;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MEntityEventArgs mEntityEventArgs = MEventPool<MEntityEventArgs>.GetEvent();
			mEntityEventArgs.entity = entity;
			return mEntityEventArgs;
		}


		public void Recycle()
		{
			entity = null;
			MEventPool<MEntityEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
