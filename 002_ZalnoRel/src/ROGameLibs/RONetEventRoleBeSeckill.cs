/*
 * Wraps a native event built from one ulong id, and it exposes no properties of its own. Its
 * derived pointer is kept here, and the upcast pointer is handed to the RONetEvent base. A static
 * queue recycles wrappers: ReturnPool deletes an owned native object and queues the wrapper, and
 * GetFromPool rebinds a queued wrapper to a new pointer or builds one. Dispose and the finalizer
 * release the native object only when this wrapper owns it.
 */
namespace ROGameLibs
{
    using System;
    using System.Runtime.InteropServices;
    public class RONetEventRoleBeSeckill : RONetEvent
    {
        /// <summary>
        /// Derived pointer, used for native deletion and returned by getCPtr.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Releases an owned native object, zeroes the handle and queues the wrapper.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_RONetEventRoleBeSeckill(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// Static, so the queue outlives the wrappers it holds and keeps them reachable.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<RONetEventRoleBeSeckill> objPool = new System.Collections.Generic.Queue<RONetEventRoleBeSeckill>();

        /// <summary>
        /// Reuse binds base-class state to the new pointer too.
        /// </summary>
        public static RONetEventRoleBeSeckill GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            // Reuses a queued wrapper when there is one; otherwise a new wrapper is built through
            // the pointer constructor.
            if (objPool.Count > 0)
            {
                RONetEventRoleBeSeckill evt = objPool.Dequeue();
                evt.swigCPtr = new HandleRef(evt, swigCPtr.Handle);
                evt.SetBaseHandle(rogamelibsPINVOKE.RONetEventRoleBeSeckill_SWIGUpcast(swigCPtr.Handle));
                evt.swigCMemOwn = cMemoryOwn;
                return evt;
            }
            else
                return new RONetEventRoleBeSeckill(swigCPtr.Handle, cMemoryOwn);
        }

        /// <summary>
        /// Disposes wrappers until the queue is empty.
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
        /// The base receives the upcast pointer together with the ownership flag.
        /// </summary>
        public RONetEventRoleBeSeckill(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventRoleBeSeckill_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// Creates a T over the same native pointer with the ownership given here.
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
        internal static HandleRef getCPtr(RONetEventRoleBeSeckill obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~RONetEventRoleBeSeckill()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // The lock keeps the explicit and the finalizer Dispose from overlapping.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_RONetEventRoleBeSeckill(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }

                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The id is passed to the native constructor, and the wrapper owns the native event that
        /// results.
        /// </summary>
        public RONetEventRoleBeSeckill(ulong id) : this(rogamelibsPINVOKE.new_RONetEventRoleBeSeckill(id), true)
        {
        }

    }
}
