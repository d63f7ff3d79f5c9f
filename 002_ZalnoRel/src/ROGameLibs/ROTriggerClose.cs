/*
 * Wraps a native ROTriggerClose event with one boolean field, close. The parameterless constructor
 * allocates a new native object and owns it. The (IntPtr, bool) constructor and GetFromPool wrap
 * an existing pointer with the caller's choice of ownership. ReturnPool and Dispose free only
 * owned objects, and the static queue lets wrappers be reused instead of reallocated.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROTriggerClose : ROEvent {
  private HandleRef swigCPtr;

  public new void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROTriggerClose(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued after release, so one that is reached again only through GetFromPool
    // starts with no native object and no ownership.
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A reused instance gets its base pointer set to the upcast of the new one; swigCPtr and the
  /// ownership flag are rebound too.
  /// </summary>
  public static ROTriggerClose GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROTriggerClose o = objPool.Dequeue();
      o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
      o.SetBaseHandle(rogamelibsPINVOKE.ROTriggerClose_SWIGUpcast(swigCPtr.Handle));
      o.swigCMemOwn = cMemoryOwn;
      return o;
    } else return new ROTriggerClose(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROTriggerClose(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROTriggerClose_SWIGUpcast(cPtr), cMemoryOwn) {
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
  
internal static new HandleRef getCPtr(ROTriggerClose obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROTriggerClose() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROTriggerClose(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passes ownership as true, so this wrapper deletes the native object it allocated on Dispose or
  /// ReturnPool.
  /// </summary>
  public ROTriggerClose() : this(rogamelibsPINVOKE.new_ROTriggerClose(), true) {
  }

  /// <summary>
  /// Each get and set is a native call on swigCPtr; no value is cached in the wrapper.
  /// </summary>
  public bool close {
    set {
      rogamelibsPINVOKE.ROTriggerClose_close_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROTriggerClose_close_get(swigCPtr);
      return ret;
    } 
  }
  private static readonly Queue<ROTriggerClose> objPool = new Queue<ROTriggerClose>();
}
}
