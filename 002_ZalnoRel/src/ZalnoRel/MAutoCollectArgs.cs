/*
 * Holds a radius, a center point and an integer collect type. Init fills them from a positional
 * argument array, and ResetData returns them to zeros.
 */
using System;
using UnityEngine;

namespace ZalnoRel
{
	public class MAutoCollectArgs : IEventArg
	{
		public float radius = 0f;

		public Vector3 center;

		public int collectType;

		public bool Deprecated { get; set; } = false;


		public IEventArg Clone()
		{
			MAutoCollectArgs mAutoCollectArgs = MEventPool<MAutoCollectArgs>.GetEvent();
			mAutoCollectArgs.radius = radius;
			mAutoCollectArgs.center = center;
			mAutoCollectArgs.collectType = collectType;
			return mAutoCollectArgs;
		}

		public void ResetData()
		{
			radius = 0f;
			center = Vector3.zero;
			collectType = 0;
		}

		public void Init(params object[] param)
		{
			ResetData();
			// With fewer than three arguments, every field keeps the zeros ResetData set. For
			// example, Init(5, pos, 2) gives radius 5f, center pos and collectType 2.
			if (param.Length >= 3)
			{
				radius = (float)System.Convert.ToDouble(param[0]);
				// Only a boxed Vector3 is taken here; any other value leaves center at
				// Vector3.zero.
				if (param[1] is Vector3)
				{
					center = (Vector3)param[1];
				}
				collectType = System.Convert.ToInt32(param[2]);
			}
		}

		public void Recycle()
		{
			ResetData();
		}
	}
}
