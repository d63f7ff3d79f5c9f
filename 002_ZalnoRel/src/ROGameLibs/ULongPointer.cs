/*
 * Wraps a single native unsigned 64-bit value, read through value and written through assign, and
 * recycles wrapper objects through a static queue. The ownership flag decides whether Dispose, the
 * finalizer or ReturnPool calls the native delete. The flag is cleared before that call, so the
 * delete happens at most once per wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ULongPointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
	
	public void ReturnPool()
	{
		if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				rogamelibsPINVOKE.delete_ULongPointer(swigCPtr);
			}
			swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
		}
		
		// The wrapper is queued only after its handle is zeroed. A later Dispose or finalizer run
		// on it then finds nothing to free.
		objPool.Enqueue(this);
	}
	private static readonly Queue<ULongPointer> objPool = new Queue<ULongPointer>();
	
	public static ULongPointer GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
	{
		if (objPool.Count > 0)
		{
			ULongPointer newObj = objPool.Dequeue( );
			// The reused object takes the caller's handle in a new HandleRef whose wrapper is this
			// object.
			newObj.swigCPtr = new HandleRef(newObj, swigCPtr.Handle);
			newObj.swigCMemOwn = cMemoryOwn;
			return newObj;
		}
		
		return new ULongPointer(swigCPtr.Handle, cMemoryOwn);
	}
	
	public static void ClearPool()
	{
		while (objPool.Count > 0)
		{
			objPool.Dequeue().Dispose();
		}
	}
	
  /// <summary>
  /// Pass true only when this wrapper must delete the native value itself. The parameterless
  /// constructor passes true for the value it creates.
  /// </summary>
  public ULongPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
    return getCPtr (this);
  }
  
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr ownerPtr = ULongPointer.getCPtr(this).Handle;
    T convertedObj = (T)Activator.CreateInstance(typeof(T), new object[] {ownerPtr, cMemoryOwn });
    return convertedObj;
  }
  
  internal static HandleRef getCPtr(ULongPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ULongPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // The zero-handle check keeps repeated calls harmless. SuppressFinalize runs on every call, so
    // a disposed wrapper is not finalized again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ULongPointer(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a fresh native value that this wrapper owns and deletes on dispose.
  /// </summary>
  public ULongPointer() : this(rogamelibsPINVOKE.new_ULongPointer(), true) {
  }

  public void assign(ulong value) {
    rogamelibsPINVOKE.ULongPointer_assign(swigCPtr, value);
  }

  public ulong value() {
    ulong ret = rogamelibsPINVOKE.ULongPointer_value(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_unsigned_long_long cast() {
    IntPtr cPtr = rogamelibsPINVOKE.ULongPointer_cast(swigCPtr);
    // The returned object does not own the pointer. A zero pointer from the native side yields
    // null instead of a wrapper.
    SWIGTYPE_p_unsigned_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long_long(cPtr, false);
    return ret;
  }

  public static ULongPointer frompointer(SWIGTYPE_p_unsigned_long_long t) {
    IntPtr cPtr = rogamelibsPINVOKE.ULongPointer_frompointer(SWIGTYPE_p_unsigned_long_long.getCPtr(t));
    // The wrapper is built with ownership off, so only the code that created the native value
    // frees it.
    ULongPointer ret = (cPtr == IntPtr.Zero) ? null : new ULongPointer(cPtr, false);
    return ret;
  }

}

}
