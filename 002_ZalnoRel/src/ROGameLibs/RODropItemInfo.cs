namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RODropItemInfo : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Releases the native record only if it is owned, then queues the wrapper even when its handle
  /// was already zero.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RODropItemInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Only the raw pointer of the passed HandleRef is used; the new HandleRef is built with the
  /// pooled wrapper as its owner object.
  /// </summary>
  public static RODropItemInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RODropItemInfo obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new RODropItemInfo(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      // Wrappers reach the queue only through ReturnPool, which zeroes their handles, so Dispose
      // here deletes nothing native and mainly suppresses their finalizers.
      objPool.Dequeue().Dispose();
    }
  }

  public RODropItemInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] {
      p,
      cMemoryOwn
    });
    return ret;
  }
  

  internal static HandleRef getCPtr(RODropItemInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODropItemInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locks on the wrapper, so that Dispose calls from a caller and from the finalizer run the
    // release steps one at a time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODropItemInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public int item_id {
    set {
      // Writes directly into the native record; the wrapper keeps no cache, so the getter reads
      // the value back from native memory.
      rogamelibsPINVOKE.RODropItemInfo_item_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RODropItemInfo_item_id_get(swigCPtr);
      return ret;
    } 
  }

  public int count {
    set {
      rogamelibsPINVOKE.RODropItemInfo_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RODropItemInfo_count_get(swigCPtr);
      return ret;
    } 
  }

  public ulong hoster_uuid {
    set {
      rogamelibsPINVOKE.RODropItemInfo_hoster_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RODropItemInfo_hoster_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public bool is_team {
    set {
      rogamelibsPINVOKE.RODropItemInfo_is_team_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RODropItemInfo_is_team_get(swigCPtr);
      return ret;
    } 
  }

  public long drop_time {
    set {
      rogamelibsPINVOKE.RODropItemInfo_drop_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.RODropItemInfo_drop_time_get(swigCPtr);
      return ret;
    } 
  }

  public ulong monster_uuid {
    set {
      rogamelibsPINVOKE.RODropItemInfo_monster_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RODropItemInfo_monster_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public uint monster_id {
    set {
      rogamelibsPINVOKE.RODropItemInfo_monster_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RODropItemInfo_monster_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record owned by this wrapper; a later Dispose or ReturnPool deletes
  /// it.
  /// </summary>
  public RODropItemInfo() : this(rogamelibsPINVOKE.new_RODropItemInfo(), true) {
  }
  private static readonly Queue<RODropItemInfo> objPool = new Queue<RODropItemInfo>();
}

}
