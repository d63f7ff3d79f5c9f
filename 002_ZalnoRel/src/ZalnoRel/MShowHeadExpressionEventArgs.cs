/*
 * Carries an expression id and a theater flag. Init reads only the id, while Clone copies both.
 */
using System;
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MShowHeadExpressionEventArgs : IEventArg
	{
		public int headexpressionId;

		public bool IsTheater;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MShowHeadExpressionEventArgs mShowHeadExpressionEventArgs = MEventPool<MShowHeadExpressionEventArgs>.GetEvent();
			mShowHeadExpressionEventArgs.headexpressionId = headexpressionId;
			mShowHeadExpressionEventArgs.IsTheater = IsTheater;
			return mShowHeadExpressionEventArgs;
		}


		public void Recycle()
		{
			headexpressionId = 0;
			IsTheater = false;
			MEventPool<MShowHeadExpressionEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
			// IsTheater is untouched here, so a sender that needs it sets the field after Init.
			// The id goes through Convert.ToInt32, turning "7" into 7.
			headexpressionId = Convert.ToInt32(param[0]);
		}
	}
}
