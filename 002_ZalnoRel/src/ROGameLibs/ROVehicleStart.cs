/*
 * Wraps a native vehicle start event with vehicle, ornament and dye ids, an entity id and a force
 * flag, each stored only in native memory. A static per-type queue recycles wrappers. ReturnPool
 * deletes an owned native object and queues the wrapper, GetFromPool rebinds a queued wrapper to a
 * new pointer or allocates a new one, and ClearPool disposes everything still queued.
 */
namespace ROGameLibs {
    using System;
    using System.Runtime.InteropServices;

    using System.Collections.Generic;

public class ROVehicleStart : ROEvent {
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Unsynchronized and static, so every pool call has to come from one thread at a time.
  /// </summary>
  private static readonly Queue<ROVehicleStart> objPool = new Queue<ROVehicleStart>();

  public new void ReturnPool()
  {
    // The delete runs only when this wrapper owns the object; the handle is zeroed either way, so
    // a later Dispose skips the delete.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROVehicleStart(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Reuse replaces this class's handle and ownership, and the base handle is set to the upcast of
  /// the new one.
  /// </summary>
  public static new ROVehicleStart GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      // Only the address comes from the argument. The new HandleRef references rtn so it stays
      // alive during native calls, and the ownership flag is set after both handles.
      rtn.swigCPtr = new System.Runtime.InteropServices.HandleRef(rtn, swigCPtr.Handle);
      rtn.SetBaseHandle(rogamelibsPINVOKE.ROVehicleStart_SWIGUpcast(swigCPtr.Handle));
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new ROVehicleStart(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      var ptr = objPool.Dequeue();
      ptr.Dispose();
    }
  }

  
  /// <summary>
  /// The base is handed the native upcast of cPtr, and this class keeps the original cPtr.
  /// </summary>
  public ROVehicleStart(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROVehicleStart_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = ROVehicleStart.getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new System.Object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ROVehicleStart obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~ROVehicleStart() {
    Dispose();
  }
  /// <summary>
  /// The lock serializes Dispose on one wrapper, and a zero handle makes any repeat skip the native
  /// delete before base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROVehicleStart(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native event and takes ownership, so Dispose or ReturnPool will delete it.
  /// </summary>
  public ROVehicleStart() : this(rogamelibsPINVOKE.new_ROVehicleStart(), true) {
  }

  public int vehicle_id {
    set {
      rogamelibsPINVOKE.ROVehicleStart_vehicle_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROVehicleStart_vehicle_id_get(swigCPtr);
      return ret;
    } 
  }

  public int ornament_id {
    set {
      rogamelibsPINVOKE.ROVehicleStart_ornament_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROVehicleStart_ornament_id_get(swigCPtr);
      return ret;
    } 
  }

  public int dye_id {
    set {
      rogamelibsPINVOKE.ROVehicleStart_dye_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROVehicleStart_dye_id_get(swigCPtr);
      return ret;
    } 
  }

  public ulong entity_uuid {
    set {
      rogamelibsPINVOKE.ROVehicleStart_entity_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehicleStart_entity_uuid_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Written to and read from the native event on each access; the wrapper holds no copy.
  /// </summary>
  public bool force {
    set {
      rogamelibsPINVOKE.ROVehicleStart_force_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROVehicleStart_force_get(swigCPtr);
      return ret;
    } 
  }

}

}
