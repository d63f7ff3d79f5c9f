/*
 * Wraps a native fishing-award event and recycles wrappers through a static first-in, first-out
 * queue. ReturnPool deletes any owned native object and queues the wrapper, GetFromPool rebinds a
 * queued wrapper or constructs a new one, and ClearPool disposes whatever remains queued. The int
 * and bool fields pass straight through to the native object on each access. The time and
 * skill-type fields travel as pointer wrappers, with a pending-exception check after each native
 * call.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  public class RONetEventFishingAward : RONetEvent {
    private HandleRef swigCPtr;

    public void ReturnPool() {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false ;
          // Ownership is dropped first so that a later Dispose of this queued wrapper skips the
          // delete.
          rogamelibsPINVOKE.delete_RONetEventFishingAward(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// A pooled item gets the new handle and ownership flag. The base class gets the upcast of the
    /// new handle.
    /// </summary>
    public static RONetEventFishingAward GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if(objPool.Count > 0) {
        RONetEventFishingAward item = objPool.Dequeue();
        // The pointer is copied out of the caller's HandleRef and rewrapped with the item as owner
        // object, so the caller's wrapper is not kept alive by it.
        item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
        item.SetBaseHandle(rogamelibsPINVOKE.RONetEventFishingAward_SWIGUpcast(swigCPtr.Handle));
        item.swigCMemOwn = cMemoryOwn;
        return item;
      } else {
        return new RONetEventFishingAward(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while(objPool.Count > 0) {
        RONetEventFishingAward item = objPool.Dequeue();
        // Items in the queue already gave up ownership in ReturnPool, so this Dispose does not
        // delete native memory for them. It still suppresses finalization and runs the base-class
        // Dispose.
        item.Dispose();
      }
    }

    private static readonly Queue<RONetEventFishingAward> objPool = new Queue<RONetEventFishingAward>();

    /// <summary>
    /// The base class is built from the upcast pointer, while this class keeps the pointer it was
    /// given; each level uses its own handle for its native calls.
    /// </summary>
    public RONetEventFishingAward(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventFishingAward_SWIGUpcast(cPtr), cMemoryOwn) {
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

    internal static HandleRef getCPtr(RONetEventFishingAward obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventFishingAward() {
      // Runs only if Dispose was never called, since Dispose suppresses finalization.
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false ;
            rogamelibsPINVOKE.delete_RONetEventFishingAward(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventFishingAward() : this(rogamelibsPINVOKE.new_RONetEventFishingAward(), true) {
    }

    public int collection_id_ {
      set {
        rogamelibsPINVOKE.RONetEventFishingAward_collection_id__set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventFishingAward_collection_id__get(swigCPtr);
        return ret;
      } 
    }

    public SWIGTYPE_p_time_t collect_time_ {
      set {
        rogamelibsPINVOKE.RONetEventFishingAward_collect_time__set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
        // A failure on the native side is stored as a pending exception during the call and
        // rethrown here, after the field write.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Each read builds a new wrapper around the returned pointer, passing true as its second
        // argument. Two reads give two separate objects, and nothing is cached.
        SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(rogamelibsPINVOKE.RONetEventFishingAward_collect_time__get(swigCPtr), true);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool is_need_delete_ {
      set {
        rogamelibsPINVOKE.RONetEventFishingAward_is_need_delete__set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.RONetEventFishingAward_is_need_delete__get(swigCPtr);
        return ret;
      } 
    }

    public SWIGTYPE_p_LifeSkillT collect_type_ {
      set {
        rogamelibsPINVOKE.RONetEventFishingAward_collect_type__set(swigCPtr, SWIGTYPE_p_LifeSkillT.getCPtr(value));
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Follows the same pattern as collect_time_: a new wrapper per read, then the
        // pending-exception check.
        SWIGTYPE_p_LifeSkillT ret = new SWIGTYPE_p_LifeSkillT(rogamelibsPINVOKE.RONetEventFishingAward_collect_type__get(swigCPtr), true);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int power_item {
      set {
        rogamelibsPINVOKE.RONetEventFishingAward_power_item_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventFishingAward_power_item_get(swigCPtr);
        return ret;
      } 
    }

    public int power_count {
      set {
        rogamelibsPINVOKE.RONetEventFishingAward_power_count_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventFishingAward_power_count_get(swigCPtr);
        return ret;
      } 
    }

    public bool power_consume_ {
      set {
        rogamelibsPINVOKE.RONetEventFishingAward_power_consume__set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.RONetEventFishingAward_power_consume__get(swigCPtr);
        return ret;
      } 
    }

  }

}
