/*
 * Wraps a native SingingState, a StateData subtype, and exposes its fields as properties that read
 * and write the native object directly through rogamelibsPINVOKE. The wrapper keeps the original
 * pointer itself and hands the upcast pointer to StateData. It can also be recycled: ReturnPool
 * releases an owned native object and queues the wrapper, GetFromPool rebinds a queued wrapper,
 * and ClearPool disposes the queue.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class SingingState : StateData {
  private HandleRef swigCPtr;
  private static readonly Queue<SingingState> objPool = new Queue<SingingState>();
  /// <summary>
  /// The native delete happens only when the wrapper owns the object; either way the handle is
  /// zeroed before the wrapper joins the static queue, so a pooled wrapper points at nothing until
  /// GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle!= IntPtr.Zero){
      if(swigCMemOwn){
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_SingingState(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A pooled wrapper gets its base handle set to the upcast of the new one, and its derived handle
  /// and ownership are replaced.
  /// </summary>
  public static SingingState GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count>0){
      SingingState r = objPool.Dequeue();
      r.swigCPtr = new HandleRef(r, swigCPtr.Handle);
      r.SetBaseHandle(rogamelibsPINVOKE.SingingState_SWIGUpcast(swigCPtr.Handle));
      r.swigCMemOwn = cMemoryOwn;
      return r;
    }
    else
      return new SingingState(swigCPtr.Handle, cMemoryOwn);
  }

  public SingingState(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.SingingState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] {ptr, cMemoryOwn});
    return ret;
  }

  internal static HandleRef getCPtr(SingingState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SingingState() {
    Dispose();
  }

  /// <summary>
  /// Clears the inherited ownership flag before deleting, so the native object is deleted once
  /// here; a second call sees a zero handle and does no native work before base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle!= IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SingingState(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native SingingState that this wrapper owns.
  /// </summary>
  public SingingState() : this(rogamelibsPINVOKE.new_SingingState(), true) {
  }

  /// <summary>
  /// Each property get or set is a native call; no value is cached on the C# side.
  /// </summary>
  public ulong target_ {
    set {
      rogamelibsPINVOKE.SingingState_target__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.SingingState_target__get(swigCPtr);
      return ret;
    } 
  }

  public uint skilleffect_id_ {
    set {
      rogamelibsPINVOKE.SingingState_skilleffect_id__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SingingState_skilleffect_id__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the vector's handle to native code. The getter wraps the returned pointer
  /// without ownership, so disposing that Vector3 frees nothing, and a zero pointer gives null.
  /// </summary>
  public Vector3 cast_point_ {
    set {
      rogamelibsPINVOKE.SingingState_cast_point__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.SingingState_cast_point__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public int using_times_ {
    set {
      rogamelibsPINVOKE.SingingState_using_times__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.SingingState_using_times__get(swigCPtr);
      return ret;
    } 
  }

  public float interval_ {
    set {
      rogamelibsPINVOKE.SingingState_interval__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.SingingState_interval__get(swigCPtr);
      return ret;
    } 
  }

  public ulong start_time_ {
    set {
      rogamelibsPINVOKE.SingingState_start_time__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.SingingState_start_time__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Pooled wrappers already have a zero handle, so Dispose here suppresses finalization and runs
  /// base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count>0){
      objPool.Dequeue().Dispose();
    }
  }

}

}
