/*
 * Wraps a native order event whose scene id, order id, order uid and time left are read and
 * written through P/Invoke each time a property is used. The wrapper keeps its own native pointer
 * and hands the upcast form to the RONetEvent base, so both refer to one object. Instances can be
 * recycled through a static queue: ReturnPool releases the native side and queues the shell, and
 * GetFromPool later attaches that shell to another pointer instead of allocating a new wrapper.
 * The ownership flag decides whether ReturnPool, Dispose or the finalizer deletes the native
 * object.
 */
namespace ROGameLibs
{
    using System;
    using System.Runtime.InteropServices;
    public class RONetEventPushNewOrder : RONetEvent
    {
        /// <summary>
        /// Derived-type pointer used by every property accessor. It is zeroed once the native
        /// object is released, and property calls are not checked against a zero handle.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Skips the delete when the wrapper does not own the object, but still clears the handle,
        /// so a wrapper over borrowed memory can be pooled without freeing it.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_RONetEventPushNewOrder(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // Queued after the handle is reset, so a pooled wrapper never holds a live native
            // pointer.
            objPool.Enqueue(this);
        }

        /// <summary>
        /// First in, first out, so the wrapper returned longest ago is the next one reused.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<RONetEventPushNewOrder> objPool = new System.Collections.Generic.Queue<RONetEventPushNewOrder>();

        /// <summary>
        /// A reused object swaps its derived handle and ownership flag. The base handle is set to
        /// the upcast of the new one, as the constructor does, so base-class members see the new
        /// native pointer.
        /// </summary>
        public static RONetEventPushNewOrder GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            // With an empty queue the call allocates a wrapper through the public pointer
            // constructor; either way the result wraps the given handle with the given ownership.
            if (objPool.Count > 0)
            {
                RONetEventPushNewOrder evt = objPool.Dequeue();
                evt.swigCPtr = new HandleRef(evt, swigCPtr.Handle);
                // Without this step, base members of a reused wrapper would still hold the pointer
                // from its earlier use.
                evt.SetBaseHandle(rogamelibsPINVOKE.RONetEventPushNewOrder_SWIGUpcast(swigCPtr.Handle));
                evt.swigCMemOwn = cMemoryOwn;
                return evt;
            }
            else
                return new RONetEventPushNewOrder(swigCPtr.Handle, cMemoryOwn);
        }

        /// <summary>
        /// Empties the whole queue. Later GetFromPool calls then build new wrappers until
        /// ReturnPool queues more.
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
        /// The cMemoryOwn flag goes to the base class, which holds the swigCMemOwn field that
        /// ReturnPool and Dispose consult.
        /// </summary>
        public RONetEventPushNewOrder(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventPushNewOrder_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// The created T shares this wrapper's native pointer. Whether it deletes that object is
        /// set only by the flag passed here.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr ptr = getCPtr(this).Handle;
            T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
            return t;
        }


        /// <summary>
        /// A null argument gives a zero pointer instead of throwing.
        /// </summary>
        internal static HandleRef getCPtr(RONetEventPushNewOrder obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~RONetEventPushNewOrder()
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
                        // Cleared first, so a second Dispose, such as one from the finalizer,
                        // finds nothing to delete.
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_RONetEventPushNewOrder(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }

                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates and owns a new native event.
        /// </summary>
        public RONetEventPushNewOrder() : this(rogamelibsPINVOKE.new_RONetEventPushNewOrder(), true)
        {
        }

        public uint unique_scene_id
        {
            set
            {
                rogamelibsPINVOKE.RONetEventPushNewOrder_unique_scene_id_set(swigCPtr, value);
            }
            get
            {
                uint ret = rogamelibsPINVOKE.RONetEventPushNewOrder_unique_scene_id_get(swigCPtr);
                return ret;
            }
        }

        public uint order_id
        {
            set
            {
                rogamelibsPINVOKE.RONetEventPushNewOrder_order_id_set(swigCPtr, value);
            }
            get
            {
                uint ret = rogamelibsPINVOKE.RONetEventPushNewOrder_order_id_get(swigCPtr);
                return ret;
            }
        }

        public ulong order_uid
        {
            set
            {
                rogamelibsPINVOKE.RONetEventPushNewOrder_order_uid_set(swigCPtr, value);
            }
            get
            {
                ulong ret = rogamelibsPINVOKE.RONetEventPushNewOrder_order_uid_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// The value is a float, passed through unchanged to the native field.
        /// </summary>
        public float left_time
        {
            set
            {
                rogamelibsPINVOKE.RONetEventPushNewOrder_left_time_set(swigCPtr, value);
            }
            get
            {
                float ret = rogamelibsPINVOKE.RONetEventPushNewOrder_left_time_get(swigCPtr);
                return ret;
            }
        }

    }
}
