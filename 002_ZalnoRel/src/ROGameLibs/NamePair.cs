/*
 * Wraps a native pair of role id and role name, and forwards each property to a native get or set
 * call on the stored pointer. The ownership flag decides whether Dispose, the finalizer or
 * ReturnPool deletes the native pair. The static queue lets released wrappers be reused through
 * GetFromPool with a new pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class NamePair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private static readonly Queue<NamePair> objPool = new Queue<NamePair>();

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        // Only an owning wrapper deletes the native pair. A borrowed pointer is simply forgotten.
        rogamelibsPINVOKE.delete_NamePair(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);

  }

  public static NamePair GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      NamePair result = objPool.Dequeue();
      // The incoming HandleRef's wrapper is discarded, and only its raw pointer is kept.
      result.swigCPtr = new HandleRef(result, swigCPtr.Handle);
      result.swigCMemOwn = cMemoryOwn;
      return result;
    } else
      return new NamePair(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public NamePair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    // The converted object shares this pointer, so which wrapper owns it rests on the flag passed
    // in.
    IntPtr ptr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] {
      ptr, cMemoryOwn
    });
    return obj;
  }

  internal static HandleRef getCPtr(NamePair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NamePair() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_NamePair(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public ulong role_id {
    set {
      rogamelibsPINVOKE.NamePair_role_id_set(swigCPtr, value);
    }
    get {
      ulong ret = rogamelibsPINVOKE.NamePair_role_id_get(swigCPtr);
      return ret;
    }
  }

  public string role_name {
    set {
      rogamelibsPINVOKE.NamePair_role_name_set(swigCPtr, value);
      // A native failure while copying the string surfaces as a managed exception here instead of
      // being lost.
      if(rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = rogamelibsPINVOKE.NamePair_role_name_get(swigCPtr);
      if(rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Creates a new native pair owned by this wrapper.
  /// </summary>
  public NamePair() : this(rogamelibsPINVOKE.new_NamePair(), true) {
  }

}

}
