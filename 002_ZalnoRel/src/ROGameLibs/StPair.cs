/*
 * Wraps a native pair with two fields, a and b, each exposed as a pointer-to-float wrapper. It
 * shares the release and pooling pattern of the other wrappers: release deletes the native object
 * only when owned and zeroes the handle, and ReturnPool parks the empty wrapper for GetFromPool to
 * reuse.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class StPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
    //对象池
    public void ReturnPool()
    {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_StPair(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    
    private static readonly Queue<StPair> objPool = new Queue<StPair>();
    public static StPair GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            var obj = objPool.Dequeue();
            // Only the handle value is taken from the argument; the HandleRef is rebuilt around
            // the reused wrapper.
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        return new StPair(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }
    
    public StPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
      return getCPtr(this);
  }
    
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        var cPtr = getCPtr(this).Handle;
        var convertedObject = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return convertedObject;
    }

  internal static HandleRef getCPtr(StPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StPair() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_StPair(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter returns null for a zero pointer and otherwise a wrapper that does not own the
  /// float, so disposing it leaves the pair's storage alone. The setter passes the given pointer's
  /// handle to native code to store.
  /// </summary>
  public SWIGTYPE_p_float a {
    set {
      rogamelibsPINVOKE.StPair_a_set(swigCPtr, SWIGTYPE_p_float.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.StPair_a_get(swigCPtr);
      SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Works like a, but on the second field.
  /// </summary>
  public SWIGTYPE_p_float b {
    set {
      rogamelibsPINVOKE.StPair_b_set(swigCPtr, SWIGTYPE_p_float.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.StPair_b_get(swigCPtr);
      SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native pair that this wrapper owns and deletes on release.
  /// </summary>
  public StPair() : this(rogamelibsPINVOKE.new_StPair(), true) {
  }

}

}
