/*
 * Wraps one native event object that holds a status id, a status type, a target uuid and a vector
 * of role ids. Its properties forward to rogamelibsPINVOKE getters and setters on the stored
 * pointer. Wrappers can be recycled. ReturnPool frees an owned native object and parks the wrapper
 * in a static queue, and GetFromPool rebinds a parked wrapper to another native pointer, or
 * constructs a new wrapper when the queue is empty. Dispose and the finalizer release ownership
 * the same way, and ClearPool disposes all parked wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class RONetEventSyncTakePhotoStatus : RONetEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// The queue is static, so wrappers returned by any instance can be handed out to any later
  /// GetFromPool call.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventSyncTakePhotoStatus> objPool = new System.Collections.Generic.Queue<RONetEventSyncTakePhotoStatus>();
  public void ReturnPool() {
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSyncTakePhotoStatus(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // After this point the wrapper holds a zero handle until GetFromPool binds a new pointer, so
    // property calls in between pass a null pointer to native code.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Only the Handle of the argument is used. A parked wrapper is rebound to that handle, given the
  /// upcast pointer for its base class and assigned cMemoryOwn, and a new wrapper is built if none
  /// is parked.
  /// </summary>
  public static RONetEventSyncTakePhotoStatus GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSyncTakePhotoStatus_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventSyncTakePhotoStatus(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// This loops until the queue count reaches zero, disposing each wrapper in FIFO order. Wrappers
  /// whose pointers ReturnPool already cleared skip the native delete.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  public RONetEventSyncTakePhotoStatus(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSyncTakePhotoStatus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Requires T to have an (IntPtr, bool) constructor, or Activator throws. The result shares this
  /// wrapper's native pointer.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }
  
  internal static HandleRef getCPtr(RONetEventSyncTakePhotoStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSyncTakePhotoStatus() {
    Dispose();
  }

  /// <summary>
  /// The lock on this wrapper serializes Dispose with other code that locks the same object. Only
  /// an owned, non-zero handle triggers the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSyncTakePhotoStatus(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a fresh native event that this wrapper owns.
  /// </summary>
  public RONetEventSyncTakePhotoStatus() : this(rogamelibsPINVOKE.new_RONetEventSyncTakePhotoStatus(), true) {
  }

  public int status_id {
    set {
      rogamelibsPINVOKE.RONetEventSyncTakePhotoStatus_status_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSyncTakePhotoStatus_status_id_get(swigCPtr);
      return ret;
    } 
  }

  public int status_type {
    set {
      rogamelibsPINVOKE.RONetEventSyncTakePhotoStatus_status_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSyncTakePhotoStatus_status_type_get(swigCPtr);
      return ret;
    } 
  }

  public ulong target_uuid {
    set {
      rogamelibsPINVOKE.RONetEventSyncTakePhotoStatus_target_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventSyncTakePhotoStatus_target_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public ULongVector role_ids {
    set {
      rogamelibsPINVOKE.RONetEventSyncTakePhotoStatus_role_ids_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSyncTakePhotoStatus_role_ids_get(swigCPtr);
      // A zero pointer becomes null. Otherwise the vector is wrapped without ownership, so it
      // lives only as long as this event's native object.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

}

}
