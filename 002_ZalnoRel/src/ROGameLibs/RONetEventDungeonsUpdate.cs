/*
 * Gives managed code access to a native update event with a scene id, a flag and a time value.
 * Every get or set calls through rogamelibsPINVOKE. Wrappers can own a newly allocated native
 * object, attach to an existing pointer, or be recycled: ReturnPool releases the owned native
 * object and queues the wrapper, GetFromPool reattaches a queued wrapper to a new pointer, and
 * ClearPool disposes the rest.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventDungeonsUpdate : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    // Ownership is cleared before the delete and the handle zeroed after it, so this native object
    // is deleted at most once through this wrapper.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDungeonsUpdate(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reused wrappers get their base-class pointer set to the upcast of the new handle; this class's
  /// handle and ownership flag change too.
  /// </summary>
  public static RONetEventDungeonsUpdate GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Dequeues in first-in, first-out order. With nothing queued, a new wrapper is constructed
    // instead.
    if (objPool.Count > 0) {
      RONetEventDungeonsUpdate obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDungeonsUpdate_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
		return new RONetEventDungeonsUpdate(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
  	// Disposing drained wrappers frees no native object of this class, because ReturnPool already
  	// zeroed their handles.
  	while (objPool.Count > 0) {
  		RONetEventDungeonsUpdate obj = objPool.Dequeue();
  		obj.Dispose();
  	}
  }


  /// <summary>
  /// The base class is given the upcast pointer and the ownership flag; this class keeps cPtr
  /// unchanged in swigCPtr.
  /// </summary>
  public RONetEventDungeonsUpdate(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDungeonsUpdate_SWIGUpcast(cPtr),
        cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr interpPtr = getCPtr(this).Handle;
    // Reflection needs a public (IntPtr, bool) constructor on T. The result shares this wrapper's
    // native pointer.
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { interpPtr, cMemoryOwn });
    return obj;
  }

  internal static HandleRef getCPtr(RONetEventDungeonsUpdate obj) {
    // Null becomes a HandleRef with no wrapper and a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDungeonsUpdate() {
    Dispose();
  }

  public override void Dispose() {
    // A repeated call sees a zero handle and skips the delete, and finalization is suppressed on
    // the first call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDungeonsUpdate(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// The native object allocated here is owned by the new wrapper.
  /// </summary>
  public RONetEventDungeonsUpdate() : this(rogamelibsPINVOKE.new_RONetEventDungeonsUpdate(), true) {
  }

  public int unique_scene_id { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonsUpdate_unique_scene_id_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsUpdate_unique_scene_id_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// Each of these properties calls its own native accessor, so setting one does not write the
  /// other through this wrapper.
  /// </summary>
  public bool is_lose_extra_time_change { 
    get { 
      bool ret = rogamelibsPINVOKE.RONetEventDungeonsUpdate_is_lose_extra_time_change_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsUpdate_is_lose_extra_time_change_set(swigCPtr, value);
    } 
  }

  public int lose_extra_time { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonsUpdate_lose_extra_time_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsUpdate_lose_extra_time_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// Static, so one queue serves every caller of this class.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventDungeonsUpdate> objPool = new System.Collections.Generic.Queue<RONetEventDungeonsUpdate>();
}

}
