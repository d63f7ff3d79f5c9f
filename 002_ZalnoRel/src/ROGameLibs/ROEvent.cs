/*
 * Wraps a native event and exposes its type, token, reset hook and the entity uuid it carries.
 * Other event wrappers extend it. Ownership and pooling follow the same rules: ReturnPool releases
 * an owned native object and queues the wrapper, GetFromPool reuses a queued one, and Dispose
 * deletes an owned object once. Derived wrappers keep their own pointer and repoint this part
 * through SetBaseHandle.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROEvent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// ReturnPool is not virtual, so a derived wrapper returned through an ROEvent reference lands in
  /// this queue and releases only its base handle.
  /// </summary>
  private static readonly Queue<ROEvent> objPool = new Queue<ROEvent>();
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEvent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  public static ROEvent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      ROEvent obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
    return new ROEvent(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
       objPool.Dequeue().Dispose();
    }
  }
  
  public ROEvent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Points this part at the new native object of a derived wrapper reused from its pool.
  internal void SetBaseHandle(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T wrap = (T)Activator.CreateInstance(typeof(T), new object[2] {ptr, cMemoryOwn});
    return wrap; 
  }

  internal static HandleRef getCPtr(ROEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROEvent() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // When a derived Dispose has already deleted the object, it leaves this flag false, so
        // this branch is skipped and only the handle is zeroed.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ROEvent(ROEventDefine event_type) : this(rogamelibsPINVOKE.new_ROEvent__SWIG_0((int)event_type), true) {
  }

  public ROEvent() : this(rogamelibsPINVOKE.new_ROEvent__SWIG_1(), true) {
  }

  public ROEventDefine GetEventType() {
    ROEventDefine ret = (ROEventDefine)rogamelibsPINVOKE.ROEvent_GetEventType(swigCPtr);
    return ret;
  }

  public ulong GetToken() {
    ulong ret = rogamelibsPINVOKE.ROEvent_GetToken(swigCPtr);
    return ret;
  }

  public void SetEventType(ROEventDefine arg0) {
    rogamelibsPINVOKE.ROEvent_SetEventType(swigCPtr, (int)arg0);
  }

  public virtual void Reset() {
    rogamelibsPINVOKE.ROEvent_Reset(swigCPtr);
  }

  /// <summary>
  /// A native hook that GetFromPool here does not call; code that reuses an event invokes it
  /// itself.
  /// </summary>
  public void OnGetFromPool() {
    rogamelibsPINVOKE.ROEvent_OnGetFromPool(swigCPtr);
  }

  public ulong entity_uuid_ {
    set {
      rogamelibsPINVOKE.ROEvent_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROEvent_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
