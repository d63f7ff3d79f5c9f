/*
 * Wraps a native record that holds an integer value and a native int-to-int map, with the same
 * pooling and ownership scheme as the other wrappers. The value property reads and writes the
 * native field on every call. The map property hands out a non-owning pointer wrapper, so the
 * caller edits the native map through it without taking ownership. Wrappers return to a static
 * queue through ReturnPool, which releases owned memory first, and GetFromPool rebinds them to new
 * pointers.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class PVPTypeData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes only owned memory, then always queues this object, even when its handle was already
  /// zero.
  /// </summary>
  public void ReturnPool() {
	if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_PVPTypeData(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue (this);
  }

  /// <summary>
  /// A reused wrapper is rooted to itself in the new HandleRef and takes the caller's ownership
  /// flag. When the queue is empty, a new wrapper is built from the raw pointer.
  /// </summary>
  public static PVPTypeData GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      PVPTypeData obj = objPool.Dequeue ();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new PVPTypeData(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool () {
    while (objPool.Count > 0) {
      PVPTypeData obj = objPool.Dequeue ();
      obj.Dispose ();
    }
  }


  public PVPTypeData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Passes this wrapper's raw pointer and the given flag to T's (IntPtr, bool) constructor. This
  /// wrapper keeps its own flag, so both wrappers' flags then decide who deletes the shared
  /// pointer.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr handle = getCPtr(this).Handle;
    T rslt = (T)Activator.CreateInstance(typeof(T),new object[] { handle, cMemoryOwn });
    return rslt;
  }

  internal static HandleRef getCPtr(PVPTypeData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PVPTypeData() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing swigCMemOwn before the native delete, and zeroing the handle afterwards, keeps
    // repeated calls from deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_PVPTypeData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int value {
    set {
      rogamelibsPINVOKE.PVPTypeData_value_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.PVPTypeData_value_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__mapT_int_int_std__lessT_int_t_t param_value {
    set {
      rogamelibsPINVOKE.PVPTypeData_param_value_set(swigCPtr, SWIGTYPE_p_std__mapT_int_int_std__lessT_int_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.PVPTypeData_param_value_get(swigCPtr);
      // The wrapper is created with ownership false, so disposing it never frees the map. A zero
      // pointer from native code comes back as null.
      SWIGTYPE_p_std__mapT_int_int_std__lessT_int_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_int_int_std__lessT_int_t_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an empty native record that this wrapper owns.
  /// </summary>
  public PVPTypeData() : this(rogamelibsPINVOKE.new_PVPTypeData(), true) {
  }


  // Object Pool Logic===========================================
  private static readonly Queue<PVPTypeData> objPool = new Queue<PVPTypeData> ();
  // ============================================================
}
}
