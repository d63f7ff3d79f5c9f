/*
 * Wraps a native maze-room-stay event with the same pooled pattern: one native pointer kept here,
 * an upcast pointer passed to ROEvent, ownership held in swigCMemOwn, and a static queue filled by
 * ReturnPool and drained by GetFromPool and ClearPool. The two nested enums stand for native
 * integers and are converted with plain casts in both directions. The trigger_layer_ property
 * passes values as SWIG pointer wrappers and checks for a pending native exception after each
 * call, while the other properties do not.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROSceneMazeRoomStay : ROEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// This queue is static to this class, so a wrapper returned here is only ever reused as a
  /// ROSceneMazeRoomStay.
  /// </summary>
  private new static readonly   Queue<ROSceneMazeRoomStay> objPool = new Queue<ROSceneMazeRoomStay>();
  /// <summary>
  /// Values must match the native side, since the properties cast them to and from int without
  /// translation.
  /// </summary>
  public enum RoomConditionType {
    kRoomConditionTypeNone = 0,
    kRoomConditionTypeBoss = 1
  }

  public enum RoomStayType {
    kRoomStayTypeLeave = 0,
    kRoomStayTypeEnter = 1,
    kRoomStayTypeTransport = 2
  }

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Only an owning wrapper deletes the native object; a borrowed pointer is dropped without
        // being freed.
        rogamelibsPINVOKE.delete_ROSceneMazeRoomStay(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    ROSceneMazeRoomStay.objPool.Enqueue(this);
  }

  public static ROSceneMazeRoomStay GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    // A reused wrapper gets a new pointer and ownership flag, and its base-class handle is rebound
    // the way the constructor does it.
    if(ROSceneMazeRoomStay.objPool.Count > 0) {
      var obj = ROSceneMazeRoomStay.objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROSceneMazeRoomStay_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    // An empty pool falls back to the constructor, which performs the same upcast for the base.
    return new ROSceneMazeRoomStay(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool()
  {
    while(ROSceneMazeRoomStay.objPool.Count > 0) {
      var nObj = ROSceneMazeRoomStay.objPool.Dequeue();
      // Handles zeroed by ReturnPool make this Dispose skip the native delete and only finish the
      // managed cleanup.
      nObj.Dispose();
    }
  }

  /// <summary>
  /// The base keeps the upcast pointer, this class keeps the original; both refer to the same
  /// native object.
  /// </summary>
  public ROSceneMazeRoomStay(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneMazeRoomStay_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    // The new wrapper shares this native pointer, so if both wrappers are set to own it, each will
    // try to delete it.
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return obj;
  }

  internal new static HandleRef getCPtr(ROSceneMazeRoomStay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneMazeRoomStay() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing ownership before the delete and zeroing the handle afterwards make a second call do
    // nothing native.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneMazeRoomStay(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership, so Dispose or ReturnPool will delete it.
  /// </summary>
  public ROSceneMazeRoomStay() : this(rogamelibsPINVOKE.new_ROSceneMazeRoomStay(), true) {
  }

  public ulong last_entity_uuid_ {
    set {
      rogamelibsPINVOKE.ROSceneMazeRoomStay_last_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROSceneMazeRoomStay_last_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public RoomStayType room_stay_type_ {
    set {
      rogamelibsPINVOKE.ROSceneMazeRoomStay_room_stay_type__set(swigCPtr, (int)value);
    } 
    get {
      // The cast does not check the range: a native value of 5 comes back as (RoomStayType)5,
      // which matches no named member.
      RoomStayType ret = (RoomStayType)rogamelibsPINVOKE.ROSceneMazeRoomStay_room_stay_type__get(swigCPtr);
      return ret;
    } 
  }

  public RoomConditionType room_condition_type_ {
    set {
      rogamelibsPINVOKE.ROSceneMazeRoomStay_room_condition_type__set(swigCPtr, (int)value);
    } 
    get {
      RoomConditionType ret = (RoomConditionType)rogamelibsPINVOKE.ROSceneMazeRoomStay_room_condition_type__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_uint8_t trigger_layer_ {
    set {
      rogamelibsPINVOKE.ROSceneMazeRoomStay_trigger_layer__set(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The returned pointer is wrapped with ownership true, so each read yields a separate
      // wrapper that frees its own native value when disposed.
      SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.ROSceneMazeRoomStay_trigger_layer__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}

}
