/*
 * Wraps a native leave-wall event derived from the plain event base. It carries two 64-bit ids, an
 * unsigned type code and a destination vector. Scalars pass straight through to native fields. The
 * destination getter returns a non-owning view, or null when the native side returns a zero
 * pointer. Wrappers are recycled through a static FIFO pool with the same ReturnPool, GetFromPool
 * and ClearPool cycle, and Dispose or the finalizer releases any wrapper that is not pooled.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventLeaveWall : RONetEvent {
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventLeaveWall(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }
  
  public static RONetEventLeaveWall GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
      if (objPool.Count > 0)
      {
        RONetEventLeaveWall ret = objPool.Dequeue();
        ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
        ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventLeaveWall_SWIGUpcast(swigCPtr.Handle));
        ret.swigCMemOwn = cMemoryOwn;
        return ret;
      }
      else
          return new RONetEventLeaveWall(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
          objPool.Dequeue().Dispose();
      }
  }
  static private Queue<RONetEventLeaveWall> objPool = new Queue<RONetEventLeaveWall>();

  /// <summary>
  /// The base gets the upcast pointer and the ownership flag, while this class records the raw
  /// pointer for its own native calls.
  /// </summary>
  public RONetEventLeaveWall(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventLeaveWall_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
    // Hides the base version, so callers holding this type get the derived handle.
    return getCPtr(this);
  }

  // 用于对象类型转换
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    // Reflection looks for a constructor with an IntPtr and a bool; the result wraps the same
    // native object under the ownership chosen by the caller.
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
	
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventLeaveWall obj) {
    // Returning a zero handle for null lets a missing wrapper reach native code as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventLeaveWall() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventLeaveWall(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      // The base cleanup runs after this class's handle is cleared, still inside the lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native object, to be freed by Dispose or ReturnPool.
  /// </summary>
  public RONetEventLeaveWall() : this(rogamelibsPINVOKE.new_RONetEventLeaveWall(), true) {
  }

  // operator entity
  public ulong entity_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventLeaveWall_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventLeaveWall_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }

  // target wall
  public ulong wall_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventLeaveWall_wall_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventLeaveWall_wall_uuid__get(swigCPtr);
      return ret;
    } 
  }

  // push or suck, PushPull
  public uint type_ {
    set {
      // The value passes through unchanged; only native code gives each number its meaning.
      rogamelibsPINVOKE.RONetEventLeaveWall_type__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventLeaveWall_type__get(swigCPtr);
      return ret;
    } 
  }

  // destination
  public Vector3 destination_ {
    set {
      rogamelibsPINVOKE.RONetEventLeaveWall_destination__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventLeaveWall_destination__get(swigCPtr);
      // Built without ownership, so the vector lives inside this event and must not outlast it.
      Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

}
}
