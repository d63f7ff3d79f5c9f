/*
 * Wraps a native event that holds one boolean flag, in a class derived from RONetEvent. The native
 * object is reached through two pointers: this class keeps the original pointer, and the base
 * keeps the upcast pointer set by the constructor or by GetFromPool. The first of ReturnPool,
 * Dispose or the finalizer to find an owning, non-zero handle deletes the native object. Later
 * calls find the handle or the flag cleared and only reset state.
 */
using ROGameLibs;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventDoubleActionClipControlInterrupt : RONetEvent {
  private HandleRef swigCPtr;
  private static readonly Queue<RONetEventDoubleActionClipControlInterrupt> objPool = new Queue<RONetEventDoubleActionClipControlInterrupt>();
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDoubleActionClipControlInterrupt(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static RONetEventDoubleActionClipControlInterrupt GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDoubleActionClipControlInterrupt_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventDoubleActionClipControlInterrupt(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
 
  /// <summary>
  /// The base receives the upcast pointer while this class keeps cPtr, so members at both levels
  /// address the same native object.
  /// </summary>
  public RONetEventDoubleActionClipControlInterrupt(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDoubleActionClipControlInterrupt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    // Reflection needs a public constructor on T that takes an IntPtr and a bool. The new wrapper
    // shares this native pointer, so pass true only if that wrapper, rather than this one, should
    // delete the object.
    T convertObject = (T)System.Activator.CreateInstance(typeof(T), new object[]{ptr, cMemoryOwn});

    return convertObject;
  }

  internal static HandleRef getCPtr(RONetEventDoubleActionClipControlInterrupt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDoubleActionClipControlInterrupt() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDoubleActionClipControlInterrupt(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // Runs after this class has dropped its own handle and while the lock is still held.
      base.Dispose();
    }
  }

  public  RONetEventDoubleActionClipControlInterrupt() : this(rogamelibsPINVOKE.new_RONetEventDoubleActionClipControlInterrupt(), true) {
  }

  public bool success_enter_double_action_state {
    set {
      rogamelibsPINVOKE.RONetEventDoubleActionClipControlInterrupt_success_enter_double_action_state_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventDoubleActionClipControlInterrupt_success_enter_double_action_state_get(swigCPtr);
      return ret;
    } 
  }

}

}
