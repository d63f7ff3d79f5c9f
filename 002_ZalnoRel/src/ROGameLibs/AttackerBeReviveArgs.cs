/*
 * Wraps the native event for an attacker whose target is revived. Like the other ROEvent
 * subclasses, it pairs its own pointer with the upcast pointer stored by the base class.
 * Construction, GetFromPool and Dispose each set or clear both, in that order for disposal: this
 * type first, then the base. The pool is a static queue private to this type, and members marked
 * new keep it apart from ROEvent's pool.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps the native event sent to an attacker whose target is revived.
/// </summary>
public class AttackerBeReviveArgs : ROEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletes the native event only if this wrapper owns it, drops the handle, then enqueues the
  /// wrapper for reuse.
  /// </summary>
  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AttackerBeReviveArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<AttackerBeReviveArgs> objPool = new Queue<AttackerBeReviveArgs>();
  public new static AttackerBeReviveArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AttackerBeReviveArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // Both handles must be refreshed on reuse; the base half would otherwise point at the
      // earlier native event.
      obj.SetBaseHandle(rogamelibsPINVOKE.AttackerBeReviveArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AttackerBeReviveArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public new static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public AttackerBeReviveArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AttackerBeReviveArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(AttackerBeReviveArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AttackerBeReviveArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AttackerBeReviveArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AttackerBeReviveArgs() : this(rogamelibsPINVOKE.new_AttackerBeReviveArgs(), true) {
  }

}

}
