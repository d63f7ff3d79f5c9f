/*
 * Wraps a native event that carries another entity's ulong id and an int action id, and reads and
 * writes both fields through native accessors on the stored pointer. The class derives from
 * RONetEvent. Construction passes the upcast pointer to the base and keeps the original pointer
 * here. A static queue recycles wrappers, and the cMemoryOwn flag decides whether ReturnPool,
 * Dispose or the finalizer deletes the native object.
 */
using ROGameLibs;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventDoubleActionClipFinish : RONetEvent {
  private HandleRef swigCPtr;
  private static readonly Queue<RONetEventDoubleActionClipFinish> objPool = new Queue<RONetEventDoubleActionClipFinish>();
  /// <summary>
  /// The caller should make this its last use of the wrapper, because GetFromPool may hand the same
  /// instance out again for a different native pointer.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDoubleActionClipFinish(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static RONetEventDoubleActionClipFinish GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDoubleActionClipFinish_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventDoubleActionClipFinish(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
 
  public RONetEventDoubleActionClipFinish(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDoubleActionClipFinish_SWIGUpcast(cPtr), cMemoryOwn) {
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

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// the call failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(RONetEventDoubleActionClipFinish obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~RONetEventDoubleActionClipFinish() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance stops two concurrent Dispose calls from both passing the handle
    // check.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDoubleActionClipFinish(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public  RONetEventDoubleActionClipFinish() : this(rogamelibsPINVOKE.new_RONetEventDoubleActionClipFinish(), true) {
  }

  public ulong other_uuid {
    set {
      rogamelibsPINVOKE.RONetEventDoubleActionClipFinish_other_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventDoubleActionClipFinish_other_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public int action_id {
    set {
      rogamelibsPINVOKE.RONetEventDoubleActionClipFinish_action_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDoubleActionClipFinish_action_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
