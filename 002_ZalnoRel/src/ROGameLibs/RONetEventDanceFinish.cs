/*
 * Wraps a native event holding three integers (length, index and dance_count) and two flags
 * (is_stop and is_success). No managed copy of any field is kept: each get or set calls straight
 * into native code. Wrappers are recycled through a static queue and released through Dispose or
 * ReturnPool, and the inherited ownership flag decides whether the native object is deleted.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
        using MoonCommonLib;

public class RONetEventDanceFinish : RONetEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// The queue is static, so one queue serves every instance of this class, apart from the queues
  /// that the other event classes declare.
  /// </summary>
  private static readonly Queue<RONetEventDanceFinish> objPool = new Queue<RONetEventDanceFinish>();
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDanceFinish(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// With an empty queue, a fresh wrapper is built through the (IntPtr, bool) constructor;
  /// otherwise the dequeued wrapper is rebound. Both paths leave the same handle, upcast base
  /// pointer and ownership flag.
  /// </summary>
  public static RONetEventDanceFinish GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventDanceFinish obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDanceFinish_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else { 
      return new RONetEventDanceFinish(swigCPtr.Handle, cMemoryOwn);
    }
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventDanceFinish(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDanceFinish_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

    public HandleRef getPtr() {
        return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventDanceFinish.getCPtr(this).Handle;
        var obj = (T)Activator.CreateInstance(typeof(T),cPtr,cMemoryOwn);
        return obj;
    }

  internal static HandleRef getCPtr(RONetEventDanceFinish obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDanceFinish() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDanceFinish(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// This constructor allocates a new native object and passes true, so this wrapper deletes that
  /// object in Dispose or ReturnPool.
  /// </summary>
  public RONetEventDanceFinish() : this(rogamelibsPINVOKE.new_RONetEventDanceFinish(), true) {
  }

  public int length { 
    set {
      rogamelibsPINVOKE.RONetEventDanceFinish_length_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDanceFinish_length_get(swigCPtr);
      return ret;
    } 
  }

  public int index { 
    set {
      rogamelibsPINVOKE.RONetEventDanceFinish_index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDanceFinish_index_get(swigCPtr);
      return ret;
    } 
  }

  public int dance_count { 
    set {
      rogamelibsPINVOKE.RONetEventDanceFinish_dance_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDanceFinish_dance_count_get(swigCPtr);
      return ret;
    } 
  }

  public bool is_stop { 
    set {
      rogamelibsPINVOKE.RONetEventDanceFinish_is_stop_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventDanceFinish_is_stop_get(swigCPtr);
      return ret;
    } 
  }

  public bool is_success { 
    set {
      rogamelibsPINVOKE.RONetEventDanceFinish_is_success_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventDanceFinish_is_success_get(swigCPtr);
      return ret;
    } 
  }

}

}
