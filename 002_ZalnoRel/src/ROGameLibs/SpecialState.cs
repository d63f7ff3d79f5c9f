/*
 * Wraps a native SpecialState, which extends StateData. The wrapper keeps its own handle for the
 * SpecialState calls, while the StateData part holds the handle that SpecialState_SWIGUpcast gives
 * for the same pointer. Both parts share one ownership flag, inherited from StateData. Pooling,
 * disposal and the field properties follow the same pattern as the other wrappers, and GetFromPool
 * also re-points the base part.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class SpecialState : StateData {
  /// <summary>
  /// This field is private to this class, so it does not replace the StateData handle, and each
  /// wrapper carries two handles to one native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// ReturnPool zeroes only the derived handle here. The StateData handle keeps its upcast value
  /// until GetFromPool calls SetBaseHandle.
  /// </summary>
  public void ReturnPool() {
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_SpecialState(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public static SpecialState GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      // The derived pointer is rebound, and the base pointer is set to the upcast of it.
      rtn.swigCPtr = new HandleRef(rtn, swigCPtr.Handle);
      rtn.SetBaseHandle(rogamelibsPINVOKE.SpecialState_SWIGUpcast(swigCPtr.Handle));
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new SpecialState(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  private static readonly global::System.Collections.Generic.Queue<SpecialState> objPool = new global::System.Collections.Generic.Queue<SpecialState>();

  /// <summary>
  /// The base constructor stores the ownership flag and the upcast handle before this body sets the
  /// derived handle.
  /// </summary>
  public SpecialState(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.SpecialState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);

    return obj;
  }

  internal static HandleRef getCPtr(SpecialState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SpecialState() {
    Dispose();
  }

  /// <summary>
  /// The derived delete runs first and clears the shared flag. base.Dispose then only zeroes the
  /// StateData handle and does not delete the native object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SpecialState(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public EntitySpecialType special_type_ {
    set {
      rogamelibsPINVOKE.SpecialState_special_type__set(swigCPtr, (int)value);
    } 
    get {
      // The native int is cast to EntitySpecialType without a range check, so a value that matches
      // no named member comes back as an unnamed enum value.
      EntitySpecialType ret = (EntitySpecialType)rogamelibsPINVOKE.SpecialState_special_type__get(swigCPtr);
      return ret;
    } 
  }

  public int index_ {
    set {
      rogamelibsPINVOKE.SpecialState_index__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.SpecialState_index__get(swigCPtr);
      return ret;
    } 
  }

  public ulong wall_uuid_ {
    set {
      rogamelibsPINVOKE.SpecialState_wall_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.SpecialState_wall_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public int carray_item_id_ {
    set {
      rogamelibsPINVOKE.SpecialState_carray_item_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.SpecialState_carray_item_id__get(swigCPtr);
      return ret;
    } 
  }

  public bool can_active_interrupt_ {
    set {
      rogamelibsPINVOKE.SpecialState_can_active_interrupt__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.SpecialState_can_active_interrupt__get(swigCPtr);
      return ret;
    } 
  }

  public float move_time_ {
    set {
      rogamelibsPINVOKE.SpecialState_move_time__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.SpecialState_move_time__get(swigCPtr);
      return ret;
    } 
  }

  public float y_axis_speed_ {
    set {
      rogamelibsPINVOKE.SpecialState_y_axis_speed__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.SpecialState_y_axis_speed__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_uint8_t free_style_anim_index_ {
    set {
      rogamelibsPINVOKE.SpecialState_free_style_anim_index__set(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The returned wrapper is built with its ownership flag set to true over the pointer the
      // native getter returns.
      SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.SpecialState_free_style_anim_index__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native SpecialState owned by this wrapper, so this wrapper's Dispose deletes it.
  /// </summary>
  public SpecialState() : this(rogamelibsPINVOKE.new_SpecialState(), true) {
  }

}

}
