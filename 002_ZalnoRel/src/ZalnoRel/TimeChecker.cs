/*
 * Start records DateTime.Now.Ticks, and each IsBeyondGivenTime overload compares the ticks elapsed
 * since then with a threshold given in seconds and scaled to ticks.
 */
using System;

namespace ZalnoRel
{
    public class TimeChecker
    {
        private long secsToWaitFor;

        public TimeChecker() { }
        public TimeChecker(int secsTowait)
        {
            // One second is 10,000,000 ticks. The long literal widens the int before the multiply,
            // so 300 seconds gives 3,000,000,000 without int overflow.
            secsToWaitFor = secsTowait * 10000000L;
        }

        public TimeChecker(long secsTowait)
        {
            secsToWaitFor = secsTowait * 10000000L;
        }

        public void Start()
        {
            startTime = DateTime.Now.Ticks;
        }

        private long startTime;

        public bool IsBeyondGivenTime()
        {
            // After the parameterless constructor the threshold is zero, so this is true as soon
            // as Start has run.
            return (DateTime.Now.Ticks - startTime) >= secsToWaitFor;
        }

        public bool IsBeyondGivenTime(int secsToWaitFor)
        {
            return (DateTime.Now.Ticks - startTime) >= secsToWaitFor * 10000000L;
        }

        public bool IsBeyondGivenTime(long secsToWaitFor)
        {
            return (DateTime.Now.Ticks - startTime) >= secsToWaitFor * 10000000;
        }
    }
}
