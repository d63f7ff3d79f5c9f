/*
 * Wraps a native ROCollectCostNumArgs event object for managed code. Its player uid, collection
 * time and collection uid properties read and write native memory through rogamelibsPINVOKE.
 * Wrappers come from the constructor or from a static reuse queue. ReturnPool frees the native
 * object if this wrapper owns it and queues the wrapper, and GetFromPool rebinds a queued wrapper
 * to a new pointer. Dispose, also run by the finalizer, frees the native object only when the
 * ownership flag is set, then clears the handle and disposes the ROEvent base.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROCollectCostNumArgs : ROEvent {
  /// <summary>
  /// Pointer to the derived native object. The ROEvent base keeps its own upcast pointer, so the
  /// two must be changed together whenever the wrapper is rebound.
  /// </summary>
  internal HandleRef swigCPtr;

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is reset after it, so a later
  /// Dispose or finalizer run on this wrapper does not delete the same object again.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROCollectCostNumArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued whether or not it owned native memory. The base pointer is not cleared
    // here; GetFromPool replaces it on reuse.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static, so wrappers returned from every instance of this type share one queue.
  /// </summary>
  private static readonly Queue<ROCollectCostNumArgs> objPool = new Queue<ROCollectCostNumArgs>();

  /// <summary>
  /// Reuses a pooled wrapper when there is one. This class's handle and ownership flag are reset,
  /// and the base ROEvent gets the upcast of the new pointer.
  /// </summary>
  public static ROCollectCostNumArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      global::ROGameLibs.ROCollectCostNumArgs obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROCollectCostNumArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      // When the queue is empty, the constructor is used instead, and it computes the base upcast
      // itself.
      return new global::ROGameLibs.ROCollectCostNumArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  /// <summary>
  /// Disposing a queued wrapper does not delete its native object again. ReturnPool already set the
  /// ownership flag false whenever the handle was non-zero.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROCollectCostNumArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROCollectCostNumArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a T over this same native pointer through T's (IntPtr, bool) constructor, which T must
  /// have or Activator throws. With cMemoryOwn true, the new wrapper's Dispose deletes an object
  /// this wrapper also points at.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T t = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return t;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ROCollectCostNumArgs obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROCollectCostNumArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer. After the first call the handle
    // is zero, so later calls skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROCollectCostNumArgs(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it, so Dispose will delete it.
  /// </summary>
  public ROCollectCostNumArgs() : this(rogamelibsPINVOKE.new_ROCollectCostNumArgs(), true) {
  }

  public ulong player_uid_ {
    set {
      rogamelibsPINVOKE.ROCollectCostNumArgs_player_uid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROCollectCostNumArgs_player_uid__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_time_t collect_time_ {
    set {
      rogamelibsPINVOKE.ROCollectCostNumArgs_collect_time__set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
      // A native error raised during the call is held as pending and rethrown here as a managed
      // exception.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read wraps the returned pointer in a new SWIGTYPE_p_time_t marked as owning it, so
      // every get gives a separate wrapper.
      SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(rogamelibsPINVOKE.ROCollectCostNumArgs_collect_time__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ulong collection_uid_ {
    set {
      rogamelibsPINVOKE.ROCollectCostNumArgs_collection_uid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROCollectCostNumArgs_collection_uid__get(swigCPtr);
      return ret;
    } 
  }

}

}
