/*
 * Gives managed access to a native broadcast event that has five integer fields; each property
 * calls straight into rogamelibsPINVOKE with the stored handle. Instances are reused through a
 * static per-type queue. ReturnPool frees an owned native object before queuing the wrapper, and
 * GetFromPool rebinds a queued wrapper to a new pointer together with its base pointer and
 * ownership flag. Dispose and the finalizer share one teardown path that deletes at most once.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventMonsterOutward : RONetEventBroadcast {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Only an owning wrapper deletes the native object. Clearing the flag before the call means a
  /// later Dispose sees nothing to delete. The wrapper is queued even if its handle was already
  /// zero.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero)
    {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventMonsterOutward(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper's base handle is updated, so base class members see the new pointer.
  /// </summary>
  public static RONetEventMonsterOutward GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var obj = objPool.Dequeue();

      obj.swigCPtr = new System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventMonsterOutward_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;

      return obj;
    }

    // With an empty queue, the constructor performs both the upcast and the HandleRef setup for a
    // new wrapper.
    return new RONetEventMonsterOutward(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly System.Collections.Generic.Queue<RONetEventMonsterOutward> objPool = new System.Collections.Generic.Queue<RONetEventMonsterOutward>();

  /// <summary>
  /// The base receives the upcast pointer and the same ownership flag, and this class keeps the
  /// derived pointer in its own HandleRef.
  /// </summary>
  public RONetEventMonsterOutward(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventMonsterOutward_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.Runtime.InteropServices.HandleRef ptr = getCPtr(this);
    // T must have a public (IntPtr, bool) constructor or Activator throws. Both wrappers then
    // refer to one native object, and ownership follows the caller's argument only.
    T rt = (T)Activator.CreateInstance(typeof(T), new object[] {ptr.Handle, cMemoryOwn});
    return rt;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventMonsterOutward obj) {
    // A null argument turns into a zero pointer, so it can be passed to native calls without
    // dereferencing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventMonsterOutward() {
    Dispose();
  }

  public override void Dispose() {
    // Under the instance lock, the owner flag is turned off before the delete and the handle is
    // then zeroed, so repeated calls do nothing natively before reaching base.Dispose.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventMonsterOutward(swigCPtr);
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
  public RONetEventMonsterOutward() : this(rogamelibsPINVOKE.new_RONetEventMonsterOutward(), true) {
  }

  public int orn_head_ {
    set {
      // The value is passed to native code unchecked; any int is accepted here.
      rogamelibsPINVOKE.RONetEventMonsterOutward_orn_head__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventMonsterOutward_orn_head__get(swigCPtr);
      return ret;
    } 
  }

  public int orn_face_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterOutward_orn_face__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventMonsterOutward_orn_face__get(swigCPtr);
      return ret;
    } 
  }

  public int orn_mouth_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterOutward_orn_mouth__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventMonsterOutward_orn_mouth__get(swigCPtr);
      return ret;
    } 
  }

  public int orn_back_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterOutward_orn_back__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventMonsterOutward_orn_back__get(swigCPtr);
      return ret;
    } 
  }

  public int orn_tail_ {
    set {
      rogamelibsPINVOKE.RONetEventMonsterOutward_orn_tail__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventMonsterOutward_orn_tail__get(swigCPtr);
      return ret;
    } 
  }

}

}
