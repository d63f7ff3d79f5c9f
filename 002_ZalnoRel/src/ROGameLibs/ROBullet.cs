/*
 * Wraps a native bullet object behind a HandleRef and keeps a static queue of spare wrappers for
 * reuse. A wrapper comes from the constructor or from GetFromPool. It forwards Init, Stop, Bounce,
 * Boom and the other calls to rogamelibsPINVOKE with its handle. It ends either in Dispose or in
 * ReturnPool, which releases the native side the same way but then queues the wrapper instead of
 * dropping it.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROBullet : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose and ReturnPool call delete_ROBullet; both clear the flag first, so the
  /// delete runs at most once per handle.
  /// </summary>
  protected bool swigCMemOwn;

  public void ReturnPool() {
    // With a zero handle nothing is released, but the wrapper is still queued.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROBullet(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROBullet GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
    var temp = objPool.Dequeue();
    // A reused wrapper gets a HandleRef rebuilt from the passed one, so its wrapper slot points at
    // this instance.
    temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.swigCMemOwn = cMemoryOwn;
    return temp;
    }
    return new ROBullet(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
    objPool.Dequeue().Dispose();
    }
  }

  public ROBullet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  private static readonly Queue<ROBullet> objPool = new Queue<ROBullet>();

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var p = getCPtr(this).Handle;
    // T must have a public (IntPtr, bool) constructor, or Activator throws MissingMethodException;
    // the result wraps the same native pointer as this wrapper.
    T t = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
    return t;
  }

  internal static HandleRef getCPtr(ROBullet obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBullet() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A second call finds the zero handle and only repeats SuppressFinalize.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBullet(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public static float DEFAULT_MAX_SPEED {
    get {
      float ret = rogamelibsPINVOKE.ROBullet_DEFAULT_MAX_SPEED_get();
    return ret;
    } 
    set {
      rogamelibsPINVOKE.ROBullet_DEFAULT_MAX_SPEED_set(value);
    } 
  }

  public static float DEFAULT_BOOM_INTERVAL {
    get {
      float ret = rogamelibsPINVOKE.ROBullet_DEFAULT_BOOM_INTERVAL_get();
    return ret;
    } 
    set {
      rogamelibsPINVOKE.ROBullet_DEFAULT_BOOM_INTERVAL_set(value);
    } 
  }

  public virtual void OnDeleteHandler() {
    rogamelibsPINVOKE.ROBullet_OnDeleteHandler(swigCPtr);
  }

  public bool Init(ulong uuid, ROBulletInfo info) {
    bool ret = rogamelibsPINVOKE.ROBullet_Init(swigCPtr, uuid, ROBulletInfo.getCPtr(info));
    // Errors raised on the native side during Init are thrown here, after the call returns.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Destroy() {
    rogamelibsPINVOKE.ROBullet_Destroy(swigCPtr);
  }

  public virtual void Stop() {
    rogamelibsPINVOKE.ROBullet_Stop(swigCPtr);
  }

  public ROObject Bounce(ROObject target) {
    IntPtr cPtr = rogamelibsPINVOKE.ROBullet_Bounce(swigCPtr, ROObject.getCPtr(target));
    // The returned wrapper does not own the object, so disposing it never deletes it; a zero
    // pointer gives null.
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    return ret;
  }

  public void Boom(ROObject target) {
    rogamelibsPINVOKE.ROBullet_Boom(swigCPtr, ROObject.getCPtr(target));
  }

}

}
