/*
 * Stores one native address in a HandleRef and reuses wrapper instances: a returned wrapper loses
 * its address, and GetFromPool gives it the caller's address before handing it out again.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System.Collections.Generic;
public class SWIGTYPE_p_dtNavMeshQuery {
  private HandleRef swigCPtr;

    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// Only swigCPtr.Handle is taken from the argument; the new HandleRef names the returned
    /// wrapper, and futureUse reaches only the constructor, which ignores it.
    /// </summary>
    public static SWIGTYPE_p_dtNavMeshQuery GetFromPool(HandleRef swigCPtr, bool futureUse) {
      if (objPool.Count > 0) {
        SWIGTYPE_p_dtNavMeshQuery ret = objPool.Dequeue();
        ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
        return ret;
      }
      else {
        return new SWIGTYPE_p_dtNavMeshQuery(swigCPtr.Handle, futureUse);
      }
    }
    
    public static void ClearPool(){
      objPool.Clear();
    }
    
    private static readonly Queue<SWIGTYPE_p_dtNavMeshQuery> objPool = new Queue<SWIGTYPE_p_dtNavMeshQuery>();

  public SWIGTYPE_p_dtNavMeshQuery(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Reachable only from derived classes; it starts with NULL_HANDLEREF rather than an address.
  /// </summary>
  protected SWIGTYPE_p_dtNavMeshQuery() {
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


  internal static HandleRef getCPtr(SWIGTYPE_p_dtNavMeshQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
