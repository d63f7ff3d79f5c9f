namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class MirrorCreateInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_MirrorCreateInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  public static MirrorCreateInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      MirrorCreateInfo obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new MirrorCreateInfo(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  public static void ClearPool()
  {
    // Each parked wrapper gets Dispose, which ends with GC.SuppressFinalize, so its finalizer will
    // not run later.
    while (objPool.Count > 0) {
      var entity = objPool.Dequeue();
      entity.Dispose();
    }
  }
  
  public MirrorCreateInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }

  public T ConvertTo<T>(bool cMemoryOwn) { IntPtr ptr = MirrorCreateInfo.getCPtr(this).Handle; T obj = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn); return obj;}

  

  internal static HandleRef getCPtr(MirrorCreateInfo obj) {
    // A null wrapper maps to a zero pointer rather than throwing, so a native call given null
    // receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The finalizer reuses Dispose, so native memory this wrapper owns is still deleted when the
  /// wrapper is collected without being disposed.
  /// </summary>
  ~MirrorCreateInfo() {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_MirrorCreateInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }
  public ulong entity_uuid {
    set {
      rogamelibsPINVOKE.MirrorCreateInfo_entity_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.MirrorCreateInfo_entity_uuid_get(swigCPtr);
      return ret;
    } 
  }
  
  public int scene_trigger_object_id {
    set {
      rogamelibsPINVOKE.MirrorCreateInfo_scene_trigger_object_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.MirrorCreateInfo_scene_trigger_object_id_get(swigCPtr);
      return ret;
    } 
  }
  
  /// <summary>
  /// Both constructors allocate native memory and pass ownership true, so this wrapper is
  /// responsible for deleting it.
  /// </summary>
  public MirrorCreateInfo() : this(rogamelibsPINVOKE.new_MirrorCreateInfo__SWIG_0(), true) {
  }

  public MirrorCreateInfo(ulong uuid, int object_id) : this(rogamelibsPINVOKE.new_MirrorCreateInfo__SWIG_1(uuid, object_id), true) {
  }

  private static readonly Queue<MirrorCreateInfo> objPool = new Queue<MirrorCreateInfo>();
}

}
