/*
 * Wraps a native ROTeamCaptainRideVehicle event for managed code using two handles: swigCPtr for
 * the derived object, and the upcast pointer held by the ROEvent base. Wrappers are recycled
 * through a static queue. ReturnPool frees the native object if this wrapper owns it and then
 * queues the wrapper. GetFromPool takes one from the queue and rebinds it to a new pointer, and
 * ClearPool disposes whatever is still queued. Properties read and write fields directly on the
 * native object, so each access uses the current swigCPtr.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROTeamCaptainRideVehicle : ROEvent {
  /// <summary>
  /// Handle of the native derived object. It is reset to NULL_HANDLEREF once released, and the zero
  /// checks in ReturnPool and Dispose test for exactly that.
  /// </summary>
  private HandleRef swigCPtr;

  public new void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        // Cleared before the delete call so that a later Dispose or ReturnPool on this wrapper
        // does not delete the same native object again.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROTeamCaptainRideVehicle(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Reuses a pooled wrapper if one exists; the derived pointer and ownership flag are rebound, and
  /// the base pointer is set to the upcast of the new one.
  /// </summary>
  public static ROTeamCaptainRideVehicle GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROTeamCaptainRideVehicle o = objPool.Dequeue();
      o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
      o.SetBaseHandle(rogamelibsPINVOKE.ROTeamCaptainRideVehicle_SWIGUpcast(swigCPtr.Handle));
      o.swigCMemOwn = cMemoryOwn;
      return o;
    } else return new ROTeamCaptainRideVehicle(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROTeamCaptainRideVehicle(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROTeamCaptainRideVehicle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr t = getCPtr(this).Handle;
      // T needs a public (IntPtr, bool) constructor. The new wrapper points at the same native
      // object, and only a wrapper given cMemoryOwn true deletes that object on Dispose.
      T tmp = (T)Activator.CreateInstance(typeof(T), new object[] { t, cMemoryOwn });
      return tmp;
  }
  
internal static new HandleRef getCPtr(ROTeamCaptainRideVehicle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROTeamCaptainRideVehicle() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROTeamCaptainRideVehicle(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROTeamCaptainRideVehicle() : this(rogamelibsPINVOKE.new_ROTeamCaptainRideVehicle(), true) {
  }

  public int vehicle_id {
    set {
      rogamelibsPINVOKE.ROTeamCaptainRideVehicle_vehicle_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROTeamCaptainRideVehicle_vehicle_id_get(swigCPtr);
      return ret;
    } 
  }

  public ulong captain_uuid {
    set {
      rogamelibsPINVOKE.ROTeamCaptainRideVehicle_captain_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROTeamCaptainRideVehicle_captain_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__functionT_void_funsigned_long_long_unsigned_intF_t role_update_public_vehicle_func_ {
    set {
      rogamelibsPINVOKE.ROTeamCaptainRideVehicle_role_update_public_vehicle_func__set(swigCPtr, SWIGTYPE_p_std__functionT_void_funsigned_long_long_unsigned_intF_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The returned wrapper is created owning its pointer, so disposing it frees what the native
      // getter handed back. A native error recorded during the call is rethrown on the next line.
      SWIGTYPE_p_std__functionT_void_funsigned_long_long_unsigned_intF_t ret = new SWIGTYPE_p_std__functionT_void_funsigned_long_long_unsigned_intF_t(rogamelibsPINVOKE.ROTeamCaptainRideVehicle_role_update_public_vehicle_func__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  private static readonly Queue<ROTeamCaptainRideVehicle> objPool = new Queue<ROTeamCaptainRideVehicle>();
}
}
