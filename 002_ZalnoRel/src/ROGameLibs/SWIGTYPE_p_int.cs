/*
 * Keeps a native address in a HandleRef and pools wrapper instances in a static queue; ReturnPool,
 * GetFromPool and ClearPool are the only code that touch the queue.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System.Collections.Generic;
public class SWIGTYPE_p_int {
  private HandleRef swigCPtr;

    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// A pooled wrapper, like a new one, wraps only the HandleRef's IntPtr.
    /// </summary>
    public static SWIGTYPE_p_int GetFromPool(HandleRef swigCPtr, bool futureUse) {
      if (objPool.Count > 0) {
        SWIGTYPE_p_int ret = objPool.Dequeue();
        ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
        return ret;
      }
      else {
        return new SWIGTYPE_p_int(swigCPtr.Handle, futureUse);
      }
    }
    
    public static void ClearPool(){
      objPool.Clear();
    }
    
    private static readonly Queue<SWIGTYPE_p_int> objPool = new Queue<SWIGTYPE_p_int>();

  /// <summary>
  /// The HandleRef names this wrapper so it stays reachable during a platform invoke call that
  /// takes the HandleRef; futureUse is not used.
  /// </summary>
  public SWIGTYPE_p_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_int() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a different type over the same address via reflection; T needs a public constructor
  /// taking IntPtr and bool, and a zero handle is passed on as is.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr instPointer = getCPtr(this).Handle;
    T instance = (T)System.Activator.CreateInstance(typeof(T), instPointer, cMemoryOwn);
    return instance;
  }


  internal static HandleRef getCPtr(SWIGTYPE_p_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
