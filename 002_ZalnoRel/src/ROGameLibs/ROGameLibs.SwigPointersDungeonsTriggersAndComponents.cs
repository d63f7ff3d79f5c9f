/*
 * Wraps raw native addresses in small managed objects, one class per native type, so that each
 * address travels through C# code as its own type and goes back to native calls through a
 * HandleRef. All fourteen classes have the same members. A constructor or GetFromPool stores an
 * address, and getCPtr or getPtr reads it back, giving a zero handle for a null wrapper. ConvertTo
 * rewraps the same address as another type, and ReturnPool parks the object in a static queue that
 * belongs to its class, where GetFromPool can reuse it. These queues are the only shared state. A
 * wrapper must not be used after ReturnPool, because its queue may hand it out again holding a
 * different address.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs
{
    /// <summary>
    /// Holds one address and no other data; the class itself is what tells callers which native
    /// type the address is meant to point at.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__DungeonsWatch
    {
        /// <summary>
        /// The HandleRef names this instance as its wrapper, so while it is passed to a native call
        /// the garbage collector keeps this object alive until the call returns.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Detaches the address before parking the object, so a queued wrapper no longer refers to
        /// the native object it used to wrap; the native object itself is left alone, since nothing
        /// in this method frees it.
        /// </summary>
        public void ReturnPool()
        {
            // A wrapper whose handle is already zero keeps its HandleRef as it is; only a non-zero
            // handle is swapped for rogamelibsPINVOKE.NULL_HANDLEREF.
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // Enqueue adds at the tail, so if wrappers A and then B are returned, the next two
            // GetFromPool calls hand out A first and then B.
            objPool.Enqueue(this);
        }
        /// <summary>
        /// Only the Handle of the argument is read; whatever object the incoming HandleRef names as
        /// its wrapper is replaced by the instance that is returned.
        /// </summary>
        public static SWIGTYPE_p_ROGameLibs__DungeonsWatch GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            // With an empty queue Count is 0 and the call falls through to a fresh wrapper; with
            // three parked wrappers the oldest is reused and Count drops to 2.
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__DungeonsWatch pooled = objPool.Dequeue();
                // The caller's handle is stored in a new HandleRef around this instance, so on this
                // path too its wrapper field is this instance.
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            // A wrapper built here is not recorded anywhere; it joins the queue only if ReturnPool
            // is later called on it.
            return new SWIGTYPE_p_ROGameLibs__DungeonsWatch(swigCPtr.Handle, futureUse);
        }
        /// <summary>
        /// Drops every parked wrapper of this class alone; wrappers already handed out keep their
        /// handles, and the other classes' queues are untouched.
        /// </summary>
        public static void ClearPool()
        {
            objPool.Clear();
        }
        /// <summary>
        /// The address is stored as given, IntPtr.Zero included, in which case getCPtr reports the
        /// same zero handle it gives for a null wrapper.
        /// </summary>
        public SWIGTYPE_p_ROGameLibs__DungeonsWatch(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Starts from rogamelibsPINVOKE.NULL_HANDLEREF, so an instance of a derived class holds
        /// the same handle as a wrapper just returned to the pool.
        /// </summary>
        protected SWIGTYPE_p_ROGameLibs__DungeonsWatch()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        /// <summary>
        /// Public route to the internal getCPtr for callers outside the assembly; because this is
        /// never null here, the result is always the stored HandleRef.
        /// </summary>
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        /// <summary>
        /// Reads this wrapper's address and passes it, with cMemoryOwn, to T's public constructor
        /// that takes an IntPtr and a bool. For example, a DungeonsWatch holding 0x2000 given to
        /// ConvertTo&lt;SWIGTYPE_p_ROGameLibs__Grid&gt;(false) yields a Grid that also holds
        /// 0x2000, while this wrapper stays unchanged. Both objects then refer to the same native
        /// object.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            // If T has no public constructor accepting an IntPtr and a bool,
            // Activator.CreateInstance throws MissingMethodException instead of returning a value.
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        /// <summary>
        /// A null argument yields a HandleRef with no wrapper and a zero handle, so a native call
        /// receives a null pointer rather than the method throwing NullReferenceException.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__DungeonsWatch obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Static, so it belongs to the class as a whole and outlives any single wrapper; every
        /// class in this namespace declares its own queue, so pools never mix types.
        /// </summary>
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__DungeonsWatch> objPool = new Queue<SWIGTYPE_p_ROGameLibs__DungeonsWatch>();
    }

    /// <summary>
    /// Has the same address-holder shape as the dungeons-watch wrapper but its own pool, so a
    /// snapshot wrapper and a watch wrapper can hold one address without affecting each other.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__EntitySnapshot
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                // After this assignment, getPtr on the parked object reports the reset handle
                // instead of the snapshot's old address.
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        /// <summary>
        /// Reuses a pooled wrapper when one is available, storing the caller's handle in a
        /// HandleRef around that wrapper. Otherwise it builds a new wrapper.
        /// </summary>
        public static SWIGTYPE_p_ROGameLibs__EntitySnapshot GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__EntitySnapshot pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__EntitySnapshot(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__EntitySnapshot(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__EntitySnapshot()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__EntitySnapshot obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Only EntitySnapshot wrappers are parked here; ReturnPool on any other class never adds
        /// to this queue.
        /// </summary>
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__EntitySnapshot> objPool = new Queue<SWIGTYPE_p_ROGameLibs__EntitySnapshot>();
    }

    /// <summary>
    /// Holds an address typed as a Grid pointer; every HandleRef it stores names the Grid object
    /// itself as owner.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__Grid
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__Grid GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__Grid pooled = objPool.Dequeue();
                // Rewrapping with pooled as owner matters: if the caller's HandleRef were stored
                // as it is, the object it names, not this Grid, would be the one kept alive during
                // native calls.
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__Grid(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__Grid(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__Grid()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__Grid obj)
        {
            // Example: getCPtr(null) has Handle IntPtr.Zero and a null Wrapper, while getCPtr on a
            // Grid built from 0x3000 has Handle 0x3000 and that Grid as Wrapper.
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__Grid> objPool = new Queue<SWIGTYPE_p_ROGameLibs__Grid>();
    }

    /// <summary>
    /// Holds an address typed as patrol arguments; through the pool, code that receives many such
    /// pointers can reuse wrappers instead of allocating one per pointer.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__IAIPatrolArgs
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__IAIPatrolArgs GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__IAIPatrolArgs pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__IAIPatrolArgs(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__IAIPatrolArgs(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__IAIPatrolArgs()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        /// <summary>
        /// Only the address carries over; the new wrapper is a separate object, so calling
        /// ReturnPool on this one later does not reset the converted one.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__IAIPatrolArgs obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__IAIPatrolArgs> objPool = new Queue<SWIGTYPE_p_ROGameLibs__IAIPatrolArgs>();
    }

    /// <summary>
    /// Holds an address typed as general arguments;
    /// ConvertTo&lt;SWIGTYPE_p_ROGameLibs__IAIPatrolArgs&gt;(false) views the same address as
    /// patrol arguments, keeping the address and changing only the managed type.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__IArgs
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__IArgs GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__IArgs pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__IArgs(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__IArgs(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__IArgs()
        {
            // A derived instance starting here reports from getPtr the same handle as a wrapper
            // just returned to the pool.
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__IArgs obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__IArgs> objPool = new Queue<SWIGTYPE_p_ROGameLibs__IArgs>();
    }

    /// <summary>
    /// Holds an address typed as the dungeons interface; it is a separate class from the watch
    /// wrapper even though every member has the same name.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__IDungeons
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__IDungeons GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__IDungeons pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__IDungeons(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            // After this call the next GetFromPool builds a new wrapper because Count is 0;
            // wrappers handed out earlier are unaffected.
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__IDungeons(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__IDungeons()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__IDungeons obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__IDungeons> objPool = new Queue<SWIGTYPE_p_ROGameLibs__IDungeons>();
    }

    /// <summary>
    /// Holds an address typed as a scene-trigger component; as with every class here, the wrapper
    /// adds no behaviour beyond storing and handing back that address.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__IROSceneTriggerComponent
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__IROSceneTriggerComponent GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__IROSceneTriggerComponent pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__IROSceneTriggerComponent(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__IROSceneTriggerComponent(IntPtr cPtr, bool futureUse)
        {
            // Built from IntPtr.Zero, this wrapper reports the same Handle from getCPtr as a null
            // reference and differs only in the Wrapper field.
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__IROSceneTriggerComponent()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__IROSceneTriggerComponent obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__IROSceneTriggerComponent> objPool = new Queue<SWIGTYPE_p_ROGameLibs__IROSceneTriggerComponent>();
    }

    /// <summary>
    /// Holds an address typed as a scene trigger, with a queue of its own that is separate from the
    /// component wrapper's queue.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__ISceneTrigger
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__ISceneTrigger GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            // Checking Count first keeps Dequeue from throwing InvalidOperationException on an
            // empty queue.
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__ISceneTrigger pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__ISceneTrigger(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__ISceneTrigger(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__ISceneTrigger()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            // The created object is already a T, so the cast only turns the object returned by
            // Activator back into T.
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__ISceneTrigger obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__ISceneTrigger> objPool = new Queue<SWIGTYPE_p_ROGameLibs__ISceneTrigger>();
    }

    /// <summary>
    /// Holds an address typed as timer-check arguments; pooled reuse works the same way as in the
    /// other classes of this namespace.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            // Comparing against IntPtr.Zero skips the reassignment when the wrapper already holds
            // a zero handle, for example one built from IntPtr.Zero.
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs> objPool = new Queue<SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs>();
    }

    /// <summary>
    /// Holds an address typed as script data; the managed side never reads the data, only the
    /// pointer to it.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__LuaScriptData
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__LuaScriptData GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__LuaScriptData pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__LuaScriptData(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__LuaScriptData(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__LuaScriptData()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        /// <summary>
        /// Same result as getCPtr(this); a non-null instance always returns its stored HandleRef,
        /// including the reset handle once it is pooled.
        /// </summary>
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__LuaScriptData obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__LuaScriptData> objPool = new Queue<SWIGTYPE_p_ROGameLibs__LuaScriptData>();
    }

    /// <summary>
    /// Holds an address typed as owner appearance information, passed back to native code only
    /// through getPtr or getCPtr.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            // The address is read through getCPtr, so a pooled wrapper converts to a T holding the
            // reset handle rather than its old address.
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo> objPool = new Queue<SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo>();
    }

    /// <summary>
    /// Holds an address typed as a component; ConvertTo is the way to view that same address as any
    /// other wrapper type in this namespace.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__ROComponent
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            // A wrapper built with IntPtr.Zero skips this branch and is enqueued with its
            // HandleRef unchanged.
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__ROComponent GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__ROComponent pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__ROComponent(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__ROComponent(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__ROComponent()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__ROComponent obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__ROComponent> objPool = new Queue<SWIGTYPE_p_ROGameLibs__ROComponent>();
    }

    /// <summary>
    /// Holds an address typed as an entity script environment; the name is used here exactly as
    /// declared.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            // When the queue is empty, each call allocates a new wrapper, so two calls with the
            // same handle give two distinct objects that hold equal addresses.
            return new SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment> objPool = new Queue<SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment>();
    }

    /// <summary>
    /// Holds an address typed as equipment information and is the last of the fourteen identical
    /// address holders.
    /// </summary>
    public class SWIGTYPE_p_ROGameLibs__ROEquipInfo
    {
        private HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }
        public static SWIGTYPE_p_ROGameLibs__ROEquipInfo GetFromPool(HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                SWIGTYPE_p_ROGameLibs__ROEquipInfo pooled = objPool.Dequeue();
                pooled.swigCPtr = new HandleRef(pooled, swigCPtr.Handle);
                return pooled;
            }
            return new SWIGTYPE_p_ROGameLibs__ROEquipInfo(swigCPtr.Handle, futureUse);
        }
        public static void ClearPool()
        {
            objPool.Clear();
        }
        public SWIGTYPE_p_ROGameLibs__ROEquipInfo(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_ROGameLibs__ROEquipInfo()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public HandleRef getPtr()
        {
            return getCPtr(this);
        }
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr handle = getCPtr(this).Handle;
            T converted = (T)Activator.CreateInstance(typeof(T), new object[] { handle, cMemoryOwn });
            return converted;
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__ROEquipInfo obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Wrappers stay in this queue, reachable from the static field, until GetFromPool takes
        /// them out or ClearPool empties it.
        /// </summary>
        private static readonly Queue<SWIGTYPE_p_ROGameLibs__ROEquipInfo> objPool = new Queue<SWIGTYPE_p_ROGameLibs__ROEquipInfo>();
    }
}
