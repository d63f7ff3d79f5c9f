/*
 * Wraps a native record holding an integer total and an unsigned 64-bit time, and reuses wrapper
 * objects through a static queue. The wrapper deletes the native record only when it owns it, and
 * it can do so on Dispose, in the finalizer or on ReturnPool. ReturnPool clears the handle and
 * queues the wrapper, and GetFromPool later binds it to another pointer. Both properties read and
 * write the native fields on every access; nothing is cached on the managed side.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class PVPBaseData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the native record only when this wrapper owns it, and clears the handle so a later
  /// Dispose skips the delete. The wrapper is queued even when it had no handle.
  /// </summary>
  public void ReturnPool() {
	if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_PVPBaseData(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue (this);
  }

  /// <summary>
  /// A pooled object wraps the caller's handle with itself as the rooted owner, as a fresh one does
  /// with the raw pointer.
  /// </summary>
  public static PVPBaseData GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      PVPBaseData obj = objPool.Dequeue ();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new PVPBaseData(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Wrappers reach the queue through ReturnPool, so their handles are normally already zero.
  /// Disposing them then only suppresses their finalizers while the queue empties.
  /// </summary>
  public static void ClearPool () {
    while (objPool.Count > 0) {
      PVPBaseData obj = objPool.Dequeue ();
      obj.Dispose ();
    }
  }


  public PVPBaseData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr handle = getCPtr(this).Handle;
    T rslt = (T)Activator.CreateInstance(typeof(T),new object[] { handle, cMemoryOwn });
    return rslt;
  }

  internal static HandleRef getCPtr(PVPBaseData obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
    // call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PVPBaseData() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zero-handle check together make a second Dispose, or a finalizer run after
    // Dispose, leave the native record alone.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_PVPBaseData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int total_value {
    set {
      rogamelibsPINVOKE.PVPBaseData_total_value_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.PVPBaseData_total_value_get(swigCPtr);
      return ret;
    } 
  }

  public ulong last_time {
    set {
      rogamelibsPINVOKE.PVPBaseData_last_time_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.PVPBaseData_last_time_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record from the two values. The wrapper owns it, so Dispose or
  /// ReturnPool will delete it.
  /// </summary>
  public PVPBaseData(int value, ulong lasttime) : this(rogamelibsPINVOKE.new_PVPBaseData(value, lasttime), true) {
  }


  // Object Pool Logic===========================================
  private static readonly Queue<PVPBaseData> objPool = new Queue<PVPBaseData> ();
  // ============================================================
}
}
