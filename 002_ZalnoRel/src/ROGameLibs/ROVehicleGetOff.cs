/*
 * Wraps a native vehicle get-off event carrying driver and entity ids and a need_forward flag,
 * plus a TryForward call answered by native code. Instances can be pooled. ReturnPool frees the
 * native object it owns and queues the wrapper, GetFromPool rebinds a queued wrapper's handles or
 * builds a new wrapper, and ClearPool disposes the queued ones. Both ReturnPool and Dispose delete
 * only when swigCMemOwn is set.
 */
namespace ROGameLibs {
    using System;
    using System.Runtime.InteropServices;

    using System.Collections.Generic;

public class ROVehicleGetOff : ROEvent {
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Static and unsynchronized, so the pool must be used from one thread at a time.
  /// </summary>
  private static readonly Queue<ROVehicleGetOff> objPool = new Queue<ROVehicleGetOff>();

  public new void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROVehicleGetOff(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// On reuse this class's handle and ownership flag are set, and the base handle is refreshed too.
  /// </summary>
  public static new ROVehicleGetOff GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      // The caller's HandleRef supplies only the address; the stored one references rtn, so rtn is
      // kept alive during native calls.
      rtn.swigCPtr = new System.Runtime.InteropServices.HandleRef(rtn, swigCPtr.Handle);
      rtn.SetBaseHandle(rogamelibsPINVOKE.ROVehicleGetOff_SWIGUpcast(swigCPtr.Handle));
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new ROVehicleGetOff(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      var ptr = objPool.Dequeue();
      ptr.Dispose();
    }
  }

  
  /// <summary>
  /// The base is built from the native upcast of cPtr, and this class keeps cPtr unchanged, so each
  /// level holds the pointer for its own type.
  /// </summary>
  public ROVehicleGetOff(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROVehicleGetOff_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = ROVehicleGetOff.getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new System.Object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ROVehicleGetOff obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~ROVehicleGetOff() {
    Dispose();
  }
  /// <summary>
  /// Ownership is dropped before the native delete, so a repeated Dispose, even one reaching here
  /// through ClearPool, cannot delete the same object twice from this wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROVehicleGetOff(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROVehicleGetOff() : this(rogamelibsPINVOKE.new_ROVehicleGetOff__SWIG_0(), true) {
  }

  /// <summary>
  /// Native code builds a new owned object from arg0's pointer, and a null arg0 is passed as a zero
  /// pointer. Any exception that native call recorded is raised here once the wrapper is
  /// constructed.
  /// </summary>
  public ROVehicleGetOff(ROVehicleGetOff arg0) : this(rogamelibsPINVOKE.new_ROVehicleGetOff__SWIG_1(ROVehicleGetOff.getCPtr(arg0)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong driver_uuid {
    set {
      rogamelibsPINVOKE.ROVehicleGetOff_driver_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehicleGetOff_driver_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public ulong entity_uuid {
    set {
      rogamelibsPINVOKE.ROVehicleGetOff_entity_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehicleGetOff_entity_uuid_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored in the native event and read back on each access; the wrapper keeps no copy.
  /// </summary>
  public bool need_forward {
    set {
      rogamelibsPINVOKE.ROVehicleGetOff_need_forward_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROVehicleGetOff_need_forward_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Sends this event's pointer and uuid to native code and returns its bool unchanged; no managed
  /// state changes.
  /// </summary>
  public bool TryForward(ulong uuid) {
    bool ret = rogamelibsPINVOKE.ROVehicleGetOff_TryForward(swigCPtr, uuid);
    return ret;
  }

}

}
