/*
 * Wraps a native array of doubles. The int constructor allocates an owned array of nelements;
 * getitem and setitem read and write by index through native calls; cast exposes the raw double
 * pointer; frompointer wraps an existing pointer. Owned handles are freed by Dispose or the
 * finalizer, and ReturnPool, GetFromPool and ClearPool recycle wrappers through a static queue.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class DoubleArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

public void ReturnPool()
{

      if(swigCPtr.Handle != IntPtr.Zero )
     {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DoubleArray(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }

      objPool.Enqueue(this);
}



  public static DoubleArray GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
     if (objPool.Count > 0)
      {
          DoubleArray item = objPool.Dequeue() ;
          item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
          item.swigCMemOwn = cMemoryOwn;
          return item;
      }

          return new DoubleArray(swigCPtr.Handle, cMemoryOwn);

}


  public static void ClearPool() {
    while (objPool.Count > 0)
    {
        objPool.Dequeue().Dispose();
    }
}


  public DoubleArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn){

        IntPtr ptr =  getCPtr(this).Handle;
        T newObj = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn});
        return newObj;

  }


  internal static HandleRef getCPtr(DoubleArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose so an owned native array is released even if the caller never disposes; Dispose
  /// then suppresses finalization.
  /// </summary>
  ~ DoubleArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DoubleArray(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  private readonly static Queue< DoubleArray > objPool = new Queue< DoubleArray >() ;
  /// <summary>
  /// The allocated array is owned (true), so Dispose or ReturnPool deletes it.
  /// </summary>
  public DoubleArray(int nelements) : this(rogamelibsPINVOKE.new_DoubleArray(nelements), true) {

  }

  public double getitem(int index) {
    // The index goes to native code unchanged; nothing on the managed side checks it against the
    // allocated size.
    double ret = rogamelibsPINVOKE.DoubleArray_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, double value) {
    rogamelibsPINVOKE.DoubleArray_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_double cast() {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleArray_cast(swigCPtr);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public static DoubleArray frompointer(SWIGTYPE_p_double t) {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleArray_frompointer(SWIGTYPE_p_double.getCPtr(t));
    // Wraps without ownership, so disposing the result leaves the memory behind t untouched; a
    // zero pointer yields null.
    DoubleArray ret = (cPtr == IntPtr.Zero) ? null : new DoubleArray(cPtr, false);
    return ret;
  }

}

}
