/*
 * Wraps a native pointer for calls through the interop layer without taking ownership: nothing in
 * the type deletes native memory. A static queue lets callers recycle wrappers, ReturnPool
 * resetting the handle before queuing and GetFromPool rebinding a dequeued wrapper or constructing
 * one. ConvertTo re-wraps the same address as another type.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class SWIGTYPE_p_unsigned_char {
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<SWIGTYPE_p_unsigned_char> objPool = new Queue<SWIGTYPE_p_unsigned_char>();
  /// <summary>
  /// A pooled object, like a new one, wraps only the given HandleRef's Handle; futureUse has no
  /// effect either way.
  /// </summary>
  public static SWIGTYPE_p_unsigned_char GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0)
    {
        SWIGTYPE_p_unsigned_char obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        return obj;
    }
    else
        return new SWIGTYPE_p_unsigned_char(swigCPtr.Handle, futureUse);
  }
  /// <summary>
  /// Only forgets queued wrappers; as they own no native memory, nothing is released.
  /// </summary>
  public static void ClearPool()
  {
    objPool.Clear();
  }

  public SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A derived type can start from the shared null handle and bind a pointer later.
  /// </summary>
  protected SWIGTYPE_p_unsigned_char() {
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

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
