/*
 * Wraps a native event object holding a start and an end time, and lets managed code read and
 * write both values through properties that call straight into the native library. Wrappers are
 * recycled through a static queue. ReturnPool releases an owned native object and parks the
 * wrapper. GetFromPool rebinds a parked wrapper to a new pointer or builds a fresh one, and
 * ClearPool disposes whatever is still parked. Each wrapper holds two pointers, its own and the
 * upcast one kept by the base class, and the two are set together.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROGuildDinnerCookingStartArgs : ROEvent {
  /// <summary>
  /// Hides the base class's pointer field and holds the pointer to this derived native type; it
  /// becomes zero once the native object is released.
  /// </summary>
  private new HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // Only an owning wrapper deletes the native object. The flag is cleared before the delete so
      // that a later Dispose or finalizer run cannot delete it again.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROGuildDinnerCookingStartArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // The wrapper is queued whether or not a native object was attached, so it is reusable after
    // either path.
    objPool.Enqueue(this);
  }

  public static ROGuildDinnerCookingStartArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (ROGuildDinnerCookingStartArgs.objPool.Count > 0) {
      ROGuildDinnerCookingStartArgs oldArgs = ROGuildDinnerCookingStartArgs.objPool.Dequeue();
      // Passing this wrapper as the HandleRef owner keeps it from being collected while a native
      // call is using the pointer.
      oldArgs.swigCPtr = new HandleRef(oldArgs, swigCPtr.Handle);
      oldArgs.SetBaseHandle(rogamelibsPINVOKE.ROGuildDinnerCookingStartArgs_SWIGUpcast(swigCPtr.Handle));
      oldArgs.swigCMemOwn = cMemoryOwn;
      return oldArgs;
    }
    return new ROGuildDinnerCookingStartArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (ROGuildDinnerCookingStartArgs.objPool.Count > 0) {
      ROGuildDinnerCookingStartArgs oldArgs = ROGuildDinnerCookingStartArgs.objPool.Dequeue();
      oldArgs.Dispose();
    }
  }

  public ROGuildDinnerCookingStartArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROGuildDinnerCookingStartArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr newCPtr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), new object[] {newCPtr, cMemoryOwn});
    return t;
  }

  internal static HandleRef getCPtr(ROGuildDinnerCookingStartArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROGuildDinnerCookingStartArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROGuildDinnerCookingStartArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROGuildDinnerCookingStartArgs(long start, long end) : this(rogamelibsPINVOKE.new_ROGuildDinnerCookingStartArgs(start, end), true) {
  }

  public long start_time {
    set {
      rogamelibsPINVOKE.ROGuildDinnerCookingStartArgs_start_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerCookingStartArgs_start_time_get(swigCPtr);
      return ret;
    } 
  }

  public long end_time {
    set {
      rogamelibsPINVOKE.ROGuildDinnerCookingStartArgs_end_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerCookingStartArgs_end_time_get(swigCPtr);
      return ret;
    } 
  }

  private static Queue<ROGuildDinnerCookingStartArgs> objPool = new Queue<ROGuildDinnerCookingStartArgs>();
}

}
