/*
 * Holds one native address in a HandleRef and recycles wrapper objects through a static queue:
 * ReturnPool drops the address and queues the wrapper, and GetFromPool reuses a queued wrapper or
 * builds a new one.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System.Collections.Generic;
public class SWIGTYPE_p_a_StateDefine__kStateCount__bool {
  private HandleRef swigCPtr;

    /// <summary>
    /// The handle is swapped for NULL_HANDLEREF only when it is nonzero; the wrapper is queued in
    /// either case.
    /// </summary>
    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// With one wrapper queued, the first call dequeues and rebinds it and leaves Count at 0, so
    /// the next call constructs a new one.
    /// </summary>
    public static SWIGTYPE_p_a_StateDefine__kStateCount__bool GetFromPool(HandleRef swigCPtr, bool futureUse) {
      if (objPool.Count > 0) {
        SWIGTYPE_p_a_StateDefine__kStateCount__bool ret = objPool.Dequeue();
        ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
        return ret;
      }
      else {
        return new SWIGTYPE_p_a_StateDefine__kStateCount__bool(swigCPtr.Handle, futureUse);
      }
    }
    
    public static void ClearPool(){
      objPool.Clear();
    }
    
    private static readonly Queue<SWIGTYPE_p_a_StateDefine__kStateCount__bool> objPool = new Queue<SWIGTYPE_p_a_StateDefine__kStateCount__bool>();

  public SWIGTYPE_p_a_StateDefine__kStateCount__bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_a_StateDefine__kStateCount__bool() {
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


  internal static HandleRef getCPtr(SWIGTYPE_p_a_StateDefine__kStateCount__bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
