/*
 * Wraps a native action-argument object that derives from ROAttackActionArgs and adds three bool
 * fields, each read and written by a P/Invoke call on swigCPtr. ReturnPool frees an owned native
 * object, zeroes the handle and queues the wrapper in a private static queue. GetFromPool rebinds
 * a queued wrapper to a new pointer or builds a new one, and ClearPool disposes whatever is
 * queued.
 */
namespace ROGameLibs {
using Protocol;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

public class ROBuffAddSkillActionArgs : ROAttackActionArgs {
  /// <summary>
  /// Pointer to the native object as this type. The constructor and GetFromPool give the
  /// ROAttackActionArgs base the upcast of this same pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    // The flag is cleared before the delete, and the handle is zeroed after it, so a later Dispose
    // or ClearPool will not delete the object a second time.
    if(swigCMemOwn){
    swigCMemOwn = false;
    rogamelibsPINVOKE.delete_ROBuffAddSkillActionArgs(swigCPtr);
  }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}

  /// <summary>
  /// The base class handle is set to the upcast of the new pointer, and this class's handle is
  /// replaced on reuse too.
  /// </summary>
  public static ROBuffAddSkillActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
  if(objPool.Count > 0){
    ROBuffAddSkillActionArgs curItem= objPool.Dequeue();
    curItem.swigCPtr = new HandleRef(curItem, swigCPtr.Handle);
    curItem.SetBaseHandle(rogamelibsPINVOKE.ROBuffAddSkillActionArgs_SWIGUpcast(swigCPtr.Handle));
    curItem.swigCMemOwn =  cMemoryOwn;
    return curItem;
  }
  // The constructor is used only when the queue is empty, so the caller always gets a wrapper
  // back.
  return new ROBuffAddSkillActionArgs(swigCPtr.Handle, cMemoryOwn);
}

  public static void ClearPool(){
  while(objPool.Count > 0){
    var itemToDispose = objPool.Dequeue();
    // Queued wrappers already hold zero handles, so this frees no native memory. It only
    // suppresses finalization and runs the base Dispose.
    itemToDispose.Dispose();
  }
}

  public ROBuffAddSkillActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBuffAddSkillActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T) Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }

  internal static HandleRef getCPtr(ROBuffAddSkillActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBuffAddSkillActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBuffAddSkillActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The event type enum is passed to the native constructor as its int value, and this wrapper
  /// owns the new object.
  /// </summary>
  public ROBuffAddSkillActionArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_ROBuffAddSkillActionArgs((int)type), true) {
  }

  public bool use_anim_ {
    set {
      rogamelibsPINVOKE.ROBuffAddSkillActionArgs_use_anim__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROBuffAddSkillActionArgs_use_anim__get(swigCPtr);
      return ret;
    } 
  }

  public bool force_ {
    set {
      rogamelibsPINVOKE.ROBuffAddSkillActionArgs_force__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROBuffAddSkillActionArgs_force__get(swigCPtr);
      return ret;
    } 
  }

  public bool not_raplace_self_ {
    set {
      rogamelibsPINVOKE.ROBuffAddSkillActionArgs_not_raplace_self__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROBuffAddSkillActionArgs_not_raplace_self__get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<ROBuffAddSkillActionArgs> objPool = new Queue<ROBuffAddSkillActionArgs>();
}
}
