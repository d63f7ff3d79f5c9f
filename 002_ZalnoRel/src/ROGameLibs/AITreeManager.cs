/*
 * Owns or borrows one native AITreeManager through a raw pointer and controls only its lifetime.
 * The default constructor creates an owned native object, and Dispose or the finalizer deletes it
 * when owned. A static queue recycles wrapper shells.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps the native manager of the loaded behaviour trees.
/// </summary>
public class AITreeManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the native manager only when owned, then queues the wrapper regardless.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AITreeManager(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<AITreeManager> objPool = new Queue<AITreeManager>();
  /// <summary>
  /// There is no base handle here, so a reused shell only has its pointer and ownership flag
  /// rebound.
  /// </summary>
  public static AITreeManager GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AITreeManager obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AITreeManager(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// With cMemoryOwn false the pointer is borrowed, and disposal then only forgets it.
  /// </summary>
  public AITreeManager(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(AITreeManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AITreeManager() {
    Dispose();
  }

  /// <summary>
  /// Locked against a concurrent finalizer. Ownership is cleared before the delete, so a second
  /// call frees nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AITreeManager(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public AITreeManager() : this(rogamelibsPINVOKE.new_AITreeManager(), true) {
  }

}

}
