/*
 * Wraps a native PVP update holding dead_id, killer_id and a native set in assist_list, reached
 * through its own pointer and an upcast pointer in ROEvent. A static queue recycles wrappers.
 * ReturnPool deletes an owned native object and queues the wrapper. GetFromPool rebinds a queued
 * wrapper to a new pointer and ownership flag, or builds a new one when the queue is empty. Calls
 * that pass the set wrapper check for a pending native exception and rethrow it.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROPVPBattleUpdatePVPArgs : ROEvent {
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROPVPBattleUpdatePVPArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// The HandleRef argument contributes only its raw pointer, and its wrapper reference is dropped.
  /// </summary>
  public static ROPVPBattleUpdatePVPArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var _o = objPool.Dequeue();
      // The derived handle is swapped on reuse, and the ROEvent handle refers to the new native
      // object too.
      _o.swigCPtr = new HandleRef(_o, swigCPtr.Handle);
      _o.SetBaseHandle(rogamelibsPINVOKE.ROPVPBattleUpdatePVPArgs_SWIGUpcast(swigCPtr.Handle));
      _o.swigCMemOwn = cMemoryOwn;
      return _o;
    }
    else
      return new ROPVPBattleUpdatePVPArgs(swigCPtr.Handle,cMemoryOwn);
  }
  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
  public ROPVPBattleUpdatePVPArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROPVPBattleUpdatePVPArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
        IntPtr cPtr = ROPVPBattleUpdatePVPArgs.getCPtr(this).Handle;
        T o = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return o;
  }

  internal static HandleRef getCPtr(ROPVPBattleUpdatePVPArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROPVPBattleUpdatePVPArgs() {
    Dispose();
  }

  /// <summary>
  /// Runs under lock(this) because the finalizer also calls Dispose; after deleting, the handle
  /// becomes NULL_HANDLEREF, so a second call skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROPVPBattleUpdatePVPArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The assist set is passed by its native pointer, and a pending native exception from the
  /// constructor call is rethrown from the constructor body.
  /// </summary>
  public ROPVPBattleUpdatePVPArgs(ulong dead, ulong killer, SWIGTYPE_p_std__setT_unsigned_long_long_t assist) : this(rogamelibsPINVOKE.new_ROPVPBattleUpdatePVPArgs(dead, killer, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(assist)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong dead_id {
    set {
      rogamelibsPINVOKE.ROPVPBattleUpdatePVPArgs_dead_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROPVPBattleUpdatePVPArgs_dead_id_get(swigCPtr);
      return ret;
    } 
  }

  public ulong killer_id {
    set {
      rogamelibsPINVOKE.ROPVPBattleUpdatePVPArgs_killer_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROPVPBattleUpdatePVPArgs_killer_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each get wraps the returned pointer as an owning set wrapper, and each set passes the value's
  /// pointer through getCPtr; both rethrow a pending native exception.
  /// </summary>
  public SWIGTYPE_p_std__setT_unsigned_long_long_t assist_list {
    set {
      rogamelibsPINVOKE.ROPVPBattleUpdatePVPArgs_assist_list_set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_std__setT_unsigned_long_long_t ret = new SWIGTYPE_p_std__setT_unsigned_long_long_t(rogamelibsPINVOKE.ROPVPBattleUpdatePVPArgs_assist_list_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

    private static readonly System.Collections.Generic.Queue<ROPVPBattleUpdatePVPArgs> objPool =
        new System.Collections.Generic.Queue<ROPVPBattleUpdatePVPArgs>();
}

}
