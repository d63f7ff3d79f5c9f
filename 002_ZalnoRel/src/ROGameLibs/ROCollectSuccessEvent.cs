/*
 * Managed wrapper over a native ROCollectSuccessEvent. Its player uid, conllection_id and
 * collection uid are read and written in native memory on each property access. Instances come
 * from the constructor or from a static reuse queue. ReturnPool releases owned native memory and
 * queues the wrapper, and GetFromPool hands it back bound to a new pointer. Dispose or the
 * finalizer deletes the native object only if this wrapper owns it, then disposes the ROEvent
 * part.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROCollectSuccessEvent : ROEvent {
  /// <summary>
  /// Derived-type pointer used by every property. The ROEvent base holds the upcast pointer
  /// separately.
  /// </summary>
  internal HandleRef swigCPtr;

  /// <summary>
  /// Ownership is dropped before the delete, so no later Dispose deletes the same native object.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROCollectSuccessEvent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// One static queue for this wrapper type. ReturnPool fills it, and GetFromPool and ClearPool
  /// drain it.
  /// </summary>
  private static readonly Queue<ROCollectSuccessEvent> objPool = new Queue<ROCollectSuccessEvent>();

  /// <summary>
  /// The derived handle and the ownership flag are reset. The base ROEvent pointer is set to the
  /// upcast of the new handle, so none carries over from the wrapper's previous use.
  /// </summary>
  public static ROCollectSuccessEvent GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      global::ROGameLibs.ROCollectSuccessEvent obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROCollectSuccessEvent_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      // With nothing queued, a new wrapper is built, and its constructor sets the base pointer by
      // upcasting.
      return new global::ROGameLibs.ROCollectSuccessEvent(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROCollectSuccessEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROCollectSuccessEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T needs an (IntPtr, bool) constructor. The result shares this wrapper's native pointer, so at
  /// most one of the two should be given ownership.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T t = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return t;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ROCollectSuccessEvent obj) {
    // Null input gives a zero handle rather than a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROCollectSuccessEvent() {
    Dispose();
  }

  public override void Dispose() {
    // Both the finalizer and explicit calls come here. The handle check makes a repeat call skip
    // the native delete, and SuppressFinalize stops the finalizer after an explicit dispose.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROCollectSuccessEvent(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROCollectSuccessEvent() : this(rogamelibsPINVOKE.new_ROCollectSuccessEvent(), true) {
  }

  public ulong player_uid_ {
    set {
      rogamelibsPINVOKE.ROCollectSuccessEvent_player_uid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROCollectSuccessEvent_player_uid__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// conllection_id is an int, while collection_uid_ below is a ulong. Both are stored in the
  /// native struct.
  /// </summary>
  public int conllection_id {
    set {
      rogamelibsPINVOKE.ROCollectSuccessEvent_conllection_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROCollectSuccessEvent_conllection_id_get(swigCPtr);
      return ret;
    } 
  }

  public ulong collection_uid_ {
    set {
      rogamelibsPINVOKE.ROCollectSuccessEvent_collection_uid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROCollectSuccessEvent_collection_uid__get(swigCPtr);
      return ret;
    } 
  }

}

}
