/*
 * Wraps a native revive event that carries a list of role ids as unsigned 64-bit values. It shares
 * the pooled lifetime pattern: a constructor or GetFromPool attaches a native pointer, the
 * role_list property reads and writes through it, and Dispose or ReturnPool detaches it. Only an
 * owned object is deleted natively.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventRoleRevive : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventRoleRevive(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reused wrappers receive a new derived pointer, and their base class pointer is set to the
  /// upcast of it.
  /// </summary>
  public static RONetEventRoleRevive GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventRoleRevive ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventRoleRevive_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    // New wrappers built here run the same upcast as GetFromPool's reuse path.
    return new RONetEventRoleRevive(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventRoleRevive(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventRoleRevive_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
    return ret;
  }

  internal static HandleRef getCPtr(RONetEventRoleRevive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, which frees an owned native object if no explicit Dispose
  /// or ReturnPool has done so.
  /// </summary>
  ~RONetEventRoleRevive() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventRoleRevive(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The parameterless constructor allocates a native object and marks the wrapper as its owner.
  /// </summary>
  public RONetEventRoleRevive() : this(rogamelibsPINVOKE.new_RONetEventRoleRevive(), true) {
  }

  /// <summary>
  /// The returned ULongVector does not own its native pointer, so disposing it leaves the event's
  /// data alone; a zero pointer gives null.
  /// </summary>
  public ULongVector role_list {
    set {
      rogamelibsPINVOKE.RONetEventRoleRevive_role_list_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventRoleRevive_role_list_get(swigCPtr);
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  private static readonly Queue<RONetEventRoleRevive> objPool = new Queue<RONetEventRoleRevive>();
}

}
