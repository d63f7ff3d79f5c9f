/*
 * Wraps one native double. The parameterless constructor allocates it as owned, assign writes it,
 * value reads it, cast returns its address as a non-owning pointer, and frompointer wraps an
 * existing double pointer without ownership. An owned pointer is deleted once, by Dispose, the
 * finalizer or ReturnPool, and the handle is zeroed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class DoublePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

public void ReturnPool()
{

      if(swigCPtr.Handle != IntPtr.Zero )
     {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DoublePointer(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }

      objPool.Enqueue(this);
}



  public static DoublePointer GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
     if (objPool.Count > 0)
      {
          DoublePointer item = objPool.Dequeue() ;
          // A wrapper queued by ReturnPool holds a zero handle; this line gives it the new
          // pointer, so GetFromPool(h, true) returns a wrapper that will delete h on Dispose.
          item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
          item.swigCMemOwn = cMemoryOwn;
          return item;
      }

          return new DoublePointer(swigCPtr.Handle, cMemoryOwn);

}


  public static void ClearPool() {
    while (objPool.Count > 0)
    {
        objPool.Dequeue().Dispose();
    }
}


  public DoublePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn){

        IntPtr ptr =  getCPtr(this).Handle;
        // Activator looks for a constructor matching (IntPtr, bool) at run time; a T without one
        // throws MissingMethodException.
        T newObj = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn});
        return newObj;

  }


  internal static HandleRef getCPtr(DoublePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ DoublePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DoublePointer(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  private readonly static Queue< DoublePointer > objPool = new Queue< DoublePointer >() ;
  public DoublePointer() : this(rogamelibsPINVOKE.new_DoublePointer(), true) {

  }

  public void assign(double value) {
    rogamelibsPINVOKE.DoublePointer_assign(swigCPtr, value);
  }

  public double value() {
    double ret = rogamelibsPINVOKE.DoublePointer_value(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_double cast() {
    IntPtr cPtr = rogamelibsPINVOKE.DoublePointer_cast(swigCPtr);
    // The result does not own its memory, which belongs to this wrapper's native double, so it is
    // usable only while that double exists.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public static DoublePointer frompointer(SWIGTYPE_p_double t) {
    IntPtr cPtr = rogamelibsPINVOKE.DoublePointer_frompointer(SWIGTYPE_p_double.getCPtr(t));
    DoublePointer ret = (cPtr == IntPtr.Zero) ? null : new DoublePointer(cPtr, false);
    return ret;
  }

}

}
