/*
 * Wraps a native event whose only field is an opaque state value, reached through
 * rogamelibsPINVOKE calls on the stored handle. Wrappers cycle through a static queue: ReturnPool
 * deletes an owned native object and enqueues the wrapper, and GetFromPool either rebinds one from
 * the queue or constructs a new one. Dispose, also called by the finalizer, deletes an owned
 * object once and then runs the base teardown.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventNotifyRoleLeaveState : RONetEvent {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// If the wrapper owns the native object it is deleted, with the flag cleared first so no later
  /// path deletes it again. The handle is zeroed and the wrapper is queued whether or not anything
  /// was deleted.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero)
    {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventNotifyRoleLeaveState(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuse sets the base handle to the upcast of the new one, and the derived handle and the flag
  /// are replaced.
  /// </summary>
  public static RONetEventNotifyRoleLeaveState GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var obj = objPool.Dequeue();

      obj.swigCPtr = new System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventNotifyRoleLeaveState_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;

      return obj;
    }

    // Falls back to the pointer constructor when nothing is queued.
    return new RONetEventNotifyRoleLeaveState(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly System.Collections.Generic.Queue<RONetEventNotifyRoleLeaveState> objPool = new System.Collections.Generic.Queue<RONetEventNotifyRoleLeaveState>();

  /// <summary>
  /// Base and derived pointers are set from the same input, the base through the upcast call.
  /// </summary>
  public RONetEventNotifyRoleLeaveState(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventNotifyRoleLeaveState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.Runtime.InteropServices.HandleRef ptr = getCPtr(this);
    // T is built by reflection from (IntPtr, bool); a type without that constructor makes
    // Activator throw. This wrapper keeps its own ownership flag.
    T rt = (T)Activator.CreateInstance(typeof(T), new object[] {ptr.Handle, cMemoryOwn});
    return rt;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventNotifyRoleLeaveState obj) {
    // A null wrapper yields a zero pointer rather than an exception.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventNotifyRoleLeaveState() {
    // Runs only when Dispose was skipped, since Dispose suppresses finalization.
    Dispose();
  }

  public override void Dispose() {
    // With the flag cleared and the handle zeroed under the lock, a second Dispose skips the
    // delete and only repeats the base call.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventNotifyRoleLeaveState(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a fresh native object that this wrapper owns.
  /// </summary>
  public RONetEventNotifyRoleLeaveState() : this(rogamelibsPINVOKE.new_RONetEventNotifyRoleLeaveState(), true) {
  }

  public SWIGTYPE_p_StateTransitionType state_type {
    set {
      rogamelibsPINVOKE.RONetEventNotifyRoleLeaveState_state_type_set(swigCPtr, SWIGTYPE_p_StateTransitionType.getCPtr(value));
      // Any error the native setter recorded is raised here as a managed exception before the
      // setter returns.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The returned wrapper owns the pointer it was given, so disposing it deletes that native
      // value.
      SWIGTYPE_p_StateTransitionType ret = new SWIGTYPE_p_StateTransitionType(rogamelibsPINVOKE.RONetEventNotifyRoleLeaveState_state_type_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
