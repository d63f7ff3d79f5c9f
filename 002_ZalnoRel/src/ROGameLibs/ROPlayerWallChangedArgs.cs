/*
 * Wraps a native event holding speed_, is_enter_ and wall_uid_, through its own pointer and an
 * upcast pointer in ROEvent. A static queue recycles wrappers. ReturnPool deletes an owned native
 * object, zeroes this level's handle and queues the wrapper, while GetFromPool rebinds a queued
 * wrapper or constructs a new one. Field accessors call native code every time and keep no managed
 * copy.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROPlayerWallChangedArgs : ROEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// The native delete happens only when owned; a borrowed pointer is just dropped before the
  /// wrapper joins the queue.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROPlayerWallChangedArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROPlayerWallChangedArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var _o = objPool.Dequeue();
      // A reused instance gets the derived handle, and the base ROEvent gets the upcast of it.
      _o.swigCPtr = new HandleRef(_o, swigCPtr.Handle);
      _o.SetBaseHandle(rogamelibsPINVOKE.ROPlayerWallChangedArgs_SWIGUpcast(swigCPtr.Handle));
      _o.swigCMemOwn = cMemoryOwn;
      return _o;
    }
    else
      return new ROPlayerWallChangedArgs(swigCPtr.Handle,cMemoryOwn);
  }
  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
  public ROPlayerWallChangedArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROPlayerWallChangedArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
        IntPtr cPtr = ROPlayerWallChangedArgs.getCPtr(this).Handle;
        T o = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return o;
  }

  internal static HandleRef getCPtr(ROPlayerWallChangedArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROPlayerWallChangedArgs() {
    Dispose();
  }

  /// <summary>
  /// This level deletes first and clears the shared swigCMemOwn, so the ROEvent part sees the
  /// object as not owned when base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROPlayerWallChangedArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROPlayerWallChangedArgs() : this(rogamelibsPINVOKE.new_ROPlayerWallChangedArgs(), true) {
  }

  /// <summary>
  /// A zero pointer from the getter becomes null; otherwise the Vector3 is built with ownership
  /// false, so it is not marked as owning the native vector.
  /// </summary>
  public Vector3 speed_ {
    set {
      rogamelibsPINVOKE.ROPlayerWallChangedArgs_speed__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROPlayerWallChangedArgs_speed__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public bool is_enter_ {
    set {
      rogamelibsPINVOKE.ROPlayerWallChangedArgs_is_enter__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROPlayerWallChangedArgs_is_enter__get(swigCPtr);
      return ret;
    } 
  }

  public ulong wall_uid_ {
    set {
      rogamelibsPINVOKE.ROPlayerWallChangedArgs_wall_uid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROPlayerWallChangedArgs_wall_uid__get(swigCPtr);
      return ret;
    } 
  }

    private static readonly System.Collections.Generic.Queue<ROPlayerWallChangedArgs> objPool =
        new System.Collections.Generic.Queue<ROPlayerWallChangedArgs>();
}

}
