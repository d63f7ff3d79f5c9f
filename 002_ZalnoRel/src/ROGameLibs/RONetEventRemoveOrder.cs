/*
 * Wraps a native event that removes an order, identified by a unique scene id and an order uid,
 * both read and written through P/Invoke. Each wrapper keeps its derived pointer, and its
 * RONetEvent base gets the upcast of that pointer. A static queue lets wrappers be returned and
 * reused. ReturnPool deletes an owned native object and zeroes the handle before queuing, and
 * GetFromPool sets new handles and ownership on a queued wrapper or builds a new one. Dispose and
 * the finalizer do the same release, and only for owned objects.
 */
namespace ROGameLibs
{
    using System;
    using System.Runtime.InteropServices;
    public class RONetEventRemoveOrder : RONetEvent
    {
        /// <summary>
        /// Derived pointer passed to this class's native accessors. It becomes the null handle
        /// after release.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// After this call the wrapper holds no pointer, and it stays that way until GetFromPool
        /// gives it a new one.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_RONetEventRemoveOrder(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// The static queue holds pooled wrappers and keeps them from being finalized while queued.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<RONetEventRemoveOrder> objPool = new System.Collections.Generic.Queue<RONetEventRemoveOrder>();

        /// <summary>
        /// Hands back a recycled object when one exists, whose base is rebound through the upcast
        /// pointer. Otherwise it builds a new wrapper, whose base is bound the same way.
        /// </summary>
        public static RONetEventRemoveOrder GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            // A non-empty queue means an earlier ReturnPool, so the dequeued wrapper's handle is
            // zero until the next lines set it.
            if (objPool.Count > 0)
            {
                RONetEventRemoveOrder evt = objPool.Dequeue();
                evt.swigCPtr = new HandleRef(evt, swigCPtr.Handle);
                evt.SetBaseHandle(rogamelibsPINVOKE.RONetEventRemoveOrder_SWIGUpcast(swigCPtr.Handle));
                evt.swigCMemOwn = cMemoryOwn;
                return evt;
            }
            else
                return new RONetEventRemoveOrder(swigCPtr.Handle, cMemoryOwn);
        }

        /// <summary>
        /// Disposes and drops every pooled wrapper.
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
        /// The upcast pointer goes to the base first; the derived pointer is stored afterwards.
        /// </summary>
        public RONetEventRemoveOrder(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventRemoveOrder_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// The result shares this wrapper's native pointer. T must have a public (IntPtr, bool)
        /// constructor.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr ptr = getCPtr(this).Handle;
            T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
            return t;
        }


        /// <summary>
        /// Gives a zero pointer for null.
        /// </summary>
        internal static HandleRef getCPtr(RONetEventRemoveOrder obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~RONetEventRemoveOrder()
        {
            Dispose();
        }

        /// <summary>
        /// Frees the native object only when owned, clears the handle, suppresses finalization,
        /// then calls the base Dispose.
        /// </summary>
        public override void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_RONetEventRemoveOrder(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }

                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates an owned native event.
        /// </summary>
        public RONetEventRemoveOrder() : this(rogamelibsPINVOKE.new_RONetEventRemoveOrder(), true)
        {
        }

        /// <summary>
        /// Read and written straight on the native object.
        /// </summary>
        public uint unique_scene_id
        {
            set
            {
                rogamelibsPINVOKE.RONetEventRemoveOrder_unique_scene_id_set(swigCPtr, value);
            }
            get
            {
                uint ret = rogamelibsPINVOKE.RONetEventRemoveOrder_unique_scene_id_get(swigCPtr);
                return ret;
            }
        }

        public ulong order_uid
        {
            set
            {
                rogamelibsPINVOKE.RONetEventRemoveOrder_order_uid_set(swigCPtr, value);
            }
            get
            {
                ulong ret = rogamelibsPINVOKE.RONetEventRemoveOrder_order_uid_get(swigCPtr);
                return ret;
            }
        }

    }
}
