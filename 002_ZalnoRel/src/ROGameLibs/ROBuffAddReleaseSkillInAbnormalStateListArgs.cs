/*
 * Wraps a native event-argument object holding a buff id, a skill type and a set of unsigned ints.
 * Each field is read and written by a P/Invoke call on the pointer in swigCPtr. Wrappers are
 * recycled through a private static queue. ReturnPool frees an owned native object, zeroes the
 * handle and queues the wrapper. GetFromPool rebinds a queued wrapper to a new pointer, or builds
 * a new one if none is queued, and ClearPool disposes whatever is still queued.
 */
namespace ROGameLibs {
using Protocol;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

public class ROBuffAddReleaseSkillInAbnormalStateListArgs : ROEvent {
  /// <summary>
  /// Pointer to the native object as this derived type. The ROEvent base holds the upcast of the
  /// same pointer, and both the constructor and GetFromPool set the two together.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool(){
  // A zero handle means the native object is already released, so only the enqueue runs. A pointer
  // this wrapper does not own is dropped without being deleted.
  if(swigCPtr.Handle != IntPtr.Zero){
    if(swigCMemOwn){
    swigCMemOwn = false;
    rogamelibsPINVOKE.delete_ROBuffAddReleaseSkillInAbnormalStateListArgs(swigCPtr);
  }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  // The static queue keeps the wrapper reachable, so its finalizer cannot run while it waits for
  // reuse.
  objPool.Enqueue(this);
}

  /// <summary>
  /// A reused item gets the new handle and ownership flag, and the handle held by the ROEvent base
  /// is set to the upcast of the new one.
  /// </summary>
  public static ROBuffAddReleaseSkillInAbnormalStateListArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
  if(objPool.Count > 0){
    ROBuffAddReleaseSkillInAbnormalStateListArgs curItem= objPool.Dequeue();
    curItem.swigCPtr = new HandleRef(curItem, swigCPtr.Handle);
    curItem.SetBaseHandle(rogamelibsPINVOKE.ROBuffAddReleaseSkillInAbnormalStateListArgs_SWIGUpcast(swigCPtr.Handle));
    curItem.swigCMemOwn =  cMemoryOwn;
    return curItem;
  }
  return new ROBuffAddReleaseSkillInAbnormalStateListArgs(swigCPtr.Handle, cMemoryOwn);
}

  public static void ClearPool(){
  // Only ReturnPool fills the queue, and it zeroes each handle first. Dispose here therefore
  // deletes no native memory; it only suppresses finalization and runs the base Dispose.
  while(objPool.Count > 0){
    var itemToDispose = objPool.Dequeue();
    itemToDispose.Dispose();
  }
}

  public ROBuffAddReleaseSkillInAbnormalStateListArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBuffAddReleaseSkillInAbnormalStateListArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // Builds a T over the same native pointer through a constructor taking (IntPtr, bool). This
    // wrapper's own owner flag is left unchanged, and Activator throws if T has no such
    // constructor.
    T ret = (T) Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }

  internal static HandleRef getCPtr(ROBuffAddReleaseSkillInAbnormalStateListArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBuffAddReleaseSkillInAbnormalStateListArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBuffAddReleaseSkillInAbnormalStateListArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROBuffAddReleaseSkillInAbnormalStateListArgs() : this(rogamelibsPINVOKE.new_ROBuffAddReleaseSkillInAbnormalStateListArgs(), true) {
  }

  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.ROBuffAddReleaseSkillInAbnormalStateListArgs_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROBuffAddReleaseSkillInAbnormalStateListArgs_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public int skill_type {
    set {
      rogamelibsPINVOKE.ROBuffAddReleaseSkillInAbnormalStateListArgs_skill_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROBuffAddReleaseSkillInAbnormalStateListArgs_skill_type_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__setT_unsigned_int_t immune_list {
    set {
      rogamelibsPINVOKE.ROBuffAddReleaseSkillInAbnormalStateListArgs_immune_list_set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_int_t.getCPtr(value));
      // A native failure is recorded as a pending exception, so it is checked and rethrown here
      // after the call returns.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The returned set wrapper is created as owner of the pointer it is given.
      SWIGTYPE_p_std__setT_unsigned_int_t ret = new SWIGTYPE_p_std__setT_unsigned_int_t(rogamelibsPINVOKE.ROBuffAddReleaseSkillInAbnormalStateListArgs_immune_list_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private static readonly Queue<ROBuffAddReleaseSkillInAbnormalStateListArgs> objPool = new Queue<ROBuffAddReleaseSkillInAbnormalStateListArgs>();
}
}
