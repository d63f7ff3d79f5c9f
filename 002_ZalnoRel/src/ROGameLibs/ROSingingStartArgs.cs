/*
 * Wraps a native arguments object that carries skill_id and skill_effect_id, reading and writing
 * both through P/Invoke calls on swigCPtr. Instances are recycled through a static queue.
 * ReturnPool releases any owned native object and enqueues the wrapper, and GetFromPool rebinds a
 * queued wrapper to a new handle or constructs a fresh one when the queue is empty. Dispose is
 * also reached from the finalizer; it deletes the native object only while this wrapper owns it,
 * then suppresses finalization and calls base.Dispose.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROSingingStartArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    // Ownership is dropped before the delete, so the native object is freed at most once through
    // this wrapper.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSingingStartArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The base-class handle is not reset here; GetFromPool replaces it when the wrapper is reused.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled wrapper is reused by replacing its handle, base handle and ownership flag; a new
  /// wrapper is created only when the pool is empty.
  /// </summary>
  static public ROSingingStartArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROSingingStartArgs tmp = objPool.Dequeue ();
      tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
      tmp.SetBaseHandle(rogamelibsPINVOKE.ROSingingStartArgs_SWIGUpcast(swigCPtr.Handle));
      tmp.swigCMemOwn = cMemoryOwn;
      return tmp;
    }
    return new ROSingingStartArgs(swigCPtr.Handle, cMemoryOwn);
  }

  static public void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue ().Dispose ();
    }
  }

  public ROSingingStartArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSingingStartArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // T is built by reflection from (IntPtr, bool) and shares this native object. Only a wrapper
    // given cMemoryOwn true will delete it.
    T t = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return t;
  }

  internal static HandleRef getCPtr(ROSingingStartArgs obj) {
    // A null argument yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSingingStartArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The instance lock orders a Dispose call against the finalizer's call. The second call finds
    // the handle already zero.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSingingStartArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper from the start.
  /// </summary>
  public ROSingingStartArgs() : this(rogamelibsPINVOKE.new_ROSingingStartArgs(), true) {
  }

  public int skill_id { 
    get { 
        int ret = rogamelibsPINVOKE.ROSingingStartArgs_skill_id_get(swigCPtr); 
        
        return ret; 
    }
    set { 
        rogamelibsPINVOKE.ROSingingStartArgs_skill_id_set(swigCPtr, value); 
         
    } 
  }

  public int skill_effect_id { 
    get { 
        int ret = rogamelibsPINVOKE.ROSingingStartArgs_skill_effect_id_get(swigCPtr); 
        
        return ret; 
    }
    set { 
        rogamelibsPINVOKE.ROSingingStartArgs_skill_effect_id_set(swigCPtr, value); 
         
    } 
  }

  private static readonly Queue<ROSingingStartArgs> objPool = new Queue<ROSingingStartArgs>();
}

}
