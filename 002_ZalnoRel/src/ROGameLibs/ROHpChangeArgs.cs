/*
 * Wraps a native HP-change record holding an entity id, a firer id, a mercenary id and a signed HP
 * change, each forwarded to native getters and setters. Two constructors allocate an owned native
 * record, one empty and one filled from four values. The (IntPtr, bool) constructor and
 * GetFromPool adopt an existing pointer instead. ReturnPool and ClearPool manage the static queue
 * of reusable wrappers.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROHpChangeArgs : ROEvent {
  private new HandleRef swigCPtr;

  /// <summary>
  /// Leaves the base class's handle untouched and zeroes only this class's pointer before queuing.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROHpChangeArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public static ROHpChangeArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (ROHpChangeArgs.objPool.Count > 0) {
      ROHpChangeArgs oldArgs = ROHpChangeArgs.objPool.Dequeue();
      oldArgs.swigCPtr = new HandleRef(oldArgs, swigCPtr.Handle);
      oldArgs.SetBaseHandle(rogamelibsPINVOKE.ROHpChangeArgs_SWIGUpcast(swigCPtr.Handle));
      oldArgs.swigCMemOwn = cMemoryOwn;
      return oldArgs;
    }
    return new ROHpChangeArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (ROHpChangeArgs.objPool.Count > 0) {
      ROHpChangeArgs oldArgs = ROHpChangeArgs.objPool.Dequeue();
      oldArgs.Dispose();
    }
  }

  public ROHpChangeArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROHpChangeArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Passing false gives a view that never deletes the shared native object, while this wrapper
  /// keeps its own flag.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr newCPtr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), new object[] {newCPtr, cMemoryOwn});
    return t;
  }

  internal static HandleRef getCPtr(ROHpChangeArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROHpChangeArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROHpChangeArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// This overload takes no values and uses the native parameterless constructor. Both constructors
  /// pass true, so the wrapper owns the record.
  /// </summary>
  public ROHpChangeArgs() : this(rogamelibsPINVOKE.new_ROHpChangeArgs__SWIG_0(), true) {
  }

  /// <summary>
  /// Arguments go in field order: entity, firer, mercenary, then hp.
  /// </summary>
  public ROHpChangeArgs(ulong entity, ulong firer, ulong mercenary, int hp) : this(rogamelibsPINVOKE.new_ROHpChangeArgs__SWIG_1(entity, firer, mercenary, hp), true) {
  }

  public ulong entity_id {
    set {
      rogamelibsPINVOKE.ROHpChangeArgs_entity_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROHpChangeArgs_entity_id_get(swigCPtr);
      return ret;
    } 
  }

  public ulong firer_uuid_ {
    set {
      rogamelibsPINVOKE.ROHpChangeArgs_firer_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROHpChangeArgs_firer_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong mercenary_uuid_ {
    set {
      rogamelibsPINVOKE.ROHpChangeArgs_mercenary_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROHpChangeArgs_mercenary_uuid__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Signed 32-bit, so a change of -50 is stored and read back as -50.
  /// </summary>
  public int hp_change_ {
    set {
      rogamelibsPINVOKE.ROHpChangeArgs_hp_change__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROHpChangeArgs_hp_change__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Shared by every ROHpChangeArgs wrapper. Entries come out in the order ReturnPool put them in.
  /// </summary>
  private static Queue<ROHpChangeArgs> objPool = new Queue<ROHpChangeArgs>();
}

}
