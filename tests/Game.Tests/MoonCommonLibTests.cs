using System.Collections.Generic;
using MoonCommonLib;
using ZalnoRel;
using Xunit;

namespace Game.Tests
{
    public class MoonCommonLibTests
    {
        [Fact]
        public void GlobalEventReachesItsListenerUntilRemovedAndItsArgGoesBackToThePool()
        {
            var mgr = new MEventMgr();
            int calls = 0;
            float seen = 0f;
            var handler = new MEventHandler(e => { calls++; seen = ((MScaleEventArgs)e).scale; });
            mgr.RegisterGlobalEvent(MEventType.MEvent_CamTarget, handler);

            var args = MEventPool<MScaleEventArgs>.GetEvent();
            args.scale = 2f;
            mgr.FireGlobalEvent(MEventType.MEvent_CamTarget, args);
            Assert.Equal(1, calls);
            Assert.Equal(2f, seen);
            Assert.Same(args, MEventPool<MScaleEventArgs>.GetEvent());
            Assert.Equal(0f, args.scale);

            mgr.RemoveGlobalEvent(MEventType.MEvent_CamTarget, handler);
            mgr.FireGlobalEvent(MEventType.MEvent_CamTarget);
            Assert.Equal(1, calls);
        }

        [Fact]
        public void ListenerRemovedDuringDispatchIsSkipped()
        {
            var dispatcher = new MEventDispatcher();
            var calls = new List<string>();
            MEventHandler second = new MEventHandler(e => calls.Add("second"));
            dispatcher.AddEventListener(MEventType.MEvent_CamTarget, new MEventHandler(e =>
            {
                calls.Add("first");
                dispatcher.RemoveEventListener(MEventType.MEvent_CamTarget, second);
            }));
            dispatcher.AddEventListener(MEventType.MEvent_CamTarget, second);
            dispatcher.FireEvent(MEventType.MEvent_CamTarget, null);
            Assert.Equal(new[] { "first" }, calls);
        }

        [Fact]
        public void TimersFireOnceTheirTimeHasPassedUnlessKilledOrPaused()
        {
            var timers = new MTimerMgr();
            var fired = new List<object>();
            MTimerMgr.TimerEventHandler record = (token, args) => fired.Add(args[0]);
            timers.SetTimer(1f, record, "late");
            timers.SetTimer(0.5f, record, "early");
            timers.KillTimer(timers.SetTimer(0.2f, record, "killed"));

            timers.Update(0.4f);
            Assert.Empty(fired);
            timers.Update(0.2f);
            Assert.Equal(new object[] { "early" }, fired);

            timers.IsPause = true;
            timers.SetGlobalTimer(0.1f, record, "global");
            timers.Update(1f);
            Assert.Equal(new object[] { "early", "global" }, fired);

            timers.IsPause = false;
            timers.Update(0.5f);
            timers.Update(5f);
            Assert.Equal(new object[] { "early", "global", "late" }, fired);
        }

        [Fact]
        public void DelayedEventReachesItsDispatcherWhenTheTimerRuns()
        {
            var dispatcher = new MEventDispatcher();
            int calls = 0;
            dispatcher.AddEventListener(MEventType.MEvent_CamTargetDis, new MEventHandler(e => calls++));
            var mgr = MSingleton<MEventMgr>.singleton;
            mgr.FireEventDelay(MEventType.MEvent_CamTargetDis, dispatcher, 0.3f);
            mgr.CancelDelayEvent(mgr.FireEventDelay(MEventType.MEvent_CamTargetDis, dispatcher, 0.3f));

            MSingleton<MTimerMgr>.singleton.Update(0.1f);
            Assert.Equal(0, calls);
            MSingleton<MTimerMgr>.singleton.Update(0.3f);
            Assert.Equal(1, calls);
        }

        [Fact]
        public void PoolsHandBackWhatWasReleasedOnce()
        {
            var a = MActionObjectPool<MHashList<int>>.Get();
            MActionObjectPool<MHashList<int>>.Release(a);
            MActionObjectPool<MHashList<int>>.Release(a);
            var b = MActionObjectPool<MHashList<int>>.Get();
            var c = MActionObjectPool<MHashList<int>>.Get();
            Assert.Same(a, b);
            Assert.NotSame(b, c);

            var list = MListPool<int>.Get();
            list.Add(5);
            MListPool<int>.Release(list);
            var again = MListPool<int>.Get();
            Assert.Same(list, again);
            Assert.Empty(again);
        }

        [Fact]
        public void LruListRetiresTheOldestBeyondItsCountAndNotWhatWasTakenBack()
        {
            var retired = new List<int>();
            var lru = new MLruList<int>();
            lru.Init(2, 0, 3600f, retired.Add);
            lru.Add(1);
            lru.Add(2);
            lru.Add(1);
            lru.Add(3);
            Assert.Equal(new[] { 2 }, retired);

            lru.Delete(1);
            lru.Add(4);
            lru.Add(5);
            Assert.Equal(new[] { 2, 3 }, retired);
            Assert.Equal(2, lru.Count);
        }

        [Fact]
        public void EditedBufferIsSeenByItsHoldersAfterCollectionAndKeepsToItsCapacity()
        {
            string buffer = EditableStringExtender.AllocateString(8);
            string path = buffer.UnsafeClear().UnsafeAppend("ab").UnsafeAppend(12L).UnsafeAppend('/');
            System.GC.Collect();
            Assert.Equal("ab12/", path);
            buffer.UnsafeClear().UnsafeAppend(1.5f, 2);
            Assert.Equal("1.50", path);
            Assert.Throws<System.ArgumentOutOfRangeException>(() => buffer.UnsafeAppend("12345"));
        }

        [Fact]
        public void GameContextTakesThePlatformFromTheEngine()
        {
            MGameContext context = new MGameContext();
            UnityEngine.RuntimePlatform platform = UnityEngine.Application.platform;
            Assert.Equal(platform == UnityEngine.RuntimePlatform.LinuxPlayer || platform == UnityEngine.RuntimePlatform.WindowsPlayer || platform == UnityEngine.RuntimePlatform.OSXPlayer, context.IsPC);
            Assert.Equal(platform == UnityEngine.RuntimePlatform.Android, context.IsAndroid);
            Assert.Equal(platform == UnityEngine.RuntimePlatform.IPhonePlayer, context.IsIOS);
            Assert.Equal(UnityEngine.Application.isEditor, context.IsUnityEditor);
            Assert.False(context.IsEmulator);
        }
    }
}
