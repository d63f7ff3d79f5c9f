/*
 * Wraps raw native addresses in small classes that each hold one HandleRef and recycle their own
 * instances through a static first-in, first-out queue that belongs to that class alone. A caller
 * takes an instance from GetFromPool, which reuses a queued instance or builds a new one. It
 * passes the getPtr or getCPtr result to native calls, then hands the instance back with
 * ReturnPool, which swaps in rogamelibsPINVOKE.NULL_HANDLEREF before queuing it. ConvertTo builds
 * another wrapper type over the same address through reflection. All thirteen classes repeat this
 * code line for line, so what holds for one holds for each.
 */
using System;
using System.Collections.Generic;

namespace ROGameLibs
{
    /// <summary>
    /// Holds one native address for calls that take a HandleRef; no code in the class reads or
    /// frees the memory behind that address.
    /// </summary>
    public class SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t
    {
        /// <summary>
        /// Reachable only from derived types; the instance starts with
        /// rogamelibsPINVOKE.NULL_HANDLEREF, the same value ReturnPool leaves behind, rather than a
        /// default HandleRef.
        /// </summary>
        protected SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        /// <summary>
        /// Detaches the instance from its address and queues it for reuse, with no native free call
        /// made here. The caller must drop its own reference afterwards, because the next
        /// GetFromPool may give this same object to other code with a different address.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            // Enqueue runs whether or not the handle was reset, so each call adds exactly one
            // entry to the queue.
            objPool.Enqueue(this);
        }

