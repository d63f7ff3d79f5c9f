/*
 * Wraps one native event object that carries an entity id, a failed count, the time left and two
 * order vectors. Each property forwards directly to rogamelibsPINVOKE and caches nothing on the
 * managed side. Wrappers are recycled through a static queue: ReturnPool frees the owned native
 * object and parks the wrapper, and GetFromPool rebinds a parked wrapper or constructs a new one.
 * Dispose, which the finalizer also calls, releases ownership by the same rule, and ClearPool
 * disposes each parked wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class RONetEventSyncMenu : RONetEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// This queue is shared by all instances and grows by one entry on each ReturnPool call. Only
  /// GetFromPool and ClearPool drain it.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventSyncMenu> objPool = new System.Collections.Generic.Queue<RONetEventSyncMenu>();
  public void ReturnPool() {
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSyncMenu(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Only the Handle of the argument is used. The new HandleRef is rebuilt with the pooled object
  /// as its wrapper, so that object stays reachable during native calls. The upcast pointer is
  /// passed to the base class so that it matches the new native object, and ownership is taken from
  /// cMemoryOwn. For example, if two wrappers are parked, the older one is returned and one
  /// remains.
  /// </summary>
  public static RONetEventSyncMenu GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSyncMenu_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    // When the queue is empty, the normal constructor does the same binding as the reuse path
    // above.
    return new RONetEventSyncMenu(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Parked wrappers already had their pointers cleared by ReturnPool, so Dispose skips the native
  /// delete for them and only suppresses finalization and calls base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  public RONetEventSyncMenu(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSyncMenu_SWIGUpcast(cPtr), cMemoryOwn) {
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
  
  internal static HandleRef getCPtr(RONetEventSyncMenu obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSyncMenu() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes this method with any other code that locks the same wrapper. The delete
    // runs only when the handle is non-zero and owned, so a second call finds a zero handle and
    // skips it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSyncMenu(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native event and passes true, so this wrapper owns it and Dispose or
  /// ReturnPool will delete it.
  /// </summary>
  public RONetEventSyncMenu() : this(rogamelibsPINVOKE.new_RONetEventSyncMenu(), true) {
  }

  public ulong entity_id {
    set {
      rogamelibsPINVOKE.RONetEventSyncMenu_entity_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventSyncMenu_entity_id_get(swigCPtr);
      return ret;
    } 
  }

  public int failed_count {
    set {
      rogamelibsPINVOKE.RONetEventSyncMenu_failed_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSyncMenu_failed_count_get(swigCPtr);
      return ret;
    } 
  }

  public int time_left {
    set {
      rogamelibsPINVOKE.RONetEventSyncMenu_time_left_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSyncMenu_time_left_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__vectorT_Order_t dishes_to_cook {
    set {
      // The vector's pointer is handed to native code, and a null value is sent as a zero pointer.
      rogamelibsPINVOKE.RONetEventSyncMenu_dishes_to_cook_set(swigCPtr, SWIGTYPE_p_std__vectorT_Order_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSyncMenu_dishes_to_cook_get(swigCPtr);
      // The returned wrapper does not own its memory and points into this event, so it must not be
      // used after this event's native object is deleted.
      SWIGTYPE_p_std__vectorT_Order_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_Order_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__vectorT_Order_t dishes_cooked {
    set {
      rogamelibsPINVOKE.RONetEventSyncMenu_dishes_cooked_set(swigCPtr, SWIGTYPE_p_std__vectorT_Order_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSyncMenu_dishes_cooked_get(swigCPtr);
      SWIGTYPE_p_std__vectorT_Order_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_Order_t(cPtr, false);
      return ret;
    } 
  }

}

}
