/*
 * Wraps a native award event that holds a 64-bit role id, an int id and an int count, and recycles
 * wrappers through a static queue. The constructor that takes a raw pointer splits it into a
 * derived pointer and an upcast base pointer. GetFromPool refreshes both pointers when it reuses a
 * queued wrapper. Every property reads or writes native memory directly, so no state is cached on
 * the managed side.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventYahahaRegionAward : RONetEvent {
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      // The native award is deleted only when this wrapper owns it. A borrowed pointer is simply
      // dropped, and in both cases the wrapper joins the queue.
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventYahahaRegionAward(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<RONetEventYahahaRegionAward> objPool = new Queue<RONetEventYahahaRegionAward>();
  public static RONetEventYahahaRegionAward GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventYahahaRegionAward obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventYahahaRegionAward_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventYahahaRegionAward(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    // A wrapper that owned its native object cleared that ownership in ReturnPool, so Dispose here
    // does not delete it a second time. It still suppresses finalization and runs the base
    // Dispose.
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventYahahaRegionAward(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventYahahaRegionAward_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { swigPtr, cMemoryOwn});
    return obj;
  }
  internal static HandleRef getCPtr(RONetEventYahahaRegionAward obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls the same Dispose as explicit code, so an owned native object is freed even if Dispose is
  /// never called.
  /// </summary>
  ~RONetEventYahahaRegionAward() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventYahahaRegionAward(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventYahahaRegionAward() : this(rogamelibsPINVOKE.new_RONetEventYahahaRegionAward(), true) {
  }

  /// <summary>
  /// Each get or set crosses into native code. The ulong is passed by value, so there is no managed
  /// copy to keep in sync.
  /// </summary>
  public ulong role_id {
    set {
      rogamelibsPINVOKE.RONetEventYahahaRegionAward_role_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventYahahaRegionAward_role_id_get(swigCPtr);
      return ret;
    } 
  }

  public int id {
    set {
      rogamelibsPINVOKE.RONetEventYahahaRegionAward_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventYahahaRegionAward_id_get(swigCPtr);
      return ret;
    } 
  }

  public int count {
    set {
      rogamelibsPINVOKE.RONetEventYahahaRegionAward_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventYahahaRegionAward_count_get(swigCPtr);
      return ret;
    } 
  }

}

}
