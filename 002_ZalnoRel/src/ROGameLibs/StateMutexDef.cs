/*
 * Wraps a native StateMutexDef and adds two static checks to the usual ownership, pooling and
 * disposal members. Both checks pass enum values to native code as ints and need no instance.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class StateMutexDef : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_StateMutexDef(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper rebuilds the HandleRef passed in around itself.
  /// </summary>
  public static StateMutexDef GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      rtn.swigCPtr = new HandleRef(rtn, swigCPtr.Handle);
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new StateMutexDef(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// ReturnPool zeroes each wrapper's handle before queuing it. Dispose here therefore finds no
  /// native object to delete and only suppresses finalization.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  private static readonly global::System.Collections.Generic.Queue<StateMutexDef> objPool = new global::System.Collections.Generic.Queue<StateMutexDef>();

  public StateMutexDef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);

    return obj;
  }

  /// <summary>
  /// A null wrapper maps to a zero HandleRef, so callers can pass null where a native pointer is
  /// expected.
  /// </summary>
  internal static HandleRef getCPtr(StateMutexDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StateMutexDef() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_StateMutexDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static and uses no handle, so it can be called without creating or owning a native
  /// StateMutexDef.
  /// </summary>
  public static bool IsValidStateMutex(StateTransitionType type) {
    bool ret = rogamelibsPINVOKE.StateMutexDef_IsValidStateMutex((int)type);
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value together with the flag, and the decision is made entirely on
  /// the native side.
  /// </summary>
  public static bool NotCheckMutexState(StateValueType type, bool is_check_code_transition) {
    bool ret = rogamelibsPINVOKE.StateMutexDef_NotCheckMutexState((int)type, is_check_code_transition);
    return ret;
  }

  public StateMutexDef() : this(rogamelibsPINVOKE.new_StateMutexDef(), true) {
  }

}

}
