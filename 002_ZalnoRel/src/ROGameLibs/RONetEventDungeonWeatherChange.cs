/*
 * Exposes a native event object with a role id, a scene id and a weather type as managed
 * properties. Each get and set calls straight into rogamelibsPINVOKE. Wrappers are recycled
 * through a static queue shared by every caller of this class: ReturnPool frees an owned native
 * object and queues the wrapper, GetFromPool attaches a queued wrapper to a new pointer or builds
 * a fresh one, and ClearPool disposes whatever is still queued.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventDungeonWeatherChange : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, then zeroes the handle so a Dispose
  /// before reuse deletes nothing. The wrapper is queued even when its handle was already zero.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDungeonWeatherChange(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// The handle is reassigned by rebuilding the HandleRef, so the wrapper it names is the pooled
  /// object.
  /// </summary>
  public static RONetEventDungeonWeatherChange GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // When the queue is empty, a new wrapper is built through the IntPtr constructor, which does
    // the same upcast and ownership setup as the reuse path.
    if (objPool.Count > 0) {
      RONetEventDungeonWeatherChange obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDungeonWeatherChange_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
		return new RONetEventDungeonWeatherChange(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
  	// Everything in the queue came through ReturnPool with a zeroed handle, so Dispose here
  	// deletes no native object of this class and only suppresses finalization and runs the base
  	// Dispose.
  	while (objPool.Count > 0) {
  		RONetEventDungeonWeatherChange obj = objPool.Dequeue();
  		obj.Dispose();
  	}
  }


  /// <summary>
  /// The base constructor gets the pointer converted to the base type by the native upcast,
  /// together with cMemoryOwn. swigCPtr keeps the original pointer.
  /// </summary>
  public RONetEventDungeonWeatherChange(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDungeonWeatherChange_SWIGUpcast(cPtr),
        cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr interpPtr = getCPtr(this).Handle;
    // T must have a public (IntPtr, bool) constructor or Activator throws. The result wraps the
    // same native pointer, and this wrapper's ownership flag is left unchanged.
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { interpPtr, cMemoryOwn });
    return obj;
  }

  internal static HandleRef getCPtr(RONetEventDungeonWeatherChange obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null pointer rather than
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDungeonWeatherChange() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDungeonWeatherChange(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Allocates a new native object that this wrapper owns, so Dispose or ReturnPool will delete it.
  /// </summary>
  public RONetEventDungeonWeatherChange() : this(rogamelibsPINVOKE.new_RONetEventDungeonWeatherChange(), true) {
  }

  public ulong role_uid { 
    get { 
      ulong ret = rogamelibsPINVOKE.RONetEventDungeonWeatherChange_role_uid_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonWeatherChange_role_uid_set(swigCPtr, value);
    } 
  }

  public uint scene_uid { 
    get { 
      uint ret = rogamelibsPINVOKE.RONetEventDungeonWeatherChange_scene_uid_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonWeatherChange_scene_uid_set(swigCPtr, value);
    } 
  }

  public int weather_type { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonWeatherChange_weather_type_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonWeatherChange_weather_type_set(swigCPtr, value);
    } 
  }

  private static readonly System.Collections.Generic.Queue<RONetEventDungeonWeatherChange> objPool = new System.Collections.Generic.Queue<RONetEventDungeonWeatherChange>();
}

}
