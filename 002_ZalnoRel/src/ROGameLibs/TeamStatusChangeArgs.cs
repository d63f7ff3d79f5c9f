/*
 * Wraps a native object whose class derives from the one ROEvent wraps, so it keeps two addresses:
 * the derived pointer in its own swigCPtr and an upcast pointer held by the base. Pooling follows
 * the same queue pattern as the other wrappers, but reuse must also reset the base's address.
 * Dispose deletes through the derived type when owned, then calls base.Dispose. The properties
 * read and write native fields, and members returns a non-owning MemberVector wrapper built on
 * each read.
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

public class TeamStatusChangeArgs : ROEvent {
  /// <summary>
  /// Address of the native object as this derived type. The base class holds the upcast address
  /// separately, and the two can differ when the native class has more than one base.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        if (swigCMemOwn) 
        {
          swigCMemOwn = false;
          // swigCMemOwn is not declared in this class, so this clears the inherited field that the
          // base class also sees.
          rogamelibsPINVOKE.delete_TeamStatusChangeArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Only this class's handle is reset before queueing; GetFromPool sets both the derived and
    // base addresses on reuse.
    TeamStatusChangeArgs.objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuse sets this class's handle and the base-class pointer, which refers to the new object too.
  /// </summary>
  static public TeamStatusChangeArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) 
  {
    if (TeamStatusChangeArgs.objPool.Count > 0) 
    {
      TeamStatusChangeArgs tmpObj = TeamStatusChangeArgs.objPool.Dequeue();
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      tmpObj.SetBaseHandle(rogamelibsPINVOKE.TeamStatusChangeArgs_SWIGUpcast(swigCPtr.Handle));
      // Ownership is set last, after both handles point at the new native object.
      tmpObj.swigCMemOwn = cMemoryOwn;
      return tmpObj;
    } 
    else 
    {
      return new TeamStatusChangeArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  static public void ClearPool ()
  {
    while (TeamStatusChangeArgs.objPool.Count > 0) 
    { 
      TeamStatusChangeArgs tmpObj = TeamStatusChangeArgs.objPool.Dequeue();
      tmpObj.Dispose();
    }
  }
  private static readonly Queue<TeamStatusChangeArgs> objPool = new Queue<TeamStatusChangeArgs>();

  /// <summary>
  /// The base is constructed first with the upcast address and the ownership flag; the derived
  /// address is stored after that.
  /// </summary>
  public TeamStatusChangeArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.TeamStatusChangeArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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
  internal static HandleRef getCPtr(TeamStatusChangeArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TeamStatusChangeArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The derived delete runs with the inherited flag already cleared, so base.Dispose
          // afterwards finds the flag false.
          rogamelibsPINVOKE.delete_TeamStatusChangeArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // Called inside the lock and after this class's handle is blanked, so the base's cleanup
      // always follows the derived cleanup.
      base.Dispose();
    }
  }

  /// <summary>
  /// new_TeamStatusChangeArgs allocates the native object, and true gives this wrapper ownership of
  /// it.
  /// </summary>
  public TeamStatusChangeArgs() : this(rogamelibsPINVOKE.new_TeamStatusChangeArgs(), true) {
  }

  public uint change_type {
    set {
      rogamelibsPINVOKE.TeamStatusChangeArgs_change_type_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.TeamStatusChangeArgs_change_type_get(swigCPtr);
      return ret;
    } 
  }

  public ulong team_id {
    set {
      rogamelibsPINVOKE.TeamStatusChangeArgs_team_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.TeamStatusChangeArgs_team_id_get(swigCPtr);
      return ret;
    } 
  }

  public ulong captain_uid {
    set {
      rogamelibsPINVOKE.TeamStatusChangeArgs_captain_uid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.TeamStatusChangeArgs_captain_uid_get(swigCPtr);
      return ret;
    } 
  }

  public string team_name {
    set {
      rogamelibsPINVOKE.TeamStatusChangeArgs_team_name_set(swigCPtr, value);
      // Exceptions recorded during the native string set are rethrown here; the numeric properties
      // skip this check.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.TeamStatusChangeArgs_team_name_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public MemberVector members {
    set {
      // Only the vector's address is passed; the native setter decides how the contents are
      // stored.
      rogamelibsPINVOKE.TeamStatusChangeArgs_members_set(swigCPtr, MemberVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.TeamStatusChangeArgs_members_get(swigCPtr);
      // Each read builds a new MemberVector with false as its ownership argument. A zero address
      // gives null rather than a wrapper.
      MemberVector ret = (cPtr == IntPtr.Zero) ? null : new MemberVector(cPtr, false);
      return ret;
    } 
  }

}

}
