/*
 * Wraps a native SpecialMonsterInfo object, and each property reads or writes one of its fields
 * through rogamelibsPINVOKE, passing swigCPtr. A wrapper may own its native object, in which case
 * it deletes that object on Dispose, ReturnPool or finalization. Otherwise it only refers to an
 * object owned elsewhere. Spare wrappers are recycled through a static queue: ReturnPool fills it,
 * GetFromPool drains it and ClearPool disposes what is left.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class SpecialMonsterInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only for a wrapper that must delete the native object. It is cleared before the delete, so
  /// a second release cannot delete the object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees an owned native object as Dispose does but leaves finalization enabled. It then enqueues
  /// the wrapper even if its handle was already zero, so every queued wrapper holds a zero handle.
  /// </summary>
  public void ReturnPool() {
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_SpecialMonsterInfo(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper rebuilds the passed HandleRef around itself, so its wrapper field points at
  /// the object returned, as with a new wrapper.
  /// </summary>
  public static SpecialMonsterInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // The queue is first in, first out. When it is empty, a fresh wrapper is built from the same
    // handle and ownership flag.
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      rtn.swigCPtr = new HandleRef(rtn, swigCPtr.Handle);
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new SpecialMonsterInfo(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  private static readonly global::System.Collections.Generic.Queue<SpecialMonsterInfo> objPool = new global::System.Collections.Generic.Queue<SpecialMonsterInfo>();

  public SpecialMonsterInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);

    return obj;
  }

  internal static HandleRef getCPtr(SpecialMonsterInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SpecialMonsterInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SpecialMonsterInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ROObject role {
    set {
      rogamelibsPINVOKE.SpecialMonsterInfo_role_set(swigCPtr, ROObject.getCPtr(value));
    } 
    // Each read builds a new non-owning ROObject, or returns null for a zero native pointer, so
    // disposing the result never deletes the object held in this field.
    get {
      IntPtr cPtr = rogamelibsPINVOKE.SpecialMonsterInfo_role_get(swigCPtr);
      ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
      return ret;
    } 
  }

  public long life_time {
    set {
      rogamelibsPINVOKE.SpecialMonsterInfo_life_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.SpecialMonsterInfo_life_time_get(swigCPtr);
      return ret;
    } 
  }

  public int unit_type_level {
    set {
      rogamelibsPINVOKE.SpecialMonsterInfo_unit_type_level_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.SpecialMonsterInfo_unit_type_level_get(swigCPtr);
      return ret;
    } 
  }

  public int monster_level {
    set {
      rogamelibsPINVOKE.SpecialMonsterInfo_monster_level_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.SpecialMonsterInfo_monster_level_get(swigCPtr);
      return ret;
    } 
  }

  public int aitree_index {
    set {
      rogamelibsPINVOKE.SpecialMonsterInfo_aitree_index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.SpecialMonsterInfo_aitree_index_get(swigCPtr);
      return ret;
    } 
  }

  public string prefix_name {
    set {
      rogamelibsPINVOKE.SpecialMonsterInfo_prefix_name_set(swigCPtr, value);
      // An exception the native side raised during the call is held as pending and is rethrown
      // here, after the call has returned.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.SpecialMonsterInfo_prefix_name_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public SpecialMonsterInfo() : this(rogamelibsPINVOKE.new_SpecialMonsterInfo(), true) {
  }

}

}
