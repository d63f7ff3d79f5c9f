/*
 * Wraps a native event-argument object with one 64-bit field, buff_uuid_, which is read and
 * written by P/Invoke on swigCPtr. Wrappers are recycled through a private static queue:
 * ReturnPool fills it after freeing any owned native object, GetFromPool drains it, and ClearPool
 * disposes what remains.
 */
namespace ROGameLibs {
using Protocol;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

public class ROBuffClearVisibleListArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    // Only an owned native object is deleted. The flag is cleared before the delete so Dispose
    // cannot repeat it.
    if(swigCMemOwn){
    swigCMemOwn = false;
    rogamelibsPINVOKE.delete_ROBuffClearVisibleListArgs(swigCPtr);
  }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  // The wrapper stays reachable through the static queue, so it is not finalized while pooled.
  objPool.Enqueue(this);
}

  /// <summary>
  /// Reuse sets this class's handle and owner flag, and the ROEvent part gets the upcast of the new
  /// pointer.
  /// </summary>
  public static ROBuffClearVisibleListArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
  // A new wrapper is constructed only when the queue is empty.
  if(objPool.Count > 0){
    ROBuffClearVisibleListArgs curItem= objPool.Dequeue();
    curItem.swigCPtr = new HandleRef(curItem, swigCPtr.Handle);
    curItem.SetBaseHandle(rogamelibsPINVOKE.ROBuffClearVisibleListArgs_SWIGUpcast(swigCPtr.Handle));
    curItem.swigCMemOwn =  cMemoryOwn;
    return curItem;
  }
  return new ROBuffClearVisibleListArgs(swigCPtr.Handle, cMemoryOwn);
}

  public static void ClearPool(){
  while(objPool.Count > 0){
    var itemToDispose = objPool.Dequeue();
    // Only ReturnPool fills the queue and it zeroes each handle first, so Dispose frees nothing
    // native here.
    itemToDispose.Dispose();
  }
}

  public ROBuffClearVisibleListArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBuffClearVisibleListArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROBuffClearVisibleListArgs obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBuffClearVisibleListArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps concurrent Dispose calls from both deleting the owned object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBuffClearVisibleListArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object that this wrapper owns.
  /// </summary>
  public ROBuffClearVisibleListArgs() : this(rogamelibsPINVOKE.new_ROBuffClearVisibleListArgs(), true) {
  }

  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.ROBuffClearVisibleListArgs_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROBuffClearVisibleListArgs_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<ROBuffClearVisibleListArgs> objPool = new Queue<ROBuffClearVisibleListArgs>();
}
}
