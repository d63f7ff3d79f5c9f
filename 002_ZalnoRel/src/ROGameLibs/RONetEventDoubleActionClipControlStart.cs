/*
 * Wraps a native event that carries two ulong ids named driving and passive, a bool and an int
 * index, each read and written through native accessors. The class derives from RONetEvent and
 * keeps its own pointer alongside the upcast pointer held by the base. Wrappers are pooled in a
 * static queue. ReturnPool frees an owned native object and parks the wrapper, GetFromPool
 * attaches a parked wrapper to a new pointer, and ClearPool disposes the wrappers that remain.
 */
using ROGameLibs;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventDoubleActionClipControlStart : RONetEvent {
  private HandleRef swigCPtr;
  private static readonly Queue<RONetEventDoubleActionClipControlStart> objPool = new Queue<RONetEventDoubleActionClipControlStart>();
  /// <summary>
  /// Releasing and pooling are combined here. The native object is deleted only if this wrapper
  /// owns it, but the wrapper is queued in every case, even when its handle was already zero.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDoubleActionClipControlStart(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A recycled wrapper takes the given handle as-is; the base class handle is set to the upcast of
  /// it here, so base members use the new pointer.
  /// </summary>
  public static RONetEventDoubleActionClipControlStart GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var obj = objPool.Dequeue();
      // The HandleRef is rebuilt with the pooled wrapper as its holder, which keeps that wrapper
      // reachable during native calls. Only the handle of the argument is used.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDoubleActionClipControlStart_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    // When the pool is empty a new wrapper is built, and its constructor performs the same upcast.
    return new RONetEventDoubleActionClipControlStart(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      // Each pooled wrapper already has a zero handle from ReturnPool, so Dispose skips the native
      // delete here. It only suppresses finalization and calls base.Dispose.
      objPool.Dequeue().Dispose();
    }
  }
 
  public RONetEventDoubleActionClipControlStart(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDoubleActionClipControlStart_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(RONetEventDoubleActionClipControlStart obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDoubleActionClipControlStart() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDoubleActionClipControlStart(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The parameterless constructor allocates a fresh native object and takes ownership of it.
  /// </summary>
  public  RONetEventDoubleActionClipControlStart() : this(rogamelibsPINVOKE.new_RONetEventDoubleActionClipControlStart(), true) {
  }

  public ulong driving_uuid {
    set {
      rogamelibsPINVOKE.RONetEventDoubleActionClipControlStart_driving_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventDoubleActionClipControlStart_driving_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public ulong passive_uuid {
    set {
      rogamelibsPINVOKE.RONetEventDoubleActionClipControlStart_passive_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventDoubleActionClipControlStart_passive_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public bool is_driving {
    set {
      rogamelibsPINVOKE.RONetEventDoubleActionClipControlStart_is_driving_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventDoubleActionClipControlStart_is_driving_get(swigCPtr);
      return ret;
    } 
  }

  public int index {
    set {
      rogamelibsPINVOKE.RONetEventDoubleActionClipControlStart_index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDoubleActionClipControlStart_index_get(swigCPtr);
      return ret;
    } 
  }

}

}
