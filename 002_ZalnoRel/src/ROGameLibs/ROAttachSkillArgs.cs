/*
 * Wraps a native attach-skill event in an ROEvent subclass, and every property read or write
 * becomes a rogamelibsPINVOKE call on the held pointer. Wrappers are recycled through a static
 * queue. ReturnPool frees the native object if this wrapper owns it, then parks the wrapper.
 * GetFromPool rebinds a parked wrapper to a new pointer and sets its ownership, or constructs a
 * new wrapper when the queue is empty. The queue is a plain Queue<T> with no synchronization, so
 * callers that share it must serialize their pool calls.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROAttachSkillArgs : ROEvent {
  /// <summary>
  /// Hides the base class's field. This one holds the derived-class pointer, while ROEvent keeps
  /// the upcast pointer, whose address may differ.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// Static, so one queue serves every instance of this type. Wrappers in it hold a null handle
  /// until GetFromPool rebinds them.
  /// </summary>
  private static readonly Queue<ROAttachSkillArgs> objPool = new Queue<ROAttachSkillArgs> ();
  public void ReturnPool(){
    // The ownership flag is cleared before the delete, so a later Dispose or finalizer on this
    // wrapper cannot free the same native object again. The wrapper is queued even when its handle
    // was already null.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROAttachSkillArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Reuses a pooled wrapper by rebinding it to the given pointer; the base class handle is rebound
  /// here too, along with this class's own handle.
  /// </summary>
  public static ROAttachSkillArgs GetFromPool(HandleRef swigCPtr,bool cMemoryOwn){
    if (objPool.Count > 0) {
      ROAttachSkillArgs curArgs = objPool.Dequeue();
      curArgs.swigCPtr = new HandleRef(curArgs, swigCPtr.Handle);
      curArgs.SetBaseHandle(rogamelibsPINVOKE.ROAttachSkillArgs_SWIGUpcast(swigCPtr.Handle));
      curArgs.swigCMemOwn = cMemoryOwn;
      return curArgs;
    }
    // Empty queue: the constructor builds the wrapper and does the upcast for the base itself.
    return new ROAttachSkillArgs(swigCPtr.Handle, cMemoryOwn);;
  }
  public static void ClearPool() {
    // Parked wrappers already have null handles, so their Dispose skips the native delete. What
    // remains is suppressing finalization and running the base Dispose.
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  /// <summary>
  /// The base receives the upcast pointer so ROEvent members address the base subobject. This class
  /// keeps the raw pointer for its own calls.
  /// </summary>
  public ROAttachSkillArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAttachSkillArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = ROAttachSkillArgs.getCPtr(this).Handle;
    // Builds a second wrapper over the same native pointer by reflection. T needs a public
    // (IntPtr, bool) constructor, or Activator throws MissingMethodException.
    T variable = (T)Activator.CreateInstance(typeof(T), new object[]{ptr,cMemoryOwn});
    return variable;
  }

  internal static HandleRef getCPtr(ROAttachSkillArgs obj) {
    // A null wrapper maps to a zero pointer, so native calls receive null instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROAttachSkillArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Nulling the handle makes repeat calls skip the delete. ROEvent then releases its own handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROAttachSkillArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum is passed by its int value. The new native object is owned by this wrapper.
  /// </summary>
  public ROAttachSkillArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_ROAttachSkillArgs((int)type), true) {
  }

  public bool IsSetByAttributeComp() {
    bool ret = rogamelibsPINVOKE.ROAttachSkillArgs_IsSetByAttributeComp(swigCPtr);
    return ret;
  }

  public SkillInfo skill_info {
    set {
      rogamelibsPINVOKE.ROAttachSkillArgs_skill_info_set(swigCPtr, SkillInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROAttachSkillArgs_skill_info_get(swigCPtr);
      // The wrapper is built with cMemoryOwn false, so disposing it leaves the native field alone.
      // A zero pointer yields null.
      SkillInfo ret = (cPtr == IntPtr.Zero) ? null : new SkillInfo(cPtr, false);
      return ret;
    } 
  }

  public int before_skill_level {
    set {
      rogamelibsPINVOKE.ROAttachSkillArgs_before_skill_level_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROAttachSkillArgs_before_skill_level_get(swigCPtr);
      return ret;
    } 
  }

  public LearnSkillSource source {
    set {
      rogamelibsPINVOKE.ROAttachSkillArgs_source_set(swigCPtr, (int)value);
    } 
    get {
      // The native int is cast directly to the enum, so a value with no named member comes back
      // unnamed rather than failing.
      LearnSkillSource ret = (LearnSkillSource)rogamelibsPINVOKE.ROAttachSkillArgs_source_get(swigCPtr);
      return ret;
    } 
  }

}

}
