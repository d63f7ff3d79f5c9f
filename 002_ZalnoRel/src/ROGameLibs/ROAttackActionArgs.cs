/*
 * Wraps a native attack-action event so managed code can read and write its fields, each property
 * forwarding to a rogamelibsPINVOKE getter or setter. Wrappers are recycled. ReturnPool releases
 * an owned native object and queues the wrapper. GetFromPool rebinds a queued wrapper through this
 * class's SetBaseHandle, which sets this class's handle and passes the upcast pointer to ROEvent
 * in one step. SetBaseHandle is declared new, not override, so a call through an ROEvent reference
 * reaches only the base version and leaves this class's handle unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROAttackActionArgs : ROEvent {
  /// <summary>
  /// Hides ROEvent's handle. This one holds the derived pointer, while the base keeps the upcast
  /// one.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// A single static queue is shared by every ROAttackActionArgs. Entries hold null handles until
  /// reused.
  /// </summary>
  private static readonly Queue<ROAttackActionArgs> objPool = new Queue<ROAttackActionArgs> ();
  public void ReturnPool(){
    // Ownership is cleared before the delete, so a later Dispose or finalizer skips it. The
    // wrapper is queued whether or not a handle was present.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROAttackActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static ROAttackActionArgs GetFromPool(HandleRef swigCPtr,bool cMemoryOwn){
    if (objPool.Count > 0) {
      ROAttackActionArgs curArgs = objPool.Dequeue();
      // Passes the raw derived pointer rather than an upcast one, because SetBaseHandle performs
      // the upcast itself.
      curArgs.SetBaseHandle(swigCPtr.Handle);
      curArgs.swigCMemOwn = cMemoryOwn;
      return curArgs;
    }
    // With nothing queued, the constructor sets both handles.
    return new ROAttackActionArgs(swigCPtr.Handle, cMemoryOwn);;
  }
  public static void ClearPool() {
    // Queued wrappers have null handles, so Dispose here only suppresses finalization and runs the
    // base Dispose.
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  /// <summary>
  /// The base constructor gets the upcast address, and this class keeps cPtr for its own native
  /// calls.
  /// </summary>
  public ROAttackActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAttackActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Points this part, and its own base part, at the new native object of a derived wrapper reused from its pool.
  internal new void SetBaseHandle(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Calls ROEvent's version explicitly because this method hides it.
    base.SetBaseHandle(rogamelibsPINVOKE.ROAttackActionArgs_SWIGUpcast(cPtr));
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = ROAttackActionArgs.getCPtr(this).Handle;
    // Reflection needs a public (IntPtr, bool) constructor on T. The new wrapper shares this one's
    // native pointer.
    T variable = (T)Activator.CreateInstance(typeof(T), new object[]{ptr,cMemoryOwn});
    return variable;
  }

  internal static HandleRef getCPtr(ROAttackActionArgs obj) {
    // A null wrapper maps to a zero pointer rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROAttackActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Locks this instance so that an explicit call and the finalizer are serialized. The nulled
    // handle turns repeat calls into no-ops before the base Dispose runs.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROAttackActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a fresh native object that this wrapper owns and deletes on Dispose.
  /// </summary>
  public ROAttackActionArgs() : this(rogamelibsPINVOKE.new_ROAttackActionArgs(), true) {
  }

  public int skill_effect_id_ {
    set {
      rogamelibsPINVOKE.ROAttackActionArgs_skill_effect_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROAttackActionArgs_skill_effect_id__get(swigCPtr);
      return ret;
    } 
  }

  public ulong target_ {
    set {
      rogamelibsPINVOKE.ROAttackActionArgs_target__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROAttackActionArgs_target__get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 cast_point_ {
    set {
      rogamelibsPINVOKE.ROAttackActionArgs_cast_point__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROAttackActionArgs_cast_point__get(swigCPtr);
      // Each read allocates a new Vector3 wrapper with cMemoryOwn false, so disposing it does not
      // free the field. A zero pointer yields null.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public bool has_singing_ {
    set {
      rogamelibsPINVOKE.ROAttackActionArgs_has_singing__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROAttackActionArgs_has_singing__get(swigCPtr);
      return ret;
    } 
  }

  public long skill_pb_uuid_ {
    set {
      rogamelibsPINVOKE.ROAttackActionArgs_skill_pb_uuid__set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROAttackActionArgs_skill_pb_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong skill_uuid_ {
    set {
      rogamelibsPINVOKE.ROAttackActionArgs_skill_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROAttackActionArgs_skill_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public float wait_time_ {
    set {
      rogamelibsPINVOKE.ROAttackActionArgs_wait_time__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROAttackActionArgs_wait_time__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t firer_snapshot_ {
    set {
      rogamelibsPINVOKE.ROAttackActionArgs_firer_snapshot__set(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROAttackActionArgs_firer_snapshot__get(swigCPtr);
      // The snapshot comes back as an opaque pointer wrapper that does not own its memory, or null
      // for a zero pointer.
      SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t(cPtr, false);
      return ret;
    } 
  }

  public bool use_cd_ {
    set {
      rogamelibsPINVOKE.ROAttackActionArgs_use_cd__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROAttackActionArgs_use_cd__get(swigCPtr);
      return ret;
    } 
  }

}

}
