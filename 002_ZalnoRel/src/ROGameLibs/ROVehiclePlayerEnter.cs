/*
 * Wraps a native vehicle passenger-enter event holding vehicle and passenger ids, each read or
 * written directly in native memory. CopyFrom asks native code to copy another event's contents
 * into this one. A static queue recycles wrappers. ReturnPool releases an owned native object and
 * queues the wrapper, GetFromPool rebinds or creates one, and ClearPool disposes what is queued.
 */
namespace ROGameLibs {
    using System;
    using System.Runtime.InteropServices;

    using System.Collections.Generic;

public class ROVehiclePlayerEnter : ROEvent {
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Shared by all instances of this type and not synchronized, so use the pool from one thread at
  /// a time.
  /// </summary>
  private static readonly Queue<ROVehiclePlayerEnter> objPool = new Queue<ROVehiclePlayerEnter>();

  public new void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROVehiclePlayerEnter(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Reuse sets this class's handle and ownership, and the base handle to the upcast of the new
  /// one.
  /// </summary>
  public static new ROVehiclePlayerEnter GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      // rtn becomes the HandleRef wrapper so it stays reachable during native calls; the argument
      // contributes only its address.
      rtn.swigCPtr = new System.Runtime.InteropServices.HandleRef(rtn, swigCPtr.Handle);
      rtn.SetBaseHandle(rogamelibsPINVOKE.ROVehiclePlayerEnter_SWIGUpcast(swigCPtr.Handle));
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new ROVehiclePlayerEnter(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      var ptr = objPool.Dequeue();
      ptr.Dispose();
    }
  }

  
  /// <summary>
  /// The base gets the native upcast of cPtr, while this class stores cPtr unchanged.
  /// </summary>
  public ROVehiclePlayerEnter(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROVehiclePlayerEnter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = ROVehiclePlayerEnter.getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new System.Object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ROVehiclePlayerEnter obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~ROVehiclePlayerEnter() {
    Dispose();
  }
  /// <summary>
  /// swigCMemOwn is cleared before the delete and the handle zeroed after, so a second call reaches
  /// only base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROVehiclePlayerEnter(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROVehiclePlayerEnter() : this(rogamelibsPINVOKE.new_ROVehiclePlayerEnter(), true) {
  }

  /// <summary>
  /// Native code copies from evt into this object. A null evt is sent as a zero pointer, and
  /// neither wrapper's handle or ownership changes.
  /// </summary>
  public void CopyFrom(ROVehiclePlayerEnter evt) {
    rogamelibsPINVOKE.ROVehiclePlayerEnter_CopyFrom(swigCPtr, ROVehiclePlayerEnter.getCPtr(evt));
  }

  public ulong vehicle_uuid {
    set {
      rogamelibsPINVOKE.ROVehiclePlayerEnter_vehicle_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehiclePlayerEnter_vehicle_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public ulong passenger_uuid {
    set {
      rogamelibsPINVOKE.ROVehiclePlayerEnter_passenger_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehiclePlayerEnter_passenger_uuid_get(swigCPtr);
      return ret;
    } 
  }

}

}
