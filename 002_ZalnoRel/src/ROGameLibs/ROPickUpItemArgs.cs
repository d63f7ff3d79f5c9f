/*
 * Wraps a native pick-up-item event, an ROEvent subtype, with its derived pointer and an upcast
 * base pointer to the same object. Pooling, construction and release work as in the other event
 * wrappers. The constructor hands the upcast pointer and ownership to ROEvent, and Dispose
 * releases this level first and then the base, under one lock. Its one field, the dropped-item
 * list, is a native vector reached through a pointer wrapper.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class ROPickUpItemArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
  		if (swigCMemOwn) {
  		  swigCMemOwn = false;
  		  rogamelibsPINVOKE.delete_ROPickUpItemArgs(swigCPtr);
  		}
  		swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper gets this class's handle and ownership updated, and ROEvent set through the
  /// upcast pointer, as a new one does.
  /// </summary>
  public static ROPickUpItemArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
			ROPickUpItemArgs pooledObj = objPool.Dequeue();
      pooledObj.swigCPtr = new HandleRef(pooledObj, swigCPtr.Handle);
      pooledObj.SetBaseHandle(rogamelibsPINVOKE.ROPickUpItemArgs_SWIGUpcast(swigCPtr.Handle));
      pooledObj.swigCMemOwn = cMemoryOwn;
      return pooledObj;
    }
    else
      return new ROPickUpItemArgs(swigCPtr.Handle, cMemoryOwn);
  }

	public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
		}
	}

  /// <summary>
  /// The base is built from the upcast pointer before this handle is set, so both levels refer to
  /// one native object and share one ownership flag.
  /// </summary>
  public ROPickUpItemArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROPickUpItemArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }

  internal static HandleRef getCPtr(ROPickUpItemArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROPickUpItemArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROPickUpItemArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROPickUpItemArgs() : this(rogamelibsPINVOKE.new_ROPickUpItemArgs(), true) {
}
  /// <summary>
  /// The getter returns a non-owning wrapper over the native vector, or null for a zero pointer.
  /// The setter passes a null value as a zero pointer through getCPtr.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_RODropItemInfo_t item_info_list_ { set { rogamelibsPINVOKE.ROPickUpItemArgs_item_info_list__set(swigCPtr, SWIGTYPE_p_std__vectorT_RODropItemInfo_t.getCPtr(value)); }  get { IntPtr cPtr = rogamelibsPINVOKE.ROPickUpItemArgs_item_info_list__get(swigCPtr); SWIGTYPE_p_std__vectorT_RODropItemInfo_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_RODropItemInfo_t(cPtr, false); return ret; } } 

  private static readonly System.Collections.Generic.Queue<ROPickUpItemArgs> objPool = new System.Collections.Generic.Queue<ROPickUpItemArgs>();
}

}
