/*
 * Wraps a native sync event that holds a scene unique id, a room index, a room type and a list of
 * role ids. Scalar properties copy values across the native boundary on each get and set. The
 * roles property hands out non-owning vector wrappers. Construction, pooling and disposal follow
 * the ownership flag: a native delete happens only when the wrapper owns the object.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventRouletteSync : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletion depends on the ownership flag, so a wrapper built with cMemoryOwn false returns to
  /// the pool without freeing anything.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventRouletteSync(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// The base class pointer is refreshed on reuse, as are this class's pointer and the ownership
  /// flag.
  /// </summary>
  public static RONetEventRouletteSync GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Reuse takes the oldest queued wrapper, because the pool is a first-in, first-out queue.
    if (objPool.Count > 0) {
      RONetEventRouletteSync ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventRouletteSync_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new RONetEventRouletteSync(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventRouletteSync(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventRouletteSync_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(RONetEventRouletteSync obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventRouletteSync() {
    Dispose();
  }

  /// <summary>
  /// Each Dispose call suppresses finalization even after the pointer is already zero, so a pooled
  /// wrapper disposed by ClearPool is not finalized again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventRouletteSync(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventRouletteSync() : this(rogamelibsPINVOKE.new_RONetEventRouletteSync(), true) {
  }

  /// <summary>
  /// The scalar properties hold no managed copy; each get asks native code for the current value.
  /// </summary>
  public uint scene_unique_id {
    set {
      rogamelibsPINVOKE.RONetEventRouletteSync_scene_unique_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventRouletteSync_scene_unique_id_get(swigCPtr);
      return ret;
    } 
  }

  public int room_index {
    set {
      rogamelibsPINVOKE.RONetEventRouletteSync_room_index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventRouletteSync_room_index_get(swigCPtr);
      return ret;
    } 
  }

  public int room_type {
    set {
      rogamelibsPINVOKE.RONetEventRouletteSync_room_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventRouletteSync_room_type_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter yields a non-owning wrapper or null. The setter passes the given vector's pointer,
  /// or zero for null.
  /// </summary>
  public ULongVector roles {
    set {
      rogamelibsPINVOKE.RONetEventRouletteSync_roles_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventRouletteSync_roles_get(swigCPtr);
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  private static readonly Queue<RONetEventRouletteSync> objPool = new Queue<RONetEventRouletteSync>();
}

}
