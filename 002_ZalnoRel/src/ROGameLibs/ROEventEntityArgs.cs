/*
 * Wraps a native event object, created from an ROEventDefine value, as an ROEvent subclass,
 * keeping its own pointer beside the upcast pointer held by the base class. Pool reuse goes
 * through this class's SetBaseHandle, which points this part at the new object and then passes the
 * upcast pointer down, so both levels change in one call. Released wrappers wait in a static queue
 * until GetFromPool reuses them or ClearPool disposes them, and Dispose frees this part before the
 * base part.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROEventEntityArgs : global::ROGameLibs.ROEvent {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(ROEventEntityArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Deletes the owned native object and queues the wrapper; the base pointer keeps its old value
  /// until GetFromPool sets it again.
  /// </summary>
  new public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEventEntityArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reused wrappers get a new handle and ownership flag, and the base ROEvent pointer is reset
  /// here too.
  /// </summary>
  new static public ROEventEntityArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROEventEntityArgs obj = objPool.Dequeue();
      // One call sets this part's pointer and, through the upcast, the base pointer.
      obj.SetBaseHandle(swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new ROEventEntityArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  new static public void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  private static readonly Queue<ROEventEntityArgs> objPool = new Queue<ROEventEntityArgs>();
  
  
  /// <summary>
  /// The base part gets the upcast pointer and the ownership flag, and this part keeps the raw
  /// pointer.
  /// </summary>
  public ROEventEntityArgs (IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROEventEntityArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Points this part, and its own base part, at the new native object of a derived wrapper reused from its pool.
  internal new void SetBaseHandle(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.SetBaseHandle(rogamelibsPINVOKE.ROEventEntityArgs_SWIGUpcast(cPtr));
  }

  public HandleRef getPtr() { return getCPtr(this); }

   public T ConvertTo<T>(bool cMemoryOwn) {
     IntPtr cPtr = getCPtr(this).Handle;
     T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
     return obj;
   }

  ~ROEventEntityArgs() {
    Dispose();
  }

  /// <summary>
  /// Frees this level first, then base.Dispose releases the ROEvent level; a second call finds the
  /// handle cleared and deletes nothing here.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEventEntityArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum is passed as its int value, and the new native object is owned by this wrapper.
  /// </summary>
  public ROEventEntityArgs(ROEventDefine event_type) : this(rogamelibsPINVOKE.new_ROEventEntityArgs((int)event_type), true) {
  }

}

}
