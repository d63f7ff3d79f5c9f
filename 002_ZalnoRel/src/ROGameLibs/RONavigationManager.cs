/*
 * Forwards navigation requests to a native manager object through its stored handle.
 * CreateNavigation and InitNavigationC return MNavigation wrappers made with ownership off, or
 * null for a zero pointer, and both check for pending native errors; DelClientNavigation does no
 * such check. The manager wrapper itself follows the same pool and ownership pattern as the other
 * wrappers: it deletes an owned native manager at most once, and it can be recycled through the
 * static queue.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps the native navigation manager of the game proxy: it keeps the navigations of the scenes by id.
/// </summary>
public class RONavigationManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONavigationManager(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<RONavigationManager> objPool = new Queue<RONavigationManager>();
  public static RONavigationManager GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONavigationManager obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONavigationManager(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public RONavigationManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// The new T shares the same pointer, and the ownership flags of the two wrappers stay
  /// independent.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(RONavigationManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONavigationManager() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete means that a second call or the finalizer never deletes
  /// the object twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONavigationManager(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns null for a zero pointer. The wrapper is made before the pending-error check, so a
  /// native error still throws and the wrapper is dropped.
  /// </summary>
  public MNavigation CreateNavigation(uint unique_id, uint scene_id, uint scene_public_id, string unity_name) {
    IntPtr cPtr = rogamelibsPINVOKE.RONavigationManager_CreateNavigation(swigCPtr, unique_id, scene_id, scene_public_id, unity_name);
    MNavigation ret = (cPtr == IntPtr.Zero) ? null : new MNavigation(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like CreateNavigation but takes no unique id; it also returns a non-owning wrapper or
  /// null.
  /// </summary>
  public MNavigation InitNavigationC(uint scene_id, uint scene_public_id, string unity_name) {
    IntPtr cPtr = rogamelibsPINVOKE.RONavigationManager_InitNavigationC(swigCPtr, scene_id, scene_public_id, unity_name);
    MNavigation ret = (cPtr == IntPtr.Zero) ? null : new MNavigation(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending native error is checked after this call.
  /// </summary>
  public void DelClientNavigation(uint unique_id, uint scene_public_id) {
    rogamelibsPINVOKE.RONavigationManager_DelClientNavigation(swigCPtr, unique_id, scene_public_id);
  }

  /// <summary>
  /// Creates and owns a new native manager, which is deleted on Dispose, finalization or
  /// ReturnPool.
  /// </summary>
  public RONavigationManager() : this(rogamelibsPINVOKE.new_RONavigationManager(), true) {
  }

}

}
