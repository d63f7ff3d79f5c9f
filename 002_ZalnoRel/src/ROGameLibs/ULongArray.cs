/*
 * Wraps a native array of unsigned 64-bit values behind IDisposable and recycles the wrapper
 * objects through a static queue. The wrapper calls the native delete only when its ownership flag
 * is set, from Dispose, the finalizer or ReturnPool. The flag is cleared before that call, so the
 * delete runs at most once. GetFromPool reuses a queued wrapper for a new handle, and ClearPool
 * empties the queue.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ULongArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
	
	/// <summary>
	/// Frees an owned native array the same way Dispose does. It then queues this wrapper, which
	/// now holds a zero handle, for GetFromPool to reuse.
	/// </summary>
	public void ReturnPool()
	{
		if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				rogamelibsPINVOKE.delete_ULongArray(swigCPtr);
			}
			swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
		}
		
		objPool.Enqueue(this);
	}
	private static readonly Queue<ULongArray> objPool = new Queue<ULongArray>();
	
	/// <summary>
	/// Only the Handle of the argument is used. When the queue is empty, this falls back to the
	/// (IntPtr, bool) constructor.
	/// </summary>
	public static ULongArray GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
	{
		if (objPool.Count > 0)
		{
			ULongArray newObj = objPool.Dequeue( );
			// A pooled object gets a new HandleRef tied to itself, as the constructor path builds
			// one tied to this object.
			newObj.swigCPtr = new HandleRef(newObj, swigCPtr.Handle);
			newObj.swigCMemOwn = cMemoryOwn;
			return newObj;
		}
		
		return new ULongArray(swigCPtr.Handle, cMemoryOwn);
	}
	
	public static void ClearPool()
	{
		// Pooled wrappers already hold a zero handle, so Dispose here finds nothing to free and
		// only suppresses their finalizers.
		while (objPool.Count > 0)
		{
			objPool.Dequeue().Dispose();
		}
	}
	
  public ULongArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
    return getCPtr (this);
  }
  
  /// <summary>
  /// T must have a constructor taking (IntPtr, bool). The new object shares this native pointer,
  /// while this wrapper keeps its own ownership flag unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr ownerPtr = ULongArray.getCPtr(this).Handle;
    T convertedObj = (T)Activator.CreateInstance(typeof(T), new object[] {ownerPtr, cMemoryOwn });
    return convertedObj;
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls can take a missing argument.
  /// </summary>
  internal static HandleRef getCPtr(ULongArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ULongArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ULongArray(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new wrapper owns the native array it creates, so disposing or finalizing it deletes that
  /// array.
  /// </summary>
  public ULongArray(int nelements) : this(rogamelibsPINVOKE.new_ULongArray(nelements), true) {
  }

  public ulong getitem(int index) {
    ulong ret = rogamelibsPINVOKE.ULongArray_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, ulong value) {
    rogamelibsPINVOKE.ULongArray_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_unsigned_long_long cast() {
    IntPtr cPtr = rogamelibsPINVOKE.ULongArray_cast(swigCPtr);
    SWIGTYPE_p_unsigned_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long_long(cPtr, false);
    return ret;
  }

  public static ULongArray frompointer(SWIGTYPE_p_unsigned_long_long t) {
    IntPtr cPtr = rogamelibsPINVOKE.ULongArray_frompointer(SWIGTYPE_p_unsigned_long_long.getCPtr(t));
    // The result does not own the memory, so disposing it never deletes it. A zero pointer from
    // the native side yields null.
    ULongArray ret = (cPtr == IntPtr.Zero) ? null : new ULongArray(cPtr, false);
    return ret;
  }

}

}
