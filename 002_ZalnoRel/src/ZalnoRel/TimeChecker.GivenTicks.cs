/*
 * Compares the time elapsed since Start, in DateTime.Now ticks of 100 ns, against a threshold in
 * the same ticks; e.g. 10,000,000 means one second. The default threshold is 0, and before Start
 * the elapsed time counts from tick zero, so the check is then true.
 */
using System;

namespace ZalnoRel
{
    // 计时器 C#版
    public class TimeChecker
    {
        private long _startTicks;
        private long _givenTime;


        public TimeChecker()
        {
        }

        public TimeChecker(int givenTime)
        {
            _givenTime = givenTime;
        }

        public TimeChecker(long givenTime)
        {
            _givenTime = givenTime;
        }

        public void Start()
        {
            _startTicks = DateTime.Now.Ticks;
        }


        public bool IsBeyondGivenTime()
        {
            return IsBeyondGivenTime(_givenTime);
        }

        public bool IsBeyondGivenTime(int givenTime)
        {
            return IsBeyondGivenTime((long) givenTime);
        }

        public bool IsBeyondGivenTime(long givenTime)
        {
            if (DateTime.Now.Ticks - _startTicks > givenTime)
            {
                return true;
            }

            return false;
        }
    }
}
