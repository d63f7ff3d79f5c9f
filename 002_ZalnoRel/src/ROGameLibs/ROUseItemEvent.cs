/*
 * Wraps a native use-item event so managed code can get and set its item id and item count, and
 * each access crosses into native code through rogamelibsPINVOKE. Wrappers are recycled through a
 * static queue for this type. ReturnPool deletes the native object if this wrapper owns it, then
 * queues the wrapper. GetFromPool rebinds a queued wrapper to another pointer or builds a new one,
 * and ClearPool disposes whatever is still queued.
 */
namespace ROGameLibs {
    using System;
    using System.Runtime.InteropServices;

    using System.Collections.Generic;

public class ROUseItemEvent : ROEvent {
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Queue&lt;T&gt; does no locking of its own, so ReturnPool, GetFromPool and ClearPool must not
  /// run on several threads at once.
  /// </summary>
  private static readonly Queue<ROUseItemEvent> objPool = new Queue<ROUseItemEvent>();

  public new void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROUseItemEvent(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A reused wrapper gets this class's handle and ownership flag, and the base handle is set to
  /// the upcast of the new one.
  /// </summary>
  public static new ROUseItemEvent GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      // Only the raw address is taken from the argument; the new HandleRef names rtn, so rtn stays
      // reachable while later native calls run.
      rtn.swigCPtr = new System.Runtime.InteropServices.HandleRef(rtn, swigCPtr.Handle);
      rtn.SetBaseHandle(rogamelibsPINVOKE.ROUseItemEvent_SWIGUpcast(swigCPtr.Handle));
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new ROUseItemEvent(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Wrappers reach the queue through ReturnPool with a zero handle, so Dispose deletes nothing of
  /// this type here and goes on to base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      var ptr = objPool.Dequeue();
      ptr.Dispose();
    }
  }

  
  public ROUseItemEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROUseItemEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds T around the same native address by calling T's (IntPtr, bool) constructor, so no
  /// native copy is made. A T without that constructor makes Activator throw.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = ROUseItemEvent.getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new System.Object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a zero pointer for a null
  /// argument.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ROUseItemEvent obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~ROUseItemEvent() {
    Dispose();
  }
  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards make a second call
  /// skip the native delete. The lock stops two threads from both passing the check.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROUseItemEvent(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROUseItemEvent() : this(rogamelibsPINVOKE.new_ROUseItemEvent(), true) {
  }

  public int item_id {
    set {
      rogamelibsPINVOKE.ROUseItemEvent_item_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROUseItemEvent_item_id_get(swigCPtr);
      return ret;
    } 
  }

  public int item_count {
    set {
      rogamelibsPINVOKE.ROUseItemEvent_item_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROUseItemEvent_item_count_get(swigCPtr);
      return ret;
    } 
  }

}

}
