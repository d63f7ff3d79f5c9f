/*
 * Wraps a native event holding an equip_uuid ulong and a replacer_id of type SWIGTYPE_p_uint8_t.
 * The uuid property copies a ulong in each direction. replacer_id passes values across as pointer
 * wrappers and checks for a pending native exception after every get and set. Pooling and disposal
 * follow the queue and ownership steps shared with the other event wrappers.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
        using MoonCommonLib;
        using MoonCommonLib.SWIGSetting;

public class RONetEventDevice : RONetEvent {
  private HandleRef swigCPtr;
  private static readonly Queue<RONetEventDevice> objPool = new Queue<RONetEventDevice>();
  /// <summary>
  /// Returning a wrapper frees the native event only when this wrapper owns it; a non-owning
  /// wrapper just resets its handle before it is queued.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDevice(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static RONetEventDevice GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventDevice obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDevice_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else { 
      return new RONetEventDevice(swigCPtr.Handle, cMemoryOwn);
    }
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventDevice(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

    public HandleRef getPtr() {
        return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventDevice.getCPtr(this).Handle;
        var obj = (T)Activator.CreateInstance(typeof(T),cPtr,cMemoryOwn);
        return obj;
    }

  internal static HandleRef getCPtr(RONetEventDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDevice() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDevice(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventDevice() : this(rogamelibsPINVOKE.new_RONetEventDevice(), true) {
  }

  public ulong equip_uuid { 
    set {
      rogamelibsPINVOKE.RONetEventDevice_equip_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventDevice_equip_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_uint8_t replacer_id { 
    set {
      // The value goes across by its pointer through getCPtr. A native failure recorded during the
      // set is rethrown as a managed exception right after the call.
      rogamelibsPINVOKE.RONetEventDevice_replacer_id_set(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the DamageResult and contents getters in this library, this result is wrapped with
      // ownership true, so that wrapper frees whatever the native getter returned. Each read
      // produces a separate owning wrapper.
      SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.RONetEventDevice_replacer_id_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
