/*
 * Wraps a native state-type helper behind a HandleRef, with owned pointers and a queue of reusable
 * wrappers. ReturnPool releases an owned native object and queues the wrapper, GetFromPool rebinds
 * a queued one to a new pointer, and ClearPool disposes the queue. StatePermitted asks native code
 * whether the pair src, des is permitted, passing both StateDefine values as ints.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class CommonStateTypeTool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

public void ReturnPool()
{

      if(swigCPtr.Handle != IntPtr.Zero )
     {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_CommonStateTypeTool(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }

      // The wrapper is queued even when it did not own its pointer; GetFromPool later gives it a
      // new pointer and a new ownership flag.
      objPool.Enqueue(this);
}



  public static CommonStateTypeTool GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
     if (objPool.Count > 0)
      {
          CommonStateTypeTool item = objPool.Dequeue() ;
          item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
          item.swigCMemOwn = cMemoryOwn;
          return item;
      }

          return new CommonStateTypeTool(swigCPtr.Handle, cMemoryOwn);

}


  public static void ClearPool() {
    while (objPool.Count > 0)
    {
        // Queued wrappers had their handle zeroed by ReturnPool, so Dispose here frees no native
        // memory and mainly suppresses their finalizers.
        objPool.Dequeue().Dispose();
    }
}


  public CommonStateTypeTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn){

        IntPtr ptr =  getCPtr(this).Handle;
        // T needs a constructor taking (IntPtr, bool); the new object shares this pointer while
        // this wrapper keeps its own ownership flag.
        T newObj = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn});
        return newObj;

  }


  internal static HandleRef getCPtr(CommonStateTypeTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ CommonStateTypeTool() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_CommonStateTypeTool(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  private readonly static Queue< CommonStateTypeTool > objPool = new Queue< CommonStateTypeTool >() ;
   public static bool StatePermitted(StateDefine src, StateDefine des) {
    bool ret = rogamelibsPINVOKE.CommonStateTypeTool_StatePermitted((int)src, (int)des);
    return ret;
  }

  public static SWIGTYPE_p_a_StateDefine__kStateCount__bool map_state_ {
    get {
      IntPtr cPtr = rogamelibsPINVOKE.CommonStateTypeTool_map_state__get();
      // Wraps the native pointer with ownership false, so disposing the result never frees it; a
      // zero pointer gives null.
      SWIGTYPE_p_a_StateDefine__kStateCount__bool ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_a_StateDefine__kStateCount__bool(cPtr, false);
      return ret;
    } 
  }

  public CommonStateTypeTool() : this(rogamelibsPINVOKE.new_CommonStateTypeTool(), true) {


  }

}

}
