/*
 * Wraps a native event object carrying a bool, a uint, a ulong, a vector of ulong ids and an
 * opaque pointer-wrapped value, each read or written through the P/Invoke layer on swigCPtr.
 * Instances come from GetFromPool or a constructor and go back through ReturnPool, which frees an
 * owned native object before queueing. ClearPool disposes the queue's contents.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventMazeStartOrEndSync : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventMazeStartOrEndSync(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  private static readonly Queue<RONetEventMazeStartOrEndSync> objPool = new Queue<RONetEventMazeStartOrEndSync>();
  /// <summary>
  /// With an empty queue this constructs a wrapper, which runs the upcast in the base constructor.
  /// With one queued wrapper it dequeues it, binds swigCPtr to the new pointer, passes the upcast
  /// pointer to SetBaseHandle and copies the ownership flag, leaving the queue at zero.
  /// </summary>
  public static RONetEventMazeStartOrEndSync GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0)
	{
		RONetEventMazeStartOrEndSync retObj = objPool.Dequeue();
		retObj.swigCPtr = new HandleRef(retObj, swigCPtr.Handle);
		retObj.SetBaseHandle(rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_SWIGUpcast(swigCPtr.Handle));
		retObj.swigCMemOwn = cMemoryOwn;
		return retObj;
	}
    return new RONetEventMazeStartOrEndSync(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()  {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  public RONetEventMazeStartOrEndSync(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_SWIGUpcast(cPtr), cMemoryOwn) {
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
  
  /// <summary>
  /// A null wrapper maps to a zero HandleRef, so the other members pass a null pointer instead of
  /// raising a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(RONetEventMazeStartOrEndSync obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventMazeStartOrEndSync() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventMazeStartOrEndSync(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership, so Dispose or ReturnPool on this wrapper
  /// deletes it.
  /// </summary>
  public RONetEventMazeStartOrEndSync() : this(rogamelibsPINVOKE.new_RONetEventMazeStartOrEndSync(), true) {
  }

  public bool start_or_end {
    set {
      rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_start_or_end_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_start_or_end_get(swigCPtr);
      return ret;
    } 
  }

  public uint scene_unique_id {
    set {
      rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_scene_unique_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_scene_unique_id_get(swigCPtr);
      return ret;
    } 
  }

  public ulong start_time {
    set {
      rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_start_time_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_start_time_get(swigCPtr);
      return ret;
    } 
  }

  public ULongVector roles { 
    set {
      rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_roles_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_roles_get(swigCPtr);
      // Ownership false: the returned vector wrapper never deletes the native vector it points to;
      // a zero pointer gives null.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_TALNEVEX__MazeRoomType room_type {
    set {
      rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_room_type_set(swigCPtr, SWIGTYPE_p_TALNEVEX__MazeRoomType.getCPtr(value));
      // Rethrows, as a managed exception, anything the native setter left pending, so the failure
      // surfaces at this assignment.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read wraps the returned pointer in a new wrapper built with ownership true, so two
      // reads give two distinct objects.
      SWIGTYPE_p_TALNEVEX__MazeRoomType ret = new SWIGTYPE_p_TALNEVEX__MazeRoomType(rogamelibsPINVOKE.RONetEventMazeStartOrEndSync_room_type_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
