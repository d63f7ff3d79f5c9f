/*
 * Wraps a native event record for eating a dish. It carries start, end and eat times, an index, a
 * dish count, a cost time and a list of makers, and each is exposed as a property that reads or
 * writes the native field on every access. Wrappers are pooled per class. ReturnPool releases an
 * owned native object before queuing the wrapper, GetFromPool rebinds a queued wrapper to a new
 * pointer, and ClearPool disposes the wrappers left in the queue.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROGuildDinnerEatDishArgs : ROEvent {
  private new HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROGuildDinnerEatDishArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public static ROGuildDinnerEatDishArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Reuses the oldest returned wrapper when the queue is not empty. For example, after three
    // ReturnPool calls, a GetFromPool call hands back the first of them and leaves two queued.
    if (ROGuildDinnerEatDishArgs.objPool.Count > 0) {
      ROGuildDinnerEatDishArgs oldArgs = ROGuildDinnerEatDishArgs.objPool.Dequeue();
      oldArgs.swigCPtr = new HandleRef(oldArgs, swigCPtr.Handle);
      oldArgs.SetBaseHandle(rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_SWIGUpcast(swigCPtr.Handle));
      oldArgs.swigCMemOwn = cMemoryOwn;
      return oldArgs;
    }
    // With an empty queue, a new wrapper is created over the given handle, so the caller gets a
    // wrapper bound to that pointer on both paths.
    return new ROGuildDinnerEatDishArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (ROGuildDinnerEatDishArgs.objPool.Count > 0) {
      ROGuildDinnerEatDishArgs oldArgs = ROGuildDinnerEatDishArgs.objPool.Dequeue();
      oldArgs.Dispose();
    }
  }

  public ROGuildDinnerEatDishArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// managed exception being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(ROGuildDinnerEatDishArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same release as Dispose, so an owned native object left undisposed is
  /// still deleted once the wrapper is collected.
  /// </summary>
  ~ROGuildDinnerEatDishArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROGuildDinnerEatDishArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native record from the five values and takes ownership of it.
  /// </summary>
  public ROGuildDinnerEatDishArgs(long start, long end, long eat, int index, int count) : this(rogamelibsPINVOKE.new_ROGuildDinnerEatDishArgs(start, end, eat, index, count), true) {
  }

  public long start_time {
    set {
      rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_start_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_start_time_get(swigCPtr);
      return ret;
    } 
  }

  public long end_time {
    set {
      rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_end_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_end_time_get(swigCPtr);
      return ret;
    } 
  }

  public long eat_time {
    set {
      rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_eat_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_eat_time_get(swigCPtr);
      return ret;
    } 
  }

  public int eat_index {
    set {
      rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_eat_index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_eat_index_get(swigCPtr);
      return ret;
    } 
  }

  public int dish_count {
    set {
      rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_dish_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_dish_count_get(swigCPtr);
      return ret;
    } 
  }

  public long cost_time {
    set {
      rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_cost_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_cost_time_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the list through getCPtr, so a null value sends a zero pointer. The getter
  /// wraps the native list pointer without ownership, so disposing the returned wrapper does not
  /// delete the list, and a zero pointer yields null.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_ROGameLibs__NamePair_t makers {
    set {
      rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_makers_set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__NamePair_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROGuildDinnerEatDishArgs_makers_get(swigCPtr);
      SWIGTYPE_p_std__vectorT_ROGameLibs__NamePair_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__NamePair_t(cPtr, false);
      return ret;
    } 
  }

  private static Queue<ROGuildDinnerEatDishArgs> objPool = new Queue<ROGuildDinnerEatDishArgs>();
}

}
