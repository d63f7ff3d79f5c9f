/*
 * Wraps a native event object reached through rogamelibsPINVOKE and exposes its role_id,
 * announce_id and contents fields as properties. Each property reads or writes native memory on
 * every access. Wrappers are recycled through a static queue: GetFromPool refills a queued wrapper
 * or builds a new one, ReturnPool releases an owned native object and queues the wrapper, and
 * ClearPool disposes what is queued. The swigCPtr handle and the inherited swigCMemOwn flag
 * together decide which call deletes the native object.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
        using MoonCommonLib;

public class RONetEventCustomSendGuildAnnounce : RONetEvent {
  private HandleRef swigCPtr;
  private static readonly Queue<RONetEventCustomSendGuildAnnounce> objPool = new Queue<RONetEventCustomSendGuildAnnounce>();
  /// <summary>
  /// The ownership flag is cleared before the native delete, so a later Dispose or finalizer run
  /// sees nothing owned and does not delete the object again. The wrapper is queued whether or not
  /// its handle was already zero.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventCustomSendGuildAnnounce(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A pooled instance gets the new handle and ownership flag directly, and the base gets the same
  /// upcast the constructor does, so it points at the new object.
  /// </summary>
  public static RONetEventCustomSendGuildAnnounce GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventCustomSendGuildAnnounce obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventCustomSendGuildAnnounce_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else { 
      return new RONetEventCustomSendGuildAnnounce(swigCPtr.Handle, cMemoryOwn);
    }
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventCustomSendGuildAnnounce(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventCustomSendGuildAnnounce_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

    public HandleRef getPtr() {
        return getCPtr(this);
    }

    /// <summary>
    /// T is built by reflection through a public constructor taking (IntPtr, bool); a type without
    /// one makes Activator throw MissingMethodException. Both wrappers then point at the same
    /// native object, so at most one of them should be given ownership.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventCustomSendGuildAnnounce.getCPtr(this).Handle;
        var obj = (T)Activator.CreateInstance(typeof(T),cPtr,cMemoryOwn);
        return obj;
    }

  internal static HandleRef getCPtr(RONetEventCustomSendGuildAnnounce obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventCustomSendGuildAnnounce() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventCustomSendGuildAnnounce(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native constructor can report failure as a pending exception. It is rethrown here, after
  /// the wrapper has already taken ownership of the returned pointer.
  /// </summary>
  public RONetEventCustomSendGuildAnnounce(ulong rid, int announce, SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t c) : this(rogamelibsPINVOKE.new_RONetEventCustomSendGuildAnnounce__SWIG_0(rid, announce, SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t.getCPtr(c)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public RONetEventCustomSendGuildAnnounce(ulong rid, int announce) : this(rogamelibsPINVOKE.new_RONetEventCustomSendGuildAnnounce__SWIG_1(rid, announce), true) {
  }

  public RONetEventCustomSendGuildAnnounce() : this(rogamelibsPINVOKE.new_RONetEventCustomSendGuildAnnounce__SWIG_2(), true) {
  }

  public ulong role_id { 
    set {
      rogamelibsPINVOKE.RONetEventCustomSendGuildAnnounce_role_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventCustomSendGuildAnnounce_role_id_get(swigCPtr);
      return ret;
    } 
  }

  public int announce_id { 
    set {
      rogamelibsPINVOKE.RONetEventCustomSendGuildAnnounce_announce_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCustomSendGuildAnnounce_announce_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read returns null on a zero pointer, or else a wrapper created with ownership false, which
  /// never frees the native vector. Write goes through getCPtr, so a null value sends a zero
  /// pointer.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t contents { 
    set {
      rogamelibsPINVOKE.RONetEventCustomSendGuildAnnounce_contents_set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventCustomSendGuildAnnounce_contents_get(swigCPtr);
      SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t(cPtr, false);
      return ret;
    } 
  }

}

}
