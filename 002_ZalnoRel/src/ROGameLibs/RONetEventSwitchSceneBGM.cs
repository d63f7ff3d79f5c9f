/*
 * Wraps a native scene-music switch event with four fields: bgm_index, duration, nth_bgm and
 * dance_action_group_id. They live in native memory and are read or written through P/Invoke on
 * each get or set. The wrapper keeps this type's pointer in swigCPtr and passes the upcast pointer
 * to RONetEvent. A static queue recycles wrappers: ReturnPool drops the native object and queues
 * the wrapper, GetFromPool reattaches it to a new pointer, and ClearPool disposes what is left.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventSwitchSceneBGM : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSwitchSceneBGM(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  static private System.Collections.Generic.Queue<RONetEventSwitchSceneBGM> objPool = new System.Collections.Generic.Queue<RONetEventSwitchSceneBGM>();
  /// <summary>
  /// Reused wrappers skip the constructor, so swigCPtr, the base handle and swigCMemOwn are
  /// refreshed here.
  /// </summary>
  public static RONetEventSwitchSceneBGM GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventSwitchSceneBGM obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSwitchSceneBGM_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new RONetEventSwitchSceneBGM(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventSwitchSceneBGM obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public RONetEventSwitchSceneBGM(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSwitchSceneBGM_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr( this );
  }

  /// <summary>
  /// T must have a constructor taking (IntPtr, bool). The pointer passed is the one in swigCPtr,
  /// and cMemoryOwn decides whether the new wrapper is told it owns that object.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr (this).Handle;
    T result = (T)Activator.CreateInstance (typeof(T), new System.Object[]{ptr, cMemoryOwn});
    return result;
  }

  internal new static HandleRef getCPtr(RONetEventSwitchSceneBGM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~RONetEventSwitchSceneBGM() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSwitchSceneBGM(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public RONetEventSwitchSceneBGM() : this(rogamelibsPINVOKE.new_RONetEventSwitchSceneBGM(), true) {
  }

  public int bgm_index {
    set {
      rogamelibsPINVOKE.RONetEventSwitchSceneBGM_bgm_index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSwitchSceneBGM_bgm_index_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each get and set is a separate native call, and no value is cached in the wrapper.
  /// </summary>
  public float duration {
    set {
      rogamelibsPINVOKE.RONetEventSwitchSceneBGM_duration_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventSwitchSceneBGM_duration_get(swigCPtr);
      return ret;
    } 
  }

  public int nth_bgm {
    set {
      rogamelibsPINVOKE.RONetEventSwitchSceneBGM_nth_bgm_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSwitchSceneBGM_nth_bgm_get(swigCPtr);
      return ret;
    } 
  }

  public int dance_action_group_id {
    set {
      rogamelibsPINVOKE.RONetEventSwitchSceneBGM_dance_action_group_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSwitchSceneBGM_dance_action_group_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
