/*
 * Wraps a native vehicle get-on event with driver and entity ids, a vehicle id and a need_forward
 * flag, and TryForward asks native code for a result. Wrappers come and go through a static queue.
 * ReturnPool deletes an owned native object and enqueues the wrapper, GetFromPool rebinds the
 * oldest queued wrapper or allocates one, and ClearPool disposes all that are queued. The native
 * object is deleted only where swigCMemOwn is true.
 */
namespace ROGameLibs {
    using System;
    using System.Runtime.InteropServices;

    using System.Collections.Generic;

public class ROVehicleGetOn : ROEvent {
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// A queue serves the oldest returned wrapper first. It has no locking, so pool calls must stay
  /// on a single thread.
  /// </summary>
  private static readonly Queue<ROVehicleGetOn> objPool = new Queue<ROVehicleGetOn>();

  public new void ReturnPool()
  {
    // A zero handle means nothing is left to release, so only the enqueue runs.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROVehicleGetOn(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// This class's handle and ownership are replaced on reuse, and the base handle is set to the
  /// upcast of the new one.
  /// </summary>
  public static new ROVehicleGetOn GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      // Only the address is copied from the argument. rtn becomes the HandleRef wrapper, so it
      // stays alive across native calls.
      rtn.swigCPtr = new System.Runtime.InteropServices.HandleRef(rtn, swigCPtr.Handle);
      rtn.SetBaseHandle(rogamelibsPINVOKE.ROVehicleGetOn_SWIGUpcast(swigCPtr.Handle));
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new ROVehicleGetOn(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      var ptr = objPool.Dequeue();
      ptr.Dispose();
    }
  }

  
  public ROVehicleGetOn(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROVehicleGetOn_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Creates T through its (IntPtr, bool) constructor over the same native address; the native
  /// object is not duplicated, and Activator throws if T lacks that constructor.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = ROVehicleGetOn.getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new System.Object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ROVehicleGetOn obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs only for wrappers that were never explicitly disposed, since Dispose calls
  /// GC.SuppressFinalize.
  /// </summary>
  ~ROVehicleGetOn() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROVehicleGetOn(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROVehicleGetOn() : this(rogamelibsPINVOKE.new_ROVehicleGetOn__SWIG_0(), true) {
  }

  /// <summary>
  /// The new native object comes from native code given arg0's pointer, or zero for a null arg0,
  /// and is owned by this wrapper. A pending exception from that call is thrown after construction.
  /// </summary>
  public ROVehicleGetOn(ROVehicleGetOn arg0) : this(rogamelibsPINVOKE.new_ROVehicleGetOn__SWIG_1(ROVehicleGetOn.getCPtr(arg0)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong driver_uuid {
    set {
      rogamelibsPINVOKE.ROVehicleGetOn_driver_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehicleGetOn_driver_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public ulong entity_uuid {
    set {
      rogamelibsPINVOKE.ROVehicleGetOn_entity_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehicleGetOn_entity_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public int vehicle_id {
    set {
      rogamelibsPINVOKE.ROVehicleGetOn_vehicle_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROVehicleGetOn_vehicle_id_get(swigCPtr);
      return ret;
    } 
  }

  public bool need_forward {
    set {
      rogamelibsPINVOKE.ROVehicleGetOn_need_forward_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROVehicleGetOn_need_forward_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native side decides the result from this event and uuid; the bool is passed back as
  /// returned.
  /// </summary>
  public bool TryForward(ulong uuid) {
    bool ret = rogamelibsPINVOKE.ROVehicleGetOn_TryForward(swigCPtr, uuid);
    return ret;
  }

}

}
