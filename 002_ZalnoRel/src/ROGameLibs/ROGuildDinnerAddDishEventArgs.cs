/*
 * Wraps a native ROEvent subclass with two long time fields, start_time and end_time. It uses the
 * same pooling and ownership scheme as the other event wrappers: a derived pointer held here, an
 * upcast pointer in the base, and an ownership flag that decides whether disposal deletes the
 * native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class ROGuildDinnerAddDishEventArgs : ROEvent {
  /// <summary>
  /// Class-specific pool; only ReturnPool adds to it.
  /// </summary>
  private static readonly Queue<ROGuildDinnerAddDishEventArgs> objPool = new Queue<ROGuildDinnerAddDishEventArgs>();
  private HandleRef swigCPtr;
  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROGuildDinnerAddDishEventArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A reused instance gets a new derived pointer and a new base pointer.
  /// </summary>
  public static new ROGuildDinnerAddDishEventArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROGuildDinnerAddDishEventArgs obj = objPool.Dequeue();
      // The wrapper inside the passed HandleRef is discarded; only the address is reused, with
      // this object as the new wrapper.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROGuildDinnerAddDishEventArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new ROGuildDinnerAddDishEventArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static new void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The upcast is computed in the constructor initializer because the base constructor needs it
  /// before this body runs.
  /// </summary>
  public ROGuildDinnerAddDishEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROGuildDinnerAddDishEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() { return getCPtr(this); }

  public new T ConvertTo<T>(bool cMemoryOwn) { 
    IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }

  internal static new HandleRef getCPtr(ROGuildDinnerAddDishEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROGuildDinnerAddDishEventArgs() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived pointer first, then lets the base class clean up its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROGuildDinnerAddDishEventArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned, so disposing this wrapper deletes it.
  /// </summary>
  public ROGuildDinnerAddDishEventArgs(long start, long end) : this(rogamelibsPINVOKE.new_ROGuildDinnerAddDishEventArgs(start, end), true) {
  }

  /// <summary>
  /// The getter and setter work straight on native memory. On a disposed wrapper the pointer is
  /// zero, so the native call receives a null handle.
  /// </summary>
  public long start_time {
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerAddDishEventArgs_start_time_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.ROGuildDinnerAddDishEventArgs_start_time_set(swigCPtr, value);
    } 
  }

  public long end_time {
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerAddDishEventArgs_end_time_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.ROGuildDinnerAddDishEventArgs_end_time_set(swigCPtr, value);
    } 
  }

}

}
