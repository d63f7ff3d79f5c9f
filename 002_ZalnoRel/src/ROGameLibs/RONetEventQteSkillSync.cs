/*
 * Wraps a native QTE skill sync event with a skill id and level plus two float times, and reads
 * and writes each of them through P/Invoke on every access. The wrapper stores its derived pointer
 * and gives the RONetEvent base class the upcast form. Wrappers are recycled through a static
 * queue, so one managed object may stand for different native events over its lifetime. Between
 * ReturnPool and GetFromPool its handle stays zero. Whether the native object is deleted on
 * release depends on the ownership flag set at construction or at reuse.
 */
namespace ROGameLibs
{
    using System;
    using System.Runtime.InteropServices;
    public class RONetEventQteSkillSync : RONetEvent
    {
        /// <summary>
        /// Always refers to this class's native object. It is zero while the wrapper is disposed or
        /// queued.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The delete happens only if this wrapper owns the object; after that the handle is zero
        /// and the wrapper is queued for reuse.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_RONetEventQteSkillSync(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// Shared across all instances of this type, with first-in, first-out order for reuse.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<RONetEventQteSkillSync> objPool = new System.Collections.Generic.Queue<RONetEventQteSkillSync>();

        /// <summary>
        /// A pooled object takes on the new pointer and ownership without re-running the base
        /// constructor; the base pointer is set to the upcast of the new one.
        /// </summary>
        public static RONetEventQteSkillSync GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            // Any queued wrapper may be returned. Its fields come from whatever native object it
            // is now bound to, not from its earlier use.
            if (objPool.Count > 0)
            {
                RONetEventQteSkillSync evt = objPool.Dequeue();
                // The HandleRef is rebuilt around the reused wrapper, and only the caller's raw
                // pointer is kept.
                evt.swigCPtr = new HandleRef(evt, swigCPtr.Handle);
                evt.SetBaseHandle(rogamelibsPINVOKE.RONetEventQteSkillSync_SWIGUpcast(swigCPtr.Handle));
                evt.swigCMemOwn = cMemoryOwn;
                return evt;
            }
            else
                return new RONetEventQteSkillSync(swigCPtr.Handle, cMemoryOwn);
        }

        /// <summary>
        /// Every queued wrapper is disposed and dropped from the queue. A wrapper returned to the
        /// pool after this will sit in the queue again.
        /// </summary>
        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                var evt = objPool.Dequeue();
                evt.Dispose();
            }
        }

        /// <summary>
        /// Base and derived pointers are set from the same argument, one through the upcast.
        /// </summary>
        public RONetEventQteSkillSync(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventQteSkillSync_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// The new T shares this pointer, and its ownership comes from the argument.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr ptr = getCPtr(this).Handle;
            T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
            return t;
        }


        /// <summary>
        /// Null is turned into a zero pointer.
        /// </summary>
        internal static HandleRef getCPtr(RONetEventQteSkillSync obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose never ran, because Dispose suppresses finalization.
        /// </summary>
        ~RONetEventQteSkillSync()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // The lock serializes Dispose calls on this instance.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_RONetEventQteSkillSync(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }

                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Allocates a native event that this wrapper owns.
        /// </summary>
        public RONetEventQteSkillSync() : this(rogamelibsPINVOKE.new_RONetEventQteSkillSync(), true)
        {
        }

        public int skill_id
        {
            set
            {
                rogamelibsPINVOKE.RONetEventQteSkillSync_skill_id_set(swigCPtr, value);
            }
            get
            {
                int ret = rogamelibsPINVOKE.RONetEventQteSkillSync_skill_id_get(swigCPtr);
                return ret;
            }
        }

        public int skill_lv
        {
            set
            {
                rogamelibsPINVOKE.RONetEventQteSkillSync_skill_lv_set(swigCPtr, value);
            }
            get
            {
                int ret = rogamelibsPINVOKE.RONetEventQteSkillSync_skill_lv_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Float value kept in the native object. Each get or set crosses into native code.
        /// </summary>
        public float outdate_time
        {
            set
            {
                rogamelibsPINVOKE.RONetEventQteSkillSync_outdate_time_set(swigCPtr, value);
            }
            get
            {
                float ret = rogamelibsPINVOKE.RONetEventQteSkillSync_outdate_time_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Like outdate_time, this value lives only in the native object.
        /// </summary>
        public float cooldown_time
        {
            set
            {
                rogamelibsPINVOKE.RONetEventQteSkillSync_cooldown_time_set(swigCPtr, value);
            }
            get
            {
                float ret = rogamelibsPINVOKE.RONetEventQteSkillSync_cooldown_time_get(swigCPtr);
                return ret;
            }
        }

    }
}
