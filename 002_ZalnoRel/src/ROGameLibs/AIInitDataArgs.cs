/*
 * Wraps a native AIInitDataArgs object and tracks only its pointer and whether this wrapper owns
 * it. A static queue recycles wrappers: ReturnPool deletes an owned object and enqueues the
 * wrapper, GetFromPool rebinds a queued one to a new pointer or constructs one, and ClearPool
 * disposes the rest.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps the native arguments an AI component starts its tree with.
/// </summary>
public class AIInitDataArgs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIInitDataArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<AIInitDataArgs> objPool = new Queue<AIInitDataArgs>();
  /// <summary>
  /// There is no base wrapper and so no upcast to redo, so rebinding sets only the pointer and the
  /// ownership flag.
  /// </summary>
  public static AIInitDataArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIInitDataArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AIInitDataArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public AIInitDataArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(AIInitDataArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIInitDataArgs() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag before delete and then zeroing the handle makes repeat calls skip the native
  /// delete, including the one from the finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIInitDataArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public AIInitDataArgs() : this(rogamelibsPINVOKE.new_AIInitDataArgs(), true) {
  }

}

}
