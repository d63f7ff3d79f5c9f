/*
 * Wraps a native event carrying a client's skill-fire request, layered on ROEvent with one pointer
 * per level. GetFromPool and the constructor set both the derived handle and, through
 * ROClientFireSkillArgs_SWIGUpcast, the base handle. Dispose and ReturnPool release this level
 * through delete_ROClientFireSkillArgs, and Dispose then disposes the base. Properties read and
 * write the skill id, target id, cast point, skill uuid and revive-item flag directly on the
 * native object.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROClientFireSkillArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    // ReturnPool does not call base.Dispose, so only this level's release step runs before the
    // wrapper is queued.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROClientFireSkillArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROClientFireSkillArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
    var temp = objPool.Dequeue();
    temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
    // Without this, the reused wrapper's base part would keep the handle of the object it wrapped
    // before.
    temp.SetBaseHandle(rogamelibsPINVOKE.ROClientFireSkillArgs_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
    return temp;
    }
    return new ROClientFireSkillArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
    objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base is built first from the upcast pointer; the derived handle is set afterward from the
  /// raw one.
  /// </summary>
  public ROClientFireSkillArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROClientFireSkillArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  private static readonly Queue<ROClientFireSkillArgs> objPool = new Queue<ROClientFireSkillArgs>();

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var p = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
    return t;
  }

  internal static HandleRef getCPtr(ROClientFireSkillArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROClientFireSkillArgs() {
    // The finalizer reaches the same Dispose, so an undisposed wrapper still releases an owned
    // object when it is collected.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROClientFireSkillArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROClientFireSkillArgs() : this(rogamelibsPINVOKE.new_ROClientFireSkillArgs(), true) {
  }

  public int skill_id_ {
    set {
      rogamelibsPINVOKE.ROClientFireSkillArgs_skill_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROClientFireSkillArgs_skill_id__get(swigCPtr);
    return ret;
    } 
  }

  public ulong target_ {
    set {
      rogamelibsPINVOKE.ROClientFireSkillArgs_target__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROClientFireSkillArgs_target__get(swigCPtr);
    return ret;
    } 
  }

  public Vector3 cast_point_ {
    set {
      rogamelibsPINVOKE.ROClientFireSkillArgs_cast_point__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROClientFireSkillArgs_cast_point__get(swigCPtr);
      // cast_point_ returns a non-owning Vector3 over the native field, or null for a zero
      // pointer; set passes the Vector3's pointer to the native side.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public ulong skill_uuid_ {
    set {
      rogamelibsPINVOKE.ROClientFireSkillArgs_skill_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROClientFireSkillArgs_skill_uuid__get(swigCPtr);
    return ret;
    } 
  }

  public bool is_revive_item_skill_ {
    set {
      rogamelibsPINVOKE.ROClientFireSkillArgs_is_revive_item_skill__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROClientFireSkillArgs_is_revive_item_skill__get(swigCPtr);
    return ret;
    } 
  }

}

}
