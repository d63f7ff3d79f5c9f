/*
 * Wraps a native object as an ROEvent subclass with one integer field, to_status_, read and
 * written through native calls on the stored derived pointer. The constructor passes the base
 * class the native upcast of that pointer. ReturnPool frees owned native memory and queues the
 * shell, GetFromPool rebinds a queued shell to a new pointer and flag or constructs a new one, and
 * ClearPool disposes what is queued.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{

    public class ROStartPullSwtich : ROEvent
    {
        /// <summary>
        /// Derived pointer for the to_status_ calls and for deletion; the base holds its own upcast
        /// pointer.
        /// </summary>
        private HandleRef swigCPtr;

        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                // Clearing ownership before deleting keeps a later Dispose from deleting the same
                // native object.
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_ROStartPullSwtich(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // The static queue keeps the shell reachable, so its finalizer does not run while it
            // waits for reuse.
            objPool.Enqueue(this);
        }

        private static readonly System.Collections.Generic.Queue<ROStartPullSwtich> objPool = new System.Collections.Generic.Queue<ROStartPullSwtich>();
        /// <summary>
        /// A reused item gets its handle, base handle and ownership flag reassigned.
        /// </summary>
        public static ROStartPullSwtich GetFromPool(HandleRef swigCPtr,bool cMemoryOwn)
        {
            if(objPool.Count>0)
            {
                var item = objPool.Dequeue();
                    // Rewrapping ties the handle to the reused item, so that item stays alive
                    // during native calls.
                    item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
                    item.SetBaseHandle(rogamelibsPINVOKE.ROStartPullSwtich_SWIGUpcast(swigCPtr.Handle));
                    item.swigCMemOwn = cMemoryOwn;
                return item;
            }
            return new ROStartPullSwtich(swigCPtr.Handle, cMemoryOwn);
        }
        public static void ClearPool()
        {
            while(objPool.Count>0)
            {
                // Pooled shells carry a zero handle, so only finalization suppression and base
                // disposal occur.
                objPool.Dequeue().Dispose();
            }
        }
        public ROStartPullSwtich(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROStartPullSwtich_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public new HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) 
    {
      IntPtr cPtr =  getCPtr(this).Handle;
      // T must offer a public (IntPtr, bool) constructor. The result shares this pointer, so pass
      // true only if it alone should delete it.
      T ret = (T)Activator.CreateInstance(typeof(T),new object[]{ cPtr, cMemoryOwn});
      return ret;
    }  
    
    internal static HandleRef getCPtr(ROStartPullSwtich obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ROStartPullSwtich() {
      Dispose();
    }

    public override void Dispose() {
      // The lock makes explicit disposal and the finalizer's call run one at a time.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROStartPullSwtich(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Allocates a new native object owned by this wrapper.
    /// </summary>
    public ROStartPullSwtich() : this(rogamelibsPINVOKE.new_ROStartPullSwtich(), true) {
    }

    public int to_status_ { 
      set {
        // Each access goes straight to the native field; no value is cached in managed code.
        rogamelibsPINVOKE.ROStartPullSwtich_to_status__set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROStartPullSwtich_to_status__get(swigCPtr);
        return ret;
      } 
    }

  }

}
