/*
 * Runs queued coroutine tasks spread over frames and reports how many have finished. AddTask
 * appends to a list and raises the total. RunTasks is itself a coroutine: it steps each pending
 * task once per pass, drops and counts each one that ends, and yields between passes. Progress and
 * IsAllFinished read only the two counters, so a task added while RunTasks runs raises the total
 * and joins the list.
 */
using System.Collections;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MPreloader : MSingleton<MPreloader>
    {
        public float Progress
        {
            get
            {
                // Example: with 4 tasks added and 1 finished, this returns 0.25.
                return (float)_finishCount / (float)_totalCount;
            }
        }

        public bool IsAllFinished
        {
            get
            {
                return _finishCount == _totalCount;
            }
        }

        private MDoublyList<IEnumerator> _preloadTasks = new MDoublyList<IEnumerator>();
        private int _totalCount = 0;
        private int _finishCount = 0;

        public void AddTask(IEnumerator task)
        {
            _preloadTasks.AddTail(task);
            ++_totalCount;
        }

        public IEnumerator RunTasks()
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (_preloadTasks.Count > 0)
            {
                // The next node is saved ahead of time, so the current node can be deleted inside
                // the loop without breaking the walk.
                var iter = _preloadTasks.SafetyBegin(out var next);
                while (iter != _preloadTasks.End())
                {
                    var task = iter.data;
                    if (!task.MoveNext())
                    {
                        ++_finishCount;
                        _preloadTasks.Delete(iter);

                        // The 20 ms budget is checked only after a task finishes. Once it is
                        // exceeded, the coroutine yields a frame in the middle of the pass and
                        // restarts the clock. Unfinished tasks still advance one step per pass and
                        // wait for the yield at the end of the pass.
                        if (watch.ElapsedMilliseconds > 20)
                        {
                            yield return null;
                            watch.Restart();
                        }
                    }

                    iter = _preloadTasks.SafetyNext(ref next);
                }

                yield return null;
            }

            watch.Stop();
        }
    }
}