        /// <summary>
        /// Returns a wrapper for swigCPtr.Handle and prefers the oldest queued instance. Only the
        /// Handle of the argument is kept, and its Wrapper is discarded. Example: after ReturnPool
        /// on A and then on B, two calls return A and then B, each now holding the address its
        /// caller supplied.
        /// </summary>
        public static SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            // A reused instance wraps the caller's handle with itself, as a new instance wraps the
            // raw handle.
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            // The pool does not grow here; the new instance joins the queue only when someone
            // later calls ReturnPool on it.
            return new SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t(swigCPtr.Handle, futureUse);
        }

        /// <summary>
        /// Empties only this class's queue. Instances already handed out keep their addresses and
        /// can still be returned later, which refills the queue.
        /// </summary>
        public static void ClearPool()
        {
            objPool.Clear();
        }

        /// <summary>
        /// Makes this object the HandleRef wrapper, which keeps it from being collected while a
        /// platform invoke call that receives the HandleRef is running. A zero cPtr is stored as
        /// given.
        /// </summary>
        public SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Same result as getCPtr(this); since this is never null, the zero-handle branch of
        /// getCPtr is not reached from here.
        /// </summary>
        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// Calls a T constructor that takes (IntPtr, bool) through reflection, and
        /// Activator.CreateInstance throws MissingMethodException when T has none. This wrapper
        /// stays as it is and is not pooled, so two objects then refer to one address, and
        /// cMemoryOwn is passed to T unchanged.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        /// <summary>
        /// Lets callers pass a possibly null wrapper to native code: null becomes a HandleRef with
        /// a null Wrapper and IntPtr.Zero instead of a NullReferenceException.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Address plus the object that owns it. HandleRef has no setters, so every change assigns
        /// a whole new value.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Shared by every instance of this class only. Readonly fixes the queue object, not its
        /// contents.
        /// </summary>
        private static readonly Queue<SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t> objPool = new Queue<SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t>();
    }


    /// <summary>
    /// Same pooled wrapper as the class above, with its own queue, so an instance returned here is
    /// never given out by another class's GetFromPool.
    /// </summary>
    public class SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t
    {
        protected SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public void ReturnPool()
        {
            // Example: an instance holding a non-zero address X leaves with NULL_HANDLEREF and
            // joins the end of the queue. It is given out again only after every older entry has
            // been taken.
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        public static SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            // Count is checked first because Queue.Dequeue throws InvalidOperationException on an
            // empty queue.
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            return new SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        public SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// After ReturnPool, this builds T over whatever handle NULL_HANDLEREF carries, not over
        /// the earlier address.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private static readonly Queue<SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t> objPool = new Queue<SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t>();
    }

    /// <summary>
    /// Any field added to one of these classes must also be reset in ReturnPool and set in
    /// GetFromPool, because a reused object goes through no constructor.
    /// </summary>
    public class SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t
    {
        protected SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        public static SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                // The wrapper is set to t, not to the caller's Wrapper, so during native calls the
                // handle keeps this pooled object alive.
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            return new SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        /// <summary>
        /// A public constructor, so code can wrap an address directly and bypass the pool; such an
        /// instance can still be returned with ReturnPool and reused.
        /// </summary>
        public SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private static readonly Queue<SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t> objPool = new Queue<SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t>();
    }

    /// <summary>
    /// Pooling rules match the classes above; the queues of different classes share no entries and
    /// no counts.
    /// </summary>
    public class SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t
    {
        protected SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        /// <summary>
        /// The supplied handle is not checked, so a zero address comes back as an ordinary wrapper
        /// whose getPtr then reports IntPtr.Zero.
        /// </summary>
        public static SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            return new SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        public SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        /// <summary>
        /// Example: getCPtr(null) gives Handle IntPtr.Zero with a null Wrapper, while getCPtr(x)
        /// returns the HandleRef stored in x as it is.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private static readonly Queue<SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t> objPool = new Queue<SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t>();
    }

    public class SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t
    {
        protected SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        /// <summary>
        /// Code that still holds the instance after this call sees the reset handle, and later sees
        /// whatever address the next GetFromPool caller supplies.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        public static SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            return new SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        public SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// T has no constraint, so a T without a matching constructor fails only at run time, never
        /// at compile time.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t obj)
        {
            // Unlike getPtr, this static form accepts null, so it suits arguments that may be
            // absent.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private static readonly Queue<SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t> objPool = new Queue<SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t>();
    }

    public class SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t
    {
        protected SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        public static SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            return new SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        public SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// Example: ConvertTo&lt;W&gt;(false) on a wrapper at address X calls new W(X, false)
        /// through reflection, paying the reflection cost on every call.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private static readonly Queue<SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t> objPool = new Queue<SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t>();
    }

    public class SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t
    {
        protected SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public void ReturnPool()
        {
            // When the handle is already zero the field is left as it is; in either case the
            // instance goes into the queue below.
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        public static SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            // The second argument goes to the public constructor on this path only; the reuse path
            // above does not pass it on.
            return new SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        public SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private static readonly Queue<SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t> objPool = new Queue<SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t>();
    }

    public class SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t
    {
        protected SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        /// <summary>
        /// The queue has no size limit: each ReturnPool adds one entry, and only GetFromPool or
        /// ClearPool removes entries.
        /// </summary>
        public static SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            return new SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        public SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a copy of the stored HandleRef struct, so changes this object makes later do not
        /// alter a value the caller already holds.
        /// </summary>
        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private static readonly Queue<SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t> objPool = new Queue<SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t>();
    }

    public class SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t
    {
        protected SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        /// <summary>
        /// Example: with an empty queue, GetFromPool(h) returns a new object at h.Handle; once that
        /// object is returned, the next call with h2 gives the same object at h2.Handle.
        /// </summary>
        public static SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            return new SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        public SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// Converting does not take the address away from this wrapper, so a later ReturnPool here
        /// resets only this object's handle, not the T built from it.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private static readonly Queue<SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t> objPool = new Queue<SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t>();
    }

    /// <summary>
    /// Same pattern and queue rules as every class above, applied unchanged.
    /// </summary>
    public class SWIGTYPE_p_TableLib__CollectTable__RowData
    {
        protected SWIGTYPE_p_TableLib__CollectTable__RowData()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        /// <summary>
        /// Returns an instance that may have held another address earlier; the caller must not rely
        /// on anything from its earlier use.
        /// </summary>
        public static SWIGTYPE_p_TableLib__CollectTable__RowData GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            return new SWIGTYPE_p_TableLib__CollectTable__RowData(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        public SWIGTYPE_p_TableLib__CollectTable__RowData(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        /// <summary>
        /// Both branches return a HandleRef by value; the null branch builds a new one on every
        /// call.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_TableLib__CollectTable__RowData obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private static readonly Queue<SWIGTYPE_p_TableLib__CollectTable__RowData> objPool = new Queue<SWIGTYPE_p_TableLib__CollectTable__RowData>();
    }

    public class SWIGTYPE_p_TableLib__EntityTable__RowData
    {
        protected SWIGTYPE_p_TableLib__EntityTable__RowData()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        /// <summary>
        /// Only the oldest queued instance is reused per call, and the rest stay queued in order.
        /// </summary>
        public static SWIGTYPE_p_TableLib__EntityTable__RowData GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            return new SWIGTYPE_p_TableLib__EntityTable__RowData(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        public SWIGTYPE_p_TableLib__EntityTable__RowData(IntPtr cPtr, bool futureUse)
        {
            // The address stays fixed until ReturnPool or a reuse through GetFromPool replaces the
            // whole HandleRef.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_TableLib__EntityTable__RowData obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private static readonly Queue<SWIGTYPE_p_TableLib__EntityTable__RowData> objPool = new Queue<SWIGTYPE_p_TableLib__EntityTable__RowData>();
    }

    public class SWIGTYPE_p_TableLib__NpcTable__RowData
    {
        protected SWIGTYPE_p_TableLib__NpcTable__RowData()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }

        /// <summary>
        /// The only place an instance enters the queue; pooled objects are never created ahead of
        /// time.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        public static SWIGTYPE_p_TableLib__NpcTable__RowData GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            return new SWIGTYPE_p_TableLib__NpcTable__RowData(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        public SWIGTYPE_p_TableLib__NpcTable__RowData(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// The returned value is of type T and sits outside this class's pool and its ClearPool.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_TableLib__NpcTable__RowData obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private static readonly Queue<SWIGTYPE_p_TableLib__NpcTable__RowData> objPool = new Queue<SWIGTYPE_p_TableLib__NpcTable__RowData>();
    }

    public class SWIGTYPE_p_TableLib__PresentTable__RowData
    {
        protected SWIGTYPE_p_TableLib__PresentTable__RowData()
        {
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }

            objPool.Enqueue(this);
        }

        /// <summary>
        /// Reuse assigns swigCPtr directly, which works because a static method may access private
        /// fields of any instance of its own class.
        /// </summary>
        public static SWIGTYPE_p_TableLib__PresentTable__RowData GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse)
        {
            if (objPool.Count > 0)
            {
                var t = objPool.Dequeue();
                t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
                return t;
            }

            return new SWIGTYPE_p_TableLib__PresentTable__RowData(swigCPtr.Handle, futureUse);
        }

        public static void ClearPool()
        {
            objPool.Clear();
        }

        public SWIGTYPE_p_TableLib__PresentTable__RowData(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var instance = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return instance;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_TableLib__PresentTable__RowData obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// A separate queue from the other row classes; ClearPool here leaves theirs untouched.
        /// </summary>
        private static readonly Queue<SWIGTYPE_p_TableLib__PresentTable__RowData> objPool = new Queue<SWIGTYPE_p_TableLib__PresentTable__RowData>();
    }
}
