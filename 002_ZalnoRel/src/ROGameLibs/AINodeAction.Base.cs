/*
 * Keeps a managed handle for the native action node next to the one its base class holds. The
 * wrapper is made either by the parameterless constructor, which owns a new native object, or
 * around an existing pointer. A static queue recycles wrappers: ReturnPool frees the native object
 * if owned and parks the wrapper, GetFromPool rebinds a parked wrapper to a new pointer through
 * SetBaseHandle, and ClearPool disposes what is left.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native action node, the base of the AI action nodes.
/// </summary>
public class AINodeAction : AINodeBase {
  /// <summary>
  /// Raw pointer for this class level; the base part holds the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINodeAction(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<AINodeAction> objPool = new Queue<AINodeAction>();
  public new static AINodeAction GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AINodeAction obj = objPool.Dequeue();
      obj.SetBaseHandle(swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AINodeAction(swigCPtr.Handle, cMemoryOwn);
  }

  public new static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public AINodeAction(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINodeAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Points this part, and its own base part, at the new native object of a derived wrapper reused from its pool.
  internal new void SetBaseHandle(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.SetBaseHandle(rogamelibsPINVOKE.AINodeAction_SWIGUpcast(cPtr));
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(AINodeAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINodeAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is the single field declared in AINodeBase, so clearing it here makes
        // base.Dispose only drop its handle, and the native object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINodeAction(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum SendTargetType {
    OneRole = 0,
    Team = 1,
    RolesInView = 2,
    AllRoleInScene = 3,
    DynamicFriend = 4,
    DynamicEnemy = 5
  }

  public AINodeAction() : this(rogamelibsPINVOKE.new_AINodeAction(), true) {
  }

}

}
