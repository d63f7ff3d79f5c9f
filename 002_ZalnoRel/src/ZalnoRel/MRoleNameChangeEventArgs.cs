/*
 * Carries one name string. Init takes it from the first argument through Convert.ToString, so 12
 * becomes "12" and null becomes empty. Recycle resets it to empty.
 */
using System;
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MRoleNameChangeEventArgs : IEventArg
	{
		public string name;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MRoleNameChangeEventArgs mRoleNameChangeEventArgs = MEventPool<MRoleNameChangeEventArgs>.GetEvent();
			mRoleNameChangeEventArgs.name = name;
			return mRoleNameChangeEventArgs;
		}


		public void Recycle()
		{
			name = "";
			MEventPool<MRoleNameChangeEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
			name = Convert.ToString(param[0]);
		}
	}
}
