/*
 * Wraps a native event object that has no fields of its own, so the class only manages that
 * object's lifetime and reuses wrapper instances. ReturnPool releases an owned native object,
 * zeroes the pointer and queues the wrapper. GetFromPool takes queued wrappers first and
 * constructs one only when the queue is empty. ClearPool drains the queue through Dispose.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

using System.Collections.Generic;

public class RONetEventBeHatredDisappear : RONetEvent {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(RONetEventBeHatredDisappear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBeHatredDisappear() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBeHatredDisappear(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    /// <summary>
    /// Passing true makes this wrapper the owner of the newly created native object, so Dispose or
    /// ReturnPool deletes it.
    /// </summary>
    public RONetEventBeHatredDisappear() : this(rogamelibsPINVOKE.new_RONetEventBeHatredDisappear(), true) {
    }

    public void ReturnPool()
    {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBeHatredDisappear(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }


    private static readonly Queue<RONetEventBeHatredDisappear> objPool = new Queue<RONetEventBeHatredDisappear>();

    /// <summary>
    /// Wrappers are reused first in, first out. With an empty queue, a new wrapper is built from
    /// the same handle and ownership flag.
    /// </summary>
    public static RONetEventBeHatredDisappear GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            var obj = objPool.Dequeue();
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventBeHatredDisappear_SWIGUpcast(swigCPtr.Handle));
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        return new RONetEventBeHatredDisappear(swigCPtr.Handle, cMemoryOwn);
    }
    
    public static void ClearPool()
    {
        // Wrappers queued by ReturnPool already hold a zero pointer. Dispose here therefore skips
        // this type's native delete and only suppresses finalization and runs base.Dispose.
        while(objPool.Count > 0) {
            var obj = objPool.Dequeue();
            obj.Dispose();
        }
    }

  public RONetEventBeHatredDisappear(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBeHatredDisappear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    // After Dispose or ReturnPool, this handle is zero, and T receives a zero pointer.
    IntPtr cPtr = getCPtr(this).Handle;
    T t = (T) Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return t;
  }
}

}
