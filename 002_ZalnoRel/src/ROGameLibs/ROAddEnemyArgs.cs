/*
 * Wraps a native event argument object with no accessors of its own beyond those of ROEvent. This
 * type manages creating, disposing and recycling the wrapper. Each wrapper keeps the derived
 * native pointer, while its ROEvent base holds the upcast pointer. The ownership flag decides
 * whether Dispose or ReturnPool deletes the native object. Recycled wrappers sit in a static queue
 * until GetFromPool rebinds them, and ClearPool disposes the rest.
 */
namespace ROGameLibs
{
    using System;
    using System.Collections.Generic;

    public class ROAddEnemyArgs : ROEvent
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public void ReturnPool()
        {
            // A zero handle means the native side was already released, so the delete is skipped.
            if (swigCPtr.Handle != System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_ROAddEnemyArgs(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // The wrapper is queued even when it did not own the native object.
            objPool.Enqueue(this);
        }

        /// <summary>
        /// A reused wrapper gets the new pointer and ownership flag directly, and its base-class
        /// pointer is re-derived through the upcast the constructor uses.
        /// </summary>
        public static ROAddEnemyArgs GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
        {
            if (objPool.Count > 0)
            {
                var temp = objPool.Dequeue();
                temp.swigCPtr = new System.Runtime.InteropServices.HandleRef(temp, swigCPtr.Handle);
                temp.SetBaseHandle(rogamelibsPINVOKE.ROAddEnemyArgs_SWIGUpcast(swigCPtr.Handle));
                temp.swigCMemOwn = cMemoryOwn;
                return temp;
            }
            else
            {
                return new ROAddEnemyArgs(swigCPtr.Handle, cMemoryOwn);
            }
        }


        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }
        }



        /// <summary>
        /// The base gets the upcast pointer and the ownership flag, and swigCPtr keeps the derived
        /// pointer.
        /// </summary>
        public ROAddEnemyArgs(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAddEnemyArgs_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
		
        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this); 
        }

        public T ConvertTo<T>(bool cMemoryOwn)
        {
            System.IntPtr cPtr = getCPtr(this).Handle;
            T t;
            // T must offer a public (IntPtr, bool) constructor. The result shares this native
            // object.
            t = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return t;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(ROAddEnemyArgs obj)
        {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~ROAddEnemyArgs()
        { 
            Dispose();
        }

        public override void Dispose()
        {
            lock(this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The flag is cleared before the delete, so a second Dispose frees
                        // nothing.
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_ROAddEnemyArgs(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                System.GC.SuppressFinalize(this);
                // base.Dispose runs after this class has released its own pointer.
                base.Dispose();
            }
        }

        /// <summary>
        /// Allocates a new native object and owns it.
        /// </summary>
        public ROAddEnemyArgs() : this(rogamelibsPINVOKE.new_ROAddEnemyArgs(), true)
        {
        }

        private static readonly Queue<ROAddEnemyArgs> objPool = new Queue<ROAddEnemyArgs>();

    }

}
