/*
 * Wraps a native DPS-info event in a managed class derived from RONetEvent, and reads and writes
 * its four numeric fields straight through native getters and setters. Wrappers are recycled
 * through a static queue. ReturnPool releases the native object if this wrapper owns it and then
 * parks the wrapper, GetFromPool attaches a parked wrapper to a new pointer or builds a fresh one,
 * and ClearPool disposes whatever is still parked. The cMemoryOwn flag decides whether ReturnPool,
 * Dispose or the finalizer calls the native delete.
 */
using ROGameLibs;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventDPSInfo : RONetEvent {
  /// <summary>
  /// Holds the native pointer as this class sees it. The base keeps the upcast pointer separately,
  /// so both must be updated together when a wrapper is attached to a new object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared by every instance of this class. A wrapper sits here with a zero handle until
  /// GetFromPool attaches it to a new pointer.
  /// </summary>
  private static readonly Queue<RONetEventDPSInfo> objPool = new Queue<RONetEventDPSInfo>();
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // The flag is cleared before the delete, so a later Dispose or the finalizer does not delete
      // the same native object a second time.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDPSInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static RONetEventDPSInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // Without this step, base members would keep using the upcast of the pointer the wrapper
      // held before it was pooled.
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDPSInfo_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventDPSInfo(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
 
  public RONetEventDPSInfo(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDPSInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T convertObject = (T)System.Activator.CreateInstance(typeof(T), new object[]{ptr, cMemoryOwn});

    return convertObject;
  }

  internal static HandleRef getCPtr(RONetEventDPSInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDPSInfo() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDPSInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public  RONetEventDPSInfo() : this(rogamelibsPINVOKE.new_RONetEventDPSInfo(), true) {
  }

  public ulong entity_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventDPSInfo_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventDPSInfo_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong total_time_ {
    set {
      rogamelibsPINVOKE.RONetEventDPSInfo_total_time__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventDPSInfo_total_time__get(swigCPtr);
      return ret;
    } 
  }

  public int total_damage_ {
    set {
      rogamelibsPINVOKE.RONetEventDPSInfo_total_damage__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDPSInfo_total_damage__get(swigCPtr);
      return ret;
    } 
  }

  public int dps_damage_ {
    set {
      rogamelibsPINVOKE.RONetEventDPSInfo_dps_damage__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDPSInfo_dps_damage__get(swigCPtr);
      return ret;
    } 
  }

}

}
