/*
 * Wraps a native role event that carries a list of source state types and one target state type,
 * and manages the wrapper's lifetime through ownership and a static reuse pool. A wrapper comes
 * from a constructor or from GetFromPool. Its fields are read and written by native accessor calls
 * on swigCPtr. It ends either in Dispose, which frees an owned native object and then runs the
 * base Dispose, or in ReturnPool, which frees the object and queues the wrapper for GetFromPool.
 * ClearPool disposes every queued wrapper.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventRoleCheckStateFail : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then zeroes the pointer so later
  /// Dispose or finalizer calls skip the delete. The wrapper is then queued for the next
  /// GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventRoleCheckStateFail(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled wrapper gets the base class pointer set to the upcast of the new one; this class's
  /// pointer and the ownership flag are replaced here too.
  /// </summary>
  public static RONetEventRoleCheckStateFail GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventRoleCheckStateFail ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventRoleCheckStateFail_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    // With an empty pool a fresh wrapper is built, and the constructor does the same upcast for
    // the base.
    return new RONetEventRoleCheckStateFail(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventRoleCheckStateFail(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventRoleCheckStateFail_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a T through its (IntPtr, bool) constructor around the same native pointer. This wrapper
  /// keeps its own ownership flag. A T without such a constructor makes Activator throw.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
    return ret;
  }

  internal static HandleRef getCPtr(RONetEventRoleCheckStateFail obj) {
    // A null wrapper maps to a zero handle, so a setter given null passes a null pointer to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventRoleCheckStateFail() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventRoleCheckStateFail(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventRoleCheckStateFail() : this(rogamelibsPINVOKE.new_RONetEventRoleCheckStateFail(), true) {
  }

  /// <summary>
  /// The getter wraps the returned pointer without ownership, so disposing the IntVector frees
  /// nothing; a zero pointer gives null.
  /// </summary>
  public IntVector from_state_type_list {
    set {
      rogamelibsPINVOKE.RONetEventRoleCheckStateFail_from_state_type_list_set(swigCPtr, IntVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventRoleCheckStateFail_from_state_type_list_get(swigCPtr);
      IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
  }

  public int to_state_type {
    set {
      rogamelibsPINVOKE.RONetEventRoleCheckStateFail_to_state_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventRoleCheckStateFail_to_state_type_get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<RONetEventRoleCheckStateFail> objPool = new Queue<RONetEventRoleCheckStateFail>();
}

}
