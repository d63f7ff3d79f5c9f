/*
 * Wraps a native prize event object so managed code can read and write its 64-bit entity id, with
 * each access going straight through a native call. A wrapper either owns the native object, and
 * then frees it on Dispose, finalization or ReturnPool, or only views it. A static queue recycles
 * wrappers. ReturnPool releases the native side and enqueues the wrapper, GetFromPool rebinds a
 * queued wrapper to a new pointer or builds a fresh one, and ClearPool disposes whatever is still
 * queued.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSceneObjPrizeArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    // Ownership is cleared before the native delete, so a later Dispose of the same wrapper finds
    // nothing to free.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneObjPrizeArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The base part still holds its old handle at this point; GetFromPool replaces it when the
    // wrapper is reused.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper wraps the caller's handle with itself as the wrapper, as a new one does with
  /// the raw pointer.
  /// </summary>
  public static ROSceneObjPrizeArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneObjPrizeArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else
      return new ROSceneObjPrizeArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    // Queued wrappers already hold a zero handle, so Dispose frees no native object for them and
    // only runs the base cleanup; they are dropped, not re-queued.
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  public ROSceneObjPrizeArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneObjPrizeArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROSceneObjPrizeArgs obj) {
    return (obj == null)? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneObjPrizeArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneObjPrizeArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  private static readonly Queue<ROSceneObjPrizeArgs> objPool = new Queue<ROSceneObjPrizeArgs>();


  public ROSceneObjPrizeArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_ROSceneObjPrizeArgs((int)type), true) {
  }

  public ulong entity_uuid_ {
    set {
      rogamelibsPINVOKE.ROSceneObjPrizeArgs_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROSceneObjPrizeArgs_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
