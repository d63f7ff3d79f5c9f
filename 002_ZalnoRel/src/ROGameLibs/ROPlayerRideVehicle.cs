/*
 * Wraps a native ride-vehicle event, an ROEvent subtype, holding the derived pointer beside the
 * base's upcast pointer. Pooling and release follow the other event wrappers, with Dispose
 * releasing this level and then ROEvent under one lock. Its fields are the vehicle id, the player
 * id and a native callback object. They live in native memory and are read or written on each
 * property access.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class ROPlayerRideVehicle : ROEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Releases and zeroes only this level's handle. The ROEvent part keeps its old pointer until
  /// GetFromPool sets the base handle again.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
  		if (swigCMemOwn) {
  		  swigCMemOwn = false;
  		  rogamelibsPINVOKE.delete_ROPlayerRideVehicle(swigCPtr);
  		}
  		swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper has this class's handle and ownership replaced, and its ROEvent part pointed
  /// at the new object. A new one also builds the ROEvent part.
  /// </summary>
  public static ROPlayerRideVehicle GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
			ROPlayerRideVehicle pooledObj = objPool.Dequeue();
      pooledObj.swigCPtr = new HandleRef(pooledObj, swigCPtr.Handle);
      pooledObj.SetBaseHandle(rogamelibsPINVOKE.ROPlayerRideVehicle_SWIGUpcast(swigCPtr.Handle));
      pooledObj.swigCMemOwn = cMemoryOwn;
      return pooledObj;
    }
    else
      return new ROPlayerRideVehicle(swigCPtr.Handle, cMemoryOwn);
  }

	public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
		}
	}

  /// <summary>
  /// ROEvent receives the upcast pointer with the same ownership flag, so one native object backs
  /// both levels.
  /// </summary>
  public ROPlayerRideVehicle(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROPlayerRideVehicle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }

  internal static HandleRef getCPtr(ROPlayerRideVehicle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROPlayerRideVehicle() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROPlayerRideVehicle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native event and takes ownership of it for both levels.
  /// </summary>
  public ROPlayerRideVehicle() : this(rogamelibsPINVOKE.new_ROPlayerRideVehicle(), true) {
}
  public int vehicle_id { set { rogamelibsPINVOKE.ROPlayerRideVehicle_vehicle_id_set(swigCPtr, value); }  get { int ret = rogamelibsPINVOKE.ROPlayerRideVehicle_vehicle_id_get(swigCPtr); return ret; } } 
  public ulong player_uuid { set { rogamelibsPINVOKE.ROPlayerRideVehicle_player_uuid_set(swigCPtr, value); }  get { ulong ret = rogamelibsPINVOKE.ROPlayerRideVehicle_player_uuid_get(swigCPtr); return ret; } } 
  /// <summary>
  /// The setter rethrows a pending native error after the write. The getter wraps the returned
  /// pointer with ownership true and no null check, unlike the pointer getters in the other
  /// wrappers. It rethrows a pending error only after that wrapper is built.
  /// </summary>
  public SWIGTYPE_p_std__functionT_void_funsigned_long_long_unsigned_intF_t role_update_public_vehicle_func_ { set { rogamelibsPINVOKE.ROPlayerRideVehicle_role_update_public_vehicle_func__set(swigCPtr, SWIGTYPE_p_std__functionT_void_funsigned_long_long_unsigned_intF_t.getCPtr(value)); if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve(); }  get { SWIGTYPE_p_std__functionT_void_funsigned_long_long_unsigned_intF_t ret = new SWIGTYPE_p_std__functionT_void_funsigned_long_long_unsigned_intF_t(rogamelibsPINVOKE.ROPlayerRideVehicle_role_update_public_vehicle_func__get(swigCPtr), true); if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve(); return ret; } } 

  /// <summary>
  /// Each class declares its own static queue, so this pool is separate from the other event
  /// classes' pools.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<ROPlayerRideVehicle> objPool = new System.Collections.Generic.Queue<ROPlayerRideVehicle>();
}

}
