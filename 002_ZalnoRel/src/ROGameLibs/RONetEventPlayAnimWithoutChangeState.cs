/*
 * Wraps a native event with an int id and a boolean flag, accessed through rogamelibsPINVOKE calls
 * on the stored handle. Wrappers go through a static per-type queue: ReturnPool deletes an owned
 * native object and enqueues, GetFromPool rebinds a queued wrapper to a new pointer and base
 * pointer or builds one, and ClearPool disposes what is left. Dispose and the finalizer share a
 * teardown that deletes an owned object at most once.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventPlayAnimWithoutChangeState : RONetEvent {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Deletes only when this wrapper owns the native object, clearing the flag first so no later
  /// path repeats the delete. The wrapper is queued after its handle is zeroed, whatever the
  /// outcome.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero)
    {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventPlayAnimWithoutChangeState(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// The base class handle is refreshed on reuse, so base members use the new pointer.
  /// </summary>
  public static RONetEventPlayAnimWithoutChangeState GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var obj = objPool.Dequeue();

      obj.swigCPtr = new System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventPlayAnimWithoutChangeState_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;

      return obj;
    }

    // If nothing is queued, the pointer constructor builds a wrapper and sets its base pointer by
    // upcast.
    return new RONetEventPlayAnimWithoutChangeState(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly System.Collections.Generic.Queue<RONetEventPlayAnimWithoutChangeState> objPool = new System.Collections.Generic.Queue<RONetEventPlayAnimWithoutChangeState>();

  /// <summary>
  /// The same input pointer feeds both the base, through the upcast, and the derived HandleRef.
  /// </summary>
  public RONetEventPlayAnimWithoutChangeState(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventPlayAnimWithoutChangeState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T needs a public (IntPtr, bool) constructor, or Activator throws. The new wrapper shares the
  /// pointer, and this wrapper keeps its own ownership.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.Runtime.InteropServices.HandleRef ptr = getCPtr(this);
    T rt = (T)Activator.CreateInstance(typeof(T), new object[] {ptr.Handle, cMemoryOwn});
    return rt;
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer instead of causing a NullReferenceException.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventPlayAnimWithoutChangeState obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventPlayAnimWithoutChangeState() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, the owner flag is cleared before delete and the handle zeroed afterwards, so
  /// only the first call frees native memory.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventPlayAnimWithoutChangeState(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it.
  /// </summary>
  public RONetEventPlayAnimWithoutChangeState() : this(rogamelibsPINVOKE.new_RONetEventPlayAnimWithoutChangeState(), true) {
  }

  public int action_id_ {
    set {
      rogamelibsPINVOKE.RONetEventPlayAnimWithoutChangeState_action_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventPlayAnimWithoutChangeState_action_id__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The bool is handed to the native setter as is.
  /// </summary>
  public bool can_not_interrupt_ {
    set {
      rogamelibsPINVOKE.RONetEventPlayAnimWithoutChangeState_can_not_interrupt__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventPlayAnimWithoutChangeState_can_not_interrupt__get(swigCPtr);
      return ret;
    } 
  }

}

}
