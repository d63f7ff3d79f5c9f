/*
 * Wraps a native RORoleSceneChangeActionArgs object derived from ROEvent, exposing role_uuid_ and
 * is_leave_scene_ as properties that read and write the native fields directly. The wrapper stores
 * the pointer for field access and passes its upcast to the base class. ReturnPool, GetFromPool
 * and ClearPool recycle wrappers through one static queue, and swigCMemOwn decides whether
 * releasing a wrapper also deletes the native object.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RORoleSceneChangeActionArgs : ROEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Example: a wrapper made with the default constructor owns its object, so this call deletes it,
  /// clears swigCMemOwn and the handle, and queues the wrapper; a later GetFromPool(p, false)
  /// returns this same instance bound to p without ownership.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RORoleSceneChangeActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  static public RORoleSceneChangeActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RORoleSceneChangeActionArgs inst = objPool.Dequeue();
      inst.swigCPtr = new HandleRef(inst, swigCPtr.Handle);
      inst.SetBaseHandle(rogamelibsPINVOKE.RORoleSceneChangeActionArgs_SWIGUpcast(swigCPtr.Handle));
      inst.swigCMemOwn = cMemoryOwn;
      return inst;
    }
    return new RORoleSceneChangeActionArgs(swigCPtr.Handle, cMemoryOwn);
  }

  static public void ClearPool() {
    while(objPool.Count > 0) {
      RORoleSceneChangeActionArgs inst = objPool.Dequeue();
      inst.Dispose();
    }
  }

  public RORoleSceneChangeActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RORoleSceneChangeActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }
  /// <summary>
  /// T needs a public constructor taking (IntPtr, bool), or Activator.CreateInstance throws at run
  /// time; the new wrapper shares this pointer and takes the ownership flag the caller passes.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T inst = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return inst;
  }

  internal static HandleRef getCPtr(RORoleSceneChangeActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RORoleSceneChangeActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RORoleSceneChangeActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<RORoleSceneChangeActionArgs> objPool = new Queue<RORoleSceneChangeActionArgs>();
  public RORoleSceneChangeActionArgs() : this(rogamelibsPINVOKE.new_RORoleSceneChangeActionArgs(), true) {
  }

  public ulong role_uuid_ {
    set {
      rogamelibsPINVOKE.RORoleSceneChangeActionArgs_role_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RORoleSceneChangeActionArgs_role_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public bool is_leave_scene_ {
    set {
      rogamelibsPINVOKE.RORoleSceneChangeActionArgs_is_leave_scene__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RORoleSceneChangeActionArgs_is_leave_scene__get(swigCPtr);
      return ret;
    } 
  }

}

}
