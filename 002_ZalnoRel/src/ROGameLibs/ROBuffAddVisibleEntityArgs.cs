/*
 * Wraps a native event-argument object holding two 64-bit ids, buff_uuid_ and entity_id_, each
 * read and written through P/Invoke on swigCPtr. A wrapper comes from GetFromPool or a constructor
 * and goes back with ReturnPool, which deletes the native object only if this wrapper owns it.
 * ClearPool or Dispose then releases it for good.
 */
namespace ROGameLibs {
using Protocol;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

public class ROBuffAddVisibleEntityArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    // A native object this wrapper does not own is not deleted. Only the handle is dropped before
    // the wrapper is queued.
    if(swigCMemOwn){
    swigCMemOwn = false;
    rogamelibsPINVOKE.delete_ROBuffAddVisibleEntityArgs(swigCPtr);
  }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}

  /// <summary>
  /// Reuse swaps in a new handle and owner flag without rebuilding the base part, whose handle is
  /// set to the upcast of the new one.
  /// </summary>
  public static ROBuffAddVisibleEntityArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
  // A queued wrapper is reused first; a new one is built only when the queue is empty.
  if(objPool.Count > 0){
    ROBuffAddVisibleEntityArgs curItem= objPool.Dequeue();
    curItem.swigCPtr = new HandleRef(curItem, swigCPtr.Handle);
    curItem.SetBaseHandle(rogamelibsPINVOKE.ROBuffAddVisibleEntityArgs_SWIGUpcast(swigCPtr.Handle));
    curItem.swigCMemOwn =  cMemoryOwn;
    return curItem;
  }
  return new ROBuffAddVisibleEntityArgs(swigCPtr.Handle, cMemoryOwn);
}

  public static void ClearPool(){
  while(objPool.Count > 0){
    var itemToDispose = objPool.Dequeue();
    // Only ReturnPool fills the queue and it zeroes each handle first, so disposing here frees no
    // native memory.
    itemToDispose.Dispose();
  }
}

  public ROBuffAddVisibleEntityArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBuffAddVisibleEntityArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // Builds a T over the same pointer through a constructor taking (IntPtr, bool). This wrapper
    // keeps its own owner flag.
    T ret = (T) Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }

  internal static HandleRef getCPtr(ROBuffAddVisibleEntityArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBuffAddVisibleEntityArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Locking the wrapper stops two callers, such as the finalizer and an explicit call, from both
    // seeing the owner flag set and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBuffAddVisibleEntityArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native object that this wrapper owns.
  /// </summary>
  public ROBuffAddVisibleEntityArgs() : this(rogamelibsPINVOKE.new_ROBuffAddVisibleEntityArgs(), true) {
  }

  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.ROBuffAddVisibleEntityArgs_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROBuffAddVisibleEntityArgs_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong entity_id_ {
    set {
      rogamelibsPINVOKE.ROBuffAddVisibleEntityArgs_entity_id__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROBuffAddVisibleEntityArgs_entity_id__get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<ROBuffAddVisibleEntityArgs> objPool = new Queue<ROBuffAddVisibleEntityArgs>();
}
}
