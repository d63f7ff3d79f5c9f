/*
 * Wraps a native collect-action event derived from ROEvent whose single field is player_uid_. It
 * follows the same two-level handle scheme as the other event wrappers: the derived pointer here
 * and the upcast pointer in the base. Both are set when a wrapper is built or reused from the
 * static pool.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROCollectActionArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROCollectActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROCollectActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
    var temp = objPool.Dequeue();
    temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
    // The base handle is refreshed from the upcast of the new pointer, so both levels refer to the
    // same native object.
    temp.SetBaseHandle(rogamelibsPINVOKE.ROCollectActionArgs_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
    return temp;
    }
    return new ROCollectActionArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    // Each queued wrapper came through ReturnPool with its handle already zero, so Dispose here
    // only suppresses finalization and runs base.Dispose.
    while(objPool.Count > 0) {
    objPool.Dequeue().Dispose();
    }
  }

  public ROCollectActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROCollectActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  private static readonly Queue<ROCollectActionArgs> objPool = new Queue<ROCollectActionArgs>();

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    // The new object of type T shares this pointer; whether it deletes the pointer on disposal
    // depends on cMemoryOwn.
    var p = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
    return t;
  }

  internal static HandleRef getCPtr(ROCollectActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROCollectActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROCollectActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROCollectActionArgs() : this(rogamelibsPINVOKE.new_ROCollectActionArgs(), true) {
  }

  public ulong player_uid_ {
    set {
      rogamelibsPINVOKE.ROCollectActionArgs_player_uid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROCollectActionArgs_player_uid__get(swigCPtr);
    return ret;
    } 
  }

}

}
