/*
 * Wraps a native death event as an ROEvent subclass and reads and writes each of its fields
 * through rogamelibsPINVOKE calls on the stored pointer. Wrappers are recycled through a static
 * queue. ReturnPool releases an owned native object and enqueues the wrapper, GetFromPool rebinds
 * a queued wrapper or builds a new one, and ClearPool disposes what is left. This class's pointer
 * and the base's upcast pointer are kept as separate handles, and only a wrapper whose ownership
 * flag is set deletes its native object.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RODeadArgs : ROEvent {
  /// <summary>
  /// Pointer to the native derived object, while the base holds its own upcast pointer. HandleRef
  /// keeps this wrapper reachable while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Declared with new, so it hides the base method and a call made through an ROEvent reference
  /// runs the base version. A zero handle skips the delete and only enqueues the wrapper.
  /// </summary>
  new public void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_RODeadArgs(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
} 
  /// <summary>
  /// Static, so one queue is shared by every RODeadArgs wrapper and holds only released wrappers.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RODeadArgs> objPool = new System.Collections.Generic.Queue<RODeadArgs>();

  /// <summary>
  /// A reused instance rewraps the passed handle around itself and reruns the upcast, so the base
  /// gets the new handle value.
  /// </summary>
  public static RODeadArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Example: GetFromPool(p, true) on an empty queue builds a wrapper that owns p. After
    // ReturnPool deletes p, GetFromPool(q, false) hands back that same wrapper for q, without
    // ownership.
    if (objPool.Count > 0) {
      RODeadArgs obj = objPool.Dequeue(); 
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODeadArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else {
      return new RODeadArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  } 

  /// <summary>
  /// The base receives the upcast pointer and the same ownership flag.
  /// </summary>
  public RODeadArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODeadArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return this.swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) { //cpointer里面带了MemoryOwn没什么用
    IntPtr cptr_install = RODeadArgs.getCPtr(this).Handle;
    // Activator needs a public T constructor taking (IntPtr, bool) and throws if there is none.
    // The result shares this native pointer, and this wrapper's ownership flag is left unchanged.
    T obj_returned = (T)System.Activator.CreateInstance(typeof(T), new object[] { cptr_install, cMemoryOwn });
    return obj_returned;
  } 

  internal static HandleRef getCPtr(RODeadArgs obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODeadArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete and zeroing the handle after it make a second
          // Dispose a no-op for this layer.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODeadArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base releases its own upcast handle separately.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns.
  /// </summary>
  public RODeadArgs() : this(rogamelibsPINVOKE.new_RODeadArgs(), true) {
  }

  /// <summary>
  /// Each get or set crosses into native code, and no value is cached on the managed side.
  /// </summary>
  public float remind_time_ {
    set {
      rogamelibsPINVOKE.RODeadArgs_remind_time__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RODeadArgs_remind_time__get(swigCPtr);
      return ret;
    } 
  } 

  public float duration_time_ {
    set {
      rogamelibsPINVOKE.RODeadArgs_duration_time__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RODeadArgs_duration_time__get(swigCPtr);
      return ret;
    } 
  } 

  public bool need_play_dead_anim {
    set {
      rogamelibsPINVOKE.RODeadArgs_need_play_dead_anim_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RODeadArgs_need_play_dead_anim_get(swigCPtr);
      return ret;
    } 
  } 

  public SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t firer_info {
    set {
      rogamelibsPINVOKE.RODeadArgs_firer_info_set(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RODeadArgs_firer_info_get(swigCPtr);
      // A zero pointer yields null. Otherwise the wrapper is built with ownership false, so
      // discarding it leaves the native field untouched.
      SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t(cPtr, false);
      return ret;
    } 
  } 

  public ulong dead_entity_id_ {
    set {
      rogamelibsPINVOKE.RODeadArgs_dead_entity_id__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RODeadArgs_dead_entity_id__get(swigCPtr);
      return ret;
    } 
  } 

  public DeadBeatBackType beat_back_type_ {
    set {
      // The enum crosses the boundary as its int value.
      rogamelibsPINVOKE.RODeadArgs_beat_back_type__set(swigCPtr, (int)value);
    } 
    get {
      DeadBeatBackType ret = (DeadBeatBackType)rogamelibsPINVOKE.RODeadArgs_beat_back_type__get(swigCPtr);
      return ret;
    } 
  } 

}

}
