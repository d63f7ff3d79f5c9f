/*
 * Wraps a native event-argument object with one 64-bit field, buff_uuid_, which is read and
 * written through P/Invoke on swigCPtr. ReturnPool deletes the native object if this wrapper owns
 * it, zeroes the handle and puts the wrapper in a private static queue. GetFromPool takes from
 * that queue before building anything new, and ClearPool disposes whatever is left.
 */
namespace ROGameLibs {
using Protocol;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

public class ROBuffClearReleaseSkillInAbnormalStateListArgs : ROEvent {
  /// <summary>
  /// Pointer to the native object as this type. The ROEvent base receives the upcast of the same
  /// pointer whenever this one is set.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    // An unowned native object is left for its owner to free. The handle is dropped either way
    // before the wrapper is queued.
    if(swigCMemOwn){
    swigCMemOwn = false;
    rogamelibsPINVOKE.delete_ROBuffClearReleaseSkillInAbnormalStateListArgs(swigCPtr);
  }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}

  /// <summary>
  /// Hands out a queued wrapper when there is one. The base gets the upcast of the new handle.
  /// </summary>
  public static ROBuffClearReleaseSkillInAbnormalStateListArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
  if(objPool.Count > 0){
    ROBuffClearReleaseSkillInAbnormalStateListArgs curItem= objPool.Dequeue();
    curItem.swigCPtr = new HandleRef(curItem, swigCPtr.Handle);
    curItem.SetBaseHandle(rogamelibsPINVOKE.ROBuffClearReleaseSkillInAbnormalStateListArgs_SWIGUpcast(swigCPtr.Handle));
    // The owner flag comes from the caller, so a reused wrapper frees the new object on its next
    // ReturnPool or Dispose only if it was given ownership here.
    curItem.swigCMemOwn =  cMemoryOwn;
    return curItem;
  }
  return new ROBuffClearReleaseSkillInAbnormalStateListArgs(swigCPtr.Handle, cMemoryOwn);
}

  public static void ClearPool(){
  while(objPool.Count > 0){
    var itemToDispose = objPool.Dequeue();
    // Only ReturnPool fills the queue and it zeroes each handle first, so this deletes no native
    // memory.
    itemToDispose.Dispose();
  }
}

  public ROBuffClearReleaseSkillInAbnormalStateListArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBuffClearReleaseSkillInAbnormalStateListArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // A new T wraps the same native pointer through a constructor taking (IntPtr, bool). This
    // wrapper's owner flag is not changed.
    T ret = (T) Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }

  internal static HandleRef getCPtr(ROBuffClearReleaseSkillInAbnormalStateListArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBuffClearReleaseSkillInAbnormalStateListArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBuffClearReleaseSkillInAbnormalStateListArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it.
  /// </summary>
  public ROBuffClearReleaseSkillInAbnormalStateListArgs() : this(rogamelibsPINVOKE.new_ROBuffClearReleaseSkillInAbnormalStateListArgs(), true) {
  }

  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.ROBuffClearReleaseSkillInAbnormalStateListArgs_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROBuffClearReleaseSkillInAbnormalStateListArgs_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<ROBuffClearReleaseSkillInAbnormalStateListArgs> objPool = new Queue<ROBuffClearReleaseSkillInAbnormalStateListArgs>();
}
}
