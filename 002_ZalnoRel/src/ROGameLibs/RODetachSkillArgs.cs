/*
 * Wraps a native detach-skill event as an ROEvent subclass. Its single field is an opaque pointer
 * wrapper, and the native object is reached only through rogamelibsPINVOKE. Wrappers cycle through
 * a static queue. ReturnPool frees an owned native object and parks the wrapper, GetFromPool takes
 * one back and binds it to a new pointer, and ClearPool disposes any that remain. Both the pool
 * path and Dispose delete the native object only when the ownership flag is set.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RODetachSkillArgs : ROEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// Because it uses new, this version runs only when called through a RODetachSkillArgs reference.
  /// </summary>
  new public void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_RODetachSkillArgs(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
} 
  /// <summary>
  /// A static queue, so all instances of this class share it.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RODetachSkillArgs> objPool = new System.Collections.Generic.Queue<RODetachSkillArgs>();

  /// <summary>
  /// A reused instance gets a new base handle, because the upcast is repeated.
  /// </summary>
  public static RODetachSkillArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Example: with two wrappers queued, two calls reuse both and the third call constructs a new
    // wrapper.
    if (objPool.Count > 0) {
      RODetachSkillArgs obj = objPool.Dequeue(); 
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODetachSkillArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else {
      return new RODetachSkillArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  } 

  /// <summary>
  /// The derived pointer is stored after the base has taken the upcast one.
  /// </summary>
  public RODetachSkillArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODetachSkillArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return this.swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) { //cpointer里面带了MemoryOwn没什么用
    IntPtr cptr_install = RODetachSkillArgs.getCPtr(this).Handle;
    // Reflection picks T's (IntPtr, bool) constructor. The same native pointer ends up in two
    // wrappers.
    T obj_returned = (T)System.Activator.CreateInstance(typeof(T), new object[] { cptr_install, cMemoryOwn });
    return obj_returned;
  } 

  internal static HandleRef getCPtr(RODetachSkillArgs obj) {
    // A null argument gives a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODetachSkillArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Setting the flag to false first means a repeated Dispose never deletes twice.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODetachSkillArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base layer disposes its own handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum is passed to native code as an int, and the wrapper owns the result.
  /// </summary>
  public RODetachSkillArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_RODetachSkillArgs((int)type), true) {
  }

  public bool IsSetByAttributeComp() {
    bool ret = rogamelibsPINVOKE.RODetachSkillArgs_IsSetByAttributeComp(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_SPTypeT_std__setT_unsigned_int_t_t skill_ids_ {
    set {
      rogamelibsPINVOKE.RODetachSkillArgs_skill_ids__set(swigCPtr, SWIGTYPE_p_SPTypeT_std__setT_unsigned_int_t_t.getCPtr(value));
      // A pending native exception is rethrown here, straight after the native call.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Wrapped with ownership true, so each read gives a new wrapper that claims the returned
      // pointer.
      SWIGTYPE_p_SPTypeT_std__setT_unsigned_int_t_t ret = new SWIGTYPE_p_SPTypeT_std__setT_unsigned_int_t_t(rogamelibsPINVOKE.RODetachSkillArgs_skill_ids__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

}

}
