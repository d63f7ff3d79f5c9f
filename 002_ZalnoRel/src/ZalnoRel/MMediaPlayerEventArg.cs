/*
 * Carries the media player's event type and error code through MEventPool: Clone copies both into
 * a pooled instance, and Recycle resets them to their defaults before returning this one.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>Pooled argument of MGlobalEvent_MediaPlayerEvent: what the media player reported.</summary>
    public class MMediaPlayerEventArg : IEventArg
    {
        public EEventType EventType;
        public EErrorCode ErrorCode;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MMediaPlayerEventArg>.GetEvent();
            o.EventType = EventType;
            o.ErrorCode = ErrorCode;
            return o;
        }

        public void Recycle()
        {
            EventType = default(EEventType);
            ErrorCode = default(EErrorCode);
            MEventPool<MMediaPlayerEventArg>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            if (param == null) return;
            for (int i = 0; i < param.Length; i++)
            {
                // Parameters are matched by runtime type, not by position, so a later value of the
                // same enum type overwrites an earlier one and parameters of any other type are
                // skipped.
                if (param[i] is EEventType) EventType = (EEventType)param[i];
                else if (param[i] is EErrorCode) ErrorCode = (EErrorCode)param[i];
            }
        }
    }
}
