/*
 * Wraps a native event object, reached by pointer, and exposes its collect type through calls into
 * rogamelibsPINVOKE. It also recycles wrapper instances through a static queue. The wrapper keeps
 * the raw native pointer in swigCPtr, while its base holds the upcast pointer. Both are set on
 * construction and again in GetFromPool. Dispose and ReturnPool delete the native object only
 * while swigCMemOwn is true, and they clear that flag first, so one wrapper deletes its pointer at
 * most once.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

using System.Collections.Generic;

// 采集/挖矿 结束
public class RONetEventAutoCollectEnd : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Null gives a zero handle, so a native call receives a null pointer rather than the wrapper
  /// throwing a NullReferenceException.
  /// </summary>
  internal new static HandleRef getCPtr(RONetEventAutoCollectEnd obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventAutoCollectEnd() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose, or the finalizer running
          // after an explicit call, skips the delete.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventAutoCollectEnd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public RONetEventAutoCollectEnd() : this(rogamelibsPINVOKE.new_RONetEventAutoCollectEnd(), true) {
    }

  public RONetEventAutoCollectEnd.CollectType collect_type_ {
    set {
      rogamelibsPINVOKE.RONetEventAutoCollectEnd_collect_type__set(swigCPtr, (int) value);
    } 
    get {
      // The int from native code is cast straight to the enum. A stored 2 reads back as
      // kCollectTypeMining, and a value outside 0 to 2 becomes an unnamed CollectType rather than
      // an error.
      RONetEventAutoCollectEnd.CollectType ret = (RONetEventAutoCollectEnd.CollectType)rogamelibsPINVOKE.RONetEventAutoCollectEnd_collect_type__get(swigCPtr);
      return ret;
    } 
  }
  
  public enum CollectType {
    kCollectTypeNone = 0,
    kCollectTypeGather = 1,
    kCollectTypeMining = 2
  }

    public void ReturnPool()
    {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventAutoCollectEnd(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // The queue is static and has no lock, and the wrapper is queued whether or not it owned
        // the native memory.
        objPool.Enqueue(this);
    }


    private static readonly Queue<RONetEventAutoCollectEnd> objPool = new Queue<RONetEventAutoCollectEnd>();

    public static RONetEventAutoCollectEnd GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            var obj = objPool.Dequeue();
            // Only the Handle of the passed reference is used. The new HandleRef names the reused
            // wrapper, which keeps that wrapper reachable while the pointer is in use.
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventAutoCollectEnd_SWIGUpcast(swigCPtr.Handle));
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        return new RONetEventAutoCollectEnd(swigCPtr.Handle, cMemoryOwn);
    }
    
    public static void ClearPool()
    {
        while(objPool.Count > 0) {
            var obj = objPool.Dequeue();
            obj.Dispose();
        }
    }

  public RONetEventAutoCollectEnd(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventAutoCollectEnd_SWIGUpcast(cPtr), cMemoryOwn) {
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
