/*
 * Wraps a native collect event derived from ROEvent with one field, collection_uid_. Construction,
 * pool reuse, ReturnPool and Dispose follow the same two-level handle handling as the other
 * ROEvent wrappers, releasing this level through delete_ROCollectArgs.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROCollectArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    // ReturnPool clears the handle, so a later Dispose or finalizer on this wrapper finds zero and
    // skips the delete.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROCollectArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROCollectArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
    var temp = objPool.Dequeue();
    temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
    temp.SetBaseHandle(rogamelibsPINVOKE.ROCollectArgs_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
    return temp;
    }
    // When no spare wrapper is queued, a fresh one is built and both handles are set in the
    // constructor.
    return new ROCollectArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
    objPool.Dequeue().Dispose();
    }
  }

  public ROCollectArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROCollectArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  private static readonly Queue<ROCollectArgs> objPool = new Queue<ROCollectArgs>();

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var p = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
    return t;
  }

  internal static HandleRef getCPtr(ROCollectArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROCollectArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance makes concurrent Dispose calls run one after another.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROCollectArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROCollectArgs() : this(rogamelibsPINVOKE.new_ROCollectArgs(), true) {
  }

  /// <summary>
  /// collection_uid_ is read from and written to the native object on each access; nothing is
  /// cached.
  /// </summary>
  public ulong collection_uid_ {
    set {
      rogamelibsPINVOKE.ROCollectArgs_collection_uid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROCollectArgs_collection_uid__get(swigCPtr);
    return ret;
    } 
  }

}

}
