/*
 * Wraps a native climbing-finish event on top of ROEvent, exposing the finishing position and
 * direction as Vector3 values. Construction and pool reuse set this level's pointer and the upcast
 * pointer for the base. ReturnPool releases this level and queues the wrapper, while Dispose
 * releases this level and then disposes the base.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROClimbingFinishArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROClimbingFinishArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROClimbingFinishArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
    var temp = objPool.Dequeue();
    // Reuse takes only the raw pointer from the argument; ownership comes from cMemoryOwn, not
    // from the previous use.
    temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
    temp.SetBaseHandle(rogamelibsPINVOKE.ROClimbingFinishArgs_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
    return temp;
    }
    return new ROClimbingFinishArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
    objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// ROClimbingFinishArgs_SWIGUpcast turns the pointer into the one the base class uses; the two
  /// may differ, so each level keeps its own.
  /// </summary>
  public ROClimbingFinishArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROClimbingFinishArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  private static readonly Queue<ROClimbingFinishArgs> objPool = new Queue<ROClimbingFinishArgs>();

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var p = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
    return t;
  }

  internal static HandleRef getCPtr(ROClimbingFinishArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROClimbingFinishArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The base call also stays under the lock, so the whole disposal runs as one step per
    // instance.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROClimbingFinishArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROClimbingFinishArgs() : this(rogamelibsPINVOKE.new_ROClimbingFinishArgs(), true) {
  }

  public Vector3 finish_pos_ {
    set {
      rogamelibsPINVOKE.ROClimbingFinishArgs_finish_pos__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROClimbingFinishArgs_finish_pos__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// finish_dir_ behaves like finish_pos_: a non-owning Vector3 on get, null for a zero pointer,
  /// and the value's pointer on set.
  /// </summary>
  public Vector3 finish_dir_ {
    set {
      rogamelibsPINVOKE.ROClimbingFinishArgs_finish_dir__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROClimbingFinishArgs_finish_dir__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

}

}
