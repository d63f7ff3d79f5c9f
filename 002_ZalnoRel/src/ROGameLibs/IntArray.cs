/*
 * Wraps a native int array behind a HandleRef and forwards element reads and writes through
 * rogamelibsPINVOKE. Each wrapper records whether it owns the native memory, and Dispose or the
 * finalizer deletes that memory only when it does. ReturnPool releases the memory early and parks
 * the wrapper in a static queue, which GetFromPool drains before it allocates a new wrapper.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class IntArray : System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;


    /// <summary>
    /// Releases owned memory the same way Dispose does but leaves finalization active. The wrapper
    /// stays reusable so GetFromPool can bind it to another pointer.
    /// </summary>
    public void ReturnPool()
    {
        if (swigCPtr.Handle != System.IntPtr.Zero){
            if (swigCMemOwn) {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_IntArray(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    
    public static IntArray GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            IntArray pooledObj = objPool.Dequeue();
            // The HandleRef is rebuilt with pooledObj as its wrapper, so the handle keeps this
            // object alive during native calls rather than the caller's source wrapper.
            pooledObj.swigCPtr = new System.Runtime.InteropServices.HandleRef(pooledObj, swigCPtr.Handle);
            pooledObj.swigCMemOwn = cMemoryOwn;
            return pooledObj;
        }
        else
            return new IntArray(swigCPtr.Handle, cMemoryOwn);
    }
    
    /// <summary>
    /// Objects queued by ReturnPool have already given up ownership, so Dispose skips the delete
    /// call here and mainly suppresses their finalizer.
    /// </summary>
    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            IntArray pooledObj = objPool.Dequeue();
            pooledObj.Dispose();
        }
    }
    private static readonly Queue<IntArray> objPool  = new Queue<IntArray>();

  public IntArray(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
	public System.Runtime.InteropServices.HandleRef getPtr() {return getCPtr(this);}
	public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		// Activator needs T to have a public (IntPtr, bool) constructor. The new object points at
		// the same native address, and this wrapper's ownership flag is left unchanged.
		T ret = (T)System.Activator.CreateInstance (typeof(T), cPtr, cMemoryOwn);
		return ret;
	}

  internal static HandleRef getCPtr(IntArray obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        // Ownership is cleared before the delete call, so a later Dispose, from the finalizer or a
        // caller, does not delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_IntArray(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public IntArray(int nelements) : this(rogamelibsPINVOKE.new_IntArray(nelements), true) {
  }

  public int getitem(int index) {
    int ret = rogamelibsPINVOKE.IntArray_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, int value) {
    rogamelibsPINVOKE.IntArray_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_int cast() {
    IntPtr cPtr = rogamelibsPINVOKE.IntArray_cast(swigCPtr);
    SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    return ret;
  }

  public static IntArray frompointer(SWIGTYPE_p_int t) {
    IntPtr cPtr = rogamelibsPINVOKE.IntArray_frompointer(SWIGTYPE_p_int.getCPtr(t));
    // A zero pointer gives null. Otherwise the wrapper is built without ownership, so disposing it
    // never deletes the array.
    IntArray ret = (cPtr == System.IntPtr.Zero) ? null : new IntArray(cPtr, false);
    return ret;
  }

}

}
