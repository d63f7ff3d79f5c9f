/*
 * Wraps a native role error event that holds an error code object and an error message string.
 * Instances are created directly or taken from a static pool, then released through Dispose or
 * ReturnPool. Each property call goes to a native accessor and then checks the pending-exception
 * slot. Any exception the native side recorded during the call is rethrown in C# before a value is
 * returned.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventRoleErrorCode : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventRoleErrorCode(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper by swapping in the new pointer and ownership flag. The base class
  /// pointer is updated to the upcast of the new one.
  /// </summary>
  public static RONetEventRoleErrorCode GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventRoleErrorCode ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventRoleErrorCode_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new RONetEventRoleErrorCode(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Wrappers queued by ReturnPool already have a zero pointer, so Dispose here skips the native
  /// delete. It only suppresses finalization and runs the base Dispose for each one.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the derived one, so each level
  /// makes native calls with its own address for the same object.
  /// </summary>
  public RONetEventRoleErrorCode(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventRoleErrorCode_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(RONetEventRoleErrorCode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventRoleErrorCode() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a finalizer and an explicit call from both deleting the object. Clearing the
  /// pointer before base.Dispose means a second call skips the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventRoleErrorCode(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventRoleErrorCode() : this(rogamelibsPINVOKE.new_RONetEventRoleErrorCode(), true) {
  }

  public SWIGTYPE_p_TALNEVEX__ErrorCode error_code_ {
    set {
      // The check runs after the native call, so a recorded failure surfaces here rather than on
      // some later unrelated call.
      rogamelibsPINVOKE.RONetEventRoleErrorCode_error_code__set(swigCPtr, SWIGTYPE_p_TALNEVEX__ErrorCode.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the vector getters in this document, this wraps the result with ownership set to
      // true. Each get therefore yields a wrapper that owns, and on Dispose deletes, the native
      // object it was handed.
      SWIGTYPE_p_TALNEVEX__ErrorCode ret = new SWIGTYPE_p_TALNEVEX__ErrorCode(rogamelibsPINVOKE.RONetEventRoleErrorCode_error_code__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string error_message {
    set {
      // The string is marshalled by the P/Invoke layer on each set and get; the getter returns a
      // new managed string every call.
      rogamelibsPINVOKE.RONetEventRoleErrorCode_error_message_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.RONetEventRoleErrorCode_error_message_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private static readonly Queue<RONetEventRoleErrorCode> objPool = new Queue<RONetEventRoleErrorCode>();
}

}
