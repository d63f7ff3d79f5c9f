/*
 * Wraps a native decoration node for managed code and keeps its own pool of spare wrappers. That
 * pool is separate from the base class pool because GetFromPool, ReturnPool and ClearPool hide the
 * base versions. A reused wrapper is rebound through SetBaseHandle, which sets this class's
 * pointer and passes the upcast pointer down to the base.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native decoration node, a node that wraps the result of others.
/// </summary>
public class AIDecorationNode : AINodeBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// Frees the native object only if it is owned, clearing the flag first so Dispose cannot delete
  /// it twice, then queues the wrapper for GetFromPool.
  /// </summary>
  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIDecorationNode(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<AIDecorationNode> objPool = new Queue<AIDecorationNode>();
  public new static AIDecorationNode GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIDecorationNode obj = objPool.Dequeue();
      // Unlike the action wrappers, this one sets both its own pointer and the base pointer
      // through this single SetBaseHandle call.
      obj.SetBaseHandle(swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AIDecorationNode(swigCPtr.Handle, cMemoryOwn);
  }

  public new static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public AIDecorationNode(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIDecorationNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Points this part, and its own base part, at the new native object of a derived wrapper reused from its pool.
  internal new void SetBaseHandle(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.SetBaseHandle(rogamelibsPINVOKE.AIDecorationNode_SWIGUpcast(cPtr));
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(AIDecorationNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIDecorationNode() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises disposal, and SuppressFinalize stops the finalizer from repeating it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIDecorationNode(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AIDecorationNode() : this(rogamelibsPINVOKE.new_AIDecorationNode(), true) {
  }

}

}
