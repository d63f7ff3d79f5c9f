/*
 * Carries chat text, a style id, an AudioChat, a mask flag, a protobuf RepeatedField of extra
 * parameters, a display time and a theater flag. Clone copies references, so the copy shares the
 * audio object and the extra-parameter collection.
 */
using System;
using Google.Protobuf.Collections;
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MHUDChatEventArgs : IEventArg
	{
		public string content;

		public uint styleId;

		public AudioChat audioPack;

		public bool maskWord;

		public RepeatedField<ExtraParam> extraParam;

		public int show_time;

		public bool IsTheater;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MHUDChatEventArgs mHUDChatEventArgs = MEventPool<MHUDChatEventArgs>.GetEvent();
			mHUDChatEventArgs.content = content;
			mHUDChatEventArgs.styleId = styleId;
			mHUDChatEventArgs.audioPack = audioPack;
			mHUDChatEventArgs.maskWord = maskWord;
			mHUDChatEventArgs.extraParam = extraParam;
			mHUDChatEventArgs.show_time = show_time;
			mHUDChatEventArgs.IsTheater = IsTheater;
			return mHUDChatEventArgs;
		}


		public void Recycle()
		{
			extraParam = null;
			content = string.Empty;
			// styleId resets to 1 here, not 0.
			styleId = 1u;
			audioPack = null;
			maskWord = false;
			show_time = 0;
			IsTheater = false;
			MEventPool<MHUDChatEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
			// Init sets only content, styleId and show_time from three arguments. Every other
			// field keeps whatever it held.
			content = Convert.ToString(param[0]);
			styleId = Convert.ToUInt32(param[1]);
			show_time = Convert.ToInt32(param[2]);
		}
	}
}
