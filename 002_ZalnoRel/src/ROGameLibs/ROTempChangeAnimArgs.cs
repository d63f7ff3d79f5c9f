/*
 * Wraps a native ROTempChangeAnimArgs event that carries an action id, a no-interrupt flag, a
 * trigger group id and a pointer to a scene trigger run task. Its lifetime follows the pooled
 * pattern of the ROEvent wrappers: ownership of the native object decides whether ReturnPool or
 * Dispose deletes it. The static queue hands released wrappers back out through GetFromPool.
 * Scalar properties copy values across the native boundary, while task_ passes a raw pointer.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROTempChangeAnimArgs : ROEvent {
  private HandleRef swigCPtr;

  public new void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROTempChangeAnimArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A reused wrapper gets its base pointer set to the upcast of the new one; swigCPtr and the
  /// ownership flag are replaced too.
  /// </summary>
  public static ROTempChangeAnimArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROTempChangeAnimArgs o = objPool.Dequeue();
      // The HandleRef is rebuilt with o as its wrapper, so the reused instance is the object kept
      // reachable during native calls rather than the caller's handle owner.
      o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
      o.SetBaseHandle(rogamelibsPINVOKE.ROTempChangeAnimArgs_SWIGUpcast(swigCPtr.Handle));
      o.swigCMemOwn = cMemoryOwn;
      return o;
    } else return new ROTempChangeAnimArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base constructor receives the upcast pointer, which is the address of the ROEvent part and
  /// need not equal cPtr. The derived pointer is kept separately here.
  /// </summary>
  public ROTempChangeAnimArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROTempChangeAnimArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr t = getCPtr(this).Handle;
      T tmp = (T)Activator.CreateInstance(typeof(T), new object[] { t, cMemoryOwn });
      return tmp;
  }
  
internal static new HandleRef getCPtr(ROTempChangeAnimArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROTempChangeAnimArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROTempChangeAnimArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Finalization is suppressed because the native side has already been released; otherwise
      // the finalizer would call Dispose again.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROTempChangeAnimArgs() : this(rogamelibsPINVOKE.new_ROTempChangeAnimArgs(), true) {
  }

  public int action_id_ {
    set {
      rogamelibsPINVOKE.ROTempChangeAnimArgs_action_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROTempChangeAnimArgs_action_id__get(swigCPtr);
      return ret;
    } 
  }

  public bool can_not_interrupt {
    set {
      rogamelibsPINVOKE.ROTempChangeAnimArgs_can_not_interrupt_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROTempChangeAnimArgs_can_not_interrupt_get(swigCPtr);
      return ret;
    } 
  }

  public int trigger_group_id_ {
    set {
      rogamelibsPINVOKE.ROTempChangeAnimArgs_trigger_group_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROTempChangeAnimArgs_trigger_group_id__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_ROSceneTriggerRunResultTask task_ {
    set {
      rogamelibsPINVOKE.ROTempChangeAnimArgs_task__set(swigCPtr, SWIGTYPE_p_ROSceneTriggerRunResultTask.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROTempChangeAnimArgs_task__get(swigCPtr);
      // A zero pointer yields null. Any other pointer gets a non-owning wrapper, so disposing it
      // leaves the native task in place.
      SWIGTYPE_p_ROSceneTriggerRunResultTask ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROSceneTriggerRunResultTask(cPtr, false);
      return ret;
    } 
  }
  private static readonly Queue<ROTempChangeAnimArgs> objPool = new Queue<ROTempChangeAnimArgs>();
}
}
