/*
 * Wraps a native object with an int id and a ulong owner_id, and deletes that object when this
 * wrapper owns it. The swigCMemOwn flag is checked by ReturnPool, Dispose and the finalizer, and
 * each clears it before calling delete_TeamMercenary, so at most one of them frees a given
 * address. GetFromPool resets the handle and the flag on reused wrappers. Both public constructors
 * allocate natively and take ownership.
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

public class TeamMercenary : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether delete_TeamMercenary must run for the current address; reset on every reuse from the
  /// pool.
  /// </summary>
  protected bool swigCMemOwn;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        if (swigCMemOwn) 
        {
          swigCMemOwn = false;
          // An owned native object is freed before the wrapper is queued, so the pool never holds
          // a live owned address.
          rogamelibsPINVOKE.delete_TeamMercenary(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    TeamMercenary.objPool.Enqueue(this);
  }

  static public TeamMercenary GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) 
  {
    if (TeamMercenary.objPool.Count > 0) 
    {
      TeamMercenary tmpObj = TeamMercenary.objPool.Dequeue();
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      tmpObj.swigCMemOwn = cMemoryOwn;
      return tmpObj;
    } 
    else 
    {
      return new TeamMercenary(swigCPtr.Handle, cMemoryOwn);
    }
  }

  static public void ClearPool ()
  {
    while (TeamMercenary.objPool.Count > 0) 
    { 
      TeamMercenary tmpObj = TeamMercenary.objPool.Dequeue();
      // Dispose on an already blanked wrapper only suppresses its finalizer.
      tmpObj.Dispose();
    }
  }

  private static readonly Queue<TeamMercenary> objPool = new Queue<TeamMercenary>();

  public TeamMercenary(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(TeamMercenary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TeamMercenary() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization. Queued
    // wrappers stay reachable through the static queue and are not finalized while they are
    // queued.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_TeamMercenary(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Uses the first native constructor; true makes this wrapper the owner.
  /// </summary>
  public TeamMercenary() : this(rogamelibsPINVOKE.new_TeamMercenary__SWIG_0(), true) {
  }

  /// <summary>
  /// Both arguments go to the second native constructor, and the result is owned by this wrapper.
  /// </summary>
  public TeamMercenary(int i, ulong owner) : this(rogamelibsPINVOKE.new_TeamMercenary__SWIG_1(i, owner), true) {
  }

  public int id {
    set {
      // Setters and getters go straight to the native fields without a pending-exception check,
      // unlike the string properties in SyncVarInfo.
      rogamelibsPINVOKE.TeamMercenary_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.TeamMercenary_id_get(swigCPtr);
      return ret;
    } 
  }

  public ulong owner_id {
    set {
      rogamelibsPINVOKE.TeamMercenary_owner_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.TeamMercenary_owner_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
