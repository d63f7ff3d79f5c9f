/*
 * Wraps a native object exposing string properties key and value and an int property type, and
 * tracks whether this wrapper must delete it. The ownership flag decides whether ReturnPool,
 * Dispose and the finalizer call delete_SyncVarInfo. GetFromPool reuses queued wrappers and sets
 * both the handle and the flag on them. The parameterless constructor allocates the native object
 * and takes ownership. Each property goes to the native object on every read or write, so no field
 * values are cached in C#.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
using Google.Protobuf;
using ReGame.Network;

public class SyncVarInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; false for wrappers
  /// around memory owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        if (swigCMemOwn) 
        {
          // The flag is cleared before the delete call, so a later Dispose or finalizer run on
          // this wrapper does not delete the same address again.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SyncVarInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    SyncVarInfo.objPool.Enqueue(this);
  }

  static public SyncVarInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) 
  {
    if (SyncVarInfo.objPool.Count > 0) 
    {
      SyncVarInfo tmpObj = SyncVarInfo.objPool.Dequeue();
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      // Ownership is taken from the caller on each reuse and is not carried over from the
      // wrapper's previous use.
      tmpObj.swigCMemOwn = cMemoryOwn;
      return tmpObj;
    } 
    else 
    {
      return new SyncVarInfo(swigCPtr.Handle, cMemoryOwn);
    }
  }

  static public void ClearPool ()
  {
    while (SyncVarInfo.objPool.Count > 0) 
    { 
      SyncVarInfo tmpObj = SyncVarInfo.objPool.Dequeue();
      // Queued wrappers already had their handles blanked by ReturnPool, so this Dispose deletes
      // nothing and only suppresses finalization.
      tmpObj.Dispose();
    }
  }

  private static readonly Queue<SyncVarInfo> objPool = new Queue<SyncVarInfo>();

  public SyncVarInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    T self = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return self;
  }

  internal static HandleRef getCPtr(SyncVarInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SyncVarInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // Holding the lock keeps two threads calling Dispose at once from both seeing a nonzero owned
    // handle and deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SyncVarInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Runs even when nothing was freed, so the finalizer does not run for this wrapper
      // afterwards.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// new_SyncVarInfo allocates the native object, and true makes this wrapper responsible for
  /// deleting it.
  /// </summary>
  public SyncVarInfo() : this(rogamelibsPINVOKE.new_SyncVarInfo(), true) {
  }

  public string key {
    set {
      rogamelibsPINVOKE.SyncVarInfo_key_set(swigCPtr, value);
      // Exceptions recorded during the native call are stored as pending and rethrown here once
      // the call returns; the int property has no such check.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.SyncVarInfo_key_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string value {
    set {
      rogamelibsPINVOKE.SyncVarInfo_value_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.SyncVarInfo_value_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int type {
    set {
      rogamelibsPINVOKE.SyncVarInfo_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.SyncVarInfo_type_get(swigCPtr);
      return ret;
    } 
  }

}

}
