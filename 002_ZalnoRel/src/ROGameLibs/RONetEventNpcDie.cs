/*
 * Exposes a native event with an integer id and a native set of 64-bit values, through
 * rogamelibsPINVOKE calls on the stored handle. Wrappers are pooled in a static per-type queue.
 * ReturnPool deletes an owned native object and queues the wrapper, GetFromPool rebinds a queued
 * wrapper to a new pointer and base pointer, and ClearPool disposes the rest. The finalizer and
 * Dispose share one path that deletes an owned object at most once.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventNpcDie : RONetEvent {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The native object is deleted only when owned, and the flag is cleared before the call so later
  /// teardown cannot repeat it. The zeroed wrapper is then queued unconditionally.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero)
    {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventNpcDie(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled wrapper gets the new derived handle, and the base class gets the upcast of it.
  /// </summary>
  public static RONetEventNpcDie GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var obj = objPool.Dequeue();

      obj.swigCPtr = new System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventNpcDie_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;

      return obj;
    }

    // No queued wrapper is available, so a new one is constructed, which runs the upcast for its
    // base.
    return new RONetEventNpcDie(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly System.Collections.Generic.Queue<RONetEventNpcDie> objPool = new System.Collections.Generic.Queue<RONetEventNpcDie>();

  /// <summary>
  /// The upcast pointer goes to the base with the same ownership flag, and the derived pointer is
  /// wrapped in a HandleRef that keeps this object alive during native calls.
  /// </summary>
  public RONetEventNpcDie(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventNpcDie_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.Runtime.InteropServices.HandleRef ptr = getCPtr(this);
    // Needs a (IntPtr, bool) constructor on T. The result shares the native pointer, and whether
    // it owns the pointer depends only on the argument.
    T rt = (T)Activator.CreateInstance(typeof(T), new object[] {ptr.Handle, cMemoryOwn});
    return rt;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventNpcDie obj) {
    // Null maps to a zero pointer so native calls get null rather than a managed exception.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventNpcDie() {
    Dispose();
  }

  public override void Dispose() {
    // Owner flag off, delete, then zero the handle, all under the instance lock. A repeated call
    // therefore reaches only SuppressFinalize and the base Dispose.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventNpcDie(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native object owned by this wrapper.
  /// </summary>
  public RONetEventNpcDie() : this(rogamelibsPINVOKE.new_RONetEventNpcDie(), true) {
  }

  public int npc_id {
    set {
      rogamelibsPINVOKE.RONetEventNpcDie_npc_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventNpcDie_npc_id_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__setT_unsigned_long_long_t escort_roles {
    set {
      // An error recorded by the native setter is rethrown here right after the call.
      rogamelibsPINVOKE.RONetEventNpcDie_escort_roles_set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read returns a new wrapper that owns its pointer, so disposing it deletes what the
      // native getter returned.
      SWIGTYPE_p_std__setT_unsigned_long_long_t ret = new SWIGTYPE_p_std__setT_unsigned_long_long_t(rogamelibsPINVOKE.RONetEventNpcDie_escort_roles_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
