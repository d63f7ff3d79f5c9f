/*
 * Wraps a native PvP broadcast event so that each property reads or writes the native field
 * through P/Invoke on every access, with no managed copy. An instance holds two pointers to one
 * native object: its own in swigCPtr and an upcast one held by the broadcast base class. A static
 * queue recycles wrappers. ReturnPool frees any owned native object and enqueues the wrapper,
 * GetFromPool rebinds a queued wrapper to a new pointer or builds one, and ClearPool disposes
 * whatever is still queued. Dispose and the finalizer delete the native object only while the
 * wrapper owns it.
 */
namespace ROGameLibs
{
    using System;
    using System.Runtime.InteropServices;
    public class RONetEventPVPBroadcast : RONetEventBroadcast
    {
        /// <summary>
        /// Pointer to the derived native object. The HandleRef names this instance, so the wrapper
        /// stays reachable while a native call that receives it runs.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Frees the native object if owned, then zeroes the handle so later Dispose or property
        /// calls skip the delete. The wrapper is enqueued on every call, even when it held no
        /// pointer, so two calls put the same instance in the queue twice.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    // Ownership is cleared before the delete so that neither Dispose nor the
                    // finalizer deletes the same object again.
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_RONetEventPVPBroadcast(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// Static, so it is shared by every wrapper of this type, and its reference keeps queued
        /// wrappers reachable so their finalizers do not run while they sit here.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<RONetEventPVPBroadcast> objPool = new System.Collections.Generic.Queue<RONetEventPVPBroadcast>();

        /// <summary>
        /// Reuse overwrites this class's handle and flag. The base wrapper gets the upcast of the
        /// new pointer.
        /// </summary>
        public static RONetEventPVPBroadcast GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            if (objPool.Count > 0)
            {
                RONetEventPVPBroadcast evt = objPool.Dequeue();
                // Only the Handle of the argument is used. The new HandleRef names the reused
                // wrapper rather than the caller's wrapper object.
                evt.swigCPtr = new HandleRef(evt, swigCPtr.Handle);
                evt.SetBaseHandle(rogamelibsPINVOKE.RONetEventPVPBroadcast_SWIGUpcast(swigCPtr.Handle));
                evt.swigCMemOwn = cMemoryOwn;
                return evt;
            }
            else
                return new RONetEventPVPBroadcast(swigCPtr.Handle, cMemoryOwn);
        }

        /// <summary>
        /// ReturnPool has already zeroed each queued handle, so disposing a queued wrapper normally
        /// frees nothing here; it suppresses finalization and runs the base Dispose.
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
        /// The base constructor gets the upcast pointer before swigCPtr is set, so base members and
        /// this class's properties address the same native object through different views.
        /// </summary>
        public RONetEventPVPBroadcast(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventPVPBroadcast_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// Builds a T through a public (IntPtr, bool) constructor over the same native pointer, and
        /// Activator throws if T has no such constructor. This wrapper's own ownership flag is left
        /// as it was.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr ptr = getCPtr(this).Handle;
            T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
            return t;
        }


        internal static HandleRef getCPtr(RONetEventPVPBroadcast obj)
        {
            // A null wrapper maps to a zero pointer, so a null argument reaches native code as a
            // null pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~RONetEventPVPBroadcast()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // The lock makes an explicit Dispose and a finalizer call on this instance run one
            // after the other.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_RONetEventPVPBroadcast(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }

                // Runs even when the handle was already zero, so each call suppresses finalization
                // and passes on to the base Dispose.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Allocates a new native event and takes ownership of it, so Dispose or ReturnPool deletes
        /// it.
        /// </summary>
        public RONetEventPVPBroadcast() : this(rogamelibsPINVOKE.new_RONetEventPVPBroadcast(), true)
        {
        }

        public ulong firer_uuid_
        {
            set
            {
                rogamelibsPINVOKE.RONetEventPVPBroadcast_firer_uuid__set(swigCPtr, value);
            }
            get
            {
                ulong ret = rogamelibsPINVOKE.RONetEventPVPBroadcast_firer_uuid__get(swigCPtr);
                return ret;
            }
        }

        public int teammate_annouce_id_
        {
            set
            {
                rogamelibsPINVOKE.RONetEventPVPBroadcast_teammate_annouce_id__set(swigCPtr, value);
            }
            get
            {
                int ret = rogamelibsPINVOKE.RONetEventPVPBroadcast_teammate_annouce_id__get(swigCPtr);
                return ret;
            }
        }

        public int enemy_annouce_id_
        {
            set
            {
                rogamelibsPINVOKE.RONetEventPVPBroadcast_enemy_annouce_id__set(swigCPtr, value);
            }
            get
            {
                int ret = rogamelibsPINVOKE.RONetEventPVPBroadcast_enemy_annouce_id__get(swigCPtr);
                return ret;
            }
        }

        public StringVector message_
        {
            set
            {
                rogamelibsPINVOKE.RONetEventPVPBroadcast_message__set(swigCPtr, StringVector.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = rogamelibsPINVOKE.RONetEventPVPBroadcast_message__get(swigCPtr);
                // A zero native pointer yields null. Otherwise the vector wrapper is created with
                // ownership false, so it refers to storage held inside this event.
                StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
                return ret;
            }
        }

    }
}
