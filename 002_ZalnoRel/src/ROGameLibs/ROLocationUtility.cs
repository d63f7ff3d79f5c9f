/*
 * Groups static native calls that act on a ROObject. Some read its bound radius or height. Others
 * move it, set its position or move it to another layer of a Scene. Entities, scene objects,
 * vehicles, and collection, buff item, wall and trigger objects each have their own entry points.
 * Objects and positions are passed as handles from getCPtr. The move, set and layer calls rethrow
 * any pending native exception before they return. The class also carries the usual instance
 * lifetime and pool members, although none of its operations needs an instance.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROLocationUtility : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  // static queue of objPool
  private static System.Collections.Generic.Queue<ROLocationUtility> objPool =
    new System.Collections.Generic.Queue<ROLocationUtility>();
  public void ReturnPool() {
  // A shell that does not own its handle is only detached here, never deleted. Either way it is
  // enqueued with a zero handle.
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROLocationUtility(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
}
  // static get from queue, use this as constructor
  public static ROLocationUtility GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // A reused shell is rebound to the passed handle and ownership flag. When the queue is empty,
    // a new wrapper is built from the same two values.
    if (objPool.Count > 0) {
    ROLocationUtility reObj = objPool.Dequeue();
    reObj.swigCPtr = new HandleRef(reObj, swigCPtr.Handle);
    reObj.swigCMemOwn = cMemoryOwn;
    return reObj;
  } else {
    return new ROLocationUtility(swigCPtr.Handle, cMemoryOwn);
  }
}

  // static clear pool
  public static void ClearPool() {
  // Every queued shell already has a zero handle from ReturnPool, so Dispose here only suppresses
  // its finalizer.
  while (objPool.Count > 0) {
    ROLocationUtility reObj = objPool.Dequeue();
    reObj.Dispose();
  }
}
  public ROLocationUtility(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// The new T shares this wrapper's native pointer. Passing true gives T its own right to delete
  /// that pointer when disposed.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr swigCPtr = getCPtr(this).Handle;
      T intance = (T) System.Activator.CreateInstance(typeof(T),
        new object[] {swigCPtr, cMemoryOwn});
      return intance;
  }

  internal static HandleRef getCPtr(ROLocationUtility obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROLocationUtility() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROLocationUtility(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Unlike the move and layer calls, the four bound getters return the native float directly
  /// without checking for a pending exception.
  /// </summary>
  public static float GetEntityBoundRaidus(ROObject ro_object) {
    float ret = rogamelibsPINVOKE.ROLocationUtility_GetEntityBoundRaidus(ROObject.getCPtr(ro_object));
    return ret;
  }

  public static float GetSceneObjBoundRaidus(ROObject ro_object) {
    float ret = rogamelibsPINVOKE.ROLocationUtility_GetSceneObjBoundRaidus(ROObject.getCPtr(ro_object));
    return ret;
  }

  public static float GetEntityBoundHeight(ROObject ro_object) {
    float ret = rogamelibsPINVOKE.ROLocationUtility_GetEntityBoundHeight(ROObject.getCPtr(ro_object));
    return ret;
  }

  public static float GetSceneObjBoundHeight(ROObject ro_object) {
    float ret = rogamelibsPINVOKE.ROLocationUtility_GetSceneObjBoundHeight(ROObject.getCPtr(ro_object));
    return ret;
  }

  /// <summary>
  /// The native bool reports whether the move happened. If a native exception is pending, it is
  /// thrown instead and the bool is discarded.
  /// </summary>
  public static bool MoveEntityPosition(ROObject ro_object, Vector3 position) {
    bool ret = rogamelibsPINVOKE.ROLocationUtility_MoveEntityPosition(ROObject.getCPtr(ro_object), Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool MoveSceneObjPosition(ROObject ro_object, Vector3 position) {
    bool ret = rogamelibsPINVOKE.ROLocationUtility_MoveSceneObjPosition(ROObject.getCPtr(ro_object), Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool MoveCollectionBuffItemWallTriggerPosition(ROObject ro_object, Vector3 position) {
    bool ret = rogamelibsPINVOKE.ROLocationUtility_MoveCollectionBuffItemWallTriggerPosition(ROObject.getCPtr(ro_object), Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool MoveVehiclePosition(ROObject ro_object, Vector3 position) {
    bool ret = rogamelibsPINVOKE.ROLocationUtility_MoveVehiclePosition(ROObject.getCPtr(ro_object), Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set calls return nothing. Their only failure signal is the rethrown pending exception.
  /// </summary>
  public static void SetEntityPosition(ROObject ro_object, Vector3 position) {
    rogamelibsPINVOKE.ROLocationUtility_SetEntityPosition(ROObject.getCPtr(ro_object), Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SetSceneObjPosition(ROObject ro_object, Vector3 position) {
    rogamelibsPINVOKE.ROLocationUtility_SetSceneObjPosition(ROObject.getCPtr(ro_object), Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The layer number crosses as a SWIGTYPE_p_uint8_t wrapper rather than a byte, so callers must
  /// already hold one. This overload also sends a target position; the three-argument overload
  /// sends none.
  /// </summary>
  public static bool JumpEntityLayer(ROObject ro_object, Scene scene, SWIGTYPE_p_uint8_t layer_no, Vector3 to) {
    bool ret = rogamelibsPINVOKE.ROLocationUtility_JumpEntityLayer__SWIG_0(ROObject.getCPtr(ro_object), Scene.getCPtr(scene), SWIGTYPE_p_uint8_t.getCPtr(layer_no), Vector3.getCPtr(to));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool JumpEntityLayer(ROObject ro_object, Scene scene, SWIGTYPE_p_uint8_t layer_no) {
    bool ret = rogamelibsPINVOKE.ROLocationUtility_JumpEntityLayer__SWIG_1(ROObject.getCPtr(ro_object), Scene.getCPtr(scene), SWIGTYPE_p_uint8_t.getCPtr(layer_no));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool JumpSceneObjLayer(ROObject ro_object, Scene scene, SWIGTYPE_p_uint8_t layer_no, Vector3 to) {
    bool ret = rogamelibsPINVOKE.ROLocationUtility_JumpSceneObjLayer__SWIG_0(ROObject.getCPtr(ro_object), Scene.getCPtr(scene), SWIGTYPE_p_uint8_t.getCPtr(layer_no), Vector3.getCPtr(to));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool JumpSceneObjLayer(ROObject ro_object, Scene scene, SWIGTYPE_p_uint8_t layer_no) {
    bool ret = rogamelibsPINVOKE.ROLocationUtility_JumpSceneObjLayer__SWIG_1(ROObject.getCPtr(ro_object), Scene.getCPtr(scene), SWIGTYPE_p_uint8_t.getCPtr(layer_no));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates an owned native instance, which Dispose or ReturnPool will delete.
  /// </summary>
  public ROLocationUtility() : this(rogamelibsPINVOKE.new_ROLocationUtility(), true) {
  }

}

}
