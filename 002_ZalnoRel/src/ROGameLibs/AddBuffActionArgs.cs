/*
 * Wraps a native add-buff action record as a ROEvent, so managed code reads and writes its firer,
 * hoster, related entity list, buff id, item info and shield parameters through rogamelibsPINVOKE
 * calls on one held handle. Instances are recycled through a static queue. ReturnPool releases an
 * owned native object and enqueues the wrapper, and GetFromPool rebinds a queued wrapper to a new
 * handle or builds a fresh one when the queue is empty. Dispose runs directly or from the
 * finalizer; it frees the native object only while swigCMemOwn is set, then disposes the ROEvent
 * base.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AddBuffActionArgs : ROEvent {
  /// <summary>
  /// Raw pointer to the derived native object; the ROEvent base holds a separately upcast pointer
  /// to the same object.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// 回收到资源池
  /// </summary>
  public new void ReturnPool()
  {
        // The native object is deleted only when this wrapper owns it, but the handle is zeroed
        // either way, so a later Dispose on the pooled instance skips the delete.
        if(swigCPtr.Handle != System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_AddBuffActionArgs(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Static, so one pool serves every caller of this type.
  /// </summary>
  static readonly System.Collections.Generic.Queue<AddBuffActionArgs> objPool = new System.Collections.Generic.Queue<AddBuffActionArgs>();
  
  /// <summary>
  /// 从资源池获得对象
  /// </summary>
  public static AddBuffActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    // Only the Handle of the argument is used. For example, after one ReturnPool the first
    // GetFromPool reuses that instance and empties the queue, so the second call constructs a new
    // wrapper.
    if (objPool.Count > 0) {
      AddBuffActionArgs obj = objPool.Dequeue();
      // A pooled instance gets a new derived pointer, and its ROEvent base is pointed at the same
      // object.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AddBuffActionArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new AddBuffActionArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  /// <summary>
  /// 清空资源池
  /// </summary>
  public static new void ClearPool() {
    while( objPool.Count > 0 ) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// 构造
  /// </summary>
  public AddBuffActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AddBuffActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor gets the pointer converted to its ROEvent view, while this field keeps
    // the unconverted pointer for the derived calls below.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// 获取指针
  /// </summary>
  public new HandleRef getPtr() {
    return getCPtr(this);
  }
  
  /// <summary>
  /// 父类想要获得子类对象
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn) {
    // T must have a public constructor taking (IntPtr, bool), or CreateInstance throws. The new
    // wrapper shares this native object, and cMemoryOwn decides whether it will also delete it.
    IntPtr cPtr = getCPtr(this).Handle;
    T objSub = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return objSub;
  }

  internal static HandleRef getCPtr(AddBuffActionArgs obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AddBuffActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes calls, and swigCMemOwn is cleared before the delete, so the delete runs
    // at most once per owned handle.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AddBuffActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership, so Dispose or ReturnPool will delete it.
  /// </summary>
  public AddBuffActionArgs() : this(rogamelibsPINVOKE.new_AddBuffActionArgs(), true) {
  }

  public override void Reset() {
    rogamelibsPINVOKE.AddBuffActionArgs_Reset(swigCPtr);
  }

  public ulong firer_ {
    set {
      rogamelibsPINVOKE.AddBuffActionArgs_firer__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.AddBuffActionArgs_firer__get(swigCPtr);
      return ret;
    } 
  }

  public ulong hoster_ {
    set {
      rogamelibsPINVOKE.AddBuffActionArgs_hoster__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.AddBuffActionArgs_hoster__get(swigCPtr);
      return ret;
    } 
  }

  public ULongVector related_entity_uuids_ {
    set {
      rogamelibsPINVOKE.AddBuffActionArgs_related_entity_uuids__set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.AddBuffActionArgs_related_entity_uuids__get(swigCPtr);
      // The vector is built with ownership false, so disposing the returned wrapper deletes
      // nothing native; a zero pointer from the getter yields null.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  public int buff_id_ {
    set {
      rogamelibsPINVOKE.AddBuffActionArgs_buff_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.AddBuffActionArgs_buff_id__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_ROItemBuffInfo item_info_ {
    set {
      rogamelibsPINVOKE.AddBuffActionArgs_item_info__set(swigCPtr, SWIGTYPE_p_ROItemBuffInfo.getCPtr(value));
      // A native-side error is recorded rather than thrown across the call, so it is checked and
      // rethrown here after the call returns.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the other object getters, this wrapper is created owning its pointer, so disposing
      // it frees that native value.
      SWIGTYPE_p_ROItemBuffInfo ret = new SWIGTYPE_p_ROItemBuffInfo(rogamelibsPINVOKE.AddBuffActionArgs_item_info__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public AddShieldBuffParam shield_buff_param_ {
    set {
      rogamelibsPINVOKE.AddBuffActionArgs_shield_buff_param__set(swigCPtr, AddShieldBuffParam.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.AddBuffActionArgs_shield_buff_param__get(swigCPtr);
      // Wrapped without ownership and null for a zero pointer, so disposing the returned
      // AddShieldBuffParam deletes nothing.
      AddShieldBuffParam ret = (cPtr == IntPtr.Zero) ? null : new AddShieldBuffParam(cPtr, false);
      return ret;
    } 
  }

}

}
