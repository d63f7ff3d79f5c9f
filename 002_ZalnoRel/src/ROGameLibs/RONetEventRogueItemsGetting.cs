/*
 * Wraps a native event object that exposes two integers, config_id and amount, by forwarding every
 * property access through P/Invoke on the handle in swigCPtr. Wrappers can be recycled: ReturnPool
 * releases the native object if this wrapper owns it and queues the wrapper, and GetFromPool later
 * gives it a new handle. Dispose and the finalizer release the native object in the same way and
 * then call base.Dispose. ClearPool disposes every queued wrapper.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventRogueItemsGetting : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    // The ownership flag is cleared before the native delete, so a later Dispose or ReturnPool
    // skips the delete. Properties read after pooling pass the null handle.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventRogueItemsGetting(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued even when its handle was already zero. Its base handle is left
    // unchanged until GetFromPool replaces it.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled wrapper is reused by replacing its handle, base handle and ownership flag; a new
  /// wrapper is created only when the pool is empty.
  /// </summary>
  static public RONetEventRogueItemsGetting GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventRogueItemsGetting tmp = objPool.Dequeue ();
      tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
      tmp.SetBaseHandle(rogamelibsPINVOKE.RONetEventRogueItemsGetting_SWIGUpcast(swigCPtr.Handle));
      tmp.swigCMemOwn = cMemoryOwn;
      return tmp;
    }
    return new RONetEventRogueItemsGetting(swigCPtr.Handle, cMemoryOwn);
  }

  static public void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue ().Dispose ();
    }
  }

  public RONetEventRogueItemsGetting(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventRogueItemsGetting_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // T needs a public constructor taking (IntPtr, bool). The new wrapper points at the same
    // native object, and cMemoryOwn decides whether it deletes that object.
    T t = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return t;
  }

  internal static HandleRef getCPtr(RONetEventRogueItemsGetting obj) {
    // A null wrapper maps to a zero handle, so it reaches native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventRogueItemsGetting() {
    Dispose();
  }

  public override void Dispose() {
    // Dispose takes the instance lock, so an explicit Dispose call and the finalizer run one after
    // the other. Whichever runs second sees the zero handle and skips the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventRogueItemsGetting(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public RONetEventRogueItemsGetting() : this(rogamelibsPINVOKE.new_RONetEventRogueItemsGetting(), true) {
  }

  public int config_id { 
    get { 
        int ret = rogamelibsPINVOKE.RONetEventRogueItemsGetting_config_id_get(swigCPtr); 
        
        return ret; 
    }
    set { 
        rogamelibsPINVOKE.RONetEventRogueItemsGetting_config_id_set(swigCPtr, value); 
         
    } 
  }

  public int amount { 
    get { 
        int ret = rogamelibsPINVOKE.RONetEventRogueItemsGetting_amount_get(swigCPtr); 
        
        return ret; 
    }
    set { 
        rogamelibsPINVOKE.RONetEventRogueItemsGetting_amount_set(swigCPtr, value); 
         
    } 
  }

  private static readonly Queue<RONetEventRogueItemsGetting> objPool = new Queue<RONetEventRogueItemsGetting>();
}

}
