/*
 * Wraps a native trial-start broadcast event whose properties read and write int fields and a
 * 64-bit id directly in native memory. The managed side keeps no copy of them. Wrappers are reused
 * through a static FIFO pool. ReturnPool releases an owned native object and queues the wrapper,
 * and GetFromPool rebinds a queued wrapper to a new pointer before falling back to construction.
 * ClearPool disposes the leftovers, and Dispose or the finalizer releases a wrapper that is not
 * pooled.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventHymnTrialStart : RONetEventBroadcast {
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventHymnTrialStart(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }
  
  public static RONetEventHymnTrialStart GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
      if (objPool.Count > 0)
      {
        RONetEventHymnTrialStart ret = objPool.Dequeue();
        ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
        ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventHymnTrialStart_SWIGUpcast(swigCPtr.Handle));
        ret.swigCMemOwn = cMemoryOwn;
        return ret;
      }
      else
          return new RONetEventHymnTrialStart(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
          objPool.Dequeue().Dispose();
      }
  }
  static private Queue<RONetEventHymnTrialStart> objPool = new Queue<RONetEventHymnTrialStart>();

  /// <summary>
  /// The base receives the pointer upcast to the base type, while this class keeps the raw pointer;
  /// the base stores the ownership flag.
  /// </summary>
  public RONetEventHymnTrialStart(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventHymnTrialStart_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Declared with new, so a call through this type returns the derived handle rather than the base
  /// one.
  /// </summary>
  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  // 用于对象类型转换
  public T ConvertTo<T>(bool cMemoryOwn) {
    // Activator needs T to have a public constructor taking an IntPtr and a bool, or it throws.
    // The new wrapper shares this same native object, and cMemoryOwn decides whether it claims
    // ownership.
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
	
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventHymnTrialStart obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventHymnTrialStart() {
    // The finalizer runs the same Dispose, which deletes the native object only if this wrapper
    // still owns it.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventHymnTrialStart(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership, so Dispose or ReturnPool will delete it.
  /// </summary>
  public RONetEventHymnTrialStart() : this(rogamelibsPINVOKE.new_RONetEventHymnTrialStart(), true) {
  }

  // 内部关卡id
  public int inner_event_id_ {
    set {
      // Each set and get goes straight to the native field, so reads always show the current
      // native state.
      rogamelibsPINVOKE.RONetEventHymnTrialStart_inner_event_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventHymnTrialStart_inner_event_id__get(swigCPtr);
      return ret;
    } 
  }

  // 当前回合编号
  public int cur_round_ {
    set {
      rogamelibsPINVOKE.RONetEventHymnTrialStart_cur_round__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventHymnTrialStart_cur_round__get(swigCPtr);
      return ret;
    } 
  }

  // 外部关卡id
  public int outer_event_id_ {
    set {
      rogamelibsPINVOKE.RONetEventHymnTrialStart_outer_event_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventHymnTrialStart_outer_event_id__get(swigCPtr);
      return ret;
    } 
  }

  // 当前回合怪物数目
  public int monster_num_ {
    set {
      rogamelibsPINVOKE.RONetEventHymnTrialStart_monster_num__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventHymnTrialStart_monster_num__get(swigCPtr);
      return ret;
    } 
  }

  // 玩家uuid
  public ulong role_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventHymnTrialStart_role_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventHymnTrialStart_role_uuid__get(swigCPtr);
      return ret;
    } 
  }

}
}
