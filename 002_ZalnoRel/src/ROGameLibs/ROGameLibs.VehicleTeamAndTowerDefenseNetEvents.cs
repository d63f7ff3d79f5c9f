// Auto-generated C# bindings for SWIG-exported C++ headers
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
  /// <summary>
  /// Managed wrapper around a native take-battle-vehicle event. It derives from RONetEventBroadcast
  /// and keeps its own pointer to the native object. Wrapper instances are recycled through a
  /// static queue, so GetFromPool and ReturnPool can reuse them instead of allocating new ones.
  /// </summary>
  public class RONetEventTakeBattleVehicle : RONetEventBroadcast {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class holds a separately upcast
  /// pointer, given through its constructor or SetBaseHandle. A zero handle means the wrapper
  /// currently holds nothing. Every property passes this value straight to its native accessor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletes the native object if this wrapper owns it, then empties the pointer and queues the
  /// wrapper for GetFromPool. The base class's handle is left as it is, and GetFromPool replaces it
  /// on reuse. A wrapper whose handle is already zero still gets queued.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // The ownership flag is cleared before the native delete, so a later Dispose or finalizer
      // run sees false and does not delete the same object again.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventTakeBattleVehicle(swigCPtr);
      }
      // A HandleRef with a null wrapper and a zero handle marks this wrapper as empty. Dispose and
      // any later ReturnPool then skip the delete branch.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// The queue is static, so every instance of this type shares it. It grows on each ReturnPool and
  /// shrinks only through GetFromPool or ClearPool. Wrappers come back out in the order they went
  /// in.
  /// </summary>
  private static readonly Queue<RONetEventTakeBattleVehicle> objPool = new Queue<RONetEventTakeBattleVehicle>();
  /// <summary>
  /// A reused wrapper wraps the given handle in a HandleRef that points back to itself, and this
  /// class's pointer, the base pointer and the ownership flag are set. A new wrapper is built from
  /// the raw handle, and its constructor wraps it in a HandleRef that points back to the new
  /// object.
  /// </summary>
  public static RONetEventTakeBattleVehicle GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Only the raw handle is taken from the caller's HandleRef in both branches. Its wrapper field
    // is discarded and replaced by the returned object.
    if (objPool.Count > 0) {
      RONetEventTakeBattleVehicle obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // The base receives the upcast pointer, the same value the constructor passes to base. A
      // reused wrapper and a newly built one therefore end up in the same state.
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTakeBattleVehicle_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new RONetEventTakeBattleVehicle(swigCPtr.Handle, cMemoryOwn);
    }
  }
  /// <summary>
  /// Takes every queued wrapper out and disposes it. ReturnPool has already emptied their pointers,
  /// so for these wrappers Dispose skips the native delete and only suppresses finalization and
  /// runs the base class's Dispose.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventTakeBattleVehicle obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  /// <summary>
  /// The base is built from the upcast pointer with the same ownership flag, then this class keeps
  /// the un-cast pointer. Wrapping it in a HandleRef that names this object keeps the wrapper
  /// reachable while a native call that uses the handle is running.
  /// </summary>
  public RONetEventTakeBattleVehicle(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTakeBattleVehicle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the current HandleRef unchanged. After Dispose or ReturnPool this is the empty one
  /// with a zero handle.
  /// </summary>
  public HandleRef getPtr() {
    return swigCPtr;
  }

  /// <summary>
  /// Builds a new wrapper of type T around this object's native pointer by reflection. T needs a
  /// public constructor taking an IntPtr and a bool, or Activator throws. cMemoryOwn sets only the
  /// new wrapper's ownership; this wrapper's own flag is left unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    var instance = Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return (T)instance;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native setter can be passed null. The position_
  /// setters rely on this through Vector3.getCPtr.
  /// </summary>
  internal static HandleRef getCPtr(RONetEventTakeBattleVehicle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer only runs Dispose. Dispose calls GC.SuppressFinalize, so a wrapper disposed by
  /// hand is not finalized later.
  /// </summary>
  ~RONetEventTakeBattleVehicle() {
    Dispose();
  }

  /// <summary>
  /// Works under a lock on this instance. It deletes the native object if owned, empties the
  /// handle, and then leaves the base pointer to base.Dispose. A second call finds a zero handle
  /// and deletes nothing more.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTakeBattleVehicle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a fresh native event and takes ownership of it, so Dispose or ReturnPool will delete
  /// it.
  /// </summary>
  public RONetEventTakeBattleVehicle() : this(rogamelibsPINVOKE.new_RONetEventTakeBattleVehicle(), true) {
  }

  /// <summary>
  /// Each property reads or writes the native field directly through swigCPtr. Nothing is cached on
  /// the managed side, so a read always reflects the native object at the time of the call.
  /// </summary>
  public ulong driver_uuid_ { get { return rogamelibsPINVOKE.RONetEventTakeBattleVehicle_driver_uuid__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeBattleVehicle_driver_uuid__set(swigCPtr, value); } }
  public int vehicle_id_ { get { return rogamelibsPINVOKE.RONetEventTakeBattleVehicle_vehicle_id__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeBattleVehicle_vehicle_id__set(swigCPtr, value); } }
  public bool is_get_on_ { get { return rogamelibsPINVOKE.RONetEventTakeBattleVehicle_is_get_on__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeBattleVehicle_is_get_on__set(swigCPtr, value); } }
  /// <summary>
  /// The getter wraps the returned pointer with ownership false, so disposing the Vector3 deletes
  /// nothing, and a zero pointer gives null. The setter passes Vector3.getCPtr(value), so a null
  /// Vector3 reaches native code as a zero handle.
  /// </summary>
  public Vector3 position_ { get { IntPtr cPtr = rogamelibsPINVOKE.RONetEventTakeBattleVehicle_position__get(swigCPtr); return (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false); } set { rogamelibsPINVOKE.RONetEventTakeBattleVehicle_position__set(swigCPtr, Vector3.getCPtr(value)); } }

}
/// <summary>
/// Same wrapper and pooling pattern for the common-vehicle event. In place of a single driver uuid
/// it carries a vehicle uuid and a passenger uuid.
/// </summary>
public class RONetEventTakeCommonVehicle : RONetEventBroadcast {
  private HandleRef swigCPtr;

  /// <summary>
  /// Same release order as the battle-vehicle wrapper: ownership is cleared, then the native delete
  /// runs, the handle is emptied, and the wrapper is queued.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventTakeCommonVehicle(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Each wrapper class has its own static queue. A wrapper returned here is only ever handed out
  /// again by this class's GetFromPool.
  /// </summary>
  private static readonly Queue<RONetEventTakeCommonVehicle> objPool = new Queue<RONetEventTakeCommonVehicle>();
  /// <summary>
  /// Reuses a queued wrapper by setting its own handle, its upcast base handle and its ownership
  /// flag from the arguments. With an empty queue it builds a new one instead, and both paths give
  /// the same state.
  /// </summary>
  public static RONetEventTakeCommonVehicle GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventTakeCommonVehicle obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTakeCommonVehicle_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new RONetEventTakeCommonVehicle(swigCPtr.Handle, cMemoryOwn);
    }
  }
  /// <summary>
  /// Disposes queued wrappers until the queue is empty. A GetFromPool call after this builds new
  /// wrappers.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventTakeCommonVehicle obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public RONetEventTakeCommonVehicle(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTakeCommonVehicle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    var instance = Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return (T)instance;
  }

  internal static HandleRef getCPtr(RONetEventTakeCommonVehicle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTakeCommonVehicle() {
    Dispose();
  }

  /// <summary>
  /// The lock covers the whole teardown, so two threads disposing the same wrapper run one after
  /// the other. The second finds the handle already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTakeCommonVehicle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventTakeCommonVehicle() : this(rogamelibsPINVOKE.new_RONetEventTakeCommonVehicle(), true) {
  }

  /// <summary>
  /// Both identifiers are unsigned 64-bit values read and written straight on the native event. The
  /// wrapper applies no range or zero check.
  /// </summary>
  public ulong vehicle_uuid_ { get { return rogamelibsPINVOKE.RONetEventTakeCommonVehicle_vehicle_uuid__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeCommonVehicle_vehicle_uuid__set(swigCPtr, value); } }
  public ulong passenger_uuid_ { get { return rogamelibsPINVOKE.RONetEventTakeCommonVehicle_passenger_uuid__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeCommonVehicle_passenger_uuid__set(swigCPtr, value); } }
  public int vehicle_id_ { get { return rogamelibsPINVOKE.RONetEventTakeCommonVehicle_vehicle_id__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeCommonVehicle_vehicle_id__set(swigCPtr, value); } }
  public bool is_get_on_ { get { return rogamelibsPINVOKE.RONetEventTakeCommonVehicle_is_get_on__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeCommonVehicle_is_get_on__set(swigCPtr, value); } }
  /// <summary>
  /// Same ownership rule as the other position_ properties. The Vector3 returned does not own its
  /// native memory, and a zero pointer gives null.
  /// </summary>
  public Vector3 position_ { get { IntPtr cPtr = rogamelibsPINVOKE.RONetEventTakeCommonVehicle_position__get(swigCPtr); return (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false); } set { rogamelibsPINVOKE.RONetEventTakeCommonVehicle_position__set(swigCPtr, Vector3.getCPtr(value)); } }

}
/// <summary>
/// Wrapper for the general take-vehicle event. It holds driver and passenger ids, vehicle, ornament
/// and dye ids, and position, validity and flying flags, with the same pooling and disposal steps
/// as the other broadcast events.
/// </summary>
public class RONetEventTakeVehicle : RONetEventBroadcast {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventTakeVehicle(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  private static readonly Queue<RONetEventTakeVehicle> objPool = new Queue<RONetEventTakeVehicle>();
  /// <summary>
  /// Pool lookup for this type only. A hit rebinds the wrapper to the caller's handle, and a miss
  /// constructs a new wrapper.
  /// </summary>
  public static RONetEventTakeVehicle GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventTakeVehicle obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTakeVehicle_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new RONetEventTakeVehicle(swigCPtr.Handle, cMemoryOwn);
    }
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventTakeVehicle obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  /// <summary>
  /// Like the other constructors, the base gets the upcast pointer and this class keeps the raw
  /// one. Both share the single ownership flag passed in.
  /// </summary>
  public RONetEventTakeVehicle(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTakeVehicle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    var instance = Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return (T)instance;
  }

