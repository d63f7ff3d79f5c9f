/*
 * Wraps a native struct holding a buff id and an add probability. It has no base class, so one
 * handle and one ownership flag describe it fully. ReturnPool can park instances in a static
 * queue, GetFromPool rebinds them to another native pointer, and ClearPool disposes the parked
 * ones.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class SkillAddBuffData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private static readonly Queue<SkillAddBuffData> objPool = new Queue<SkillAddBuffData>();
  /// <summary>
  /// Deletes the native struct only if owned, zeroes the handle, then queues the wrapper for reuse.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle!= IntPtr.Zero){
      if(swigCMemOwn){
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_SkillAddBuffData(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Reuses a queued wrapper by overwriting its handle and ownership; only the pointer value of the
  /// argument is kept.
  /// </summary>
  public static SkillAddBuffData GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count>0){
      SkillAddBuffData r = objPool.Dequeue();
      r.swigCPtr = new HandleRef(r, swigCPtr.Handle);
      r.swigCMemOwn = cMemoryOwn;
      return r;
    }
    else
      return new SkillAddBuffData(swigCPtr.Handle, cMemoryOwn);
  }

  public SkillAddBuffData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Reflection calls T's (IntPtr, bool) constructor on the same pointer; this wrapper's ownership
  /// stays as it was.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] {ptr, cMemoryOwn});
    return ret;
  }

  internal static HandleRef getCPtr(SkillAddBuffData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SkillAddBuffData() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero handle and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle!= IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SkillAddBuffData(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Native construction from both values; the new wrapper owns the result.
  /// </summary>
  public SkillAddBuffData(int _buff_id, int _add_prob) : this(rogamelibsPINVOKE.new_SkillAddBuffData(_buff_id, _add_prob), true) {
  }

  public int buff_id {
    set {
      rogamelibsPINVOKE.SkillAddBuffData_buff_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.SkillAddBuffData_buff_id_get(swigCPtr);
      return ret;
    } 
  }

  public int add_prob {
    set {
      rogamelibsPINVOKE.SkillAddBuffData_add_prob_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.SkillAddBuffData_add_prob_get(swigCPtr);
      return ret;
    } 
  }

  public static void ClearPool() {
    while(objPool.Count>0){
      objPool.Dequeue().Dispose();
    }
  }

}

}
