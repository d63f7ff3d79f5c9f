/*
 * Wraps a native record that identifies a buff to remove by uuid, raw id and id. Construction with
 * the three values creates and owns a new native object. Wrappers can also be recycled through a
 * static queue, where ReturnPool frees any owned native object before queueing. The properties get
 * and set the native fields directly on each access.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RemoveBuffInfo : IDisposable {
  private HandleRef swigCPtr;

  protected bool swigCMemOwn;

  /// <summary>
  /// 回收对象至对象池
  /// </summary>
  public void ReturnPool() {
    if(this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn == true) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RemoveBuffInfo(this.swigCPtr);
      }
      this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued even when its handle was already zero.
    objPool.Enqueue(this);
  }
  /// <summary>
  /// 从对象池获取对象
  /// </summary>
  public static RemoveBuffInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RemoveBuffInfo obj = objPool.Dequeue();
      // The ownership flag is replaced along with the pointer, so nothing stays from the wrapper's
      // previous use.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RemoveBuffInfo(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// 清除对象池
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) objPool.Dequeue().Dispose();
  }

  public RemoveBuffInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn){
    IntPtr cPtr = RemoveBuffInfo.getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn); 
    return obj;
  }

  internal static HandleRef getCPtr(RemoveBuffInfo obj) {
    // A null wrapper yields a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RemoveBuffInfo() {
    Dispose();
  }

  /// <summary>
  /// The finalizer also calls this method. The lock and the flag cleared before the delete keep the
  /// native free to one call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RemoveBuffInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The full-width unsigned value passes unchanged in both directions.
  /// </summary>
  public ulong buff_uuid {
    set {
      rogamelibsPINVOKE.RemoveBuffInfo_buff_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RemoveBuffInfo_buff_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public int buff_raw_id {
    set {
      rogamelibsPINVOKE.RemoveBuffInfo_buff_raw_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RemoveBuffInfo_buff_raw_id_get(swigCPtr);
      return ret;
    } 
  }

  public int buff_id {
    set {
      rogamelibsPINVOKE.RemoveBuffInfo_buff_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RemoveBuffInfo_buff_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the new native object.
  /// </summary>
  public RemoveBuffInfo(ulong uuid, int raw_id, int id) : this(rogamelibsPINVOKE.new_RemoveBuffInfo(uuid, raw_id, id), true) {
  }

  /// <summary>
  /// Shared by all RemoveBuffInfo instances; ClearPool disposes each entry.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RemoveBuffInfo> objPool = new System.Collections.Generic.Queue<RemoveBuffInfo>();
}

}
