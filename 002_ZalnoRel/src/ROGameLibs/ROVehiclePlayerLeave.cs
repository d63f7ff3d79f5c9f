/*
 * Wraps a native vehicle passenger-leave event with vehicle and passenger ids, each passed
 * straight to native code on every access. CopyFrom has native code copy another event's contents
 * into this one. Wrappers are reused through a static queue. ReturnPool frees an owned native
 * object and enqueues, GetFromPool rebinds a queued wrapper or builds one, and ClearPool disposes
 * those left.
 */
namespace ROGameLibs {
    using System;
    using System.Runtime.InteropServices;

    using System.Collections.Generic;

public class ROVehiclePlayerLeave : ROEvent {
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Holds released wrappers for reuse. It has no locking, so it must not be touched by several
  /// threads together.
  /// </summary>
  private static readonly Queue<ROVehiclePlayerLeave> objPool = new Queue<ROVehiclePlayerLeave>();

  public new void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROVehiclePlayerLeave(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// This class's handle and ownership are reset on reuse, and so is the base's handle.
  /// </summary>
  public static new ROVehiclePlayerLeave GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      // The stored HandleRef references rtn, not the caller's object; only the raw address is
      // taken over.
      rtn.swigCPtr = new System.Runtime.InteropServices.HandleRef(rtn, swigCPtr.Handle);
      rtn.SetBaseHandle(rogamelibsPINVOKE.ROVehiclePlayerLeave_SWIGUpcast(swigCPtr.Handle));
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new ROVehiclePlayerLeave(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      var ptr = objPool.Dequeue();
      ptr.Dispose();
    }
  }

  
  public ROVehiclePlayerLeave(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROVehiclePlayerLeave_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Wraps the same native address in a new T via its (IntPtr, bool) constructor. Nothing is copied
  /// natively, and Activator throws if that constructor is missing.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = ROVehiclePlayerLeave.getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new System.Object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ROVehiclePlayerLeave obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~ROVehiclePlayerLeave() {
    Dispose();
  }
  /// <summary>
  /// Under the lock, ownership is cleared before the native delete, so repeated calls delete
  /// nothing further of this type.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROVehiclePlayerLeave(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROVehiclePlayerLeave() : this(rogamelibsPINVOKE.new_ROVehiclePlayerLeave(), true) {
  }

  /// <summary>
  /// Copies from evt into this native object through native code; a null evt goes across as a zero
  /// pointer.
  /// </summary>
  public void CopyFrom(ROVehiclePlayerLeave evt) {
    rogamelibsPINVOKE.ROVehiclePlayerLeave_CopyFrom(swigCPtr, ROVehiclePlayerLeave.getCPtr(evt));
  }

  public ulong vehicle_uuid {
    set {
      rogamelibsPINVOKE.ROVehiclePlayerLeave_vehicle_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehiclePlayerLeave_vehicle_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public ulong passenger_uuid {
    set {
      rogamelibsPINVOKE.ROVehiclePlayerLeave_passenger_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehiclePlayerLeave_passenger_uuid_get(swigCPtr);
      return ret;
    } 
  }

}

}
