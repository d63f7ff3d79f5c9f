/*
 * Wraps a native follow-out-of-range event whose only field is an integer, read and written
 * through the native object. Instances are pooled in a static queue: ReturnPool releases any owned
 * native object and enqueues the wrapper, GetFromPool rebinds a queued wrapper or constructs one,
 * and ClearPool disposes what is left. Dispose, also reached through the finalizer, deletes the
 * native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  public class RONetEventFollowOutRange : RONetEvent {
    private HandleRef swigCPtr;

    public void ReturnPool() {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false ;
          // Runs only when this wrapper owns the native object; a borrowed handle is just cleared.
          rogamelibsPINVOKE.delete_RONetEventFollowOutRange(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// Reuses a pooled wrapper by replacing its own handle and ownership; the base handle is
    /// updated too.
    /// </summary>
    public static RONetEventFollowOutRange GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if(objPool.Count > 0) {
        RONetEventFollowOutRange item = objPool.Dequeue();
        // The pointer, the base handle and the ownership flag are all replaced, so nothing from
        // the wrapper's earlier use carries over.
        item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
        item.SetBaseHandle(rogamelibsPINVOKE.RONetEventFollowOutRange_SWIGUpcast(swigCPtr.Handle));
        item.swigCMemOwn = cMemoryOwn;
        return item;
      } else {
        return new RONetEventFollowOutRange(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while(objPool.Count > 0) {
        RONetEventFollowOutRange item = objPool.Dequeue();
        // Disposal here mostly finishes the base-class cleanup, because ReturnPool already
        // released this class's native object.
        item.Dispose();
      }
    }

    private static readonly Queue<RONetEventFollowOutRange> objPool = new Queue<RONetEventFollowOutRange>();

    public RONetEventFollowOutRange(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventFollowOutRange_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      // The arguments must match a (IntPtr, bool) constructor on T exactly, since they are passed
      // as an object array.
      T res = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
      return res;
    }

    internal static HandleRef getCPtr(RONetEventFollowOutRange obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventFollowOutRange() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false ;
            rogamelibsPINVOKE.delete_RONetEventFollowOutRange(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventFollowOutRange() : this(rogamelibsPINVOKE.new_RONetEventFollowOutRange(), true) {
    }

    /// <summary>
    /// The value is stored in the native object as given; this wrapper applies no range check.
    /// </summary>
    public int out_or_in {
      set {
        rogamelibsPINVOKE.RONetEventFollowOutRange_out_or_in_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventFollowOutRange_out_or_in_get(swigCPtr);
        return ret;
      } 
    }

  }

}
