/*
 * Wraps a native climbing-start event on top of ROEvent, exposing y_type_, a start position and a
 * wall uuid. Handles are kept at two levels: this class's pointer and the upcast pointer given to
 * the base. Both are set on construction and on reuse from the pool. Disposal releases this level,
 * then the base.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROClimbingArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROClimbingArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued even when its handle was already zero.
    objPool.Enqueue(this);
  }

  public static ROClimbingArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
    var temp = objPool.Dequeue();
    temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
    temp.SetBaseHandle(rogamelibsPINVOKE.ROClimbingArgs_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
    return temp;
    }
    // With an empty pool, a new wrapper is built over the same pointer with the given ownership.
    return new ROClimbingArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
    objPool.Dequeue().Dispose();
    }
  }

  public ROClimbingArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROClimbingArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  private static readonly Queue<ROClimbingArgs> objPool = new Queue<ROClimbingArgs>();

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var p = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
    return t;
  }

  /// <summary>
  /// Passing null gives a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(ROClimbingArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROClimbingArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROClimbingArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native event and owns it.
  /// </summary>
  public ROClimbingArgs() : this(rogamelibsPINVOKE.new_ROClimbingArgs(), true) {
  }

  public uint y_type_ {
    set {
      rogamelibsPINVOKE.ROClimbingArgs_y_type__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.ROClimbingArgs_y_type__get(swigCPtr);
    return ret;
    } 
  }

  public Vector3 start_pos_ {
    set {
      rogamelibsPINVOKE.ROClimbingArgs_start_pos__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROClimbingArgs_start_pos__get(swigCPtr);
      // start_pos_ get wraps the returned pointer without ownership, so disposing the Vector3
      // leaves the event untouched; a zero pointer gives null.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public ulong wall_uuid_ {
    set {
      rogamelibsPINVOKE.ROClimbingArgs_wall_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROClimbingArgs_wall_uuid__get(swigCPtr);
    return ret;
    } 
  }

}

}
