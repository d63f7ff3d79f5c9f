/*
 * Wraps a native heal-action record holding an entity id, a skill id and a result, each a property
 * forwarded to the native getter or setter. The static queue lets wrappers outlive their native
 * objects. ReturnPool detaches the native object, deleting it first when the wrapper owns it, and
 * then queues the wrapper. GetFromPool attaches a queued wrapper to the next pointer.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROHealActionArgs : ROEvent {
  private new HandleRef swigCPtr;

  /// <summary>
  /// Mirrors the release part of Dispose but keeps the wrapper for reuse, instead of suppressing
  /// finalization and disposing the base.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROHealActionArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Only the raw pointer is taken from the handle argument, and it is copied into a HandleRef that
  /// names the returned wrapper.
  /// </summary>
  public static ROHealActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (ROHealActionArgs.objPool.Count > 0) {
      ROHealActionArgs oldArgs = ROHealActionArgs.objPool.Dequeue();
      oldArgs.swigCPtr = new HandleRef(oldArgs, swigCPtr.Handle);
      oldArgs.SetBaseHandle(rogamelibsPINVOKE.ROHealActionArgs_SWIGUpcast(swigCPtr.Handle));
      oldArgs.swigCMemOwn = cMemoryOwn;
      return oldArgs;
    }
    return new ROHealActionArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (ROHealActionArgs.objPool.Count > 0) {
      ROHealActionArgs oldArgs = ROHealActionArgs.objPool.Dequeue();
      oldArgs.Dispose();
    }
  }

  public ROHealActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROHealActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROHealActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only for wrappers that were never disposed, since Dispose suppresses finalization.
  /// </summary>
  ~ROHealActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROHealActionArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native record through its parameterless native constructor and owns it.
  /// </summary>
  public ROHealActionArgs() : this(rogamelibsPINVOKE.new_ROHealActionArgs(), true) {
  }

  /// <summary>
  /// Reads and writes go straight to the native field, so a value set here is visible to native
  /// code at once.
  /// </summary>
  public ulong entity_id_ {
    set {
      rogamelibsPINVOKE.ROHealActionArgs_entity_id__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROHealActionArgs_entity_id__get(swigCPtr);
      return ret;
    } 
  }

  public int skill_id_ {
    set {
      rogamelibsPINVOKE.ROHealActionArgs_skill_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROHealActionArgs_skill_id__get(swigCPtr);
      return ret;
    } 
  }

  public int result {
    set {
      rogamelibsPINVOKE.ROHealActionArgs_result_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROHealActionArgs_result_get(swigCPtr);
      return ret;
    } 
  }

  private static Queue<ROHealActionArgs> objPool = new Queue<ROHealActionArgs>();
}

}
