/*
 * Wraps the native root node of a behaviour tree with the same pooling and ownership scheme as the
 * action-node wrappers, deriving straight from AINodeBase and adding no node-specific calls.
 * ReturnPool, GetFromPool, ClearPool and getPtr are declared new, so they hide the AINodeBase
 * members instead of overriding them: a call made through an AINodeBase-typed reference runs the
 * base version and never touches this class's pool.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps the native root node of a behaviour tree.
/// </summary>
public class AIRootNode : AINodeBase {
  private HandleRef swigCPtr;

  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIRootNode(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<AIRootNode> objPool = new Queue<AIRootNode>();
  public new static AIRootNode GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIRootNode obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIRootNode_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AIRootNode(swigCPtr.Handle, cMemoryOwn);
  }

  public new static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// swigCPtr holds the root-node pointer and the base holds its upcast; the parameterless
  /// constructor below creates a native root node and owns it.
  /// </summary>
  public AIRootNode(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIRootNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(AIRootNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIRootNode() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIRootNode(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AIRootNode() : this(rogamelibsPINVOKE.new_AIRootNode(), true) {
  }

}

}
