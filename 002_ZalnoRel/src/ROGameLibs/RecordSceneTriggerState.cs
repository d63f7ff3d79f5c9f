/*
 * Wraps a native scene-trigger record that stands alone rather than deriving from ROEvent.
 * Wrappers can be reused through a static queue. Native memory is freed only while swigCMemOwn is
 * true, and the flag is cleared first so the delete runs once. Property access goes straight to
 * the native object, and one accessor turns errors raised on the native side into managed
 * exceptions.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RecordSceneTriggerState : IDisposable {
  private HandleRef swigCPtr;

  /// <summary>
  /// True when this wrapper must delete the native object, as with the parameterless constructor.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// 回收对象至对象池
  /// </summary>
  public void ReturnPool() {
    if(this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn == true) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RecordSceneTriggerState(this.swigCPtr);
      }
      this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// 从对象池获取对象
  /// </summary>
  public static RecordSceneTriggerState GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RecordSceneTriggerState obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // Without a base class, only the pointer and ownership need rebinding.
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RecordSceneTriggerState(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// 清除对象池
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) objPool.Dequeue().Dispose();
  }

  public RecordSceneTriggerState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn){
    IntPtr cPtr = RecordSceneTriggerState.getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn); 
    return obj;
  }

  internal static HandleRef getCPtr(RecordSceneTriggerState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets a wrapper that was never disposed still free its owned native object.
  /// </summary>
  ~RecordSceneTriggerState() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RecordSceneTriggerState(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // With the finalizer suppressed, an explicitly disposed wrapper is not released again during
      // collection.
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_PbLocal__RecordSSceneTriggerState record_type {
    set {
      rogamelibsPINVOKE.RecordSceneTriggerState_record_type_set(swigCPtr, SWIGTYPE_p_PbLocal__RecordSSceneTriggerState.getCPtr(value));
      // Native code records a failure instead of throwing across the boundary, so the error is
      // rethrown here after the call.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The getter marks the returned wrapper as owning its pointer, so disposing that wrapper
      // frees the returned native object.
      SWIGTYPE_p_PbLocal__RecordSSceneTriggerState ret = new SWIGTYPE_p_PbLocal__RecordSSceneTriggerState(rogamelibsPINVOKE.RecordSceneTriggerState_record_type_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int scene_trigger_group_id {
    set {
      rogamelibsPINVOKE.RecordSceneTriggerState_scene_trigger_group_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RecordSceneTriggerState_scene_trigger_group_id_get(swigCPtr);
      return ret;
    } 
  }

  public RecordSceneTriggerState() : this(rogamelibsPINVOKE.new_RecordSceneTriggerState(), true) {
  }

  /// <summary>
  /// Shared by all instances of this class; ClearPool disposes each queued entry.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RecordSceneTriggerState> objPool = new System.Collections.Generic.Queue<RecordSceneTriggerState>();
}

}
