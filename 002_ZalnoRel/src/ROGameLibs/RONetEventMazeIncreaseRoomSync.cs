/*
 * Wraps a native event object holding a uint, an opaque int-set value and a ulong vector, and
 * recycles the wrappers through a static per-type queue. GetFromPool rebinds a queued wrapper to a
 * new native pointer, or constructs one when the queue is empty. ReturnPool frees the native
 * object if this wrapper owns it, then queues the wrapper, and ClearPool disposes whatever is
 * queued. Each property reads or writes a field of the native object through the P/Invoke layer,
 * using swigCPtr.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventMazeIncreaseRoomSync : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Frees the native object only when this wrapper owns it and then zeroes the handle, so a later
  /// Dispose or finalizer run deletes nothing; the wrapper is queued even when its handle was
  /// already zero.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventMazeIncreaseRoomSync(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// First-in first-out: wrappers returned in the order A then B are handed out A then B by the
  /// next two GetFromPool calls.
  /// </summary>
  private static readonly Queue<RONetEventMazeIncreaseRoomSync> objPool = new Queue<RONetEventMazeIncreaseRoomSync>();
  /// <summary>
  /// A reused wrapper gets the new handle and ownership flag here. The base class gets the upcast
  /// of the new handle, as a freshly constructed wrapper does.
  /// </summary>
  public static RONetEventMazeIncreaseRoomSync GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0)
	{
		RONetEventMazeIncreaseRoomSync retObj = objPool.Dequeue();
		retObj.swigCPtr = new HandleRef(retObj, swigCPtr.Handle);
		retObj.SetBaseHandle(rogamelibsPINVOKE.RONetEventMazeIncreaseRoomSync_SWIGUpcast(swigCPtr.Handle));
		retObj.swigCMemOwn = cMemoryOwn;
		return retObj;
	}
    return new RONetEventMazeIncreaseRoomSync(swigCPtr.Handle, cMemoryOwn);
  }
  
  /// <summary>
  /// Queued wrappers already hold a zero handle from ReturnPool, so Dispose frees no native object
  /// of this type here; for each one it suppresses finalization and runs base.Dispose.
  /// </summary>
  public static void ClearPool()  {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  /// <summary>
  /// The base class gets the pointer from the upcast call rather than cPtr, because the base part
  /// of the native object may sit at a different address; swigCPtr keeps the derived pointer.
  /// </summary>
  public RONetEventMazeIncreaseRoomSync(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventMazeIncreaseRoomSync_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  public T ConvertTo<T>(bool cMemoryOwn) {
	IntPtr ptr = getCPtr(this).Handle;
	T retObj = (T)Activator.CreateInstance(typeof(T), new object[] {ptr, cMemoryOwn});
	return retObj;
  }
  
  internal static HandleRef getCPtr(RONetEventMazeIncreaseRoomSync obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventMazeIncreaseRoomSync() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventMazeIncreaseRoomSync(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventMazeIncreaseRoomSync() : this(rogamelibsPINVOKE.new_RONetEventMazeIncreaseRoomSync(), true) {
  }

  public uint scene_unique_id {
    set {
      rogamelibsPINVOKE.RONetEventMazeIncreaseRoomSync_scene_unique_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventMazeIncreaseRoomSync_scene_unique_id_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__setT_int_t increase_path {
    set {
      rogamelibsPINVOKE.RONetEventMazeIncreaseRoomSync_increase_path_set(swigCPtr, SWIGTYPE_p_std__setT_int_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_std__setT_int_t ret = new SWIGTYPE_p_std__setT_int_t(rogamelibsPINVOKE.RONetEventMazeIncreaseRoomSync_increase_path_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ULongVector roles { 
    set {
      rogamelibsPINVOKE.RONetEventMazeIncreaseRoomSync_roles_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventMazeIncreaseRoomSync_roles_get(swigCPtr);
      // A zero pointer yields null; otherwise the vector wrapper is made with ownership false, so
      // disposing it leaves the native vector alone.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

}

}
