/*
 * Wraps a native event-argument object with one 64-bit field, buff_uid_, which is read and written
 * by P/Invoke on swigCPtr. Wrappers are recycled through a private static queue: ReturnPool fills
 * it, GetFromPool takes from it and ClearPool empties it.
 */
namespace ROGameLibs {
using Protocol;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

public class ROBuffClearImmuneListArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    // Only an owned object is deleted. Clearing the flag first and zeroing the handle afterwards
    // keeps a later Dispose from deleting it again.
    if(swigCMemOwn){
    swigCMemOwn = false;
    rogamelibsPINVOKE.delete_ROBuffClearImmuneListArgs(swigCPtr);
  }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  // The static queue keeps the wrapper alive, so its finalizer does not run while it is pooled.
  objPool.Enqueue(this);
}

  /// <summary>
  /// A pooled wrapper gets its base handle set to the upcast of the new pointer, and this class's
  /// handle takes the new pointer.
  /// </summary>
  public static ROBuffClearImmuneListArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
  if(objPool.Count > 0){
    ROBuffClearImmuneListArgs curItem= objPool.Dequeue();
    curItem.swigCPtr = new HandleRef(curItem, swigCPtr.Handle);
    curItem.SetBaseHandle(rogamelibsPINVOKE.ROBuffClearImmuneListArgs_SWIGUpcast(swigCPtr.Handle));
    curItem.swigCMemOwn =  cMemoryOwn;
    return curItem;
  }
  return new ROBuffClearImmuneListArgs(swigCPtr.Handle, cMemoryOwn);
}

  public static void ClearPool(){
  while(objPool.Count > 0){
    var itemToDispose = objPool.Dequeue();
    // Queued wrappers already hold zero handles from ReturnPool, so Dispose deletes nothing native
    // and only runs the base Dispose.
    itemToDispose.Dispose();
  }
}

  public ROBuffClearImmuneListArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBuffClearImmuneListArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROBuffClearImmuneListArgs obj) {
    // A null wrapper yields a zero pointer, so native calls receive a null pointer and no
    // exception is thrown at this point.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBuffClearImmuneListArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBuffClearImmuneListArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // The owned object is already freed at this point, so the finalizer no longer needs to run.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object owned by this wrapper.
  /// </summary>
  public ROBuffClearImmuneListArgs() : this(rogamelibsPINVOKE.new_ROBuffClearImmuneListArgs(), true) {
  }

  public ulong buff_uid_ {
    set {
      rogamelibsPINVOKE.ROBuffClearImmuneListArgs_buff_uid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROBuffClearImmuneListArgs_buff_uid__get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<ROBuffClearImmuneListArgs> objPool = new Queue<ROBuffClearImmuneListArgs>();
}
}
