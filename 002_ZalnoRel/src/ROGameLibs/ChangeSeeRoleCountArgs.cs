/*
 * Wraps a native event argument holding one integer, delta_count, with the pooled wrapper
 * lifecycle of the other event arguments. GetFromPool reuses or builds a wrapper, ReturnPool frees
 * an owned native object and queues the wrapper, and Dispose or the finalizer release it
 * otherwise.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ChangeSeeRoleCountArgs : ROEvent {
  private HandleRef swigCPtr;
#region object pool

  public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_ChangeSeeRoleCountArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled wrapper is rewired to the new pointer, its base handle to the upcast pointer, and its
  /// ownership to cMemoryOwn; with an empty queue a new wrapper is built the same way.
  /// </summary>
  public static ChangeSeeRoleCountArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0){
          ChangeSeeRoleCountArgs o = objPool.Dequeue();
          o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
          o.SetBaseHandle(rogamelibsPINVOKE.ChangeSeeRoleCountArgs_SWIGUpcast(swigCPtr.Handle));
          o.swigCMemOwn = cMemoryOwn;
          return o;
      }
      return new ChangeSeeRoleCountArgs(swigCPtr.Handle, cMemoryOwn);
  }

  static readonly Queue<ChangeSeeRoleCountArgs> objPool = new Queue<ChangeSeeRoleCountArgs>();

  /// <summary>
  /// Queued wrappers already had their handle zeroed by ReturnPool, so Dispose here finds a zero
  /// handle, skips the native delete and only suppresses finalization and runs base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count> 0) {
      objPool.Dequeue().Dispose();
    }
  }

#endregion

  public ChangeSeeRoleCountArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ChangeSeeRoleCountArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T swigPtr = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return swigPtr;
  }

  internal static HandleRef getCPtr(ChangeSeeRoleCountArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChangeSeeRoleCountArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ChangeSeeRoleCountArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ChangeSeeRoleCountArgs() : this(rogamelibsPINVOKE.new_ChangeSeeRoleCountArgs__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes delta to a separate native constructor instead of setting delta_count from managed
  /// code; the result is owned by this wrapper.
  /// </summary>
  public ChangeSeeRoleCountArgs(int delta) : this(rogamelibsPINVOKE.new_ChangeSeeRoleCountArgs__SWIG_1(delta), true) {
  }

  /// <summary>
  /// Overrides the base Reset and delegates entirely to this type's native Reset, so what gets
  /// cleared is decided on the native side.
  /// </summary>
  public override void Reset() {
    rogamelibsPINVOKE.ChangeSeeRoleCountArgs_Reset(swigCPtr);
  }

  public int delta_count {
    set {
      rogamelibsPINVOKE.ChangeSeeRoleCountArgs_delta_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ChangeSeeRoleCountArgs_delta_count_get(swigCPtr);
      return ret;
    } 
  }

}
}
