/*
 * Lets any thread log without touching the console. The message is built at once on the calling
 * thread and queued with its level, and the main thread drains the queue in order through
 * MDebug.Write.
 */
using System.Collections.Concurrent;

namespace MoonCommonLib
{
    /// <summary>
    /// The log for other threads (the network): entries wait in a queue and reach MDebug, and so the
    /// console, on the main thread's next Update (or when the component goes away).
    /// </summary>
    public class MDebugAsync : MonoSingleton<MDebugAsync>
    {
        /// <summary>
        /// Each entry is a two-element array holding the level and then the finished message.
        /// ConcurrentQueue lets many threads enqueue while Flush dequeues.
        /// </summary>
        private readonly ConcurrentQueue<string[]> _entries = new ConcurrentQueue<string[]>();

        private void Add(string level, string message)
        {
            // The text is already a string here, so changing the argument objects later does not
            // change what is printed.
            _entries.Enqueue(new[] { level, message });
        }

        public void AddLog(params object[] parts) { Add("Log", MDebug.Join(parts)); }
        public void AddLogF(string format, params object[] args) { Add("Log", MDebug.Format(format, args)); }
        public void AddErrorLog(params object[] parts) { Add("Error", MDebug.Join(parts)); }
        public void AddErrorLogF(string format, params object[] args) { Add("Error", MDebug.Format(format, args)); }
        public void AddWarningLog(params object[] parts) { Add("Warning", MDebug.Join(parts)); }
        public void AddWarningLogF(string format, params object[] args) { Add("Warning", MDebug.Format(format, args)); }
        public void AddRedLog(params object[] parts) { Add("Red", MDebug.Join(parts)); }
        public void AddRedLogF(string format, params object[] args) { Add("Red", MDebug.Format(format, args)); }
        public void AddYellowLog(params object[] parts) { Add("Yellow", MDebug.Join(parts)); }
        public void AddYellowLogF(string format, params object[] args) { Add("Yellow", MDebug.Format(format, args)); }
        public void AddGreenLog(params object[] parts) { Add("Green", MDebug.Join(parts)); }
        public void AddGreenLogF(string format, params object[] args) { Add("Green", MDebug.Format(format, args)); }

        private void Update()
        {
            // Drains every entry queued up to now once per frame, so lines from other threads
            // appear at most a frame late.
            Flush();
        }

        private void OnDestroy()
        {
            // A last drain prints what was queued before the component goes away.
            Flush();
        }

        private void Flush()
        {
            string[] entry;
            // The loop runs until TryDequeue finds the queue empty, so entries that other threads
            // add during the drain are printed in the same pass.
            while (_entries.TryDequeue(out entry))
                MDebug.Write(entry[0], entry[1]);
        }
    }
}
