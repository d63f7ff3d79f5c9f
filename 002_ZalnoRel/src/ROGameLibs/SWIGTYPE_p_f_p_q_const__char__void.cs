/*
 * Holds a native address for interop calls and avoids new allocations by queuing spare wrappers:
 * ReturnPool queues, GetFromPool dequeues or constructs, and ClearPool empties the queue.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System.Collections.Generic;
public class SWIGTYPE_p_f_p_q_const__char__void {
  private HandleRef swigCPtr;

    /// <summary>
    /// Clearing a nonzero handle first means a wrapper waiting in the queue does not keep its
    /// previous address; the object itself is then queued for reuse.
    /// </summary>
    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// A pooled wrapper, like a new one, wraps only the HandleRef's IntPtr; a new one ignores
    /// futureUse.
    /// </summary>
    public static SWIGTYPE_p_f_p_q_const__char__void GetFromPool(HandleRef swigCPtr, bool futureUse) {
      if (objPool.Count > 0) {
        SWIGTYPE_p_f_p_q_const__char__void ret = objPool.Dequeue();
        ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
        return ret;
      }
      else {
        return new SWIGTYPE_p_f_p_q_const__char__void(swigCPtr.Handle, futureUse);
      }
    }
    
    public static void ClearPool(){
      objPool.Clear();
    }
    
    private static readonly Queue<SWIGTYPE_p_f_p_q_const__char__void> objPool = new Queue<SWIGTYPE_p_f_p_q_const__char__void>();

  public SWIGTYPE_p_f_p_q_const__char__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p_q_const__char__void() {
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
  /// Both getPtr and ConvertTo read the handle through here; a null wrapper gives a HandleRef with
  /// no wrapper object and IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_f_p_q_const__char__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
