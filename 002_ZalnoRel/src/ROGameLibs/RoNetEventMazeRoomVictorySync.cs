/*
 * Wraps a native event object with a uint, a vector of ulong ids and an opaque pointer-wrapped
 * value, each accessed through P/Invoke calls on swigCPtr. Wrappers cycle through a static queue:
 * GetFromPool hands one out bound to a native pointer, and ReturnPool frees the native object if
 * owned and queues the wrapper. ClearPool disposes the queue's contents.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RoNetEventMazeRoomVictorySync : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// If the wrapper did not own its object, the native object is left alive and only the handle is
  /// zeroed; either way the wrapper joins the queue.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RoNetEventMazeRoomVictorySync(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  private static readonly Queue<RoNetEventMazeRoomVictorySync> objPool = new Queue<RoNetEventMazeRoomVictorySync>();
  /// <summary>
  /// Worked case: after ReturnPool on one wrapper the queue holds 1, and GetFromPool(p, true)
  /// dequeues it, binds it to p and its upcast, and marks it as owner. That leaves the queue at 0,
  /// so the next call constructs a new wrapper.
  /// </summary>
  public static RoNetEventMazeRoomVictorySync GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0)
	{
		RoNetEventMazeRoomVictorySync retObj = objPool.Dequeue();
		retObj.swigCPtr = new HandleRef(retObj, swigCPtr.Handle);
		retObj.SetBaseHandle(rogamelibsPINVOKE.RoNetEventMazeRoomVictorySync_SWIGUpcast(swigCPtr.Handle));
		retObj.swigCMemOwn = cMemoryOwn;
		return retObj;
	}
    return new RoNetEventMazeRoomVictorySync(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()  {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  public RoNetEventMazeRoomVictorySync(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RoNetEventMazeRoomVictorySync_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  /// <summary>
  /// The result is a second wrapper over the same native object, not a copy; with cMemoryOwn false
  /// it never deletes that object.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
	IntPtr ptr = getCPtr(this).Handle;
	T retObj = (T)Activator.CreateInstance(typeof(T), new object[] {ptr, cMemoryOwn});
	return retObj;
  }
  
  internal static HandleRef getCPtr(RoNetEventMazeRoomVictorySync obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose has not already suppressed finalization, and then releases an owned
  /// native object through the same Dispose path.
  /// </summary>
  ~RoNetEventMazeRoomVictorySync() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RoNetEventMazeRoomVictorySync(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RoNetEventMazeRoomVictorySync() : this(rogamelibsPINVOKE.new_RoNetEventMazeRoomVictorySync(), true) {
  }

  public uint scene_unique_id {
    set {
      rogamelibsPINVOKE.RoNetEventMazeRoomVictorySync_scene_unique_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RoNetEventMazeRoomVictorySync_scene_unique_id_get(swigCPtr);
      return ret;
    } 
  }

  public ULongVector roles { 
    set {
      rogamelibsPINVOKE.RoNetEventMazeRoomVictorySync_roles_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RoNetEventMazeRoomVictorySync_roles_get(swigCPtr);
      // Returns null for a zero pointer and otherwise a non-owning vector wrapper.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_TALNEVEX__MazeRoomType room_type {
    set {
      rogamelibsPINVOKE.RoNetEventMazeRoomVictorySync_room_type_set(swigCPtr, SWIGTYPE_p_TALNEVEX__MazeRoomType.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_TALNEVEX__MazeRoomType ret = new SWIGTYPE_p_TALNEVEX__MazeRoomType(rogamelibsPINVOKE.RoNetEventMazeRoomVictorySync_room_type_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
