/*
 * Wraps a native object derived from the one ROEvent wraps and exposes two Vector3 positions,
 * self_pos and target_pos. The constructor hands the upcast address to ROEvent and keeps the
 * derived address in this class's swigCPtr. GetFromPool rebinds both addresses and the ownership
 * flag when it reuses a queued wrapper. ReturnPool, Dispose and the finalizer delete through the
 * derived type only while the inherited ownership flag is set, and Dispose finishes by calling
 * base.Dispose. Position getters return a new wrapper on every read.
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

public class TeleportCheckTriggerCollisionInViewEventArgs : ROEvent {
  /// <summary>
  /// Derived-type address used by every native call in this class; the base keeps its own upcast
  /// address.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        if (swigCMemOwn) 
        {
          swigCMemOwn = false;
          // Deletion goes through the derived type's delete, after the inherited flag is cleared
          // so later cleanup does not repeat it.
          rogamelibsPINVOKE.delete_TeleportCheckTriggerCollisionInViewEventArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The queued wrapper keeps the base's old address until GetFromPool replaces it.
    TeleportCheckTriggerCollisionInViewEventArgs.objPool.Enqueue(this);
  }

  /// <summary>
  /// On reuse the derived handle, the base pointer and the ownership flag change.
  /// </summary>
  static public TeleportCheckTriggerCollisionInViewEventArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) 
  {
    if (TeleportCheckTriggerCollisionInViewEventArgs.objPool.Count > 0) 
    {
      TeleportCheckTriggerCollisionInViewEventArgs tmpObj = TeleportCheckTriggerCollisionInViewEventArgs.objPool.Dequeue();
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      tmpObj.SetBaseHandle(rogamelibsPINVOKE.TeleportCheckTriggerCollisionInViewEventArgs_SWIGUpcast(swigCPtr.Handle));
      // Example: a call with cMemoryOwn false gives a wrapper that later Dispose and ReturnPool
      // calls will not delete natively.
      tmpObj.swigCMemOwn = cMemoryOwn;
      return tmpObj;
    } 
    else 
    {
      return new TeleportCheckTriggerCollisionInViewEventArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  static public void ClearPool ()
  {
    while (TeleportCheckTriggerCollisionInViewEventArgs.objPool.Count > 0) 
    { 
      TeleportCheckTriggerCollisionInViewEventArgs tmpObj = TeleportCheckTriggerCollisionInViewEventArgs.objPool.Dequeue();
      tmpObj.Dispose();
    }
  }

  private static readonly Queue<TeleportCheckTriggerCollisionInViewEventArgs> objPool = new Queue<TeleportCheckTriggerCollisionInViewEventArgs>();

  /// <summary>
  /// The upcast runs before the base constructor, so the base never sees the derived address.
  /// </summary>
  public TeleportCheckTriggerCollisionInViewEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.TeleportCheckTriggerCollisionInViewEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(TeleportCheckTriggerCollisionInViewEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TeleportCheckTriggerCollisionInViewEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_TeleportCheckTriggerCollisionInViewEventArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // Base cleanup runs under this wrapper's lock, after the derived handle is set to
      // NULL_HANDLEREF.
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates the native object, and true makes this wrapper the owner.
  /// </summary>
  public TeleportCheckTriggerCollisionInViewEventArgs() : this(rogamelibsPINVOKE.new_TeleportCheckTriggerCollisionInViewEventArgs(), true) {
  }

  public Vector3 self_pos {
    set {
      // Vector3.getCPtr supplies the address of the given vector; the native setter reads from
      // that address.
      rogamelibsPINVOKE.TeleportCheckTriggerCollisionInViewEventArgs_self_pos_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.TeleportCheckTriggerCollisionInViewEventArgs_self_pos_get(swigCPtr);
      // Built with false as the ownership argument, and null when the native getter returns a zero
      // address.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public Vector3 target_pos {
    set {
      rogamelibsPINVOKE.TeleportCheckTriggerCollisionInViewEventArgs_target_pos_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.TeleportCheckTriggerCollisionInViewEventArgs_target_pos_get(swigCPtr);
      // Each read creates another wrapper, so two reads give two distinct Vector3 objects.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

}

}
