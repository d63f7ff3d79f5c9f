/*
 * Wraps a native guild dinner melee event that carries a scene id and an alive count, both read
 * and written through the native object. Wrappers come from and return to a static queue:
 * GetFromPool dequeues one and rebinds its own and its base handles, or constructs a wrapper when
 * the queue is empty. ReturnPool deletes an owned native object before queueing, and ClearPool
 * disposes each queued wrapper. Dispose, also reached through the finalizer, deletes the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  public class RONetEventGuildDinnerCreamMeleeMemberCountChange : RONetEvent {
    private HandleRef swigCPtr;

    public void ReturnPool() {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false ;
          // The flag goes false first; Dispose on this queued wrapper then skips the delete and
          // only clears state.
          rogamelibsPINVOKE.delete_RONetEventGuildDinnerCreamMeleeMemberCountChange(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // After this call the wrapper belongs to the pool, and its handle may be replaced by the
      // next GetFromPool.
      objPool.Enqueue(this);
    }

    /// <summary>
    /// Reuses a pooled wrapper by resetting this class's handle and ownership; the base-class
    /// handle is set to the upcast of the new one.
    /// </summary>
    public static RONetEventGuildDinnerCreamMeleeMemberCountChange GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if(objPool.Count > 0) {
        RONetEventGuildDinnerCreamMeleeMemberCountChange item = objPool.Dequeue();
        item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
        item.SetBaseHandle(rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeMemberCountChange_SWIGUpcast(swigCPtr.Handle));
        // Ownership is taken from the caller on each reuse; a wrapper that owned its previous
        // object may now just borrow its new one.
        item.swigCMemOwn = cMemoryOwn;
        return item;
      } else {
        return new RONetEventGuildDinnerCreamMeleeMemberCountChange(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while(objPool.Count > 0) {
        RONetEventGuildDinnerCreamMeleeMemberCountChange item = objPool.Dequeue();
        // Empties the queue; a wrapper returned afterwards starts a new queue.
        item.Dispose();
      }
    }

    private static readonly Queue<RONetEventGuildDinnerCreamMeleeMemberCountChange> objPool = new Queue<RONetEventGuildDinnerCreamMeleeMemberCountChange>();

    public RONetEventGuildDinnerCreamMeleeMemberCountChange(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeMemberCountChange_SWIGUpcast(cPtr), cMemoryOwn) {
      // Keeps the given pointer for this class; the base already got the upcast one.
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      T res = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
      return res;
    }

    internal static HandleRef getCPtr(RONetEventGuildDinnerCreamMeleeMemberCountChange obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventGuildDinnerCreamMeleeMemberCountChange() {
      Dispose();
    }

    public override void Dispose() {
      // Lock and handle checks make repeated Dispose calls do the native delete at most once.
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false ;
            rogamelibsPINVOKE.delete_RONetEventGuildDinnerCreamMeleeMemberCountChange(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventGuildDinnerCreamMeleeMemberCountChange() : this(rogamelibsPINVOKE.new_RONetEventGuildDinnerCreamMeleeMemberCountChange(), true) {
    }

    public int scene_id {
      set {
        rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeMemberCountChange_scene_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeMemberCountChange_scene_id_get(swigCPtr);
        return ret;
      } 
    }

    public int alive_count {
      set {
        // The count is written to the native field as given; nothing here prevents a negative
        // value.
        rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeMemberCountChange_alive_count_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeMemberCountChange_alive_count_get(swigCPtr);
        return ret;
      } 
    }

  }

}
