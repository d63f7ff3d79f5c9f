/*
 * Wraps a native event that records a member count as an unsigned integer, read and written
 * through the native library on each access. A wrapper is either built directly, which allocates
 * or adopts a native object, or drawn from a static per-class queue. ReturnPool fills that queue
 * and ClearPool drains it by disposing each entry.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROGuildHuntTreasureEventArgs : ROEvent {
  private new HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROGuildHuntTreasureEventArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public static ROGuildHuntTreasureEventArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (ROGuildHuntTreasureEventArgs.objPool.Count > 0) {
      ROGuildHuntTreasureEventArgs oldArgs = ROGuildHuntTreasureEventArgs.objPool.Dequeue();
      oldArgs.swigCPtr = new HandleRef(oldArgs, swigCPtr.Handle);
      oldArgs.SetBaseHandle(rogamelibsPINVOKE.ROGuildHuntTreasureEventArgs_SWIGUpcast(swigCPtr.Handle));
      oldArgs.swigCMemOwn = cMemoryOwn;
      return oldArgs;
    }
    return new ROGuildHuntTreasureEventArgs(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Pooled wrappers have zero handles, so disposing them deletes nothing native. It only
  /// suppresses finalization and runs the base disposal.
  /// </summary>
  public static void ClearPool() {
    while (ROGuildHuntTreasureEventArgs.objPool.Count > 0) {
      ROGuildHuntTreasureEventArgs oldArgs = ROGuildHuntTreasureEventArgs.objPool.Dequeue();
      oldArgs.Dispose();
    }
  }

  /// <summary>
  /// The base constructor receives the pointer converted by the native upcast function, while this
  /// class keeps the pointer it was given.
  /// </summary>
  public ROGuildHuntTreasureEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROGuildHuntTreasureEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROGuildHuntTreasureEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROGuildHuntTreasureEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROGuildHuntTreasureEventArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native event for m members and owns it. Because the type is uint, a negative count
  /// cannot be passed.
  /// </summary>
  public ROGuildHuntTreasureEventArgs(uint m) : this(rogamelibsPINVOKE.new_ROGuildHuntTreasureEventArgs(m), true) {
  }

  public uint member_count {
    set {
      rogamelibsPINVOKE.ROGuildHuntTreasureEventArgs_member_count_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.ROGuildHuntTreasureEventArgs_member_count_get(swigCPtr);
      return ret;
    } 
  }

  private static Queue<ROGuildHuntTreasureEventArgs> objPool = new Queue<ROGuildHuntTreasureEventArgs>();
}

}
