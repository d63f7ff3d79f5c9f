/*
 * Carries identifiers, a count, timings, a flag, a firer id and two collections for one buff
 * update. Clone copies the scalars and adds the collection contents into the target's own
 * containers. Recycle empties those containers in place.
 */
using System.Collections.Generic;
using TALNEVEX;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
	public class MBuffInfoEventArgs : IEventArg
	{
		public ulong uid;

		public ulong replaceUID;

		public int buffTableID;

		public int appendCount;

		public float leftTime;

		public float totalTime;

		public bool playBeginFx;

		public ulong firerUID;

		/// <summary>
		/// Created once per instance and never reassigned, so Recycle clears it in place instead of
		/// nulling it.
		/// </summary>
		public List<ulong> relatedEntityUuids = new List<ulong>();

		public Dictionary<int, int> buffAttrDecision = new Dictionary<int, int>();

		
		public bool Deprecated { get; set; }

		
		public IEventArg Clone()
		{
			MBuffInfoEventArgs mBuffInfoEventArgs = MEventPool<MBuffInfoEventArgs>.GetEvent();
			mBuffInfoEventArgs.uid = uid;
			mBuffInfoEventArgs.appendCount = appendCount;
			mBuffInfoEventArgs.leftTime = leftTime;
			mBuffInfoEventArgs.totalTime = totalTime;
			mBuffInfoEventArgs.replaceUID = replaceUID;
			mBuffInfoEventArgs.buffTableID = buffTableID;
			mBuffInfoEventArgs.playBeginFx = playBeginFx;
			mBuffInfoEventArgs.firerUID = firerUID;
			// AddRange appends, so the clone's list ends up holding whatever it already held plus
			// these entries. The entries go into the clone's own list, separate from this one. For
			// example, [7, 9] added to an empty list gives [7, 9].
			mBuffInfoEventArgs.relatedEntityUuids.AddRange(relatedEntityUuids);
			DictionaryEx.AddRange(mBuffInfoEventArgs.buffAttrDecision, buffAttrDecision, false);
			return mBuffInfoEventArgs;
		}

		
		public void Recycle()
		{
			uid = 0uL;
			replaceUID = 0uL;
			appendCount = 0;
			leftTime = 0f;
			buffTableID = 0;
			playBeginFx = false;
			firerUID = 0uL;
			relatedEntityUuids.Clear();
			buffAttrDecision.Clear();
			MEventPool<MBuffInfoEventArgs>.Recycle(this);
		}

		
		public void Init(params object[] param)
		{
		}
	}
}
