/*
 * Wraps a native item-lock record through a handle, with item_id, scene_uid and type readable and
 * writable and count read-only, each access going through rogamelibsPINVOKE. A wrapper whose
 * swigCMemOwn is true deletes its native object on Dispose, on finalization or in ReturnPool. A
 * wrapper whose flag is false only refers to the object. Wrappers are recycled: ReturnPool
 * releases the native side and parks the wrapper in a static queue, and GetFromPool rebinds a
 * parked wrapper before it falls back to the constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  
public class ROItemLockInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
/// <summary>
/// Static, so one queue serves every ROItemLockInfo; the wrappers in it have had their handle reset
/// to null by ReturnPool.
/// </summary>
private static readonly Queue<ROItemLockInfo> objPool = new Queue<ROItemLockInfo>();
public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    // A wrapper that does not own its native object only drops the handle, and deletion stays with
    // the owner.
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROItemLockInfo(swigCPtr);
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  // The wrapper is enqueued whether or not its handle was set, so returning the same wrapper twice
  // queues it twice.
  objPool.Enqueue(this);
}
/// <summary>
/// A pooled instance builds a new HandleRef around itself from the caller's handle, as a fresh
/// instance does around the raw handle.
/// </summary>
public static ROItemLockInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
{
  // The queue is first-in first-out: with two wrappers parked, the older one is reused and one
  // stays queued.
  if(objPool.Count > 0){
    ROItemLockInfo v = objPool.Dequeue();
    v.swigCPtr = new HandleRef(v, swigCPtr.Handle);
    v.swigCMemOwn = cMemoryOwn;
    return v;
  }
  // When the pool is empty, a fresh wrapper is built with the caller's ownership flag.
  return new ROItemLockInfo(swigCPtr.Handle, cMemoryOwn);
}
public static void ClearPool(){
  while (objPool.Count > 0){
    objPool.Dequeue().Dispose();
  }
}

  public ROItemLockInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
    public T ConvertTo<T>(bool cMemoryOwn) {
        IntPtr cPtr = ROItemLockInfo.getCPtr(this).Handle;
        T v = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
        return v;
    }
  internal static HandleRef getCPtr(ROItemLockInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROItemLockInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // Once the handle is null, a repeated call skips deletion and only suppresses finalization
    // again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROItemLockInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public int item_id {
     get {
       int ret = rogamelibsPINVOKE.ROItemLockInfo_item_id_get(swigCPtr);
       return ret;
    } 
     set  {
       rogamelibsPINVOKE.ROItemLockInfo_item_id_set(swigCPtr, value);
      } 
   }
    public int count  {
     get {
       int ret = rogamelibsPINVOKE.ROItemLockInfo_count_get(swigCPtr);
       return ret;
     } 
  }

  public int scene_uid {
     get {
       int ret = rogamelibsPINVOKE.ROItemLockInfo_scene_uid_get(swigCPtr);
       return ret;
    } 
     set  {
       rogamelibsPINVOKE.ROItemLockInfo_scene_uid_set(swigCPtr, value);
      } 
   }
  public int type  {
     get {
       int ret = rogamelibsPINVOKE.ROItemLockInfo_type_get(swigCPtr);
       return ret;
    } 
     set  {
       rogamelibsPINVOKE.ROItemLockInfo_type_set(swigCPtr, value);
      } 
   }

  public ROItemLockInfo() : this(rogamelibsPINVOKE.new_ROItemLockInfo(), true) {
  }

}
}
