/*
 * Wraps a native equipment-change event that derives from ROEvent, with its data held in unmanaged
 * memory. Wrappers are built directly or reused through a static per-class queue. GetFromPool
 * points a queued wrapper at a new native pointer. ReturnPool frees the native object if this
 * wrapper owns it, then puts the wrapper back in the queue. The properties read and write the
 * native fields on every access.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RealEquipChangeActionArgs : ROEvent {
  /// <summary>
  /// Points at the derived native object, while the base ROEvent holds its own upcast pointer to
  /// the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// 回收对象至对象池
  /// </summary>
  public void ReturnPool() {
    // A zero handle means the wrapper was already released, so only the enqueue runs.
    if(this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn == true) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RealEquipChangeActionArgs(this.swigCPtr);
      }
      this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// 从对象池获取对象
  /// </summary>
  public static RealEquipChangeActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // An empty queue leads to a new wrapper; otherwise the oldest returned wrapper is reused.
    if (objPool.Count > 0) {
      RealEquipChangeActionArgs obj = objPool.Dequeue();
      // A reused wrapper gets the derived pointer, and the pointer held by the base ROEvent is
      // updated here too.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RealEquipChangeActionArgs_SWIGUpcast(swigCPtr.Handle));
      // Ownership is set again on every call, so a reused wrapper keeps nothing from its previous
      // object.
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RealEquipChangeActionArgs(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// 清除对象池
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) objPool.Dequeue().Dispose();
  }

  public RealEquipChangeActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RealEquipChangeActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn){
    IntPtr cPtr = RealEquipChangeActionArgs.getCPtr(this).Handle;
    // T needs a public constructor taking (IntPtr, bool), or Activator throws; the new wrapper
    // shares this wrapper's native object.
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn); 
    return obj;
  }

  internal static HandleRef getCPtr(RealEquipChangeActionArgs obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RealEquipChangeActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RealEquipChangeActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RealEquipChangeActionArgs() : this(rogamelibsPINVOKE.new_RealEquipChangeActionArgs(), true) {
  }

  public SWIGTYPE_p_std__vectorT_EquipSingle_t equips_ {
    set {
      rogamelibsPINVOKE.RealEquipChangeActionArgs_equips__set(swigCPtr, SWIGTYPE_p_std__vectorT_EquipSingle_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RealEquipChangeActionArgs_equips__get(swigCPtr);
      // The returned wrapper does not own the vector, so disposing it leaves the native member
      // intact.
      SWIGTYPE_p_std__vectorT_EquipSingle_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_EquipSingle_t(cPtr, false);
      return ret;
    } 
  }

  public int after_weapon_type {
    set {
      rogamelibsPINVOKE.RealEquipChangeActionArgs_after_weapon_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RealEquipChangeActionArgs_after_weapon_type_get(swigCPtr);
      return ret;
    } 
  }

  public int before_weapon_type {
    set {
      rogamelibsPINVOKE.RealEquipChangeActionArgs_before_weapon_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RealEquipChangeActionArgs_before_weapon_type_get(swigCPtr);
      return ret;
    } 
  }

  private static readonly System.Collections.Generic.Queue<RealEquipChangeActionArgs> objPool = new System.Collections.Generic.Queue<RealEquipChangeActionArgs>();
}

}
