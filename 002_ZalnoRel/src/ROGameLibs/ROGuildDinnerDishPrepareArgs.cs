/*
 * Manages a managed proxy for a native event record with a start time and an end time. The getters
 * and setters never cache, so each access is a native call on the current pointer. Instances are
 * pooled in a static queue shared by every wrapper of this class. A wrapper goes back with
 * ReturnPool and comes out again with GetFromPool, and ClearPool disposes the leftovers.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROGuildDinnerDishPrepareArgs : ROEvent {
  private new HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROGuildDinnerDishPrepareArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public static ROGuildDinnerDishPrepareArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (ROGuildDinnerDishPrepareArgs.objPool.Count > 0) {
      ROGuildDinnerDishPrepareArgs oldArgs = ROGuildDinnerDishPrepareArgs.objPool.Dequeue();
      oldArgs.swigCPtr = new HandleRef(oldArgs, swigCPtr.Handle);
      // The base class is handed the upcast address of the new object, so the base part and this
      // part refer to the same new native object.
      oldArgs.SetBaseHandle(rogamelibsPINVOKE.ROGuildDinnerDishPrepareArgs_SWIGUpcast(swigCPtr.Handle));
      oldArgs.swigCMemOwn = cMemoryOwn;
      return oldArgs;
    }
    return new ROGuildDinnerDishPrepareArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (ROGuildDinnerDishPrepareArgs.objPool.Count > 0) {
      ROGuildDinnerDishPrepareArgs oldArgs = ROGuildDinnerDishPrepareArgs.objPool.Dequeue();
      oldArgs.Dispose();
    }
  }

  public ROGuildDinnerDishPrepareArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROGuildDinnerDishPrepareArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a wrapper of another type over the same native pointer through that type's (IntPtr,
  /// bool) constructor, and Activator throws if T has no such constructor. The cMemoryOwn passed
  /// sets only the new wrapper's ownership, and this wrapper's flag is left as it is.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr newCPtr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), new object[] {newCPtr, cMemoryOwn});
    return t;
  }

  internal static HandleRef getCPtr(ROGuildDinnerDishPrepareArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROGuildDinnerDishPrepareArgs() {
    Dispose();
  }

  /// <summary>
  /// Locking the wrapper stops two threads disposing it at once from both reaching the delete. Once
  /// the handle is zero, a second call skips the delete and only repeats the suppression and the
  /// base disposal.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROGuildDinnerDishPrepareArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native record from the two times and passes true, so this wrapper owns it and
  /// deletes it on Dispose or ReturnPool.
  /// </summary>
  public ROGuildDinnerDishPrepareArgs(long start, long end) : this(rogamelibsPINVOKE.new_ROGuildDinnerDishPrepareArgs(start, end), true) {
  }

  public long start_time {
    set {
      rogamelibsPINVOKE.ROGuildDinnerDishPrepareArgs_start_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerDishPrepareArgs_start_time_get(swigCPtr);
      return ret;
    } 
  }

  public long end_time {
    set {
      rogamelibsPINVOKE.ROGuildDinnerDishPrepareArgs_end_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerDishPrepareArgs_end_time_get(swigCPtr);
      return ret;
    } 
  }

  private static Queue<ROGuildDinnerDishPrepareArgs> objPool = new Queue<ROGuildDinnerDishPrepareArgs>();
}

}
