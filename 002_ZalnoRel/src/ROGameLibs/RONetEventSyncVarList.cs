/*
 * Wraps one native event object that holds a vector of role ids and a vector of variable-info
 * entries. The fields are read and written only through rogamelibsPINVOKE calls on the stored
 * pointer. Wrappers are recycled through a static queue: ReturnPool frees the owned native object,
 * clears the pointer and parks the wrapper, and GetFromPool rebinds a parked wrapper or builds a
 * new one. Dispose and the finalizer apply the same ownership rule, and ClearPool disposes each
 * parked wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class RONetEventSyncVarList : RONetEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// All instances of this class share this single FIFO queue.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventSyncVarList> objPool = new System.Collections.Generic.Queue<RONetEventSyncVarList>();
  public void ReturnPool() {
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // The ownership flag is cleared before this delete, so a later Dispose of the parked
        // wrapper will not delete the native object again.
        rogamelibsPINVOKE.delete_RONetEventSyncVarList(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Rebinding a parked wrapper sets its derived pointer, the upcast pointer held by its base
  /// class, and its ownership flag. When the queue is empty, the regular constructor is used
  /// instead.
  /// </summary>
  public static RONetEventSyncVarList GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSyncVarList_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventSyncVarList(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  /// <summary>
  /// The base receives the upcast view of cPtr, and swigCPtr keeps cPtr itself for this class's
  /// native calls.
  /// </summary>
  public RONetEventSyncVarList(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSyncVarList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(RONetEventSyncVarList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSyncVarList() {
    Dispose();
  }

  /// <summary>
  /// The native delete runs only for an owned, non-zero handle, and the handle is reset either way,
  /// so repeated calls skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSyncVarList(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventSyncVarList() : this(rogamelibsPINVOKE.new_RONetEventSyncVarList(), true) {
  }

  /// <summary>
  /// The setter sends the vector's pointer, or zero for null. The getter wraps the returned pointer
  /// without ownership, or returns null for zero.
  /// </summary>
  public ULongVector role_list {
    set {
      rogamelibsPINVOKE.RONetEventSyncVarList_role_list_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSyncVarList_role_list_get(swigCPtr);
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t var_info_list {
    set {
      rogamelibsPINVOKE.RONetEventSyncVarList_var_info_list_set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSyncVarList_var_info_list_get(swigCPtr);
      // The returned wrapper does not own the vector, so it must not be used after this event's
      // native object is deleted.
      SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t(cPtr, false);
      return ret;
    } 
  }

}

}
