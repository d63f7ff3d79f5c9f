/*
 * Wraps a native sequence of doubles with three ways to build an owned instance: empty, sized by a
 * uint n, or built from an existing native sequence pointer. GetItem reads by int index and Size
 * reports the count as a uint, both through native calls. Owned handles are freed by Dispose or
 * the finalizer, and a static queue recycles wrappers through ReturnPool and GetFromPool.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class DoubleSequence : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

public void ReturnPool()
{

      if(swigCPtr.Handle != IntPtr.Zero )
     {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DoubleSequence(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }

      objPool.Enqueue(this);
}



  public static DoubleSequence GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
     if (objPool.Count > 0)
      {
          DoubleSequence item = objPool.Dequeue() ;
          item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
          item.swigCMemOwn = cMemoryOwn;
          return item;
      }

          return new DoubleSequence(swigCPtr.Handle, cMemoryOwn);

}


  public static void ClearPool() {
    while (objPool.Count > 0)
    {
        objPool.Dequeue().Dispose();
    }
}


  public DoubleSequence(IntPtr cPtr, bool cMemoryOwn) {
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


  internal static HandleRef getCPtr(DoubleSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ DoubleSequence() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // lock(this) serializes Dispose calls on one wrapper, including the call made by the
      // finalizer.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DoubleSequence(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  private readonly static Queue< DoubleSequence > objPool = new Queue< DoubleSequence >() ;
  public DoubleSequence() : this(rogamelibsPINVOKE.new_DoubleSequence__SWIG_0(), true) {

  }

  public DoubleSequence(uint n) : this(rogamelibsPINVOKE.new_DoubleSequence__SWIG_1(n), true) {

  }

  public DoubleSequence(SWIGTYPE_p_TableLib__SequenceT_double_t seq) : this(rogamelibsPINVOKE.new_DoubleSequence__SWIG_2(SWIGTYPE_p_TableLib__SequenceT_double_t.getCPtr(seq)), true) {
    // Any exception left pending by the native constructor is rethrown here, after this wrapper
    // has already been built from the returned pointer.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetItem(int i) {
    // The index is int while Size returns uint, so a loop comparing i < Size() promotes both sides
    // to long.
    double ret = rogamelibsPINVOKE.DoubleSequence_GetItem(swigCPtr, i);
    return ret;
  }

  public uint Size() {
    uint ret = rogamelibsPINVOKE.DoubleSequence_Size(swigCPtr);
    return ret;
  }

}

}
