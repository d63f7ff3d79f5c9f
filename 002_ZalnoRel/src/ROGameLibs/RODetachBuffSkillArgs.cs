/*
 * Wraps a native detach-buff-skill event as an ROEvent subclass, using the same pooling and
 * disposal flow as the other event wrappers here. ReturnPool releases an owned native object and
 * enqueues the wrapper, GetFromPool rebinds a queued wrapper or builds a new one, and ClearPool
 * disposes the rest. Its single data field is reached through an opaque pointer wrapper, and both
 * of its accessors turn an error raised in native code into a managed exception.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RODetachBuffSkillArgs : ROEvent {
  /// <summary>
  /// Derived-type pointer, kept separate from the base's upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Hides the base ReturnPool rather than overriding it. Afterwards the wrapper holds a zero
  /// handle until GetFromPool rebinds it.
  /// </summary>
  new public void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_RODetachBuffSkillArgs(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
} 
  /// <summary>
  /// One static queue is shared by all wrappers of this class.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RODetachBuffSkillArgs> objPool = new System.Collections.Generic.Queue<RODetachBuffSkillArgs>();

  /// <summary>
  /// Reuse repeats the upcast, so the base handle points at the new object.
  /// </summary>
  public static RODetachBuffSkillArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // When the queue is empty, a new wrapper is constructed instead, and that constructor does the
    // upcast itself.
    if (objPool.Count > 0) {
      RODetachBuffSkillArgs obj = objPool.Dequeue(); 
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODetachBuffSkillArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else {
      return new RODetachBuffSkillArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  } 

  /// <summary>
  /// Ownership is handed to the base, which receives the upcast pointer.
  /// </summary>
  public RODetachBuffSkillArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODetachBuffSkillArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return this.swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) { //cpointer里面带了MemoryOwn没什么用
    IntPtr cptr_install = RODetachBuffSkillArgs.getCPtr(this).Handle;
    // Needs a public T constructor taking (IntPtr, bool). The new wrapper points at the same
    // native object.
    T obj_returned = (T)System.Activator.CreateInstance(typeof(T), new object[] { cptr_install, cMemoryOwn });
    return obj_returned;
  } 

  internal static HandleRef getCPtr(RODetachBuffSkillArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODetachBuffSkillArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Deletes only when owned. The zeroed handle turns later calls into no-ops for this layer
      // before the base disposes its part.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODetachBuffSkillArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The event type is passed to the native constructor as its int value, and the created object is
  /// owned.
  /// </summary>
  public RODetachBuffSkillArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_RODetachBuffSkillArgs((int)type), true) {
  }

  /// <summary>
  /// The answer comes entirely from native code.
  /// </summary>
  public bool IsSetByAttributeComp() {
    bool ret = rogamelibsPINVOKE.RODetachBuffSkillArgs_IsSetByAttributeComp(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_std__setT_std__pairT_unsigned_int_unsigned_int_t_t skill_id_lv {
    set {
      rogamelibsPINVOKE.RODetachBuffSkillArgs_skill_id_lv_set(swigCPtr, SWIGTYPE_p_std__setT_std__pairT_unsigned_int_unsigned_int_t_t.getCPtr(value));
      // Native errors are left in a pending-exception slot. Checking it right after the call makes
      // them surface at this setter.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The returned pointer is wrapped with ownership true, so each get yields a separate wrapper
      // that owns its pointer.
      SWIGTYPE_p_std__setT_std__pairT_unsigned_int_unsigned_int_t_t ret = new SWIGTYPE_p_std__setT_std__pairT_unsigned_int_unsigned_int_t_t(rogamelibsPINVOKE.RODetachBuffSkillArgs_skill_id_lv_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

}

}
