/*
 * Wraps a native life-skill event that carries an opaque skill type and an int point id. The
 * skill-type accessors rethrow exceptions raised in native code, and the getter returns an owning
 * wrapper. Wrappers go through a static FIFO pool. ReturnPool frees owned native memory and queues
 * the wrapper, and GetFromPool rebinds a queued wrapper or constructs one. ClearPool disposes what
 * is left in the pool.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventLifeUpperEnd : RONetEvent {
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
      // Frees the native object only when owned; a borrowed pointer is simply dropped without a
      // delete.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventLifeUpperEnd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }
  
  public static RONetEventLifeUpperEnd GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
      if (objPool.Count > 0)
      {
        RONetEventLifeUpperEnd ret = objPool.Dequeue();
        // The incoming HandleRef is rewrapped so it refers to the reused wrapper rather than to
        // its original owner object.
        ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
        ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventLifeUpperEnd_SWIGUpcast(swigCPtr.Handle));
        ret.swigCMemOwn = cMemoryOwn;
        return ret;
      }
      else
          return new RONetEventLifeUpperEnd(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
          // Each dequeued wrapper is disposed, so the pool ends empty and base resources are
          // released.
          objPool.Dequeue().Dispose();
      }
  }
  static private Queue<RONetEventLifeUpperEnd> objPool = new Queue<RONetEventLifeUpperEnd>();

  public RONetEventLifeUpperEnd(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventLifeUpperEnd_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  // 用于对象类型转换
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
	
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventLifeUpperEnd obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventLifeUpperEnd() {
    // Also suppressed by an explicit Dispose, so this runs only for wrappers never disposed by
    // hand.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventLifeUpperEnd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // After an explicit Dispose the finalizer has nothing left to do, so it is cancelled.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventLifeUpperEnd() : this(rogamelibsPINVOKE.new_RONetEventLifeUpperEnd(), true) {
  }

  // 采集技能类型
  public SWIGTYPE_p_LifeSkillT collect_type_ {
    set {
      // Native exceptions raised during the set are stored, then rethrown here in managed code.
      rogamelibsPINVOKE.RONetEventLifeUpperEnd_collect_type__set(swigCPtr, SWIGTYPE_p_LifeSkillT.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The wrapper is created with ownership set to true, so it frees its native value on its own
      // disposal.
      SWIGTYPE_p_LifeSkillT ret = new SWIGTYPE_p_LifeSkillT(rogamelibsPINVOKE.RONetEventLifeUpperEnd_collect_type__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  // 采集物点位id
  public int collect_id_ {
    set {
      rogamelibsPINVOKE.RONetEventLifeUpperEnd_collect_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventLifeUpperEnd_collect_id__get(swigCPtr);
      return ret;
    } 
  }

}
}
