/*
 * Wraps a native event object with a bool, a uint, two opaque int-set values and a vector of ulong
 * ids, all accessed through the P/Invoke layer on swigCPtr. A static queue recycles wrappers:
 * ReturnPool frees an owned native object and queues the wrapper, and GetFromPool rebinds a queued
 * wrapper or builds a new one. ClearPool disposes the rest.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventMazeSync : RONetEvent {
  /// <summary>
  /// Zero after ReturnPool or Dispose; property access in that state passes a null pointer to the
  /// native side.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Only this type's handle is reset here; the base handle is replaced later by SetBaseHandle when
  /// GetFromPool reuses the wrapper.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventMazeSync(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  private static readonly Queue<RONetEventMazeSync> objPool = new Queue<RONetEventMazeSync>();
  /// <summary>
  /// The ownership flag comes from the caller each time, so a wrapper that owned its previous
  /// object comes back as a non-owning view of the new one when cMemoryOwn is false.
  /// </summary>
  public static RONetEventMazeSync GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0)
	{
		RONetEventMazeSync retObj = objPool.Dequeue();
		retObj.swigCPtr = new HandleRef(retObj, swigCPtr.Handle);
		retObj.SetBaseHandle(rogamelibsPINVOKE.RONetEventMazeSync_SWIGUpcast(swigCPtr.Handle));
		retObj.swigCMemOwn = cMemoryOwn;
		return retObj;
	}
    return new RONetEventMazeSync(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()  {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  public RONetEventMazeSync(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventMazeSync_SWIGUpcast(cPtr), cMemoryOwn) {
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
  
  internal static HandleRef getCPtr(RONetEventMazeSync obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventMazeSync() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so even if delete throws, no later Dispose
  /// retries it; SuppressFinalize keeps the finalizer from calling Dispose again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventMazeSync(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventMazeSync() : this(rogamelibsPINVOKE.new_RONetEventMazeSync(), true) {
  }

  public bool is_gm {
    set {
      rogamelibsPINVOKE.RONetEventMazeSync_is_gm_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventMazeSync_is_gm_get(swigCPtr);
      return ret;
    } 
  }

  public uint scene_unique_id {
    set {
      rogamelibsPINVOKE.RONetEventMazeSync_scene_unique_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventMazeSync_scene_unique_id_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__setT_int_t through_path {
    set {
      rogamelibsPINVOKE.RONetEventMazeSync_through_path_set(swigCPtr, SWIGTYPE_p_std__setT_int_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The getter wraps the returned pointer with ownership true, then checks for a pending
      // native exception and rethrows it before the wrapper is returned.
      SWIGTYPE_p_std__setT_int_t ret = new SWIGTYPE_p_std__setT_int_t(rogamelibsPINVOKE.RONetEventMazeSync_through_path_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read and written the same way as through_path, with the same pending-exception check after
  /// each native call.
  /// </summary>
  public SWIGTYPE_p_std__setT_int_t preview_path {
    set {
      rogamelibsPINVOKE.RONetEventMazeSync_preview_path_set(swigCPtr, SWIGTYPE_p_std__setT_int_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_std__setT_int_t ret = new SWIGTYPE_p_std__setT_int_t(rogamelibsPINVOKE.RONetEventMazeSync_preview_path_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ULongVector roles { 
    set {
      rogamelibsPINVOKE.RONetEventMazeSync_roles_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventMazeSync_roles_get(swigCPtr);
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

}

}
