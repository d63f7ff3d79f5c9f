/*
 * Wraps a native bool array accessed through rogamelibsPINVOKE and read or written one element at
 * a time by index. The int constructor allocates an array that this wrapper owns. frompointer
 * wraps an existing bool pointer without ownership, and cast hands out the raw pointer, also
 * without ownership. Dispose and ReturnPool delete the array only when swigCMemOwn is set, and a
 * static queue recycles wrappers.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class BoolArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_BoolArray(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Queued even when it held no handle, for GetFromPool to reuse.
    objPool.Enqueue(this);
  }

  public static BoolArray GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0){
	BoolArray value = objPool.Dequeue();
	value.swigCPtr = new HandleRef(value, swigCPtr.Handle);
	value.swigCMemOwn = cMemoryOwn;
	return value;
    }else
    	return new BoolArray(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0){
      objPool.Dequeue().Dispose();
    }
  }

  public BoolArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
      return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn){
      IntPtr ip = getCPtr(this).Handle;
      T t = (T)Activator.CreateInstance(typeof(T),ip,cMemoryOwn); 
      return t;
  }

  internal static HandleRef getCPtr(BoolArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BoolArray() {
    Dispose();
  }

  public virtual void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_BoolArray(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// nelements goes to the native allocator as given, and this wrapper owns the result.
  /// </summary>
  public BoolArray(int nelements) : this(rogamelibsPINVOKE.new_BoolArray(nelements), true) {
  }

  /// <summary>
  /// The index is passed to native code without a range check in this wrapper.
  /// </summary>
  public bool getitem(int index) {
    bool ret = rogamelibsPINVOKE.BoolArray_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, bool value) {
    rogamelibsPINVOKE.BoolArray_setitem(swigCPtr, index, value);
  }

  /// <summary>
  /// The returned pointer wrapper does not own the memory, which stays tied to this array; a zero
  /// pointer gives null.
  /// </summary>
  public SWIGTYPE_p_bool cast() {
    IntPtr cPtr = rogamelibsPINVOKE.BoolArray_cast(swigCPtr);
    SWIGTYPE_p_bool ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_bool(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wraps with ownership false, so disposing the result never deletes the memory; a zero pointer
  /// gives null.
  /// </summary>
  public static BoolArray frompointer(SWIGTYPE_p_bool t) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolArray_frompointer(SWIGTYPE_p_bool.getCPtr(t));
    BoolArray ret = (cPtr == IntPtr.Zero) ? null : new BoolArray(cPtr, false);
    return ret;
  }

 /// <summary>
 /// Static queue shared by all BoolArray wrappers for reuse.
 /// </summary>
 private static readonly Queue<BoolArray> objPool = new Queue<BoolArray>();
}

}
