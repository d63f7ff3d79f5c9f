/*
 * Wraps a native event that toggles AI for a whole scene, exposing an object type pointer and a
 * start/stop flag. Property reads and writes go directly to the native object, and the pointer
 * property rethrows native errors after each call. Ownership decides whether Dispose, finalization
 * or ReturnPool delete the native object. A static queue recycles wrappers, with GetFromPool
 * rebinding queued ones and ClearPool disposing the remainder.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSceneTotalAIArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneTotalAIArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROSceneTotalAIArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneTotalAIArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else
      return new ROSceneTotalAIArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  /// <summary>
  /// The base class receives the upcast pointer, and swigCPtr keeps the original for this class's
  /// own native calls.
  /// </summary>
  public ROSceneTotalAIArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneTotalAIArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var cPtr = getCPtr(this).Handle;
    var obj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return obj;
  }

  /// <summary>
  /// Null becomes a zero handle, so a missing wrapper can still be passed to native calls.
  /// </summary>
  internal static HandleRef getCPtr(ROSceneTotalAIArgs obj) {
    return (obj == null)? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneTotalAIArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneTotalAIArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Finalization is suppressed whether or not a native object was freed, so the finalizer
      // never repeats this work.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  private static readonly Queue<ROSceneTotalAIArgs> objPool = new Queue<ROSceneTotalAIArgs>();


  public ROSceneTotalAIArgs() : this(rogamelibsPINVOKE.new_ROSceneTotalAIArgs(), true) {
  }

  public SWIGTYPE_p_ObjectType type_ {
    set {
      rogamelibsPINVOKE.ROSceneTotalAIArgs_type__set(swigCPtr, SWIGTYPE_p_ObjectType.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read builds a new wrapper around the returned pointer and marks it as owning that
      // pointer.
      SWIGTYPE_p_ObjectType ret = new SWIGTYPE_p_ObjectType(rogamelibsPINVOKE.ROSceneTotalAIArgs_type__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The flag is read and written directly on the native object, with no managed copy kept.
  /// </summary>
  public bool start_stop_ {
    set {
      rogamelibsPINVOKE.ROSceneTotalAIArgs_start_stop__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROSceneTotalAIArgs_start_stop__get(swigCPtr);
      return ret;
    } 
  }

}

}
