/*
 * Wraps a native QTE guide event carrying a vector of role ids and a guide id, and accesses both
 * through P/Invoke on every read or write. Each wrapper holds a derived pointer and gives the
 * RONetEvent base the upcast of it. A static queue lets wrappers be reused. ReturnPool frees an
 * owned native object and queues the wrapper, and GetFromPool attaches a queued wrapper to another
 * native pointer, setting the base pointer again through the upcast. Native deletion happens only
 * while the ownership flag is set.
 */
namespace ROGameLibs
{
    using System;
    using System.Runtime.InteropServices;
    public class RONetEventQteGuideArgs : RONetEvent
    {
        /// <summary>
        /// Held for this class's accessors and for getCPtr. It is reset to the null handle once
        /// released.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// A non-owning wrapper is queued without any native delete; only its handle is cleared.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_RONetEventQteGuideArgs(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// The static queue holds references to the wrappers, so pooled wrappers are not finalized
        /// while queued.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<RONetEventQteGuideArgs> objPool = new System.Collections.Generic.Queue<RONetEventQteGuideArgs>();

        /// <summary>
        /// Takes a queued wrapper if there is one and points both its derived and its base handles
        /// at the given native object under the given ownership. With an empty queue it builds a
        /// new wrapper instead.
        /// </summary>
        public static RONetEventQteGuideArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            if (objPool.Count > 0)
            {
                RONetEventQteGuideArgs evt = objPool.Dequeue();
                evt.swigCPtr = new HandleRef(evt, swigCPtr.Handle);
                evt.SetBaseHandle(rogamelibsPINVOKE.RONetEventQteGuideArgs_SWIGUpcast(swigCPtr.Handle));
                evt.swigCMemOwn = cMemoryOwn;
                return evt;
            }
            else
                return new RONetEventQteGuideArgs(swigCPtr.Handle, cMemoryOwn);
        }

        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                var evt = objPool.Dequeue();
                evt.Dispose();
            }
        }

        /// <summary>
        /// Passing the upcast pointer to the base keeps base and derived views on one native
        /// object.
        /// </summary>
        public RONetEventQteGuideArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventQteGuideArgs_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// Creates a T over this event's pointer. T needs a public constructor taking (IntPtr,
        /// bool).
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr ptr = getCPtr(this).Handle;
            T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
            return t;
        }


        /// <summary>
        /// Null yields a zero pointer.
        /// </summary>
        internal static HandleRef getCPtr(RONetEventQteGuideArgs obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~RONetEventQteGuideArgs()
        {
            Dispose();
        }

        /// <summary>
        /// Locks so that concurrent Dispose calls, including the finalizer's, run one at a time.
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
                        rogamelibsPINVOKE.delete_RONetEventQteGuideArgs(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }

                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The new native event is owned by this wrapper.
        /// </summary>
        public RONetEventQteGuideArgs() : this(rogamelibsPINVOKE.new_RONetEventQteGuideArgs(), true)
        {
        }

        public ULongVector role_ids
        {
            set
            {
                rogamelibsPINVOKE.RONetEventQteGuideArgs_role_ids_set(swigCPtr, ULongVector.getCPtr(value));
            }
            get
            {
                // The native call returns a pointer to the member vector.
                IntPtr cPtr = rogamelibsPINVOKE.RONetEventQteGuideArgs_role_ids_get(swigCPtr);
                // Zero becomes null. Otherwise the wrapper is built with ownership false and
                // refers to the vector inside this event.
                ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
                return ret;
            }
        }

        public int guide_id
        {
            set
            {
                rogamelibsPINVOKE.RONetEventQteGuideArgs_guide_id_set(swigCPtr, value);
            }
            get
            {
                int ret = rogamelibsPINVOKE.RONetEventQteGuideArgs_guide_id_get(swigCPtr);
                return ret;
            }
        }

    }
}
