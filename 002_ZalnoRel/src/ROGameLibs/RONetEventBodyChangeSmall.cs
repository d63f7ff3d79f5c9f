/*
 * Wraps a native event with an id, a float time value and a vector of 64-bit role ids. Each
 * property call goes to native code through the pointer in swigCPtr. The vector comes back as a
 * new ULongVector wrapper that does not own its pointer. Disposal, pooling and conversion follow
 * the shared pattern: an owned native object is deleted once, and the wrapper may then be queued
 * and rebound by GetFromPool.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

using System.Collections.Generic;

public class RONetEventBodyChangeSmall : RONetEvent {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(RONetEventBodyChangeSmall obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBodyChangeSmall() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBodyChangeSmall(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public RONetEventBodyChangeSmall() : this(rogamelibsPINVOKE.new_RONetEventBodyChangeSmall(), true) {
    }

  public ulong self_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventBodyChangeSmall_self_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventBodyChangeSmall_self_uuid__get(swigCPtr);
      return ret;
    } 
  }
  
  public float left_time_ {
    set {
      rogamelibsPINVOKE.RONetEventBodyChangeSmall_left_time__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventBodyChangeSmall_left_time__get(swigCPtr);
      return ret;
    } 
  }
  
  public ULongVector role_ids_ {
    set {
      // Only the vector's native handle crosses to native code, and the native setter decides how
      // the values are taken over.
      rogamelibsPINVOKE.RONetEventBodyChangeSmall_role_ids__set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventBodyChangeSmall_role_ids__get(swigCPtr);
      // The returned wrapper is built with ownership false, so disposing it is not set up to
      // delete the vector. A zero pointer from native code gives null instead of an empty vector.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

    public void ReturnPool()
    {
        // This check makes ReturnPool on an already returned or disposed wrapper skip the delete,
        // though the wrapper is still queued again.
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBodyChangeSmall(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // Wrappers of any origin land in the same static queue. GetFromPool then hands them out in
        // the order they were returned.
        objPool.Enqueue(this);
    }


    private static readonly Queue<RONetEventBodyChangeSmall> objPool = new Queue<RONetEventBodyChangeSmall>();

    public static RONetEventBodyChangeSmall GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        // The reused wrapper takes the caller's ownership flag, not the one it had before it was
        // returned.
        if (objPool.Count > 0)
        {
            var obj = objPool.Dequeue();
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventBodyChangeSmall_SWIGUpcast(swigCPtr.Handle));
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        return new RONetEventBodyChangeSmall(swigCPtr.Handle, cMemoryOwn);
    }
    
    public static void ClearPool()
    {
        while(objPool.Count > 0) {
            var obj = objPool.Dequeue();
            // Dispose here also suppresses finalization, so the cleared wrappers are not finalized
            // later.
            obj.Dispose();
        }
    }

  public RONetEventBodyChangeSmall(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBodyChangeSmall_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // Because the pointer is shared, the wrapper used afterward must be chosen with ownership in
    // mind, since only an owning wrapper deletes the object in this pattern.
    T t = (T) Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return t;
  }
}

}