  internal static HandleRef getCPtr(RONetEventTakeVehicle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTakeVehicle() {
    Dispose();
  }

  /// <summary>
  /// The native delete runs only when this wrapper owns the object. A non-owning wrapper just drops
  /// its handle and leaves the native event alive.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTakeVehicle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventTakeVehicle() : this(rogamelibsPINVOKE.new_RONetEventTakeVehicle(), true) {
  }

  /// <summary>
  /// Plain native field accessors. Writing any of these changes the native event directly and is
  /// not buffered.
  /// </summary>
  public ulong driver_uuid_ { get { return rogamelibsPINVOKE.RONetEventTakeVehicle_driver_uuid__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeVehicle_driver_uuid__set(swigCPtr, value); } }
  public ulong passenger_uuid_ { get { return rogamelibsPINVOKE.RONetEventTakeVehicle_passenger_uuid__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeVehicle_passenger_uuid__set(swigCPtr, value); } }
  public int vehicle_id_ { get { return rogamelibsPINVOKE.RONetEventTakeVehicle_vehicle_id__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeVehicle_vehicle_id__set(swigCPtr, value); } }
  public int ornament_id_ { get { return rogamelibsPINVOKE.RONetEventTakeVehicle_ornament_id__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeVehicle_ornament_id__set(swigCPtr, value); } }
  public int dye_id_ { get { return rogamelibsPINVOKE.RONetEventTakeVehicle_dye_id__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeVehicle_dye_id__set(swigCPtr, value); } }
  public bool is_get_on_ { get { return rogamelibsPINVOKE.RONetEventTakeVehicle_is_get_on__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeVehicle_is_get_on__set(swigCPtr, value); } }
  /// <summary>
  /// A zero native pointer comes back as null rather than as a Vector3 over address zero.
  /// </summary>
  public Vector3 position_ { get { IntPtr cPtr = rogamelibsPINVOKE.RONetEventTakeVehicle_position__get(swigCPtr); return (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false); } set { rogamelibsPINVOKE.RONetEventTakeVehicle_position__set(swigCPtr, Vector3.getCPtr(value)); } }
  /// <summary>
  /// The two flags are independent native bools. The wrapper enforces no relation between them or
  /// with is_get_on_.
  /// </summary>
  public bool is_valid_ { get { return rogamelibsPINVOKE.RONetEventTakeVehicle_is_valid__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeVehicle_is_valid__set(swigCPtr, value); } }
  public bool is_fly_ { get { return rogamelibsPINVOKE.RONetEventTakeVehicle_is_fly__get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTakeVehicle_is_fly__set(swigCPtr, value); } }

}
/// <summary>
/// Wrapper for a team-change event. It derives from RONetEvent rather than RONetEventBroadcast and
/// otherwise follows the same pool, constructor and Dispose pattern.
/// </summary>
public class RONetEventTeamChanged : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Returns the wrapper to this type's queue after releasing any owned native event.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventTeamChanged(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  private static readonly Queue<RONetEventTeamChanged> objPool = new Queue<RONetEventTeamChanged>();
  /// <summary>
  /// Rebinds a pooled wrapper to the given handle, or builds a new one when the queue is empty.
  /// </summary>
  public static RONetEventTeamChanged GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventTeamChanged obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTeamChanged_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new RONetEventTeamChanged(swigCPtr.Handle, cMemoryOwn);
    }
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventTeamChanged obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public RONetEventTeamChanged(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTeamChanged_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    var instance = Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return (T)instance;
  }

  internal static HandleRef getCPtr(RONetEventTeamChanged obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTeamChanged() {
    Dispose();
  }

  /// <summary>
  /// Clears this class's pointer first, then lets RONetEvent's Dispose handle the base pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTeamChanged(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventTeamChanged() : this(rogamelibsPINVOKE.new_RONetEventTeamChanged(), true) {
  }

  /// <summary>
  /// The setter passes the set's pointer, then throws any exception the native side left pending.
  /// The getter wraps the result with ownership true and also checks for a pending exception.
  /// Unlike the position_ getters, the returned object therefore owns its native memory, and each
  /// read builds a new wrapper.
  /// </summary>
  public SWIGTYPE_p_std__setT_unsigned_long_long_t members { set { rogamelibsPINVOKE.RONetEventTeamChanged_members_set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(value)); if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve(); } get { SWIGTYPE_p_std__setT_unsigned_long_long_t ret = new SWIGTYPE_p_std__setT_unsigned_long_long_t(rogamelibsPINVOKE.RONetEventTeamChanged_members_get(swigCPtr), true); if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

}
/// <summary>
/// Wrapper for the theme-party mirror-create event, deriving from RONetEvent. It exposes a native
/// list of mirror-create entries plus a scene id and a dance count.
/// </summary>
public class RONetEventThemePartyMirrorCreate : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Same release-then-queue steps as the other wrappers.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventThemePartyMirrorCreate(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  private static readonly Queue<RONetEventThemePartyMirrorCreate> objPool = new Queue<RONetEventThemePartyMirrorCreate>();
  /// <summary>
  /// Type-specific pool lookup, keeping the same rebinding order of handle, base handle, then
  /// ownership flag.
  /// </summary>
  public static RONetEventThemePartyMirrorCreate GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventThemePartyMirrorCreate obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventThemePartyMirrorCreate_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new RONetEventThemePartyMirrorCreate(swigCPtr.Handle, cMemoryOwn);
    }
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventThemePartyMirrorCreate obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public RONetEventThemePartyMirrorCreate(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventThemePartyMirrorCreate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    var instance = Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return (T)instance;
  }

  internal static HandleRef getCPtr(RONetEventThemePartyMirrorCreate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventThemePartyMirrorCreate() {
    Dispose();
  }

  /// <summary>
  /// Dispose on an already empty wrapper still suppresses finalization and calls the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventThemePartyMirrorCreate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventThemePartyMirrorCreate() : this(rogamelibsPINVOKE.new_RONetEventThemePartyMirrorCreate(), true) {
  }

  /// <summary>
  /// Unlike members on the team-change event, the getter wraps with ownership false and returns
  /// null for a zero pointer. Neither accessor checks for a pending native exception.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_ROGameLibs__MirrorCreateInfo_t mirror_create_list { set { rogamelibsPINVOKE.RONetEventThemePartyMirrorCreate_mirror_create_list_set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__MirrorCreateInfo_t.getCPtr(value)); } get { IntPtr cPtr = rogamelibsPINVOKE.RONetEventThemePartyMirrorCreate_mirror_create_list_get(swigCPtr); return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__MirrorCreateInfo_t(cPtr, false); } }
  /// <summary>
  /// The scene id is an unsigned 32-bit native field, and dance_count is a signed int. Neither is
  /// checked on the managed side.
  /// </summary>
  public uint scene_uid { get { return rogamelibsPINVOKE.RONetEventThemePartyMirrorCreate_scene_uid_get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventThemePartyMirrorCreate_scene_uid_set(swigCPtr, value); } }
  public int dance_count { get { return rogamelibsPINVOKE.RONetEventThemePartyMirrorCreate_dance_count_get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventThemePartyMirrorCreate_dance_count_set(swigCPtr, value); } }

}
/// <summary>
/// Wrapper for a tower-defense revive event, deriving from RONetEvent, carrying a role id and a
/// scene id.
/// </summary>
public class RONetEventTowerDefenseRoleRevive : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Releases the owned native event before the wrapper becomes available for reuse.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventTowerDefenseRoleRevive(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  private static readonly Queue<RONetEventTowerDefenseRoleRevive> objPool = new Queue<RONetEventTowerDefenseRoleRevive>();
  /// <summary>
  /// Uses this type's own upcast function, so the base handle matches what the constructor would
  /// set.
  /// </summary>
  public static RONetEventTowerDefenseRoleRevive GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventTowerDefenseRoleRevive obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTowerDefenseRoleRevive_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new RONetEventTowerDefenseRoleRevive(swigCPtr.Handle, cMemoryOwn);
    }
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventTowerDefenseRoleRevive obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public RONetEventTowerDefenseRoleRevive(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTowerDefenseRoleRevive_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    var instance = Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return (T)instance;
  }

  internal static HandleRef getCPtr(RONetEventTowerDefenseRoleRevive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTowerDefenseRoleRevive() {
    Dispose();
  }

  /// <summary>
  /// Same guarded teardown: delete only if owned, then empty the handle and dispose the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTowerDefenseRoleRevive(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventTowerDefenseRoleRevive() : this(rogamelibsPINVOKE.new_RONetEventTowerDefenseRoleRevive(), true) {
  }

  /// <summary>
  /// role_id is a 64-bit unsigned native field, and scene_uid is 32-bit unsigned. Both are read and
  /// written directly.
  /// </summary>
  public ulong role_id { get { return rogamelibsPINVOKE.RONetEventTowerDefenseRoleRevive_role_id_get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTowerDefenseRoleRevive_role_id_set(swigCPtr, value); } }
  public uint scene_uid { get { return rogamelibsPINVOKE.RONetEventTowerDefenseRoleRevive_scene_uid_get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTowerDefenseRoleRevive_scene_uid_set(swigCPtr, value); } }

}
/// <summary>
/// Wrapper for a tower-defense monster sync event, deriving from RONetEvent. It carries a total
/// monster count, a dead monster count and a scene id.
/// </summary>
public class RONetEventTowerDefenseSyncMonster : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Same pattern as the other ReturnPool methods: delete only if owned, empty the handle, then
  /// queue.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventTowerDefenseSyncMonster(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  private static readonly Queue<RONetEventTowerDefenseSyncMonster> objPool = new Queue<RONetEventTowerDefenseSyncMonster>();
  /// <summary>
  /// Pool hit or miss yields a wrapper bound to the given handle and ownership flag.
  /// </summary>
  public static RONetEventTowerDefenseSyncMonster GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventTowerDefenseSyncMonster obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTowerDefenseSyncMonster_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new RONetEventTowerDefenseSyncMonster(swigCPtr.Handle, cMemoryOwn);
    }
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventTowerDefenseSyncMonster obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public RONetEventTowerDefenseSyncMonster(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTowerDefenseSyncMonster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    var instance = Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return (T)instance;
  }

  internal static HandleRef getCPtr(RONetEventTowerDefenseSyncMonster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTowerDefenseSyncMonster() {
    Dispose();
  }

  /// <summary>
  /// After this runs, swigCPtr is zero, so any later property call passes a zero handle to native
  /// code.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTowerDefenseSyncMonster(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates and owns a new native sync event.
  /// </summary>
  public RONetEventTowerDefenseSyncMonster() : this(rogamelibsPINVOKE.new_RONetEventTowerDefenseSyncMonster(), true) {
  }

  /// <summary>
  /// Both counts are signed ints stored natively. The wrapper keeps no relation between them, such
  /// as the dead count staying at or below the total.
  /// </summary>
  public int total_monster_count { get { return rogamelibsPINVOKE.RONetEventTowerDefenseSyncMonster_total_monster_count_get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTowerDefenseSyncMonster_total_monster_count_set(swigCPtr, value); } }
  public int dead_monster_count { get { return rogamelibsPINVOKE.RONetEventTowerDefenseSyncMonster_dead_monster_count_get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTowerDefenseSyncMonster_dead_monster_count_set(swigCPtr, value); } }
  public uint scene_uid { get { return rogamelibsPINVOKE.RONetEventTowerDefenseSyncMonster_scene_uid_get(swigCPtr); } set { rogamelibsPINVOKE.RONetEventTowerDefenseSyncMonster_scene_uid_set(swigCPtr, value); } }

}
}
