/*
 * Gives native pointers a managed wrapper that never frees them, since the type has no finalizer,
 * Dispose or delete call. ReturnPool and GetFromPool recycle wrappers through a static first-in,
 * first-out queue, so a wrapper handed back to the pool must not still be in use elsewhere.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class SWIGTYPE_p_uint8_t {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of a platform invoke that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is enqueued regardless of its handle; GetFromPool later replaces the handle
    // outright.
    objPool.Enqueue(this);
  }

  private static readonly Queue<SWIGTYPE_p_uint8_t> objPool = new Queue<SWIGTYPE_p_uint8_t>();
  /// <summary>
  /// futureUse only reaches the constructor, which ignores it; pooled objects rewrap the caller's
  /// handle with themselves.
  /// </summary>
  public static SWIGTYPE_p_uint8_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0)
    {
        SWIGTYPE_p_uint8_t obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        return obj;
    }
    else
        return new SWIGTYPE_p_uint8_t(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool()
  {
    objPool.Clear();
  }

  public SWIGTYPE_p_uint8_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_uint8_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		var tempObj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
		return tempObj;
	}

  internal static HandleRef getCPtr(SWIGTYPE_p_uint8_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
