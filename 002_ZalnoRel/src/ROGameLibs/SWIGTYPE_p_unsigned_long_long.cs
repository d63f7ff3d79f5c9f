/*
 * Gives a native pointer a managed handle whose wrapper never frees the memory, as the type has no
 * finalizer, Dispose or delete call. ReturnPool resets the handle and queues the wrapper in a
 * static queue; GetFromPool dequeues one and binds it to the caller's handle, or constructs a new
 * wrapper when the queue is empty.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class SWIGTYPE_p_unsigned_long_long {
  /// <summary>
  /// Bound with this object as the HandleRef wrapper, so the wrapper stays alive through any native
  /// call that takes it.
  /// </summary>
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<SWIGTYPE_p_unsigned_long_long> objPool = new Queue<SWIGTYPE_p_unsigned_long_long>();
  /// <summary>
  /// A pooled instance, like a new one, wraps the HandleRef's Handle with itself as owner, and
  /// futureUse is unused.
  /// </summary>
  public static SWIGTYPE_p_unsigned_long_long GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0)
    {
        SWIGTYPE_p_unsigned_long_long obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        return obj;
    }
    else
        return new SWIGTYPE_p_unsigned_long_long(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool()
  {
    objPool.Clear();
  }

  public SWIGTYPE_p_unsigned_long_long(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_long_long() {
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

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_long_long obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
