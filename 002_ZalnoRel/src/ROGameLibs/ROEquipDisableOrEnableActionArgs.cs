/*
 * Wraps a native event that extends the native event behind ROEvent and exposes its equip position
 * and two uuids as properties. Each wrapper carries two handles: its own pointer here and the
 * upcast base pointer kept in ROEvent. The constructor, GetFromPool and Dispose keep the two
 * pointing at the same native object. Deletion goes through the derived delete, after which
 * base.Dispose only zeroes the base handle.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROEquipDisableOrEnableActionArgs : ROEvent {
  /// <summary>
  /// Derived pointer used by this class's own native calls; ROEvent keeps the upcast pointer
  /// separately.
  /// </summary>
  private HandleRef swigCPtr;

  private static readonly Queue<ROEquipDisableOrEnableActionArgs> objPool = new Queue<ROEquipDisableOrEnableActionArgs>();
  /// <summary>
  /// Releases only this class's handle. The base handle keeps its old value, but swigCMemOwn is now
  /// false, so a later base.Dispose deletes nothing.
  /// </summary>
  public new void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEquipDisableOrEnableActionArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  public static new ROEquipDisableOrEnableActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      ROEquipDisableOrEnableActionArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // Without this, the inherited ROEvent calls would keep using the base pointer of the
      // wrapper's previous native object.
      obj.SetBaseHandle(rogamelibsPINVOKE.ROEquipDisableOrEnableActionArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
    return new ROEquipDisableOrEnableActionArgs(swigCPtr.Handle, cMemoryOwn);
  }
  public static new void ClearPool()
  {
    while (objPool.Count > 0)
    {
       objPool.Dequeue().Dispose();
    }
  }
  
  /// <summary>
  /// The base part gets the upcast pointer and the shared ownership flag, while this part keeps
  /// cPtr for the derived calls.
  /// </summary>
  public ROEquipDisableOrEnableActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROEquipDisableOrEnableActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T wrap = (T)Activator.CreateInstance(typeof(T), new object[2] {ptr, cMemoryOwn});
    return wrap; 
  }

  internal static new HandleRef getCPtr(ROEquipDisableOrEnableActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROEquipDisableOrEnableActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so the base.Dispose below sees no ownership and does not
          // delete the same object a second time through the base delete.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEquipDisableOrEnableActionArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROEquipDisableOrEnableActionArgs() : this(rogamelibsPINVOKE.new_ROEquipDisableOrEnableActionArgs__SWIG_0(), true) {
  }

  public ROEquipDisableOrEnableActionArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_ROEquipDisableOrEnableActionArgs__SWIG_1((int)type), true) {
  }

  public SWIGTYPE_p_EquipPos equip_pos_ {
    set {
      rogamelibsPINVOKE.ROEquipDisableOrEnableActionArgs_equip_pos__set(swigCPtr, SWIGTYPE_p_EquipPos.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each get builds a new wrapper with the ownership flag true, and it checks for a pending
      // native exception before returning.
      SWIGTYPE_p_EquipPos ret = new SWIGTYPE_p_EquipPos(rogamelibsPINVOKE.ROEquipDisableOrEnableActionArgs_equip_pos__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.ROEquipDisableOrEnableActionArgs_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROEquipDisableOrEnableActionArgs_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong firer_uuid_ {
    set {
      rogamelibsPINVOKE.ROEquipDisableOrEnableActionArgs_firer_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROEquipDisableOrEnableActionArgs_firer_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
