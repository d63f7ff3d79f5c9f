/*
 * Wraps a native PvP entity-death event holding the dead and killer ids, a scene table id and a
 * native set of assist ids. Each property goes to native code on every access. The four-argument
 * constructor creates the native object and takes ownership of it. The constructor and the
 * assist-list accessors check for an exception recorded during the native call and throw it on the
 * managed side afterwards. Like the other event wrappers, instances can be recycled through a
 * static queue: ReturnPool releases the native object and queues the wrapper, and GetFromPool
 * rebinds a queued wrapper to a new pointer. Dispose and the finalizer delete only owned objects.
 */
namespace ROGameLibs
{
    using System;
    using System.Runtime.InteropServices;
    public class RONetEventPvPEntityDead : RONetEvent
    {
        /// <summary>
        /// Derived pointer, distinct from the base class's upcast pointer, that all of this class's
        /// accessors pass to native code.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Leaves the wrapper with a zero handle before queuing it, so it holds no pointer until
        /// GetFromPool rebinds it.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_RONetEventPvPEntityDead(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// The static reference keeps queued wrappers alive, so their finalizers do not run while
        /// they are queued.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<RONetEventPvPEntityDead> objPool = new System.Collections.Generic.Queue<RONetEventPvPEntityDead>();

        /// <summary>
        /// Reuse replaces the derived handle and flag. Base-class state is set to the upcast of the
        /// new pointer.
        /// </summary>
        public static RONetEventPvPEntityDead GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            // For example, after one ReturnPool the count is 1: the next call reuses that wrapper
            // and the count drops to 0, and the call after that builds a new wrapper.
            if (objPool.Count > 0)
            {
                RONetEventPvPEntityDead evt = objPool.Dequeue();
                // A wrapped pointer of zero would leave the reused wrapper as inert as a disposed
                // one.
                evt.swigCPtr = new HandleRef(evt, swigCPtr.Handle);
                evt.SetBaseHandle(rogamelibsPINVOKE.RONetEventPvPEntityDead_SWIGUpcast(swigCPtr.Handle));
                evt.swigCMemOwn = cMemoryOwn;
                return evt;
            }
            else
                return new RONetEventPvPEntityDead(swigCPtr.Handle, cMemoryOwn);
        }

        /// <summary>
        /// Disposes each queued wrapper until the queue is empty.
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
        /// The base is built on the upcast pointer, so base-class members see the same native
        /// event.
        /// </summary>
        public RONetEventPvPEntityDead(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventPvPEntityDead_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// The new T gets the same native pointer together with the ownership flag passed here.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr ptr = getCPtr(this).Handle;
            T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
            return t;
        }


        /// <summary>
        /// Null maps to a zero pointer.
        /// </summary>
        internal static HandleRef getCPtr(RONetEventPvPEntityDead obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~RONetEventPvPEntityDead()
        {
            Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Ownership is dropped before the native delete, so repeated Dispose calls
                        // never delete twice.
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_RONetEventPvPEntityDead(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }

                // Suppressed on every call, even when there was nothing to delete.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The assist set is passed by its native pointer, and the wrapper owns the object that is
        /// created.
        /// </summary>
        public RONetEventPvPEntityDead(ulong dead, ulong killer, int scene_id, SWIGTYPE_p_std__setT_unsigned_long_long_t assist) : this(rogamelibsPINVOKE.new_RONetEventPvPEntityDead(dead, killer, scene_id, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(assist)), true)
        {
            // The check runs after the base and pointer constructors have finished, so the wrapper
            // already owns the new native object when the recorded exception is thrown.
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        public ulong dead_id
        {
            set
            {
                rogamelibsPINVOKE.RONetEventPvPEntityDead_dead_id_set(swigCPtr, value);
            }
            get
            {
                ulong ret = rogamelibsPINVOKE.RONetEventPvPEntityDead_dead_id_get(swigCPtr);
                return ret;
            }
        }

        public ulong killer_id
        {
            set
            {
                rogamelibsPINVOKE.RONetEventPvPEntityDead_killer_id_set(swigCPtr, value);
            }
            get
            {
                ulong ret = rogamelibsPINVOKE.RONetEventPvPEntityDead_killer_id_get(swigCPtr);
                return ret;
            }
        }

        public int scene_table_id
        {
            set
            {
                rogamelibsPINVOKE.RONetEventPvPEntityDead_scene_table_id_set(swigCPtr, value);
            }
            get
            {
                int ret = rogamelibsPINVOKE.RONetEventPvPEntityDead_scene_table_id_get(swigCPtr);
                return ret;
            }
        }

        public SWIGTYPE_p_std__setT_unsigned_long_long_t assist_list
        {
            set
            {
                // The set is passed by its native pointer; afterwards any exception recorded by
                // the native setter is thrown here.
                rogamelibsPINVOKE.RONetEventPvPEntityDead_assist_list_set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(value));
                if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                // The returned set is wrapped with ownership true, so each read yields a wrapper
                // that owns the object it was given.
                SWIGTYPE_p_std__setT_unsigned_long_long_t ret = new SWIGTYPE_p_std__setT_unsigned_long_long_t(rogamelibsPINVOKE.RONetEventPvPEntityDead_assist_list_get(swigCPtr), true);
                // Checked after the wrapper exists, so if this throws the caller never receives
                // the wrapper.
                if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

    }
}
