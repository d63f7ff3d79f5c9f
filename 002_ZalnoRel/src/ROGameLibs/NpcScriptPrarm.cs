/*
 * Lets managed code fill and read a native script-parameter record that holds a float and a string
 * argument, with each property forwarding to native accessors. The wrapper's pointer and ownership
 * flag control deletion in Dispose, the finalizer and ReturnPool. Released instances are queued
 * for GetFromPool to reuse.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class NpcScriptPrarm : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private static readonly Queue<NpcScriptPrarm> objPool = new Queue<NpcScriptPrarm>();

  public void ReturnPool() {
    // A zero pointer means the record was already released, so only the enqueue step runs.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_NpcScriptPrarm(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);

  }

  public static NpcScriptPrarm GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      NpcScriptPrarm result = objPool.Dequeue();
      // A reused wrapper takes both the pointer and the ownership flag from the caller, replacing
      // whatever it held before.
      result.swigCPtr = new HandleRef(result, swigCPtr.Handle);
      result.swigCMemOwn = cMemoryOwn;
      return result;
    } else
      return new NpcScriptPrarm(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      // Each dequeued wrapper is disposed, which empties the pool for good, not just for this
      // call.
      objPool.Dequeue().Dispose();
    }
  }

  public NpcScriptPrarm(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(NpcScriptPrarm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NpcScriptPrarm() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locks on the instance so two threads disposing the same wrapper run one after the other.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_NpcScriptPrarm(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public float float_arg {
    set {
      rogamelibsPINVOKE.NpcScriptPrarm_float_arg_set(swigCPtr, value);
    }
    get {
      float ret = rogamelibsPINVOKE.NpcScriptPrarm_float_arg_get(swigCPtr);
      return ret;
    }
  }

  public string string_arg {
    set {
      rogamelibsPINVOKE.NpcScriptPrarm_string_arg_set(swigCPtr, value);
      // Throws any exception the native string setter left pending, so a failed assignment is not
      // silently ignored.
      if(rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = rogamelibsPINVOKE.NpcScriptPrarm_string_arg_get(swigCPtr);
      if(rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Allocates a native record and owns it, so disposal frees it.
  /// </summary>
  public NpcScriptPrarm() : this(rogamelibsPINVOKE.new_NpcScriptPrarm(), true) {
  }

}

}
