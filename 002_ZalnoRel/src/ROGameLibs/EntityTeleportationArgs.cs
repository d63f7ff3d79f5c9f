/*
 * Wraps native teleport event data as properties: target position and facing, camera facing with a
 * flag for changing it, three fade timings, a force flag, a sync reason and a result task. Every
 * property reads or writes the native object directly through P/Invoke, so no value is cached on
 * the managed side. The pooling and disposal code matches EntityReviveArgs, so on reuse swigCPtr
 * and the ROEvent base handle are rebound together.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Event data for teleporting an entity. Its ownership and pooling follow the same rules as
/// EntityReviveArgs, including the base handle that is pointed at the new object on reuse.
/// </summary>
public class EntityTeleportationArgs : ROEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// Deletes the native args if owned and queues the wrapper; the inherited base handle is left for
  /// SetBaseHandle to replace on reuse.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EntityTeleportationArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<EntityTeleportationArgs> objPool = new Queue<EntityTeleportationArgs>();
  /// <summary>
  /// A reused wrapper gets its base ROEvent handle set to the upcast of the new pointer, along with
  /// swigCPtr.
  /// </summary>
  public static EntityTeleportationArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.EntityTeleportationArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new EntityTeleportationArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }


  /// <summary>
  /// Both handles come from one pointer: the base gets the upcast address, and this class keeps the
  /// original.
  /// </summary>
  public EntityTeleportationArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.EntityTeleportationArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }
  
  
    /// <summary>
    /// As in EntityManager, the same address is rewrapped as T through its (IntPtr, bool)
    /// constructor, and at most one of the wrappers should own it.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        var ptr = getCPtr(this).Handle;
        T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });

        return t;
    }


  internal static HandleRef getCPtr(EntityTeleportationArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EntityTeleportationArgs() {
    Dispose();
  }

  /// <summary>
  /// Deletes this type's native object at most once, then lets the ROEvent base release its own
  /// handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_EntityTeleportationArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public EntityTeleportationArgs() : this(rogamelibsPINVOKE.new_EntityTeleportationArgs(), true) {
  }

  public bool change_camera_face {
    set {
      rogamelibsPINVOKE.EntityTeleportationArgs_change_camera_face_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.EntityTeleportationArgs_change_camera_face_get(swigCPtr);
      return ret;
    } 
  }

  public float camera_face {
    set {
      rogamelibsPINVOKE.EntityTeleportationArgs_camera_face_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.EntityTeleportationArgs_camera_face_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the returned pointer without ownership, so disposing that Vector3 does not
  /// free it, and a zero pointer gives null. The setter passes the given Vector3's pointer, so a
  /// null Vector3 sends a null pointer.
  /// </summary>
  public Vector3 position_ {
    set {
      rogamelibsPINVOKE.EntityTeleportationArgs_position__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.EntityTeleportationArgs_position__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public float face_ {
    set {
      rogamelibsPINVOKE.EntityTeleportationArgs_face__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.EntityTeleportationArgs_face__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter builds a new wrapper around the returned pointer on each read, with ownership set
  /// to true. Both accessors rethrow any native error recorded during the call.
  /// </summary>
  public SWIGTYPE_p_TALNEVEX__PositionSyncReason reason_ {
    set {
      rogamelibsPINVOKE.EntityTeleportationArgs_reason__set(swigCPtr, SWIGTYPE_p_TALNEVEX__PositionSyncReason.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_TALNEVEX__PositionSyncReason ret = new SWIGTYPE_p_TALNEVEX__PositionSyncReason(rogamelibsPINVOKE.EntityTeleportationArgs_reason__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The three fade durations are plain longs forwarded unchanged, with no validation on the
  /// managed side.
  /// </summary>
  public long fade_in_time_ {
    set {
      rogamelibsPINVOKE.EntityTeleportationArgs_fade_in_time__set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.EntityTeleportationArgs_fade_in_time__get(swigCPtr);
      return ret;
    } 
  }

  public long fade_keep_time_ {
    set {
      rogamelibsPINVOKE.EntityTeleportationArgs_fade_keep_time__set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.EntityTeleportationArgs_fade_keep_time__get(swigCPtr);
      return ret;
    } 
  }

  public long fade_out_time_ {
    set {
      rogamelibsPINVOKE.EntityTeleportationArgs_fade_out_time__set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.EntityTeleportationArgs_fade_out_time__get(swigCPtr);
      return ret;
    } 
  }

  public bool force_teleport_ {
    set {
      rogamelibsPINVOKE.EntityTeleportationArgs_force_teleport__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.EntityTeleportationArgs_force_teleport__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a non-owning wrapper, or null for a zero pointer. The setter sends the
  /// given wrapper's pointer, with null mapping to a zero pointer. Unlike reason_, neither accessor
  /// checks for a pending native exception.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask run_result_task_ {
    set {
      rogamelibsPINVOKE.EntityTeleportationArgs_run_result_task__set(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.EntityTeleportationArgs_run_result_task__get(swigCPtr);
      SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask(cPtr, false);
      return ret;
    } 
  }

}

}
