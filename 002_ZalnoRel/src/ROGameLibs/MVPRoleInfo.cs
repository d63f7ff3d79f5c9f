/*
 * Gives managed code access to a native role record, where each property reads or writes the
 * native field through a P/Invoke accessor. The wrapper keeps the native pointer and an ownership
 * flag. An owned pointer is deleted by whichever of Dispose, the finalizer or ReturnPool runs
 * first. Released wrappers wait in a static queue until GetFromPool installs a new pointer and
 * flag in them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class MVPRoleInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// One queue is shared by all MVPRoleInfo wrappers, and each entry in it has already released its
  /// native pointer.
  /// </summary>
  private static readonly Queue<MVPRoleInfo> objPool = new Queue<MVPRoleInfo>();

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_MVPRoleInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);

  }

  public static MVPRoleInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      MVPRoleInfo result = objPool.Dequeue();
      // The HandleRef is rebuilt around the reused wrapper, so that wrapper is the object kept
      // alive during native calls.
      result.swigCPtr = new HandleRef(result, swigCPtr.Handle);
      result.swigCMemOwn = cMemoryOwn;
      return result;
    } else
      return new MVPRoleInfo(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public MVPRoleInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] {
      ptr, cMemoryOwn
    });
    return obj;
  }

  internal static HandleRef getCPtr(MVPRoleInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MVPRoleInfo() {
    // The finalizer goes through Dispose, so an owned record is still freed when a caller never
    // disposes.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_MVPRoleInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Runs even when no pointer was held, so a disposed wrapper is never finalized later.
      GC.SuppressFinalize(this);
    }
  }

  public MVPRoleInfo() : this(rogamelibsPINVOKE.new_MVPRoleInfo(), true) {
  }

  public ulong id {
    set {
      rogamelibsPINVOKE.MVPRoleInfo_id_set(swigCPtr, value);
    }
    get {
      ulong ret = rogamelibsPINVOKE.MVPRoleInfo_id_get(swigCPtr);
      return ret;
    }
  }

  public string name {
    set {
      rogamelibsPINVOKE.MVPRoleInfo_name_set(swigCPtr, value);
      // Errors from native string handling are left pending, and checking right after the call
      // rethrows them here.
      if(rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = rogamelibsPINVOKE.MVPRoleInfo_name_get(swigCPtr);
      if(rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public int sex {
    set {
      rogamelibsPINVOKE.MVPRoleInfo_sex_set(swigCPtr, value);
    }
    get {
      int ret = rogamelibsPINVOKE.MVPRoleInfo_sex_get(swigCPtr);
      return ret;
    }
  }

  public long score {
    set {
      rogamelibsPINVOKE.MVPRoleInfo_score_set(swigCPtr, value);
    }
    get {
      long ret = rogamelibsPINVOKE.MVPRoleInfo_score_get(swigCPtr);
      return ret;
    }
  }

  public int dead_time {
    set {
      rogamelibsPINVOKE.MVPRoleInfo_dead_time_set(swigCPtr, value);
    }
    get {
      int ret = rogamelibsPINVOKE.MVPRoleInfo_dead_time_get(swigCPtr);
      return ret;
    }
  }

}

}
