/*
 * Wraps a single native int cell behind a HandleRef, with assign and value forwarding to
 * rogamelibsPINVOKE. The wrapper tracks whether it owns the cell; Dispose and the finalizer delete
 * it only in that case. ReturnPool and GetFromPool recycle wrappers through a static queue instead
 * of allocating new ones.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class IntPointer : System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;


    public void ReturnPool()
    {
        // When the handle is non-zero and owned, ownership is dropped before deletion, so a later
        // Dispose on the same object does not delete again.
        if (swigCPtr.Handle != System.IntPtr.Zero){
            if (swigCMemOwn) {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_IntPointer(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    
    public static IntPointer GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            IntPointer pooledObj = objPool.Dequeue();
            // The handle is rewrapped with pooledObj as its owner object, and the caller's
            // ownership flag replaces whatever the pooled wrapper had.
            pooledObj.swigCPtr = new System.Runtime.InteropServices.HandleRef(pooledObj, swigCPtr.Handle);
            pooledObj.swigCMemOwn = cMemoryOwn;
            return pooledObj;
        }
        else
            return new IntPointer(swigCPtr.Handle, cMemoryOwn);
    }
    
    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            IntPointer pooledObj = objPool.Dequeue();
            // These objects were released by ReturnPool, so Dispose only suppresses their
            // finalizer here.
            pooledObj.Dispose();
        }
    }
    private static readonly Queue<IntPointer> objPool  = new Queue<IntPointer>();

  public IntPointer(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
	public System.Runtime.InteropServices.HandleRef getPtr() {return getCPtr(this);}
	public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		T ret = (T)System.Activator.CreateInstance (typeof(T), cPtr, cMemoryOwn);
		return ret;
	}

  internal static HandleRef getCPtr(IntPointer obj) {
    // A null wrapper maps to a zero handle, so passing null to frompointer or similar calls sends
    // a null pointer to the native side.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_IntPointer(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a new native cell and takes ownership of it, so Dispose or the finalizer will delete
  /// it.
  /// </summary>
  public IntPointer() : this(rogamelibsPINVOKE.new_IntPointer(), true) {
  }

  public void assign(int value) {
    rogamelibsPINVOKE.IntPointer_assign(swigCPtr, value);
  }

  public int value() {
    int ret = rogamelibsPINVOKE.IntPointer_value(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_int cast() {
    IntPtr cPtr = rogamelibsPINVOKE.IntPointer_cast(swigCPtr);
    // Returns null for a zero pointer. Otherwise the result is created without ownership and never
    // deletes the cell.
    SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    return ret;
  }

  public static IntPointer frompointer(SWIGTYPE_p_int t) {
    IntPtr cPtr = rogamelibsPINVOKE.IntPointer_frompointer(SWIGTYPE_p_int.getCPtr(t));
    // The wrapper borrows the pointer and does not own it, so its Dispose only clears the handle.
    IntPointer ret = (cPtr == System.IntPtr.Zero) ? null : new IntPointer(cPtr, false);
    return ret;
  }

}

}
