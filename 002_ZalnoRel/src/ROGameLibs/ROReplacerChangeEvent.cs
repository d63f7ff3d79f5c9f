/*
 * Wraps a native replacer-change event and exposes its fields as properties that read and write
 * the native object directly through the P/Invoke layer, with no value cached on the managed side.
 * Wrappers are recycled through a static queue. GetFromPool rebinds a queued wrapper to a new
 * native pointer or builds one, ReturnPool releases an owned object and queues the wrapper, and
 * ClearPool disposes the rest.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROReplacerChangeEvent : ROEvent {
  /// <summary>
  /// Derived-type pointer passed to every property accessor below; ReturnPool and Dispose reset it
  /// to the null handle.
  /// </summary>
  private HandleRef swigCPtr;
  //在使用完毕归还池的时候请调用这个
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROReplacerChangeEvent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  //从池里获取数据
  public static ROReplacerChangeEvent GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      // Reuse swaps this handle, and the base ROEvent pointer is set to the upcast of it.
      ret.swigCPtr=new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROReplacerChangeEvent_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn=cMemoryOwn;
      return ret;
    }
    else
      return new ROReplacerChangeEvent(swigCPtr.Handle, cMemoryOwn);
  }
  //退出游戏时清除上一局的池数据
  public static void ClearPool()
  {
    while(objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }
  private static readonly Queue<ROReplacerChangeEvent> objPool = new Queue<ROReplacerChangeEvent>();

  public ROReplacerChangeEvent(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROReplacerChangeEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var ptr = getCPtr(this).Handle;
    var r = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return r;
  }

  internal static HandleRef getCPtr(ROReplacerChangeEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROReplacerChangeEvent() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROReplacerChangeEvent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native event and owns it, so Dispose or ReturnPool deletes it.
  /// </summary>
  public ROReplacerChangeEvent() : this(rogamelibsPINVOKE.new_ROReplacerChangeEvent(), true) {
  }

  public ulong equip_uuid_ {
    set {
      rogamelibsPINVOKE.ROReplacerChangeEvent_equip_uuid__set(swigCPtr, value);
    } 
    get {
      var ret = rogamelibsPINVOKE.ROReplacerChangeEvent_equip_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_uint8_t replacer_id_ {
    set {
      rogamelibsPINVOKE.ROReplacerChangeEvent_replacer_id__set(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
      // A native-side error during the set is queued by the interop layer and rethrown here as a
      // managed exception.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROReplacerChangeEvent_replacer_id__get(swigCPtr);
      // Each get wraps the returned pointer in a new object created with its ownership flag set to
      // true.
      var ret = new SWIGTYPE_p_uint8_t(cPtr, true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint buff_id_ {
    set {
      rogamelibsPINVOKE.ROReplacerChangeEvent_buff_id__set(swigCPtr, value);
    } 
    get {
      var ret = rogamelibsPINVOKE.ROReplacerChangeEvent_buff_id__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain value fields such as this flag cross the interop boundary by value, with no
  /// pending-exception check.
  /// </summary>
  public bool is_add_replacer_ {
    set {
      rogamelibsPINVOKE.ROReplacerChangeEvent_is_add_replacer__set(swigCPtr, value);
    } 
    get {
      var ret = rogamelibsPINVOKE.ROReplacerChangeEvent_is_add_replacer__get(swigCPtr);
      return ret;
    } 
  }

}

}
