/*
 * Wraps a native skill record with an id, a level, an effect id, a passive flag and a count; each
 * property is a direct native get or set. It has no base class, so one handle and one ownership
 * flag cover it. A static queue lets wrappers be recycled: ReturnPool frees an owned record and
 * parks the wrapper, GetFromPool rebinds a parked one to a new pointer or builds a new wrapper,
 * and ClearPool disposes what is parked.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class SkillInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private static readonly Queue<SkillInfo> objPool = new Queue<SkillInfo>();
  /// <summary>
  /// The record is deleted only when owned; a borrowed pointer is dropped with no native call.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle!= IntPtr.Zero){
      if(swigCMemOwn){
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_SkillInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static SkillInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count>0){
      SkillInfo r = objPool.Dequeue();
      r.swigCPtr = new HandleRef(r, swigCPtr.Handle);
      r.swigCMemOwn = cMemoryOwn;
      return r;
    }
    else
      return new SkillInfo(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn decides whether Dispose or the finalizer deletes it.
  /// </summary>
  public SkillInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] {ptr, cMemoryOwn});
    return ret;
  }

  /// <summary>
  /// Null maps to a zero pointer for native calls.
  /// </summary>
  internal static HandleRef getCPtr(SkillInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SkillInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle!= IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SkillInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint skill_id {
    set {
      rogamelibsPINVOKE.SkillInfo_skill_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SkillInfo_skill_id_get(swigCPtr);
      return ret;
    } 
  }

  public uint skill_level {
    set {
      rogamelibsPINVOKE.SkillInfo_skill_level_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SkillInfo_skill_level_get(swigCPtr);
      return ret;
    } 
  }

  public int skill_effect_id {
    set {
      rogamelibsPINVOKE.SkillInfo_skill_effect_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.SkillInfo_skill_effect_id_get(swigCPtr);
      return ret;
    } 
  }

  public bool is_passive_skill {
    set {
      rogamelibsPINVOKE.SkillInfo_is_passive_skill_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.SkillInfo_is_passive_skill_get(swigCPtr);
      return ret;
    } 
  }

  public int cnt {
    set {
      rogamelibsPINVOKE.SkillInfo_cnt_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.SkillInfo_cnt_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// There are two native constructors, the empty one and one seeded with id and level; the wrapper
  /// owns what either creates.
  /// </summary>
  public SkillInfo() : this(rogamelibsPINVOKE.new_SkillInfo__SWIG_0(), true) {
  }

  public SkillInfo(uint init_skill_id, uint init_skill_level) : this(rogamelibsPINVOKE.new_SkillInfo__SWIG_1(init_skill_id, init_skill_level), true) {
  }

  /// <summary>
  /// Parked wrappers hold zero handles, so disposing them makes no native call and only suppresses
  /// finalization.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count>0){
      objPool.Dequeue().Dispose();
    }
  }

}

}
