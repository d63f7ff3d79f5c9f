/*
 * Wraps a native event, derived from ROEvent, that carries a buff id and an entity id as unsigned
 * 64-bit values. Each object holds two handles: its own derived pointer and, in the ROEvent base,
 * the upcast pointer to the same native object. Dispose frees the derived object when owned and
 * then runs the base Dispose. A static queue recycles wrappers through ReturnPool and GetFromPool.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ReAddHaloBuff : ROEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCMemOwn lives in ROEvent. This method clears only the derived handle and leaves the base
  /// handle in place until GetFromPool resets it.
  /// </summary>
  public void ReturnPool() {
	if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ReAddHaloBuff(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue (this);
  }

  /// <summary>
  /// A reused object gets a new derived handle, and its base ROEvent handle is reassigned to the
  /// upcast of it.
  /// </summary>
  public static ReAddHaloBuff GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ReAddHaloBuff obj = objPool.Dequeue ();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      // The base handle has to follow the derived pointer, because calls made through ROEvent use
      // the upcast address, not the derived one.
      obj.SetBaseHandle(rogamelibsPINVOKE.ReAddHaloBuff_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new ReAddHaloBuff(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Queued wrappers are disposed one by one, which also runs the base Dispose on each.
  /// </summary>
  public static void ClearPool () {
    while (objPool.Count > 0) {
      ReAddHaloBuff obj = objPool.Dequeue ();
      obj.Dispose ();
    }
  }


  /// <summary>
  /// The base receives the upcast pointer together with the same ownership flag, and this class
  /// keeps the underived pointer for its own native calls.
  /// </summary>
  public ReAddHaloBuff(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ReAddHaloBuff_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr handle = getCPtr(this).Handle;
    T rslt = (T)Activator.CreateInstance(typeof(T),new object[] { handle, cMemoryOwn });
    return rslt;
  }

  internal static HandleRef getCPtr(ReAddHaloBuff obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReAddHaloBuff() {
    Dispose();
  }

  public override void Dispose() {
    // swigCMemOwn is cleared before base.Dispose runs, so the base sees this object as no longer
    // owning.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ReAddHaloBuff(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native event that this wrapper owns.
  /// </summary>
  public ReAddHaloBuff() : this(rogamelibsPINVOKE.new_ReAddHaloBuff(), true) {
  }

  /// <summary>
  /// Both properties read and write the native fields directly through the derived pointer on every
  /// access.
  /// </summary>
  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.ReAddHaloBuff_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ReAddHaloBuff_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong entity_uuid_ {
    set {
      rogamelibsPINVOKE.ReAddHaloBuff_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ReAddHaloBuff_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }


  // Object Pool Logic===========================================
  private static readonly Queue<ReAddHaloBuff> objPool = new Queue<ReAddHaloBuff> ();
  // ============================================================
}
}
