/*
 * Wraps a native trigger event that carries a 64-bit entity id, built from another event wrapper.
 * The constructor passes that event's pointer to native code and rethrows any native error.
 * Ownership decides whether Dispose, finalization or ReturnPool delete the native object. A static
 * queue recycles wrappers, where GetFromPool rebinds a queued one to a new pointer and ClearPool
 * disposes the rest.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSceneTriggerEntityArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneTriggerEntityArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// With an empty queue, a new wrapper is built through the pointer constructor instead.
  /// </summary>
  public static ROSceneTriggerEntityArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneTriggerEntityArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else
      return new ROSceneTriggerEntityArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  public ROSceneTriggerEntityArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneTriggerEntityArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROSceneTriggerEntityArgs obj) {
    return (obj == null)? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneTriggerEntityArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneTriggerEntityArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  private static readonly Queue<ROSceneTriggerEntityArgs> objPool = new Queue<ROSceneTriggerEntityArgs>();


  /// <summary>
  /// A null event becomes a zero handle through getCPtr, and any native error raised during
  /// construction is rethrown after the wrapper has been built.
  /// </summary>
  public ROSceneTriggerEntityArgs(ROEvent type) : this(rogamelibsPINVOKE.new_ROSceneTriggerEntityArgs(ROEvent.getCPtr(type)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The id is read and written directly on the native object at each access.
  /// </summary>
  public ulong entity_uuid_ {
    set {
      rogamelibsPINVOKE.ROSceneTriggerEntityArgs_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROSceneTriggerEntityArgs_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
