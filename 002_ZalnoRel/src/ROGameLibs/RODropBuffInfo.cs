/*
 * Wraps a native record of a dropped buff. Unlike the event wrappers, it has no base class and
 * keeps its own ownership flag. Its fields are plain numbers read and written through
 * rogamelibsPINVOKE. Wrappers are recycled through a static queue. ReturnPool frees an owned
 * native object and enqueues the wrapper, GetFromPool binds a queued wrapper to a new pointer or
 * builds one, and ClearPool disposes what is left.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RODropBuffInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object. It is cleared before any delete, so no
  /// object is freed twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// A plain method, since there is no base to hide. A wrapper that does not own its object is
  /// queued without a delete.
  /// </summary>
  public void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_RODropBuffInfo(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
} 

  /// <summary>
  /// Static queue shared by all RODropBuffInfo wrappers.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RODropBuffInfo> objPool = new System.Collections.Generic.Queue<RODropBuffInfo>();

  public static RODropBuffInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Only the handle and the flag are replaced, because there is no base handle to upcast.
    if (objPool.Count > 0) {
      RODropBuffInfo obj = objPool.Dequeue(); 
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else {
      return new RODropBuffInfo(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  } 

  /// <summary>
  /// The flag is stored before the handle, and no upcast is needed.
  /// </summary>
  public RODropBuffInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return this.swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) { //cpointer里面带了MemoryOwn没什么用
    IntPtr cptr_install = RODropBuffInfo.getCPtr(this).Handle;
    // T needs a public (IntPtr, bool) constructor. The result points at the same native record.
    T obj_returned = (T)System.Activator.CreateInstance(typeof(T), new object[] { cptr_install, cMemoryOwn });
    return obj_returned;
  } 

  internal static HandleRef getCPtr(RODropBuffInfo obj) {
    // A null wrapper gives a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODropBuffInfo() {
    Dispose();
  }

  /// <summary>
  /// Virtual, so subclasses can extend it, and with no base to call, cleanup ends here.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODropBuffInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each access calls into native code, and nothing is cached.
  /// </summary>
  public int doodad_id {
    set {
      rogamelibsPINVOKE.RODropBuffInfo_doodad_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RODropBuffInfo_doodad_id_get(swigCPtr);
      return ret;
    } 
  } 

  public int buff_id {
    set {
      rogamelibsPINVOKE.RODropBuffInfo_buff_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RODropBuffInfo_buff_id_get(swigCPtr);
      return ret;
    } 
  } 

  public int person_team_type {
    set {
      rogamelibsPINVOKE.RODropBuffInfo_person_team_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RODropBuffInfo_person_team_type_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// A 64-bit signed value, unlike the unsigned hoster_uuid.
  /// </summary>
  public long drop_time {
    set {
      rogamelibsPINVOKE.RODropBuffInfo_drop_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.RODropBuffInfo_drop_time_get(swigCPtr);
      return ret;
    } 
  } 

  public ulong hoster_uuid {
    set {
      rogamelibsPINVOKE.RODropBuffInfo_hoster_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RODropBuffInfo_hoster_uuid_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// Creates a native record that this wrapper owns.
  /// </summary>
  public RODropBuffInfo() : this(rogamelibsPINVOKE.new_RODropBuffInfo(), true) {
  }

}

}
