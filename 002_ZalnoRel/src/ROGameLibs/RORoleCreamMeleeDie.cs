/*
 * Wraps a native RORoleCreamMeleeDie object behind a HandleRef and exposes its role_uid and
 * start_time fields as properties that read and write straight through rogamelibsPINVOKE. The
 * swigCMemOwn flag decides whether this wrapper deletes the native object: ReturnPool and Dispose
 * delete only when it is set, then clear the handle so a repeat call skips the delete. ReturnPool
 * parks the emptied wrapper in a static queue shared by every instance of the class, and
 * GetFromPool later rebinds it to a new pointer. Until that rebinding the parked wrapper holds a
 * null handle, so its properties must not be used.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RORoleCreamMeleeDie : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RORoleCreamMeleeDie(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled instance is given the new pointer and ownership flag without running the constructor
  /// again, and the base class gets the upcast of the new pointer.
  /// </summary>
  static public RORoleCreamMeleeDie GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RORoleCreamMeleeDie inst = objPool.Dequeue();
      // The HandleRef is rebuilt around inst so that the reused wrapper, not the object inside the
      // caller's HandleRef, is kept alive during native calls.
      inst.swigCPtr = new HandleRef(inst, swigCPtr.Handle);
      inst.SetBaseHandle(rogamelibsPINVOKE.RORoleCreamMeleeDie_SWIGUpcast(swigCPtr.Handle));
      inst.swigCMemOwn = cMemoryOwn;
      return inst;
    }
    return new RORoleCreamMeleeDie(swigCPtr.Handle, cMemoryOwn);
  }

  static public void ClearPool() {
    while(objPool.Count > 0) {
      RORoleCreamMeleeDie inst = objPool.Dequeue();
      // ReturnPool already released the native object of each pooled instance, so Dispose here
      // mainly suppresses finalization and runs base.Dispose.
      inst.Dispose();
    }
  }

  public RORoleCreamMeleeDie(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RORoleCreamMeleeDie_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T inst = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return inst;
  }

  internal static HandleRef getCPtr(RORoleCreamMeleeDie obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RORoleCreamMeleeDie() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RORoleCreamMeleeDie(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<RORoleCreamMeleeDie> objPool = new Queue<RORoleCreamMeleeDie>();
  public RORoleCreamMeleeDie() : this(rogamelibsPINVOKE.new_RORoleCreamMeleeDie(), true) {
  }

  public ulong role_uid {
    set {
      rogamelibsPINVOKE.RORoleCreamMeleeDie_role_uid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RORoleCreamMeleeDie_role_uid_get(swigCPtr);
      return ret;
    } 
  }

  public uint start_time {
    set {
      rogamelibsPINVOKE.RORoleCreamMeleeDie_start_time_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RORoleCreamMeleeDie_start_time_get(swigCPtr);
      return ret;
    } 
  }

}

}
