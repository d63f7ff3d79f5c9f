/*
 * Wraps one native behaviour tree object with a pointer and an ownership flag; when the flag is
 * set, Dispose or ReturnPool deletes the tree. Unlike the node wrappers, it has no base class, so
 * pooling only rebinds this pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native behaviour tree owned by its AI component.
/// </summary>
public class AIBehaviorTree : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIBehaviorTree(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static queue of released wrappers that GetFromPool reuses in arrival order.
  /// </summary>
  private static readonly Queue<AIBehaviorTree> objPool = new Queue<AIBehaviorTree>();
  /// <summary>
  /// Reuses a queued wrapper when one exists, otherwise builds a new one. Only this class's handle
  /// and flag need setting.
  /// </summary>
  public static AIBehaviorTree GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIBehaviorTree obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AIBehaviorTree(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public AIBehaviorTree(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Reflection-builds a T over the same pointer; cMemoryOwn true makes that wrapper also delete
  /// the tree when disposed.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(AIBehaviorTree obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIBehaviorTree() {
    Dispose();
  }

  /// <summary>
  /// Clears the flag before deleting, so a second call from code or the finalizer deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIBehaviorTree(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a new native tree owned by this wrapper.
  /// </summary>
  public AIBehaviorTree() : this(rogamelibsPINVOKE.new_AIBehaviorTree(), true) {
  }

}

}
