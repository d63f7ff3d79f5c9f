/*
 * Wraps a native event argument object that adds no accessors beyond ROEvent, so this type only
 * handles creating wrappers, tracking ownership and recycling them. The parameterless constructor
 * allocates a new native object and owns it, while the pointer constructor adopts an existing one
 * with the ownership it is given. ReturnPool deletes an owned native object and queues the
 * wrapper. GetFromPool rebinds a queued wrapper or creates a new one, and ClearPool disposes
 * whatever is still queued.
 */
namespace ROGameLibs
{
    using System;
    using System.Collections.Generic;

    public class ROAIChangedByBuffActionArgs : ROEvent {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public void ReturnPool()
        {
            if (swigCPtr.Handle != System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_ROAIChangedByBuffActionArgs(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // Only the managed wrapper is kept for reuse; its handle was reset above whenever it
            // held one.
            objPool.Enqueue(this);
        }

        /// <summary>
        /// Reused wrappers skip the constructor, so the handle, the base handle and the ownership
        /// flag are refreshed here.
        /// </summary>
        public static ROAIChangedByBuffActionArgs GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
        {
            if (objPool.Count > 0)
            {
                var temp = objPool.Dequeue();
                temp.swigCPtr = new System.Runtime.InteropServices.HandleRef(temp, swigCPtr.Handle);
                temp.SetBaseHandle(rogamelibsPINVOKE.ROAIChangedByBuffActionArgs_SWIGUpcast(swigCPtr.Handle));
                temp.swigCMemOwn = cMemoryOwn;
                return temp;
            }
            else
            {
                return new ROAIChangedByBuffActionArgs(swigCPtr.Handle, cMemoryOwn);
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
        /// The base receives the pointer converted by the upcast call, while swigCPtr keeps the
        /// pointer to this derived type for the calls made here.
        /// </summary>
        public ROAIChangedByBuffActionArgs(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAIChangedByBuffActionArgs_SWIGUpcast(cPtr), cMemoryOwn)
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
            // T needs a public (IntPtr, bool) constructor. The result shares this native object,
            // and this wrapper's ownership flag is unchanged.
            t = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return t;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(ROAIChangedByBuffActionArgs obj)
        {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~ROAIChangedByBuffActionArgs()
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
                        // The flag is cleared before the delete, so a later Dispose finds nothing
                        // left to free.
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_ROAIChangedByBuffActionArgs(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                // Finalization is suppressed once the native side is handled, then base.Dispose
                // runs for the ROEvent part.
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public ROAIChangedByBuffActionArgs() : this(rogamelibsPINVOKE.new_ROAIChangedByBuffActionArgs(), true)
        {
        }

        private static readonly Queue<ROAIChangedByBuffActionArgs> objPool = new Queue<ROAIChangedByBuffActionArgs>();

    }

}
