/*
 * Wraps a native address in a HandleRef and reuses wrapper objects through a static queue, so code
 * can return a wrapper and later get it back bound to another address.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System.Collections.Generic;
public class SWIGTYPE_p_float {
  private HandleRef swigCPtr;

    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// A queued wrapper is rebound to swigCPtr.Handle with itself as the HandleRef wrapper; only an
    /// empty queue leads to a new object, where futureUse is ignored.
    /// </summary>
    public static SWIGTYPE_p_float GetFromPool(HandleRef swigCPtr, bool futureUse) {
      if (objPool.Count > 0) {
        SWIGTYPE_p_float ret = objPool.Dequeue();
        ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
        return ret;
      }
      else {
        return new SWIGTYPE_p_float(swigCPtr.Handle, futureUse);
      }
    }
    
    public static void ClearPool(){
      objPool.Clear();
    }
    
    private static readonly Queue<SWIGTYPE_p_float> objPool = new Queue<SWIGTYPE_p_float>();

  public SWIGTYPE_p_float(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_float() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  /// <summary>
  /// Returns the stored HandleRef, which after ReturnPool may be NULL_HANDLEREF.
  /// </summary>
  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr instPointer = getCPtr(this).Handle;
    T instance = (T)System.Activator.CreateInstance(typeof(T), instPointer, cMemoryOwn);
    return instance;
  }


  internal static HandleRef getCPtr(SWIGTYPE_p_float obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
