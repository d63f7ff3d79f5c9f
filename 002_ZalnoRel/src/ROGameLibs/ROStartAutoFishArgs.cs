/*
 * Wraps a native object as an ROEvent subclass with one boolean field, is_auto_use_item, read and
 * written through native calls on the stored pointer. The constructor gives the base class the
 * pointer converted by the native upcast, while this class keeps the derived pointer. ReturnPool
 * releases owned native memory and queues the shell, GetFromPool rebinds a queued shell to a new
 * pointer or builds a fresh one, and ClearPool disposes the queue.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{

    public class ROStartAutoFishArgs : ROEvent
    {
        /// <summary>
        /// Derived pointer for this class's own native calls and deletion.
        /// </summary>
        private HandleRef swigCPtr;

        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                // Ownership is cleared before the delete so a later Dispose does not delete the
                // object a second time.
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_ROStartAutoFishArgs(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // Queued shells stay reachable from the static queue, so they are not finalized while
            // pooled.
            objPool.Enqueue(this);
        }

        private static readonly System.Collections.Generic.Queue<ROStartAutoFishArgs> objPool = new System.Collections.Generic.Queue<ROStartAutoFishArgs>();
        /// <summary>
        /// A reused item gets its handle, base handle and ownership flag reassigned, with no
        /// constructor run.
        /// </summary>
        public static ROStartAutoFishArgs GetFromPool(HandleRef swigCPtr,bool cMemoryOwn)
        {
            if(objPool.Count>0)
            {
                var item = objPool.Dequeue();
                    // The handle is rewrapped with the dequeued item so the GC keeps that item
                    // alive during native calls.
                    item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
                    item.SetBaseHandle(rogamelibsPINVOKE.ROStartAutoFishArgs_SWIGUpcast(swigCPtr.Handle));
                    item.swigCMemOwn = cMemoryOwn;
                return item;
            }
            return new ROStartAutoFishArgs(swigCPtr.Handle, cMemoryOwn);
        }
        public static void ClearPool()
        {
            while(objPool.Count>0)
            {
                // Pooled shells already have a zero handle, so nothing native is deleted here;
                // finalization is suppressed and the base disposes.
                objPool.Dequeue().Dispose();
            }
        }
        public ROStartAutoFishArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROStartAutoFishArgs_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public new HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) 
    {
      IntPtr cPtr =  getCPtr(this).Handle;
      // T needs a public (IntPtr, bool) constructor. The new wrapper shares this pointer, so at
      // most one of the two should own it.
      T ret = (T)Activator.CreateInstance(typeof(T),new object[]{ cPtr, cMemoryOwn});
      return ret;
    }  
    
    internal static HandleRef getCPtr(ROStartAutoFishArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ROStartAutoFishArgs() {
      Dispose();
    }

    public override void Dispose() {
      // The lock makes an explicit Dispose and the finalizer's call take turns on the same handle.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROStartAutoFishArgs(swigCPtr);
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
    public ROStartAutoFishArgs() : this(rogamelibsPINVOKE.new_ROStartAutoFishArgs(), true) {
    }

    public bool is_auto_use_item { 
      set {
        rogamelibsPINVOKE.ROStartAutoFishArgs_is_auto_use_item_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.ROStartAutoFishArgs_is_auto_use_item_get(swigCPtr);
        return ret;
      } 
    }

  }

    
}
