/*
 * Wraps a native subclass of ROEvent, keeping the derived pointer here and an upcast pointer in
 * the base wrapper, with a reuse pool separate from the base class's. The item_id and item_count
 * properties read and write the native fields on every access.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class ROGetItemEvent : ROEvent {
  /// <summary>
  /// Separate from ROEvent's pool. ReturnPool and GetFromPool hide the base versions with new, so a
  /// call through a ROEvent-typed reference reaches the base pool instead.
  /// </summary>
  private static readonly Queue<ROGetItemEvent> objPool = new Queue<ROGetItemEvent>();
  /// <summary>
  /// Derived-type pointer, which hides the base field; the base wrapper holds the separately
  /// computed upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROGetItemEvent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// The derived pointer is rebound. The base ROEvent pointer is set to the upcast of the new one,
  /// so base members of a reused object act on the new native object.
  /// </summary>
  public static new ROGetItemEvent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROGetItemEvent obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROGetItemEvent_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new ROGetItemEvent(swigCPtr.Handle, cMemoryOwn);
  }

  public static new void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base is built from the upcast pointer with the same ownership flag.
  /// </summary>
  public ROGetItemEvent(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROGetItemEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() { return getCPtr(this); }

  public new T ConvertTo<T>(bool cMemoryOwn) { 
    IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }

  internal static new HandleRef getCPtr(ROGetItemEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROGetItemEvent() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited, so clearing it before base.Dispose() means the base class sees the
  /// flag already cleared when it releases its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROGetItemEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROGetItemEvent() : this(rogamelibsPINVOKE.new_ROGetItemEvent(), true) {
  }

  /// <summary>
  /// Each get and set is a native call on the current pointer, and no managed copy is kept.
  /// </summary>
  public int item_id {
    get {
      int ret = rogamelibsPINVOKE.ROGetItemEvent_item_id_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.ROGetItemEvent_item_id_set(swigCPtr, value);
    } 
  }

  public int item_count {
    get {
      int ret = rogamelibsPINVOKE.ROGetItemEvent_item_count_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.ROGetItemEvent_item_count_set(swigCPtr, value);
    } 
  }

}

}
