/*
 * Wraps a native award event with a 64-bit role id, an int id and an int count, and pools wrapper
 * instances in a static queue. The native object is created and owned by the default constructor,
 * or it is attached to an existing pointer by the other constructor or GetFromPool. ReturnPool,
 * Dispose and the finalizer all release an owned native object. Only ReturnPool keeps the wrapper
 * for reuse.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventYahahaTypeAward : RONetEvent {
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventYahahaTypeAward(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<RONetEventYahahaTypeAward> objPool = new Queue<RONetEventYahahaTypeAward>();
  public static RONetEventYahahaTypeAward GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventYahahaTypeAward obj = objPool.Dequeue();
      // The HandleRef is rebuilt around the reused wrapper, so during native calls the wrapper is
      // kept alive rather than whatever the caller's HandleRef pointed at.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventYahahaTypeAward_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventYahahaTypeAward(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventYahahaTypeAward(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventYahahaTypeAward_SWIGUpcast(cPtr), cMemoryOwn) {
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
  /// <summary>
  /// A null wrapper maps to a zero pointer instead of throwing, so native calls receive a null
  /// pointer when no event is supplied.
  /// </summary>
  internal static HandleRef getCPtr(RONetEventYahahaTypeAward obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose suppresses finalization, so this runs only for wrappers that were never disposed. A
  /// queued wrapper is still held by the static pool and is not finalized.
  /// </summary>
  ~RONetEventYahahaTypeAward() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventYahahaTypeAward(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native event and marks this wrapper as its owner, so Dispose or ReturnPool
  /// will delete it.
  /// </summary>
  public RONetEventYahahaTypeAward() : this(rogamelibsPINVOKE.new_RONetEventYahahaTypeAward(), true) {
  }

  public ulong role_id {
    set {
      rogamelibsPINVOKE.RONetEventYahahaTypeAward_role_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventYahahaTypeAward_role_id_get(swigCPtr);
      return ret;
    } 
  }

  public int id {
    set {
      rogamelibsPINVOKE.RONetEventYahahaTypeAward_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventYahahaTypeAward_id_get(swigCPtr);
      return ret;
    } 
  }

  public int count {
    set {
      rogamelibsPINVOKE.RONetEventYahahaTypeAward_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventYahahaTypeAward_count_get(swigCPtr);
      return ret;
    } 
  }

}

}
