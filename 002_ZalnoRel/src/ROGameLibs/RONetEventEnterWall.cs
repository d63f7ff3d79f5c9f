/*
 * Exposes a native broadcast event with a 64-bit wall id and a Vector3 speed to managed code. The
 * id is passed by value on each access. speed_ hands out a non-owning Vector3 wrapper around the
 * native value, and writes pass a Vector3's raw pointer. Instances are pooled per class through a
 * static queue: ReturnPool releases and queues, GetFromPool rebinds or creates, and ClearPool
 * disposes.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventEnterWall : RONetEventBroadcast {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    // Only an owning wrapper deletes the native object. The handle is zeroed and the wrapper
    // queued in every case.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventEnterWall(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// The derived handle, the base class pointer and the ownership flag are reset on reuse.
  /// </summary>
  public static RONetEventEnterWall GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Dequeues the oldest returned wrapper if any. Otherwise a new one is constructed from the raw
    // pointer.
    if (objPool.Count > 0) {
      RONetEventEnterWall obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventEnterWall_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
		return new RONetEventEnterWall(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
  	// Each wrapper is disposed on removal, and the queue ends empty.
  	while (objPool.Count > 0) {
  		RONetEventEnterWall obj = objPool.Dequeue();
  		obj.Dispose();
  	}
  }


  /// <summary>
  /// Upcasts cPtr to RONetEventBroadcast for the base, and keeps cPtr for this class.
  /// </summary>
  public RONetEventEnterWall(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventEnterWall_SWIGUpcast(cPtr),
        cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr interpPtr = getCPtr(this).Handle;
    // The created T wraps the same pointer; cMemoryOwn sets whether it deletes it.
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { interpPtr, cMemoryOwn });
    return obj;
  }

  internal static HandleRef getCPtr(RONetEventEnterWall obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventEnterWall() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose calls on this instance, so only the first can reach the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventEnterWall(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Allocates a native object this wrapper owns.
  /// </summary>
  public RONetEventEnterWall() : this(rogamelibsPINVOKE.new_RONetEventEnterWall(), true) {
  }

  public ulong wall_uuid_ { 
    get { 
      ulong ret = rogamelibsPINVOKE.RONetEventEnterWall_wall_uuid__get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventEnterWall_wall_uuid__set(swigCPtr, value);
    } 
  }

  public Vector3 speed_ { 
    get { 
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventEnterWall_speed__get(swigCPtr);
      // A zero pointer yields null. Otherwise the Vector3 is created with cMemoryOwn false and
      // frees nothing when disposed.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
    set { 
      // A null value becomes a zero pointer through getCPtr.
      rogamelibsPINVOKE.RONetEventEnterWall_speed__set(swigCPtr, Vector3.getCPtr(value));
    } 
  }

  private static readonly System.Collections.Generic.Queue<RONetEventEnterWall> objPool = new System.Collections.Generic.Queue<RONetEventEnterWall>();
}

}
