/*
 * Wraps a native event with three integers, bgm_index, speical_award_id and dance_count, which are
 * read and written through native calls. Wrappers use the same queue-based recycling as the other
 * events. A wrapper that owns its native object deletes it on ReturnPool or Dispose, and a
 * non-owning one only resets its handle.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
        using MoonCommonLib;

public class RONetEventDanceFinishAward : RONetEvent {
  private HandleRef swigCPtr;
  private static readonly Queue<RONetEventDanceFinishAward> objPool = new Queue<RONetEventDanceFinishAward>();
  /// <summary>
  /// ReturnPool does not call base.Dispose. The base keeps its old pointer until GetFromPool calls
  /// SetBaseHandle with the upcast form of the next handle.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDanceFinishAward(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// The handle passed in is stored in a new HandleRef whose Wrapper field is the pooled object.
  /// </summary>
  public static RONetEventDanceFinishAward GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventDanceFinishAward obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // SetBaseHandle takes the upcast pointer rather than the raw one, matching what the (IntPtr,
      // bool) constructor passes to the base.
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDanceFinishAward_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else { 
      return new RONetEventDanceFinishAward(swigCPtr.Handle, cMemoryOwn);
    }
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventDanceFinishAward(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDanceFinishAward_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

    public HandleRef getPtr() {
        return getCPtr(this);
    }

    /// <summary>
    /// For example, ConvertTo&lt;RONetEventDanceFinishAward&gt;(false) yields a second wrapper over
    /// the same native pointer. Its ownership flag is false, so the delete branch in its Dispose
    /// never runs, and deletion is left to the owning wrapper.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventDanceFinishAward.getCPtr(this).Handle;
        var obj = (T)Activator.CreateInstance(typeof(T),cPtr,cMemoryOwn);
        return obj;
    }

  internal static HandleRef getCPtr(RONetEventDanceFinishAward obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDanceFinishAward() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDanceFinishAward(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the freshly allocated native object.
  /// </summary>
  public RONetEventDanceFinishAward() : this(rogamelibsPINVOKE.new_RONetEventDanceFinishAward(), true) {
  }

  public int bgm_index { 
    set {
      rogamelibsPINVOKE.RONetEventDanceFinishAward_bgm_index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDanceFinishAward_bgm_index_get(swigCPtr);
      return ret;
    } 
  }

  public int speical_award_id { 
    set {
      rogamelibsPINVOKE.RONetEventDanceFinishAward_speical_award_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDanceFinishAward_speical_award_id_get(swigCPtr);
      return ret;
    } 
  }

  public int dance_count { 
    set {
      rogamelibsPINVOKE.RONetEventDanceFinishAward_dance_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDanceFinishAward_dance_count_get(swigCPtr);
      return ret;
    } 
  }

}

}
