/*
 * Manages a non-owning managed handle to native memory: the constructor binds the pointer, and no
 * member ever deletes it. Wrappers are reused through a static queue, where ReturnPool parks an
 * object with a cleared handle and GetFromPool takes the oldest parked one, rebinding it, before
 * falling back to construction.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class SWIGTYPE_p_unsigned_int {
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<SWIGTYPE_p_unsigned_int> objPool = new Queue<SWIGTYPE_p_unsigned_int>();
  /// <summary>
  /// Reused objects rewrap the caller's handle, as fresh ones do, and futureUse is ignored.
  /// </summary>
  public static SWIGTYPE_p_unsigned_int GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0)
    {
        SWIGTYPE_p_unsigned_int obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        return obj;
    }
    else
        return new SWIGTYPE_p_unsigned_int(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool()
  {
    objPool.Clear();
  }

  public SWIGTYPE_p_unsigned_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_int() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Activator.CreateInstance picks T's constructor matching (IntPtr, bool); a type without that
  /// signature fails at run time.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		var tempObj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
		return tempObj;
	}

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_int obj) {
    // Null input maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
