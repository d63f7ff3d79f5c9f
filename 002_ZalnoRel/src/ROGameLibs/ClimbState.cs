/*
 * Wraps native climb state data whose only field here is a 64-bit wall uuid, read and written
 * through native calls. It shares the pooled lifecycle of the other state wrappers: GetFromPool
 * reuses or creates a wrapper, ReturnPool frees an owned native object and queues the wrapper, and
 * Dispose or the finalizer free it otherwise.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// 攀爬状态
/// </summary>
public class ClimbState : StateData {
  private HandleRef swigCPtr;
#region object pool

  public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_ClimbState(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }

  /// <summary>
  /// Only the Handle of swigCPtr is used; both this wrapper's pointer and the base StateData handle
  /// are rebuilt from it.
  /// </summary>
  public static ClimbState GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0){
          ClimbState o = objPool.Dequeue();
          o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
          o.SetBaseHandle(rogamelibsPINVOKE.ClimbState_SWIGUpcast(swigCPtr.Handle));
          o.swigCMemOwn = cMemoryOwn;
          return o;
      }
      return new ClimbState(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Static, so every ClimbState wrapper shares one queue; Queue&lt;T&gt; has no locking, so pool
  /// calls need one thread or the caller's own lock.
  /// </summary>
  static readonly Queue<ClimbState> objPool = new Queue<ClimbState>();

  public static void ClearPool() {
    while(objPool.Count> 0) {
      objPool.Dequeue().Dispose();
    }
  }

#endregion
  /// <summary>
  /// Not cached: each get and set crosses into native code on the current pointer.
  /// </summary>
  public ulong wall_uuid_ {
    set {
      rogamelibsPINVOKE.ClimbState_wall_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ClimbState_wall_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ClimbState(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ClimbState_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ClimbState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClimbState() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on the wrapper; a repeat call sees a zero handle and only suppresses
  /// finalization and calls base.Dispose again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ClimbState(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and marks this wrapper as its owner.
  /// </summary>
  public ClimbState() : this(rogamelibsPINVOKE.new_ClimbState(), true) {
  }

}

}
