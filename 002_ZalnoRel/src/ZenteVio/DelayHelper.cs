/*
 * Runs a callback later through coroutines started on a given MonoBehaviour: after a number of
 * frames, after a YieldInstruction, or once a condition holds. Optionally it also runs a per-frame
 * callback while waiting. Each public DelayAction starts one private DoAction iterator and returns
 * its Coroutine, or null when mono is missing. That handle can later be passed to StopCoroutine.
 * The callbacks are skipped if mono has been destroyed during the wait.
 */
using UnityEngine;
using System.Collections;
using System;

namespace ZenteVio
{
    public static class DelayHelper
    {
        /// <summary>
        /// 延迟执行方法（在调用后的第frame帧调用）
        /// 每次执行都会创建一个协程以及帧计数器，通过的帧回调
        /// </summary>
        /// <param name="mono">脚本</param>
        /// <param name="frame">延迟帧数</param>
        /// <param name="method">延迟执行的方法</param>
        public static Coroutine DelayAction(MonoBehaviour mono, int frame, Action method)
        {
            if (mono)
            {
                // StartCoroutine runs the iterator up to its first yield immediately. So with
                // frame 0 or less, method runs before this call returns.
                return mono.StartCoroutine(DoAction(mono, frame, method));
            }
            return null;
        }

        private static IEnumerator DoAction(MonoBehaviour mono, int frame, Action method)
        {
            // Counts down one frame per yield. With frame = 2, method runs two frames after the
            // call. The count also stops early if mono is destroyed, and then method is not
            // called.
            while (frame > 0 && mono != null)
            {
                yield return null;
                frame--;
            }
            if (mono)
            {
                method();
            }
            // Keeps the coroutine alive for one more frame after method runs.
            yield return null;
        }
        
        
        /// <summary>
        /// 延迟执行方法（在delay结束后调用）
        /// 每次执行都会创建一个协程
        /// </summary>
        /// <param name="mono">脚本</param>
        /// <param name="delay">延迟</param>
        /// <param name="method">延迟执行的方法</param>
        public static Coroutine DelayAction(MonoBehaviour mono,YieldInstruction delay, Action method)
        {
            if (mono)
            {
                return mono.StartCoroutine(DoAction(mono, delay, method));
            }
            return null;
        }

        private static IEnumerator DoAction(MonoBehaviour mono, YieldInstruction delay, Action method)
        {
            yield return delay;
            if (mono)
            {
                method();
            }
            yield return null;
        }

        /// <summary>
        /// 延迟执行方法(当判断条件成立时执行method)
        /// </summary>
        public static Coroutine DelayAction(MonoBehaviour mono,Func<bool> detectionMethod, Action method)
        {
            return DelayAction(mono, detectionMethod, null, method);
        }

        /// <summary>
        /// 延迟执行方法(当判断条件成立时执行endMethod)
        /// </summary>
        public static Coroutine DelayAction(MonoBehaviour mono, Func<bool> detectionMethod, Action inTimeMethod, Action endMethod)
        {
            if (mono)
            {
                return mono.StartCoroutine( DoAction(mono, detectionMethod, inTimeMethod, endMethod));
            }
            return null;
        }

        private static IEnumerator DoAction(MonoBehaviour mono, Func<bool> detectionMethod, Action inTimeMethod, Action endMethod)
        {
            // The condition is tested before each yield, so if it already holds, endMethod runs at
            // once with no inTimeMethod call. endMethod is called without a null check here, so it
            // must be non-null.
            while(mono != null && !detectionMethod())
            {
                if (inTimeMethod != null)
                    inTimeMethod();
                yield return null;
            }
            if (mono != null)
            {
                endMethod();
            }
            yield return null;
        }

        public static Coroutine DelayAction(MonoBehaviour mono, YieldInstruction delay, Action inTimeMethod, Action endMethod)
        {
            if (mono)
            {
                return mono.StartCoroutine(DoAction(mono, delay, inTimeMethod, endMethod));
            }
            return null;
        }

        private static IEnumerator DoAction(MonoBehaviour mono, YieldInstruction delay, Action inTimeMethod, Action endMethod)
        {
            bool Isend = false;
            // Starts a second coroutine on the same mono that only sets Isend when the delay ends.
            // Stopping the coroutine returned by DelayAction does not stop this inner one.
            DelayAction(mono, delay, () =>
            {
                Isend = true;
            });
            // Isend is still false on the first pass, so inTimeMethod runs at least once, in the
            // calling frame, and then once per frame until the inner coroutine sets the flag.
            while (!Isend)
            {
                if (inTimeMethod != null)
                {
                    inTimeMethod();
                }
                yield return null;
            }
            if (endMethod != null && mono)
            {
                endMethod();
            }
        }

        /// <summary>
        /// 关闭正在执行的协程
        /// </summary>
        /// <param name="mono"></param>
        /// <param name="coroutine"></param>
        public static void StopCoroutine(MonoBehaviour mono, Coroutine coroutine)
        {
            // A null mono or handle is ignored. This lets a null returned by DelayAction be passed
            // through.
            if (mono == null || coroutine == null)
            {
                return;
            }
            mono.StopCoroutine(coroutine);
        }
    }
}
