/*
 * Exposes a native scene operator refresh event to managed code through its operator type and a
 * view layer pointer. The ownership flag decides whether Dispose, finalization or ReturnPool call
 * the native delete. Wrappers are recycled through a static queue shared by every instance of the
 * type. ReturnPool empties a wrapper and queues it, GetFromPool rebinds it, and ClearPool disposes
 * the remainder.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSceneOperatorRefreshArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneOperatorRefreshArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROSceneOperatorRefreshArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneOperatorRefreshArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else
      return new ROSceneOperatorRefreshArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  /// <summary>
  /// The base class receives the pointer after the native upcast, while swigCPtr keeps the
  /// unconverted pointer that this class's own native calls use.
  /// </summary>
  public ROSceneOperatorRefreshArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneOperatorRefreshArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROSceneOperatorRefreshArgs obj) {
    return (obj == null)? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneOperatorRefreshArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Locks on the wrapper so two Dispose calls cannot interleave, and because ownership is
    // cleared first, the native delete runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneOperatorRefreshArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  private static readonly Queue<ROSceneOperatorRefreshArgs> objPool = new Queue<ROSceneOperatorRefreshArgs>();


  /// <summary>
  /// The enum is passed as its int value, and the wrapper owns the new native object.
  /// </summary>
  public ROSceneOperatorRefreshArgs(SceneOperatorType op_type) : this(rogamelibsPINVOKE.new_ROSceneOperatorRefreshArgs((int)op_type), true) {
  }

  public SceneOperatorType operator_type {
    set {
      rogamelibsPINVOKE.ROSceneOperatorRefreshArgs_operator_type_set(swigCPtr, (int)value);
    } 
    get {
      // Each read casts the stored int back to the enum; an int with no named member still casts
      // without error.
      SceneOperatorType ret = (SceneOperatorType)rogamelibsPINVOKE.ROSceneOperatorRefreshArgs_operator_type_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_uint8_t view_layer {
    set {
      rogamelibsPINVOKE.ROSceneOperatorRefreshArgs_view_layer_set(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
      // Native errors are recorded instead of being thrown across the call, and this check
      // rethrows them as managed exceptions.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read returns a new wrapper that is marked as owning the returned pointer.
      SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.ROSceneOperatorRefreshArgs_view_layer_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
