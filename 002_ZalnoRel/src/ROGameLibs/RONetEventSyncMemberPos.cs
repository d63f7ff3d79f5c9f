/*
 * Wraps one native event object so that its team id and its vector of member ids can be read and
 * written through rogamelibsPINVOKE calls. Wrappers can be recycled. ReturnPool releases the
 * native object the wrapper owns and parks the wrapper in a static queue. GetFromPool later
 * rebinds a parked wrapper to a new native pointer, or builds a fresh wrapper when the queue is
 * empty. Dispose and the finalizer release ownership the same way, and ClearPool disposes every
 * parked wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class RONetEventSyncMemberPos : RONetEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// This queue is static, so one FIFO queue is shared by all instances of this class, and
  /// GetFromPool hands out the wrapper that has been parked longest.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventSyncMemberPos> objPool = new System.Collections.Generic.Queue<RONetEventSyncMemberPos>();
  public void ReturnPool() {
    // Native memory is freed only when this wrapper owns it. The flag is cleared before the
    // delete, so a later Dispose on the parked object does not delete the native object again. The
    // wrapper is queued whether or not it held a pointer.
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSyncMemberPos(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused object gets the new pointer and ownership flag directly, and its base-class pointer
  /// runs through the upcast, as for a freshly built object.
  /// </summary>
  public static RONetEventSyncMemberPos GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSyncMemberPos_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventSyncMemberPos(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  /// <summary>
  /// The base class receives the upcast pointer to the same native object, while swigCPtr keeps the
  /// pointer typed as this derived class.
  /// </summary>
  public RONetEventSyncMemberPos(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSyncMemberPos_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // Builds a T over the same native pointer through T's (IntPtr, bool) constructor, and
    // Activator throws MissingMethodException if T has no such constructor. After Dispose or
    // ReturnPool the handle is zero, so T wraps a null pointer.
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }
  
  internal static HandleRef getCPtr(RONetEventSyncMemberPos obj) {
    // A null wrapper maps to a zero handle, so passing null reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSyncMemberPos() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSyncMemberPos(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventSyncMemberPos() : this(rogamelibsPINVOKE.new_RONetEventSyncMemberPos(), true) {
  }

  public ulong team_id {
    set {
      rogamelibsPINVOKE.RONetEventSyncMemberPos_team_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventSyncMemberPos_team_id_get(swigCPtr);
      return ret;
    } 
  }

  public ULongVector member_ids {
    set {
      rogamelibsPINVOKE.RONetEventSyncMemberPos_member_ids_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSyncMemberPos_member_ids_get(swigCPtr);
      // The wrapper is built with ownership false, so it only views the vector stored inside this
      // event and never frees it.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

}

}
