/*
 * Wraps a native RODanceArgs object with a task id, an action id and a speed, each property
 * reading or writing the native struct on every access. Wrapper lifetime follows the same scheme
 * as the other ROEvent wrappers. A static queue recycles wrappers through ReturnPool and
 * GetFromPool. Dispose, also run from the finalizer, deletes the native object only when this
 * wrapper owns it, then disposes the base.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RODanceArgs : ROEvent {
  internal HandleRef swigCPtr;

  /// <summary>
  /// Deletes owned native memory and clears ownership first, so a later Dispose on this wrapper
  /// cannot delete it a second time.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RODanceArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static queue for this type, private to it. ReturnPool is the only place that adds to it.
  /// </summary>
  private static readonly Queue<RODanceArgs> objPool = new Queue<RODanceArgs>();

  /// <summary>
  /// Reuse resets the derived handle, the ownership flag and the base ROEvent pointer.
  /// </summary>
  public static RODanceArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      global::ROGameLibs.RODanceArgs obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODanceArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new global::ROGameLibs.RODanceArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  /// <summary>
  /// Empties the queue by disposing each wrapper. ReturnPool already cleared their ownership flags
  /// wherever their handles were set, so no native RODanceArgs delete happens here.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RODanceArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODanceArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T t = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return t;
  }

  /// <summary>
  /// A null argument yields a zero handle, so it can reach native code as a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RODanceArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODanceArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps an explicit call and the finalizer from running this block together.
    // GC.SuppressFinalize then prevents a finalizer run after an explicit dispose.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODanceArgs(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RODanceArgs() : this(rogamelibsPINVOKE.new_RODanceArgs(), true) {
  }

  public uint task_id {
    set {
      rogamelibsPINVOKE.RODanceArgs_task_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RODanceArgs_task_id_get(swigCPtr);
      return ret;
    } 
  }

  public int action_id {
    set {
      rogamelibsPINVOKE.RODanceArgs_action_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RODanceArgs_action_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A float copied to and from native memory on each access, with no range check in managed code.
  /// </summary>
  public float speed {
    set {
      rogamelibsPINVOKE.RODanceArgs_speed_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RODanceArgs_speed_get(swigCPtr);
      return ret;
    } 
  }

}

}
