/*
 * Wraps a native drop-item event for managed code and keeps two handles: the derived pointer in
 * swigCPtr and the upcast pointer held by the ROEvent base. Wrappers are recycled through a static
 * queue for this class. ReturnPool releases the native object if this wrapper owns it and then
 * queues the wrapper, GetFromPool binds a queued wrapper to a new pointer or builds a fresh one,
 * and ClearPool disposes whatever is still queued. Dispose and the finalizer delete the native
 * object only while this wrapper owns it.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RODropItemArgs : ROEvent {
  /// <summary>
  /// Hides the base field, so this class keeps the derived pointer while the base keeps its upcast
  /// one.
  /// </summary>
  private new HandleRef swigCPtr;

  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RODropItemArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A reused instance skips the constructor, so this class's handle and the base handle are reset
  /// here, the base one through the same upcast.
  /// </summary>
  public new static RODropItemArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RODropItemArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODropItemArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new RODropItemArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public new static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base gets the upcast pointer with the same ownership flag, and this class keeps the
  /// original pointer.
  /// </summary>
  public RODropItemArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODropItemArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  new public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  new public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    // Builds a second wrapper of type T around the same native pointer; T needs a public
    // constructor that takes an IntPtr and a bool, or Activator throws.
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] {
      p,
      cMemoryOwn
    });
    return ret;
  }
  

  internal new static HandleRef getCPtr(RODropItemArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODropItemArgs() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete call and the handle is zeroed after it, so a second
  /// Dispose, whether from the finalizer or a caller, skips the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODropItemArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RODropItemArgs() : this(rogamelibsPINVOKE.new_RODropItemArgs(), true) {
  }

  public SWIGTYPE_p_std__vectorT_RODropItemInfo_t item_info_list_ {
    set {
      rogamelibsPINVOKE.RODropItemArgs_item_info_list__set(swigCPtr, SWIGTYPE_p_std__vectorT_RODropItemInfo_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RODropItemArgs_item_info_list__get(swigCPtr);
      // The returned wrapper does not own the vector, so disposing it leaves the native list in
      // place; a zero pointer gives null.
      SWIGTYPE_p_std__vectorT_RODropItemInfo_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_RODropItemInfo_t(cPtr, false);
      return ret;
    } 
  }
  private static readonly Queue<RODropItemArgs> objPool = new Queue<RODropItemArgs>();
}
}
