/*
 * Wraps the native event for an attacker whose target is healed, as a ROEvent subclass that holds
 * a pointer of its own type next to the base class's upcast pointer. Its pool, pointer and cleanup
 * members hide the ROEvent ones, so calls made through a ROEvent reference reach the base versions
 * instead. Reusing a pooled wrapper rebinds both pointers, and disposal releases this type's
 * pointer first and then the base's.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps the native event sent to an attacker whose target is healed.
/// </summary>
public class AttackerBeHealArgs : ROEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Ownership is cleared before the native delete so a later Dispose or finalizer cannot delete
  /// again; the emptied wrapper then waits for GetFromPool.
  /// </summary>
  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AttackerBeHealArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<AttackerBeHealArgs> objPool = new Queue<AttackerBeHealArgs>();
  public new static AttackerBeHealArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AttackerBeHealArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // Without this upcast rebind the base class would still refer to the native object from the
      // wrapper's previous use.
      obj.SetBaseHandle(rogamelibsPINVOKE.AttackerBeHealArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AttackerBeHealArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public new static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public AttackerBeHealArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AttackerBeHealArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(AttackerBeHealArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AttackerBeHealArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AttackerBeHealArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AttackerBeHealArgs() : this(rogamelibsPINVOKE.new_AttackerBeHealArgs(), true) {
  }

}

}
