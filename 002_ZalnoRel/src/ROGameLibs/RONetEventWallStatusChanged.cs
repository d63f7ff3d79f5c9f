/*
 * Wraps a native wall-status event so managed code can use it, and recycles wrapper instances
 * through a static queue. The instance constructor gives the base an upcast pointer and keeps the
 * derived pointer itself. ReturnPool frees any owned native object and queues the wrapper.
 * GetFromPool later rebinds a queued wrapper to a new pointer instead of allocating one. Dispose
 * and the finalizer share one release path, and wall_uuid_ reads and writes straight through to
 * native memory.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventWallStatusChanged : RONetEventBroadcast {
  /// <summary>
  /// Address of the native object as this derived type. It can differ from the pointer the base
  /// holds, so every native call in this class uses this one.
  /// </summary>
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      // swigCMemOwn is not declared here, so it is inherited. The derived and base wrappers
      // therefore share one ownership flag.
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventWallStatusChanged(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued whether or not it owned anything. Nothing here changes the base's
    // pointer; GetFromPool replaces it when the wrapper is reused.
    objPool.Enqueue(this);
  }

  private static readonly Queue<RONetEventWallStatusChanged> objPool = new Queue<RONetEventWallStatusChanged>();
  /// <summary>
  /// A reused object takes the new pointer and ownership flag directly; the base class's upcast
  /// pointer is reset here too.
  /// </summary>
  public static RONetEventWallStatusChanged GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventWallStatusChanged obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventWallStatusChanged_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventWallStatusChanged(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventWallStatusChanged(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventWallStatusChanged_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { swigPtr, cMemoryOwn});
    return obj;
  }
  internal static HandleRef getCPtr(RONetEventWallStatusChanged obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventWallStatusChanged() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventWallStatusChanged(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventWallStatusChanged() : this(rogamelibsPINVOKE.new_RONetEventWallStatusChanged(), true) {
  }

  public ulong wall_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventWallStatusChanged_wall_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventWallStatusChanged_wall_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
