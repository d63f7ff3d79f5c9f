/*
 * Runs one-shot timers keyed by nonzero tokens and fires them from Update. Each Update subtracts
 * the elapsed time from every timer allowed to advance, collects those at or below zero into _due,
 * and runs their handlers most overdue first. A timer leaves _timers before its handler runs, so
 * KillTimer on it then returns false. Handlers may add or kill timers, because the dictionary is
 * no longer being enumerated at that point.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// One-shot timers driven by Update: a timer runs its handler once its time has passed.
    /// While IsPause is set only global timers advance.
    /// </summary>
    public class MTimerMgr : MSingleton<MTimerMgr>
    {
        public const int DAY_HOUR = 24;

        public delegate void TimerEventHandler(uint token, params object[] args);

        private class Timer
        {
            public uint Token;
            public float Left;
            public bool Global;
            public TimerEventHandler Handler;
            public object[] Args;
        }

        private readonly Dictionary<uint, Timer> _timers = new Dictionary<uint, Timer>();
        private readonly List<Timer> _due = new List<Timer>();
        private uint _nextToken;

        public bool IsPause { get; set; }

        public uint SetTimer(float interval, TimerEventHandler handler, params object[] args)
        {
            return Add(interval, handler, args, false);
        }

        public uint SetGlobalTimer(float interval, TimerEventHandler handler, params object[] args)
        {
            return Add(interval, handler, args, true);
        }

        public bool KillTimer(uint token)
        {
            return _timers.Remove(token);
        }

        public void Update(float deltaTime)
        {
            if (_timers.Count == 0)
                return;
            _due.Clear();
            foreach (var timer in _timers.Values)
            {
                // While IsPause is set, timers made by SetTimer keep their remaining time; only
                // those made by SetGlobalTimer count down.
                if (IsPause && !timer.Global)
                    continue;
                timer.Left -= deltaTime;
                if (timer.Left <= 0f)
                    _due.Add(timer);
            }
            // Example: a timer at Left -0.3 runs before one at -0.1; for equal Left the lower
            // token runs first.
            _due.Sort((a, b) => a.Left != b.Left ? a.Left.CompareTo(b.Left) : a.Token.CompareTo(b.Token));
            for (int i = 0; i < _due.Count; i++)
            {
                var timer = _due[i];
                // Skips a due timer that a handler earlier in this pass has already killed.
                if (!_timers.Remove(timer.Token))
                    continue;
                if (timer.Handler != null)
                    timer.Handler(timer.Token, timer.Args);
            }
            _due.Clear();
        }

        public override void Uninit()
        {
            _timers.Clear();
            base.Uninit();
        }

        private uint Add(float interval, TimerEventHandler handler, object[] args, bool global)
        {
            // Skips token 0 and, once the counter wraps past uint.MaxValue, any token still in
            // use.
            do
            {
                _nextToken++;
            } while (_nextToken == 0 || _timers.ContainsKey(_nextToken));
            _timers.Add(_nextToken, new Timer { Token = _nextToken, Left = interval, Global = global, Handler = handler, Args = args });
            return _nextToken;
        }
    }
}
