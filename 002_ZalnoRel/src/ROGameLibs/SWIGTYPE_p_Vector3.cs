/*
 * Holds a native pointer in a HandleRef bound to the wrapper object, with no native delete
 * anywhere in the type. Wrappers cycle through a static queue: ReturnPool blanks the handle and
 * queues the object, GetFromPool reuses the oldest queued one or makes a new one, and ClearPool
 * only drops the queued references.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class SWIGTYPE_p_Vector3 {
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<SWIGTYPE_p_Vector3> objPool = new Queue<SWIGTYPE_p_Vector3>();
  /// <summary>
  /// futureUse is ignored; a reused object wraps the HandleRef's Handle with itself, as a new one
  /// does.
  /// </summary>
  public static SWIGTYPE_p_Vector3 GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0)
    {
        SWIGTYPE_p_Vector3 obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        return obj;
    }
    else
        return new SWIGTYPE_p_Vector3(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool()
  {
    objPool.Clear();
  }

  public SWIGTYPE_p_Vector3(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Vector3() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// The created T shares the native address with this wrapper; cMemoryOwn is forwarded as the
  /// constructor's second argument.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		var tempObj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
		return tempObj;
	}

  internal static HandleRef getCPtr(SWIGTYPE_p_Vector3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
