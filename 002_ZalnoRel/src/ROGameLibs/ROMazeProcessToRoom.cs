/*
 * Wraps a native event derived from ROEvent that holds a ulong touch_uuid_, two int room indices
 * and a room direction. The wrapper keeps its own handle next to the base ROEvent handle, which
 * comes from upcasting the same pointer, and uses the inherited swigCMemOwn flag. Dispose deletes
 * the derived native object when owned, then runs ROEvent.Dispose. Pooling follows the same scheme
 * as the other wrappers.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROMazeProcessToRoom : ROEvent {
  private HandleRef swigCPtr;
  // static queue of objPool
  private static System.Collections.Generic.Queue<ROMazeProcessToRoom> objPool =
    new System.Collections.Generic.Queue<ROMazeProcessToRoom>();
  /// <summary>
  /// The new modifier hides ROEvent.ReturnPool, so only calls through a ROMazeProcessToRoom
  /// reference reach this version and its queue.
  /// </summary>
  public new void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROMazeProcessToRoom(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
}
  // static get from queue, use this as constructor
  public static ROMazeProcessToRoom GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // A reused shell gets both handles rebound before its ownership flag is set, so the derived
    // and base views point at the same native object as in the constructor path.
    if (objPool.Count > 0) {
    ROMazeProcessToRoom reObj = objPool.Dequeue();
    reObj.swigCPtr = new HandleRef(reObj, swigCPtr.Handle);
    reObj.SetBaseHandle(rogamelibsPINVOKE.ROMazeProcessToRoom_SWIGUpcast(swigCPtr.Handle));
    reObj.swigCMemOwn = cMemoryOwn;
    return reObj;
  } else {
    return new ROMazeProcessToRoom(swigCPtr.Handle, cMemoryOwn);
  }
}

  // static clear pool
  public static void ClearPool() {
  while (objPool.Count > 0) {
    ROMazeProcessToRoom reObj = objPool.Dequeue();
    reObj.Dispose();
  }
}
  public ROMazeProcessToRoom(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROMazeProcessToRoom_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr swigCPtr = getCPtr(this).Handle;
      T intance = (T) System.Activator.CreateInstance(typeof(T),
        new object[] {swigCPtr, cMemoryOwn});
      return intance;
  }

  internal static HandleRef getCPtr(ROMazeProcessToRoom obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROMazeProcessToRoom() {
    Dispose();
  }

  /// <summary>
  /// The derived delete runs first with the flag cleared, so ROEvent.Dispose later sees swigCMemOwn
  /// as false for an object deleted here.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROMazeProcessToRoom(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROMazeProcessToRoom() : this(rogamelibsPINVOKE.new_ROMazeProcessToRoom(), true) {
  }

  public ulong touch_uuid_ {
    set {
      rogamelibsPINVOKE.ROMazeProcessToRoom_touch_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROMazeProcessToRoom_touch_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public int from_room_index_ {
    set {
      rogamelibsPINVOKE.ROMazeProcessToRoom_from_room_index__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROMazeProcessToRoom_from_room_index__get(swigCPtr);
      return ret;
    } 
  }

  public int to_room_index_ {
    set {
      rogamelibsPINVOKE.ROMazeProcessToRoom_to_room_index__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROMazeProcessToRoom_to_room_index__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_MazeRoomDirection to_room_dir_ {
    // Only the direction's handle is passed, and a native error raised while storing it is
    // rethrown.
    set {
      rogamelibsPINVOKE.ROMazeProcessToRoom_to_room_dir__set(swigCPtr, SWIGTYPE_p_MazeRoomDirection.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    // Each read builds a new wrapper with ownership true around the returned pointer, so disposing
    // that wrapper deletes the native value it holds. The pending-exception check runs after the
    // wrapper has been built.
    get {
      SWIGTYPE_p_MazeRoomDirection ret = new SWIGTYPE_p_MazeRoomDirection(rogamelibsPINVOKE.ROMazeProcessToRoom_to_room_dir__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
