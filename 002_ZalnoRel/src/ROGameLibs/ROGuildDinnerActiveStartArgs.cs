/*
 * Wraps a native ROEvent subclass that carries five 64-bit time fields, exposed as properties that
 * read and write the native fields on every access. A wrapper either wraps an existing pointer or
 * allocates a new native object from a start and end value, which it then owns. A static queue
 * recycles wrappers: ReturnPool frees an owned native object and queues the wrapper, and
 * GetFromPool rebinds both the derived and base pointers before handing it out.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class ROGuildDinnerActiveStartArgs : ROEvent {
  /// <summary>
  /// One queue per class. It is static, so it is shared by all instances and threads without
  /// locking.
  /// </summary>
  private static readonly Queue<ROGuildDinnerActiveStartArgs> objPool = new Queue<ROGuildDinnerActiveStartArgs>();
  private HandleRef swigCPtr;
  /// <summary>
  /// Leaves the base handle as it is; GetFromPool sets it again before the wrapper is reused.
  /// </summary>
  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROGuildDinnerActiveStartArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Rebinds the derived pointer. The base pointer is set to the upcast of it, so it refers to the
  /// new native object.
  /// </summary>
  public static new ROGuildDinnerActiveStartArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROGuildDinnerActiveStartArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new ROGuildDinnerActiveStartArgs(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Each queued wrapper is disposed, which also runs ROEvent's Dispose for the base pointer.
  /// </summary>
  public static new void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROGuildDinnerActiveStartArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() { return getCPtr(this); }

  /// <summary>
  /// Passes the derived pointer, not the base one, to T's (IntPtr, bool) constructor.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn) { 
    IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }

  internal static new HandleRef getCPtr(ROGuildDinnerActiveStartArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROGuildDinnerActiveStartArgs() {
    Dispose();
  }

  /// <summary>
  /// The inherited flag is cleared before base.Dispose() runs, so the base sees ownership already
  /// given up.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROGuildDinnerActiveStartArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates the native object from start and end, and this wrapper owns the result.
  /// </summary>
  public ROGuildDinnerActiveStartArgs(long start, long end) : this(rogamelibsPINVOKE.new_ROGuildDinnerActiveStartArgs(start, end), true) {
  }

  /// <summary>
  /// Values cross the boundary as 64-bit integers, and no time unit or conversion is applied on the
  /// managed side.
  /// </summary>
  public long start_time {
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_start_time_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_start_time_set(swigCPtr, value);
    } 
  }

  public long end_time {
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_end_time_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_end_time_set(swigCPtr, value);
    } 
  }

  public long melee_start_time {
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_melee_start_time_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_melee_start_time_set(swigCPtr, value);
    } 
  }

  public long melee_real_start_time {
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_melee_real_start_time_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_melee_real_start_time_set(swigCPtr, value);
    } 
  }

  public long melee_end_time {
    get {
      long ret = rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_melee_end_time_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.ROGuildDinnerActiveStartArgs_melee_end_time_set(swigCPtr, value);
    } 
  }

}

}
