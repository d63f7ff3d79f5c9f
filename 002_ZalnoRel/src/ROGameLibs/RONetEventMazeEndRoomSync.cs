/*
 * Wraps a native maze end-room sync event holding a scene id, a list of 64-bit role ids and an int
 * room value. The role list getter returns a non-owning view into the event, and the scalars read
 * and write native fields directly. Wrappers cycle through a static FIFO pool. ReturnPool frees
 * owned native memory and queues the wrapper, GetFromPool rebinds or constructs one, and ClearPool
 * disposes what remains.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventMazeEndRoomSync : RONetEvent {
  /// <summary>
  /// Handle to this derived native object, kept apart from the upcast handle the base class uses.
  /// </summary>
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventMazeEndRoomSync(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Queued after cleanup, so the wrapper holds a zero handle until GetFromPool rebinds it.
      objPool.Enqueue(this);
  }
  
  public static RONetEventMazeEndRoomSync GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
      // Reuses the oldest returned wrapper, or constructs a new one when the pool is empty.
      if (objPool.Count > 0)
      {
        RONetEventMazeEndRoomSync ret = objPool.Dequeue();
        ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
        ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventMazeEndRoomSync_SWIGUpcast(swigCPtr.Handle));
        ret.swigCMemOwn = cMemoryOwn;
        return ret;
      }
      else
          return new RONetEventMazeEndRoomSync(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
          objPool.Dequeue().Dispose();
      }
  }
  static private Queue<RONetEventMazeEndRoomSync> objPool = new Queue<RONetEventMazeEndRoomSync>();

  public RONetEventMazeEndRoomSync(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventMazeEndRoomSync_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper so the collector cannot reclaim it during a
    // native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  // 用于对象类型转换
  public T ConvertTo<T>(bool cMemoryOwn) {
    // The created T shares this native object; with cMemoryOwn true, both wrappers hold the same
    // pointer.
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
	
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventMazeEndRoomSync obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventMazeEndRoomSync() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object is already released or pooled, so the delete step is
      // skipped.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventMazeEndRoomSync(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventMazeEndRoomSync() : this(rogamelibsPINVOKE.new_RONetEventMazeEndRoomSync(), true) {
  }

  // 场景unique_id
  public uint scene_unique_id {
    set {
      // Unsigned value written straight to the native field with no range check here.
      rogamelibsPINVOKE.RONetEventMazeEndRoomSync_scene_unique_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventMazeEndRoomSync_scene_unique_id_get(swigCPtr);
      return ret;
    } 
  }

  // 发送给上述uuid对应的玩家
  public ULongVector roles {
    set {
      rogamelibsPINVOKE.RONetEventMazeEndRoomSync_roles_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventMazeEndRoomSync_roles_get(swigCPtr);
      // No ownership is taken, so the vector views storage in this event; a zero pointer returns
      // null.
      ULongVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  // 前置bossroom
  public int pre_boss_room_ {
    set {
      rogamelibsPINVOKE.RONetEventMazeEndRoomSync_pre_boss_room__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventMazeEndRoomSync_pre_boss_room__get(swigCPtr);
      return ret;
    } 
  }

}
}
