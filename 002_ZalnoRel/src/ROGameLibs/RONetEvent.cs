/*
 * Wraps a native network event: an event id fixed when it is constructed, an entity UUID, and two
 * boolean flags, all read and set through P/Invoke. It is also the base for derived network-event
 * wrappers, which pass it an upcast pointer and share its protected swigCMemOwn flag;
 * SetBaseHandle lets them repoint this part when a pooled wrapper is reused. Its own static queue
 * recycles wrappers of this type.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEvent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
    // === 定制部分 ===
  public void ReturnPool()
  {
    // Derived classes declare their own ReturnPool without override, so a call through a
    // RONetEvent reference runs this one and queues the wrapper into this class's pool.
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEvent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static RONetEvent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      RONetEvent retv = objPool.Dequeue();
      retv.swigCPtr = new HandleRef(retv, swigCPtr.Handle);
      retv.swigCMemOwn = cMemoryOwn;
      return retv;
    }
    else
    {
      return new RONetEvent(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
    // === 定制部分 ===
  public RONetEvent(IntPtr cPtr, bool cMemoryOwn) {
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
  
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      T o = (T)Activator.CreateInstance(typeof(T),cPtr, cMemoryOwn);
        return o;
  }

  internal static HandleRef getCPtr(RONetEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEvent() { 
    Dispose();
  }

  /// <summary>
  /// Virtual, so derived Dispose overrides run their own cleanup first and then call back here.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEvent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The two constructors map to separately numbered native overloads, and both leave the wrapper
  /// owning the new object.
  /// </summary>
  public RONetEvent() : this(rogamelibsPINVOKE.new_RONetEvent__SWIG_0(), true) {
  }

  public RONetEvent(NetEventEnum id) : this(rogamelibsPINVOKE.new_RONetEvent__SWIG_1((int)id), true) {
  }

  public NetEventEnum GetEventID() {
    // The native int is cast straight to NetEventEnum without a range check.
    NetEventEnum ret = (NetEventEnum)rogamelibsPINVOKE.RONetEvent_GetEventID(swigCPtr);
    return ret;
  }

  public ulong GetEntityUUID() {
    ulong ret = rogamelibsPINVOKE.RONetEvent_GetEntityUUID(swigCPtr);
    return ret;
  }

  public void SetEntityUUID(ulong value) {
    rogamelibsPINVOKE.RONetEvent_SetEntityUUID(swigCPtr, value);
  }

  public bool NeedDelete() {
    bool ret = rogamelibsPINVOKE.RONetEvent_NeedDelete(swigCPtr);
    return ret;
  }

  public void SetDelete(bool need_delete) {
    rogamelibsPINVOKE.RONetEvent_SetDelete(swigCPtr, need_delete);
  }

  public bool WillBehandle() {
    bool ret = rogamelibsPINVOKE.RONetEvent_WillBehandle(swigCPtr);
    return ret;
  }

  public void SetToBeHandle(bool b) {
    rogamelibsPINVOKE.RONetEvent_SetToBeHandle(swigCPtr, b);
  }

  private static readonly Queue<RONetEvent> objPool = new Queue<RONetEvent>();

}

}
