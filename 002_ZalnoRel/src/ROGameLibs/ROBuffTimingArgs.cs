/*
 * Wraps a native buff-timing argument object that carries a Lua info field and can have its event
 * type changed or be reset through native calls. Wrappers are recycled through a private static
 * queue. ReturnPool frees an owned native object and queues the wrapper, GetFromPool reuses a
 * queued wrapper or builds a new one, and ClearPool disposes what remains.
 */
namespace ROGameLibs {
using Protocol;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

public class ROBuffTimingArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    // Only an owned object is deleted. The flag is cleared before the delete and the handle zeroed
    // after it, so a later Dispose does nothing native.
    if(swigCMemOwn){
    swigCMemOwn = false;
    rogamelibsPINVOKE.delete_ROBuffTimingArgs(swigCPtr);
  }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}

  /// <summary>
  /// The base part gets the upcast of the new handle when a wrapper is reused.
  /// </summary>
  public static ROBuffTimingArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
  // A new wrapper is built only when the queue is empty.
  if(objPool.Count > 0){
    ROBuffTimingArgs curItem= objPool.Dequeue();
    curItem.swigCPtr = new HandleRef(curItem, swigCPtr.Handle);
    curItem.SetBaseHandle(rogamelibsPINVOKE.ROBuffTimingArgs_SWIGUpcast(swigCPtr.Handle));
    curItem.swigCMemOwn =  cMemoryOwn;
    return curItem;
  }
  return new ROBuffTimingArgs(swigCPtr.Handle, cMemoryOwn);
}

  public static void ClearPool(){
  while(objPool.Count > 0){
    var itemToDispose = objPool.Dequeue();
    // Queued wrappers hold zero handles from ReturnPool, so this frees no native memory.
    itemToDispose.Dispose();
  }
}

  public ROBuffTimingArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBuffTimingArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROBuffTimingArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBuffTimingArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBuffTimingArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Calls the native constructor that takes no arguments; the other constructor below passes an
  /// event type instead. This wrapper owns the result.
  /// </summary>
  public ROBuffTimingArgs() : this(rogamelibsPINVOKE.new_ROBuffTimingArgs__SWIG_0(), true) {
  }

  public SWIGTYPE_p_BuffLuaInfo buff_lua_args_ {
    set {
      rogamelibsPINVOKE.ROBuffTimingArgs_buff_lua_args__set(swigCPtr, SWIGTYPE_p_BuffLuaInfo.getCPtr(value));
      // A native failure is recorded as a pending exception, so it is checked and rethrown after
      // the call.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The returned wrapper is created as owner of the pointer it is given.
      SWIGTYPE_p_BuffLuaInfo ret = new SWIGTYPE_p_BuffLuaInfo(rogamelibsPINVOKE.ROBuffTimingArgs_buff_lua_args__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The event type enum reaches the native constructor as its int value.
  /// </summary>
  public ROBuffTimingArgs(ROEventDefine event_type) : this(rogamelibsPINVOKE.new_ROBuffTimingArgs__SWIG_1((int)event_type), true) {
  }

  public void ChangeType(ROEventDefine type) {
    rogamelibsPINVOKE.ROBuffTimingArgs_ChangeType(swigCPtr, (int)type);
  }

  /// <summary>
  /// Overrides the base Reset and runs only the native Reset on this object's pointer.
  /// </summary>
  public override void Reset() {
    rogamelibsPINVOKE.ROBuffTimingArgs_Reset(swigCPtr);
  }

  private static readonly Queue<ROBuffTimingArgs> objPool = new Queue<ROBuffTimingArgs>();
}
}
