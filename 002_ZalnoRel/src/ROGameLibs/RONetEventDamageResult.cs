/*
 * Wraps a native broadcast event describing one damage result. It holds firer_ and target_ ids, a
 * nested DamageResult, a count, a float delay, trigger times, a damage uuid and a skill number.
 * Scalar properties copy values across the native boundary on every get or set, and the nested
 * object is handed out as a non-owning wrapper. Pooling, ownership and disposal follow the same
 * order of steps as the other event wrappers in this library.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
        using MoonCommonLib;

public class RONetEventDamageResult : RONetEventBroadcast {
  private HandleRef swigCPtr;
  private static readonly Queue<RONetEventDamageResult> objPool = new Queue<RONetEventDamageResult>();
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDamageResult(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static RONetEventDamageResult GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventDamageResult obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDamageResult_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else { 
      return new RONetEventDamageResult(swigCPtr.Handle, cMemoryOwn);
    }
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventDamageResult(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDamageResult_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

    public HandleRef getPtr() {
        return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventDamageResult.getCPtr(this).Handle;
        var obj = (T)Activator.CreateInstance(typeof(T),cPtr,cMemoryOwn);
        return obj;
    }

  /// <summary>
  /// A null wrapper maps to a zero handle. Passing null to a setter therefore sends a null pointer
  /// rather than throwing inside getCPtr.
  /// </summary>
  internal static HandleRef getCPtr(RONetEventDamageResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owned native object is still deleted if the wrapper is
  /// dropped without Dispose or ReturnPool being called.
  /// </summary>
  ~RONetEventDamageResult() {
    Dispose();
  }

  /// <summary>
  /// Locking the wrapper keeps two concurrent Dispose calls from both passing the handle check. A
  /// repeat call finds the handle reset and skips the delete, while SuppressFinalize and
  /// base.Dispose still run each time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDamageResult(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventDamageResult() : this(rogamelibsPINVOKE.new_RONetEventDamageResult(), true) {
  }

  public ulong firer_ { 
    set {
      rogamelibsPINVOKE.RONetEventDamageResult_firer__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventDamageResult_firer__get(swigCPtr);
      return ret;
    } 
  }

  public ulong target_ { 
    set {
      rogamelibsPINVOKE.RONetEventDamageResult_target__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventDamageResult_target__get(swigCPtr);
      return ret;
    } 
  }

  public DamageResult damage_result_ { 
    set {
      rogamelibsPINVOKE.RONetEventDamageResult_damage_result__set(swigCPtr, DamageResult.getCPtr(value));
    } 
    get {
      // The wrapper is created with ownership false, so disposing it never frees the native
      // DamageResult. Null comes back only when the native getter yields a zero pointer.
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventDamageResult_damage_result__get(swigCPtr);
      DamageResult ret = (cPtr == IntPtr.Zero) ? null : new DamageResult(cPtr, false);
      return ret;
    } 
  }

  public int count_ { 
    set {
      rogamelibsPINVOKE.RONetEventDamageResult_count__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDamageResult_count__get(swigCPtr);
      return ret;
    } 
  }

  public float delay_ { 
    set {
      rogamelibsPINVOKE.RONetEventDamageResult_delay__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventDamageResult_delay__get(swigCPtr);
      return ret;
    } 
  }

  public int trigger_times_ { 
    set {
      rogamelibsPINVOKE.RONetEventDamageResult_trigger_times__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDamageResult_trigger_times__get(swigCPtr);
      return ret;
    } 
  }

  public ulong damage_uuid_ { 
    set {
      rogamelibsPINVOKE.RONetEventDamageResult_damage_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventDamageResult_damage_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public int skill_num_ { 
    set {
      rogamelibsPINVOKE.RONetEventDamageResult_skill_num__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDamageResult_skill_num__get(swigCPtr);
      return ret;
    } 
  }

}

}
