/*
 * Keeps a native address in a HandleRef field and lets callers recycle wrapper instances through a
 * per-class static queue instead of allocating one per address.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System.Collections.Generic;
public class SWIGTYPE_p_bool {
  private HandleRef swigCPtr;

    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// On a pooled wrapper the HandleRef is rebuilt, so it is wrapped by this object, not the
    /// caller's one.
    /// </summary>
    public static SWIGTYPE_p_bool GetFromPool(HandleRef swigCPtr, bool futureUse) {
      if (objPool.Count > 0) {
        SWIGTYPE_p_bool ret = objPool.Dequeue();
        ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
        return ret;
      }
      else {
        return new SWIGTYPE_p_bool(swigCPtr.Handle, futureUse);
      }
    }
    
    public static void ClearPool(){
      objPool.Clear();
    }
    
    private static readonly Queue<SWIGTYPE_p_bool> objPool = new Queue<SWIGTYPE_p_bool>();

  /// <summary>
  /// futureUse is accepted but not stored; the HandleRef names this wrapper, which keeps it
  /// reachable until a platform invoke call that receives the HandleRef returns.
  /// </summary>
  public SWIGTYPE_p_bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_bool() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr instPointer = getCPtr(this).Handle;
    T instance = (T)System.Activator.CreateInstance(typeof(T), instPointer, cMemoryOwn);
    return instance;
  }


  /// <summary>
  /// A null wrapper yields a HandleRef with no wrapper and a zero handle, so a null argument
  /// reaches native code as a zero address.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
