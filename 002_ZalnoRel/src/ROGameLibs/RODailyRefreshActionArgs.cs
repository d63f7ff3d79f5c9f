/*
 * Wraps a native event argument whose single uint refresh_type field is read and written in native
 * memory, and defines bit flags for the kinds of refresh. It follows the pooled event-wrapper
 * pattern. ReturnPool frees owned native memory and queues the wrapper, and GetFromPool rebinds a
 * queued one, including its ROEvent base pointer. Dispose or the finalizer deletes only owned
 * memory before disposing the base.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RODailyRefreshActionArgs : ROEvent {
  internal HandleRef swigCPtr;

  /// <summary>
  /// Clears ownership before deleting, so a later Dispose skips the delete, then queues the wrapper
  /// for GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RODailyRefreshActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<RODailyRefreshActionArgs> objPool = new Queue<RODailyRefreshActionArgs>();

  /// <summary>
  /// A pooled wrapper gets a new handle and ownership flag. The base event pointer is set to the
  /// upcast of the new handle.
  /// </summary>
  public static RODailyRefreshActionArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      global::ROGameLibs.RODailyRefreshActionArgs obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODailyRefreshActionArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      // With an empty queue, a new wrapper is built, and its constructor upcasts the pointer for
      // the base.
      return new global::ROGameLibs.RODailyRefreshActionArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RODailyRefreshActionArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODailyRefreshActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T must offer an (IntPtr, bool) constructor. The new object shares this native pointer, so
  /// giving both wrappers ownership would make each delete it.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T t = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return t;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RODailyRefreshActionArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODailyRefreshActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Serialized with the finalizer. A zero handle on a second call skips the native delete, but
    // base disposal still runs.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODailyRefreshActionArgs(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RODailyRefreshActionArgs() : this(rogamelibsPINVOKE.new_RODailyRefreshActionArgs(), true) {
  }

  /// <summary>
  /// Stored as a uint, so a RefreshType combination must be cast. For example,
  /// (uint)(RefreshType.kRefreshCD | RefreshType.kRefreshMonsterNum) is 5.
  /// </summary>
  public uint refresh_type {
    set {
      rogamelibsPINVOKE.RODailyRefreshActionArgs_refresh_type_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RODailyRefreshActionArgs_refresh_type_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each non-zero member is a distinct bit, so members combine with | and are tested with &amp;.
  /// kRefreshNone is 0, meaning no bits are set. For example, 0x1 | 0x10 is 0x11, and 0x11 &amp;
  /// 0x2 is 0, so kRefreshBless is not included.
  /// </summary>
  public enum RefreshType {
    kRefreshNone = 0,
    kRefreshCD = 0x1,
    kRefreshBless = 0x2,
    kRefreshMonsterNum = 0x4,
    kRefreshExFightTime = 0x8,
    kRefreshUsedBlessingTime = 0x10
  }


}

}
