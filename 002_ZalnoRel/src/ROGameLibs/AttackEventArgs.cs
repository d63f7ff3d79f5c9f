/*
 * Wraps a native attack event derived from ROEvent, and holds its own pointer beside the upcast
 * pointer kept by the base class. The members marked new hide ROEvent's pool methods, so the pool
 * a call uses depends on the static type it is made through. GetFromPool refreshes both pointers
 * when it reuses a wrapper, and Dispose releases this type's pointer before the base class's.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native attack event.
/// </summary>
public class AttackEventArgs : ROEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Frees the native event only when owned, then queues this wrapper in this type's own pool, not
  /// ROEvent's.
  /// </summary>
  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AttackEventArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<AttackEventArgs> objPool = new Queue<AttackEventArgs>();
  public new static AttackEventArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AttackEventArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // Rebinds the base-class pointer too; skipping this would leave the reused wrapper's base
      // half pointing at the previous native event.
      obj.SetBaseHandle(rogamelibsPINVOKE.AttackEventArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AttackEventArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public new static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public AttackEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AttackEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(AttackEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AttackEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AttackEventArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AttackEventArgs() : this(rogamelibsPINVOKE.new_AttackEventArgs(), true) {
  }

}

}
