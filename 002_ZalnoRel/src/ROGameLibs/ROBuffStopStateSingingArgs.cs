/*
 * Wraps a native event-argument object that adds no fields of its own, so it only manages the
 * native object's lifetime. A wrapper is handed out by GetFromPool or a constructor and returned
 * with ReturnPool. ReturnPool deletes the native object only when this wrapper owns it. ClearPool
 * disposes the queued wrappers.
 */
namespace ROGameLibs {
using Protocol;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

public class ROBuffStopStateSingingArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    // Clearing the owner flag before the delete, and zeroing the handle after it, keeps a later
    // Dispose from freeing the object twice.
    if(swigCMemOwn){
    swigCMemOwn = false;
    rogamelibsPINVOKE.delete_ROBuffStopStateSingingArgs(swigCPtr);
  }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}

  /// <summary>
  /// A reused wrapper gets the new handle and owner flag, and the base part is pointed at the same
  /// object.
  /// </summary>
  public static ROBuffStopStateSingingArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
  // A queued wrapper is reused first; a new one is built only when the queue is empty.
  if(objPool.Count > 0){
    ROBuffStopStateSingingArgs curItem= objPool.Dequeue();
    curItem.swigCPtr = new HandleRef(curItem, swigCPtr.Handle);
    curItem.SetBaseHandle(rogamelibsPINVOKE.ROBuffStopStateSingingArgs_SWIGUpcast(swigCPtr.Handle));
    curItem.swigCMemOwn =  cMemoryOwn;
    return curItem;
  }
  return new ROBuffStopStateSingingArgs(swigCPtr.Handle, cMemoryOwn);
}

  public static void ClearPool(){
  while(objPool.Count > 0){
    var itemToDispose = objPool.Dequeue();
    // Only ReturnPool fills the queue and it zeroes each handle first, so disposing here frees no
    // native memory.
    itemToDispose.Dispose();
  }
}

  public ROBuffStopStateSingingArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBuffStopStateSingingArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // A new T wraps the same native pointer through a constructor taking (IntPtr, bool), and this
    // wrapper keeps its owner flag.
    T ret = (T) Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }

  internal static HandleRef getCPtr(ROBuffStopStateSingingArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBuffStopStateSingingArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBuffStopStateSingingArgs(swigCPtr);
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
  public ROBuffStopStateSingingArgs() : this(rogamelibsPINVOKE.new_ROBuffStopStateSingingArgs(), true) {
  }

  private static readonly Queue<ROBuffStopStateSingingArgs> objPool = new Queue<ROBuffStopStateSingingArgs>();
}
}
