/*
 * Holds one native node pointer and an ownership flag, and forwards update, shared-data, argument
 * and copy calls to native functions through that pointer. Derived wrappers chain their
 * constructors and Dispose down to this class, and every level shares the ownership flag declared
 * here. A static queue per class lets wrappers be returned and reused instead of reallocated.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native behaviour-tree node; the node classes override its update, argument and copy entry points.
/// </summary>
public class AINodeBase : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or ReturnPool deletes the native object; the flag is cleared before the
  /// delete, so a second call only resets the handle.
  /// </summary>
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINodeBase(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<AINodeBase> objPool = new Queue<AINodeBase>();
  /// <summary>
  /// Reuses the oldest parked wrapper if the queue has one, or else allocates a new one; either way
  /// the wrapper takes the caller's ownership choice.
  /// </summary>
  public static AINodeBase GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AINodeBase obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AINodeBase(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public AINodeBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Points this part at the new native object of a derived wrapper reused from its pool.
  internal void SetBaseHandle(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Re-wraps the same pointer in T through a public (IntPtr, bool) constructor; the new wrapper
  /// has its own ownership flag, and this wrapper's flag is unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(AINodeBase obj) {
    // A null wrapper maps to IntPtr.Zero, so passing null to any native call sends a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINodeBase() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINodeBase(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINodeBase_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public void SetShareData(SharedData shared_data) {
    rogamelibsPINVOKE.AINodeBase_SetShareData(swigCPtr, SharedData.getCPtr(shared_data));
  }

  public virtual bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINodeBase_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public virtual bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINodeBase_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The clone is wrapped without ownership, so disposing the returned wrapper leaves the native
  /// clone alive; a zero pointer yields null.
  /// </summary>
  public virtual AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINodeBase_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  public AINodeBase() : this(rogamelibsPINVOKE.new_AINodeBase(), true) {
  }

}

}
