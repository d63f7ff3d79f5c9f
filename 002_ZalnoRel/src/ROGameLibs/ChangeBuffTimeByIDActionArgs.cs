/*
 * Wraps a native action-argument object holding a buff id, a 64-bit buff time and an
 * ignore-replace-rule flag, and forwards every property read and write through rogamelibsPINVOKE.
 * Wrappers are either built directly or taken from a static per-type queue with GetFromPool, and
 * handed back with ReturnPool once the native object is done. Ownership is tracked by swigCMemOwn:
 * only an owning wrapper deletes its native object, on ReturnPool, Dispose or finalization, and
 * swigCPtr is then reset so later release calls skip the delete.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Args for action to change buff time by ID.
/// </summary>
public class ChangeBuffTimeByIDActionArgs : ROEvent {
  /// <summary>
  /// Pointer to the native object as this derived type; the base class keeps its own upcast
  /// pointer, so the two must always be set together.
  /// </summary>
  private HandleRef swigCPtr;
#region object pool

  /// <summary>
  /// Clearing swigCMemOwn before the delete means a second release of the same wrapper cannot
  /// delete the native object again.
  /// </summary>
  public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_ChangeBuffTimeByIDActionArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }

  public static ChangeBuffTimeByIDActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0){
          ChangeBuffTimeByIDActionArgs o = objPool.Dequeue();
          o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
          // A reused wrapper must also reset the base class handle, or base members would still
          // act on the previous native object.
          o.SetBaseHandle(rogamelibsPINVOKE.ChangeBuffTimeByIDActionArgs_SWIGUpcast(swigCPtr.Handle));
          o.swigCMemOwn = cMemoryOwn;
          return o;
      }
      return new ChangeBuffTimeByIDActionArgs(swigCPtr.Handle, cMemoryOwn);
  }

  static readonly Queue<ChangeBuffTimeByIDActionArgs> objPool = new Queue<ChangeBuffTimeByIDActionArgs>();

  public static void ClearPool() {
    while(objPool.Count> 0) {
      objPool.Dequeue().Dispose();
    }
  }

#endregion

  public ChangeBuffTimeByIDActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ChangeBuffTimeByIDActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // T needs a public constructor taking (IntPtr, bool); the new wrapper shares this native
    // pointer, and this wrapper's own ownership flag is left unchanged.
    T swigPtr = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return swigPtr;
  }

  internal static HandleRef getCPtr(ChangeBuffTimeByIDActionArgs obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChangeBuffTimeByIDActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ChangeBuffTimeByIDActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ChangeBuffTimeByIDActionArgs() : this(rogamelibsPINVOKE.new_ChangeBuffTimeByIDActionArgs(), true) {
  }

  public int buff_id_ {
    set {
      rogamelibsPINVOKE.ChangeBuffTimeByIDActionArgs_buff_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ChangeBuffTimeByIDActionArgs_buff_id__get(swigCPtr);
      return ret;
    } 
  }

  public long buff_time_ {
    set {
      rogamelibsPINVOKE.ChangeBuffTimeByIDActionArgs_buff_time__set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ChangeBuffTimeByIDActionArgs_buff_time__get(swigCPtr);
      return ret;
    } 
  }

  public bool ignore_replace_rule_ {
    set {
      rogamelibsPINVOKE.ChangeBuffTimeByIDActionArgs_ignore_replace_rule__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ChangeBuffTimeByIDActionArgs_ignore_replace_rule__get(swigCPtr);
      return ret;
    } 
  }

}

}
