/*
 * Wraps a native scene delivery event described by a delivery type, a scene id, a position vector
 * and three float values. Each property is a direct native get or set on swigCPtr. The enum type
 * travels as int, and the position travels as a Vector3 pointer. Lifetime handling matches the
 * other event wrappers: pooled reuse through GetFromPool and ReturnPool, or Dispose, which deletes
 * only an owned native object.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventSceneDeliver : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSceneDeliver(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued with a zero pointer, and GetFromPool sets a new one before reuse.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// The base class pointer is set to the new object on reuse.
  /// </summary>
  public static RONetEventSceneDeliver GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventSceneDeliver ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventSceneDeliver_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new RONetEventSceneDeliver(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventSceneDeliver(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSceneDeliver_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
    return ret;
  }

  internal static HandleRef getCPtr(RONetEventSceneDeliver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reaches the same Dispose path as an explicit call; its own pointer check stops a second native
  /// delete.
  /// </summary>
  ~RONetEventSceneDeliver() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSceneDeliver(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventSceneDeliver() : this(rogamelibsPINVOKE.new_RONetEventSceneDeliver(), true) {
  }

  /// <summary>
  /// The enum is sent as its int value and cast back on get without validation. An int that no
  /// member names comes back as an unnamed SceneDeliverType value.
  /// </summary>
  public SceneDeliverType type_ {
    set {
      rogamelibsPINVOKE.RONetEventSceneDeliver_type__set(swigCPtr, (int)value);
    } 
    get {
      SceneDeliverType ret = (SceneDeliverType)rogamelibsPINVOKE.RONetEventSceneDeliver_type__get(swigCPtr);
      return ret;
    } 
  }

  public int scene_id_ {
    set {
      rogamelibsPINVOKE.RONetEventSceneDeliver_scene_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSceneDeliver_scene_id__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The Vector3 wrapper does not own the returned pointer, so disposing it frees nothing; a zero
  /// pointer gives null. Setting passes the vector's pointer, or zero for null.
  /// </summary>
  public Vector3 position_ {
    set {
      rogamelibsPINVOKE.RONetEventSceneDeliver_position__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSceneDeliver_position__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The float properties are copied by value on every get and set, with no caching on the managed
  /// side.
  /// </summary>
  public float delta_height_ {
    set {
      rogamelibsPINVOKE.RONetEventSceneDeliver_delta_height__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventSceneDeliver_delta_height__get(swigCPtr);
      return ret;
    } 
  }

  public float face_ {
    set {
      rogamelibsPINVOKE.RONetEventSceneDeliver_face__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventSceneDeliver_face__get(swigCPtr);
      return ret;
    } 
  }

  public float camera_ {
    set {
      rogamelibsPINVOKE.RONetEventSceneDeliver_camera__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventSceneDeliver_camera__get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<RONetEventSceneDeliver> objPool = new Queue<RONetEventSceneDeliver>();
}

}
