/*
 * Wraps a native pointer in a HandleRef without ownership and with no delete call, so no path here
 * frees native memory. A static queue shared by all callers recycles wrappers: ReturnPool clears
 * the handle and enqueues, and GetFromPool dequeues and rebinds or else constructs.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t {
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t> objPool = new Queue<SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t>();
  /// <summary>
  /// A reused object rewraps the Handle with itself as owner, as a new one does; futureUse is
  /// ignored in both cases.
  /// </summary>
  public static SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0)
    {
        SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        return obj;
    }
    else
        return new SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool()
  {
    objPool.Clear();
  }

  public SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T needs a public constructor taking (IntPtr, bool) or Activator.CreateInstance throws; the
  /// result gets this wrapper's native address and cMemoryOwn as given.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		var tempObj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
		return tempObj;
	}

  internal static HandleRef getCPtr(SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t obj) {
    // A null wrapper maps to a zero handle, letting callers pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
