/*
 * Wraps a native broadcast event that carries a native vector of pairs, exposed as
 * buff_effect_triggers_ through the opaque wrapper type named in that property. The wrapper keeps
 * this type's pointer in swigCPtr and gives the upcast pointer to RONetEventBroadcast. ReturnPool
 * and GetFromPool recycle wrappers through a static queue, and Dispose, the finalizer or ClearPool
 * release the native objects it owns.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventSyncBuffEffectTrigger : RONetEventBroadcast {
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag is cleared before the delete, so a Dispose run later on this wrapper does
  /// not free the same object again.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSyncBuffEffectTrigger(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  static private System.Collections.Generic.Queue<RONetEventSyncBuffEffectTrigger> objPool = new System.Collections.Generic.Queue<RONetEventSyncBuffEffectTrigger>();
  public static RONetEventSyncBuffEffectTrigger GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventSyncBuffEffectTrigger obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSyncBuffEffectTrigger_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new RONetEventSyncBuffEffectTrigger(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventSyncBuffEffectTrigger obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public RONetEventSyncBuffEffectTrigger(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSyncBuffEffectTrigger_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr( this );
  }

  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr (this).Handle;
    T result = (T)Activator.CreateInstance (typeof(T), new System.Object[]{ptr, cMemoryOwn});
    return result;
  }

  internal new static HandleRef getCPtr(RONetEventSyncBuffEffectTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSyncBuffEffectTrigger() {
    Dispose();
  }

  /// <summary>
  /// This type's pointer is cleared before base.Dispose runs, inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSyncBuffEffectTrigger(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventSyncBuffEffectTrigger() : this(rogamelibsPINVOKE.new_RONetEventSyncBuffEffectTrigger(), true) {
  }

  /// <summary>
  /// The getter wraps the native vector's address with ownership false and returns null for a zero
  /// pointer. The result points into this event's native object and is only valid while that object
  /// lives.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t buff_effect_triggers_ {
    set {
      rogamelibsPINVOKE.RONetEventSyncBuffEffectTrigger_buff_effect_triggers__set(swigCPtr, SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSyncBuffEffectTrigger_buff_effect_triggers__get(swigCPtr);
      SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t(cPtr, false);
      return ret;
    } 
  }

}

}
