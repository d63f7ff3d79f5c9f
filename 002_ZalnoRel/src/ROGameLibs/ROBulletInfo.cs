/*
 * Wraps a native bullet-description record whose fields are read and written through properties,
 * each forwarding to rogamelibsPINVOKE with the wrapper's handle. GetFromPool reuses a queued
 * wrapper by swapping in a new handle and ownership flag. ReturnPool releases owned memory and
 * requeues the wrapper, and Dispose releases at most once. ROBullet.Init takes an instance of this
 * class as its description.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROBulletInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROBulletInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROBulletInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
    var temp = objPool.Dequeue();
    // Only the raw pointer is taken from the argument; the wrapper slot of the passed HandleRef is
    // replaced by the reused instance.
    temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.swigCMemOwn = cMemoryOwn;
    return temp;
    }
    return new ROBulletInfo(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
    objPool.Dequeue().Dispose();
    }
  }

  public ROBulletInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  private static readonly Queue<ROBulletInfo> objPool = new Queue<ROBulletInfo>();

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var p = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
    return t;
  }

  internal static HandleRef getCPtr(ROBulletInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBulletInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking this instance keeps two concurrent Dispose calls from both passing the handle check
    // and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBulletInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The parameterless constructor creates a new native record and owns it, so disposing this
  /// wrapper deletes it.
  /// </summary>
  public ROBulletInfo() : this(rogamelibsPINVOKE.new_ROBulletInfo(), true) {
  }

  public SWIGTYPE_p_PbLocal__ESkillBulletType type {
    set {
      rogamelibsPINVOKE.ROBulletInfo_type_set(swigCPtr, SWIGTYPE_p_PbLocal__ESkillBulletType.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each get builds a new owning wrapper over the returned pointer, so every value read here
      // is released when that wrapper is disposed.
      SWIGTYPE_p_PbLocal__ESkillBulletType ret = new SWIGTYPE_p_PbLocal__ESkillBulletType(rogamelibsPINVOKE.ROBulletInfo_type_get(swigCPtr), true);
      // A native error from the call above is rethrown here, after the wrapper has already been
      // built.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ROObject firer {
    set {
      rogamelibsPINVOKE.ROBulletInfo_firer_set(swigCPtr, ROObject.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROBulletInfo_firer_get(swigCPtr);
      // firer get returns a non-owning wrapper, or null when the stored pointer is zero; set
      // passes the given object's pointer, a zero pointer for null.
      ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
      return ret;
    } 
  }

  public ulong target_uuid {
    set {
      rogamelibsPINVOKE.ROBulletInfo_target_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROBulletInfo_target_uuid_get(swigCPtr);
    return ret;
    } 
  }

  public SWIGTYPE_p_ROGameLibs__ROSkill skill {
    set {
      rogamelibsPINVOKE.ROBulletInfo_skill_set(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSkill.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROBulletInfo_skill_get(swigCPtr);
      // skill follows the same rule as firer: non-owning on get, null for a zero pointer.
      SWIGTYPE_p_ROGameLibs__ROSkill ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkill(cPtr, false);
      return ret;
    } 
  }

  public int trigger_times {
    set {
      rogamelibsPINVOKE.ROBulletInfo_trigger_times_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROBulletInfo_trigger_times_get(swigCPtr);
    return ret;
    } 
  }

}

}
