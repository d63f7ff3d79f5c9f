/*
 * Wraps a native broadcast event with an end time and a start-or-stop flag. Both are read and
 * written through rogamelibsPINVOKE on every access, and nothing is cached in the wrapper.
 * ReturnPool deletes the native object if it is owned, zeroes the pointer and queues the wrapper.
 * GetFromPool rebinds a queued wrapper to a new pointer, or builds a new one. ClearPool disposes
 * whatever is still queued.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

using System.Collections.Generic;

public class RONetEventAutoFish : RONetEventBroadcast {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(RONetEventAutoFish obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventAutoFish() {
    Dispose();
  }

  public override void Dispose() {
    // The lock on the wrapper keeps a finalizer call and an explicit call from running the delete
    // at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventAutoFish(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Finalization is suppressed even when the pointer was already zero, and base.Dispose then
      // gives the base class its own pass over the upcast handle.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public RONetEventAutoFish() : this(rogamelibsPINVOKE.new_RONetEventAutoFish(), true) {
    }

  public ulong end_time_ {
    set {
      rogamelibsPINVOKE.RONetEventAutoFish_end_time__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventAutoFish_end_time__get(swigCPtr);
      return ret;
    } 
  }
  
  public bool start_or_stop_ {
    set {
      rogamelibsPINVOKE.RONetEventAutoFish_start_or_stop__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventAutoFish_start_or_stop__get(swigCPtr);
      return ret;
    } 
  }

    public void ReturnPool()
    {
        // Unlike Dispose, this path takes no lock, does not suppress finalization and does not
        // call base.Dispose. The base keeps its upcast handle until GetFromPool passes it a new
        // one through SetBaseHandle.
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventAutoFish(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }


    private static readonly Queue<RONetEventAutoFish> objPool = new Queue<RONetEventAutoFish>();

    public static RONetEventAutoFish GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            var obj = objPool.Dequeue();
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventAutoFish_SWIGUpcast(swigCPtr.Handle));
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        return new RONetEventAutoFish(swigCPtr.Handle, cMemoryOwn);
    }
    
    public static void ClearPool()
    {
        while(objPool.Count > 0) {
            var obj = objPool.Dequeue();
            obj.Dispose();
        }
    }

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while swigCPtr keeps the
  /// unconverted pointer for this type's own native calls.
  /// </summary>
  public RONetEventAutoFish(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventAutoFish_SWIGUpcast(cPtr), cMemoryOwn) {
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
