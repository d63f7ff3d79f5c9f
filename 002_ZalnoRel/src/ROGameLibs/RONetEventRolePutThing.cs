/*
 * Wraps a native broadcast event that carries one CarryItem, with the same pooling and disposal
 * scheme as the other event wrappers. Construction upcasts the native pointer for the
 * RONetEventBroadcast base. The item property passes CarryItem pointers across. ReturnPool and
 * GetFromPool let a single managed wrapper be pointed at successive native objects.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// The base here is RONetEventBroadcast, so the upcast and SetBaseHandle calls go to that level.
/// </summary>
public class RONetEventRolePutThing : RONetEventBroadcast {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventRolePutThing(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// This class's pointer is replaced on reuse. The base class pointer is set to the upcast of the
  /// new one.
  /// </summary>
  public static RONetEventRolePutThing GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventRolePutThing ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventRolePutThing_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    // The pool is checked first; a new wrapper is allocated only when it is empty.
    return new RONetEventRolePutThing(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventRolePutThing(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventRolePutThing_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Both wrappers refer to the same native address after the call, and each keeps its own
  /// ownership flag.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
    return ret;
  }

  internal static HandleRef getCPtr(RONetEventRolePutThing obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventRolePutThing() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventRolePutThing(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventRolePutThing() : this(rogamelibsPINVOKE.new_RONetEventRolePutThing(), true) {
  }

  /// <summary>
  /// Getting returns a non-owning CarryItem wrapper, or null for a zero pointer. Setting passes the
  /// item's pointer, or a zero pointer for null.
  /// </summary>
  public CarryItem item {
    set {
      rogamelibsPINVOKE.RONetEventRolePutThing_item_set(swigCPtr, CarryItem.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventRolePutThing_item_get(swigCPtr);
      CarryItem ret = (cPtr == IntPtr.Zero) ? null : new CarryItem(cPtr, false);
      return ret;
    } 
  }

  private static readonly Queue<RONetEventRolePutThing> objPool = new Queue<RONetEventRolePutThing>();
}

}
