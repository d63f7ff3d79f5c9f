/*
 * Wraps a native record of entity, position, facing, event, level and timing fields. The wrapper
 * holds a handle to native memory and a flag saying whether it must free that memory. Every
 * property goes straight to the native fields through rogamelibsPINVOKE, so no value is cached on
 * the managed side. Memory is released by Dispose, the finalizer or ReturnPool. ReturnPool also
 * parks the emptied wrapper in a static queue, which GetFromPool reuses before it allocates a new
 * wrapper.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class MVPCreateInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Frees native memory only when this wrapper owns it, and clears the flag first so a later
  /// Dispose or finalizer skips the delete. The wrapper is queued even if its handle was already
  /// empty.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_MVPCreateInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  public static MVPCreateInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      MVPCreateInfo obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new MVPCreateInfo(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  public static void ClearPool()
  {
    while (objPool.Count > 0) {
      var entity = objPool.Dequeue();
      entity.Dispose();
    }
  }
  
  public MVPCreateInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }

  /// <summary>
  /// Builds a second wrapper of type T around the same native pointer through T's (IntPtr, bool)
  /// constructor, and Activator throws if T has no such constructor. This wrapper's own ownership
  /// flag is left unchanged, so cMemoryOwn only decides whether the new wrapper frees the memory.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) { IntPtr ptr = MVPCreateInfo.getCPtr(this).Handle; T obj = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn); return obj;}

  

  internal static HandleRef getCPtr(MVPCreateInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~MVPCreateInfo() {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_MVPCreateInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // GC.SuppressFinalize runs even when the handle was already empty, so a disposed wrapper is
      // never finalized.
      GC.SuppressFinalize(this);
    }
  }
  public int entity_table_id {
    set {
      rogamelibsPINVOKE.MVPCreateInfo_entity_table_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.MVPCreateInfo_entity_table_id_get(swigCPtr);
      return ret;
    } 
  }
  
  public Vector3 position {
    set {
      rogamelibsPINVOKE.MVPCreateInfo_position_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.MVPCreateInfo_position_get(swigCPtr);
      // The returned Vector3 is built with cMemoryOwn false, so disposing it never frees the
      // native vector. A zero pointer from native code yields null.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }
  
  public float face {
    set {
      rogamelibsPINVOKE.MVPCreateInfo_face_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.MVPCreateInfo_face_get(swigCPtr);
      return ret;
    } 
  }
  
  public int event_id {
    set {
      rogamelibsPINVOKE.MVPCreateInfo_event_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.MVPCreateInfo_event_id_get(swigCPtr);
      return ret;
    } 
  }
  
  public ulong event_instance_id {
    set {
      rogamelibsPINVOKE.MVPCreateInfo_event_instance_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.MVPCreateInfo_event_instance_id_get(swigCPtr);
      return ret;
    } 
  }
  
  public int mvp_id {
    set {
      rogamelibsPINVOKE.MVPCreateInfo_mvp_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.MVPCreateInfo_mvp_id_get(swigCPtr);
      return ret;
    } 
  }
  
  public int level {
    set {
      rogamelibsPINVOKE.MVPCreateInfo_level_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.MVPCreateInfo_level_get(swigCPtr);
      return ret;
    } 
  }
  
  public int aitree_index {
    set {
      rogamelibsPINVOKE.MVPCreateInfo_aitree_index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.MVPCreateInfo_aitree_index_get(swigCPtr);
      return ret;
    } 
  }
  
  public long kill_time {
    set {
      rogamelibsPINVOKE.MVPCreateInfo_kill_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.MVPCreateInfo_kill_time_get(swigCPtr);
      return ret;
    } 
  }
  
  public MVPCreateInfo() : this(rogamelibsPINVOKE.new_MVPCreateInfo(), true) {
  }

  private static readonly Queue<MVPCreateInfo> objPool = new Queue<MVPCreateInfo>();
}

}
