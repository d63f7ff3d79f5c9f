/*
 * Holds a native address in a HandleRef and recycles wrappers via a static queue. ReturnPool nulls
 * the handle and enqueues the wrapper. GetFromPool reuses the oldest queued wrapper with the new
 * address, or constructs one when the queue is empty.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class SWIGTYPE_p_RONetEvent {
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<SWIGTYPE_p_RONetEvent> objPool = new Queue<SWIGTYPE_p_RONetEvent>();
  /// <summary>
  /// An empty queue leads to construction; otherwise the reused wrapper gets a HandleRef naming
  /// itself.
  /// </summary>
  public static SWIGTYPE_p_RONetEvent GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0)
    {
        SWIGTYPE_p_RONetEvent obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        return obj;
    }
    else
        return new SWIGTYPE_p_RONetEvent(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool()
  {
    objPool.Clear();
  }

  public SWIGTYPE_p_RONetEvent(IntPtr cPtr, bool futureUse) {
    // Passing this keeps the wrapper alive while its handle is used by native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_RONetEvent() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		// Reflection builds T from (IntPtr, bool); if that constructor is missing, Activator
		// throws.
		var tempObj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
		return tempObj;
	}

  internal static HandleRef getCPtr(SWIGTYPE_p_RONetEvent obj) {
    // Null gives IntPtr.Zero.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
