/*
 * Wraps a native knockback broadcast event that holds a direction, a curve name, a distance, a
 * dead flag and a position. Plain values cross as they are. The two Vector3 fields cross as native
 * handles and come back as new non-owning Vector3 wrappers. The string accessors check for an
 * exception left pending by native code. The usual disposal and pooling members control when the
 * native event is deleted and when the wrapper is reused.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

using System.Collections.Generic;

// 击退
public class RONetEventBeatBack : RONetEventBroadcast {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(RONetEventBeatBack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBeatBack() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBeatBack(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public RONetEventBeatBack() : this(rogamelibsPINVOKE.new_RONetEventBeatBack(), true) {
    }

  public Vector3 direction_ {
    set {
      // The setter hands over the native handle of the given Vector3, not the managed object.
      rogamelibsPINVOKE.RONetEventBeatBack_direction__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventBeatBack_direction__get(swigCPtr);
      // A zero pointer from native code gives null. Otherwise a new Vector3 is built on each read,
      // with its ownership flag set to false.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }
  
  public string curve_ {
    set {
      rogamelibsPINVOKE.RONetEventBeatBack_curve__set(swigCPtr, value);
      // Any exception that the native side left pending is retrieved and thrown here. A failure
      // therefore surfaces from this setter rather than on a later, unrelated call.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.RONetEventBeatBack_curve__get(swigCPtr);
      // The same pending-exception check runs after the read, so a failed read throws instead of
      // returning the string.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  public float distance_ {
    set {
      rogamelibsPINVOKE.RONetEventBeatBack_distance__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventBeatBack_distance__get(swigCPtr);
      return ret;
    } 
  }
  
  public bool is_dead_ {
    set {
      rogamelibsPINVOKE.RONetEventBeatBack_is_dead__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventBeatBack_is_dead__get(swigCPtr);
      return ret;
    } 
  }
  
  public Vector3 position_ {
    set {
      rogamelibsPINVOKE.RONetEventBeatBack_position__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventBeatBack_position__get(swigCPtr);
      // Each read builds a separate wrapper. Two reads give two Vector3 objects rather than one
      // shared instance.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

    public void ReturnPool()
    {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBeatBack(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // Once queued, the wrapper holds a zero pointer until GetFromPool gives it a new one. Its
        // properties are meant to be used only after that.
        objPool.Enqueue(this);
    }


    private static readonly Queue<RONetEventBeatBack> objPool = new Queue<RONetEventBeatBack>();

    public static RONetEventBeatBack GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            var obj = objPool.Dequeue();
            // Reusing the wrapper avoids a managed allocation. Its handle, base handle and
            // ownership flag are all overwritten before it is returned.
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventBeatBack_SWIGUpcast(swigCPtr.Handle));
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        return new RONetEventBeatBack(swigCPtr.Handle, cMemoryOwn);
    }
    
    public static void ClearPool()
    {
        while(objPool.Count > 0) {
            var obj = objPool.Dequeue();
            // Each dequeued wrapper is disposed and then dropped, leaving the pool empty.
            obj.Dispose();
        }
    }

  /// <summary>
  /// The upcast call runs before the base constructor body, so the base is bound to its pointer
  /// before swigCPtr is set here.
  /// </summary>
  public RONetEventBeatBack(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBeatBack_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T t = (T) Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return t;
  }
}

}
